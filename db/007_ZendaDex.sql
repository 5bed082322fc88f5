-- 007 ZendaDex: saved queries of the network statistics screen.
CREATE TABLE sys_query (
  id int IDENTITY(1,1) PRIMARY KEY,
  querylx nvarchar(50) NOT NULL,
  querymc nvarchar(100) NULL,
  querysql text NULL
);

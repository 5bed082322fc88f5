-- 010 valvalio: dictionaries read by MyCommon.DictCommbox (lbid: the dictionary type, e.g. 152 departments).
CREATE TABLE CF_DICTMX (
  id int IDENTITY(1,1) PRIMARY KEY,
  lbid int NOT NULL,
  lbmc nvarchar(50) NULL,
  bm varchar(20) NULL,
  mc nvarchar(100) NOT NULL,
  pym varchar(50) NULL,
  wbm varchar(50) NULL,
  bz nvarchar(200) NULL,
  xh int NULL
);

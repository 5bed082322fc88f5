-- 002 ZnServer: users logged in to the program, listed by the server window.
CREATE TABLE sy_loginuser (
  id int IDENTITY(1,1) PRIMARY KEY,
  yhdm varchar(20) NULL,          -- operator code
  yhxm nvarchar(50) NULL,         -- operator name
  jqmc nvarchar(50) NULL,         -- computer name
  ip varchar(40) NULL,
  dlsj datetime NULL              -- login time
);

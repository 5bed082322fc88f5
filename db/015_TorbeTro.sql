-- 015 TorbeTro: operators and system settings. Run in number order on a new database (README).
CREATE TABLE sy_user (
  id int IDENTITY(1,1) PRIMARY KEY,
  yhdm varchar(20) NOT NULL,      -- operator code
  yhxm nvarchar(50) NOT NULL,     -- operator name
  mm varchar(50) NULL,            -- password
  lx nvarchar(20) NULL,           -- 系统管理员 / 操作员
  ks nvarchar(50) NULL,           -- department
  qx text NULL                    -- menu rights, comma separated
);
INSERT INTO sy_user (yhdm, yhxm, mm, lx, ks, qx) VALUES ('admin', N'系统管理员', '123', N'系统管理员', N'信息科', '');

CREATE TABLE sy_set (
  id int IDENTITY(1,1) PRIMARY KEY,
  itemname nvarchar(50) NOT NULL,
  itemvalue nvarchar(500) NULL
);

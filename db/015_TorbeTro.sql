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

-- grid column settings (MyGridColSet, MyC1GridClass.GetC1FlexGrid)
CREATE TABLE SY_SYSGRIDSE (
  id int IDENTITY(1,1) PRIMARY KEY,
  TABLENAME nvarchar(50) NOT NULL,  -- the grid's table
  COLNAME nvarchar(50) NOT NULL,
  CAPTION nvarchar(50) NULL,
  WIDTH int NULL,
  VISIBLE bit NULL,
  XH int NULL                       -- column order
);

-- dictionaries (ZnGeneral.GetDictDt, FrmDictBaseBrow)
CREATE TABLE JC_DICT (
  id int IDENTITY(1,1) PRIMARY KEY,
  JC_DICTYY int NOT NULL,           -- dictionary type
  JC_DICTBM nvarchar(20) NULL,      -- code
  JC_DICTMC nvarchar(100) NULL,     -- name
  VC_XSDM varchar(10) NULL,         -- SHOW / DEL
  DICT_JGSJ nvarchar(50) NULL
);

-- pinyin and wubi codes of Chinese characters (ZnGeneral.StrToWbPy, FrmPyWbBrow)
CREATE TABLE SY_PYWB (
  id int IDENTITY(1,1) PRIMARY KEY,
  HZ nvarchar(2) NOT NULL,
  PY varchar(10) NULL,
  WB varchar(10) NULL
);

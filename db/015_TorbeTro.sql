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

-- operation log (FrmSylog)
CREATE TABLE SY_LOG (
  id int IDENTITY(1,1) PRIMARY KEY,
  RQ datetime NULL,                 -- time
  CZY nvarchar(50) NULL,            -- operator
  CZNR nvarchar(500) NULL           -- what was done
);

-- fixed assets and their categories (FrmGdzcBrow/FrmGdzcEdit; categories are a code tree: a child's BM begins with its parent's)
CREATE TABLE QT_GDZCLB (
  id int IDENTITY(1,1) PRIMARY KEY,
  BM nvarchar(20) NOT NULL,
  MC nvarchar(50) NULL,
  PY varchar(20) NULL,
  XH int NULL
);
CREATE TABLE QT_GDZC (
  id int IDENTITY(1,1) PRIMARY KEY,
  BM nvarchar(20) NULL, MC nvarchar(100) NULL, PY varchar(50) NULL, WB varchar(50) NULL,
  LBBM nvarchar(20) NULL,           -- category (QT_GDZCLB.BM)
  GG nvarchar(50) NULL, DW nvarchar(10) NULL,
  SL decimal(18,2) NULL, DJ decimal(18,2) NULL, JE decimal(18,2) NULL,
  GZRQ datetime NULL, ZJNX int NULL, ZT nvarchar(10) NULL,
  SCCJ nvarchar(100) NULL, SYKS nvarchar(50) NULL, BGR nvarchar(20) NULL, BZ nvarchar(200) NULL
);

-- help topics (FrmSysHelp): BM help code, MC title or menu name, NR the XHTML page
CREATE TABLE SY_SYSHELP (
  id int IDENTITY(1,1) PRIMARY KEY,
  BM nvarchar(20) NULL,
  MC nvarchar(100) NULL,
  NR ntext NULL
);

-- report settings (FrmPrtSet/FrmPrtEdit; FrmTool1 reads PrtName/TableName/TU)
CREATE TABLE SY_PRTZB (
  id int IDENTITY(1,1) PRIMARY KEY,
  PrtName nvarchar(50) NULL,
  TableName nvarchar(50) NULL,
  PrtMc nvarchar(100) NULL,
  TU nvarchar(10) NULL
);

-- 019 QuaraVio: Guangxi 农合 interface (local copies of the centre's data).
-- code dictionaries (LB = dictionary name)
CREATE TABLE GG_OTHERDICTISSUE (
  id int IDENTITY(1,1) PRIMARY KEY,
  LB nvarchar(100) NULL,
  BH nvarchar(100) NULL,
  DM nvarchar(100) NULL,
  MC nvarchar(100) NULL,
  PY nvarchar(100) NULL,
  BS nvarchar(100) NULL,
  BZ nvarchar(100) NULL
);

-- charge catalogues (药品 / 诊疗 / 一次性材料 / 发票大项)
CREATE TABLE GG_YPXXB (
  id int IDENTITY(1,1) PRIMARY KEY,
  DM nvarchar(100) NULL,
  MC nvarchar(100) NULL,
  LB nvarchar(100) NULL,
  BH nvarchar(100) NULL,
  JX nvarchar(100) NULL,
  PYM nvarchar(100) NULL,
  ISMZ nvarchar(100) NULL,
  ISZY nvarchar(100) NULL,
  JYL nvarchar(100) NULL,
  CWFL nvarchar(100) NULL,
  DW nvarchar(100) NULL,
  GG nvarchar(100) NULL
);

CREATE TABLE GG_PERSONALINFOQUERY (
  id int IDENTITY(1,1) PRIMARY KEY,
  JKZT nvarchar(100) NULL,
  ZYMXB1 nvarchar(100) NULL,
  ZYMXB2 nvarchar(100) NULL,
  JTCYDM1 nvarchar(100) NULL,
  GRCHH nvarchar(100) NULL,
  RYSX1 nvarchar(100) NULL,
  GRBSDJ nvarchar(100) NULL,
  BNCHZT nvarchar(100) NULL,
  JTDM nvarchar(100) NULL,
  YFZGX nvarchar(100) NULL,
  CHRXM nvarchar(100) NULL,
  XB nvarchar(100) NULL,
  CSRQ nvarchar(100) NULL,
  SFZH nvarchar(100) NULL,
  SABZ nvarchar(100) NULL,
  RYSX2 nvarchar(100) NULL,
  QHDM nvarchar(100) NULL,
  YLZH nvarchar(100) NULL,
  MXBBS nvarchar(100) NULL,
  BXBFZSDBS nvarchar(100) NULL,
  JTTXDZ nvarchar(100) NULL,
  JTCYDM2 nvarchar(100) NULL,
  LXDH nvarchar(100) NULL,
  ISXSR nvarchar(100) NULL,
  YHRDM nvarchar(100) NULL,
  YHRXM nvarchar(100) NULL
);

CREATE TABLE GG_MEMBERSQUERY (
  id int IDENTITY(1,1) PRIMARY KEY,
  YFZGX nvarchar(100) NULL,
  XM nvarchar(100) NULL,
  XB nvarchar(100) NULL,
  SFZH nvarchar(100) NULL,
  CSRQ nvarchar(100) NULL,
  YLZBH nvarchar(100) NULL,
  DQCHZT nvarchar(100) NULL,
  DAZT nvarchar(100) NULL,
  RYSX nvarchar(100) NULL,
  LBH nvarchar(100) NULL,
  JTZZ nvarchar(100) NULL
);

-- new-API dictionaries
CREATE TABLE GG_A040001 (
  id int IDENTITY(1,1) PRIMARY KEY,
  D911_01 nvarchar(100) NULL,
  D911_02 nvarchar(100) NULL,
  D911_03 nvarchar(100) NULL
);

-- person lookup (001 QueryGrxx reads D401_*)
CREATE TABLE GG_C030002 (
  id int IDENTITY(1,1) PRIMARY KEY,
  D401_01 nvarchar(100) NULL,
  D401_02 nvarchar(100) NULL,
  D401_03 nvarchar(100) NULL,
  D401_04 nvarchar(100) NULL,
  D401_05 nvarchar(100) NULL,
  D401_10 nvarchar(100) NULL,
  D401_11 nvarchar(100) NULL,
  D401_13 nvarchar(100) NULL,
  D401_15 nvarchar(100) NULL,
  D401_21_A nvarchar(100) NULL,
  D401_50 nvarchar(100) NULL
);

-- outpatient settlement reply
CREATE TABLE GG_B010002 (
  id int IDENTITY(1,1) PRIMARY KEY,
  D501_02 nvarchar(100) NULL,
  D503_01 nvarchar(100) NULL
);

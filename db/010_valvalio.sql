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
-- The dictionary types the program reads (DictCommbox(152): departments), with the seeded operator's department.
INSERT INTO CF_DICTMX (lbid, lbmc, bm, mc, pym, xh) VALUES (152, N'科室', '01', N'信息科', 'XXK', 1);
-- 中药药剂字典 (FrmDict2Brow/Edit).
CREATE TABLE CF_DICT2 (
  id int IDENTITY(1,1) PRIMARY KEY,
  NAME nvarchar(50) NOT NULL,
  ASNAME nvarchar(50) NULL,
  NEM nvarchar(50) NULL,
  ISSTOP bit NULL, ITTR1 bit NULL, ITTR2 bit NULL, ITTR3 bit NULL, ITTR4 bit NULL, ITTR5 bit NULL,
  ITTR6 bit NULL, ITTR7 bit NULL, ITTR8 bit NULL, ITTR9 bit NULL, ITRFA bit NULL, ITRFB bit NULL, ITRFC bit NULL
);
-- 西医用法次数设置 (key CFCS, times a day).
CREATE TABLE CF_YYCSSET (
  id int IDENTITY(1,1) PRIMARY KEY,
  CFCS nvarchar(20) NOT NULL,
  CYDEFAULT decimal(10,2) NULL
);
-- Help topics (FrmHelp/FrmHelpEdit): category he_lb, number he_sxh.
CREATE TABLE sy_help (
  id int IDENTITY(1,1) PRIMARY KEY,
  he_lb nvarchar(50) NULL,
  he_sxh int NULL,
  he_bt nvarchar(100) NULL,
  he_gjz nvarchar(100) NULL,
  he_nr nvarchar(4000) NULL
);
-- Address book (FrmTxl), grouped by fz.
CREATE TABLE HZ_TXL (
  id int IDENTITY(1,1) PRIMARY KEY,
  xm nvarchar(50) NOT NULL, xb nvarchar(4) NULL, nl int NULL, fz nvarchar(50) NULL, dw nvarchar(100) NULL,
  zw nvarchar(50) NULL, bgdh varchar(30) NULL, sj varchar(30) NULL, zzdh varchar(30) NULL, qq varchar(30) NULL,
  email varchar(100) NULL, dz nvarchar(200) NULL, yb varchar(10) NULL, bz nvarchar(200) NULL
);
-- Ledger: subjects (kmlb 收入/支出) and entries.
CREATE TABLE HZ_ZWMAIN (
  id int IDENTITY(1,1) PRIMARY KEY,
  kmlb nvarchar(10) NOT NULL,
  kmmc nvarchar(50) NOT NULL,
  kmbz nvarchar(200) NULL
);
CREATE TABLE HZ_ZWMXB (
  id int IDENTITY(1,1) PRIMARY KEY,
  kmid int NOT NULL,
  rq datetime NULL,
  zy nvarchar(200) NULL,
  je decimal(18,2) NULL,
  czy nvarchar(50) NULL
);
-- Categories of Frm类别设置, one set per screen caption (lx).
CREATE TABLE sy_lbsz (
  id int IDENTITY(1,1) PRIMARY KEY,
  lx nvarchar(50) NOT NULL,
  mc nvarchar(50) NOT NULL,
  jc nvarchar(50) NULL, yxj nvarchar(20) NULL, bz nvarchar(100) NULL, fw nvarchar(100) NULL, qt nvarchar(200) NULL
);

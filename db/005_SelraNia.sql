-- 005 SelraNia: Jiangxi rural cooperative scheme (江西农合) registrations, settlements and invoice item mapping.
-- inpatient registrations
CREATE TABLE JX_NHMAIN (
  ID int IDENTITY(1,1) PRIMARY KEY,
  ZYH nvarchar(100) NULL,
  GRBH nvarchar(100) NULL,
  JBDM nvarchar(100) NULL,
  LYZT nvarchar(100) NULL,
  RYRQ nvarchar(100) NULL,
  JZYS nvarchar(100) NULL,
  ISYWSH nvarchar(100) NULL,
  WBLZYSX nvarchar(100) NULL,
  ISWCJC nvarchar(100) NULL,
  ZYDJBH nvarchar(100) NULL,
  FPZS nvarchar(100) NULL,
  CYRQ nvarchar(100) NULL,
  CYZT nvarchar(100) NULL,
  SYZH nvarchar(100) NULL,
  MZJZBH nvarchar(100) NULL,
  ISSBT nvarchar(100) NULL
);
-- inpatient settlements
CREATE TABLE JX_ZYJS (
  ID int IDENTITY(1,1) PRIMARY KEY,
  ZYH nvarchar(100) NULL,
  ZYBSBM nvarchar(100) NULL,
  JSRQ nvarchar(100) NULL,
  CWF decimal(18,4) NULL,
  FLF decimal(18,4) NULL,
  HLF decimal(18,4) NULL,
  ZLF decimal(18,4) NULL,
  SSF decimal(18,4) NULL,
  JCF decimal(18,4) NULL,
  XYF decimal(18,4) NULL,
  ZYFY decimal(18,4) NULL,
  QTFY decimal(18,4) NULL,
  ZFY decimal(18,4) NULL,
  ZYF decimal(18,4) NULL,
  KBYF decimal(18,4) NULL,
  BKBYF decimal(18,4) NULL,
  KBZYF decimal(18,4) NULL,
  KBXYF decimal(18,4) NULL,
  ZYLF decimal(18,4) NULL,
  KBSYLF decimal(18,4) NULL,
  BKBSYLF decimal(18,4) NULL,
  HSBSFY decimal(18,4) NULL,
  MZBSFY decimal(18,4) NULL,
  QFX decimal(18,4) NULL,
  BSBL decimal(18,4) NULL,
  YSFWF decimal(18,4) NULL,
  JBYWMLFY decimal(18,4) NULL,
  ZYZBFY decimal(18,4) NULL,
  JYZBFY decimal(18,4) NULL,
  HSBFJE decimal(18,4) NULL
);
-- outpatient pooled-fund / family-account settlements
CREATE TABLE JX_MZTCJS (
  ID int IDENTITY(1,1) PRIMARY KEY,
  CFH nvarchar(100) NULL,
  MZBM nvarchar(100) NULL,
  xx_xm nvarchar(100) NULL,
  xx_pym nvarchar(100) NULL,
  xx_wbm nvarchar(100) NULL,
  GRBH nvarchar(100) NULL,
  JBDM nvarchar(100) NULL,
  LYZT nvarchar(100) NULL,
  JZYS nvarchar(100) NULL,
  ISJTZF nvarchar(100) NULL,
  YLZH nvarchar(100) NULL,
  JSRQ nvarchar(100) NULL,
  QFX decimal(18,4) NULL,
  BSBL decimal(18,4) NULL,
  ZFY decimal(18,4) NULL,
  ZLF decimal(18,4) NULL,
  JCF decimal(18,4) NULL,
  XYF decimal(18,4) NULL,
  ZYF decimal(18,4) NULL,
  KBSYF decimal(18,4) NULL,
  KBSYLF decimal(18,4) NULL,
  GRZF decimal(18,4) NULL,
  MZTCZF decimal(18,4) NULL,
  JTZFZF decimal(18,4) NULL,
  QTFY decimal(18,4) NULL,
  MZJZF decimal(18,4) NULL
);
CREATE TABLE JX_MZJTJS (
  ID int IDENTITY(1,1) PRIMARY KEY,
  CFH nvarchar(100) NULL,
  MZBM nvarchar(100) NULL,
  JSRQ nvarchar(100) NULL,
  QFX decimal(18,4) NULL,
  BSBL decimal(18,4) NULL,
  ZFY decimal(18,4) NULL,
  ZLF decimal(18,4) NULL,
  JCF decimal(18,4) NULL,
  XYF decimal(18,4) NULL,
  ZYF decimal(18,4) NULL,
  KBSYF decimal(18,4) NULL,
  KBSYLF decimal(18,4) NULL,
  GRZF decimal(18,4) NULL,
  MZTCZF decimal(18,4) NULL,
  JTZFZF decimal(18,4) NULL,
  QTFY decimal(18,4) NULL,
  MZJZF decimal(18,4) NULL
);
-- invoice items and the HIS fee names mapped to them
CREATE TABLE JX_FPI (
  ID int IDENTITY(1,1) PRIMARY KEY,
  BM nvarchar(100) NULL,
  MC nvarchar(100) NULL,
  HISMC nvarchar(100) NULL
);
-- the patient's scheme person code (个人编号), which the inpatient list reads as GRBH
ALTER TABLE tb_blfzxx1 ADD jzkh nvarchar(50) NULL;

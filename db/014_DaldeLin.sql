-- 014 DaldeLin: medical records (病历, 病案, 护理记录).
IF OBJECT_ID('tb_blfzxx1') IS NULL
CREATE TABLE tb_blfzxx1 (
  id int IDENTITY(1,1) PRIMARY KEY,
  xx_zyh varchar(20) NULL,        -- admission number
  xx_bah varchar(20) NULL,        -- case number (病案号)
  xx_xm nvarchar(50) NULL,
  xx_xb nvarchar(4) NULL,
  xx_nl varchar(10) NULL,
  xx_ks nvarchar(50) NULL,        -- ward / department
  xx_ylzh varchar(30) NULL,       -- insurance number
  xx_ryrq datetime NULL,
  xx_cyrq datetime NULL,
  xx_sgh varchar(20) NULL         -- cabinet number (上柜号)
);

IF OBJECT_ID('tb_icd10mc') IS NULL
CREATE TABLE tb_icd10mc (
  id int IDENTITY(1,1) PRIMARY KEY,
  BM varchar(20) NULL,            -- ICD-10 code
  MC nvarchar(100) NULL,
  zjm varchar(20) NULL            -- mnemonic
);

-- record template categories (FrmMbMain, FrmBlMain)
CREATE TABLE TB_KBTYPE (
  id int IDENTITY(1,1) PRIMARY KEY,
  lx nvarchar(20) NULL,           -- type (门诊 / 住院)
  mc nvarchar(50) NULL,
  qz nvarchar(20) NULL,           -- prefix
  xh int NULL
);

-- nursing record sheet (护理记录单)
CREATE TABLE HL_HLJLD (
  id int IDENTITY(1,1) PRIMARY KEY,
  zyh varchar(20) NULL,
  jlsj datetime NULL,
  lx nvarchar(20) NULL,
  nr nvarchar(500) NULL,
  hs nvarchar(50) NULL            -- nurse
);

-- temperature chart: one header per inpatient (HL_TWD1) and its readings by day and hour (HL_TWD2; the chart's rq, sj)
CREATE TABLE HL_TWD1 (
  id int IDENTITY(1,1) PRIMARY KEY,
  zyh nvarchar(20) NOT NULL,
  xm nvarchar(50) NULL,
  ks nvarchar(50) NULL,
  cwh nvarchar(20) NULL,
  ryrq datetime NULL
);
CREATE TABLE HL_TWD2 (
  id int IDENTITY(1,1) PRIMARY KEY,
  zyh nvarchar(20) NOT NULL,
  rq datetime NOT NULL,
  sj int NULL,
  tw decimal(4,1) NULL,
  mb int NULL,
  hx int NULL
);

-- 014 DaldeLin: medical records (病历, 病案, 护理记录).
IF OBJECT_ID('tb_blfzxx1') IS NULL   -- db/003 creates it first, with these columns and the inpatients'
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
  xx_sgh varchar(20) NULL,        -- cabinet number (上柜号)
  xx_fcbz bit NULL,               -- sealed (病历封存), when, by whom
  xx_fcrq datetime NULL,
  xx_fcr nvarchar(20) NULL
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
  xh int NULL,
  fy decimal(10,2) NULL           -- fee of a record of the category (病历费用设置)
);

-- nursing record sheet (护理记录单)
CREATE TABLE HL_HLJLD (
  id int IDENTITY(1,1) PRIMARY KEY,
  zyh varchar(20) NULL,
  jlsj datetime NULL,
  lx nvarchar(20) NULL,
  tw decimal(4,1) NULL,           -- temperature, pulse, breathing, blood pressure, oxygen saturation
  mb int NULL,
  hx int NULL,
  ssy int NULL,
  szy int NULL,
  xybhd int NULL,
  rl int NULL,                    -- intake / output (ml)
  cl int NULL,
  ys nvarchar(20) NULL,           -- consciousness
  nr nvarchar(500) NULL,
  hs nvarchar(50) NULL,           -- nurse
  qmsj datetime NULL              -- signed at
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

-- case-file lending (病案借阅) and copying (病案复印)
CREATE TABLE tb_bajyjlb (
  id int IDENTITY(1,1) PRIMARY KEY,
  bah varchar(20) NULL,
  xm nvarchar(50) NULL,
  jyr nvarchar(50) NULL,          -- borrower
  dw nvarchar(50) NULL,           -- borrower's department
  jyrq datetime NULL,
  yhrq datetime NULL,             -- due back
  ghbz bit NULL,                  -- returned
  ghrq datetime NULL,
  bz nvarchar(200) NULL,
  czy nvarchar(20) NULL
);
CREATE TABLE tb_bafyjlb (
  id int IDENTITY(1,1) PRIMARY KEY,
  bah varchar(20) NULL,
  fyr nvarchar(50) NULL,          -- who had it copied
  fyrq datetime NULL,
  fyxm nvarchar(200) NULL,        -- the copied parts (record categories)
  bz nvarchar(200) NULL,
  czy nvarchar(20) NULL
);

-- record templates of a category (病历模板维护) and the patients' written records (病历书写, 调用病历); nr: the RTF text
CREATE TABLE TB_BLMB (
  id int IDENTITY(1,1) PRIMARY KEY,
  kbid int NULL,                  -- TB_KBTYPE.id
  mc nvarchar(50) NULL,
  xh int NULL,
  nr ntext NULL
);
CREATE TABLE TB_BLNR (
  id int IDENTITY(1,1) PRIMARY KEY,
  zyh varchar(20) NULL,
  kbid int NULL,                  -- TB_KBTYPE.id
  mc nvarchar(50) NULL,
  nr ntext NULL,
  czy nvarchar(20) NULL,          -- doctor
  rq datetime NULL
);

-- 024 MelnoVex (also 021 SolbeRex, 023 ElroNex): 医保/农合 plug-in registrations, catalogues, pairs and settlements.
-- inpatient registrations (NUMS/AKC264: uploaded detail count and amount)
CREATE TABLE YH_YBMAIN (
  ID int IDENTITY(1,1) PRIMARY KEY,
  ZY_ZYH nvarchar(100) NULL,
  AAC001 nvarchar(100) NULL,
  AKA042 nvarchar(100) NULL,
  AAE072 nvarchar(100) NULL,
  YKE015 nvarchar(100) NULL,
  YKE018 nvarchar(100) NULL,
  YKE019 nvarchar(100) NULL,
  AAE011 nvarchar(100) NULL,
  AAE013 nvarchar(100) NULL,
  AKC190 nvarchar(100) NULL,
  AKA130 nvarchar(100) NULL,
  YKE505 nvarchar(100) NULL,
  YKA026 nvarchar(100) NULL,
  YKA027 nvarchar(100) NULL,
  YDJY nvarchar(100) NULL,
  NUMS decimal(18,4) NULL,
  AKC264 decimal(18,4) NULL,
  ykc113 nvarchar(100) NULL
);
-- downloaded catalogues and diseases
CREATE TABLE YH_YBXM (
  ID int IDENTITY(1,1) PRIMARY KEY,
  AKE001 nvarchar(100) NULL,
  AKE002 nvarchar(100) NULL,
  AKA063 nvarchar(100) NULL,
  AKA074 nvarchar(100) NULL,
  AKA070 nvarchar(100) NULL,
  AKA052 nvarchar(100) NULL,
  AKA057 decimal(18,4) NULL,
  AKA070_CN nvarchar(100) NULL,
  AKA057_JM nvarchar(100) NULL,
  AKA057_LX nvarchar(100) NULL,
  AKA057_GS nvarchar(100) NULL,
  AAE013 nvarchar(100) NULL,
  AKA020 nvarchar(100) NULL,
  YAA027 nvarchar(100) NULL,
  AKA057_SY nvarchar(100) NULL,
  AKA057_DB nvarchar(100) NULL,
  BKA005 nvarchar(100) NULL,
  YKA007 nvarchar(100) NULL,
  AKE003 nvarchar(100) NULL,
  AAE030 nvarchar(100) NULL
);
CREATE TABLE YH_ICD10 (
  ID int IDENTITY(1,1) PRIMARY KEY,
  AKA120 nvarchar(100) NULL,
  AKA121 nvarchar(100) NULL,
  AKA020 nvarchar(100) NULL,
  AAE013 nvarchar(100) NULL
);
-- 医保项目对码 (001 Frm药品对码): a hospital item (HISBM: yp_ypxxb.ypbm / yp_sfxm.xmbm) paired with a row of a downloaded
-- catalogue (YBTABLE: YH_YBXM ...; YBBM its code), which goes into the item's fee lines (zy_cfq.ypmc) before an upload
CREATE TABLE YB_XMDM (
  ID int IDENTITY(1,1) PRIMARY KEY,
  YBTABLE nvarchar(50) NULL,
  HISBM nvarchar(50) NULL,
  HISMC nvarchar(100) NULL,
  YBBM nvarchar(100) NULL,
  YBMC nvarchar(100) NULL
);
-- 023 科室上传 / 医生上传 (100a / 101a): the beds (one row a bed, zy_bs its department's name) and the unit's staff (MZYS / ZYYS: outpatient / inpatient doctor; an outpatient settlement's doctor code)
CREATE TABLE zy_cwset (
  id int IDENTITY(1,1) PRIMARY KEY,
  zy_bs nvarchar(50) NULL
);
CREATE TABLE YY_DWRYB (
  id int IDENTITY(1,1) PRIMARY KEY,
  US_BH nvarchar(20) NULL,
  YY_XM nvarchar(50) NULL,
  YY_XB nvarchar(10) NULL,
  YY_KS nvarchar(50) NULL,
  YY_ZC nvarchar(50) NULL,
  YY_ZY nvarchar(100) NULL,
  YY_DH nvarchar(30) NULL,
  YY_BZ nvarchar(200) NULL,
  MZYS bit NULL,
  ZYYS bit NULL
);
-- settlements: inpatient / outpatient, keyed by DJH (admission or prescription number)
CREATE TABLE YH_ZYJSB (
  ID int IDENTITY(1,1) PRIMARY KEY,
  DJH nvarchar(100) NULL,
  aac003 nvarchar(100) NULL,
  aac001 nvarchar(100) NULL,
  akc190 nvarchar(100) NULL,
  ykc113 nvarchar(100) NULL,
  aae140 nvarchar(100) NULL,
  yka100 decimal(18,4) NULL,
  yka061 nvarchar(100) NULL,
  yka310 nvarchar(100) NULL,
  yka060 nvarchar(100) NULL,
  yka314 nvarchar(100) NULL,
  ykh011 nvarchar(100) NULL,
  ake029 nvarchar(100) NULL,
  tsbz nvarchar(100) NULL,
  ame001 nvarchar(100) NULL,
  yka190 nvarchar(100) NULL,
  yka136 decimal(18,4) NULL,
  yka137 decimal(18,4) NULL,
  akc021 nvarchar(100) NULL,
  ake039_jm nvarchar(100) NULL,
  ake039_xnh nvarchar(100) NULL,
  ake039_qt nvarchar(100) NULL
);
CREATE TABLE YH_MZJSB (
  ID int IDENTITY(1,1) PRIMARY KEY,
  DJH nvarchar(100) NULL,
  aac003 nvarchar(100) NULL,
  aac001 nvarchar(100) NULL,
  akc190 nvarchar(100) NULL,
  ykc113 nvarchar(100) NULL,
  aae140 nvarchar(100) NULL,
  yka100 decimal(18,4) NULL,
  yka061 nvarchar(100) NULL,
  yka310 nvarchar(100) NULL,
  yka060 nvarchar(100) NULL,
  yka314 nvarchar(100) NULL,
  ykh011 nvarchar(100) NULL,
  ake029 nvarchar(100) NULL,
  tsbz nvarchar(100) NULL,
  ame001 nvarchar(100) NULL,
  yka190 nvarchar(100) NULL,
  yka136 decimal(18,4) NULL,
  yka137 decimal(18,4) NULL,
  akc021 nvarchar(100) NULL,
  ake039_jm nvarchar(100) NULL,
  ake039_xnh nvarchar(100) NULL,
  ake039_qt nvarchar(100) NULL
);

-- 012 ZnCfgl: prescription / clinic screens (待挂号, 会员, 儿童剂量公式, 费用码).
CREATE TABLE yy_ghb (
  id int IDENTITY(1,1) PRIMARY KEY,
  xm nvarchar(50) NULL,           -- patient name
  xb nvarchar(4) NULL,
  nl varchar(10) NULL,
  ks nvarchar(50) NULL,
  ys nvarchar(50) NULL,
  ghrq datetime NULL,
  zt nvarchar(10) NULL            -- 待诊 / 挂单
);

CREATE TABLE CF_RTJLGS (
  id int IDENTITY(1,1) PRIMARY KEY,
  mc nvarchar(50) NULL,           -- formula name
  gs nvarchar(200) NULL,          -- child dose formula
  bz nvarchar(200) NULL
);

CREATE TABLE da_hyinfo (
  id int IDENTITY(1,1) PRIMARY KEY,
  hykh varchar(30) NULL,          -- member card number
  xm nvarchar(50) NULL,
  xb nvarchar(4) NULL,
  dh varchar(30) NULL,
  ye decimal(18,2) NULL,          -- card balance
  csrq datetime NULL,
  dz nvarchar(100) NULL,
  kkrq datetime NULL,             -- card issued
  bz nvarchar(200) NULL
);

CREATE TABLE da_hycz (
  id int IDENTITY(1,1) PRIMARY KEY,
  hykh varchar(30) NULL,
  je decimal(18,2) NULL,
  rq datetime NULL,
  fs nvarchar(20) NULL,           -- paid by
  czy nvarchar(50) NULL
);

CREATE TABLE da_hyxf (
  id int IDENTITY(1,1) PRIMARY KEY,
  hykh varchar(30) NULL,
  je decimal(18,2) NULL,
  rq datetime NULL,
  czy nvarchar(50) NULL
);

CREATE TABLE Cf_DictFym (
  id int IDENTITY(1,1) PRIMARY KEY,
  fym varchar(20) NULL,           -- fee code
  mc nvarchar(50) NULL
);

-- 门诊处方: one row per prescription slip written at the workstation. CF_CFQX holds its item lines and CF_FYB its fee
-- lines as text (first line the column names, tab-separated: Cfgl.GetCfqNew / GetFybNew), read back with
-- StringToDataTable by the counter, the dispensing machine and the insurance parts. CF_ZT: 未收费 / 已收费.
CREATE TABLE cf_cfmxbx (
  ID int IDENTITY(1,1) PRIMARY KEY, CF_CFH nvarchar(20) NULL, CF_LX nvarchar(10) NULL, CF_XM nvarchar(50) NULL, CF_XB nvarchar(4) NULL,
  CF_NL nvarchar(10) NULL, CF_CSRQ datetime NULL, CF_DZ nvarchar(100) NULL, CF_DH nvarchar(30) NULL, CF_ZY nvarchar(50) NULL, CF_YB nvarchar(50) NULL,
  CF_PYM nvarchar(50) NULL, CF_WBM nvarchar(50) NULL, CF_KS nvarchar(50) NULL, CF_YS nvarchar(50) NULL, CF_CFRQ datetime NULL, CF_CFZ nvarchar(4) NULL,
  FBRQ datetime NULL, CF_CBZD nvarchar(200) NULL, CF_YWGMS nvarchar(200) NULL, CF_HYY nvarchar(50) NULL, CF_HJY nvarchar(50) NULL, CF_SFY nvarchar(50) NULL,
  CF_FKFS nvarchar(20) NULL, CF_TS int NULL, CF_YZ nvarchar(200) NULL, CF_HJ decimal(18,2) NULL, CF_BDYS decimal(18,2) NULL, CF_YBJZ decimal(18,2) NULL,
  CF_GRJF decimal(18,2) NULL, XFJE decimal(18,2) NULL, CF_CFQX ntext NULL, CF_FYB ntext NULL, KL nvarchar(10) NULL, UPLOAD int NULL,
  FPH nvarchar(30) NULL, CF_HYKH nvarchar(30) NULL, CF_SFRQ datetime NULL, CF_ZT nvarchar(10) NULL);

-- 处方模板 (FzForm picks one, FrmFzAddEdit saves the prescription on screen as one).
CREATE TABLE CF_CFMAIN (
  ID int IDENTITY(1,1) PRIMARY KEY, CF_LX nvarchar(10) NULL, CF_MC nvarchar(100) NULL, CF_PYM nvarchar(50) NULL, CF_WBM nvarchar(50) NULL,
  CF_KS nvarchar(50) NULL, CF_YS nvarchar(50) NULL, CF_CBZD nvarchar(200) NULL, CF_TS int NULL, CF_YZ nvarchar(200) NULL, CF_HJ decimal(18,2) NULL,
  CF_CFQX ntext NULL, CF_FYB ntext NULL, CF_CFRQ datetime NULL, CF_BZ nvarchar(200) NULL);

-- 费用套餐: the items of a package fee (FYID: the package's fee code).
CREATE TABLE CF_FYTCB (id int IDENTITY(1,1) PRIMARY KEY, FYID nvarchar(20) NULL, XMBM nvarchar(20) NULL, XMMC nvarchar(100) NULL, DW nvarchar(20) NULL,
  SL decimal(18,2) NULL, DJ decimal(18,4) NULL, JE decimal(18,2) NULL);

-- 文书管理 (FrmWsBrow / FrmWsEdit).
CREATE TABLE HZ_WSB (id int IDENTITY(1,1) PRIMARY KEY, wsbh nvarchar(20) NULL, wsmc nvarchar(100) NULL, wslx nvarchar(20) NULL, ks nvarchar(50) NULL,
  zz nvarchar(50) NULL, rq datetime NULL, ys int NULL, nr ntext NULL, bz nvarchar(200) NULL);

-- 营销员 (YX_HYXXB), the patients each brings (YX_FZXXB, hyid -> YX_HYXXB.id) and their commissions (YX_YGTCB).
CREATE TABLE YX_HYXXB (id int IDENTITY(1,1) PRIMARY KEY, bh nvarchar(20) NULL, xm nvarchar(50) NULL, xb nvarchar(4) NULL, csrq datetime NULL,
  dh nvarchar(30) NULL, ks nvarchar(50) NULL, zt nvarchar(10) NULL, tcbl decimal(18,2) NULL, rq datetime NULL, bz nvarchar(200) NULL);
CREATE TABLE YX_FZXXB (id int IDENTITY(1,1) PRIMARY KEY, hyid int NULL, kh nvarchar(20) NULL, xm nvarchar(50) NULL, nl int NULL, csrq datetime NULL,
  sg nvarchar(10) NULL, tz decimal(18,2) NULL, dh nvarchar(30) NULL, sfzh nvarchar(20) NULL, ys nvarchar(50) NULL, zy nvarchar(50) NULL, dz nvarchar(100) NULL,
  rq datetime NULL);
CREATE TABLE YX_YGTCB (id int IDENTITY(1,1) PRIMARY KEY, hyid int NULL, xm nvarchar(50) NULL, cfh nvarchar(20) NULL, je decimal(18,2) NULL,
  tcje decimal(18,2) NULL, rq datetime NULL, zt nvarchar(10) NULL);

-- 门诊日志 (FrmQueryMzrz): one line a prescription with the patient's details.
CREATE VIEW query_mzrz AS SELECT ID AS id, CF_CFRQ AS rq, CF_CFH AS cfh, CF_XM AS xm, CF_XB AS xb, CF_NL AS nl, CF_DZ AS dz, CF_DH AS dh, CF_ZY AS zy,
  CF_CFZ AS cfz, FBRQ AS fbrq, CF_CBZD AS zd, CF_KS AS ks, CF_YS AS ys, CF_HJ AS je, CF_ZT AS zt FROM cf_cfmxbx;
-- 辅助检查执行查询 (FrmQueryFzZwgl): the prescriptions whose exam items are executed (ZY_ZXSJ of each item line in CF_CFQX).
CREATE VIEW query_cfmxbx_cx AS SELECT ID, CF_CFH, CF_CFRQ, CF_XM, CF_XB, CF_NL, CF_KS, CF_YS, CF_LX, CF_HJ, CF_ZT, CF_SFRQ, CF_CFQX FROM cf_cfmxbx;

-- 017 ZnIfaYaoJi: exchange tables of the granule dispensing machines (黔西, 农本方, 同仁堂).
CREATE TABLE FY_MZMXB (
  id int IDENTITY(1,1) PRIMARY KEY,
  CF_CFH varchar(30) NULL,        -- prescription number
  XY_DJL decimal(18,2) NULL,      -- dose
  YP_XMBM varchar(30) NULL        -- drug code
);

CREATE TABLE jkxx (
  id int IDENTITY(1,1) PRIMARY KEY,
  Cfid varchar(30) NULL, cfrq datetime NULL, zycf int NULL, hzxm nvarchar(50) NULL, ysxm nvarchar(50) NULL,
  xb nvarchar(4) NULL, nl varchar(10) NULL, cs int NULL, ts int NULL, fs int NULL, czsj datetime NULL, sf int NULL
);

CREATE TABLE cfmx (
  id int IDENTITY(1,1) PRIMARY KEY,
  cfid varchar(30) NULL, ypid varchar(30) NULL, ypmc nvarchar(100) NULL, ypzl decimal(18,2) NULL
);

CREATE TABLE DATA_PRESCRIPTION (
  AUTOID int IDENTITY(1,1) PRIMARY KEY,
  ID varchar(30) NULL, NAME nvarchar(50) NULL, SEX nvarchar(4) NULL, AGE int NULL, TELE varchar(30) NULL,
  EMAIL varchar(50) NULL, DEPARTMENT_NAME nvarchar(50) NULL, DOCTOR_NAME nvarchar(50) NULL, PRESCRIBE_TIME datetime NULL,
  CREATOR_NAME nvarchar(50) NULL, CREATION_TIME datetime NULL, VALUER_NAME nvarchar(50) NULL, VALUATION_TIME datetime NULL,
  QUANTITY int NULL, QUANTITY_DAY int NULL, PRICE_TOTAL decimal(18,2) NULL, PAYMENT_TYPE nvarchar(20) NULL,
  PAYMENT_STATUS varchar(20) NULL, DATA_SOURCE varchar(20) NULL, DEVICE_ID varchar(30) NULL, PROCESS_STATUS varchar(20) NULL,
  DESCRIPTION nvarchar(200) NULL
);

CREATE TABLE DATA_PRESCRIPTION_DETAIL (
  AUTOID int IDENTITY(1,1) PRIMARY KEY,
  ID varchar(30) NULL, NO int NULL, GRANULE_ID varchar(30) NULL, GRANULE_NAME nvarchar(100) NULL,
  DOSE_HERB decimal(18,2) NULL, EQUIVALENT decimal(18,2) NULL, DOSE decimal(18,2) NULL, PRICE decimal(18,2) NULL
);

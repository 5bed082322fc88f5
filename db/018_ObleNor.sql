-- 018 ObleNor: Jiangmen insurance direct billing (local tables of the interface).
CREATE TABLE SB_HIS (
  id int IDENTITY(1,1) PRIMARY KEY,
  HISZYH varchar(20) NULL,        -- admission / outpatient number
  PSCODE varchar(30) NULL,        -- insured person code
  INHOSPDATE varchar(20) NULL,
  HPZCD varchar(40) NULL,         -- transaction serial
  STTLTRXNO varchar(40) NULL,     -- settlement serial
  DJSJ varchar(20) NULL,          -- registered
  JSSJ varchar(20) NULL,          -- settled
  HOSPTYPE varchar(10) NULL       -- medical type
);

-- parameter dictionary: ZDM field, CSDM code, CSMC name
CREATE TABLE SB_SYSCSB (
  id int IDENTITY(1,1) PRIMARY KEY,
  ZDM varchar(30) NULL,
  CSDM varchar(30) NULL,
  CSMC nvarchar(100) NULL
);

-- the bridge's functions (GNH): reply parameters read (CPARA), reply data set kept in SB_<CNAME>, uploaded data set
-- (RNAME), input parameters of a query (RPARA), key of the kept rows (KEYFIEL), kept on a query (ISSAVE)
CREATE TABLE SB_SYSGNB (
  id int IDENTITY(1,1) PRIMARY KEY,
  GNH varchar(10) NULL,
  GNMC nvarchar(50) NULL,
  CPARA varchar(200) NULL,
  CNAME varchar(50) NULL,
  RNAME varchar(50) NULL,
  RPARA varchar(200) NULL,
  KEYFIEL varchar(50) NULL,
  ISSAVE int NULL
);
INSERT INTO SB_SYSGNB (GNH, GNMC, CPARA, CNAME, RNAME, RPARA, KEYFIEL, ISSAVE) VALUES
  ('1', N'登录', 'FHZ,MSG', '', '', '', '', 0),
  ('1001', N'就医信息', 'FHZ,MSG', 'GRJYXX', '', 'HPZCD,STTLTRXNO', 'HPZCD', 1),
  ('1002', N'个人基本资料', 'FHZ,MSG', 'GRJBXX', '', 'PSCODE', 'PSCODE', 1),
  ('1003', N'就医费用信息', 'FHZ,MSG', 'GRJYFYXX', '', 'HPZCD,STTLTRXNO,BGNDATE,ENDDATE', 'HPZCD', 1),
  ('1009', N'就医医疗明细', 'FHZ,MSG', 'GRJYYLMXXX', '', 'HPZCD,STTLTRXNO,BGNSERNUM,ENDSERNUM', 'HPZCD', 1),
  ('1010', N'费用结算项目', 'FHZ,MSG', 'GRJYFYJSXMXX', '', 'HPZCD,STTLTRXNO', 'HPZCD', 1),
  ('1011', N'结算确认', 'FHZ,MSG', '', '', 'HPZCD,STTLTRXNO', '', 0),
  ('1012', N'就医确认', 'FHZ,MSG', '', '', 'HPZCD', '', 0),
  ('1013', N'资金确认', 'FHZ,MSG', '', '', 'HPZCD,STTLTRXNO', '', 0),
  ('2009', N'门诊费用结算', 'FHZ,MSG,HPZCD,STTLTRXNO', 'GRJYFYXX', 'MZJSFYMX', '', 'HPZCD', 0);

-- 1002 个人基本资料
CREATE TABLE SB_GRJBXX (id int IDENTITY(1,1) PRIMARY KEY, PSCODE varchar(30) NULL, PSNAME nvarchar(50) NULL, UTCODE varchar(30) NULL,
  UTNAME nvarchar(100) NULL, PSIDCD varchar(30) NULL, PSSEX varchar(4) NULL, PSAGE varchar(10) NULL, DUTYCODE varchar(10) NULL,
  ICCODE varchar(30) NULL, CARDCODE varchar(30) NULL, NEWARRIAL varchar(4) NULL, COUNMLIV varchar(4) NULL, MEDDEALTYPE varchar(10) NULL,
  GWYLB varchar(10) NULL, SICKCODESTR nvarchar(200) NULL, BMFLEFT decimal(18,2) NULL, SMFLEFT decimal(18,2) NULL, OMFLEFT decimal(18,2) NULL,
  CLCLEFT decimal(18,2) NULL, SPCLCLEFT decimal(18,2) NULL, SICODE varchar(10) NULL, PSMKIN varchar(10) NULL);
-- 1001 就医信息
CREATE TABLE SB_GRJYXX (id int IDENTITY(1,1) PRIMARY KEY, HPZCD varchar(40) NULL, STTLTRXNO varchar(40) NULL, PSCODE varchar(30) NULL,
  PSNAME nvarchar(50) NULL, MEDRECNBR varchar(20) NULL, HOSPTYPE varchar(10) NULL, INHOSPDATE varchar(20) NULL, OUTHOSPDATE varchar(20) NULL,
  SICKCODE varchar(50) NULL, DIAGNOSIS nvarchar(100) NULL, DOCTORNAME nvarchar(50) NULL, SECTNAME nvarchar(50) NULL);
-- 1003 / 2009 就医费用信息: total, paid by the basic, serious-illness and other funds (FPAMT), over their limits (OFAMT)
CREATE TABLE SB_GRJYFYXX (id int IDENTITY(1,1) PRIMARY KEY, HPZCD varchar(40) NULL, STTLTRXNO varchar(40) NULL, PSCODE varchar(30) NULL,
  TOTALAMT decimal(18,2) NULL, BMFPAMT decimal(18,2) NULL, SMFPAMT decimal(18,2) NULL, OMFPAMT decimal(18,2) NULL, BMOFAMT decimal(18,2) NULL,
  SMOFAMT decimal(18,2) NULL, OMOFAMT decimal(18,2) NULL, SELFAMT decimal(18,2) NULL, SICODE varchar(10) NULL, MEDDEALTYPE varchar(10) NULL,
  PSMKIN varchar(10) NULL);
-- 1009 就医医疗明细
CREATE TABLE SB_GRJYYLMXXX (id int IDENTITY(1,1) PRIMARY KEY, HPZCD varchar(40) NULL, STTLTRXNO varchar(40) NULL, SERNUM int NULL,
  HPDTCD varchar(30) NULL, HPCNM nvarchar(100) NULL, QUANTITY decimal(18,2) NULL, UNTPE decimal(18,4) NULL, TOTALAMT decimal(18,2) NULL,
  CKE572 varchar(20) NULL, CKZ569 varchar(4) NULL, SICODE varchar(10) NULL, STTLITEM nvarchar(20) NULL, ALLFUNDFEE decimal(18,2) NULL,
  PARTFUNDFEE decimal(18,2) NULL, PARTSELFFEE decimal(18,2) NULL, ALLSELEFEE decimal(18,2) NULL);
-- 1010 费用结算项目
CREATE TABLE SB_GRJYFYJSXMXX (id int IDENTITY(1,1) PRIMARY KEY, SICODE varchar(10) NULL, HPZCD varchar(40) NULL, STTLTRXNO varchar(40) NULL,
  STTLITEM nvarchar(20) NULL, ALLFUNDFEE decimal(18,2) NULL, PARTFUNDFEE decimal(18,2) NULL, PARTSELFFEE decimal(18,2) NULL, ALLSELEFEE decimal(18,2) NULL);
-- 2009 uploaded fee lines
CREATE TABLE SB_MZJSFYMX (id int IDENTITY(1,1) PRIMARY KEY, SERNUM int NULL, HPDTCD varchar(30) NULL, HPCNM nvarchar(100) NULL,
  QUANTITY decimal(18,2) NULL, UNTPE decimal(18,4) NULL, TOTALAMT decimal(18,2) NULL, DOCTOR nvarchar(20) NULL, CUREDATE varchar(8) NULL,
  CKE572 varchar(20) NULL, CKZ569 varchar(2) NULL);

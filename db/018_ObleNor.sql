-- 018 ObleNor: Jiangmen insurance direct billing (local tables of the interface).
CREATE TABLE SB_HIS (
  id int IDENTITY(1,1) PRIMARY KEY,
  HISZYH varchar(20) NULL,        -- admission / outpatient number
  PSCODE varchar(30) NULL,        -- insured person code
  INHOSPDATE varchar(20) NULL,
  HPZCD varchar(40) NULL,         -- transaction serial
  STTLTRXNO varchar(40) NULL,     -- settlement serial
  JSSJ varchar(20) NULL
);

-- parameter dictionary: ZDM field, CSDM code, CSMC name
CREATE TABLE SB_SYSCSB (
  id int IDENTITY(1,1) PRIMARY KEY,
  ZDM varchar(30) NULL,
  CSDM varchar(30) NULL,
  CSMC nvarchar(100) NULL
);

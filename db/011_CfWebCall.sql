-- 011 CfWebCall: outpatient medical-record templates kept locally (病历模板, reviewed in FrmSh).
CREATE TABLE QUERY_CFBLMB (ID int IDENTITY(1,1) PRIMARY KEY, MBMC nvarchar(100) NULL, KS nvarchar(50) NULL, ZS nvarchar(500) NULL, XBS nvarchar(1000) NULL,
  JWS nvarchar(500) NULL, GRS nvarchar(500) NULL, GMS nvarchar(200) NULL, TGJC nvarchar(1000) NULL, FZJC nvarchar(1000) NULL, ZD nvarchar(200) NULL,
  CL nvarchar(1000) NULL, JY nvarchar(500) NULL, CJRID nvarchar(20) NULL, CJRXM nvarchar(50) NULL, CJSJ datetime NULL, SHRID nvarchar(20) NULL,
  SHRXM nvarchar(50) NULL, ZT nvarchar(10) NULL);

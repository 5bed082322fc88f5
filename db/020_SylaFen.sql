-- 020 SylaFen: Guizhou insurance settlement (新农合 web service, 医保 COM client). Plain columns the screens read and write.
-- NCMS status codes and their messages
CREATE TABLE GZ_RETURN (
  id int IDENTITY(1,1) PRIMARY KEY,
  BM nvarchar(100) NULL,
  MC nvarchar(100) NULL
);
-- NCMS code <-> HIS name (LB: KS, RYZT, CYZT, ZYJS ...)
CREATE TABLE GZ_NHDICT (
  id int IDENTITY(1,1) PRIMARY KEY,
  LB nvarchar(100) NULL,
  BM nvarchar(100) NULL,
  HISMC nvarchar(100) NULL
);
-- the departments db/ seeds (CF_DICTMX 152) with their NCMS code, which registration sends; the in-hospital states of the bed package (ZYZT)
INSERT INTO GZ_NHDICT (LB, BM, HISMC) VALUES ('KS', '01', N'信息科');
INSERT INTO GZ_NHDICT (LB, BM, HISMC) VALUES ('ZYZT', '1', N'在院');
INSERT INTO GZ_NHDICT (LB, BM, HISMC) VALUES ('ZYZT', '2', N'出院');
-- NCMS dictionary downloads
CREATE TABLE GZ_DIICTJBXX (
  id int IDENTITY(1,1) PRIMARY KEY,
  BM nvarchar(100) NULL,
  MC nvarchar(100) NULL,
  PY nvarchar(100) NULL
);
CREATE TABLE GZ_DIICTBHJBXX (
  id int IDENTITY(1,1) PRIMARY KEY,
  BM nvarchar(100) NULL,
  MC nvarchar(100) NULL,
  PY nvarchar(100) NULL
);
CREATE TABLE GZ_DICTSS (
  id int IDENTITY(1,1) PRIMARY KEY,
  BM nvarchar(100) NULL,
  MC nvarchar(100) NULL,
  PY nvarchar(100) NULL
);
CREATE TABLE GZ_DICTNHMLXX (
  id int IDENTITY(1,1) PRIMARY KEY,
  BM nvarchar(100) NULL,
  MC nvarchar(100) NULL,
  PY nvarchar(100) NULL,
  LB nvarchar(100) NULL,
  GG nvarchar(100) NULL,
  JX nvarchar(100) NULL,
  DW nvarchar(100) NULL,
  DJXJ nvarchar(100) NULL,
  BNW nvarchar(100) NULL,
  BBBL nvarchar(100) NULL,
  XZCS nvarchar(100) NULL,
  ISJY nvarchar(100) NULL
);
CREATE TABLE GZ_DICTBHMLXX (
  id int IDENTITY(1,1) PRIMARY KEY,
  BM nvarchar(100) NULL,
  MC nvarchar(100) NULL,
  PY nvarchar(100) NULL,
  LB nvarchar(100) NULL,
  GG nvarchar(100) NULL,
  JX nvarchar(100) NULL,
  DW nvarchar(100) NULL,
  DJXJ nvarchar(100) NULL,
  BNW nvarchar(100) NULL,
  BBBL nvarchar(100) NULL,
  XZCS nvarchar(100) NULL,
  ISJY nvarchar(100) NULL
);
CREATE TABLE GZ_DICTCZY (
  id int IDENTITY(1,1) PRIMARY KEY,
  BM nvarchar(100) NULL,
  MC nvarchar(100) NULL
);
-- NCMS registrations: inpatient / outpatient
CREATE TABLE GZ_NHMAIN (
  id int IDENTITY(1,1) PRIMARY KEY,
  year1 nvarchar(100) NULL,
  areaId nvarchar(100) NULL,
  personId nvarchar(100) NULL,
  hospitalCode nvarchar(100) NULL,
  compensationIndex nvarchar(100) NULL,
  zy_zyh nvarchar(100) NULL,
  ZT nvarchar(100) NULL,
  GZNHFL nvarchar(100) NULL,
  arg0 nvarchar(100) NULL,
  arg1 nvarchar(100) NULL,
  arg2 nvarchar(100) NULL,
  arg3 nvarchar(100) NULL,
  arg4 nvarchar(100) NULL,
  arg5 nvarchar(100) NULL,
  arg6 nvarchar(100) NULL,
  arg7 nvarchar(100) NULL,
  arg8 nvarchar(100) NULL,
  arg9 nvarchar(100) NULL
);
CREATE TABLE GZ_NHMZMAIN (
  id int IDENTITY(1,1) PRIMARY KEY,
  year1 nvarchar(100) NULL,
  areaId nvarchar(100) NULL,
  personId nvarchar(100) NULL,
  hospitalCode nvarchar(100) NULL,
  compensationIndex nvarchar(100) NULL,
  zy_zyh nvarchar(100) NULL,
  ZT nvarchar(100) NULL,
  GZNHFL nvarchar(100) NULL,
  arg0 nvarchar(100) NULL,
  arg1 nvarchar(100) NULL,
  arg2 nvarchar(100) NULL,
  arg3 nvarchar(100) NULL,
  arg4 nvarchar(100) NULL,
  arg5 nvarchar(100) NULL,
  arg6 nvarchar(100) NULL,
  arg7 nvarchar(100) NULL,
  arg8 nvarchar(100) NULL,
  arg9 nvarchar(100) NULL
);
-- compensated inpatient / outpatient records fetched from the centre
CREATE TABLE GZ_traceQueryI (
  id int IDENTITY(1,1) PRIMARY KEY,
  BSID nvarchar(100) NULL,
  XM nvarchar(100) NULL,
  XB nvarchar(100) NULL,
  YLZH nvarchar(100) NULL,
  XYH nvarchar(100) NULL,
  RYSJ nvarchar(100) NULL,
  CYSJ nvarchar(100) NULL,
  JYJGMC nvarchar(100) NULL,
  CYZD nvarchar(100) NULL,
  ZYZFY decimal(18,4) NULL,
  BLFY decimal(18,4) NULL,
  BSFY decimal(18,4) NULL,
  BSJG nvarchar(100) NULL,
  CZY nvarchar(100) NULL,
  YWZT nvarchar(100) NULL,
  BSSJ nvarchar(100) NULL
);
CREATE TABLE GZ_traceQueryE1 (
  id int IDENTITY(1,1) PRIMARY KEY,
  BSID nvarchar(100) NULL,
  XM nvarchar(100) NULL,
  XB nvarchar(100) NULL,
  NL nvarchar(100) NULL,
  ZZ nvarchar(100) NULL,
  YLZH nvarchar(100) NULL,
  JZSJ nvarchar(100) NULL,
  JYJGMC nvarchar(100) NULL,
  YS nvarchar(100) NULL,
  BSSJ nvarchar(100) NULL,
  JBMC nvarchar(100) NULL,
  MZZFY decimal(18,4) NULL,
  XYF decimal(18,4) NULL,
  ZYF decimal(18,4) NULL,
  JCF decimal(18,4) NULL,
  ZLF decimal(18,4) NULL,
  QTFY decimal(18,4) NULL,
  KBSMZYF decimal(18,4) NULL,
  KBSMZYLF decimal(18,4) NULL,
  SJBSJE decimal(18,4) NULL,
  JTZFBSJE decimal(18,4) NULL,
  JTTCBSJE decimal(18,4) NULL,
  CZY nvarchar(100) NULL
);
-- uploaded details fetched back
CREATE TABLE GZ_ZYYFMXB (
  id int IDENTITY(1,1) PRIMARY KEY,
  compensationIndex nvarchar(100) NULL,
  code nvarchar(100) NULL,
  name nvarchar(100) NULL,
  category nvarchar(100) NULL,
  unit nvarchar(100) NULL,
  specifications nvarchar(100) NULL,
  formulations nvarchar(100) NULL,
  price decimal(18,4) NULL,
  num decimal(18,4) NULL,
  amount decimal(18,4) NULL,
  BSBL nvarchar(100) NULL,
  BLW nvarchar(100) NULL,
  RKSJ nvarchar(100) NULL,
  YYSJ nvarchar(100) NULL,
  XZLX nvarchar(100) NULL,
  XZZ nvarchar(100) NULL
);
CREATE TABLE GZ_MZYFMXB (
  id int IDENTITY(1,1) PRIMARY KEY,
  compensationIndex nvarchar(100) NULL,
  code nvarchar(100) NULL,
  name nvarchar(100) NULL,
  category nvarchar(100) NULL,
  unit nvarchar(100) NULL,
  specifications nvarchar(100) NULL,
  formulations nvarchar(100) NULL,
  price decimal(18,4) NULL,
  num decimal(18,4) NULL,
  amount decimal(18,4) NULL,
  BSBL nvarchar(100) NULL,
  BLW nvarchar(100) NULL,
  RKSJ nvarchar(100) NULL,
  YYSJ nvarchar(100) NULL
);
-- 医保 registrations and settlements (inpatient / outpatient)
CREATE TABLE GZ_YBMAIN (
  id int IDENTITY(1,1) PRIMARY KEY,
  zy_zyh nvarchar(100) NULL,
  prm_aac001 nvarchar(100) NULL,
  prm_aac002 nvarchar(100) NULL,
  prm_aac003 nvarchar(100) NULL,
  prm_aac004 nvarchar(100) NULL,
  prm_aab001 nvarchar(100) NULL,
  prm_aab004 nvarchar(100) NULL,
  prm_akc190 nvarchar(100) NULL,
  prm_aka130 nvarchar(100) NULL,
  prm_ykb065 nvarchar(100) NULL,
  prm_yab003 nvarchar(100) NULL,
  prm_yka103 nvarchar(100) NULL,
  prm_akc021 nvarchar(100) NULL,
  prm_akc023 nvarchar(100) NULL,
  prm_ykc009 nvarchar(100) NULL,
  prm_yke120 nvarchar(100) NULL,
  prm_aae036 nvarchar(100) NULL,
  prm_aae013 nvarchar(100) NULL,
  prm_hisbh nvarchar(100) NULL,
  prm_ykd519 nvarchar(100) NULL,
  arg1 nvarchar(100) NULL
);
CREATE TABLE GZ_YBJSZY (
  id int IDENTITY(1,1) PRIMARY KEY,
  zyh nvarchar(100) NULL,
  js nvarchar(100) NULL,
  prm_akc190 nvarchar(100) NULL,
  prm_yab003 nvarchar(100) NULL,
  prm_aka130 nvarchar(100) NULL,
  prm_ykb065 nvarchar(100) NULL,
  prm_yka103 nvarchar(100) NULL,
  prm_aac001 nvarchar(100) NULL,
  prm_aac003 nvarchar(100) NULL,
  prm_aae036 nvarchar(100) NULL,
  prm_yka055 decimal(18,4) NULL,
  prm_yka248 decimal(18,4) NULL,
  prm_yka062 decimal(18,4) NULL,
  prm_yka065 decimal(18,4) NULL
);
CREATE TABLE GZ_YBJSMZ (
  id int IDENTITY(1,1) PRIMARY KEY,
  zyh nvarchar(100) NULL,
  js nvarchar(100) NULL,
  prm_akc190 nvarchar(100) NULL,
  prm_yab003 nvarchar(100) NULL,
  prm_aka130 nvarchar(100) NULL,
  prm_ykb065 nvarchar(100) NULL,
  prm_yka103 nvarchar(100) NULL,
  prm_aac001 nvarchar(100) NULL,
  prm_aac003 nvarchar(100) NULL,
  prm_aae036 nvarchar(100) NULL,
  prm_yka055 decimal(18,4) NULL,
  prm_yka248 decimal(18,4) NULL,
  prm_yka062 decimal(18,4) NULL,
  prm_yka065 decimal(18,4) NULL
);
-- 医保 code table (57), catalogue (91), ICD (61)
CREATE TABLE GZ_YBDMB (
  id int IDENTITY(1,1) PRIMARY KEY,
  aaa100 nvarchar(100) NULL,
  aaa101 nvarchar(100) NULL,
  aaa102 nvarchar(100) NULL,
  aaa103 nvarchar(100) NULL
);
CREATE TABLE GZ_YBXM (
  id int IDENTITY(1,1) PRIMARY KEY,
  yka002 nvarchar(100) NULL,
  yka003 nvarchar(100) NULL,
  yae036 nvarchar(100) NULL,
  yka001 nvarchar(100) NULL,
  ykd110 nvarchar(100) NULL,
  yka389 nvarchar(100) NULL,
  yka401 nvarchar(100) NULL,
  yka295 nvarchar(100) NULL,
  aka074 nvarchar(100) NULL,
  aka070 nvarchar(100) NULL,
  yaa027 nvarchar(100) NULL,
  yka007 nvarchar(100) NULL,
  yke100 nvarchar(100) NULL,
  yke054 nvarchar(100) NULL,
  yke103 nvarchar(100) NULL,
  aae013 nvarchar(100) NULL,
  yka096 nvarchar(100) NULL,
  yae375 nvarchar(100) NULL,
  yka284 nvarchar(100) NULL,
  yka233 nvarchar(100) NULL,
  yka601 nvarchar(100) NULL,
  yka603 nvarchar(100) NULL,
  yka604 nvarchar(100) NULL,
  yka606 nvarchar(100) NULL,
  yka609 nvarchar(100) NULL,
  yka459 nvarchar(100) NULL,
  yka096_lx nvarchar(100) NULL,
  yka096_jm nvarchar(100) NULL,
  yka459_lx nvarchar(100) NULL,
  yka459_jm nvarchar(100) NULL,
  yka096_tj nvarchar(100) NULL,
  yka459_tj nvarchar(100) NULL
);
CREATE TABLE GZ_YBICD10 (
  id int IDENTITY(1,1) PRIMARY KEY,
  YKE120 nvarchar(100) NULL,
  YKE223 nvarchar(100) NULL,
  YKE121 nvarchar(100) NULL,
  YKA260 nvarchar(100) NULL,
  YKA278 nvarchar(100) NULL,
  AAE013 nvarchar(100) NULL
);
-- clearing lists: the fields of the 74 rows, unprefixed as the list reads them (ykb053, ykb037, ykb065)
CREATE TABLE GZ_YBQD (
  id int IDENTITY(1,1) PRIMARY KEY,
  yae366 nvarchar(100) NULL,
  ykb065 nvarchar(100) NULL,
  yka316 nvarchar(100) NULL,
  ykb037 nvarchar(100) NULL,
  ykb053 nvarchar(100) NULL,
  yka054 nvarchar(100) NULL,
  ykc179 nvarchar(100) NULL,
  yke150 nvarchar(100) NULL,
  aka130 nvarchar(100) NULL,
  yab003 nvarchar(100) NULL,
  yka055 decimal(18,4) NULL,
  yka248 decimal(18,4) NULL,
  yka062 decimal(18,4) NULL,
  yka063 decimal(18,4) NULL,
  yka065 decimal(18,4) NULL
);
-- admission/discharge query (28)
CREATE TABLE GZ_YBQRCYCX (
  id int IDENTITY(1,1) PRIMARY KEY,
  prm_aac001 nvarchar(100) NULL,
  prm_aac003 nvarchar(100) NULL,
  prm_akc190 nvarchar(100) NULL,
  prm_aka130 nvarchar(100) NULL,
  prm_ykb065 nvarchar(100) NULL,
  prm_akc192 nvarchar(100) NULL,
  prm_akc194 nvarchar(100) NULL,
  prm_aae036 nvarchar(100) NULL
);
-- fee upload replies (31/45)
CREATE TABLE GZ_YBSCRUN (
  id int IDENTITY(1,1) PRIMARY KEY,
  yka105 nvarchar(100) NULL,
  ykc141 nvarchar(100) NULL,
  yka094 nvarchar(100) NULL,
  yka095 nvarchar(100) NULL,
  yka096 nvarchar(100) NULL,
  yka099 nvarchar(100) NULL,
  yka100 nvarchar(100) NULL,
  yka101 nvarchar(100) NULL,
  yka102 nvarchar(100) NULL,
  yka103 nvarchar(100) NULL,
  yka107 nvarchar(100) NULL,
  yka108 nvarchar(100) NULL,
  yka297 nvarchar(100) NULL,
  yka298 nvarchar(100) NULL
);
CREATE TABLE GZ_YBYPQD (
  id int IDENTITY(1,1) PRIMARY KEY,
  yka105 nvarchar(100) NULL,
  yka094 nvarchar(100) NULL,
  yka095 nvarchar(100) NULL,
  yka096 nvarchar(100) NULL,
  yka097 nvarchar(100) NULL,
  yka098 nvarchar(100) NULL,
  yka099 nvarchar(100) NULL,
  yka100 nvarchar(100) NULL,
  yka101 nvarchar(100) NULL,
  yka102 nvarchar(100) NULL,
  yka103 nvarchar(100) NULL,
  yka107 nvarchar(100) NULL,
  yka108 nvarchar(100) NULL
);
-- settlement queries 46 / Q23A / Q99A / Q99B (read from the output file)
CREATE TABLE GZ_YBJSXXCX (
  id int IDENTITY(1,1) PRIMARY KEY,
  aac001 nvarchar(100) NULL,
  yka065 nvarchar(100) NULL,
  yka055 nvarchar(100) NULL,
  yka056 nvarchar(100) NULL,
  yka057 nvarchar(100) NULL,
  yka111 nvarchar(100) NULL,
  yka058 nvarchar(100) NULL,
  yka248 nvarchar(100) NULL,
  yka062 nvarchar(100) NULL,
  yke030 nvarchar(100) NULL,
  ykc177 nvarchar(100) NULL,
  ykb037 nvarchar(100) NULL,
  yka316 nvarchar(100) NULL,
  yka054 nvarchar(100) NULL,
  yae366 nvarchar(100) NULL,
  akc021 nvarchar(100) NULL,
  ykc121 nvarchar(100) NULL,
  ykc280 nvarchar(100) NULL,
  ykc281 nvarchar(100) NULL,
  aae036 nvarchar(100) NULL,
  akc190 nvarchar(100) NULL
);
CREATE TABLE GZ_YBCYBRYLB (
  id int IDENTITY(1,1) PRIMARY KEY,
  akb020 nvarchar(100) NULL,
  akb021 nvarchar(100) NULL,
  yab139 nvarchar(100) NULL,
  ykc010 nvarchar(100) NULL,
  aac001 nvarchar(100) NULL,
  akc021 nvarchar(100) NULL,
  aac003 nvarchar(100) NULL,
  aab004 nvarchar(100) NULL,
  akc193 nvarchar(100) NULL,
  ykc011 nvarchar(100) NULL,
  akc192 nvarchar(100) NULL,
  akc194 nvarchar(100) NULL,
  fyxj nvarchar(100) NULL,
  tczf nvarchar(100) NULL,
  grzf nvarchar(100) NULL,
  zhzf nvarchar(100) NULL
);
CREATE TABLE GZ_YLFYJSD (
  id int IDENTITY(1,1) PRIMARY KEY,
  akb020 nvarchar(100) NULL,
  akb021 nvarchar(100) NULL,
  akc190 nvarchar(100) NULL,
  yka103 nvarchar(100) NULL,
  aac001 nvarchar(100) NULL,
  aac003 nvarchar(100) NULL,
  yab139 nvarchar(100) NULL,
  aaa103 nvarchar(100) NULL,
  yka055 nvarchar(100) NULL,
  yka065 nvarchar(100) NULL,
  Xj nvarchar(100) NULL,
  yka248 nvarchar(100) NULL,
  yka062 nvarchar(100) NULL,
  yka486 nvarchar(100) NULL,
  yka248_lx nvarchar(100) NULL,
  yka248_ey nvarchar(100) NULL,
  yka248_jm nvarchar(100) NULL,
  aae036 nvarchar(100) NULL
);
CREATE TABLE GZ_YBYLFYFZ (
  id int IDENTITY(1,1) PRIMARY KEY,
  akb020 nvarchar(100) NULL,
  akb021 nvarchar(100) NULL,
  yka055 nvarchar(100) NULL,
  yka065 nvarchar(100) NULL,
  xj nvarchar(100) NULL,
  yka248 nvarchar(100) NULL,
  yka062 nvarchar(100) NULL,
  yka486 nvarchar(100) NULL,
  yka248_lx nvarchar(100) NULL,
  yka248_ey nvarchar(100) NULL,
  yka248_jm nvarchar(100) NULL,
  ykb009 nvarchar(100) NULL
);

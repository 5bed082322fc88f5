-- 003 ZenriRix: inpatients (住院). tb_blfzxx1: the patient of an admission (xx_zyh); zy_fzxxb: one row per admission (payment,
-- doctor, prepaid and spent totals, insurance amounts and state ybbs: the desks list ≤1, discharged and settled ≥2); zy_cfq: the fee lines of an
-- admission (glid = zy_fzxxb.id; zt 冲减 / 已冲减 / 退药 / 已退药). A patient is discharged when xx_cyrq is set. zy_cfq.zy_zxsj is text 'yyyy-MM-dd HH:mm:ss'.
-- tb_blfzxx1 is created here, before 014's records use it: 014's columns (病案号, 上柜号, sealing xx_fc*) with 003's and the insurance parts'.
IF OBJECT_ID('tb_blfzxx1') IS NULL
CREATE TABLE tb_blfzxx1 (id int IDENTITY(1,1) PRIMARY KEY, xx_zyh varchar(20) NULL, xx_bah varchar(20) NULL, xx_xm nvarchar(50) NULL,
  xx_xb nvarchar(4) NULL, xx_nl varchar(10) NULL, xx_csrq nvarchar(20) NULL, xx_sfz varchar(20) NULL, xx_ylzh varchar(30) NULL,
  xx_ks nvarchar(50) NULL, xx_cwh nvarchar(10) NULL, xx_rykb nvarchar(50) NULL, xx_cykb nvarchar(50) NULL, xx_ryrq datetime NULL,
  xx_cyrq datetime NULL, xx_rysqk nvarchar(20) NULL, xx_ryzd nvarchar(100) NULL, xx_mjzzd nvarchar(100) NULL, xx_rybs nvarchar(20) NULL,
  xx_cybs nvarchar(20) NULL, xx_xph nvarchar(20) NULL, xx_swrq nvarchar(20) NULL, xx_lxrxm nvarchar(50) NULL, xx_lxrgx nvarchar(20) NULL,
  xx_lxrdh nvarchar(30) NULL, xx_lxrdz nvarchar(100) NULL, xx_hyzk nvarchar(10) NULL, xx_zy nvarchar(50) NULL, xx_gzdwdz nvarchar(100) NULL,
  xx_hkdz nvarchar(100) NULL, xx_mzys nvarchar(50) NULL, xx_lrrq nvarchar(20) NULL, xx_pym nvarchar(50) NULL, xx_wbm nvarchar(50) NULL,
  xx_sgh varchar(20) NULL, xx_fcbz bit NULL, xx_fcrq datetime NULL, xx_fcr nvarchar(20) NULL,
  xx_mc nvarchar(20) NULL, jzkh nvarchar(50) NULL);  -- xx_mc 民族; jzkh: the patient's scheme person code (个人编号), which 005's inpatient list reads as GRBH
CREATE TABLE zy_fzxxb (id int IDENTITY(1,1) PRIMARY KEY, zy_zyh varchar(20) NULL, zy_rq nvarchar(20) NULL, zzys nvarchar(50) NULL,
  cf_fkfs nvarchar(20) NULL, ybbs int NULL DEFAULT 0, bqzt nvarchar(20) NULL, dbr nvarchar(50) NULL, dbje decimal(18,2) NULL,
  zy_yjkze decimal(18,2) NULL, zy_yyje decimal(18,2) NULL, cf_ybjz decimal(18,2) NULL, fhbzje decimal(18,2) NULL, GZZFY decimal(18,2) NULL,
  CF_GRJF decimal(18,2) NULL, BQZD_DM nvarchar(20) NULL, BQZD_MC nvarchar(100) NULL, QZZD_DM nvarchar(20) NULL, QZZD_MC nvarchar(100) NULL,
  BFZ_DM nvarchar(20) NULL, BFZ_MC nvarchar(100) NULL, QTZD_DM nvarchar(20) NULL, QTZD_MC nvarchar(100) NULL);
CREATE TABLE zy_cfq (id int IDENTITY(1,1) PRIMARY KEY, glid int NULL, xh int NULL, lx nvarchar(20) NULL, xmbm nvarchar(20) NULL,
  ypmc nvarchar(100) NULL, xy_ym nvarchar(100) NULL, xy_bm nvarchar(20) NULL, xy_gg nvarchar(50) NULL, xy_jx nvarchar(20) NULL,
  xy_dw nvarchar(20) NULL, xy_cd nvarchar(20) NULL, xy_djl decimal(18,4) NULL, xy_zjl decimal(18,4) NULL, xy_sj decimal(18,4) NULL,
  xy_xdwl decimal(18,2) NULL, xy_se decimal(18,2) NULL, xy_yh nvarchar(50) NULL, xy_ds nvarchar(20) NULL, xy_ts int NULL, xy_fz nvarchar(20) NULL,
  zy_cs nvarchar(20) NULL, zy_lx nvarchar(20) NULL, zy_tj nvarchar(20) NULL, zy_zxsj nvarchar(23) NULL, zy_zxff nvarchar(50) NULL,
  zy_xdr nvarchar(50) NULL, yp_bxlb nvarchar(10) NULL, yp_ywfl nvarchar(20) NULL, ISSC int NULL DEFAULT 0, CKE572 nvarchar(50) NULL,
  ks nvarchar(50) NULL, zt nvarchar(10) NULL, cjyy nvarchar(100) NULL);
CREATE TABLE zy_yjk (id int IDENTITY(1,1) PRIMARY KEY, zy_zyh nvarchar(20) NULL, xm nvarchar(50) NULL, je decimal(18,2) NULL, fs nvarchar(20) NULL,
  rq datetime NULL, czy nvarchar(50) NULL);                                                                     -- prepayments
CREATE TABLE zy_yz (id int IDENTITY(1,1) PRIMARY KEY, zy_zyh nvarchar(20) NULL, xm nvarchar(50) NULL, yzlx nvarchar(10) NULL, yzmc nvarchar(100) NULL,
  gg nvarchar(50) NULL, sl decimal(18,2) NULL, dw nvarchar(20) NULL, yf nvarchar(50) NULL, pc nvarchar(20) NULL, dj decimal(18,4) NULL,
  je decimal(18,2) NULL, kssj datetime NULL, tzsj datetime NULL, ys nvarchar(50) NULL, ks nvarchar(50) NULL, zt nvarchar(10) NULL, dyzt nvarchar(10) NULL,
  cs int NULL, fz int NULL);  -- orders (cs times a day, fz group)
CREATE TABLE zy_sfjl (id int IDENTITY(1,1) PRIMARY KEY, zy_zyh nvarchar(20) NULL, xm nvarchar(50) NULL, sfrq datetime NULL, sffs nvarchar(20) NULL,
  sfnr nvarchar(500) NULL, jcjl nvarchar(500) NULL, xcsfrq datetime NULL, sfys nvarchar(50) NULL);   -- follow-ups of inpatients (住院病人's tabs)
CREATE TABLE zy_yzdysz (id int IDENTITY(1,1) PRIMARY KEY, mc nvarchar(100) NULL, nr nvarchar(200) NULL, lx nvarchar(20) NULL, xh int NULL, ty bit NULL);  -- order sheet print settings
CREATE TABLE Cf_lfmainx (id int IDENTITY(1,1) PRIMARY KEY, zl_lx nvarchar(20) NULL, zl_mc nvarchar(100) NULL, zl_pym nvarchar(50) NULL, zl_wbm nvarchar(50) NULL,
  zl_flgx nvarchar(50) NULL, zl_lx0 nvarchar(50) NULL, zl_lx1 nvarchar(50) NULL, zl_lx2 nvarchar(50) NULL, zl_lx3 nvarchar(50) NULL, zl_lfsm nvarchar(500) NULL);  -- prescription templates
-- The admissions with their patient (the inpatient list); yjje prepaid, fyje spent, ye the balance.
CREATE VIEW QueryBlfzxxZyFzxy AS SELECT a.id, a.zy_zyh, b.xx_xm, b.xx_xb, b.xx_nl, b.xx_rykb, b.xx_ks, b.xx_cwh, b.xx_ryrq, b.xx_ryzd, a.zzys, a.cf_fkfs,
  a.bqzt, a.dbr, a.dbje, b.xx_cyrq, b.xx_cykb, a.zy_rq, a.ybbs, a.zy_yjkze, a.zy_yyje, a.cf_ybjz, a.fhbzje, a.GZZFY, a.CF_GRJF, a.BQZD_DM, a.BQZD_MC,
  a.QZZD_DM, a.QZZD_MC, a.BFZ_DM, a.BFZ_MC, a.QTZD_DM, a.QTZD_MC, b.id AS blid, b.xx_zyh, b.xx_bah, b.xx_csrq, b.xx_sfz, b.xx_ylzh, b.xx_rysqk,
  b.xx_mjzzd, b.xx_rybs, b.xx_cybs, b.xx_lxrxm, b.xx_lxrgx, b.xx_lxrdh, b.xx_lxrdz, b.xx_hyzk, b.xx_zy, b.xx_gzdwdz, b.xx_hkdz, b.xx_mzys, b.xx_lrrq, b.xx_mc, b.jzkh,
  COALESCE(a.zy_yjkze, 0) AS yjje, COALESCE(a.zy_yyje, 0) AS fyje, COALESCE(a.zy_yjkze, 0) - COALESCE(a.zy_yyje, 0) AS ye
  FROM zy_fzxxb a JOIN tb_blfzxx1 b ON b.xx_zyh = a.zy_zyh;
-- Fee lines with their admission number and patient name; FYM / MC: the item's code and name.
CREATE VIEW query_fzxm AS SELECT c.*, a.zy_zyh, b.xx_xm, c.xmbm AS FYM, c.xy_ym AS MC
  FROM zy_cfq c JOIN zy_fzxxb a ON a.id = c.glid LEFT JOIN tb_blfzxx1 b ON b.xx_zyh = a.zy_zyh;
CREATE VIEW Query_zy_cfq_xm AS SELECT * FROM query_fzxm WHERE zt = N'退药';
CREATE VIEW Query_zy_cfq_CJ AS SELECT * FROM query_fzxm WHERE zt = N'冲减';
-- Each admission's total spent (zy_yyje) against the sum of its lines.
CREATE VIEW query_zyzbmx AS SELECT a.id, a.zy_zyh, b.xx_xm, b.xx_rykb, b.xx_ryrq, COALESCE(a.zy_yyje, 0) AS zzje,
  (SELECT COALESCE(SUM(c.xy_se), 0) FROM zy_cfq c WHERE c.glid = a.id) AS mxje FROM zy_fzxxb a JOIN tb_blfzxx1 b ON b.xx_zyh = a.zy_zyh;

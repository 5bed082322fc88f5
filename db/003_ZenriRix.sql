-- 003 ZenriRix: inpatients (住院) - admission, prepayments, orders, fee lines; the query screens read views over them.
CREATE TABLE zy_rydj (id int IDENTITY(1,1) PRIMARY KEY, zyh nvarchar(20) NULL, xm nvarchar(50) NULL, xb nvarchar(10) NULL, nl nvarchar(10) NULL,
  csrq datetime NULL, sfzh nvarchar(20) NULL, ylzh nvarchar(30) NULL, dwdz nvarchar(100) NULL, jtdz nvarchar(100) NULL, lxdh nvarchar(30) NULL,
  ks nvarchar(50) NULL, bq nvarchar(50) NULL, ch nvarchar(10) NULL, ys nvarchar(50) NULL, zd nvarchar(100) NULL, fkfs nvarchar(20) NULL,
  bqzt nvarchar(20) NULL, dbr nvarchar(50) NULL, dbje decimal(18,2) NULL, fyze decimal(18,2) NULL, rysj datetime NULL, cysj datetime NULL, zt nvarchar(10) NULL);
CREATE TABLE zy_yjk (id int IDENTITY(1,1) PRIMARY KEY, zyh nvarchar(20) NULL, xm nvarchar(50) NULL, je decimal(18,2) NULL, fs nvarchar(20) NULL,
  rq datetime NULL, czy nvarchar(50) NULL);                                                                     -- prepayments
CREATE TABLE zy_yz (id int IDENTITY(1,1) PRIMARY KEY, zyh nvarchar(20) NULL, xm nvarchar(50) NULL, yzlx nvarchar(10) NULL, yzmc nvarchar(100) NULL,
  gg nvarchar(50) NULL, sl decimal(18,2) NULL, dw nvarchar(20) NULL, yf nvarchar(50) NULL, pc nvarchar(20) NULL, dj decimal(18,4) NULL,
  je decimal(18,2) NULL, kssj datetime NULL, tzsj datetime NULL, ys nvarchar(50) NULL, ks nvarchar(50) NULL, zt nvarchar(10) NULL, dyzt nvarchar(10) NULL);  -- orders
CREATE TABLE zy_fymx (id int IDENTITY(1,1) PRIMARY KEY, zyh nvarchar(20) NULL, xm nvarchar(50) NULL, fym nvarchar(20) NULL, xmmc nvarchar(100) NULL,
  gg nvarchar(50) NULL, sl decimal(18,2) NULL, dw nvarchar(20) NULL, dj decimal(18,4) NULL, je decimal(18,2) NULL, yf nvarchar(50) NULL,
  rq datetime NULL, ks nvarchar(50) NULL, czy nvarchar(50) NULL, zt nvarchar(10) NULL, cjyy nvarchar(100) NULL);   -- fee lines (zt: 冲减, 退药)
CREATE TABLE Cf_lfmainx (id int IDENTITY(1,1) PRIMARY KEY, zl_lx nvarchar(20) NULL, zl_mc nvarchar(100) NULL, zl_pym nvarchar(50) NULL, zl_wbm nvarchar(50) NULL,
  zl_flgx nvarchar(50) NULL, zl_lx0 nvarchar(50) NULL, zl_lx1 nvarchar(50) NULL, zl_lx2 nvarchar(50) NULL, zl_lx3 nvarchar(50) NULL, zl_lfsm nvarchar(500) NULL);  -- prescription templates
CREATE VIEW query_fzxm AS SELECT id, zyh, xm, ks, fym AS FYM, xmmc AS MC, sl, dw, dj, je, rq, czy FROM zy_fymx;
CREATE VIEW Query_zy_cfq_xm AS SELECT * FROM zy_fymx WHERE zt = N'退药';
CREATE VIEW Query_zy_cfq_CJ AS SELECT * FROM zy_fymx WHERE zt = N'冲减';
CREATE VIEW QueryBlfzxxZyFzxy AS SELECT r.zyh, r.xm, r.ks, r.ch, r.rysj AS rq,
  (SELECT COALESCE(SUM(je), 0) FROM zy_yjk y WHERE y.zyh = r.zyh) AS yjje, (SELECT COALESCE(SUM(je), 0) FROM zy_fymx f WHERE f.zyh = r.zyh) AS fyje,
  (SELECT COALESCE(SUM(je), 0) FROM zy_yjk y WHERE y.zyh = r.zyh) - (SELECT COALESCE(SUM(je), 0) FROM zy_fymx f WHERE f.zyh = r.zyh) AS ye
  FROM zy_rydj r WHERE r.cysj IS NULL;
CREATE VIEW query_zyzbmx AS SELECT r.zyh, r.xm, r.ks, r.rysj AS rq, COALESCE(r.fyze, 0) AS zzje,
  (SELECT COALESCE(SUM(je), 0) FROM zy_fymx f WHERE f.zyh = r.zyh) AS mxje FROM zy_rydj r;

-- 013 IxleRen: drug warehouse / pharmacy / drug store (药库管理). Plain columns the screens read and write.
CREATE TABLE yp_ypxxb (
  id int IDENTITY(1,1) PRIMARY KEY,
  ypbm nvarchar(20) NULL,   -- drug code
  ypmc nvarchar(100) NULL,  -- 药名
  gg nvarchar(50) NULL,     -- 规格
  xdw nvarchar(20) NULL,    -- 小单位
  ph nvarchar(30) NULL,     -- 批号
  cd nvarchar(100) NULL,    -- 产地
  lsj decimal(18,4) NULL,   -- 零售价
  hyj decimal(18,4) NULL,   -- 会员价
  pym nvarchar(50) NULL,    -- 拼音码
  lb nvarchar(20) NULL,     -- 类别: 西药 / 中草药 / 卫生材料 / 收费项目
  jx nvarchar(20) NULL,     -- 剂型
  dw nvarchar(20) NULL,     -- 包装单位
  hsl decimal(18,4) NULL,   -- 包装内小单位数
  jj decimal(18,4) NULL,    -- 进价
  pfj decimal(18,4) NULL,   -- 批发价
  sx decimal(18,4) NULL,    -- 库存上限
  xx decimal(18,4) NULL,    -- 库存下限
  ybbm nvarchar(30) NULL,   -- 医保编码 (医保对码)
  pzwh nvarchar(50) NULL,   -- 批准文号
  bz nvarchar(200) NULL,
  -- the drug under the names the first commit's insurance code reads (021 uploads the catalogue, 019 the outpatient details):
  -- in use, 农合 code, hospital code, name, form, spec, unit, price, maker, reimbursement class, pinyin and wubi codes,
  -- kind (西药 / 中成药 / 中草药), big unit, fee code
  YP_SY bit NULL, YP_YPBM nvarchar(30) NULL, YP_XMBM nvarchar(30) NULL, YP_MC nvarchar(100) NULL, YP_JX nvarchar(20) NULL, YP_GG nvarchar(50) NULL,
  YP_DWX nvarchar(20) NULL, YP_SJX decimal(18,4) NULL, YP_SCDW nvarchar(100) NULL, YP_BXLB nvarchar(10) NULL, YP_YM nvarchar(50) NULL,
  YP_WB nvarchar(50) NULL, YP_LX nvarchar(20) NULL, YP_DWZ nvarchar(20) NULL, YP_FYM nvarchar(20) NULL
);
CREATE TABLE yp_sfxm (id int IDENTITY(1,1) PRIMARY KEY, xmbm nvarchar(20) NULL, xmmc nvarchar(100) NULL, dj decimal(18,4) NULL);
CREATE TABLE yp_yplbb (id int IDENTITY(1,1) PRIMARY KEY, lbmc nvarchar(50) NULL, sjlb nvarchar(50) NULL, lbbm nvarchar(20) NULL, pym nvarchar(50) NULL, bz nvarchar(200) NULL);
-- partners: suppliers, customers, manufacturers
CREATE TABLE yp_ghs (id int IDENTITY(1,1) PRIMARY KEY, dwmc nvarchar(100) NULL, lxr nvarchar(50) NULL, dh nvarchar(30) NULL, dz nvarchar(200) NULL, dwbm nvarchar(20) NULL, pym nvarchar(50) NULL, cz nvarchar(30) NULL, yb nvarchar(10) NULL, yh nvarchar(100) NULL, zh nvarchar(50) NULL, sh nvarchar(50) NULL, bz nvarchar(200) NULL);
CREATE TABLE yp_kh (id int IDENTITY(1,1) PRIMARY KEY, dwmc nvarchar(100) NULL, lxr nvarchar(50) NULL, dh nvarchar(30) NULL, dz nvarchar(200) NULL, dwbm nvarchar(20) NULL, pym nvarchar(50) NULL, cz nvarchar(30) NULL, yb nvarchar(10) NULL, yh nvarchar(100) NULL, zh nvarchar(50) NULL, sh nvarchar(50) NULL, bz nvarchar(200) NULL);
CREATE TABLE yp_scs (id int IDENTITY(1,1) PRIMARY KEY, dwmc nvarchar(100) NULL, lxr nvarchar(50) NULL, dh nvarchar(30) NULL, dz nvarchar(200) NULL, dwbm nvarchar(20) NULL, pym nvarchar(50) NULL, cz nvarchar(30) NULL, yb nvarchar(10) NULL, yh nvarchar(100) NULL, zh nvarchar(50) NULL, sh nvarchar(50) NULL, bz nvarchar(200) NULL);
-- pharmacies (药房设置), drug information library (药品资讯资料)
CREATE TABLE di_YKYF (id int IDENTITY(1,1) PRIMARY KEY, yfbh nvarchar(20) NULL, yfmc nvarchar(50) NULL, fzr nvarchar(50) NULL, dh nvarchar(30) NULL, bz nvarchar(200) NULL);
CREATE TABLE yp_ypzxzz (id int IDENTITY(1,1) PRIMARY KEY, lb nvarchar(50) NULL, ypmc nvarchar(100) NULL, zycf nvarchar(200) NULL, gnzz nvarchar(500) NULL, yfyl nvarchar(200) NULL, blfy nvarchar(500) NULL, jj nvarchar(500) NULL, zysx nvarchar(500) NULL);
-- stock of the warehouse (yk) and the pharmacy (yf), one row per drug and batch
CREATE TABLE yk_kcxxb (id int IDENTITY(1,1) PRIMARY KEY, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, gg nvarchar(50) NULL, ph nvarchar(30) NULL, kcsl decimal(18,4) NULL, dw nvarchar(20) NULL, yxq datetime NULL, cd nvarchar(100) NULL, jj decimal(18,4) NULL, lsj decimal(18,4) NULL);
CREATE TABLE yf_kcxxb (id int IDENTITY(1,1) PRIMARY KEY, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, gg nvarchar(50) NULL, ph nvarchar(30) NULL, kcsl decimal(18,4) NULL, dw nvarchar(20) NULL, yxq datetime NULL, cd nvarchar(100) NULL, jj decimal(18,4) NULL, lsj decimal(18,4) NULL);
-- purchase orders (ly: k warehouse, f pharmacy); zt: 未入库 / 已入库
CREATE TABLE yp_cgmain (id int IDENTITY(1,1) PRIMARY KEY, cgdh nvarchar(20) NULL, ly nvarchar(20) NULL, rq datetime NULL, czy nvarchar(50) NULL, ghs nvarchar(100) NULL, je decimal(18,4) NULL, zt nvarchar(10) NULL, bz nvarchar(200) NULL);
CREATE TABLE yp_cgschedule (id int IDENTITY(1,1) PRIMARY KEY, cgdh nvarchar(20) NULL, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, gg nvarchar(50) NULL, sl decimal(18,4) NULL, dw nvarchar(20) NULL, cd nvarchar(100) NULL, jj decimal(18,4) NULL, je decimal(18,4) NULL);
-- receipts (入库), issues (出库), requisitions (请领): head and lines; zt of a head: 未审核 / 已审核 (the stock moved)
CREATE TABLE yk_rkmain (id int IDENTITY(1,1) PRIMARY KEY, rkdh nvarchar(20) NULL, rq datetime NULL, lx nvarchar(20) NULL, ghs nvarchar(100) NULL, fph nvarchar(30) NULL, cgdh nvarchar(20) NULL, je decimal(18,4) NULL, czy nvarchar(50) NULL, zt nvarchar(10) NULL, bz nvarchar(200) NULL);
CREATE TABLE yk_rkschedule (id int IDENTITY(1,1) PRIMARY KEY, rkdh nvarchar(20) NULL, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, gg nvarchar(50) NULL, dw nvarchar(20) NULL, ph nvarchar(30) NULL, yxq datetime NULL, cd nvarchar(100) NULL, sl decimal(18,4) NULL, jj decimal(18,4) NULL, lsj decimal(18,4) NULL, je decimal(18,4) NULL);
CREATE TABLE yk_ckmain (id int IDENTITY(1,1) PRIMARY KEY, ckdh nvarchar(20) NULL, rq datetime NULL, lx nvarchar(20) NULL, ks nvarchar(50) NULL, qldh nvarchar(20) NULL, je decimal(18,4) NULL, czy nvarchar(50) NULL, zt nvarchar(10) NULL, bz nvarchar(200) NULL);
CREATE TABLE yk_ckschedule (id int IDENTITY(1,1) PRIMARY KEY, ckdh nvarchar(20) NULL, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, gg nvarchar(50) NULL, dw nvarchar(20) NULL, ph nvarchar(30) NULL, yxq datetime NULL, cd nvarchar(100) NULL, sl decimal(18,4) NULL, jj decimal(18,4) NULL, lsj decimal(18,4) NULL, je decimal(18,4) NULL);
CREATE TABLE yk_qlmain (id int IDENTITY(1,1) PRIMARY KEY, qldh nvarchar(20) NULL, ks nvarchar(50) NULL, rq datetime NULL, czy nvarchar(50) NULL, zt nvarchar(10) NULL, ckdh nvarchar(20) NULL, bz nvarchar(200) NULL);
CREATE TABLE yk_qlschedule (id int IDENTITY(1,1) PRIMARY KEY, qldh nvarchar(20) NULL, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, sl decimal(18,4) NULL, gg nvarchar(50) NULL, dw nvarchar(20) NULL);
-- stocktake sheets: counted quantity against the book; confirming sets the stock and writes 盘盈/盘亏
CREATE TABLE yk_pdb (id int IDENTITY(1,1) PRIMARY KEY, pdh nvarchar(20) NULL, rq datetime NULL, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, gg nvarchar(50) NULL, dw nvarchar(20) NULL, ph nvarchar(30) NULL, kcsl decimal(18,4) NULL, pdsl decimal(18,4) NULL, jj decimal(18,4) NULL, czy nvarchar(50) NULL, zt nvarchar(10) NULL);
-- stock adjustments (lx: 报溢 / 盘盈 add, 报损 / 盘亏 take away) and price adjustments
CREATE TABLE yk_kctzb (id int IDENTITY(1,1) PRIMARY KEY, tzdh nvarchar(20) NULL, rq datetime NULL, lx nvarchar(10) NULL, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, gg nvarchar(50) NULL, dw nvarchar(20) NULL, ph nvarchar(30) NULL, sl decimal(18,4) NULL, jj decimal(18,4) NULL, je decimal(18,4) NULL, yy nvarchar(200) NULL, czy nvarchar(50) NULL);
CREATE TABLE yf_kctzb (id int IDENTITY(1,1) PRIMARY KEY, tzdh nvarchar(20) NULL, rq datetime NULL, lx nvarchar(10) NULL, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, gg nvarchar(50) NULL, dw nvarchar(20) NULL, ph nvarchar(30) NULL, sl decimal(18,4) NULL, jj decimal(18,4) NULL, je decimal(18,4) NULL, yy nvarchar(200) NULL, czy nvarchar(50) NULL);
CREATE TABLE yp_kctjb (id int IDENTITY(1,1) PRIMARY KEY, rq datetime NULL, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, gg nvarchar(50) NULL, jglx nvarchar(10) NULL, yjg decimal(18,4) NULL, xjg decimal(18,4) NULL, czy nvarchar(50) NULL);
CREATE TABLE YK_FYJL (id int IDENTITY(1,1) PRIMARY KEY, xm nvarchar(50) NULL, ypmc nvarchar(100) NULL, sl decimal(18,4) NULL, rq datetime NULL,
  cfh nvarchar(20) NULL, ypbm nvarchar(20) NULL, lx nvarchar(10) NULL, czy nvarchar(50) NULL); -- 发药记录 (lx 发药 / 退药: sl below 0)
CREATE TABLE yb_ypml (id int IDENTITY(1,1) PRIMARY KEY, ybbm nvarchar(30) NULL, ybmc nvarchar(100) NULL);
CREATE TABLE zy_brxxb (id int IDENTITY(1,1) PRIMARY KEY, zyh nvarchar(20) NULL, xm nvarchar(50) NULL, ch nvarchar(10) NULL);
-- disposable medical items (一次性用品) and their destruction records
CREATE TABLE gsp_ycxxjb (id int IDENTITY(1,1) PRIMARY KEY, mc nvarchar(100) NULL, gg nvarchar(50) NULL, sl decimal(18,4) NULL, dw nvarchar(20) NULL, cd nvarchar(100) NULL, ph nvarchar(30) NULL, yxq datetime NULL, zczh nvarchar(50) NULL, bz nvarchar(200) NULL);
CREATE TABLE gsp_ycxhb (id int IDENTITY(1,1) PRIMARY KEY, rq datetime NULL, mc nvarchar(100) NULL, gg nvarchar(50) NULL, dw nvarchar(20) NULL, sl decimal(18,4) NULL, xhfs nvarchar(50) NULL, xhdd nvarchar(100) NULL, jbr nvarchar(50) NULL, jdr nvarchar(50) NULL, bz nvarchar(200) NULL);
-- query tables of the query screens
-- front counter: priced lines, its own and those of the prescriptions saved at 012's workstations (zt 划价 → 收费 / 欠费 → 发药 → 退药) and the lines to dispense (zt 未发 → 已发 → 退药)
CREATE TABLE query_cf_cfmxbx (id int IDENTITY(1,1) PRIMARY KEY, cfh nvarchar(20) NULL, xm nvarchar(50) NULL, ypmc nvarchar(100) NULL, sl decimal(18,4) NULL, je decimal(18,4) NULL, ks nvarchar(50) NULL, zt nvarchar(10) NULL,
  ypbm nvarchar(20) NULL, gg nvarchar(50) NULL, dj decimal(18,4) NULL, ys nvarchar(50) NULL, czy nvarchar(50) NULL, rq datetime NULL DEFAULT (getdate()));
CREATE TABLE query_cfqxfy (id int IDENTITY(1,1) PRIMARY KEY, cfh nvarchar(20) NULL, xm nvarchar(50) NULL, ypmc nvarchar(100) NULL, sl decimal(18,4) NULL, zt nvarchar(10) NULL,
  ypbm nvarchar(20) NULL, dj decimal(18,4) NULL, tysl decimal(18,4) NULL DEFAULT 0, fyr nvarchar(50) NULL, rq datetime NULL DEFAULT (getdate()));
-- GSP quality records (nlx: 30 不合格入库, 40 不合格出库, 15 投诉; ksid: the operator's department)
CREATE TABLE gs_bhgschedule (
  id int IDENTITY(1,1) PRIMARY KEY, nlx int NULL, ksid nvarchar(50) NULL, sStandardCode nvarchar(30) NULL, gsp_spdm nvarchar(20) NULL, gsp_ypmc nvarchar(100) NULL,
  gsp_gg nvarchar(50) NULL, gsp_sczt nvarchar(100) NULL, gsp_dw nvarchar(20) NULL, gsp_scph nvarchar(30) NULL, gsp_yxq nvarchar(30) NULL, gsp_jymz nvarchar(50) NULL,
  gsp_pzwh nvarchar(50) NULL, gsp_bz nvarchar(200) NULL, sDutyMan nvarchar(50) NULL, sDutyDate datetime NULL);
CREATE TABLE gs_tsschedule (
  id int IDENTITY(1,1) PRIMARY KEY, sStandardCode nvarchar(30) NULL, gsp_spdm nvarchar(20) NULL, gsp_ypmc nvarchar(100) NULL, gsp_gg nvarchar(50) NULL,
  gsp_sczt nvarchar(100) NULL, gsp_dw nvarchar(20) NULL, gsp_scph nvarchar(30) NULL, gsp_yxq nvarchar(30) NULL, gsp_jymz nvarchar(50) NULL, gsp_pzwh nvarchar(50) NULL, gsp_bgrrq datetime NULL);
CREATE TABLE gs_yhtsjlb (
  id int IDENTITY(1,1) PRIMARY KEY, nlx int NULL, ksid nvarchar(50) NULL, dwmc nvarchar(100) NULL, ypmc nvarchar(100) NULL, cpph nvarchar(30) NULL, sqdx nvarchar(50) NULL,
  czytr nvarchar(50) NULL, tsgsdh nvarchar(30) NULL, dj nvarchar(20) NULL, tssj datetime NULL, tscp nvarchar(100) NULL, khsl nvarchar(20) NULL, slr nvarchar(50) NULL,
  jssj datetime NULL, jsr nvarchar(50) NULL, bz nvarchar(200) NULL, blzg nvarchar(200) NULL, zrch nvarchar(200) NULL);
CREATE TABLE gs_kfwsdjlb (
  id int IDENTITY(1,1) PRIMARY KEY, ksid nvarchar(50) NULL, time datetime NULL, person nvarchar(50) NULL, temperature nvarchar(10) NULL, humidity nvarchar(10) NULL,
  wtemperature nvarchar(10) NULL, whumidity nvarchar(10) NULL, person1 nvarchar(50) NULL);
-- staff, training and opinion files: columns in the order of their screens' fields
CREATE TABLE gs_yhrydab (id int IDENTITY(1,1) PRIMARY KEY, xm nvarchar(50) NULL, xb nvarchar(4) NULL, zw nvarchar(50) NULL, xl nvarchar(50) NULL, zc nvarchar(50) NULL, sfzh nvarchar(30) NULL, nl decimal(18,0) NULL, bz nvarchar(200) NULL);
CREATE TABLE gs_ywpxjlb (id int IDENTITY(1,1) PRIMARY KEY, pxnr nvarchar(200) NULL, pxr nvarchar(50) NULL, cjry nvarchar(200) NULL, pxdd nvarchar(100) NULL, zzbm nvarchar(50) NULL,
  xs decimal(18,1) NULL, rs decimal(18,0) NULL, khjg nvarchar(100) NULL, bz nvarchar(200) NULL, pxrq datetime NULL);
CREATE TABLE gs_gkyjdjb (id int IDENTITY(1,1) PRIMARY KEY, gkmc nvarchar(100) NULL, lxdh nvarchar(30) NULL, nl decimal(18,0) NULL, yjnr nvarchar(200) NULL, clyj nvarchar(200) NULL, clr nvarchar(50) NULL, rq datetime NULL);
GO
-- query views of the stock screens: receipt and issue lines with their heads; drugs with their warehouse stock;
-- every movement of the warehouse stock (入库, 出库, adjustments) by date for the ledgers
CREATE VIEW query_yprkb AS SELECT s.id, m.rkdh, m.rq, m.lx, m.ghs, m.zt, m.czy, s.ypbm, s.ypmc, s.gg, s.dw, s.ph, s.yxq, s.cd, s.sl, s.jj, s.lsj, s.je
  FROM yk_rkmain m JOIN yk_rkschedule s ON s.rkdh = m.rkdh;
GO
CREATE VIEW query_ypxl AS SELECT * FROM query_yprkb;
GO
CREATE VIEW query_ypckb AS SELECT s.id, m.ckdh, m.rq, m.lx, m.ks, m.zt, m.czy, s.ypbm, s.ypmc, s.gg, s.dw, s.ph, s.sl, s.jj, s.lsj, s.je
  FROM yk_ckmain m JOIN yk_ckschedule s ON s.ckdh = m.ckdh;
GO
CREATE VIEW query_ypxxb AS SELECT y.id, y.ypbm, y.ypmc, y.gg, y.dw, y.lb, y.cd, y.jj, y.lsj, y.sx, y.xx,
  (SELECT isnull(sum(k.kcsl), 0) FROM yk_kcxxb k WHERE k.ypbm = y.ypbm) AS kcsl,
  (SELECT min(k.yxq) FROM yk_kcxxb k WHERE k.ypbm = y.ypbm AND k.kcsl > 0) AS yxq
  FROM yp_ypxxb y;
GO
CREATE VIEW query_rcfzcx AS
  SELECT m.rq, N'入库' AS lx, m.rkdh AS djh, m.ghs AS dwmc, s.ypbm, s.ypmc, s.gg, s.dw, s.ph, s.sl AS rksl, 0 AS cksl, s.jj, s.je
    FROM yk_rkmain m JOIN yk_rkschedule s ON s.rkdh = m.rkdh WHERE m.zt = N'已审核'
  UNION ALL
  SELECT m.rq, N'出库', m.ckdh, m.ks, s.ypbm, s.ypmc, s.gg, s.dw, s.ph, 0, s.sl, s.jj, s.je
    FROM yk_ckmain m JOIN yk_ckschedule s ON s.ckdh = m.ckdh WHERE m.zt = N'已审核'
  UNION ALL
  SELECT t.rq, t.lx, t.tzdh, N'', t.ypbm, t.ypmc, t.gg, t.dw, t.ph, CASE WHEN t.lx IN (N'报溢', N'盘盈') THEN t.sl ELSE 0 END,
    CASE WHEN t.lx IN (N'报损', N'盘亏') THEN t.sl ELSE 0 END, t.jj, t.je FROM yk_kctzb t;
GO

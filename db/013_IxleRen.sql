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
  hyj decimal(18,4) NULL    -- 会员价
);
CREATE TABLE yp_sfxm (id int IDENTITY(1,1) PRIMARY KEY, xmbm nvarchar(20) NULL, xmmc nvarchar(100) NULL, dj decimal(18,4) NULL);
CREATE TABLE yp_yplbb (id int IDENTITY(1,1) PRIMARY KEY, lbmc nvarchar(50) NULL, sjlb nvarchar(50) NULL);
CREATE TABLE yp_ghs (id int IDENTITY(1,1) PRIMARY KEY, dwmc nvarchar(100) NULL, lxr nvarchar(50) NULL, dh nvarchar(30) NULL, dz nvarchar(200) NULL);
CREATE TABLE yp_kh (id int IDENTITY(1,1) PRIMARY KEY, dwmc nvarchar(100) NULL, lxr nvarchar(50) NULL, dh nvarchar(30) NULL, dz nvarchar(200) NULL);
CREATE TABLE yp_scs (id int IDENTITY(1,1) PRIMARY KEY, dwmc nvarchar(100) NULL, lxr nvarchar(50) NULL, dh nvarchar(30) NULL, dz nvarchar(200) NULL);
CREATE TABLE yp_cgmain (id int IDENTITY(1,1) PRIMARY KEY, cgdh nvarchar(20) NULL, ly nvarchar(20) NULL, rq datetime NULL, czy nvarchar(50) NULL);
CREATE TABLE yp_cgschedule (id int IDENTITY(1,1) PRIMARY KEY, cgdh nvarchar(20) NULL, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, gg nvarchar(50) NULL, sl decimal(18,4) NULL);
CREATE TABLE yk_kcxxb (id int IDENTITY(1,1) PRIMARY KEY, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, gg nvarchar(50) NULL, ph nvarchar(30) NULL, kcsl decimal(18,4) NULL);
CREATE TABLE yf_kcxxb (id int IDENTITY(1,1) PRIMARY KEY, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, gg nvarchar(50) NULL, ph nvarchar(30) NULL, kcsl decimal(18,4) NULL);
CREATE TABLE yk_qlmain (id int IDENTITY(1,1) PRIMARY KEY, qldh nvarchar(20) NULL, ks nvarchar(50) NULL, rq datetime NULL);
CREATE TABLE yk_qlschedule (id int IDENTITY(1,1) PRIMARY KEY, qldh nvarchar(20) NULL, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, sl decimal(18,4) NULL);
CREATE TABLE yf_thmain (id int IDENTITY(1,1) PRIMARY KEY, thdh nvarchar(20) NULL, rq datetime NULL, czy nvarchar(50) NULL);
CREATE TABLE yf_thschedule (id int IDENTITY(1,1) PRIMARY KEY, thdh nvarchar(20) NULL, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, sl decimal(18,4) NULL);
CREATE TABLE YK_FYJL (id int IDENTITY(1,1) PRIMARY KEY, xm nvarchar(50) NULL, ypmc nvarchar(100) NULL, sl decimal(18,4) NULL, rq datetime NULL,
  cfh nvarchar(20) NULL, ypbm nvarchar(20) NULL, lx nvarchar(10) NULL, czy nvarchar(50) NULL); -- 发药记录 (lx 发药 / 退药: sl below 0)
CREATE TABLE yb_ypml (id int IDENTITY(1,1) PRIMARY KEY, ybbm nvarchar(30) NULL, ybmc nvarchar(100) NULL);
CREATE TABLE zy_brxxb (id int IDENTITY(1,1) PRIMARY KEY, zyh nvarchar(20) NULL, xm nvarchar(50) NULL, ch nvarchar(10) NULL);
CREATE TABLE gsp_ycxxjb (id int IDENTITY(1,1) PRIMARY KEY, mc nvarchar(100) NULL, gg nvarchar(50) NULL, sl decimal(18,4) NULL);
-- query tables of the query screens
-- front counter: priced lines (zt 划价 → 收费 / 欠费 → 发药 → 退药) and the lines to dispense (zt 未发 → 已发 → 退药)
CREATE TABLE query_cf_cfmxbx (id int IDENTITY(1,1) PRIMARY KEY, cfh nvarchar(20) NULL, xm nvarchar(50) NULL, ypmc nvarchar(100) NULL, sl decimal(18,4) NULL, je decimal(18,4) NULL, ks nvarchar(50) NULL, zt nvarchar(10) NULL,
  ypbm nvarchar(20) NULL, gg nvarchar(50) NULL, dj decimal(18,4) NULL, ys nvarchar(50) NULL, czy nvarchar(50) NULL, rq datetime NULL DEFAULT (getdate()));
CREATE TABLE query_cfqxfy (id int IDENTITY(1,1) PRIMARY KEY, cfh nvarchar(20) NULL, xm nvarchar(50) NULL, ypmc nvarchar(100) NULL, sl decimal(18,4) NULL, zt nvarchar(10) NULL,
  ypbm nvarchar(20) NULL, dj decimal(18,4) NULL, tysl decimal(18,4) NULL DEFAULT 0, fyr nvarchar(50) NULL, rq datetime NULL DEFAULT (getdate()));
CREATE TABLE query_ypckb (id int IDENTITY(1,1) PRIMARY KEY, ckdh nvarchar(20) NULL, ypmc nvarchar(100) NULL, sl decimal(18,4) NULL);
CREATE TABLE query_yprkb (id int IDENTITY(1,1) PRIMARY KEY, rkdh nvarchar(20) NULL, ypmc nvarchar(100) NULL, sl decimal(18,4) NULL);
CREATE TABLE query_ypxxb (id int IDENTITY(1,1) PRIMARY KEY, ypmc nvarchar(100) NULL, gg nvarchar(50) NULL, yxq datetime NULL, kcsl decimal(18,4) NULL, sx decimal(18,4) NULL, xx decimal(18,4) NULL);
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

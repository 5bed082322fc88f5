-- 006 ZnWzGl: materials catalogue, stock documents (header *ZB + lines *MX) and the adjustment list QUERY_WZ_KCTZ.
-- kcsl (stock) moves with the lines: receipts and returns add, issues take away, 报溢/盘盈 add, 报损/盘亏 take away.
CREATE TABLE WZ_XX (
  id int IDENTITY(1,1) PRIMARY KEY,
  bm varchar(20) NOT NULL,        -- 编码
  mc nvarchar(100) NOT NULL,      -- 名称
  gg nvarchar(50) NULL,           -- 规格
  dw nvarchar(10) NULL,           -- 单位
  pym varchar(50) NULL,           -- 拼音码
  cd nvarchar(50) NULL,           -- 产地
  lb nvarchar(30) NULL,           -- 类别
  ck nvarchar(30) NULL,           -- 仓库
  cj nvarchar(50) NULL,           -- 生产厂家
  gys nvarchar(50) NULL,          -- 供应商
  gz nvarchar(2) NULL,            -- 工装 是/否
  zt nvarchar(4) NULL,            -- 在用/停用
  dj decimal(18,4) NULL,          -- 单价
  kcsx decimal(18,2) NULL,        -- 库存上限
  kcxx decimal(18,2) NULL,        -- 库存下限
  kcsl decimal(18,2) NOT NULL DEFAULT 0,  -- 库存数量
  bz nvarchar(200) NULL
);
CREATE TABLE WZ_RKZB (id int IDENTITY(1,1) PRIMARY KEY, djh varchar(20), rq datetime, lx nvarchar(10), ck nvarchar(30), ks nvarchar(50), jsr nvarchar(20), je decimal(18,2), czy nvarchar(20), bz nvarchar(200));
CREATE TABLE WZ_CKZB (id int IDENTITY(1,1) PRIMARY KEY, djh varchar(20), rq datetime, lx nvarchar(10), ck nvarchar(30), ks nvarchar(50), jsr nvarchar(20), je decimal(18,2), czy nvarchar(20), bz nvarchar(200));
CREATE TABLE WZ_TKZB (id int IDENTITY(1,1) PRIMARY KEY, djh varchar(20), rq datetime, lx nvarchar(10), ck nvarchar(30), ks nvarchar(50), jsr nvarchar(20), je decimal(18,2), czy nvarchar(20), bz nvarchar(200));
CREATE TABLE WZ_KCTZ (id int IDENTITY(1,1) PRIMARY KEY, djh varchar(20), rq datetime, lx nvarchar(10), ck nvarchar(30), ks nvarchar(50), jsr nvarchar(20), je decimal(18,2), czy nvarchar(20), bz nvarchar(200));
CREATE TABLE WZ_RKMX (id int IDENTITY(1,1) PRIMARY KEY, zbid int, wzid int, bm varchar(20), mc nvarchar(100), gg nvarchar(50), dw nvarchar(10), sl decimal(18,2), dj decimal(18,4), je decimal(18,2));
CREATE TABLE WZ_GZRKMX (id int IDENTITY(1,1) PRIMARY KEY, zbid int, wzid int, bm varchar(20), mc nvarchar(100), gg nvarchar(50), dw nvarchar(10), sl decimal(18,2), dj decimal(18,4), je decimal(18,2));
CREATE TABLE WZ_CKMX (id int IDENTITY(1,1) PRIMARY KEY, zbid int, wzid int, bm varchar(20), mc nvarchar(100), gg nvarchar(50), dw nvarchar(10), sl decimal(18,2), dj decimal(18,4), je decimal(18,2));
CREATE TABLE WZ_TKMX (id int IDENTITY(1,1) PRIMARY KEY, zbid int, wzid int, bm varchar(20), mc nvarchar(100), gg nvarchar(50), dw nvarchar(10), sl decimal(18,2), dj decimal(18,4), je decimal(18,2));
CREATE TABLE WZ_KCTZMX (id int IDENTITY(1,1) PRIMARY KEY, zbid int, wzid int, bm varchar(20), mc nvarchar(100), gg nvarchar(50), dw nvarchar(10), sl decimal(18,2), dj decimal(18,4), je decimal(18,2));
GO
CREATE VIEW QUERY_WZ_KCTZ AS SELECT * FROM WZ_KCTZ;
GO

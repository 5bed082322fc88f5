-- 013 IxleRen, front counter and GSP records (runs after 013_IxleRen.sql).
-- 收费记录: one row a payment (ssje the cash, ybjz what the insurance settled; refunds below 0); rjh is set by the daily settlement that took it in.
CREATE TABLE qt_sfjl (id int IDENTITY(1,1) PRIMARY KEY, cfh nvarchar(20) NULL, xm nvarchar(50) NULL, ysje decimal(18,2) NULL, ssje decimal(18,2) NULL, ybjz decimal(18,2) NULL,
  qfje decimal(18,2) NULL, fkfs nvarchar(20) NULL, sfy nvarchar(50) NULL, rq datetime NULL, rjh nvarchar(20) NULL);
-- 日结: one row a cashier's day
CREATE TABLE qt_rjb (id int IDENTITY(1,1) PRIMARY KEY, rjh nvarchar(20) NULL, rq datetime NULL, sfy nvarchar(50) NULL, bs int NULL, ysje decimal(18,2) NULL,
  ssje decimal(18,2) NULL, qfje decimal(18,2) NULL, tfje decimal(18,2) NULL, czy nvarchar(50) NULL, czsj datetime NULL);
-- 套餐 and its items
CREATE TABLE zy_Tcmain (id int IDENTITY(1,1) PRIMARY KEY, tcbm nvarchar(20) NULL, tcmc nvarchar(100) NULL, lb nvarchar(20) NULL, je decimal(18,2) NULL);
CREATE TABLE zy_Tcschedule (id int IDENTITY(1,1) PRIMARY KEY, tcbm nvarchar(20) NULL, ypbm nvarchar(20) NULL, ypmc nvarchar(100) NULL, gg nvarchar(50) NULL,
  dj decimal(18,4) NULL, sl decimal(18,4) NULL, je decimal(18,2) NULL);
-- antibiotic use: one row a visit (kjje: its antibiotics' amount, ypje: all its drugs', ddds: defined daily doses, ts: days in hospital)
CREATE TABLE query_kjywsyzy (id int IDENTITY(1,1) PRIMARY KEY, rq datetime NULL, lx nvarchar(4) NULL, ks nvarchar(50) NULL, xm nvarchar(50) NULL,
  kjfj nvarchar(10) NULL, ypje decimal(18,2) NULL, kjje decimal(18,2) NULL, ddds decimal(18,2) NULL, ts int NULL);
-- antibiotic use: one row a drug line (kjfj: 非限制 / 限制 / 特殊)
CREATE TABLE query_kjywsyfs (id int IDENTITY(1,1) PRIMARY KEY, rq datetime NULL, lx nvarchar(4) NULL, ks nvarchar(50) NULL, xm nvarchar(50) NULL,
  ypmc nvarchar(100) NULL, gg nvarchar(50) NULL, kjfj nvarchar(10) NULL, sl decimal(18,4) NULL, je decimal(18,2) NULL, ddds decimal(18,2) NULL);
-- GSP document tree and the drug administration law (sjbh: the parent's bh)
CREATE TABLE GS_GLWD (id int IDENTITY(1,1) PRIMARY KEY, bh nvarchar(20) NULL, mc nvarchar(100) NULL, sjbh nvarchar(20) NULL, nr nvarchar(4000) NULL, czy nvarchar(50) NULL, rq datetime NULL);
INSERT INTO GS_GLWD (bh, mc, sjbh) VALUES ('0', N'质量管理体系文件', ''), ('01', N'质量管理制度', '0'), ('02', N'部门及岗位职责', '0'), ('03', N'操作规程', '0'),
  ('04', N'档案', '0'), ('05', N'报告', '0'), ('06', N'记录和凭证', '0');
CREATE TABLE GS_YPGLF (id int IDENTITY(1,1) PRIMARY KEY, bh nvarchar(20) NULL, mc nvarchar(100) NULL, sjbh nvarchar(20) NULL, nr nvarchar(4000) NULL);
INSERT INTO GS_YPGLF (bh, mc, sjbh) VALUES ('0', N'中华人民共和国药品管理法', ''), ('01', N'第一章 总则', '0'), ('02', N'第二章 药品研制和注册', '0'),
  ('03', N'第三章 药品上市许可持有人', '0'), ('04', N'第四章 药品生产', '0'), ('05', N'第五章 药品经营', '0'), ('06', N'第六章 医疗机构药事管理', '0'),
  ('07', N'第七章 药品上市后管理', '0'), ('08', N'第八章 药品价格和广告', '0'), ('09', N'第九章 药品储备和供应', '0'), ('10', N'第十章 监督管理', '0'),
  ('11', N'第十一章 法律责任', '0'), ('12', N'第十二章 附则', '0');

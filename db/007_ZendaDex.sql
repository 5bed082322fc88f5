-- 007 ZendaDex: saved queries of the network statistics screen.
CREATE TABLE sys_query (
  id int IDENTITY(1,1) PRIMARY KEY,
  querylx nvarchar(50) NOT NULL,
  querymc nvarchar(100) NULL,
  querysql text NULL
);
-- The network statistics' queries (FrmSqQuery, 健康档案 > 综合查询): the first column is what is counted; the column
-- 建档日期 is what 按日期计 counts by, 区域 and 类型 what the screen's lists choose.
INSERT INTO sys_query (querylx, querymc, querysql) VALUES (N'居民基本信息网络统计', N'按性别',
  N'select sq_sb as 性别, sq_xm as 姓名, sq_sfdm as 健康代码, sq_jdrq as 建档日期, sq_zz as 区域, sq_hjlx as 类型 from sq_jtgrb');
INSERT INTO sys_query (querylx, querymc, querysql) VALUES (N'居民基本信息网络统计', N'按年龄段',
  N'select case when nl < 7 then N''0-6岁'' when nl < 18 then N''7-17岁'' when nl < 60 then N''18-59岁'' else N''60岁以上'' end as 年龄段, sq_xm as 姓名, sq_sfdm as 健康代码, sq_jdrq as 建档日期, sq_zz as 区域, sq_hjlx as 类型 from (select *, datediff(year, sq_csrq, getdate()) - case when dateadd(year, datediff(year, sq_csrq, getdate()), sq_csrq) > getdate() then 1 else 0 end as nl from sq_jtgrb) t');
INSERT INTO sys_query (querylx, querymc, querysql) VALUES (N'居民基本信息网络统计', N'按住址',
  N'select sq_zz as 区域, sq_xm as 姓名, sq_sfdm as 健康代码, sq_jdrq as 建档日期, sq_hjlx as 类型 from sq_jtgrb');

-- Community health records: one table per DAL class (SqJtgrb -> sq_jtgrb), the model fields as columns.
CREATE TABLE jm_dwip (  -- UserLocationRecord
  id int IDENTITY(1,1) PRIMARY KEY, userip nvarchar(500), userdz nvarchar(500), userdm nvarchar(500));
CREATE TABLE jm_userb (  -- JmUserb
  id int IDENTITY(1,1) PRIMARY KEY, yhbh nvarchar(500), yhxm nvarchar(500), yhmm nvarchar(500), qh nvarchar(500),
  userip nvarchar(500), dz nvarchar(500), zrs int);
CREATE TABLE sq_crbbgk (  -- DeathRegistrationReport
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), kpbh nvarchar(500),
  bklb nvarchar(500), fzxm nvarchar(500), jzxm nvarchar(500), sfzh nvarchar(500), xb nvarchar(500),
  csrq nvarchar(500), gzdw nvarchar(500), lxdh1 nvarchar(500), brsy nvarchar(500), xzz nvarchar(500),
  fzzy nvarchar(500), blfl1 nvarchar(500), blfl2 nvarchar(500), fbrq nvarchar(500), zdrq nvarchar(500),
  swrq nvarchar(500), jlcrb nvarchar(500), ylcrb nvarchar(500), blcrb nvarchar(500), qtcrb nvarchar(500),
  dzbm nvarchar(500), tkyy nvarchar(500), bgdw nvarchar(500), lxdh2 nvarchar(500), bgr nvarchar(500),
  tkrq nvarchar(500), bz nvarchar(500));
CREATE TABLE sq_fnchfs (  -- HealthExamForm
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), sfrq nvarchar(500),
  tw nvarchar(500), jkqk nvarchar(500), xlzk nvarchar(500), xy nvarchar(500), rf nvarchar(500), el nvarchar(500),
  zg nvarchar(500), sk nvarchar(500), qt nvarchar(500), fl nvarchar(500), zd nvarchar(500), cl nvarchar(500),
  zz nvarchar(500), xcsfrq nvarchar(500), sfys nvarchar(500));
CREATE TABLE sq_fncqsf1 (  -- PregnancyCheckupForm1
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), sfrq nvarchar(500),
  rz nvarchar(500), zfxx nvarchar(500), rc nvarchar(500), cc nvarchar(500), mcyj nvarchar(500), ycq nvarchar(500),
  jws nvarchar(500), jts nvarchar(500), sss nvarchar(500), rcs nvarchar(500), ybzk nvarchar(500), tz nvarchar(500),
  fkjc nvarchar(500), hzjc nvarchar(500), ztpj nvarchar(500), zz nvarchar(500), ccsfrq nvarchar(500),
  sfys nvarchar(500));
CREATE TABLE sq_fncqsf2 (  -- PregnancyCheckupForm2
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), sfrq nvarchar(500),
  rz nvarchar(500), zs nvarchar(500), tz nvarchar(500), ckjc nvarchar(500), ct nvarchar(500), fl nvarchar(500),
  zd nvarchar(500), zz nvarchar(500), xcsfrq nvarchar(500), sfys nvarchar(500));
CREATE TABLE sq_fncsyxzm (  -- BirthRegistrationForm
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500),
  cszbh nvarchar(500), xsrxm nvarchar(500), xb nvarchar(500), csrq nvarchar(500), csd nvarchar(500), rq nvarchar(500),
  jkzk nvarchar(500), tz nvarchar(500), sc nvarchar(500), mqxt nvarchar(500), mqsfz nvarchar(500), mqnl nvarchar(500),
  mqgj nvarchar(500), mqmc nvarchar(500), fqxt nvarchar(500), fqsfz nvarchar(500), fqnl nvarchar(500),
  fqgj nvarchar(500), fqmc nvarchar(500), csdd nvarchar(500), jsjg nvarchar(500), qzjg nvarchar(500),
  jtzz nvarchar(500), djrq nvarchar(500), jsy nvarchar(500), ts nvarchar(500));
CREATE TABLE sq_fnfcfz (  -- MaternalRiskAssessment
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), qcq nvarchar(500),
  wfq nvarchar(500), rcq nvarchar(500), jjq nvarchar(500), fnbj nvarchar(500), gnq nvarchar(500), dcz nvarchar(500),
  dcrq nvarchar(500));
CREATE TABLE sq_fnfmjl (  -- InventionRecord
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), fmrq nvarchar(500),
  jcdw nvarchar(500), zyrq nvarchar(500), cyrq nvarchar(500), fmfs nvarchar(500), cxl nvarchar(500),
  hyql nvarchar(500), yhqk nvarchar(500), tp nvarchar(500), ckbfz nvarchar(500), jwyy nvarchar(500),
  xsrxb nvarchar(500), rz nvarchar(500), tz nvarchar(500), sc nvarchar(500), st nvarchar(500), td nvarchar(500),
  jx nvarchar(500), qt nvarchar(500), wcr nvarchar(500), chxydd nvarchar(500), jsy nvarchar(500), djr nvarchar(500),
  djrq nvarchar(500));
CREATE TABLE sq_fnjbxx (  -- BasicInformation
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), fnbm nvarchar(500),
  ccnl nvarchar(500), yjzq nvarchar(500), cxsj nvarchar(500), yjl nvarchar(500), cnl nvarchar(500), rc nvarchar(500),
  cc nvarchar(500), zyc nvarchar(500), nc nvarchar(500), zc nvarchar(500), zrlc nvarchar(500), yl nvarchar(500),
  rl nvarchar(500), yc nvarchar(500), jjnl nvarchar(500), bz nvarchar(500), sq_xm nvarchar(500), sq_pym nvarchar(500),
  sq_wbm nvarchar(500), sq_csrq nvarchar(500), sq_sb nvarchar(500), jdrs nvarchar(500), jdrq nvarchar(500));
CREATE TABLE sq_fnpcpz (  -- EvaluationRecord
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500),
  zsxbs nvarchar(500), wygjqk nvarchar(500), zgrxqk nvarchar(500), hzjc nvarchar(500), sfjg nvarchar(500),
  qrys nvarchar(500), jcrq nvarchar(500));
CREATE TABLE sq_jkcf (  -- PrescriptionRecord
  id int IDENTITY(1,1) PRIMARY KEY, upid nvarchar(500), gxrq nvarchar(500), sq_sfdm nvarchar(500),
  sq_xm nvarchar(500), sq_pym nvarchar(500), sq_wbm nvarchar(500), sq_csrq nvarchar(500), sq_sb nvarchar(500),
  cfmc nvarchar(500), cfsj nvarchar(500), cfys nvarchar(500), cflr nvarchar(500));
CREATE TABLE sq_jkjy (  -- HealthActivity
  id int IDENTITY(1,1) PRIMARY KEY, upid nvarchar(500), gxrq nvarchar(500), hdsj nvarchar(500), hddd nvarchar(500),
  hdxs nvarchar(500), zbdw nvarchar(500), hddx nvarchar(500), hzhb nvarchar(500), cyrs nvarchar(500),
  xcp nvarchar(500), hdzt nvarchar(500), xjr nvarchar(500), hdxj nvarchar(500), hdpj nvarchar(500),
  cdcl nvarchar(500), hzr nvarchar(500), tbsj nvarchar(500), sq_sfdm nvarchar(500));
CREATE TABLE sq_jkzd (  -- DiagnosisRecord
  id int IDENTITY(1,1) PRIMARY KEY, cfmc nvarchar(500), cflr nvarchar(500), sq_sfdm nvarchar(500), upid nvarchar(500),
  gxrq nvarchar(500));
CREATE TABLE sq_jsjbnjb (  -- DiseaseReport
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  sfrq nvarchar(500), jfrxm nvarchar(500), jfrgx nvarchar(500), jfrdz nvarchar(500), jfrdh nvarchar(500),
  xqlxr nvarchar(500), xqdh nvarchar(500), jcs nvarchar(500), cchbsj nvarchar(500), jwzdqk nvarchar(500),
  jwzlqk nvarchar(500), zlxg nvarchar(500), jwbz nvarchar(500), fbyx nvarchar(500), wxxwpg nvarchar(500),
  shll nvarchar(500), mqzz nvarchar(500), zzl nvarchar(500), shgnqk nvarchar(500), kfcs nvarchar(500),
  ztpg nvarchar(500), jhkfyj nvarchar(500), xcnjsj nvarchar(500), pgys nvarchar(500));
CREATE TABLE sq_jtdab (  -- FamilyArchive
  id int IDENTITY(1,1) PRIMARY KEY, upid nvarchar(500), gxrq nvarchar(500), sq_jtbh nvarchar(500),
  sq_hzxm nvarchar(500), sq_jtzz nvarchar(500), sq_lxdh nvarchar(500), sq_yzbm nvarchar(500), sq_jtrs nvarchar(500),
  sq_jzhj nvarchar(500), sq_wsss nvarchar(500), sq_ybkh nvarchar(500), sq_ylzh nvarchar(500), sq_kym1 nvarchar(500),
  sq_kym2 nvarchar(500), sq_jtzywt nvarchar(500), sq_jtlx nvarchar(500), sq_jtshzq nvarchar(500),
  sq_jtpf nvarchar(500), sq_zrr nvarchar(500), sq_jdr nvarchar(500), sq_jdrq nvarchar(500), isdel nvarchar(500),
  sq_sfdm nvarchar(500));
CREATE TABLE sq_jtgrb (  -- PersonalArchive
  id int IDENTITY(1,1) PRIMARY KEY, upid nvarchar(500), gxrq nvarchar(500), sq_sfdm nvarchar(500),
  sq_jtbh nvarchar(500), sq_dakh nvarchar(500), sq_mm nvarchar(500), sq_xm nvarchar(500), sq_pym nvarchar(500),
  sq_wbm nvarchar(500), sq_zz nvarchar(500), sq_hjdz nvarchar(500), sq_lxdh nvarchar(500), sq_kym1 nvarchar(500),
  sq_kym2 nvarchar(500), sq_jddw nvarchar(500), sq_jdr nvarchar(500), sq_zrr nvarchar(500), sq_jdrq nvarchar(500),
  sq_yhzgx nvarchar(500), sq_zp nvarchar(500), sq_sb nvarchar(500), sq_csrq nvarchar(500), sq_sfzh nvarchar(500),
  sq_dw nvarchar(500), sq_lxrxm nvarchar(500), sq_lxrdh nvarchar(500), sq_hjlx nvarchar(500), sq_mz nvarchar(500),
  sq_xx nvarchar(500), sq_rhyx nvarchar(500), sq_whcd nvarchar(500), sq_zy nvarchar(500), sq_hyzk nvarchar(500),
  sq_fflx nvarchar(500), sq_ywgms nvarchar(500), sq_jws nvarchar(500), sq_jcs nvarchar(500), sq_grjkxg nvarchar(500),
  sq_bz nvarchar(500), sq_sg decimal(18,2), sq_tz decimal(18,2), sq_ybkh nvarchar(500), sq_ylzh nvarchar(500),
  sq_zs decimal(18,2), sq_xw decimal(18,2), sq_yw decimal(18,2), sq_tw decimal(18,2), cf_bah nvarchar(500),
  sq_mxb nvarchar(500), isdel nvarchar(500), sq_lry nvarchar(500));
CREATE TABLE sq_jtgrbtjb (  -- PhysicalExamRecord
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), tjlx nvarchar(500),
  tjrq nvarchar(500), zrys nvarchar(500), zz nvarchar(500), ybzk nvarchar(500), shfs nvarchar(500),
  zqgn nvarchar(500), ct nvarchar(500), hzjc nvarchar(500), zytzbs nvarchar(500), xcwt nvarchar(500),
  zys nvarchar(500), jtbcs nvarchar(500), zyyy nvarchar(500), fmy nvarchar(500), jkpj nvarchar(500),
  jkzd nvarchar(500), lry nvarchar(500));
CREATE TABLE sq_jtgrcszb (  -- PersonalMedicalHistory
  id int IDENTITY(1,1) PRIMARY KEY, upid nvarchar(500), gxrq nvarchar(500), sq_sfdm nvarchar(500),
  sq_zsc nvarchar(500), sq_xbsc nvarchar(500), sq_tzc nvarchar(500), sq_wdc nvarchar(500), sq_mbc nvarchar(500),
  sq_hxc nvarchar(500), sq_xyc nvarchar(500), sq_zdc nvarchar(500), sq_zgc nvarchar(500), sq_clqkc nvarchar(500),
  sq_djrqc nvarchar(500), szys nvarchar(500));
CREATE TABLE sq_jtgrdyyb (  -- MedicationRecord
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), yyrq nvarchar(500),
  tyrq nvarchar(500), ywmc nvarchar(500), yl nvarchar(500), yh nvarchar(500), fyycx nvarchar(500), bz nvarchar(500));
CREATE TABLE sq_jtgrfzzb (  -- HospitalRecord
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), zzrq nvarchar(500),
  zcdw nvarchar(500), zzdw nvarchar(500), zzks nvarchar(500), zcdh nvarchar(500), cbyx nvarchar(500),
  zcyy nvarchar(500), zyjws nvarchar(500), zljg nvarchar(500), zczzys nvarchar(500), zcjzys nvarchar(500),
  zybah nvarchar(500), zdjg nvarchar(500), zhrq nvarchar(500), jcjg nvarchar(500), zlfa nvarchar(500),
  zhzzys nvarchar(500), zhjzys nvarchar(500), zrdh nvarchar(500));
CREATE TABLE sq_jtgrghzb (  -- HealthCheckRecord
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500),
  sq_yyg nvarchar(500), sq_dwysg nvarchar(500), sq_zdg nvarchar(500), sq_rqg nvarchar(500), zrys nvarchar(500));
CREATE TABLE sq_jtgrgjzb (  -- FamilyMemberFollowUp
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), zgzl nvarchar(500),
  kgzl nvarchar(500), pg nvarchar(500), czjh nvarchar(500), zrys nvarchar(500), jzrq nvarchar(500));
CREATE TABLE sq_jtgrhbcb (  -- FamilyMemberAdmissionRecord
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), ryrq nvarchar(500),
  cyrq nvarchar(500), yy nvarchar(500), yljgmc nvarchar(500), zybah nvarchar(500), bz nvarchar(500));
CREATE TABLE sq_jtgrjzyb (  -- FamilyMemberDischargeRecord
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), ryrq nvarchar(500),
  cyrq nvarchar(500), yy nvarchar(500), yljgmc nvarchar(500), zybah nvarchar(500), bz nvarchar(500));
CREATE TABLE sq_jtgrkmyjzb (  -- ResidentProfile
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), rtxm nvarchar(500),
  jhrxm nvarchar(500), yqtgx nvarchar(500), lxdh nvarchar(500), qrsj nvarchar(500), qcsj nvarchar(500),
  qcyy nvarchar(500), ymhys nvarchar(500), jzjj nvarchar(500), crs nvarchar(500), jkrq nvarchar(500),
  jkr nvarchar(500), ymxx nvarchar(500), sq_pym nvarchar(500), sq_wbm nvarchar(500), sq_sb nvarchar(500),
  sq_csrq nvarchar(500), sq_dakh nvarchar(500), jtdz nvarchar(500), fjdz nvarchar(500));
CREATE TABLE sq_jtgrkmymxb (  -- VaccinationDetail
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), ymqc nvarchar(500),
  ymlx nvarchar(500), yzrq nvarchar(500), jzrq nvarchar(500), jzbw nvarchar(500), ymph nvarchar(500),
  yxrq nvarchar(500), scqy nvarchar(500), jzys nvarchar(500), bz nvarchar(500), jiage decimal(18,2),
  qtfy decimal(18,2), isjz bit, fyhj decimal(18,2), xh int);
CREATE TABLE sq_jtgrkmyymb (  -- VaccineCatalogItem
  id int IDENTITY(1,1) PRIMARY KEY, xh int, ymqc nvarchar(500), ymjc nvarchar(500), ymlx nvarchar(500), sui int,
  ye int, tian int, readme nvarchar(500), jiage decimal(18,2), qtfy decimal(18,2), gg nvarchar(500), dw nvarchar(500),
  jzbw nvarchar(500), ymph nvarchar(500), yxrq nvarchar(500), scqy nvarchar(500), jzys nvarchar(500),
  bz nvarchar(500), sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500));
CREATE TABLE sq_jtgrlzywtb (  -- ComplaintReport
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500),
  sq_wtlxl nvarchar(500), sq_wymcl nvarchar(500), sq_bml nvarchar(500), sq_fsrql nvarchar(500),
  sq_jlrql nvarchar(500), sq_jjrql nvarchar(500), sq_clqkl nvarchar(500), sq_cljgl nvarchar(500));
CREATE TABLE sq_mbglmain (  -- SqMbglmain
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  dcr nvarchar(500), dcrq nvarchar(500));
CREATE TABLE sq_mbgxb (  -- DiseaseSurvey
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  lx nvarchar(500), szxx nvarchar(500), wxyy nvarchar(500), qbxs nvarchar(500), bfz nvarchar(500), yyqk nvarchar(500),
  xdt nvarchar(500), ndt nvarchar(500), xx nvarchar(500), ct nvarchar(500), nxgzy nvarchar(500), bz nvarchar(500),
  dcr nvarchar(500), bdcr nvarchar(500), dcrq nvarchar(500));
CREATE TABLE sq_mbgxy (  -- DiseaseRiskRecord (高血压登记)
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  glfj nvarchar(500), lx nvarchar(500), cczdsj nvarchar(500), zyzz nvarchar(500), bfz nvarchar(500), lxy nvarchar(500),
  ynfy nvarchar(500), nfyy nvarchar(500), fyfy nvarchar(500), fywzl nvarchar(500), gxyjcs nvarchar(500), ybzk nvarchar(500),
  shfs nvarchar(500), dcr nvarchar(500), dcrq nvarchar(500));
CREATE TABLE sq_mbjsjb (  -- ResidentHealthRecord
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  jfrxm nvarchar(500), jfrgx nvarchar(500), jfrzz nvarchar(500), jfrdh nvarchar(500), xqlxr nvarchar(500),
  xqdh nvarchar(500), ccfbsj nvarchar(500), jwbz nvarchar(500), jwmzzl nvarchar(500), jwzyzl nvarchar(500),
  zjzdqk nvarchar(500), zjzlxg nvarchar(500), hbyx nvarchar(500), gsqk nvarchar(500), tbrq nvarchar(500),
  ysqz nvarchar(500));
CREATE TABLE sq_mbmxzqg (  -- DiseaseTreatmentPlan
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  qzrq nvarchar(500), qzyy nvarchar(500), mnfbcs nvarchar(500), mczlsj nvarchar(500), fbyy nvarchar(500),
  kscd nvarchar(500), ksys nvarchar(500), iscs nvarchar(500), xsg nvarchar(500), ttp nvarchar(500), xx nvarchar(500),
  hgncd nvarchar(500), bfz nvarchar(500), qdpd nvarchar(500), xzfj nvarchar(500), bz nvarchar(500), dcr nvarchar(500),
  bdcr nvarchar(500), dcrq nvarchar(500));
CREATE TABLE sq_mbnbb (  -- HypertensionFollowUpForm
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  zz nvarchar(500), xx nvarchar(500), xn nvarchar(500), sg nvarchar(500), tz nvarchar(500), bmi nvarchar(500),
  tzqt nvarchar(500), bc_nxg nvarchar(500), sh_tycs nvarchar(500), sh_tysy nvarchar(500), sh_ysxg nvarchar(500),
  sh_xlzk nvarchar(500), sh_xy nvarchar(500), sh_yj nvarchar(500), jc_kfxt nvarchar(500), jc_xsg nvarchar(500),
  jc_nsg nvarchar(500), jc_ggn nvarchar(500), jc_thxhdb nvarchar(500), jc_xdt nvarchar(500), jc_qt nvarchar(500),
  yyqk nvarchar(500), jyxg nvarchar(500), gsqk nvarchar(500), xymb nvarchar(500), gsmb nvarchar(500),
  xcnjrq nvarchar(500), njys nvarchar(500), njrq nvarchar(500), bz nvarchar(500));
CREATE TABLE sq_mbsfgxb (  -- FollowUpRecord
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  yncxt nvarchar(500), cxtjgsj nvarchar(500), bcxy nvarchar(500), bcxl nvarchar(500), bctz nvarchar(500),
  zyzz nvarchar(500), ynnlss nvarchar(500), yskz nvarchar(500), yyqk nvarchar(500), zyqk nvarchar(500),
  zdyj nvarchar(500), yyrq nvarchar(500), sfr nvarchar(500), bsfr nvarchar(500), sfrq nvarchar(500));
CREATE TABLE sq_mbsfgxy (  -- FollowUpVisitRecord
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  sfrq nvarchar(500), sffs nvarchar(500), zyzz nvarchar(500), tz nvarchar(500), shfszd nvarchar(500),
  hzjc nvarchar(500), fyycs nvarchar(500), ywblhy nvarchar(500), sffl nvarchar(500), fyqk nvarchar(500),
  zzqk nvarchar(500), xcsfrq nvarchar(500), bz nvarchar(500), sfys nvarchar(500));
CREATE TABLE sq_mbsfjsjb (  -- HealthAssessmentForm
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  sfrq nvarchar(500), mqzz nvarchar(500), zzl nvarchar(500), smqk nvarchar(500), ysqk nvarchar(500),
  sfgnqk nvarchar(500), wxxwpg nvarchar(500), hbyx nvarchar(500), qtjb nvarchar(500), slsjc nvarchar(500),
  yyqk nvarchar(500), ywblhy nvarchar(500), fyycx nvarchar(500), zlxg nvarchar(500), kfcs nvarchar(500),
  sffl nvarchar(500), pgfl nvarchar(500), sfzz nvarchar(500), zdyj nvarchar(500), xcsfsj nvarchar(500),
  sfys nvarchar(500));
CREATE TABLE sq_mbsfqt (  -- OtherRecordForm
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  zz nvarchar(500), xx nvarchar(500), xn nvarchar(500), sg nvarchar(500), tz nvarchar(500), bmi nvarchar(500),
  tzqt nvarchar(500), sh_tycs nvarchar(500), sh_tysy nvarchar(500), sh_ysxg nvarchar(500), sh_xlzk nvarchar(500),
  sh_xy nvarchar(500), sh_yj nvarchar(500), jc_kfxt nvarchar(500), jc_qt nvarchar(500), yyqk nvarchar(500),
  yyrq nvarchar(500), sfr nvarchar(500), bsfr nvarchar(500), sfrq nvarchar(500), yskz nvarchar(500),
  qtzl nvarchar(500), sfzd nvarchar(500), bz nvarchar(500));
CREATE TABLE sq_mbsftnb (  -- DiabetesFollowUpForm
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  sfrq nvarchar(500), sffs nvarchar(500), zyzz nvarchar(500), tz nvarchar(500), shfszd nvarchar(500),
  hzjc nvarchar(500), fyycs nvarchar(500), ywblhy nvarchar(500), dxthy nvarchar(500), sffl nvarchar(500),
  fyqk nvarchar(500), zzqk nvarchar(500), xcsfrq nvarchar(500), bz nvarchar(500), sfys nvarchar(500),
  yds nvarchar(500));
CREATE TABLE sq_mbsfxnxg (  -- StrokeFollowUpForm
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  yncxt nvarchar(500), cxtjgsj nvarchar(500), bcxy nvarchar(500), bcxl nvarchar(500), bctz nvarchar(500),
  zyzz nvarchar(500), ynnlss nvarchar(500), yskz nvarchar(500), yyqk nvarchar(500), zyqk nvarchar(500),
  zdyj nvarchar(500), yyrq nvarchar(500), sfr nvarchar(500), bsfr nvarchar(500), sfrq nvarchar(500));
CREATE TABLE sq_mbtnb (  -- TreatmentNotice
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  zdsj nvarchar(500), tnbc nvarchar(500), tlblx nvarchar(500), zyzz nvarchar(500), bfz nvarchar(500),
  jws nvarchar(500), jcs nvarchar(500), yzlfy nvarchar(500), ybzk nvarchar(500), shfs nvarchar(500),
  fzjc nvarchar(500), zrys nvarchar(500), jdsj nvarchar(500));
CREATE TABLE sq_mbxnxg (  -- DiseaseFollowUpForm
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  lx nvarchar(500), szxx nvarchar(500), wxyy nvarchar(500), qbxs nvarchar(500), bfz nvarchar(500), yyqk nvarchar(500),
  xdt nvarchar(500), ndt nvarchar(500), xx nvarchar(500), ct nvarchar(500), nxgzy nvarchar(500), bz nvarchar(500),
  dcr nvarchar(500), bdcr nvarchar(500), dcrq nvarchar(500));
CREATE TABLE sq_mbzacj (  -- ApplicationTemplate
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  sl_cfz nvarchar(500), sl_yy nvarchar(500), sl_za nvarchar(500), tl_cfz nvarchar(500), tl_yy nvarchar(500),
  tl_za nvarchar(500), tl_ztq nvarchar(500), yy_cfz nvarchar(500), yy_yy nvarchar(500), yy_za nvarchar(500),
  zl_cfz nvarchar(500), zl_yy nvarchar(500), zl_za nvarchar(500), zt_cfz nvarchar(500), zt_yy nvarchar(500),
  zt_fl nvarchar(500), zt_cq nvarchar(500), js_jg nvarchar(500), js_zdjg nvarchar(500), js_fj nvarchar(500),
  js_yy nvarchar(500), js_za nvarchar(500), js_cjz nvarchar(500), kf_yn nvarchar(500), kf_jg nvarchar(500),
  kf_yy nvarchar(500), bdcr nvarchar(500), bz nvarchar(500), dcr nvarchar(500), fhr nvarchar(500), cmrq nvarchar(500),
  dcrq nvarchar(500), fhrq nvarchar(500));
CREATE TABLE sq_mbzl (  -- ApplicationTemplateList
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), jbmc nvarchar(500),
  zd nvarchar(500), zcxrq nvarchar(500), zjzrq nvarchar(500), zqzrq nvarchar(500), qzyy nvarchar(500),
  qzsqb nvarchar(500), qzyj nvarchar(500), mzh nvarchar(500), zyh nvarchar(500), blxlx nvarchar(500),
  zlqk nvarchar(500), jzyys nvarchar(500), ssxx nvarchar(500), czlhm nvarchar(500), mzlhm nvarchar(500),
  zy nvarchar(500), ff nvarchar(500), jcs nvarchar(500), zdggxx nvarchar(500), swxx nvarchar(500), scq nvarchar(500),
  cxsz nvarchar(500), cxyy nvarchar(500), fafxfs nvarchar(500), fadjfs nvarchar(500), faqzyj nvarchar(500),
  faxbx nvarchar(500), fazzx nvarchar(500), fazzlx nvarchar(500), fafq nvarchar(500), bdcr nvarchar(500),
  dcr nvarchar(500), fhr nvarchar(500), qmrq nvarchar(500), tcrq nvarchar(500), fhrq nvarchar(500));
CREATE TABLE sq_rtjd (  -- ResidentRegistration
  id int IDENTITY(1,1) PRIMARY KEY, upid nvarchar(500), gxrq nvarchar(500), sq_sfdm nvarchar(500),
  sq_xm nvarchar(500), sq_pym nvarchar(500), sq_wbm nvarchar(500), sq_csrq nvarchar(500), sq_sb nvarchar(500),
  fulx nvarchar(500), cssc decimal(18,2), cstz decimal(18,2), rcjb nvarchar(500), rcyy nvarchar(500), djt int,
  djc int, fmfs nvarchar(500), wyfs nvarchar(500), fsrq nvarchar(500), cszx nvarchar(500), wypz nvarchar(500),
  lfpp nvarchar(500), mqxm nvarchar(500), fqxm nvarchar(500), ryrq nvarchar(500), jzzk nvarchar(500),
  bz nvarchar(500), jdrs nvarchar(500), jdrq nvarchar(500));
CREATE TABLE sq_rtsfjl0 (  -- HomeVisitRecord
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), fqxx nvarchar(500),
  mqxx nvarchar(500), csrz nvarchar(500), rcqjb nvarchar(500), zcjgmc nvarchar(500), csqk nvarchar(500),
  xsrzx nvarchar(500), isjx nvarchar(500), tlsc nvarchar(500), tz nvarchar(500), zz nvarchar(500), zd nvarchar(500),
  bcfsrq nvarchar(500), sfdd nvarchar(500), xcsfrq nvarchar(500), sfys nvarchar(500), ta nvarchar(500),
  sc nvarchar(500), wyfs nvarchar(500));
CREATE TABLE sq_rtsfjl1 (  -- HomeVisitDetail
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500), tz nvarchar(500),
  sc nvarchar(500), ms nvarchar(500), pf nvarchar(500), qc nvarchar(500), yy nvarchar(500), rr nvarchar(500),
  cys nvarchar(500), xf nvarchar(500), fb nvarchar(500), jb nvarchar(500), bt nvarchar(500), sz nvarchar(500),
  jlbzz nvarchar(500), jlbtz nvarchar(500), szq nvarchar(500), xhdb nvarchar(500), fwhd nvarchar(500),
  fywss nvarchar(500), fypg nvarchar(500), fbqk nvarchar(500), qt nvarchar(500), zz nvarchar(500), zd nvarchar(500),
  bcfsrq nvarchar(500), xcsfrq nvarchar(500), sfys nvarchar(500));
CREATE TABLE sq_rtsfjl3 (  -- HomeVisitSummary
  id int IDENTITY(1,1) PRIMARY KEY, sq_sfdm nvarchar(500), upid nvarchar(500), gxrq nvarchar(500),
  bcfsrq nvarchar(500), sfys nvarchar(500), tgfy nvarchar(500), tgfypj nvarchar(500), tgjc nvarchar(500),
  fypg nvarchar(500), fbqk nvarchar(500), gms nvarchar(500), qt nvarchar(500), zz nvarchar(500), zd nvarchar(500));
CREATE TABLE sq_rttyda (  -- SqRttyda
  id int IDENTITY(1,1) PRIMARY KEY, upid nvarchar(500), gxrq nvarchar(500), sq_sfdm nvarchar(500), gllx nvarchar(500),
  fqxm nvarchar(500), mqxm nvarchar(500), dz nvarchar(500), lxdh nvarchar(500), glyy nvarchar(500),
  glrq nvarchar(500), tgrq nvarchar(500), wyfs nvarchar(500), cstz decimal(18,2), cszx nvarchar(500),
  blhd nvarchar(500), zg nvarchar(500));
CREATE TABLE sq_swdjb (  -- DeathRegistration
  id int IDENTITY(1,1) PRIMARY KEY, upid nvarchar(500), gxrq nvarchar(500), sq_sfdm nvarchar(500),
  sq_xm nvarchar(500), sq_xb nvarchar(500), sq_nl nvarchar(500), sq_zz nvarchar(500), sq_swsj nvarchar(500),
  sq_swdd nvarchar(500), sq_swyy nvarchar(500), sq_bz nvarchar(500), sq_ysqm nvarchar(500), sq_djrq nvarchar(500));
CREATE TABLE sq_wsjdxxbg (  -- InfoChangeRecord
  id int IDENTITY(1,1) PRIMARY KEY, upid nvarchar(500), gxrq nvarchar(500), hxsj nvarchar(500), xxlb nvarchar(500),
  xxlr nvarchar(500), bgsj nvarchar(500), bgr nvarchar(500), sq_sfdm nvarchar(500));
CREATE TABLE sq_wsjdxxdj (  -- InvestigationRecord
  id int IDENTITY(1,1) PRIMARY KEY, upid nvarchar(500), gxrq nvarchar(500), xcddylr nvarchar(500), zylr nvarchar(500),
  xcrq nvarchar(500), xcr nvarchar(500), bz nvarchar(500), sq_sfdm nvarchar(500));

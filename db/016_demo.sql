-- 016 demo: Sichuan rural cooperative scheme (四川新农合) catalogues and settlement queries, filled from its web service.
-- settlements not yet audited / audited (QueryBC choose 0 / 1)
CREATE TABLE SC_QUERY0 (
  id int IDENTITY(1,1) PRIMARY KEY,
  personcode nvarchar(100) NULL,
  personname nvarchar(100) NULL,
  fhdate nvarchar(100) NULL,
  zytotalmoney decimal(18,4) NULL,
  zffy decimal(18,4) NULL,
  sqmoney decimal(18,4) NULL,
  bcremark nvarchar(100) NULL,
  xx_xb nvarchar(100) NULL,
  xx_csrq nvarchar(100) NULL,
  xx_nl nvarchar(100) NULL,
  xx_hkdz nvarchar(100) NULL,
  xx_mjzzd nvarchar(100) NULL,
  xx_swrq nvarchar(100) NULL
);
CREATE TABLE SC_QUERY1 (
  id int IDENTITY(1,1) PRIMARY KEY,
  personcode nvarchar(100) NULL,
  personname nvarchar(100) NULL,
  shdate nvarchar(100) NULL,
  zytotalmoney decimal(18,4) NULL,
  zffy decimal(18,4) NULL,
  sqmoney decimal(18,4) NULL,
  spfzf decimal(18,4) NULL,
  bcmoney decimal(18,4) NULL,
  zjreason nvarchar(100) NULL,
  bcremark nvarchar(100) NULL,
  xx_xb nvarchar(100) NULL,
  xx_csrq nvarchar(100) NULL,
  xx_nl nvarchar(100) NULL,
  xx_hkdz nvarchar(100) NULL,
  xx_mjzzd nvarchar(100) NULL,
  xx_swrq nvarchar(100) NULL
);
-- catalogues: drugs, sanitary materials, services
CREATE TABLE SC_Med (
  id int IDENTITY(1,1) PRIMARY KEY,
  NHID nvarchar(100) NULL,
  commodityname nvarchar(100) NULL,
  usualname nvarchar(100) NULL,
  jixing nvarchar(100) NULL,
  guige nvarchar(100) NULL,
  inprice decimal(18,4) NULL,
  outprice decimal(18,4) NULL,
  producer nvarchar(100) NULL,
  batchnum nvarchar(100) NULL,
  sellertel nvarchar(100) NULL,
  remark nvarchar(100) NULL
);
CREATE TABLE SC_SW (
  id int IDENTITY(1,1) PRIMARY KEY,
  NHID nvarchar(100) NULL,
  NAME nvarchar(100) NULL,
  mlname nvarchar(100) NULL,
  dw nvarchar(100) NULL,
  inprice decimal(18,4) NULL,
  outprice decimal(18,4) NULL,
  productor nvarchar(100) NULL
);
CREATE TABLE SC_Items (
  id int IDENTITY(1,1) PRIMARY KEY,
  NHID nvarchar(100) NULL,
  xmmc nvarchar(100) NULL,
  codes nvarchar(100) NULL,
  xmnh nvarchar(100) NULL,
  cwnr nvarchar(100) NULL,
  jjdw nvarchar(100) NULL,
  remark nvarchar(100) NULL,
  lb nvarchar(100) NULL,
  price decimal(18,4) NULL,
  canmodify nvarchar(100) NULL
);
-- 四川农合对码: the hospital's item (HISBM: yp_ypxxb.ypbm / yp_sfxm.xmbm) paired with a 农合 catalogue item (NHID) of a kind (LB)
CREATE TABLE SC_DM (
  id int IDENTITY(1,1) PRIMARY KEY,
  LB nvarchar(20) NULL,
  HISBM nvarchar(50) NULL,
  HISMC nvarchar(100) NULL,
  NHID nvarchar(100) NULL,
  NHMC nvarchar(100) NULL
);

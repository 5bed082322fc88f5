-- 022 TeltaVo: Sichuan rural cooperative scheme catalogues downloaded by the plug-in (LB: 药品, 卫生材料, 诊疗项目).
CREATE TABLE SC_NHML (
  id int IDENTITY(1,1) PRIMARY KEY,
  LB nvarchar(20) NULL,
  NHID nvarchar(50) NULL,
  COMMODITYNAME nvarchar(100) NULL,
  USUALNAME nvarchar(100) NULL,
  JIXING nvarchar(50) NULL,
  GUIGE nvarchar(50) NULL,
  DW nvarchar(20) NULL,
  INPRICE nvarchar(50) NULL,   -- text: the 诊疗项目 download writes "" here (MyQueryItem)
  OUTPRICE decimal(18,4) NULL,
  PRODUCER nvarchar(100) NULL,
  BATCHNUM nvarchar(50) NULL,
  CODES nvarchar(50) NULL,
  SFLB nvarchar(20) NULL,
  BL nvarchar(20) NULL
);
-- 022 TeltaVo: the second and third admission diagnoses the plug-in sends with an admission.
ALTER TABLE tb_blfzxx1 ADD RYZDBM2 nvarchar(20) NULL;
ALTER TABLE tb_blfzxx1 ADD RYZDBM3 nvarchar(20) NULL;

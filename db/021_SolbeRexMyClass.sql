-- 021 SolbeRex: the drug information the plug-in uploads to the 农合 centre (医院药品目录, 药品对码) under the names the
-- first commit's insurance code gives yp_ypxxb's columns: in use, 农合 code, hospital code, name, form, spec, unit,
-- price, maker, reimbursement class, pinyin and wubi codes.
ALTER TABLE yp_ypxxb ADD YP_SY bit NULL;
ALTER TABLE yp_ypxxb ADD YP_YPBM nvarchar(30) NULL;
ALTER TABLE yp_ypxxb ADD YP_XMBM nvarchar(30) NULL;
ALTER TABLE yp_ypxxb ADD YP_MC nvarchar(100) NULL;
ALTER TABLE yp_ypxxb ADD YP_JX nvarchar(20) NULL;
ALTER TABLE yp_ypxxb ADD YP_GG nvarchar(50) NULL;
ALTER TABLE yp_ypxxb ADD YP_DWX nvarchar(20) NULL;
ALTER TABLE yp_ypxxb ADD YP_SJX decimal(18,4) NULL;
ALTER TABLE yp_ypxxb ADD YP_SCDW nvarchar(100) NULL;
ALTER TABLE yp_ypxxb ADD YP_BXLB nvarchar(10) NULL;
ALTER TABLE yp_ypxxb ADD YP_YM nvarchar(50) NULL;
ALTER TABLE yp_ypxxb ADD YP_WB nvarchar(50) NULL;

-- 008 EvlaRix: laboratory (检验) tables.
CREATE TABLE JL_XMLB (id int IDENTITY(1,1) PRIMARY KEY, lbbm nvarchar(20) NULL, lbmc nvarchar(50) NULL, xh int NULL, bz nvarchar(200) NULL);  -- item categories
CREATE TABLE JL_XMMX (id int IDENTITY(1,1) PRIMARY KEY, lbid int NULL, xmbm nvarchar(20) NULL, xmmc nvarchar(100) NULL, dw nvarchar(20) NULL,
  ckz nvarchar(100) NULL, dj decimal(18,2) NULL, bblx nvarchar(50) NULL, xh int NULL, bz nvarchar(200) NULL);                           -- lab items
CREATE TABLE JL_JGGL (id int IDENTITY(1,1) PRIMARY KEY, xmid int NULL, xb nvarchar(10) NULL, nlxx decimal(18,2) NULL, nlsx decimal(18,2) NULL,
  ckxx decimal(18,4) NULL, cksx decimal(18,4) NULL, ckz nvarchar(100) NULL);                                                          -- reference values of an item
CREATE TABLE JL_XMJY (id int IDENTITY(1,1) PRIMARY KEY, lbid int NULL, xmmc nvarchar(100) NULL, jynr nvarchar(500) NULL, xh int NULL, bz nvarchar(200) NULL);  -- advice texts
CREATE TABLE JL_JLZB (id int IDENTITY(1,1) PRIMARY KEY, lsh nvarchar(20) NULL, xm nvarchar(50) NULL, xb nvarchar(10) NULL, nl decimal(18,2) NULL,
  ks nvarchar(50) NULL, ys nvarchar(50) NULL, jyys nvarchar(50) NULL, bblx nvarchar(50) NULL, sjrq datetime NULL, bgrq datetime NULL,
  zt nvarchar(20) NULL, jsr nvarchar(50) NULL, jsrq datetime NULL, bz nvarchar(200) NULL);                                            -- lab requests / records
CREATE TABLE JL_JLMX (id int IDENTITY(1,1) PRIMARY KEY, zbid int NULL, xmmc nvarchar(100) NULL, jg nvarchar(100) NULL, dw nvarchar(20) NULL, ckz nvarchar(100) NULL);  -- results

-- 012 ZnCfgl: prescription / clinic screens (待挂号, 会员, 儿童剂量公式, 费用码).
CREATE TABLE yy_ghb (
  id int IDENTITY(1,1) PRIMARY KEY,
  xm nvarchar(50) NULL,           -- patient name
  xb nvarchar(4) NULL,
  nl varchar(10) NULL,
  ks nvarchar(50) NULL,
  ys nvarchar(50) NULL,
  ghrq datetime NULL,
  zt nvarchar(10) NULL            -- 待诊 / 挂单
);

CREATE TABLE CF_RTJLGS (
  id int IDENTITY(1,1) PRIMARY KEY,
  mc nvarchar(50) NULL,           -- formula name
  gs nvarchar(200) NULL,          -- child dose formula
  bz nvarchar(200) NULL
);

CREATE TABLE da_hyinfo (
  id int IDENTITY(1,1) PRIMARY KEY,
  hykh varchar(30) NULL,          -- member card number
  xm nvarchar(50) NULL,
  xb nvarchar(4) NULL,
  dh varchar(30) NULL,
  ye decimal(18,2) NULL           -- card balance
);

CREATE TABLE da_hycz (
  id int IDENTITY(1,1) PRIMARY KEY,
  hykh varchar(30) NULL,
  je decimal(18,2) NULL,
  rq datetime NULL
);

CREATE TABLE da_hyxf (
  id int IDENTITY(1,1) PRIMARY KEY,
  hykh varchar(30) NULL,
  je decimal(18,2) NULL,
  rq datetime NULL
);

CREATE TABLE Cf_DictFym (
  id int IDENTITY(1,1) PRIMARY KEY,
  fym varchar(20) NULL,           -- fee code
  mc nvarchar(50) NULL
);

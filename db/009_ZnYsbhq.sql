-- 009 ZnYsbhq (privacy protector): its user, categories, their items and the records.
CREATE TABLE YS_USER (
  id int IDENTITY(1,1) PRIMARY KEY,
  yhm nvarchar(50) NOT NULL,      -- user name
  mm nvarchar(50) NULL            -- password
);
INSERT INTO YS_USER (yhm, mm) VALUES ('admin', '123');

CREATE TABLE YS_LBZB (
  id int IDENTITY(1,1) PRIMARY KEY,
  lbbm nvarchar(20) NOT NULL,     -- category code
  lbmc nvarchar(50) NULL,         -- category name
  bz nvarchar(200) NULL,
  px int NULL                     -- order
);

CREATE TABLE YS_LBMX (
  id int IDENTITY(1,1) PRIMARY KEY,
  lbbm nvarchar(20) NOT NULL,     -- category code
  mxbm nvarchar(20) NULL,         -- item code
  mxmc nvarchar(50) NULL,         -- item name (e.g. card number, password)
  bz nvarchar(200) NULL,
  px int NULL
);

CREATE TABLE YS_NR (
  id int IDENTITY(1,1) PRIMARY KEY,
  lbbm nvarchar(20) NOT NULL,     -- category code
  bt nvarchar(100) NULL,          -- title
  nr nvarchar(2000) NULL,         -- item values joined by " | "
  px int NULL
);

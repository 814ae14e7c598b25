-- pelroVio schema, area MISC (트리, 서버, 로그, 현재작업, 에누리, 쿠차, CONFIG, STAR, norteDex): tables first used here.
-- No stored procedures in this area. Conventions: *Date8 = yyyyMMdd text; *Date = datetime; *Oper = login id.

-- 에누리 고객 / 세팅 / 쇼핑몰
create table amseed.csEnuriCust (
  Einc int identity(1,1) primary key,
  CustID varchar(30) default '',            -- filled by insert-select from csLogCust
  DoUrl nvarchar(500) default '',
  UseYes tinyint default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go
create table amseed.csEnuriCustSet (
  Einc int identity(1,1) primary key,
  CustID varchar(30) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go
create table amseed.csEnuriMall (
  Einc int identity(1,1) primary key,
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  UseYes tinyint default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 쿠차 고객 / 세팅 / 쇼핑몰
create table amseed.csCoochaCust (
  Cinc int identity(1,1) primary key,
  CustID varchar(30) default '',            -- filled by insert-select from csLogCust
  DoUrl nvarchar(500) default '',
  UseYes tinyint default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go
create table amseed.csCoochaCustSet (
  Cinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go
create table amseed.csCoochaMall (
  Cinc int identity(1,1) primary key,
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  UseYes tinyint default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 쿠키 설정 (CONFIG)
create table amseed.csCooMain (
  Cinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  CooTxt nvarchar(max) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 폴로 모네 URL (CONFIG; one row per CustID)
create table amseed.csPoloMone (
  Pinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  MoneUrl nvarchar(1000) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- STAR 게시판
create table amseed.csStarMain (
  Sinc int identity(1,1) primary key,
  Skind nvarchar(20) default '',             -- 'NOTICE', 'STORY', ...
  Title nvarchar(200) default '',
  Contents nvarchar(max) default '',
  Fyes tinyint default 0,
  Fname nvarchar(200) default '',
  CntClick int default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 트리 FTP (renlefen connection; one row per CustID)
create table renlefen.csTreeFTP (
  Finc int identity(1,1) primary key,
  CustID varchar(30) default '',
  IPTxt varchar(50) default '',
  FTPID varchar(50) default '',
  FTPPwd varchar(50) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 트리 이미지 타입 (renlefen connection; one row per CustID + MallKind + MallID)
create table renlefen.csTreeImgType (
  Tinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  ImgType nvarchar(50) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 게시판 열람 로그 (schema amseed written literally); rows older than 2 days are purged on each listing
create table amseed.dnDenielLog (
  Linc int identity(1,1) primary key,
  LogKind varchar(30) default '',            -- Board_Save / Board_Detail / Board_Dispay
  LogKindDetail nvarchar(200) default '',
  BoardInc int default 0,                    -- dnBoardCust.Binc
  OperID varchar(12) default '',
  CreateDate8 varchar(8) default '', CreateDate datetime null, CreateOper varchar(12) default ''
)
go

-- 서버관리 (servers per customer; upsert by CustID)
create table amseed.csServerMain (
  Sinc int identity(1,1) primary key,
  Sname nvarchar(50) default '',
  IPTxt varchar(50) default '',
  CustID varchar(30) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

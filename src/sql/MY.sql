-- pelroVio schema, area MY (마이카페/마이샵/마이플/마이LG/마이NH, 정산 ACC): tables first used by these modules.
-- No stored procedures in this area. Conventions: *Date8 = yyyyMMdd text; *Date = datetime; *Oper = login id.

-- 마이카페 v2 토큰 (one row per CustID)
create table amseed.csMyCafeV2Token (
  Tinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  CafeMallID varchar(50) default '',
  CafePwd varchar(50) default '',
  UserID varchar(50) default '',
  CodeTxt varchar(1000) default '',
  TokenTxt1 varchar(max) default '',         -- access token
  TokenTxt2 varchar(max) default '',         -- refresh token
  TokenDate8 varchar(8) default '',
  TokenDate datetime null,
  TokenOper varchar(12) default '',
  Etime1 varchar(30) default '',             -- expiry, "yyyy-MM-dd..." or yyyyMMdd text
  EtimeTxt1 varchar(50) default '',
  Etime2 varchar(30) default '',
  EtimeTxt2 varchar(50) default '',
  ClientID varchar(100) default '',
  AppKey varchar(200) default '',
  AppSecretKey varchar(200) default '',
  ServiceKey varchar(200) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 마이카페 v2 FTP (one row per CustID)
create table amseed.csMyCafeV2_FTPMain (
  Finc int identity(1,1) primary key,
  CustID varchar(30) default '',
  CafeMallID varchar(50) default '',
  CafeUrl nvarchar(500) default '',          -- image path
  PathS nvarchar(500) default '',            -- FTP path
  FTPID varchar(50) default '',
  FTPPwd varchar(50) default '',
  PassiveMode char(1) default '1',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 마이카페 v2 전송 (amcafev2 connection; written by the transfer service)
create table amcafev2.cgCafeV2Trans (
  Tinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  ProdInc int default 0,
  APIKind varchar(20) default '',
  TransTxt nvarchar(max) default '',
  TransResult nvarchar(max) default '',
  TransDate8 varchar(8) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 마이카페 가입고객 (written by the web side)
create table amseed.csMyCafeCust (
  Cinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  CafeID varchar(50) default '',
  CustPwd varchar(30) default '',
  CustName nvarchar(100) default '',
  MallUrl nvarchar(500) default '',
  ItemsKind nvarchar(50) default '',
  Ceo nvarchar(50) default '',
  Email varchar(100) default '',
  Tel varchar(50) default '',
  Cell varchar(50) default '',
  OperName nvarchar(50) default '',
  OperEmail varchar(100) default '',
  OperCell varchar(50) default '',
  CMMax int default 0,                       -- 3000/5000/10000/30000 -> ProdKind COSMOS03...
  SetFee int default 0,
  MonthFee int default 0,
  FeeDate8 varchar(8) default '',
  PayYes tinyint default 0,
  PayDate8 varchar(8) default '',
  DeleteYes tinyint default 0
)
go

-- 이니시스 결제 통보 (written by the payment callback)
create table amseed.csMyCafeInicis (
  Minc int identity(1,1) primary key,
  CafeID varchar(50) default '',
  Fkind varchar(20) default '',
  ProdName nvarchar(100) default '',
  ResultCode varchar(10) default '',
  ResultMsg nvarchar(200) default '',
  PayMethod varchar(20) default '',
  Tid varchar(50) default '',
  Moid varchar(50) default '',
  VACTNum varchar(50) default '',
  VACTBankCode varchar(10) default '',
  VACTDate varchar(20) default '',
  VACTTime varchar(20) default '',
  VACTInputName nvarchar(50) default '',
  VACTName nvarchar(50) default '',
  TotalPrice int default 0,
  ZenlebexStatus varchar(20) default '',
  ZenlebexDate datetime null, ZenlebexDate8 varchar(8) default '', ZenlebexOper varchar(12) default '',
  DeleteYes tinyint default 0,
  CreateDate8 varchar(8) default '',
  CreateDate datetime null
)
go

-- API 종료일자 (amcafe2 = GetDBO("amcafe3"); one row per CustID)
create table amcafe2.csEndDate (
  Einc int identity(1,1) primary key,
  CustID varchar(30) default '',
  EndDate8 varchar(8) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 몰ID 암호화 기록 (read only)
create table amseed.csMyCafeEncode (
  Einc int identity(1,1) primary key,
  Fkind varchar(20) default '',
  MallID varchar(50) default '',
  MallIDEnc varchar(200) default '',
  CreateDate8 varchar(8) default '', CreateDate datetime null, CreateOper varchar(12) default ''
)
go

-- 마이카페 API 로그 (read only)
create table amseed.csMyCafeAPILog (
  Linc int identity(1,1) primary key,
  CafeID varchar(50) default '',
  Fkind varchar(20) default '',
  Akind varchar(20) default '',
  StatusNum varchar(10) default '',
  Turl nvarchar(1000) default '',
  TransTxt nvarchar(max) default '',
  CreateDate8 varchar(8) default '', CreateDate datetime null, CreateOper varchar(12) default ''
)
go

-- 카페 가입비 영수 (amcafe2 = GetDBO("amcafe3"); read only)
create table amcafe2.cscCafeJoinFeeRN (
  Finc int identity(1,1) primary key,
  CustID varchar(30) default '',
  CafeID varchar(50) default '',
  Fkind varchar(20) default '',
  Fee int default 0,
  RnTxt nvarchar(max) default '',
  CreateDate8 varchar(8) default '',
  ModifyDate8 varchar(8) default ''
)
go

-- 마이카페 세팅 (one row per CustID; deleted by CustID)
create table amseed.csMyCafeSet (
  Sinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  ServiceType varchar(20) default '',
  CafeMallID varchar(50) default '',
  AuthCode varchar(200) default '',
  TransUrl nvarchar(500) default '',
  ImgUrl nvarchar(500) default '',
  FTPIP varchar(50) default '',
  FTPID varchar(50) default '',
  FTPPwd varchar(50) default '',
  FtpPort varchar(10) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 카페2 마지막 실행 (schema amcafe2 written literally in MyCafeSet.cs; read only)
create table amcafe2.csStarCafe2LastRun (
  Tinc int identity(1,1) primary key,
  Pkind varchar(20) default '',
  CustID varchar(30) default '',
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  ProdInc int default 0,
  LastRun datetime null,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 카페 오류 로그 (amcafe connection; read only)
create table amcafe.csCafeErrorLog (
  Einc int identity(1,1) primary key,
  CustID varchar(30) default '',
  ErrorKind varchar(20) default '',
  ModTxt nvarchar(200) default '',
  ErrorTxt nvarchar(max) default '',
  DisplayKind varchar(20) default '',
  CreateDate8 varchar(8) default '', CreateDate datetime null, CreateOper varchar(12) default ''
)
go

-- 카페 전송 오류 (amcafe connection; read only)
create table amcafe.csCafeTransError (
  Einc int identity(1,1) primary key,
  CustID varchar(30) default '',
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  ProdInc int default 0,
  ErrorTxt nvarchar(max) default '',
  TransCnt int default 0,
  CreateDate8 varchar(8) default '', CreateOper varchar(12) default ''
)
go

-- 자동 ini 로그 (read only)
create table amseed.csAutoIniLog (
  Linc int identity(1,1) primary key,
  RunCode varchar(20) default '',
  RunKind varchar(20) default '',            -- 'OK'...
  RunTxt nvarchar(max) default '',
  MaxSec int default 0,
  CreateDate8 varchar(8) default '', CreateDate datetime null, CreateOper varchar(12) default ''
)
go

-- 마이샵 품목코드 (insert-if-missing by ItemCode; DeleteItemCode deletes all)
create table amseed.csMyShopItemCode (
  Minc int identity(1,1) primary key,
  ItemCode varchar(30) default '',
  ItemName nvarchar(100) default '',
  DetailCode varchar(30) default '',
  DetailName nvarchar(100) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 트리뷰 버전 로그 (written by the customer tree program): schema obvedex, where MYSHOP_Version lists and deletes it
-- and renbelixVersionInfo reads max(VerTxt)
create table obvedex.csLogTreeViewVersion (
  Linc int identity(1,1) primary key,
  CustID varchar(30) default '',
  VerTxt varchar(20) default '',
  IPTxt varchar(50) default '',
  CreateDate8 varchar(8) default '',
  ModifyDate8 varchar(8) default ''
)
go

-- 마이플 분류 (truncated and refilled; no key)
create table amseed.csPlayCateCust (
  ServiceID varchar(10) default '',          -- 'MALL'
  Ccode1 varchar(20) default '',
  Ccode2 varchar(20) default '',
  Ccode3 varchar(20) default '',
  Ccode4 varchar(20) default '',
  Depth varchar(10) default '',
  Cname nvarchar(50) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default ''
)
go

-- 마이LG 분류 상세 (key Ccode1..4)
create table amseed.dnMyLGCateDetail (
  Dinc int identity(1,1) primary key,
  Ccode1 varchar(20) default '',
  Ccode2 varchar(20) default '',
  Ccode3 varchar(20) default '',
  Ccode4 varchar(20) default '',
  Cname nvarchar(100) default '',
  DepthTxt varchar(10) default '',
  Ccode varchar(20) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- NH 상품 원본 (ammynh connection). MYNH lists user tables named 'csNHMain%' with rows and copies the newest Ninc per
-- ProdCode into ammynh.csNHDB_<yyyyMMdd>, a table the code creates itself (not declared here).
create table ammynh.csNHMain (
  Ninc int identity(1,1) primary key,
  CMVer int default 0,
  ProdLinkageCate varchar(30) not null default '',
  ProdCateName1 nvarchar(100) not null default '',
  ProdCateName2 nvarchar(100) not null default '',
  ProdCateName3 nvarchar(100) not null default '',
  ProdCateCode1 varchar(20) not null default '',
  ProdCateCode2 varchar(20) not null default '',
  ProdCateCode3 varchar(20) not null default '',
  ProdCode nvarchar(50) not null default '',
  ProdName nvarchar(250) not null default '',
  ProdCondition nvarchar(20) not null default '',
  ProdUrl nvarchar(1500) not null default '',
  ProdBrand nvarchar(100) not null default '',
  ProdOrigin nvarchar(20) not null default '',
  ProdPriceType varchar(10) not null default '',
  ProdWeight nvarchar(20) not null default '',
  ProdPrice int not null default 0,
  ProdPriceOrg int not null default 0,
  SupplyPriceOrg int not null default 0,
  ProdSupplyPrice int not null default 0,
  ProdSupplyPriceOrg int not null default 0,
  ProdImgLink nvarchar(500) not null default '',
  ProdImgOthers nvarchar(2000) not null default '',
  ProdDealrID varchar(30) not null default '',
  ProdLinkageID varchar(100) not null default '',
  ProdID varchar(50) not null default '',
  ProdContents nvarchar(max) not null default '',
  ProdOptType varchar(10) not null default '',
  SiteTransPrice int not null default 0,
  ProdOptName nvarchar(30) not null default '',
  ProdOptItemName nvarchar(max) not null default '',
  UpdateMode nvarchar(30) not null default '',
  SyncFlag nvarchar(30) not null default ''
)
go

-- 알로비오 정산 (ACC): ClientID = csCustSet.CustID = csLoginMain.LoginID
create table amseed.csAccountAlrovio (
  Ainc int identity(1,1) primary key,
  GoodsNo varchar(50) default '',
  OrderNo varchar(50) default '',
  TokenTxt varchar(max) default '',
  ClientID varchar(30) default '',
  StatusTxt varchar(20) default '',          -- complete/cancel/expiration/warning
  ViewYes tinyint default 0,
  MaxCnt int default 0,
  CustFee int default 0,
  FeeDate8 varchar(8) default '',
  ResultTxt nvarchar(max) default '',
  MemoTxt nvarchar(max) default '',
  APIKey varchar(200) default '',
  PayType varchar(20) default '',            -- new/extention/change
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 정산 (ACC): fee rows per customer and month
create table amseed.csAccMain (
  Ainc int identity(1,1) primary key,
  CowID varchar(30) default '',
  CustID varchar(30) default '',
  CustName nvarchar(100) default '',
  FormalName nvarchar(100) default '',
  FeeID varchar(20) default '',              -- 'SETTING', 'MONTHFEE'
  CustFee int default 0,
  SelFee int default 0,
  FeeMonth varchar(6) default '',            -- yyyyMM
  FeeDate8 varchar(8) default '',
  CoworkAccDate8 varchar(8) default '',
  FeeMemo nvarchar(500) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 마이카페 종료일자 (ACC; one row per CustID)
create table amseed.csMyCafeEndDate (
  CustID varchar(30) not null primary key,
  EndDate8 varchar(8) default '',
  Memo nvarchar(500) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

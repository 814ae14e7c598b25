-- pelroVio schema, area MALL (쇼핑몰정책): tables first used by the MALL modules, and the MALL stored procedures.
-- csMallMain and dnBoardCust are in WORK.sql. Conventions: *Date8 = yyyyMMdd text; *Date = datetime; *Oper = login id.

-- 고객별 쇼핑몰 (malls opened to a customer)
create table amseed.csMallCust (
  Minc int identity(1,1) primary key,
  CustID varchar(30) default '',
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  MallUrl nvarchar(1000) default '',
  ViewYes tinyint default 0,
  ViewYesF tinyint default 0,
  ViewYesS tinyint default 0,
  SecretYes tinyint default 0,
  CartYes tinyint default 0,
  AmazonYes tinyint default 0,
  UseCnt int default 0,
  UseDate datetime null, UseDate8 varchar(8) default '',
  MemoA nvarchar(max) default '',
  MemoC nvarchar(max) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 쇼핑몰 개발메모 (dev notes per mall)
create table amseed.csMallDev (
  Dinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  ServiceID varchar(12) default '',
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  DevTxt nvarchar(max) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 쇼핑몰 검증 로그 (written by the checker)
create table amseed.csMallValid (
  Vinc int identity(1,1) primary key,
  Pkind varchar(10) default '',
  DetailDate8 varchar(8) default '',
  DetailDate datetime null,
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  Stock0 int default 0,
  Stock1 int default 0,
  Stock2 int default 0,
  CreateDate8 varchar(8) default '',
  ModifyDate8 varchar(8) default ''
)
go

-- 쇼핑몰 메뉴 (menus per mall; key MallKind + MallID + Mname)
create table amseed.csMallMenu (
  Minc int identity(1,1) primary key,
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  Mname nvarchar(100) default '',
  Murl nvarchar(1000) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 분석 작업 배정 (analysis work per mall): assignee ids and status "0".."4" per part
create table amseed.csMallWork (
  Winc int identity(1,1) primary key,
  CustID varchar(30) default '',
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  Html varchar(12) default '',
  Prod varchar(12) default '',
  Detail varchar(12) default '',
  Stock varchar(12) default '',
  Price varchar(12) default '',
  [Option] varchar(12) default '',
  HtmlYes tinyint default 0,
  ProdYes tinyint default 0,
  DetailYes tinyint default 0,
  StockYes tinyint default 0,
  PriceYes tinyint default 0,
  OptionYes tinyint default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 쇼핑몰 사용 로그 (per customer and mall; written by the customer program); also read by MISC
create table amseed.csLogMall (
  Minc int identity(1,1) primary key,
  CustID varchar(30) default '',
  MallDate8 varchar(8) default '',
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  CntP int default 0,
  CreateDate8 varchar(8) default '',
  CreateDate datetime null
)
go

-- 쇼핑몰 상품 로그 (written by the customer program)
create table amseed.csLogMallProd (
  CustID varchar(30) default '',
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  CntP int default 0,
  CntDetail int default 0,
  CntTrans int default 0
)
go

-- 상품URL 길이 변경 로그 (read only)
create table amseed.csPurlLenChange (
  Pinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  ChangeLen int default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate8 varchar(8) default ''
)
go

-- 6단계 소스 (generated source kept per save)
create table amseed.csStep6Main (
  Sinc int identity(1,1) primary key,
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  MDID varchar(30) default '',
  SourceTxt nvarchar(max) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 트리 이미지 다운로드 설정 (per mall)
create table amseed.csTreeImgDown (
  Tinc int identity(1,1) primary key,
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  DownType varchar(20) default '',
  ImgDownYes tinyint default 0,
  ResizeYes tinyint default 0,
  ImgWayYes tinyint default 0,
  ParamTxt nvarchar(500) default '',
  MemoTxt nvarchar(max) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 브랜드올리기 target: the amcosmos database's copy of the mall list (dsmMainMALL_Main.SaveBrandUploadMALLMain)
create table amcosmos.csMallMain (
  Minc int identity(1,1) primary key,
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  MallUrl nvarchar(1000) default '',
  Score varchar(10) default '',
  DoneYes tinyint default 0,
  ViewYes tinyint default 0,
  SecretYes tinyint default 0,
  CartYes tinyint default 0,
  UseCnt int default 0,
  UseDate datetime null, UseDate8 varchar(8) default '', UseCust varchar(30) default '',
  MemoA nvarchar(max) default '',
  MemoC nvarchar(max) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 신규몰 배치 요청 (new-site requests) behind dsmMainMALL_New_*
create table amseed.csMallNew (
  Ninc int identity(1,1) primary key,
  CustID varchar(30) default '',
  ServiceID varchar(10) default '',
  VenID varchar(30) default '',
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  DifiYes varchar(3) default '0',            -- '1' 난이 (hard), '0' 비난이
  Oper varchar(12) default '',               -- assigned operator
  RequestDate8 varchar(8) default '',
  MallUrl nvarchar(1000) default '',
  Memo nvarchar(3000) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- ===================================================================================== procedures

-- 신규몰 요청 저장: insert when @Ninc = 0, else update
create procedure amseed.dsmMainMALL_New_Update_Main
  @CustID varchar(30), @ServiceID varchar(10), @Ninc int, @VenID varchar(30), @MallKind varchar(10), @MallID varchar(30),
  @DifiYes varchar(3), @Oper varchar(12), @RequestDate8 char(8), @MallUrl varchar(1000), @Memo varchar(3000)
as
begin
  if @Ninc = 0
  begin
    insert amseed.csMallNew (CustID, ServiceID, VenID, MallKind, MallID, DifiYes, Oper, RequestDate8, MallUrl, Memo, DeleteYes,
                             CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)
    values (@CustID, @ServiceID, @VenID, @MallKind, @MallID, @DifiYes, @Oper, rtrim(@RequestDate8), @MallUrl, @Memo, 0,
            getdate(), convert(varchar, getdate(), 112), @CustID, getdate(), convert(varchar, getdate(), 112), @CustID)
  end
  else
  begin
    update amseed.csMallNew
    set VenID = @VenID, MallKind = @MallKind, MallID = @MallID, DifiYes = @DifiYes, Oper = @Oper, RequestDate8 = rtrim(@RequestDate8),
        MallUrl = @MallUrl, Memo = @Memo, ModifyDate = getdate(), ModifyDate8 = convert(varchar, getdate(), 112), ModifyOper = @CustID
    where Ninc = @Ninc
  end
end
go

-- 신규몰 요청 목록: 'all' disables a filter; OverDate8 = days since the request date
create procedure amseed.dsmMainMALL_New_List_Main
  @VenID varchar(30), @MallKind varchar(10), @DifiYes varchar(3), @Oper varchar(12)
as
begin
  select Ninc, VenID, MallKind, MallID, RequestDate8,
         case when isdate(RequestDate8) = 1 then datediff(day, RequestDate8, getdate()) else 0 end as OverDate8,
         DifiYes, CreateDate8
  from amseed.csMallNew
  where DeleteYes = 0
    and (@VenID = 'all' or VenID = @VenID)
    and (@MallKind = 'all' or MallKind = @MallKind)
    and (@DifiYes = 'all' or DifiYes = @DifiYes)
    and (@Oper = 'all' or Oper = @Oper)
  order by Ninc desc
end
go

create procedure amseed.dsmMainMALL_New_Delete_Main
  @Ninc int, @Oper varchar(12)
as
begin
  update amseed.csMallNew
  set DeleteYes = 1, ModifyDate = getdate(), ModifyDate8 = convert(varchar, getdate(), 112), ModifyOper = @Oper
  where Ninc = @Ninc
end
go

-- 쇼핑몰 ID 선택박스 ('all' lists every kind)
create procedure amseed.norteDexSelect_List_MallID
  @MallKind varchar(10)
as
begin
  select MallID
  from amseed.csMallMain
  where DeleteYes = 0 and (@MallKind = 'all' or MallKind = @MallKind)
  order by MallID
end
go

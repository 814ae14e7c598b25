-- pelroVio schema, area CUST (고객정책): tables first used by the CUST modules, and the CUST stored procedures.
-- Conventions: *Date8 = yyyyMMdd text (convert(varchar,getdate(),112)); *Date = datetime; *Oper = login id.

-- 로그인 계정 (customer logins); also read by WORK, MALL, MY, SHTBD, MISC
create table amseed.csLoginMain (
  Linc int identity(1,1) primary key,
  LoginID varchar(30) not null default '',
  LoginPwd varchar(30) default '',
  Lename nvarchar(50) default '',
  Lkname nvarchar(50) default '',
  Mkind nvarchar(10) default '',
  Mname nvarchar(10) default '',
  LoginKind varchar(20) default '',          -- 'Dallefen' or a dnJoinCust CoKind
  LoginCnt int default 0,
  LoginCntM int default 0,
  LoginDate datetime null,
  LoginDate8 varchar(8) default '',
  CustFee int default 0,
  MallFee int default 0,
  AddTax int default 0,
  SellFee int default 0,
  FeeDate8 varchar(8) default '',            -- due date; isdate-checked before datediff
  MaxCnt int default 0,
  AccountName nvarchar(50) default '',
  DeleteYes tinyint default 0,
  ViewYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 비용 로그 (fee log, one row per recorded payment)
create table amseed.csLogFee (
  Linc int identity(1,1) primary key,
  CustID varchar(30) default '',
  FeeDate8 varchar(8) default '',
  FeeMemo nvarchar(200) default '',
  CustFee int default 0,
  MallFee int default 0,
  AddTax int default 0,
  SellFee int default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default ''
)
go

-- 고객 세팅 (per-customer transfer setup); also read by WORK, MALL, MY, SHTBD
create table amseed.csCustSet (
  Sinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  SetVersion int default 1,
  CateKind varchar(20) default '',
  TransKind varchar(20) default '',          -- 'PostCafe*' = MyCafe set, else MyShop set
  StockListKind varchar(20) default '',
  StockTransKind varchar(20) default '',
  DoUrl nvarchar(500) default '',
  UrlAdd nvarchar(500) default '',
  ConString nvarchar(500) default '',        -- customer DB connection string
  DBOTxt varchar(50) default '',             -- customer schema
  MDID varchar(30) default '',
  MDName nvarchar(50) default '',
  AmmiKind varchar(20) default '',
  SetList nvarchar(max) default '',
  SetYes tinyint default 0,
  MyShopID varchar(50) default '', MyShopPwd varchar(50) default '', MyShopKey varchar(200) default '',
  MyShopUrlMain nvarchar(500) default '', MyShopUrlImg nvarchar(500) default '',
  MyShopDriver varchar(50) default '', MyShopExtend varchar(50) default '',
  MyCafeID varchar(50) default '', MyCafePwd varchar(50) default '', MyCafeKey varchar(200) default '',
  MyCafeUrlMain nvarchar(500) default '', MyCafeUrlImg nvarchar(500) default '',
  MyCafeDriver varchar(50) default '', MyCafeExtend varchar(50) default '',
  DevMemo nvarchar(max) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 세팅 안내메일 / 세팅 스크립트: one shared row each (the code counts, then inserts or updates)
create table amseed.csCustSetMail (
  SetVersion int default 1,
  MailTxt nvarchar(max) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go
create table amseed.csCustSetScript (
  SetVersion int default 1,
  ScriptTxt nvarchar(max) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 가입신청 (join requests); also written by MY (MyCafe CustSet insert-select)
create table amseed.dnJoinCust (
  Jinc int identity(1,1) primary key,
  ProdKind varchar(20) default '',           -- e.g. COSMOS1, MYSHOP2
  CoKind varchar(20) default '',
  CustID varchar(30) default '',
  CustPwd varchar(30) default '',
  Cname nvarchar(100) default '',
  Ceo nvarchar(50) default '',
  BizNo varchar(20) default '',
  BizType nvarchar(50) default '',
  BizKind nvarchar(50) default '',
  Oper nvarchar(50) default '',
  Tel varchar(50) default '',
  Cell varchar(100) default '',
  Email varchar(200) default '',
  Addr nvarchar(200) default '',
  ZipCode varchar(10) default '',
  AddrMail nvarchar(200) default '',
  ZipCodeMail varchar(10) default '',
  Fyes tinyint default 0,
  Fname nvarchar(200) default '',            -- file under FilesJoinCust
  DBCom nvarchar(50) default '',
  Question nvarchar(max) default '',
  Answer nvarchar(max) default '',
  FeeSet int default 0,
  FeeMonth int default 0,
  PayDone tinyint default 0,
  SetDone tinyint default 0,
  ContDone tinyint default 0,
  ReYes tinyint default 0,
  RefundYes tinyint default 0,               -- 0 normal, 1 refunded, 2 refund requested
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 고객정보 (customer contacts); the row Iinc 1391 holds the server-info memo
create table amseed.csCustInfo (
  Iinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  Cname nvarchar(50) default '',
  Ceo nvarchar(30) default '',
  BizNo varchar(20) default '',
  BizType nvarchar(50) default '',
  BizKind nvarchar(50) default '',
  Mail varchar(200) default '',
  Url varchar(100) default '',
  Tel varchar(50) default '',
  Cell varchar(100) default '',
  ZipCode varchar(10) default '',
  Addr1 nvarchar(200) default '',
  Addr2 nvarchar(200) default '',
  Memo nvarchar(max) default '',
  Oname nvarchar(50) default '',
  Otel varchar(50) default '',
  Ocell varchar(50) default '',
  Omail varchar(50) default '',
  DeleteYes tinyint default 0,
  CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go
-- Seed: the server-info memo (서버관리 tab) is read and updated only at Iinc = 1391 and never inserted by the code.
-- DeleteYes = 1 keeps it out of the customer-contact list.
set identity_insert amseed.csCustInfo on
go
insert amseed.csCustInfo (Iinc, CustID, Cname, Memo, DeleteYes, CreateDate8, CreateOper, ModifyDate8, ModifyOper)
values (1391, 'servermemo', N'서버정보', '', 1, convert(varchar, getdate(), 112), '', convert(varchar, getdate(), 112), '')
go
set identity_insert amseed.csCustInfo off
go

-- 달레펜 가입 (Dallefen join requests)
create table amseed.csDallefenJoin (
  Ninc int identity(1,1) primary key,
  CustID varchar(30) default '',
  LoginPwd varchar(30) default '',
  Cname nvarchar(100) default '',
  Ceo nvarchar(50) default '',
  Cell varchar(50) default '',
  Email varchar(100) default '',
  SerCom nvarchar(50) default '',
  SerID varchar(50) default '',
  SerPwd varchar(50) default '',
  RemoteIP varchar(50) default '',
  RemoteID varchar(50) default '',
  RemotePwd varchar(50) default '',
  Memo nvarchar(max) default '',
  PayDone tinyint default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 신규고객 상담 (new-customer inquiries)
create table amseed.csNewCust (
  Ninc int identity(1,1) primary key,
  TitleTxt nvarchar(200) default '',
  CustName nvarchar(100) default '',
  CustOper nvarchar(50) default '',
  CustCell varchar(50) default '',
  CustEmail varchar(100) default '',
  CustPwd varchar(30) default '',
  UserList nvarchar(max) default '',         -- '^'-separated
  QuestionTxt nvarchar(max) default '',
  AdminMemo nvarchar(max) default '',
  ProgKind nvarchar(50) default '',
  ProgMemo nvarchar(max) default '',
  ContactList nvarchar(max) default '',
  WorkDone tinyint default 0,
  BuyReqYes tinyint default 0,
  BuyDoneYes tinyint default 0,
  DevID varchar(12) default 'new',           -- staff id, or 'new' until assigned
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 영업관리 (sales leads)
create table amseed.csSellMain (
  Sinc int identity(1,1) primary key,
  Cname nvarchar(100) default '',
  CustID varchar(30) default '',
  DevID varchar(12) default '',
  CnameList nvarchar(500) default '',
  CustDomain varchar(200) default '',
  SiteName nvarchar(100) default '',
  CustUrl1 nvarchar(500) default '',
  CustUrl2 nvarchar(500) default '',
  SiteTxt nvarchar(max) default '',
  MailTxt nvarchar(max) default '',
  CellTxt nvarchar(500) default '',
  ContactTxt nvarchar(max) default '',
  CustOper nvarchar(50) default '',
  CustCeo nvarchar(50) default '',
  AddrTxt nvarchar(200) default '',
  GoodsEx nvarchar(200) default '',
  GoodsBuy nvarchar(200) default '',
  CntEx int default 0,
  CntBuy int default 0,
  WriteDate8 varchar(8) default '',
  BuyDate8 varchar(8) default '',
  WriteFee int default 0,
  BuyFee int default 0,
  SellTxt nvarchar(max) default '',
  SellMemo nvarchar(max) default '',
  StarTxt nvarchar(200) default '',
  SellKind nvarchar(50) default '',
  SellDone tinyint default 0,
  CancelYes tinyint default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 영업메일 (sales mail templates)
create table amseed.csSellMail (
  Minc int identity(1,1) primary key,
  TitleTxt nvarchar(200) default '',
  MailTxt nvarchar(max) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 계약 연락 (contract contacts)
create table amseed.csContactMain (
  Cinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  CustName nvarchar(100) default '',
  SendYes tinyint default 0,
  SendDate8 varchar(8) default '',           -- used as a date in datediff
  ReceiveYes tinyint default 0,
  ReceiveDate8 varchar(8) default '',
  ContactNum nvarchar(50) default '',
  MemoTxt nvarchar(max) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 설치신청 (ini requests; written by the web side)
create table amseed.csIniMain (
  Iinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  Fee int default 0,
  CustName nvarchar(100) default '',
  Email varchar(100) default '',
  Cell varchar(50) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null
)
go

-- 세금계산서 (tax invoices); key LoginID + ComKind
create table amseed.csTaxMain (
  LoginID varchar(30) not null,
  ComKind varchar(10) not null,              -- 'COM' / 'SOFT'
  Cname nvarchar(100) default '',
  Memo nvarchar(max) default '',
  DoneYes tinyint default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default '',
  primary key (LoginID, ComKind)
)
go

-- 고객 전송 로그 (per-customer transfer log, written by the customer program); also read by MISC
create table amseed.csLogCust (
  Linc int identity(1,1) primary key,
  CustID varchar(30) default '',
  TransKind varchar(20) default '',
  MaxCnt int default 0,
  CntP int default 0,
  CosVer varchar(20) default '',
  CateListUrl nvarchar(500) default '',
  TransUrlProd nvarchar(500) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- NH 전송 로그 (summed per CustID; written elsewhere)
create table amseed.csLogTrans_NHCustMall (
  CustID varchar(30) default '',
  CntP int default 0,
  CntCopy int default 0
)
go

-- 알로비오 API 고객 (amlove connection; no UI)
create table amlove.csAlrovioAPICust (
  Cinc int identity(1,1) primary key,
  CustID varchar(30) default '',
  CustName nvarchar(100) default '',
  CustCeo nvarchar(50) default '',
  OperName nvarchar(50) default '',
  OperCell varchar(50) default '',
  OperEmail varchar(100) default '',
  CustAddr1 nvarchar(200) default '',
  CustAddr2 nvarchar(200) default '',
  LicenseTxt nvarchar(200) default '',
  CustPwd varchar(30) default '',
  AlrovioFeeDate8P varchar(8) default '',
  AlrovioFeeDate8 varchar(8) default '',
  AlrovioMaxCnt int default 0,
  AlrovioID varchar(50) default '',
  AlrovioStoreNo varchar(50) default '',
  AlrovioOrderNo varchar(50) default '',
  PayType varchar(20) default '',
  APIKey varchar(200) default '',
  PayDate8 varchar(8) default '',
  SetDate8 varchar(8) default '',
  SetYes tinyint default 0,
  CreateDate8 varchar(8) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 입금관리 (income rows) behind dsmMainCUST_Amount_*; norteDexSelect.DisplayIncomeMonth reads it by name
create table amseed.csAmount (
  Ainc int identity(1,1) primary key,
  Indate8 varchar(8) default '',
  CustID varchar(30) default '',             -- 'NEW' = new customer
  Income int default 0,
  InKind varchar(20) default '',             -- MonthFee, NewBuy, NewAnalysis, WorkFix...
  NewYes tinyint default 0,                  -- 1 new, 0 monthly
  Bank char(1) default '',                   -- K, S, M, C
  CustName nvarchar(100) default '',
  Memo nvarchar(100) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default ''
)
go

-- 로그인 기록 (customer-program logins) behind dsmMainCUST_LogLogin_*; written by the customer program
create table amseed.csLogLogin (
  Linc int identity(1,1) primary key,
  ServiceID varchar(20) default '',
  LoginID varchar(30) default '',
  MDID varchar(30) default '',
  MDName nvarchar(50) default '',
  WorkType varchar(20) default '',
  Version varchar(20) default '',
  LoginDate8 varchar(8) default '',
  LoginDate datetime null
)
go

-- 영업 메모 (sale notes) behind dsmMainCUST_Sale_*
create table amseed.csCustSale (
  Sinc int identity(1,1) primary key,
  LoginID varchar(30) default '',
  Title nvarchar(200) default '',
  SaleTxt nvarchar(max) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(30) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(30) default ''
)
go

-- ===================================================================================== procedures

-- 입금 목록: 'all' (char params may arrive blank-padded) disables a filter
create procedure amseed.dsmMainCUST_Amount_List_Main
  @InYear char(4), @InMonth char(6), @NewYes char(3), @BanK char(3), @Keyword varchar(100), @OperID varchar(12)
as
begin
  select Ainc, Indate8, CustID, Income, InKind, NewYes, Bank, CustName, Memo
  from amseed.csAmount
  where DeleteYes = 0
    and (rtrim(@InYear) = 'all' or left(Indate8, 4) = rtrim(@InYear))
    and (rtrim(@InMonth) = 'all' or left(Indate8, 6) = rtrim(@InMonth))
    and (rtrim(@NewYes) = 'all' or convert(varchar(3), NewYes) = rtrim(@NewYes))
    and (rtrim(@BanK) = 'all' or Bank = rtrim(@BanK))
    and CustID + '|' + CustName + '|' + Memo like '%' + isnull(@Keyword, '') + '%'
  order by Indate8 desc, Ainc desc
end
go

-- 입금 저장: there is no key, every call adds a row
create procedure amseed.dsmMainCUST_Amount_Update_Main
  @Indate8 char(8), @CustID varchar(30), @Income int, @InKind varchar(20), @NewYes tinyint, @Bank char(1),
  @CustName varchar(100), @Memo varchar(100), @Oper varchar(12)
as
begin
  insert amseed.csAmount (Indate8, CustID, Income, InKind, NewYes, Bank, CustName, Memo, DeleteYes, CreateDate, CreateDate8, CreateOper)
  values (@Indate8, @CustID, @Income, @InKind, @NewYes, @Bank, @CustName, @Memo, 0, getdate(), convert(varchar, getdate(), 112), @Oper)
end
go

-- 비용 로그 (one customer); Fee = the monthly fee recorded with the payment
create procedure amseed.dsmMainCUST_Fee_List_Log
  @CustID varchar(30)
as
begin
  select Linc, CustID, CustFee as Fee, FeeDate8, FeeMemo
  from amseed.csLogFee
  where CustID = @CustID
  order by Linc desc
end
go

-- 비용 로그 (rows recorded this month)
create procedure amseed.dsmMainCUST_Fee_List_Log_Month
as
begin
  select Linc, CustID, CustFee as Fee, FeeDate8, FeeMemo
  from amseed.csLogFee
  where left(CreateDate8, 6) = left(convert(varchar(8), getdate(), 112), 6)
  order by Linc desc
end
go

create procedure amseed.dsmMainCUST_Fee_Delete_Log
  @Linc int, @Oper varchar(12)
as
begin
  delete from amseed.csLogFee where Linc = @Linc
end
go

create procedure amseed.dsmMainCust_Info_List_Detail
  @Iinc int
as
begin
  select CustID, Cname, Ceo, Mail, BizNo, BizType, BizKind, Url, Tel, Cell, ZipCode, Addr1 as addr1, Addr2 as addr2,
         Memo, Oname, Otel, Ocell, Omail
  from amseed.csCustInfo
  where Iinc = @Iinc
end
go

-- 고객정보 저장: insert when @Iinc = 0, else update
create procedure amseed.dsmMainCust_Info_Detail_Update_Main
  @Iinc int, @CustID varchar(30), @Cname varchar(30), @Ceo varchar(30), @BizNo varchar(20), @BizType varchar(50),
  @BizKind varchar(50), @Mail varchar(50), @Url varchar(50), @Tel varchar(50), @Cell varchar(50), @ZipCode char(6),
  @addr1 varchar(200), @addr2 varchar(200), @Memo text, @Oname varchar(50), @Otel varchar(50), @Ocell varchar(50),
  @Omail varchar(50), @Oper varchar(12)
as
begin
  if @Iinc = 0
  begin
    insert amseed.csCustInfo (CustID, Cname, Ceo, BizNo, BizType, BizKind, Mail, Url, Tel, Cell, ZipCode, Addr1, Addr2, Memo,
                              Oname, Otel, Ocell, Omail, DeleteYes, CreateDate8, CreateOper, ModifyDate8, ModifyOper)
    values (@CustID, @Cname, @Ceo, @BizNo, @BizType, @BizKind, @Mail, @Url, @Tel, @Cell, rtrim(@ZipCode), @addr1, @addr2, @Memo,
            @Oname, @Otel, @Ocell, @Omail, 0, convert(varchar, getdate(), 112), @Oper, convert(varchar, getdate(), 112), @Oper)
  end
  else
  begin
    update amseed.csCustInfo
    set CustID = @CustID, Cname = @Cname, Ceo = @Ceo, BizNo = @BizNo, BizType = @BizType, BizKind = @BizKind, Mail = @Mail,
        Url = @Url, Tel = @Tel, Cell = @Cell, ZipCode = rtrim(@ZipCode), Addr1 = @addr1, Addr2 = @addr2, Memo = @Memo,
        Oname = @Oname, Otel = @Otel, Ocell = @Ocell, Omail = @Omail,
        ModifyDate8 = convert(varchar, getdate(), 112), ModifyOper = @Oper
    where Iinc = @Iinc
  end
end
go

create procedure amseed.dsmMainCust_Info_Delete_Main
  @Iinc int, @Oper varchar(12)
as
begin
  update amseed.csCustInfo
  set DeleteYes = 1, ModifyDate8 = convert(varchar, getdate(), 112), ModifyOper = @Oper
  where Iinc = @Iinc
end
go

-- 로그인 계정 저장: insert when @Linc = 0, else update. The caller always sends MallFee = 0 and AddTax = 0,
-- so the update leaves MallFee and AddTax as the fee tab set them.
create procedure amseed.dsmMainCUST_Login_Update_Main
  @Linc int, @LoginID varchar(30), @LoginPwd varchar(12), @LoginKind varchar(10), @FeeDate8 varchar(8), @MaxCnt int,
  @CustFee int, @MallFee int, @AddTax int, @SellFee int, @Lkname varchar(50), @Lename varchar(50), @Mkind varchar(10),
  @Mname varchar(10), @AccountName varchar(50), @Oper varchar(12)
as
begin
  if @Linc = 0
  begin
    insert amseed.csLoginMain (LoginID, LoginPwd, Lename, Lkname, Mkind, Mname, LoginKind, LoginCnt, LoginCntM, LoginDate, LoginDate8,
                               CustFee, MallFee, AddTax, SellFee, FeeDate8, MaxCnt, AccountName, DeleteYes, ViewYes,
                               CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)
    values (@LoginID, @LoginPwd, @Lename, @Lkname, @Mkind, @Mname, @LoginKind, 0, 0, getdate(), convert(varchar, getdate(), 112),
            @CustFee, @MallFee, @AddTax, @SellFee, @FeeDate8, @MaxCnt, @AccountName, 0, 1,
            getdate(), convert(varchar, getdate(), 112), @Oper, getdate(), convert(varchar, getdate(), 112), @Oper)
  end
  else
  begin
    update amseed.csLoginMain
    set LoginID = @LoginID, LoginPwd = @LoginPwd, LoginKind = @LoginKind, FeeDate8 = @FeeDate8, MaxCnt = @MaxCnt,
        CustFee = @CustFee, SellFee = @SellFee, Lkname = @Lkname, Lename = @Lename, Mkind = @Mkind, Mname = @Mname,
        AccountName = @AccountName, ModifyDate = getdate(), ModifyDate8 = convert(varchar, getdate(), 112), ModifyOper = @Oper
    where Linc = @Linc
  end
end
go

create procedure amseed.dsmMainCUST_Login_Update_ViewYes
  @Linc int, @ViewYes int, @Oper varchar(12)
as
begin
  update amseed.csLoginMain
  set ViewYes = @ViewYes, ModifyDate = getdate(), ModifyDate8 = convert(varchar, getdate(), 112), ModifyOper = @Oper
  where Linc = @Linc
end
go

create procedure amseed.dsmMainCUST_Login_Delete_Main
  @Linc int, @Oper varchar(12)
as
begin
  update amseed.csLoginMain
  set DeleteYes = 1, ModifyDate = getdate(), ModifyDate8 = convert(varchar, getdate(), 112), ModifyOper = @Oper
  where Linc = @Linc
end
go

-- 로그인 기록: customer picker (the caller adds its own '전체'/'all' row)
create procedure amseed.dsmMainCUST_LogLogin_Main_List_CustID
as
begin
  select LoginID + ' (' + Lkname + ')' as CustIDTxt, LoginID as CustID
  from amseed.csLoginMain
  where DeleteYes = 0
  order by LoginID
end
go

create procedure amseed.dsmMainCUST_LogLogin_Main_List_Main
  @LoginID varchar(30)
as
begin
  select top 1000 Linc, ServiceID, LoginID, MDID, MDName, WorkType, Version, LoginDate8, LoginDate
  from amseed.csLogLogin
  where (@LoginID = 'all' or LoginID = @LoginID)
  order by Linc desc
end
go

-- 일자별 로그인 수
create procedure amseed.dsmMainCUST_LogLogin_LoginDate_List_Main
  @LoginID varchar(30)
as
begin
  select LoginID, LoginDate8, count(*) as CntLogin
  from amseed.csLogLogin
  where (@LoginID = 'all' or LoginID = @LoginID)
  group by LoginID, LoginDate8
  order by LoginDate8 desc, LoginID
end
go

-- 영업 메모 (no UI yet). @Oper is always the literal 'zenlebex'; the operator is @LoginID.
create procedure amseed.dsmMainCUST_Sale_List_Main
  @LoginID varchar(30), @Keyword varchar(100)
as
begin
  select Sinc, Title, CreateDate8
  from amseed.csCustSale
  where DeleteYes = 0 and Title + '|' + SaleTxt like '%' + isnull(@Keyword, '') + '%'
  order by Sinc desc
end
go

-- @Sinc arrives as text (the label may read '준비'), so it is compared as text
create procedure amseed.dsmMainCUST_Sale_Select_Lis_Main
  @LoginID varchar(30), @Sinc varchar(200), @Oper varchar(12)
as
begin
  select Title, SaleTxt
  from amseed.csCustSale
  where convert(varchar(200), Sinc) = @Sinc
end
go

create procedure amseed.dsmMainCUST_Sale_Update_Main
  @LoginID varchar(30), @Sinc int, @Title varchar(200), @SaleTxt text, @Oper varchar(12)
as
begin
  if @Sinc = 0
  begin
    insert amseed.csCustSale (LoginID, Title, SaleTxt, DeleteYes, CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)
    values (@LoginID, @Title, @SaleTxt, 0, getdate(), convert(varchar, getdate(), 112), @LoginID, getdate(), convert(varchar, getdate(), 112), @LoginID)
  end
  else
  begin
    update amseed.csCustSale
    set Title = @Title, SaleTxt = @SaleTxt, ModifyDate = getdate(), ModifyDate8 = convert(varchar, getdate(), 112), ModifyOper = @LoginID
    where Sinc = @Sinc
  end
end
go

create procedure amseed.dsmMainCUST_Sale_Delete_Main
  @LoginID varchar(30), @Sinc varchar(200), @Oper varchar(12)
as
begin
  update amseed.csCustSale
  set DeleteYes = 1, ModifyDate = getdate(), ModifyDate8 = convert(varchar, getdate(), 112), ModifyOper = @LoginID
  where convert(varchar(200), Sinc) = @Sinc
end
go

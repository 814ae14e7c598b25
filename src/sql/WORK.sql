-- pelroVio schema, area WORK (업무정책): tables first used by the WORK modules, and the WORK stored procedures.
-- Conventions: *Date8 = yyyyMMdd text (convert(varchar,getdate(),112)); *Date = datetime; *Oper = login id.

-- 고객게시판 (customer board / work requests); also used by MALL, SHTBD, MISC.
-- Create/ModifyOper are wider than a login id: staff posts store '정민_' + id, MALL posts '데모_' + id.
create table amseed.dnBoardCust (
  Binc int identity(1,1) primary key,
  BoardInc int default 0,                    -- 50000 for staff posts
  CustID varchar(30) default '',
  Bgroup int default 0,
  Depth int default 0,
  Title nvarchar(500) default '',
  Question nvarchar(max) default '',
  Answer nvarchar(max) default '',
  Accept nvarchar(max) default '',
  DevTxt nvarchar(max) default '',
  AnswerYes tinyint default 0,
  AcceptYes tinyint default 0,
  NewYes tinyint default 0,
  ClickCnt int default 0,
  Fyes tinyint default 0,
  Fname nvarchar(200) default '',
  Fname2 nvarchar(200) default '',
  Fname3 nvarchar(200) default '',
  Fname4 nvarchar(200) default '',
  Fname5 nvarchar(200) default '',
  FyesA tinyint default 0,
  FnameA nvarchar(200) default '',
  CustOper nvarchar(50) default '',
  Email varchar(100) default '',
  Cell varchar(50) default '',
  PayDone tinyint default 0,
  PayDate8 varchar(8) default '',
  NewSecretYes tinyint default 0,            -- 0 = public
  NewIngYes tinyint default 0,
  NewOper varchar(12) default '',
  StarYes tinyint default 0,
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  WorkKind varchar(20) default '',
  WorkCate varchar(20) default '',
  TransKind varchar(20) default '',
  AnswerDate datetime null, AnswerDate8 varchar(8) default '',
  AcceptDate datetime null, AcceptDate8 varchar(8) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper nvarchar(30) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper nvarchar(30) default ''
)
go

-- 쇼핑몰 (shopping malls); also used by MALL, SHTBD, MISC
create table amseed.csMallMain (
  Minc int identity(1,1) primary key,
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  MallUrl nvarchar(1000) default '',
  CateTxt nvarchar(500) default '',
  Score varchar(10) default '',
  DoneYes tinyint default 0,
  ViewYes tinyint default 0,
  SecretYes tinyint default 0,
  CartYes tinyint default 0,
  SetYes tinyint default 0,
  LongDelayYes tinyint default 0,
  AmazonYes tinyint default 0,
  EndDate8 varchar(8) default '',
  ReqCust nvarchar(100) default '',
  SecretName nvarchar(100) default '',
  AnalyOper varchar(12) default '',
  MemoA nvarchar(max) default '',
  MemoC nvarchar(max) default '',
  UseCnt int default 0,
  UseDate datetime null, UseDate8 varchar(8) default '', UseCust varchar(30) default '',
  SetDate datetime null, SetDate8 varchar(8) default '', SetOper varchar(12) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 출퇴근 (clock in/out)
create table amseed.csGoWork (
  Ginc int identity(1,1) primary key,
  Gkind char(1) default 'I',                 -- I in, O out
  OperID varchar(12) default '',
  GoWorkDate datetime null,
  CreateDate8 varchar(8) default '',
  PassMin int default 0,                     -- signed minutes
  Memo nvarchar(200) default '',
  CreateOper varchar(12) default ''
)
go

-- 작업 버전 로그 (written by the customer program)
create table amseed.csLogWorkVersion (
  Linc int identity(1,1) primary key,
  CosVer int default 0,
  WorkTxt nvarchar(max) default '',
  WorkTxtS nvarchar(max) default '',
  OpenYes tinyint default 0,
  DevID varchar(12) default '',
  CreateDate8 varchar(8) default '',
  CreateDate datetime null
)
go

-- 일일계획 (daily plans): schema obvedex, as the code writes it
create table obvedex.dnDailyPlan (
  Pinc int identity(1,1) primary key,
  OperID varchar(12) default '',
  PlanDate8 varchar(8) default '',
  PlanTxt nvarchar(max) default '',
  PlanDev nvarchar(max) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 재택근무 (remote work in/out): one row per (InOutKind, OperID, WorkDate8)
create table obvedex.csRemoteWork (
  Rinc int identity(1,1) primary key,
  OperID varchar(12) default '',
  InOutKind char(1) default '',              -- '1' in, '0' out
  WorkDate8 varchar(8) default '',
  WorkTime4 varchar(4) default '',           -- HHmm
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 재택근무자 (remote-work operators): written under obvedex (RemoteWork.cs SaveRemoteOper/DeleteRemoteOper)
create table obvedex.csHomeOper (
  Oinc int identity(1,1) primary key,
  OperID varchar(12) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 오늘일정 (shared schedule memo): one row, no key
create table amseed.csScheMain (
  MemoTxt nvarchar(max) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go
-- Seed: dsmMainWORK_Sche only reads and updates this row and never inserts it.
insert amseed.csScheMain (MemoTxt, ModifyDate, ModifyDate8, ModifyOper) values ('', getdate(), convert(varchar, getdate(), 112), '')
go

-- 오늘메모 (shared daily memo): one row; the code counts, then inserts or updates
create table amseed.csTodayMemo (
  OperID varchar(12) default '',
  TodayTxt nvarchar(max) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 회의메모 (meeting memo): one row; 'if not exists' insert, else update
create table amseed.csMeeting (
  Minc int identity(1,1) primary key,
  MeetTxt nvarchar(max) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 현재작업 (work in progress per developer and time slot); also read by MISC (Now)
create table amseed.dnWorkNow (
  Ninc int identity(1,1) primary key,
  DevID varchar(12) default '',
  TimeTxt varchar(20) default '',
  SecTxt varchar(20) default '',
  WorkTxt nvarchar(max) default '',          -- ' stored as ^
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 작업목록 (board items picked by a developer): one row per (Binc, DevID)
create table amseed.dnWorkList (
  Winc int identity(1,1) primary key,
  CustID varchar(30) default '',
  Binc int default 0,
  DevID varchar(12) default '',
  CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 업무 담당 설정 (dsmMainWORK_Set)
create table amseed.csWorkSetID (
  WorkID varchar(30) not null primary key,
  Pos int default 0,
  OperID varchar(12) default '',
  BlankYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 카페 루프 로그 (amcafe connection; written by the cafe loop); also read by MY
create table amcafe.csCafeLoopLog (
  Linc int identity(1,1) primary key,
  CustList nvarchar(max) default '',
  VerTxt varchar(50) default '',
  CntLoop int default 0,
  CntCust int default 0,
  CntMall int default 0,
  CntProd int default 0,
  CntMain int default 0,
  CreateDate8 varchar(8) default '',
  CreateDate datetime null
)
go

-- 신규몰 요청 (amlove connection), filled from [amseed].dnBoardCust where NewYes = 1
create table amlove.csNewMall (
  Ninc int identity(1,1) primary key,
  Binc int default 0,
  CustID varchar(30) default '',
  OtherCust nvarchar(100) default '',
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  MallUrl nvarchar(1000) default '',
  CustMallKind varchar(10) default '',
  CustMallID varchar(30) default '',
  CustMallUrl nvarchar(1000) default '',
  CustMallInfo nvarchar(max) default '',
  Fname nvarchar(200) default '',
  Fyes tinyint default 0,
  CustOperName nvarchar(50) default '',
  CustOperEmail varchar(100) default '',
  CustOperCell varchar(50) default '',
  LoginID varchar(30) default '',
  LoginPwd varchar(30) default '',
  EstFee int default 0,
  PayFee int default 0,
  SecretYes tinyint default 0,
  PayYes tinyint default 0,
  PayDate8 varchar(8) default '',
  ArrangeYes tinyint default 0,
  TakeSetYes tinyint default 0,
  TakeProdYes tinyint default 0,
  TakeHtmlYes tinyint default 0,
  TakeDetailYes tinyint default 0,
  TakePriceYes tinyint default 0,
  TakeOptionYes tinyint default 0,
  TakeStockYes tinyint default 0,
  MemoCust nvarchar(max) default '',
  MemoCustTeam nvarchar(max) default '',
  MemoDevTeam nvarchar(max) default '',
  MemoDevToCust nvarchar(max) default '',
  MemoStar nvarchar(max) default '',
  GetWebYes tinyint default 0,
  GetWebDoneYes tinyint default 0,
  DoneYes tinyint default 0,
  ExDate8 varchar(8) default '',
  DoneDate8 varchar(8) default '',
  DoneDate datetime null,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 기술게시판 (valnomex connection; read by the unused DetailWorkTechQuestionNew)
create table valnomexsoft.BoardTechnical (
  BoardInc int identity(1,1) primary key,
  CustID varchar(30) default '',
  Title nvarchar(500) default '',
  Question nvarchar(max) default ''
)
go

-- 개발업무 기록 (dev-work records) behind dsmMainWORK_Main_*; MALL's UpdateNoticeYesSecretMall clears NoticeYes here
create table amseed.csWorkMain (
  Minc int identity(1,1) primary key,
  WorkDate8 varchar(8) default '',
  OperID varchar(12) default '',
  MallKind varchar(10) default '',           -- or 'CUST' for a customer pick
  MallID varchar(30) default '',
  CustID varchar(30) default '',             -- or 'NEW' / 'ETC'
  Winc int default 0,                        -- csWorkIDMain key
  WorkID varchar(30) default '',
  PayDone tinyint default 0,
  NoticeYes tinyint default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 작업항목 (work-item master) listed by dsmMainWORK_Main_List_WorkID; no UI maintains it
create table amseed.csWorkIDMain (
  Winc int identity(1,1) primary key,
  Wkind varchar(10) default '',
  WorkID varchar(30) default '',
  Fee int default 0,
  NoticeTxt nvarchar(200) default '',
  NoticeYes tinyint default 0,
  Pos int default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 전화업무 (phone-call log) behind dsmMainWORK_Tel_*
create table amseed.csTelMain (
  Minc int identity(1,1) primary key,
  OperID varchar(12) default '',
  CustID varchar(30) default '',
  MallKind varchar(10) default '',
  MallID varchar(30) default '',
  Tkind varchar(10) default '',
  Memo nvarchar(3000) default '',
  MemoS nvarchar(100) default '',
  Uname nvarchar(100) default '',
  Utel varchar(100) default '',
  Umail varchar(100) default '',
  WorkDone tinyint default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 전화구분 (call kinds) listed by dsmMainWORK_Tel_List_Tkind: TelID is the text shown, Tkind the value
create table amseed.csTelKind (
  Tkind varchar(10) not null primary key,
  TelID nvarchar(30) default '',
  Pos int default 0,
  DeleteYes tinyint default 0
)
go
-- Seed: the call-kind combo of the 전화업무 form has no fixed rows and selects index 0, so a call cannot be
-- logged until a kind exists; nothing in the program adds kinds.
insert amseed.csTelKind (Tkind, TelID, Pos, DeleteYes) values ('IN', N'수신', 1, 0)
go
insert amseed.csTelKind (Tkind, TelID, Pos, DeleteYes) values ('OUT', N'발신', 2, 0)
go
insert amseed.csTelKind (Tkind, TelID, Pos, DeleteYes) values ('ETC', N'기타', 3, 0)
go

-- 아마존 API 키 (per customer; listed and backed up by dsmMainWORK_Amazon, written elsewhere)
create table amseed.csAmazonKey (
  Ainc int identity(1,1) primary key,
  CustID varchar(30) default '',
  Pkind varchar(20) default '',
  AcessKey varchar(200) default '',
  SecretKey varchar(200) default '',
  PrimeOnly tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 아마존 대분류 (categories: name and path)
create table amseed.csAmazonCate (
  Cinc int identity(1,1) primary key,
  Cname nvarchar(100) default '',
  Curl nvarchar(1000) default '',
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- ===================================================================================== procedures

-- 개발업무 저장: a new record for the chosen mall/customer and work item.
-- @WorkID is the label text "WorkID (Wkind)"; the list shows the master's WorkID through Winc.
create procedure amseed.dsmMainWORK_Main_Update_Main
  @MallKind varchar(10), @MallID varchar(30), @CustID varchar(30), @Winc int, @WorkID varchar(30), @WorkDate8 char(8), @OperID varchar(12)
as
begin
  -- NoticeYes starts as the work item's; the aggregate gives one row (0) when the item is missing
  insert amseed.csWorkMain (WorkDate8, OperID, MallKind, MallID, CustID, Winc, WorkID, PayDone, NoticeYes, DeleteYes,
                            CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)
  select @WorkDate8, @OperID, @MallKind, @MallID, @CustID, @Winc, @WorkID, 0, isnull(max(w.NoticeYes), 0), 0,
         getdate(), convert(varchar, getdate(), 112), @OperID, getdate(), convert(varchar, getdate(), 112), @OperID
  from amseed.csWorkIDMain w
  where w.Winc = @Winc
end
go

-- 고객사 선택박스 (customer ids)
create procedure amseed.norteDexSelect_List_CustID
as
begin
  select LoginID as CustID
  from amseed.csLoginMain
  where DeleteYes = 0
  order by LoginID
end
go

-- 고객사 목록 for the dev-work form: CustKind fills the kind column ('CUST'), like the fixed NEW/ETC rows
create procedure amseed.dsmMainWORK_Main_List_Cust
as
begin
  select 'CUST' as CustKind, LoginID as CustID
  from amseed.csLoginMain
  where DeleteYes = 0 and ViewYes = 1
  order by LoginID
end
go

create procedure amseed.dsmMainWORK_Main_List_WorkID
as
begin
  select Winc, Wkind, WorkID, Fee, NoticeTxt, NoticeYes, Pos, CreateDate8, ModifyDate8
  from amseed.csWorkIDMain
  where DeleteYes = 0
  order by Pos, Winc
end
go

create procedure amseed.dsmMainWORK_Main_List_Mall
  @MallKind varchar(10)
as
begin
  select MallKind, MallID
  from amseed.csMallMain
  where DeleteYes = 0 and (@MallKind = 'all' or MallKind = @MallKind)
  order by MallKind, MallID
end
go

-- 개발업무 목록: the records, then one summary row (WorkDate8 = '합계') with the fee total
create procedure amseed.dsmMainWORK_Main_List_Main
  @OperID varchar(12), @MallKind varchar(10), @MallID varchar(30), @CustID varchar(30), @WorkDate8S varchar(8), @WorkDate8E varchar(8)
as
begin
  select m.Minc, m.WorkDate8, m.OperID, m.MallKind, m.MallID, m.CustID, isnull(w.Wkind, '') as Wkind,
         isnull(w.WorkID, m.WorkID) as WorkID, isnull(w.Fee, 0) as Fee, m.PayDone, m.NoticeYes, isnull(w.NoticeTxt, '') as NoticeTxt,
         m.CreateDate8, m.CreateDate, 0 as SumYes
  from amseed.csWorkMain m left outer join amseed.csWorkIDMain w on m.Winc = w.Winc
  where m.DeleteYes = 0
    and (@OperID = 'all' or m.OperID = @OperID)
    and (@MallKind = 'all' or m.MallKind = @MallKind)
    and (@MallID = 'all' or m.MallID = @MallID)
    and (@CustID = 'all' or m.CustID = @CustID)
    and m.WorkDate8 >= @WorkDate8S and m.WorkDate8 <= @WorkDate8E
  union all
  select 0, N'합계', '', '', '', '', '', '', isnull(sum(w.Fee), 0), 0, 0, '', '', null, 1
  from amseed.csWorkMain m left outer join amseed.csWorkIDMain w on m.Winc = w.Winc
  where m.DeleteYes = 0
    and (@OperID = 'all' or m.OperID = @OperID)
    and (@MallKind = 'all' or m.MallKind = @MallKind)
    and (@MallID = 'all' or m.MallID = @MallID)
    and (@CustID = 'all' or m.CustID = @CustID)
    and m.WorkDate8 >= @WorkDate8S and m.WorkDate8 <= @WorkDate8E
  order by SumYes, WorkDate8 desc, Minc desc
end
go

create procedure amseed.dsmMainWORK_Main_Delete_Main
  @Minc int, @Oper varchar(12)
as
begin
  update amseed.csWorkMain
  set DeleteYes = 1, ModifyDate = getdate(), ModifyDate8 = convert(varchar, getdate(), 112), ModifyOper = @Oper
  where Minc = @Minc
end
go

create procedure amseed.dsmMainWORK_Tel_List_Detail
  @Minc int
as
begin
  select Memo, CustID, MallKind, MallID, WorkDone, Uname, Utel, Umail, MemoS, Tkind
  from amseed.csTelMain
  where Minc = @Minc
end
go

create procedure amseed.dsmMainWORK_Tel_List_Main
  @MallKind varchar(10), @MallID varchar(30), @CustID varchar(30), @CreateDate8S char(8), @CreateDate8E char(8),
  @OperID varchar(12), @Tkind varchar(10)
as
begin
  select t.Minc, t.CreateDate8, t.OperID, t.CustID, t.MallKind, t.MallID, isnull(k.TelID, t.Tkind) as TelID, t.Tkind,
         t.Memo, t.MemoS, t.Uname, t.Utel, t.Umail, t.WorkDone, t.CreateDate
  from amseed.csTelMain t left outer join amseed.csTelKind k on t.Tkind = k.Tkind
  where t.DeleteYes = 0
    and (@MallKind = 'all' or t.MallKind = @MallKind)
    and (@MallID = 'all' or t.MallID = @MallID)
    and (@CustID = 'all' or t.CustID = @CustID)
    and t.CreateDate8 >= @CreateDate8S and t.CreateDate8 <= @CreateDate8E
    and (@OperID = 'all' or t.OperID = @OperID)
    and (@Tkind = 'all' or t.Tkind = @Tkind)
  order by t.Minc desc
end
go

-- 전화업무 저장: insert when @Minc = 0, else update
create procedure amseed.dsmMainWORK_Tel_Update_Main
  @Minc int, @Memo varchar(3000), @CustID varchar(30), @MallKind varchar(10), @MallID varchar(30), @WorkDone tinyint,
  @Uname varchar(100), @Utel varchar(100), @Umail varchar(100), @MemoS varchar(100), @Tkind varchar(10), @OperID varchar(12)
as
begin
  if @Minc = 0
  begin
    insert amseed.csTelMain (OperID, CustID, MallKind, MallID, Tkind, Memo, MemoS, Uname, Utel, Umail, WorkDone, DeleteYes,
                             CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)
    values (@OperID, @CustID, @MallKind, @MallID, @Tkind, @Memo, @MemoS, @Uname, @Utel, @Umail, @WorkDone, 0,
            getdate(), convert(varchar, getdate(), 112), @OperID, getdate(), convert(varchar, getdate(), 112), @OperID)
  end
  else
  begin
    update amseed.csTelMain
    set CustID = @CustID, MallKind = @MallKind, MallID = @MallID, Tkind = @Tkind, Memo = @Memo, MemoS = @MemoS,
        Uname = @Uname, Utel = @Utel, Umail = @Umail, WorkDone = @WorkDone,
        ModifyDate = getdate(), ModifyDate8 = convert(varchar, getdate(), 112), ModifyOper = @OperID
    where Minc = @Minc
  end
end
go

create procedure amseed.dsmMainWORK_Tel_List_Tkind
as
begin
  select TelID, Tkind
  from amseed.csTelKind
  where DeleteYes = 0
  order by Pos, Tkind
end
go

create procedure amseed.dsmMainWORK_Tel_List_MallID
  @MallKind varchar(10)
as
begin
  select MallID as MallIDTxt, MallID
  from amseed.csMallMain
  where DeleteYes = 0 and (@MallKind = 'all' or MallKind = @MallKind)
  order by MallID
end
go

-- 고객사 선택박스 (also called by dsmMainMALL_New.SelectCustID)
create procedure amseed.dsmMainWORK_Tel_List_CustID
as
begin
  select LoginID + ' (' + Lkname + ')' as CustIDTxt, LoginID as CustID
  from amseed.csLoginMain
  where DeleteYes = 0
  order by LoginID
end
go

-- 고객사별 통화 수
create procedure amseed.dsmMainWORK_Tel_List_Cust
as
begin
  select t.CustID, count(distinct t.Minc) as TelCnt, max(t.CreateDate8) as CreateDate8, isnull(max(l.LoginKind), '') as CustKind
  from amseed.csTelMain t left outer join amseed.csLoginMain l on t.CustID = l.LoginID and l.DeleteYes = 0
  where t.DeleteYes = 0
  group by t.CustID
  order by max(t.CreateDate8) desc, t.CustID
end
go

create procedure amseed.dsmMainWORK_Tel_List_Mall
  @MallKind varchar(10), @Keyword varchar(30)
as
begin
  select MallKind, MallID
  from amseed.csMallMain
  where DeleteYes = 0 and (@MallKind = 'all' or MallKind = @MallKind) and MallID like '%' + isnull(@Keyword, '') + '%'
  order by MallKind, MallID
end
go

create procedure amseed.dsmMainWORK_Tel_Delete_Main
  @Minc int, @Oper varchar(12)
as
begin
  update amseed.csTelMain
  set DeleteYes = 1, ModifyDate = getdate(), ModifyDate8 = convert(varchar, getdate(), 112), ModifyOper = @Oper
  where Minc = @Minc
end
go

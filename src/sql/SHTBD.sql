-- pelroVio schema, area SHTBD (영업 Sales, 홈페이지 HOME, 기술 TECH, 백업 BACKUP, 여리고 DEV, 견적 Estimate):
-- tables first used by these modules, and the TECH stored procedures.
-- Conventions: *Date8 = yyyyMMdd text; *Date = datetime; *Oper = login id.

-- 청구서 (bills; amlove connection)
create table amlove.csBillMain (
  Binc int identity(1,1) primary key,
  CustID varchar(30) default '',
  Fee int default 0,
  PlusYes nvarchar(50) default '',           -- free text from a TextBox
  DoneYes tinyint default 0,
  SendExDate8 varchar(8) default '',
  SendDoneDate8 varchar(8) default '',
  MemoText nvarchar(max) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 블로그 (blog links; amlove connection); new rows are hidden (ViewYes 0)
create table amlove.csBlogMain (
  Binc int identity(1,1) primary key,
  TitleTxt nvarchar(200) default '',
  LinkTxt nvarchar(1000) default '',
  NoticeYes tinyint default 0,
  ViewYes tinyint default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 홈 게시판 (home board)
create table amseed.dnBoardHome (
  Hinc int identity(1,1) primary key,
  Bkind nvarchar(20) default '',             -- 'WORK', 'DELI'...
  Title nvarchar(200) default '',
  Contents nvarchar(max) default '',
  Remark nvarchar(500) default '',
  Pos int default 0,
  Fyes tinyint default 0,
  Fname nvarchar(200) default '',
  ViewYes tinyint default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 메뉴얼 (manuals)
create table amseed.csManuMain (
  Minc int identity(1,1) primary key,
  Mcname1 nvarchar(50) default '',
  Mcname2 nvarchar(50) default '',
  Mcname3 nvarchar(50) default '',
  Title nvarchar(max) default '',
  Pos int default 0,
  Fpath nvarchar(500) default '',
  Fname nvarchar(200) default '',
  ViewYes tinyint default 0,
  MovieYes tinyint default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 공지 (notices)
create table amseed.csNoticeList (
  Ninc int identity(1,1) primary key,
  NoticeKind varchar(20) default '',
  TitleTxt nvarchar(200) default '',
  LinkTxt nvarchar(1000) default '',
  ContentTxt nvarchar(max) default '',
  ClickCnt int default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- FAQ
create table amseed.csFaqMain (
  Finc int identity(1,1) primary key,
  Fkind nvarchar(20) default '',             -- AD/CS/WORK/...
  Question nvarchar(max) default '',
  Answer nvarchar(max) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 가이드 (guide files)
create table amseed.csGuideMain (
  Ginc int identity(1,1) primary key,
  AppKind varchar(20) default '',
  Gkind varchar(20) default '',
  Gtxt nvarchar(max) default '',
  Gfname nvarchar(200) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 견적 (estimates); the list shows only ViewYes = 1
create table amseed.csEstimateMain (
  Einc int identity(1,1) primary key,
  CustName nvarchar(100) default '',
  CustID varchar(30) default '',
  CustKind varchar(20) default '',
  NewYes tinyint default 0,
  DoneYes tinyint default 0,
  Price int default 0,
  MemoTxt nvarchar(max) default '',
  ViewYes tinyint default 0,
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 표준 견적 (standard estimates; renlefen connection)
create table renlefen.csEstimateCust (
  Einc int identity(1,1) primary key,
  NewYes tinyint default 0,
  Ekind varchar(20) default '',
  Ename nvarchar(100) default '',
  MaxCnt int default 0,
  EstFee int default 0,
  EstTxt nvarchar(max) default '',
  EstMemo nvarchar(max) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- 고객별 견적 (customer estimates, one row per CustID; renlefen connection)
create table renlefen.csEstimateCust_Detail (
  Einc int identity(1,1) primary key,
  CustID varchar(30) default '',
  CustName nvarchar(100) default '',
  NewYes tinyint default 0,
  Ekind varchar(20) default '',
  Ename nvarchar(100) default '',
  MaxCnt int default 0,
  EstFee int default 0,
  EstFeeCust int default 0,                  -- 실제견적
  EstFeeIncome int default 0,                -- 입금액
  PayDone tinyint default 0,
  EstMemoDetail nvarchar(max) default '',
  DeleteYes tinyint default 0,
  CreateDate datetime null, CreateDate8 varchar(8) default '', CreateOper varchar(12) default '',
  ModifyDate datetime null, ModifyDate8 varchar(8) default '', ModifyOper varchar(12) default ''
)
go

-- ===================================================================================== procedures

-- FAQ 삭제 (soft)
create procedure amseed.dsmMainTECH_Faq_Delete_Main
  @Finc int, @Oper varchar(12)
as
begin
  update amseed.csFaqMain
  set DeleteYes = 1, ModifyDate = getdate(), ModifyDate8 = convert(varchar, getdate(), 112), ModifyOper = @Oper
  where Finc = @Finc
end
go

-- FAQ 복원
create procedure amseed.dsmMainTECH_Faq_Restore_Main
  @Finc int, @Oper varchar(12)
as
begin
  update amseed.csFaqMain
  set DeleteYes = 0, ModifyDate = getdate(), ModifyDate8 = convert(varchar, getdate(), 112), ModifyOper = @Oper
  where Finc = @Finc
end
go

-- FAQ 완전삭제 (purge)
create procedure amseed.dsmMainTECH_Faq_Delete_Main_All
  @Finc int, @Oper varchar(12)
as
begin
  delete from amseed.csFaqMain where Finc = @Finc
end
go

namespace pelroVio
{
    public partial class dsMain : System.Windows.Forms.Form
    {
        private void InitializeComponentMallMain()
        {
            this.txtAccMainFormalName = new System.Windows.Forms.TextBox();
            this.label473 = new System.Windows.Forms.Label();
            this.txtAccMainCustName = new System.Windows.Forms.TextBox();
            this.label472 = new System.Windows.Forms.Label();
            this.lblAccMainAinc = new System.Windows.Forms.Label();
            this.label460 = new System.Windows.Forms.Label();
            this.btnAccMain초기화S = new System.Windows.Forms.Button();
            this.txtAccMainCustIDKeyword = new System.Windows.Forms.TextBox();
            this.txtAccMainCustID = new System.Windows.Forms.TextBox();
            this.btnAccMainCustID목록보기 = new System.Windows.Forms.Button();
            this.label441 = new System.Windows.Forms.Label();
            this.label440 = new System.Windows.Forms.Label();
            this.label436 = new System.Windows.Forms.Label();
            this.lvwAccMainCustID = new System.Windows.Forms.ListView();
            this.chAccMainCustID순서 = new System.Windows.Forms.ColumnHeader();
            this.chAccMainCustID고객사 = new System.Windows.Forms.ColumnHeader();
            this.txtAccMainFeeDate8 = new System.Windows.Forms.TextBox();
            this.btnAccMain저장 = new System.Windows.Forms.Button();
            this.label433 = new System.Windows.Forms.Label();
            this.label437 = new System.Windows.Forms.Label();
            this.txtAccMainCustFee = new System.Windows.Forms.TextBox();
            this.label434 = new System.Windows.Forms.Label();
            this.cboAccMainCowID = new System.Windows.Forms.ComboBox();
            this.cboAccMainFeeID = new System.Windows.Forms.ComboBox();
            this.txtAccMainSellFee = new System.Windows.Forms.TextBox();
            this.label439 = new System.Windows.Forms.Label();
            this.txtAccMainFeeMemo = new System.Windows.Forms.TextBox();
            this.label435 = new System.Windows.Forms.Label();
            this.label443 = new System.Windows.Forms.Label();
            this.label442 = new System.Windows.Forms.Label();
            this.label432 = new System.Windows.Forms.Label();
            this.cboAccMainFeeMonthS = new System.Windows.Forms.ComboBox();
            this.cboAccMainFeeIDS = new System.Windows.Forms.ComboBox();
            this.cboAccMainCowIDS = new System.Windows.Forms.ComboBox();
            this.btnAccMain삭제 = new System.Windows.Forms.Button();
            this.lblAccMainMsg = new System.Windows.Forms.Label();
            this.btnAccMain초기화 = new System.Windows.Forms.Button();
            this.txtAccMainKeyword = new System.Windows.Forms.TextBox();
            this.btnAccMain목록보기 = new System.Windows.Forms.Button();
            this.lvwAccMain = new System.Windows.Forms.ListView();
            this.chAccMain순서 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain코드 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain협력사 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain고객사 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain고객명 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain공식고객명 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain비용구분 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain고객금액 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain실제금액 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain정산건수 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain입금월 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain입금일자 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain비용일자 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain입금메모 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain생성일자 = new System.Windows.Forms.ColumnHeader();
            this.chAccMain경과일 = new System.Windows.Forms.ColumnHeader();
            this.tbpACCMAIN마이카페종료일자 = new System.Windows.Forms.TabPage();
            this.txtAccMyCafeEndDateMemo = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.lblAccMyCafeEndDateMsg = new System.Windows.Forms.Label();
            this.txtAccMyCafeEndDateCustID = new System.Windows.Forms.TextBox();
            this.label521 = new System.Windows.Forms.Label();
            this.txtAccMyCafeEndDateEndDate = new System.Windows.Forms.TextBox();
            this.label522 = new System.Windows.Forms.Label();
            this.btnAccMyCafeEndDate저장하기 = new System.Windows.Forms.Button();
            this.btnAccMyCafeEndDate목록보기 = new System.Windows.Forms.Button();
            this.lvwAccMyCafeEndDate = new System.Windows.Forms.ListView();
            this.chAccMyCafeEndDate순서 = new System.Windows.Forms.ColumnHeader();
            this.chAccMyCafeEndDate고객사 = new System.Windows.Forms.ColumnHeader();
            this.chAccMyCafeEndDate종료일자 = new System.Windows.Forms.ColumnHeader();
            this.chAccMyCafeEndDate메모 = new System.Windows.Forms.ColumnHeader();
            this.chAccMyCafeEndDate변경일자 = new System.Windows.Forms.ColumnHeader();
            this.tbpServerMain = new System.Windows.Forms.TabPage();
            this.lblServerMainIincMsg = new System.Windows.Forms.Label();
            this.btnServerMain업데이트저장 = new System.Windows.Forms.Button();
            this.btnServerMain메모장 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.richServerDetail = new System.Windows.Forms.RichTextBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.lblServerMainMsg = new System.Windows.Forms.Label();
            this.lblServerMainSinc = new System.Windows.Forms.Label();
            this.btnServerMain새로고침 = new System.Windows.Forms.Button();
            this.label536 = new System.Windows.Forms.Label();
            this.btnServerMain삭제하기 = new System.Windows.Forms.Button();
            this.cboServerMainSname = new System.Windows.Forms.ComboBox();
            this.txtServerMainKeyword = new System.Windows.Forms.TextBox();
            this.btnServerMain저장하기 = new System.Windows.Forms.Button();
            this.btnServerMain목록보기 = new System.Windows.Forms.Button();
            this.btnServerMain초기화 = new System.Windows.Forms.Button();
            this.txtServerMainCustID = new System.Windows.Forms.TextBox();
            this.label539 = new System.Windows.Forms.Label();
            this.txtServerMainSname = new System.Windows.Forms.TextBox();
            this.label533 = new System.Windows.Forms.Label();
            this.label535 = new System.Windows.Forms.Label();
            this.txtServerMainIPTxt = new System.Windows.Forms.TextBox();
            this.lvwServerMain = new System.Windows.Forms.ListView();
            this.chServerMain순서 = new System.Windows.Forms.ColumnHeader();
            this.chServerMain코드 = new System.Windows.Forms.ColumnHeader();
            this.chServerMain서버명 = new System.Windows.Forms.ColumnHeader();
            this.chServerMain아이피 = new System.Windows.Forms.ColumnHeader();
            this.chServerMain고객명 = new System.Windows.Forms.ColumnHeader();
            this.chServerMain사용건수 = new System.Windows.Forms.ColumnHeader();
            this.chServerMain비용일자 = new System.Windows.Forms.ColumnHeader();
            this.chServerMain사용여부 = new System.Windows.Forms.ColumnHeader();
            this.chServerMain유효일 = new System.Windows.Forms.ColumnHeader();
            this.chServerMain생성일자 = new System.Windows.Forms.ColumnHeader();
            this.chServerMain변경일자 = new System.Windows.Forms.ColumnHeader();
            this.tbpDBBackup = new System.Windows.Forms.TabPage();
            this.btnDBBackup백업파일확인 = new System.Windows.Forms.Button();
            this.btnDBBackup백업실행 = new System.Windows.Forms.Button();
            this.btnDBBackup백업하기 = new System.Windows.Forms.Button();
            this.richDBBackup = new System.Windows.Forms.RichTextBox();
            this.tmrDEVProc = new System.Windows.Forms.Timer(this.components);
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.CUST_InfoDetailOmail = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.CUST_InfoDetailOtel = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.CUST_InfoDetailOcell = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.CUST_InfoDetailOname = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.CUST_InfoDetailUrl = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.CUST_InfoDetailMail = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.CUST_InfoDetailMemoT = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.CUST_InfoDetailMemoW = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.CUST_InfoDetailAddr1 = new System.Windows.Forms.TextBox();
            this.CUST_InfoDetailMemoC = new System.Windows.Forms.TextBox();
            this.label386 = new System.Windows.Forms.Label();
            this.label393 = new System.Windows.Forms.Label();
            this.CUST_InfoDetailTel = new System.Windows.Forms.TextBox();
            this.CUST_InfoDetailZipCode = new System.Windows.Forms.TextBox();
            this.label392 = new System.Windows.Forms.Label();
            this.CUST_InfoDetailAddr2 = new System.Windows.Forms.TextBox();
            this.label387 = new System.Windows.Forms.Label();
            this.CUST_InfoDetailCell = new System.Windows.Forms.TextBox();
            this.label390 = new System.Windows.Forms.Label();
            this.label391 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.listView3 = new System.Windows.Forms.ListView();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.button6 = new System.Windows.Forms.Button();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.button7 = new System.Windows.Forms.Button();
            this.listView4 = new System.Windows.Forms.ListView();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.tmrWorkTech = new System.Windows.Forms.Timer(this.components);
            this.chCustNowand순서 = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand코드 = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand고객사명 = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand고객ID = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand고객비번 = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand대표자 = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand핸드폰 = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand이메일 = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand서버사 = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand서버ID = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand서버PW = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand원격IP = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand원격ID = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand원격PW = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand구매완료 = new System.Windows.Forms.ColumnHeader();
            this.chCustNowand작성일자 = new System.Windows.Forms.ColumnHeader();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label348 = new System.Windows.Forms.Label();
            this.label347 = new System.Windows.Forms.Label();
            this.lblCustDallefenDetailNinc = new System.Windows.Forms.Label();
            this.label346 = new System.Windows.Forms.Label();
            this.txtCustDallefenDetailSerID = new System.Windows.Forms.TextBox();
            this.label344 = new System.Windows.Forms.Label();
            this.btnCustDallefenDetail수정저장 = new System.Windows.Forms.Button();
            this.lblCustDallefenDetailCreateDate8 = new System.Windows.Forms.Label();
            this.txtCustDallefenDetailCname = new System.Windows.Forms.TextBox();
            this.richCustDallefenDetailMemo = new System.Windows.Forms.RichTextBox();
            this.label343 = new System.Windows.Forms.Label();
            this.label342 = new System.Windows.Forms.Label();
            this.label341 = new System.Windows.Forms.Label();
            this.label340 = new System.Windows.Forms.Label();
            this.txtCustDallefenDetailSerPW = new System.Windows.Forms.TextBox();
            this.label339 = new System.Windows.Forms.Label();
            this.txtCustDallefenDetailSerCom = new System.Windows.Forms.TextBox();
            this.txtCustDallefenDetailCustPW = new System.Windows.Forms.TextBox();
            this.txtCustDallefenDetailCustID = new System.Windows.Forms.TextBox();
            this.lblCustDallefenDetailMsg = new System.Windows.Forms.Label();
            this.lblCustDallefenDetailUpdateMsg = new System.Windows.Forms.Label();
            this.label338 = new System.Windows.Forms.Label();
            this.txtCustDallefenDetailEmail = new System.Windows.Forms.TextBox();
            this.label333 = new System.Windows.Forms.Label();
            this.txtCustDallefenDetailCeo = new System.Windows.Forms.TextBox();
            this.label332 = new System.Windows.Forms.Label();
            this.txtCustDallefenDetailRemoteIP = new System.Windows.Forms.TextBox();
            this.label330 = new System.Windows.Forms.Label();
            this.txtCustDallefenDetailRemoteID = new System.Windows.Forms.TextBox();
            this.label329 = new System.Windows.Forms.Label();
            this.txtCustDallefenDetailCell = new System.Windows.Forms.TextBox();
            this.btnCustDallefenDetail고객정보에올리기 = new System.Windows.Forms.Button();
            this.txtCustDallefenDetailRemotePW = new System.Windows.Forms.TextBox();
            this.label327 = new System.Windows.Forms.Label();
            this.chkCustDallefenDetailPayDone = new System.Windows.Forms.CheckBox();
            this.btnCustDallefenDetail초기화 = new System.Windows.Forms.Button();
            this.trmAutoDBBackup = new System.Windows.Forms.Timer(this.components);
            this.ofdMain = new System.Windows.Forms.OpenFileDialog();
            this.tmrCateSave = new System.Windows.Forms.Timer(this.components);
            this.tmrModifyOper = new System.Windows.Forms.Timer(this.components);
            this.tmrNHDB = new System.Windows.Forms.Timer(this.components);
            this.tmrTime = new System.Windows.Forms.Timer(this.components);
            this.tmrCafeV2Sec = new System.Windows.Forms.Timer(this.components);
            this.tmrCafeV2Token = new System.Windows.Forms.Timer(this.components);
            this.tmrWorkNow = new System.Windows.Forms.Timer(this.components);
            this.btnDEVHtmlString빈줄지우기 = new System.Windows.Forms.Button();
            this.tbpMALL.SuspendLayout();
            this.tbcMALL.SuspendLayout();
            this.tbpMALL쇼핑몰관리.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tbpMALL신규분석입력.SuspendLayout();
            this.tbpMALL신규분석관리.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.tbpMALL몰세팅관리.SuspendLayout();
            this.tbcMallSet.SuspendLayout();
            this.tbpMallSet소스생성.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tbpMallSet신규보기.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.tbpMallSet문자열변환.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tbpMALL6단계세팅.SuspendLayout();
            this.tbpMall몰유효성관리.SuspendLayout();
            this.tbpMALL몰분석관리.SuspendLayout();
            this.tbpMALL개발매뉴얼.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tbpMALL인기쇼핑몰.SuspendLayout();
            this.tabControl7.SuspendLayout();
            this.tbpMallInfo쇼핑몰별정보.SuspendLayout();
            this.tbpMallInfo고객사별정보.SuspendLayout();
            this.tbpMallInfo최신인기몰.SuspendLayout();
            this.tbpMALL몰오픈.SuspendLayout();
            this.tabControl13.SuspendLayout();
            this.tbpMallOpen몰오픈.SuspendLayout();
            this.tbpMallOpen몰동기화관리.SuspendLayout();
            this.tbpMALL트리다운.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.tbpMall경로관리.SuspendLayout();
            this.tbpMALL신규사이트관리.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tbpMALL경로변경로그.SuspendLayout();
            this.tbpMALL메뉴관리.SuspendLayout();
            this.tbpCUST.SuspendLayout();
            this.tbcCUST.SuspendLayout();
            this.tbpCUST신규상담관리.SuspendLayout();
            this.tbpCUST판매관리.SuspendLayout();
            this.tbpCUST고객정보관리.SuspendLayout();
            this.CUST_InfoDetail.SuspendLayout();
            this.tbpCUST_Info상세정보.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tbpCUST고객계정관리.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tbpCUST고객비용관리.SuspendLayout();
            this.tbcCustFee.SuspendLayout();
            this.tbpCust_Fee입금내역.SuspendLayout();
            this.tbpCust_Fee카드결제내역.SuspendLayout();
            this.tbpCust_Fee예금주관리.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tbpCUST구매신청관리.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tbpCUST나우앤신청.SuspendLayout();
            this.tbpCUST고객사세팅.SuspendLayout();
            this.CustSetDetail.SuspendLayout();
            this.tbpCustSet상세정보.SuspendLayout();
            this.grpCustSetMyInfo.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.tbpCustSet고객사세팅추가.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.tbpCustSet스크립트.SuspendLayout();
            this.tbpCustSet완료메일.SuspendLayout();
            this.tbpCUST고객로그.SuspendLayout();
            this.tabControl10.SuspendLayout();
            this.tbpCustByCowork고객로그.SuspendLayout();
            this.tbpCustByCowork협력사별고객현황.SuspendLayout();
            this.tbpCustByCowork마이엔현황.SuspendLayout();
            this.tabControl17.SuspendLayout();
            this.tbpMyNH마이엔전송내역.SuspendLayout();
            this.tbpCUST계산서발행.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tbpCUST매출관리.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tbpCUST접속로그.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tbpCUST_Login_CosMos.SuspendLayout();
            this.tbpCUST_Login_Canna.SuspendLayout();
            this.tbcMain.SuspendLayout();
            this.tbpWORK.SuspendLayout();
            this.tbcWork.SuspendLayout();
            this.tbpWORK고객게시판.SuspendLayout();
            this.tabControl19.SuspendLayout();
            this.tbpWorkTechD고객합계.SuspendLayout();
            this.tbpWorkTechD고객담당.SuspendLayout();
            this.tbpWorkTechD업무관리.SuspendLayout();
            this.tbpWorkTechD몰별합계.SuspendLayout();
            this.tbpWorkTechD상세정보.SuspendLayout();
            this.tbcWorkTechDetail.SuspendLayout();
            this.tbpWorkTechDetail게시판관리.SuspendLayout();
            this.grpWorkTech.SuspendLayout();
            this.tbpWorkTechDetail게시판상세.SuspendLayout();
            this.tbpWorkTechDetail문자메일전송.SuspendLayout();
            this.tbpWorkTechDetail신규분석관리.SuspendLayout();
            this.tbpWorkTechDetail자동백업.SuspendLayout();
            this.tbpWorkTechDetail정산관리.SuspendLayout();
            this.tbcAccount.SuspendLayout();
            this.tbpAccount정산확인.SuspendLayout();
            this.tbpAccount고도정산.SuspendLayout();
            this.tbpWorkTechDetail신규분석관리B.SuspendLayout();
            this.tbpWorkTechDetail보관함.SuspendLayout();
            this.tbpWorkTechDetail신규등록.SuspendLayout();
            this.tbpWORK일일업무.SuspendLayout();
            this.tbpWORK업무보고.SuspendLayout();
            this.tbpWORK재택관리.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tbpWORK업무로그.SuspendLayout();
            this.tbpWORK종합관리.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.tbpWORK업무버전관리.SuspendLayout();
            this.tbpWORK아마존관리.SuspendLayout();
            this.tbcAmazon.SuspendLayout();
            this.tbpAmazon정보관리.SuspendLayout();
            this.tbpAmazon대분류관리.SuspendLayout();
            this.tbpWORK출퇴근관리.SuspendLayout();
            this.gbWorkGoWork.SuspendLayout();
            this.tbpWORK업무처리내역.SuspendLayout();
            this.tbpWORK개발업무.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tbpWORK전화업무.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tbpWORK현재업무관리.SuspendLayout();
            this.tbpSales.SuspendLayout();
            this.tabControl18.SuspendLayout();
            this.tbpBlogMain.SuspendLayout();
            this.tbpEstimateCust.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.tbpBill.SuspendLayout();
            this.tbpEstimate.SuspendLayout();
            this.tbpTECH.SuspendLayout();
            this.tbcTECH_Faq.SuspendLayout();
            this.tbpTECH_Faq.SuspendLayout();
            this.tbcTechFaqDetail.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tbpTECH_Guide.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.tbpTree.SuspendLayout();
            this.tabControl6.SuspendLayout();
            this.tbpTreeFTP.SuspendLayout();
            this.tbpTreeImage.SuspendLayout();
            this.tbpHOME.SuspendLayout();
            this.tbcHOME.SuspendLayout();
            this.tbpHOME_Main홈페이지관리.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tbpHOME_Main공지목록관리.SuspendLayout();
            this.tbpHOME_Main메뉴얼관리.SuspendLayout();
            this.tabControl14.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tbpDEV.SuspendLayout();
            this.tbcDEV.SuspendLayout();
            this.tbpDEV코드생성.SuspendLayout();
            this.tbpDEV프로시저생성.SuspendLayout();
            this.tbpDEV이벤트소스.SuspendLayout();
            this.tbpDEV프로시저관리.SuspendLayout();
            this.tbpDEV컬럼생성.SuspendLayout();
            this.tbpDEVQueryStringBuilder.SuspendLayout();
            this.tbpDEVHtml줄바꿈.SuspendLayout();
            this.tbpMyLG.SuspendLayout();
            this.tabControl9.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tbcMyLG.SuspendLayout();
            this.tbpMyLG마이LG분류.SuspendLayout();
            this.tbpMyLG저장쿼리.SuspendLayout();
            this.tbpMYSHOP.SuspendLayout();
            this.tabControl11.SuspendLayout();
            this.tbp품목관리.SuspendLayout();
            this.tbp디비xml.SuspendLayout();
            this.tbp이미지테스트.SuspendLayout();
            this.tbp버젼관리.SuspendLayout();
            this.tbpMYCAFE.SuspendLayout();
            this.tabControl12.SuspendLayout();
            this.tbpMyCafeAPI카페2토큰관리.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.tbpMyCafeAPI카페2FTP관리.SuspendLayout();
            this.tbpMyCafe전송데이터관리.SuspendLayout();
            this.tbpMyCafe고객관리.SuspendLayout();
            this.tbpMyCafe승인관리.SuspendLayout();
            this.tbpMyCafeAPI연장관리.SuspendLayout();
            this.tbpMyCafeAPI토큰관리.SuspendLayout();
            this.tbpMyCafe접속관리.SuspendLayout();
            this.tbpMyCafeAPI관리.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.tbpMyCafe이니관리.SuspendLayout();
            this.tbpMyCafe설정관리.SuspendLayout();
            this.tbpMyCafe스타카페최종실행.SuspendLayout();
            this.tbpMYPLAY.SuspendLayout();
            this.tabControl15.SuspendLayout();
            this.tbpMyPlayCate.SuspendLayout();
            this.tbcCateWeb.SuspendLayout();
            this.tbpCate_분류업데이트.SuspendLayout();
            this.grbCateCafeXmlBtn.SuspendLayout();
            this.tbpCate_마이플분류.SuspendLayout();
            this.tbpCate_저장쿼리.SuspendLayout();
            this.tbpBACKUP.SuspendLayout();
            this.tabControl8.SuspendLayout();
            this.tbpBACKUP백업관리.SuspendLayout();
            this.tbpACC.SuspendLayout();
            this.tbcACCMain.SuspendLayout();
            this.tbpACCMAIN협력사정산.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.tbpACCMAIN마이카페종료일자.SuspendLayout();
            this.tbpServerMain.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.tbpDBBackup.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.SuspendLayout();
            // 
            // ssMain
            // 
            this.ssMain.Location = new System.Drawing.Point(0, 1039);
            this.ssMain.Name = "ssMain";
            this.ssMain.Size = new System.Drawing.Size(1684, 22);
            this.ssMain.TabIndex = 1;
            // 
            // tbpMALL
            // 
            this.tbpMALL.Controls.Add(this.tbcMALL);
            this.tbpMALL.Location = new System.Drawing.Point(4, 22);
            this.tbpMALL.Name = "tbpMALL";
            this.tbpMALL.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMALL.Size = new System.Drawing.Size(1664, 1002);
            this.tbpMALL.TabIndex = 1;
            this.tbpMALL.Text = "쇼핑몰정책";
            this.tbpMALL.UseVisualStyleBackColor = true;
            // 
            // tbcMALL
            // 
            this.tbcMALL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcMALL.Controls.Add(this.tbpMALL쇼핑몰관리);
            this.tbcMALL.Controls.Add(this.tbpMALL신규분석입력);
            this.tbcMALL.Controls.Add(this.tbpMALL신규분석관리);
            this.tbcMALL.Controls.Add(this.tbpMALL몰세팅관리);
            this.tbcMALL.Controls.Add(this.tbpMALL6단계세팅);
            this.tbcMALL.Controls.Add(this.tbpMall몰유효성관리);
            this.tbcMALL.Controls.Add(this.tbpMALL몰분석관리);
            this.tbcMALL.Controls.Add(this.tbpMALL개발매뉴얼);
            this.tbcMALL.Controls.Add(this.tbpMALL인기쇼핑몰);
            this.tbcMALL.Controls.Add(this.tbpMALL몰오픈);
            this.tbcMALL.Controls.Add(this.tbpMALL트리다운);
            this.tbcMALL.Controls.Add(this.tbpMall경로관리);
            this.tbcMALL.Controls.Add(this.tbpMALL신규사이트관리);
            this.tbcMALL.Controls.Add(this.tbpMALL경로변경로그);
            this.tbcMALL.Controls.Add(this.tbpMALL메뉴관리);
            this.tbcMALL.Location = new System.Drawing.Point(6, 6);
            this.tbcMALL.Name = "tbcMALL";
            this.tbcMALL.SelectedIndex = 0;
            this.tbcMALL.Size = new System.Drawing.Size(1573, 990);
            this.tbcMALL.TabIndex = 21;
            // 
            // tbpMALL쇼핑몰관리
            // 
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main타오50);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main최신목록);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.lblMALL_MainSaveMsg);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main라쿠텐50);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main저장하기);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.label373);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.label372);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.label336);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.label335);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.txtMALL_MainSecretName);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.txtMALL_MainReqCust);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.txtMALL_MainAnalyOper);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.txtMALL_MainEndDate8);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main알리익스50세팅);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_MainAmazon50세팅);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main취소목록);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main백업하기);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main_Cust초기화);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.txtMALL_Main_CustKeyword);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.label146);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main_Cust목록보기);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main오랜정보삭제);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main라쿠텐세팅);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.label247);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.txtMALL_MainSearch);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.label238);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.lblMALL_MainMsg);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main브랜드올리기);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main초기세팅);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.lblMALL_MainCustID);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.label18);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.chkMALL_MainSecretYes);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.chkMALL_MainViewYes);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.chkMALL_MainDoneYes);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main엑셀);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main고객사사용);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main고객사삭제);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.label6);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main메모저장);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.txtMALL_MainMemoC);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.txtMALL_MainMemoA);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.lvwMALL_Main_Cust);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main삭제);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.cboMALL_MainScoreS);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.groupBox3);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.cboMALL_MainMallKindS);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main항목저장);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.cboMALL_MainSecretYesS);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.cboMALL_MainViewYesS);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.cboMALL_MainDoneYesS);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.btnMALL_Main목록보기);
            this.tbpMALL쇼핑몰관리.Controls.Add(this.lvwMALL_Main);
            this.tbpMALL쇼핑몰관리.Location = new System.Drawing.Point(4, 22);
            this.tbpMALL쇼핑몰관리.Name = "tbpMALL쇼핑몰관리";
            this.tbpMALL쇼핑몰관리.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMALL쇼핑몰관리.Size = new System.Drawing.Size(1565, 964);
            this.tbpMALL쇼핑몰관리.TabIndex = 1;
            this.tbpMALL쇼핑몰관리.Text = "쇼핑몰관리";
            this.tbpMALL쇼핑몰관리.UseVisualStyleBackColor = true;
            // 
            // btnMALL_Main타오50
            // 
            this.btnMALL_Main타오50.Location = new System.Drawing.Point(928, 302);
            this.btnMALL_Main타오50.Name = "btnMALL_Main타오50";
            this.btnMALL_Main타오50.Size = new System.Drawing.Size(76, 23);
            this.btnMALL_Main타오50.TabIndex = 11086;
            this.btnMALL_Main타오50.Text = "타오100";
            this.btnMALL_Main타오50.UseVisualStyleBackColor = true;
            this.btnMALL_Main타오50.Click += new System.EventHandler(this.btnMALL_Main타오50_Click);
            // 
            // btnMALL_Main최신목록
            // 
            this.btnMALL_Main최신목록.BackColor = System.Drawing.Color.PowderBlue;
            this.btnMALL_Main최신목록.Location = new System.Drawing.Point(681, 5);
            this.btnMALL_Main최신목록.Name = "btnMALL_Main최신목록";
            this.btnMALL_Main최신목록.Size = new System.Drawing.Size(65, 23);
            this.btnMALL_Main최신목록.TabIndex = 11085;
            this.btnMALL_Main최신목록.Text = "최신목록";
            this.btnMALL_Main최신목록.UseVisualStyleBackColor = false;
            this.btnMALL_Main최신목록.Click += new System.EventHandler(this.btnMALL_Main최신목록_Click);
            // 
            // lblMALL_MainSaveMsg
            // 
            this.lblMALL_MainSaveMsg.AutoSize = true;
            this.lblMALL_MainSaveMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMALL_MainSaveMsg.Location = new System.Drawing.Point(888, 171);
            this.lblMALL_MainSaveMsg.Name = "lblMALL_MainSaveMsg";
            this.lblMALL_MainSaveMsg.Size = new System.Drawing.Size(141, 12);
            this.lblMALL_MainSaveMsg.TabIndex = 11084;
            this.lblMALL_MainSaveMsg.Text = "저장버튼을 클릭해주세요";
            // 
            // btnMALL_Main라쿠텐50
            // 
            this.btnMALL_Main라쿠텐50.Location = new System.Drawing.Point(1084, 302);
            this.btnMALL_Main라쿠텐50.Name = "btnMALL_Main라쿠텐50";
            this.btnMALL_Main라쿠텐50.Size = new System.Drawing.Size(76, 23);
            this.btnMALL_Main라쿠텐50.TabIndex = 11083;
            this.btnMALL_Main라쿠텐50.Text = "라쿠텐100";
            this.btnMALL_Main라쿠텐50.UseVisualStyleBackColor = true;
            this.btnMALL_Main라쿠텐50.Click += new System.EventHandler(this.btnMALL_Main라쿠텐50_Click);
            // 
            // btnMALL_Main저장하기
            // 
            this.btnMALL_Main저장하기.Location = new System.Drawing.Point(1258, 169);
            this.btnMALL_Main저장하기.Name = "btnMALL_Main저장하기";
            this.btnMALL_Main저장하기.Size = new System.Drawing.Size(65, 23);
            this.btnMALL_Main저장하기.TabIndex = 11082;
            this.btnMALL_Main저장하기.Text = "저장하기";
            this.btnMALL_Main저장하기.UseVisualStyleBackColor = true;
            this.btnMALL_Main저장하기.Click += new System.EventHandler(this.btnMALL_Main저장하기_Click);
            // 
            // label373
            // 
            this.label373.AutoSize = true;
            this.label373.Location = new System.Drawing.Point(1159, 222);
            this.label373.Name = "label373";
            this.label373.Size = new System.Drawing.Size(53, 12);
            this.label373.TabIndex = 11081;
            this.label373.Text = "공개여부";
            // 
            // label372
            // 
            this.label372.AutoSize = true;
            this.label372.Location = new System.Drawing.Point(1159, 198);
            this.label372.Name = "label372";
            this.label372.Size = new System.Drawing.Size(65, 12);
            this.label372.TabIndex = 11081;
            this.label372.Text = "신청고객사";
            // 
            // label336
            // 
            this.label336.AutoSize = true;
            this.label336.Location = new System.Drawing.Point(990, 221);
            this.label336.Name = "label336";
            this.label336.Size = new System.Drawing.Size(41, 12);
            this.label336.TabIndex = 11081;
            this.label336.Text = "담당자";
            // 
            // label335
            // 
            this.label335.AutoSize = true;
            this.label335.Location = new System.Drawing.Point(990, 197);
            this.label335.Name = "label335";
            this.label335.Size = new System.Drawing.Size(53, 12);
            this.label335.TabIndex = 11081;
            this.label335.Text = "완료일자";
            // 
            // txtMALL_MainSecretName
            // 
            this.txtMALL_MainSecretName.Location = new System.Drawing.Point(1228, 218);
            this.txtMALL_MainSecretName.Name = "txtMALL_MainSecretName";
            this.txtMALL_MainSecretName.Size = new System.Drawing.Size(95, 21);
            this.txtMALL_MainSecretName.TabIndex = 11080;
            // 
            // txtMALL_MainReqCust
            // 
            this.txtMALL_MainReqCust.Location = new System.Drawing.Point(1228, 194);
            this.txtMALL_MainReqCust.Name = "txtMALL_MainReqCust";
            this.txtMALL_MainReqCust.Size = new System.Drawing.Size(95, 21);
            this.txtMALL_MainReqCust.TabIndex = 11080;
            // 
            // txtMALL_MainAnalyOper
            // 
            this.txtMALL_MainAnalyOper.Location = new System.Drawing.Point(1047, 217);
            this.txtMALL_MainAnalyOper.Name = "txtMALL_MainAnalyOper";
            this.txtMALL_MainAnalyOper.Size = new System.Drawing.Size(95, 21);
            this.txtMALL_MainAnalyOper.TabIndex = 11080;
            // 
            // txtMALL_MainEndDate8
            // 
            this.txtMALL_MainEndDate8.Location = new System.Drawing.Point(1047, 193);
            this.txtMALL_MainEndDate8.Name = "txtMALL_MainEndDate8";
            this.txtMALL_MainEndDate8.Size = new System.Drawing.Size(95, 21);
            this.txtMALL_MainEndDate8.TabIndex = 11080;
            // 
            // btnMALL_Main알리익스50세팅
            // 
            this.btnMALL_Main알리익스50세팅.Location = new System.Drawing.Point(1244, 302);
            this.btnMALL_Main알리익스50세팅.Name = "btnMALL_Main알리익스50세팅";
            this.btnMALL_Main알리익스50세팅.Size = new System.Drawing.Size(80, 23);
            this.btnMALL_Main알리익스50세팅.TabIndex = 11079;
            this.btnMALL_Main알리익스50세팅.Text = "알리익스100";
            this.btnMALL_Main알리익스50세팅.UseVisualStyleBackColor = true;
            this.btnMALL_Main알리익스50세팅.Click += new System.EventHandler(this.btnMALL_Main알리익스50세팅_Click);
            // 
            // btnMALL_MainAmazon50세팅
            // 
            this.btnMALL_MainAmazon50세팅.Location = new System.Drawing.Point(1162, 302);
            this.btnMALL_MainAmazon50세팅.Name = "btnMALL_MainAmazon50세팅";
            this.btnMALL_MainAmazon50세팅.Size = new System.Drawing.Size(80, 23);
            this.btnMALL_MainAmazon50세팅.TabIndex = 11078;
            this.btnMALL_MainAmazon50세팅.Text = "Amazon100";
            this.btnMALL_MainAmazon50세팅.UseVisualStyleBackColor = true;
            this.btnMALL_MainAmazon50세팅.Click += new System.EventHandler(this.btnMALL_MainAmazon50세팅_Click);
            // 
            // btnMALL_Main취소목록
            // 
            this.btnMALL_Main취소목록.BackColor = System.Drawing.Color.PowderBlue;
            this.btnMALL_Main취소목록.Location = new System.Drawing.Point(747, 5);
            this.btnMALL_Main취소목록.Name = "btnMALL_Main취소목록";
            this.btnMALL_Main취소목록.Size = new System.Drawing.Size(65, 23);
            this.btnMALL_Main취소목록.TabIndex = 11077;
            this.btnMALL_Main취소목록.Text = "취소목록";
            this.btnMALL_Main취소목록.UseVisualStyleBackColor = false;
            this.btnMALL_Main취소목록.Click += new System.EventHandler(this.btnMALL_Main취소목록_Click);
            // 
            // btnMALL_Main백업하기
            // 
            this.btnMALL_Main백업하기.BackColor = System.Drawing.Color.LightYellow;
            this.btnMALL_Main백업하기.Location = new System.Drawing.Point(813, 5);
            this.btnMALL_Main백업하기.Name = "btnMALL_Main백업하기";
            this.btnMALL_Main백업하기.Size = new System.Drawing.Size(65, 23);
            this.btnMALL_Main백업하기.TabIndex = 11076;
            this.btnMALL_Main백업하기.Text = "백업하기";
            this.btnMALL_Main백업하기.UseVisualStyleBackColor = false;
            this.btnMALL_Main백업하기.Click += new System.EventHandler(this.btnMALL_Main백업하기_Click);
            // 
            // btnMALL_Main_Cust초기화
            // 
            this.btnMALL_Main_Cust초기화.Location = new System.Drawing.Point(1259, 250);
            this.btnMALL_Main_Cust초기화.Name = "btnMALL_Main_Cust초기화";
            this.btnMALL_Main_Cust초기화.Size = new System.Drawing.Size(64, 23);
            this.btnMALL_Main_Cust초기화.TabIndex = 11075;
            this.btnMALL_Main_Cust초기화.Text = "초기화";
            this.btnMALL_Main_Cust초기화.UseVisualStyleBackColor = true;
            this.btnMALL_Main_Cust초기화.Click += new System.EventHandler(this.btnMALL_Main_Cust초기화_Click);
            // 
            // txtMALL_Main_CustKeyword
            // 
            this.txtMALL_Main_CustKeyword.Location = new System.Drawing.Point(1049, 251);
            this.txtMALL_Main_CustKeyword.Name = "txtMALL_Main_CustKeyword";
            this.txtMALL_Main_CustKeyword.Size = new System.Drawing.Size(140, 21);
            this.txtMALL_Main_CustKeyword.TabIndex = 11074;
            this.txtMALL_Main_CustKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMALL_Main_CustKeyword_KeyDown);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.ForeColor = System.Drawing.Color.SteelBlue;
            this.label146.Location = new System.Drawing.Point(1006, 255);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(41, 12);
            this.label146.TabIndex = 11073;
            this.label146.Text = "검색어";
            // 
            // btnMALL_Main_Cust목록보기
            // 
            this.btnMALL_Main_Cust목록보기.Location = new System.Drawing.Point(1192, 250);
            this.btnMALL_Main_Cust목록보기.Name = "btnMALL_Main_Cust목록보기";
            this.btnMALL_Main_Cust목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnMALL_Main_Cust목록보기.TabIndex = 11072;
            this.btnMALL_Main_Cust목록보기.Text = "목록보기";
            this.btnMALL_Main_Cust목록보기.UseVisualStyleBackColor = true;
            this.btnMALL_Main_Cust목록보기.Click += new System.EventHandler(this.btnMALL_Main_Cust목록보기_Click);
            // 
            // btnMALL_Main오랜정보삭제
            // 
            this.btnMALL_Main오랜정보삭제.BackColor = System.Drawing.Color.Azure;
            this.btnMALL_Main오랜정보삭제.Location = new System.Drawing.Point(696, 30);
            this.btnMALL_Main오랜정보삭제.Name = "btnMALL_Main오랜정보삭제";
            this.btnMALL_Main오랜정보삭제.Size = new System.Drawing.Size(150, 23);
            this.btnMALL_Main오랜정보삭제.TabIndex = 11071;
            this.btnMALL_Main오랜정보삭제.Text = "오랜정보삭제(MallCust)";
            this.btnMALL_Main오랜정보삭제.UseVisualStyleBackColor = false;
            this.btnMALL_Main오랜정보삭제.Click += new System.EventHandler(this.btnMALL_Main오랜정보삭제_Click);
            // 
            // btnMALL_Main라쿠텐세팅
            // 
            this.btnMALL_Main라쿠텐세팅.Location = new System.Drawing.Point(1006, 302);
            this.btnMALL_Main라쿠텐세팅.Name = "btnMALL_Main라쿠텐세팅";
            this.btnMALL_Main라쿠텐세팅.Size = new System.Drawing.Size(76, 23);
            this.btnMALL_Main라쿠텐세팅.TabIndex = 11070;
            this.btnMALL_Main라쿠텐세팅.Text = "라쿠텐세팅";
            this.btnMALL_Main라쿠텐세팅.UseVisualStyleBackColor = true;
            this.btnMALL_Main라쿠텐세팅.Click += new System.EventHandler(this.btnMALL_Main라쿠텐세팅_Click);
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.ForeColor = System.Drawing.Color.SteelBlue;
            this.label247.Location = new System.Drawing.Point(183, 34);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(265, 12);
            this.label247.TabIndex = 11069;
            this.label247.Text = "분석,보이기,비공개 변경시 [항목저장] 버튼사용";
            // 
            // txtMALL_MainSearch
            // 
            this.txtMALL_MainSearch.Location = new System.Drawing.Point(472, 6);
            this.txtMALL_MainSearch.Name = "txtMALL_MainSearch";
            this.txtMALL_MainSearch.Size = new System.Drawing.Size(140, 21);
            this.txtMALL_MainSearch.TabIndex = 11068;
            this.txtMALL_MainSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMALL_MainSearch_KeyDown);
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.ForeColor = System.Drawing.Color.SteelBlue;
            this.label238.Location = new System.Drawing.Point(429, 10);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(41, 12);
            this.label238.TabIndex = 11067;
            this.label238.Text = "검색어";
            // 
            // lblMALL_MainMsg
            // 
            this.lblMALL_MainMsg.AutoSize = true;
            this.lblMALL_MainMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMALL_MainMsg.Location = new System.Drawing.Point(887, 10);
            this.lblMALL_MainMsg.Name = "lblMALL_MainMsg";
            this.lblMALL_MainMsg.Size = new System.Drawing.Size(141, 12);
            this.lblMALL_MainMsg.TabIndex = 11066;
            this.lblMALL_MainMsg.Text = "목록보기를 클릭해주세요";
            // 
            // btnMALL_Main브랜드올리기
            // 
            this.btnMALL_Main브랜드올리기.Location = new System.Drawing.Point(607, 30);
            this.btnMALL_Main브랜드올리기.Name = "btnMALL_Main브랜드올리기";
            this.btnMALL_Main브랜드올리기.Size = new System.Drawing.Size(86, 23);
            this.btnMALL_Main브랜드올리기.TabIndex = 62;
            this.btnMALL_Main브랜드올리기.Text = "브랜드올리기";
            this.btnMALL_Main브랜드올리기.UseVisualStyleBackColor = true;
            this.btnMALL_Main브랜드올리기.Click += new System.EventHandler(this.btnMALL_Main브랜드올리기_Click);
            // 
            // btnMALL_Main초기세팅
            // 
            this.btnMALL_Main초기세팅.Location = new System.Drawing.Point(1260, 276);
            this.btnMALL_Main초기세팅.Name = "btnMALL_Main초기세팅";
            this.btnMALL_Main초기세팅.Size = new System.Drawing.Size(64, 23);
            this.btnMALL_Main초기세팅.TabIndex = 61;
            this.btnMALL_Main초기세팅.Text = "초기세팅";
            this.btnMALL_Main초기세팅.UseVisualStyleBackColor = true;
            this.btnMALL_Main초기세팅.Click += new System.EventHandler(this.btnMALL_Main초기세팅_Click);
            // 
            // lblMALL_MainCustID
            // 
            this.lblMALL_MainCustID.AutoSize = true;
            this.lblMALL_MainCustID.Location = new System.Drawing.Point(954, 282);
            this.lblMALL_MainCustID.Name = "lblMALL_MainCustID";
            this.lblMALL_MainCustID.Size = new System.Drawing.Size(29, 12);
            this.lblMALL_MainCustID.TabIndex = 60;
            this.lblMALL_MainCustID.Text = "준비";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(889, 282);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 12);
            this.label18.TabIndex = 59;
            this.label18.Text = "고객사 :";
            // 
            // chkMALL_MainSecretYes
            // 
            this.chkMALL_MainSecretYes.AutoSize = true;
            this.chkMALL_MainSecretYes.Location = new System.Drawing.Point(117, 33);
            this.chkMALL_MainSecretYes.Name = "chkMALL_MainSecretYes";
            this.chkMALL_MainSecretYes.Size = new System.Drawing.Size(60, 16);
            this.chkMALL_MainSecretYes.TabIndex = 58;
            this.chkMALL_MainSecretYes.Text = "비공개";
            this.chkMALL_MainSecretYes.UseVisualStyleBackColor = true;
            // 
            // chkMALL_MainViewYes
            // 
            this.chkMALL_MainViewYes.AutoSize = true;
            this.chkMALL_MainViewYes.Checked = true;
            this.chkMALL_MainViewYes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMALL_MainViewYes.Location = new System.Drawing.Point(56, 33);
            this.chkMALL_MainViewYes.Name = "chkMALL_MainViewYes";
            this.chkMALL_MainViewYes.Size = new System.Drawing.Size(60, 16);
            this.chkMALL_MainViewYes.TabIndex = 57;
            this.chkMALL_MainViewYes.Text = "보이기";
            this.chkMALL_MainViewYes.UseVisualStyleBackColor = true;
            // 
            // chkMALL_MainDoneYes
            // 
            this.chkMALL_MainDoneYes.AutoSize = true;
            this.chkMALL_MainDoneYes.Checked = true;
            this.chkMALL_MainDoneYes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMALL_MainDoneYes.Location = new System.Drawing.Point(7, 33);
            this.chkMALL_MainDoneYes.Name = "chkMALL_MainDoneYes";
            this.chkMALL_MainDoneYes.Size = new System.Drawing.Size(48, 16);
            this.chkMALL_MainDoneYes.TabIndex = 56;
            this.chkMALL_MainDoneYes.Text = "분석";
            this.chkMALL_MainDoneYes.UseVisualStyleBackColor = true;
            // 
            // btnMALL_Main엑셀
            // 
            this.btnMALL_Main엑셀.Location = new System.Drawing.Point(566, 30);
            this.btnMALL_Main엑셀.Name = "btnMALL_Main엑셀";
            this.btnMALL_Main엑셀.Size = new System.Drawing.Size(40, 23);
            this.btnMALL_Main엑셀.TabIndex = 55;
            this.btnMALL_Main엑셀.Text = "엑셀";
            this.btnMALL_Main엑셀.UseVisualStyleBackColor = true;
            this.btnMALL_Main엑셀.Click += new System.EventHandler(this.btnMALL_Main엑셀_Click);
            // 
            // btnMALL_Main고객사사용
            // 
            this.btnMALL_Main고객사사용.Location = new System.Drawing.Point(1166, 276);
            this.btnMALL_Main고객사사용.Name = "btnMALL_Main고객사사용";
            this.btnMALL_Main고객사사용.Size = new System.Drawing.Size(44, 23);
            this.btnMALL_Main고객사사용.TabIndex = 54;
            this.btnMALL_Main고객사사용.Text = "사용";
            this.btnMALL_Main고객사사용.UseVisualStyleBackColor = true;
            this.btnMALL_Main고객사사용.Click += new System.EventHandler(this.btnMALL_Main고객사사용_Click);
            // 
            // btnMALL_Main고객사삭제
            // 
            this.btnMALL_Main고객사삭제.Location = new System.Drawing.Point(1213, 276);
            this.btnMALL_Main고객사삭제.Name = "btnMALL_Main고객사삭제";
            this.btnMALL_Main고객사삭제.Size = new System.Drawing.Size(44, 23);
            this.btnMALL_Main고객사삭제.TabIndex = 53;
            this.btnMALL_Main고객사삭제.Text = "삭제";
            this.btnMALL_Main고객사삭제.UseVisualStyleBackColor = true;
            this.btnMALL_Main고객사삭제.Click += new System.EventHandler(this.btnMALL_Main고객사삭제_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(887, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(175, 12);
            this.label6.TabIndex = 52;
            this.label6.Text = "상단 : 관리자용 / 하단 : 고객용";
            // 
            // btnMALL_Main메모저장
            // 
            this.btnMALL_Main메모저장.Location = new System.Drawing.Point(1164, 26);
            this.btnMALL_Main메모저장.Name = "btnMALL_Main메모저장";
            this.btnMALL_Main메모저장.Size = new System.Drawing.Size(63, 23);
            this.btnMALL_Main메모저장.TabIndex = 51;
            this.btnMALL_Main메모저장.Text = "메모저장";
            this.btnMALL_Main메모저장.UseVisualStyleBackColor = true;
            this.btnMALL_Main메모저장.Click += new System.EventHandler(this.btnMALL_Main메모저장_Click);
            // 
            // txtMALL_MainMemoC
            // 
            this.txtMALL_MainMemoC.Location = new System.Drawing.Point(889, 111);
            this.txtMALL_MainMemoC.Multiline = true;
            this.txtMALL_MainMemoC.Name = "txtMALL_MainMemoC";
            this.txtMALL_MainMemoC.Size = new System.Drawing.Size(434, 53);
            this.txtMALL_MainMemoC.TabIndex = 50;
            // 
            // txtMALL_MainMemoA
            // 
            this.txtMALL_MainMemoA.Location = new System.Drawing.Point(889, 55);
            this.txtMALL_MainMemoA.Multiline = true;
            this.txtMALL_MainMemoA.Name = "txtMALL_MainMemoA";
            this.txtMALL_MainMemoA.Size = new System.Drawing.Size(434, 52);
            this.txtMALL_MainMemoA.TabIndex = 49;
            // 
            // lvwMALL_Main_Cust
            // 
            this.lvwMALL_Main_Cust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMALL_Main_Cust.CheckBoxes = true;
            this.lvwMALL_Main_Cust.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMALL_Main_Cust_순서,
            this.chMALL_Main_Cust_고객사,
            this.chMALL_Main_Cust_공개,
            this.chMALL_Main_Cust_사용F,
            this.chMALL_Main_Cust_사용S});
            this.lvwMALL_Main_Cust.FullRowSelect = true;
            this.lvwMALL_Main_Cust.GridLines = true;
            this.lvwMALL_Main_Cust.HideSelection = false;
            this.lvwMALL_Main_Cust.Location = new System.Drawing.Point(889, 327);
            this.lvwMALL_Main_Cust.MultiSelect = false;
            this.lvwMALL_Main_Cust.Name = "lvwMALL_Main_Cust";
            this.lvwMALL_Main_Cust.Size = new System.Drawing.Size(434, 634);
            this.lvwMALL_Main_Cust.TabIndex = 48;
            this.lvwMALL_Main_Cust.UseCompatibleStateImageBehavior = false;
            this.lvwMALL_Main_Cust.View = System.Windows.Forms.View.Details;
            this.lvwMALL_Main_Cust.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwMALL_Main_Cust_ColumnClick);
            this.lvwMALL_Main_Cust.SelectedIndexChanged += new System.EventHandler(this.lvwMALL_Main_Cust_SelectedIndexChanged);
            // 
            // chMALL_Main_Cust_순서
            // 
            this.chMALL_Main_Cust_순서.Text = "순서";
            // 
            // chMALL_Main_Cust_고객사
            // 
            this.chMALL_Main_Cust_고객사.Text = "고객사";
            this.chMALL_Main_Cust_고객사.Width = 100;
            // 
            // chMALL_Main_Cust_공개
            // 
            this.chMALL_Main_Cust_공개.Text = "공개";
            this.chMALL_Main_Cust_공개.Width = 45;
            // 
            // chMALL_Main_Cust_사용F
            // 
            this.chMALL_Main_Cust_사용F.Text = "사용F";
            this.chMALL_Main_Cust_사용F.Width = 50;
            // 
            // chMALL_Main_Cust_사용S
            // 
            this.chMALL_Main_Cust_사용S.Text = "사용S";
            this.chMALL_Main_Cust_사용S.Width = 50;
            // 
            // btnMALL_Main삭제
            // 
            this.btnMALL_Main삭제.Location = new System.Drawing.Point(525, 30);
            this.btnMALL_Main삭제.Name = "btnMALL_Main삭제";
            this.btnMALL_Main삭제.Size = new System.Drawing.Size(40, 23);
            this.btnMALL_Main삭제.TabIndex = 47;
            this.btnMALL_Main삭제.Text = "삭제";
            this.btnMALL_Main삭제.UseVisualStyleBackColor = true;
            this.btnMALL_Main삭제.Click += new System.EventHandler(this.btnMALL_Main삭제_Click);
            // 
            // cboMALL_MainScoreS
            // 
            this.cboMALL_MainScoreS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMALL_MainScoreS.FormattingEnabled = true;
            this.cboMALL_MainScoreS.Location = new System.Drawing.Point(339, 6);
            this.cboMALL_MainScoreS.Name = "cboMALL_MainScoreS";
            this.cboMALL_MainScoreS.Size = new System.Drawing.Size(49, 20);
            this.cboMALL_MainScoreS.TabIndex = 46;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnMALL_MainClear);
            this.groupBox3.Controls.Add(this.lblMALL_MainSecretYes);
            this.groupBox3.Controls.Add(this.btnMALL_Main팝업보기);
            this.groupBox3.Controls.Add(this.textBox29);
            this.groupBox3.Controls.Add(this.txtMALL_MainCateTxt);
            this.groupBox3.Controls.Add(this.cboMALL_MainScore);
            this.groupBox3.Controls.Add(this.txtMALL_MainMallID);
            this.groupBox3.Controls.Add(this.label211);
            this.groupBox3.Controls.Add(this.cboMALL_MainMallKind);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtMALL_MainMallUrl);
            this.groupBox3.Controls.Add(this.btnMALL_Main저장);
            this.groupBox3.Location = new System.Drawing.Point(6, 52);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(877, 65);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            // 
            // btnMALL_MainClear
            // 
            this.btnMALL_MainClear.Location = new System.Drawing.Point(692, 12);
            this.btnMALL_MainClear.Name = "btnMALL_MainClear";
            this.btnMALL_MainClear.Size = new System.Drawing.Size(56, 23);
            this.btnMALL_MainClear.TabIndex = 11070;
            this.btnMALL_MainClear.Text = "Clear";
            this.btnMALL_MainClear.UseVisualStyleBackColor = true;
            this.btnMALL_MainClear.Click += new System.EventHandler(this.btnMALL_MainClear_Click);
            // 
            // lblMALL_MainSecretYes
            // 
            this.lblMALL_MainSecretYes.AutoSize = true;
            this.lblMALL_MainSecretYes.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMALL_MainSecretYes.Location = new System.Drawing.Point(647, 18);
            this.lblMALL_MainSecretYes.Name = "lblMALL_MainSecretYes";
            this.lblMALL_MainSecretYes.Size = new System.Drawing.Size(29, 12);
            this.lblMALL_MainSecretYes.TabIndex = 11069;
            this.lblMALL_MainSecretYes.Text = "준비";
            // 
            // btnMALL_Main팝업보기
            // 
            this.btnMALL_Main팝업보기.Location = new System.Drawing.Point(803, 38);
            this.btnMALL_Main팝업보기.Name = "btnMALL_Main팝업보기";
            this.btnMALL_Main팝업보기.Size = new System.Drawing.Size(70, 23);
            this.btnMALL_Main팝업보기.TabIndex = 11068;
            this.btnMALL_Main팝업보기.Text = "팝업보기";
            this.btnMALL_Main팝업보기.UseVisualStyleBackColor = true;
            this.btnMALL_Main팝업보기.Click += new System.EventHandler(this.btnMALL_Main팝업보기_Click);
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(121, 67);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(424, 21);
            this.textBox29.TabIndex = 11067;
            this.textBox29.Text = " ";
            // 
            // txtMALL_MainCateTxt
            // 
            this.txtMALL_MainCateTxt.Location = new System.Drawing.Point(336, 13);
            this.txtMALL_MainCateTxt.Name = "txtMALL_MainCateTxt";
            this.txtMALL_MainCateTxt.Size = new System.Drawing.Size(306, 21);
            this.txtMALL_MainCateTxt.TabIndex = 11067;
            this.txtMALL_MainCateTxt.Text = " ";
            // 
            // cboMALL_MainScore
            // 
            this.cboMALL_MainScore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMALL_MainScore.FormattingEnabled = true;
            this.cboMALL_MainScore.Location = new System.Drawing.Point(751, 13);
            this.cboMALL_MainScore.Name = "cboMALL_MainScore";
            this.cboMALL_MainScore.Size = new System.Drawing.Size(49, 20);
            this.cboMALL_MainScore.TabIndex = 49;
            // 
            // txtMALL_MainMallID
            // 
            this.txtMALL_MainMallID.Location = new System.Drawing.Point(136, 13);
            this.txtMALL_MainMallID.Name = "txtMALL_MainMallID";
            this.txtMALL_MainMallID.Size = new System.Drawing.Size(143, 21);
            this.txtMALL_MainMallID.TabIndex = 48;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Location = new System.Drawing.Point(281, 18);
            this.label211.Name = "label211";
        }
    }
}

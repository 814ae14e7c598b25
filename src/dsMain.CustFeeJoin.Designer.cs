using System;
using System.Net.Mail;
using System.Net.Security;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Dynamic;
using System.Web;

namespace pelroVio
{
    public partial class dsMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the login, fee and purchase-application tab controls and wires their handlers.
        /// </summary>
        private void InitializeComponentCustFeeJoin()
        {
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Location = new System.Drawing.Point(249, 71);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(85, 12);
            this.label236.TabIndex = 44;
            this.label236.Text = "영문고객사명 :";
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(4, 45);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(61, 12);
            this.label218.TabIndex = 48;
            this.label218.Text = "고객비용 :";
            // 
            // txtCUST_LoginMallLename
            // 
            this.txtCUST_LoginMallLename.BackColor = System.Drawing.Color.LightYellow;
            this.txtCUST_LoginMallLename.Location = new System.Drawing.Point(338, 67);
            this.txtCUST_LoginMallLename.Name = "txtCUST_LoginMallLename";
            this.txtCUST_LoginMallLename.Size = new System.Drawing.Size(147, 21);
            this.txtCUST_LoginMallLename.TabIndex = 43;
            // 
            // txtCUST_LoginMaxCnt
            // 
            this.txtCUST_LoginMaxCnt.Location = new System.Drawing.Point(731, 14);
            this.txtCUST_LoginMaxCnt.Name = "txtCUST_LoginMaxCnt";
            this.txtCUST_LoginMaxCnt.Size = new System.Drawing.Size(45, 21);
            this.txtCUST_LoginMaxCnt.TabIndex = 11009;
            this.txtCUST_LoginMaxCnt.Text = "1";
            this.txtCUST_LoginMaxCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCUST_LoginCustFee
            // 
            this.txtCUST_LoginCustFee.BackColor = System.Drawing.Color.Azure;
            this.txtCUST_LoginCustFee.Location = new System.Drawing.Point(75, 41);
            this.txtCUST_LoginCustFee.Name = "txtCUST_LoginCustFee";
            this.txtCUST_LoginCustFee.Size = new System.Drawing.Size(76, 21);
            this.txtCUST_LoginCustFee.TabIndex = 47;
            this.txtCUST_LoginCustFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCUST_Login초기화
            // 
            this.btnCUST_Login초기화.Location = new System.Drawing.Point(833, 13);
            this.btnCUST_Login초기화.Name = "btnCUST_Login초기화";
            this.btnCUST_Login초기화.Size = new System.Drawing.Size(53, 23);
            this.btnCUST_Login초기화.TabIndex = 11006;
            this.btnCUST_Login초기화.Text = "초기화";
            this.btnCUST_Login초기화.UseVisualStyleBackColor = true;
            this.btnCUST_Login초기화.Click += new System.EventHandler(this.btnCUST_Login초기화_Click);
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Location = new System.Drawing.Point(163, 45);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(49, 12);
            this.label219.TabIndex = 46;
            this.label219.Text = "실비용 :";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(511, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 49;
            this.label17.Text = "비용일자 : ";
            // 
            // txtCUST_LoginSellFee
            // 
            this.txtCUST_LoginSellFee.BackColor = System.Drawing.Color.Azure;
            this.txtCUST_LoginSellFee.Location = new System.Drawing.Point(221, 41);
            this.txtCUST_LoginSellFee.Name = "txtCUST_LoginSellFee";
            this.txtCUST_LoginSellFee.Size = new System.Drawing.Size(76, 21);
            this.txtCUST_LoginSellFee.TabIndex = 45;
            this.txtCUST_LoginSellFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCUST_LoginFeeDate8
            // 
            this.txtCUST_LoginFeeDate8.Location = new System.Drawing.Point(588, 14);
            this.txtCUST_LoginFeeDate8.Name = "txtCUST_LoginFeeDate8";
            this.txtCUST_LoginFeeDate8.Size = new System.Drawing.Size(78, 21);
            this.txtCUST_LoginFeeDate8.TabIndex = 11004;
            // 
            // txtCUST_LoginLoginID
            // 
            this.txtCUST_LoginLoginID.Location = new System.Drawing.Point(67, 15);
            this.txtCUST_LoginLoginID.Name = "txtCUST_LoginLoginID";
            this.txtCUST_LoginLoginID.Size = new System.Drawing.Size(112, 21);
            this.txtCUST_LoginLoginID.TabIndex = 11001;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(376, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 46;
            this.label11.Text = "구분 : ";
            // 
            // txtCUST_LoginLoginKind
            // 
            this.txtCUST_LoginLoginKind.Location = new System.Drawing.Point(423, 14);
            this.txtCUST_LoginLoginKind.Name = "txtCUST_LoginLoginKind";
            this.txtCUST_LoginLoginKind.Size = new System.Drawing.Size(78, 21);
            this.txtCUST_LoginLoginKind.TabIndex = 11003;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(186, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 44;
            this.label12.Text = "패스워드 : ";
            // 
            // txtCUST_LoginLoginPwd
            // 
            this.txtCUST_LoginLoginPwd.Location = new System.Drawing.Point(255, 14);
            this.txtCUST_LoginLoginPwd.Name = "txtCUST_LoginLoginPwd";
            this.txtCUST_LoginLoginPwd.Size = new System.Drawing.Size(112, 21);
            this.txtCUST_LoginLoginPwd.TabIndex = 11002;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 12);
            this.label5.TabIndex = 24;
            this.label5.Text = "고객사 :";
            // 
            // btnCUST_Login저장
            // 
            this.btnCUST_Login저장.Location = new System.Drawing.Point(890, 13);
            this.btnCUST_Login저장.Name = "btnCUST_Login저장";
            this.btnCUST_Login저장.Size = new System.Drawing.Size(53, 23);
            this.btnCUST_Login저장.TabIndex = 11007;
            this.btnCUST_Login저장.Text = "저장";
            this.btnCUST_Login저장.UseVisualStyleBackColor = true;
            this.btnCUST_Login저장.Click += new System.EventHandler(this.btnCUST_Login저장_Click);
            // 
            // btnCUST_Login목록보기
            // 
            this.btnCUST_Login목록보기.Location = new System.Drawing.Point(815, 7);
            this.btnCUST_Login목록보기.Name = "btnCUST_Login목록보기";
            this.btnCUST_Login목록보기.Size = new System.Drawing.Size(61, 23);
            this.btnCUST_Login목록보기.TabIndex = 11008;
            this.btnCUST_Login목록보기.Text = "목록보기";
            this.btnCUST_Login목록보기.UseVisualStyleBackColor = true;
            this.btnCUST_Login목록보기.Click += new System.EventHandler(this.btnCUST_Main목록보기_Click);
            // 
            // btnSearch상품저장
            // 
            this.btnSearch상품저장.Location = new System.Drawing.Point(611, -22);
            this.btnSearch상품저장.Name = "btnSearch상품저장";
            this.btnSearch상품저장.Size = new System.Drawing.Size(63, 23);
            this.btnSearch상품저장.TabIndex = 21;
            this.btnSearch상품저장.Text = "목록보기";
            this.btnSearch상품저장.UseVisualStyleBackColor = true;
            // 
            // lvwCUST_Login
            // 
            this.lvwCUST_Login.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.lvwCUST_Login.CheckBoxes = true;
            this.lvwCUST_Login.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCUST_Login_순서,
            this.chCUST_Login_코드,
            this.chCUST_Login_고객사,
            this.chCUST_Login_암호,
            this.chCUST_Login_구분,
            this.chCUST_Login_상품수,
            this.chCUST_Login_고객비용,
            this.chCUST_Login_실비용,
            this.chCUST_Login_예금주명,
            this.chCUST_Login_한글명,
            this.chCUST_Login_영문명,
            this.chCUST_Login_마케팅,
            this.chCUST_Login_기수,
            this.chCUST_Login_접속수,
            this.chCUST_Login_최근접속수,
            this.chCUST_Login_접속일자,
            this.chCUST_Login_비용일자,
            this.chCUST_Login_유효일,
            this.chCUST_Login_접속일,
            this.chCUST_Login_생성일자});
            this.lvwCUST_Login.FullRowSelect = true;
            this.lvwCUST_Login.GridLines = true;
            this.lvwCUST_Login.HideSelection = false;
            this.lvwCUST_Login.Location = new System.Drawing.Point(5, 153);
            this.lvwCUST_Login.MultiSelect = false;
            this.lvwCUST_Login.Name = "lvwCUST_Login";
            this.lvwCUST_Login.Size = new System.Drawing.Size(1293, 808);
            this.lvwCUST_Login.TabIndex = 20;
            this.lvwCUST_Login.UseCompatibleStateImageBehavior = false;
            this.lvwCUST_Login.View = System.Windows.Forms.View.Details;
            this.lvwCUST_Login.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwCUST_Login_ColumnClick);
            this.lvwCUST_Login.SelectedIndexChanged += new System.EventHandler(this.lvwCUST_Login_SelectedIndexChanged);
            // 
            // chCUST_Login_순서
            // 
            this.chCUST_Login_순서.Text = "순서";
            // 
            // chCUST_Login_코드
            // 
            this.chCUST_Login_코드.Text = "코드";
            this.chCUST_Login_코드.Width = 80;
            // 
            // chCUST_Login_고객사
            // 
            this.chCUST_Login_고객사.Text = "고객사";
            this.chCUST_Login_고객사.Width = 110;
            // 
            // chCUST_Login_암호
            // 
            this.chCUST_Login_암호.Text = "암호";
            this.chCUST_Login_암호.Width = 100;
            // 
            // chCUST_Login_구분
            // 
            this.chCUST_Login_구분.Text = "구분";
            this.chCUST_Login_구분.Width = 75;
            // 
            // chCUST_Login_상품수
            // 
            this.chCUST_Login_상품수.Text = "상품수";
            this.chCUST_Login_상품수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCUST_Login_상품수.Width = 55;
            // 
            // chCUST_Login_고객비용
            // 
            this.chCUST_Login_고객비용.Text = "고객비용";
            this.chCUST_Login_고객비용.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCUST_Login_고객비용.Width = 65;
            // 
            // chCUST_Login_실비용
            // 
            this.chCUST_Login_실비용.Text = "실비용";
            this.chCUST_Login_실비용.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chCUST_Login_예금주명
            // 
            this.chCUST_Login_예금주명.Text = "예금주명";
            this.chCUST_Login_예금주명.Width = 110;
            // 
            // chCUST_Login_한글명
            // 
            this.chCUST_Login_한글명.Text = "한글명";
            this.chCUST_Login_한글명.Width = 80;
            // 
            // chCUST_Login_영문명
            // 
            this.chCUST_Login_영문명.Text = "영문명";
            this.chCUST_Login_영문명.Width = 80;
            // 
            // chCUST_Login_마케팅
            // 
            this.chCUST_Login_마케팅.Text = "마케팅";
            // 
            // chCUST_Login_기수
            // 
            this.chCUST_Login_기수.Text = "기수";
            // 
            // chCUST_Login_접속수
            // 
            this.chCUST_Login_접속수.Text = "접속수";
            this.chCUST_Login_접속수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCUST_Login_접속수.Width = 65;
            // 
            // chCUST_Login_최근접속수
            // 
            this.chCUST_Login_최근접속수.Text = "최근접속수";
            this.chCUST_Login_최근접속수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCUST_Login_최근접속수.Width = 85;
            // 
            // chCUST_Login_접속일자
            // 
            this.chCUST_Login_접속일자.Text = "접속일자";
            this.chCUST_Login_접속일자.Width = 70;
            // 
            // chCUST_Login_비용일자
            // 
            this.chCUST_Login_비용일자.Text = "비용일자";
            this.chCUST_Login_비용일자.Width = 70;
            // 
            // chCUST_Login_유효일
            // 
            this.chCUST_Login_유효일.Text = "유효일";
            this.chCUST_Login_유효일.Width = 75;
            // 
            // chCUST_Login_접속일
            // 
            this.chCUST_Login_접속일.Text = "접속일";
            // 
            // chCUST_Login_생성일자
            // 
            this.chCUST_Login_생성일자.Text = "생성일자";
            this.chCUST_Login_생성일자.Width = 70;
            // 
            // tbpCUST고객비용관리
            // 
            this.tbpCUST고객비용관리.Controls.Add(this.txtCUST_FeeAdminPwd);
            this.tbpCUST고객비용관리.Controls.Add(this.lblCUST_FeeLvwKind);
            this.tbpCUST고객비용관리.Controls.Add(this.cboCUST_FeeLoginKind);
            this.tbpCUST고객비용관리.Controls.Add(this.tbcCustFee);
            this.tbpCUST고객비용관리.Controls.Add(this.btnCUST_Fee비용고객사);
            this.tbpCUST고객비용관리.Controls.Add(this.btnCUST_FeeC);
            this.tbpCUST고객비용관리.Controls.Add(this.txtCUST_FeeSearch);
            this.tbpCUST고객비용관리.Controls.Add(this.btnCUST_Fee감추기);
            this.tbpCUST고객비용관리.Controls.Add(this.btnCUST_Fee보이기);
            this.tbpCUST고객비용관리.Controls.Add(this.lblCUST_FeeFeeDate8);
            this.tbpCUST고객비용관리.Controls.Add(this.label164);
            this.tbpCUST고객비용관리.Controls.Add(this.cboCUST_FeeViewYes);
            this.tbpCUST고객비용관리.Controls.Add(this.groupBox2);
            this.tbpCUST고객비용관리.Controls.Add(this.btnCUST_Fee목록보기);
            this.tbpCUST고객비용관리.Controls.Add(this.lvwCUST_Fee);
            this.tbpCUST고객비용관리.Location = new System.Drawing.Point(4, 22);
            this.tbpCUST고객비용관리.Name = "tbpCUST고객비용관리";
            this.tbpCUST고객비용관리.Size = new System.Drawing.Size(1647, 967);
            this.tbpCUST고객비용관리.TabIndex = 2;
            this.tbpCUST고객비용관리.Text = "고객비용관리";
            this.tbpCUST고객비용관리.UseVisualStyleBackColor = true;
            // 
            // txtCUST_FeeAdminPwd
            // 
            this.txtCUST_FeeAdminPwd.BackColor = System.Drawing.Color.Azure;
            this.txtCUST_FeeAdminPwd.Location = new System.Drawing.Point(807, 8);
            this.txtCUST_FeeAdminPwd.Name = "txtCUST_FeeAdminPwd";
            this.txtCUST_FeeAdminPwd.PasswordChar = '%';
            this.txtCUST_FeeAdminPwd.Size = new System.Drawing.Size(27, 21);
            this.txtCUST_FeeAdminPwd.TabIndex = 11136;
            this.txtCUST_FeeAdminPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCUST_FeeLvwKind
            // 
            this.lblCUST_FeeLvwKind.AutoSize = true;
            this.lblCUST_FeeLvwKind.BackColor = System.Drawing.Color.Transparent;
            this.lblCUST_FeeLvwKind.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCUST_FeeLvwKind.ForeColor = System.Drawing.Color.Black;
            this.lblCUST_FeeLvwKind.Location = new System.Drawing.Point(732, 13);
            this.lblCUST_FeeLvwKind.Name = "lblCUST_FeeLvwKind";
            this.lblCUST_FeeLvwKind.Size = new System.Drawing.Size(53, 12);
            this.lblCUST_FeeLvwKind.TabIndex = 11135;
            this.lblCUST_FeeLvwKind.Text = "목록종류";
            // 
            // cboCUST_FeeLoginKind
            // 
            this.cboCUST_FeeLoginKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCUST_FeeLoginKind.FormattingEnabled = true;
            this.cboCUST_FeeLoginKind.Location = new System.Drawing.Point(150, 8);
            this.cboCUST_FeeLoginKind.Name = "cboCUST_FeeLoginKind";
            this.cboCUST_FeeLoginKind.Size = new System.Drawing.Size(98, 20);
            this.cboCUST_FeeLoginKind.TabIndex = 11033;
            // 
            // tbcCustFee
            // 
            this.tbcCustFee.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.tbcCustFee.Controls.Add(this.tbpCust_Fee입금내역);
            this.tbcCustFee.Controls.Add(this.tbpCust_Fee카드결제내역);
            this.tbcCustFee.Controls.Add(this.tbpCust_Fee예금주관리);
            this.tbcCustFee.Location = new System.Drawing.Point(840, 5);
            this.tbcCustFee.Name = "tbcCustFee";
            this.tbcCustFee.SelectedIndex = 0;
            this.tbcCustFee.Size = new System.Drawing.Size(440, 959);
            this.tbcCustFee.TabIndex = 11032;
            // 
            // tbpCust_Fee입금내역
            // 
            this.tbpCust_Fee입금내역.Controls.Add(this.btnCUST_Fee유효목록);
            this.tbpCust_Fee입금내역.Controls.Add(this.btnCUST_Fee항목삭제_전체고객사로그);
            this.tbpCust_Fee입금내역.Controls.Add(this.btnCUST_Fee항목삭제_해당고객사로그);
            this.tbpCust_Fee입금내역.Controls.Add(this.lvwCUST_Fee_Log_Month);
            this.tbpCust_Fee입금내역.Controls.Add(this.lvwCUST_Fee_Log);
            this.tbpCust_Fee입금내역.Location = new System.Drawing.Point(4, 22);
            this.tbpCust_Fee입금내역.Name = "tbpCust_Fee입금내역";
            this.tbpCust_Fee입금내역.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCust_Fee입금내역.Size = new System.Drawing.Size(432, 933);
            this.tbpCust_Fee입금내역.TabIndex = 0;
            this.tbpCust_Fee입금내역.Text = "입금내역";
            this.tbpCust_Fee입금내역.UseVisualStyleBackColor = true;
            // 
            // btnCUST_Fee유효목록
            // 
            this.btnCUST_Fee유효목록.Location = new System.Drawing.Point(7, 6);
            this.btnCUST_Fee유효목록.Name = "btnCUST_Fee유효목록";
            this.btnCUST_Fee유효목록.Size = new System.Drawing.Size(87, 23);
            this.btnCUST_Fee유효목록.TabIndex = 11020;
            this.btnCUST_Fee유효목록.Text = "유효목록보기";
            this.btnCUST_Fee유효목록.UseVisualStyleBackColor = true;
            this.btnCUST_Fee유효목록.Click += new System.EventHandler(this.btnCUST_Fee유효목록_Click);
            // 
            // btnCUST_Fee항목삭제_전체고객사로그
            // 
            this.btnCUST_Fee항목삭제_전체고객사로그.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCUST_Fee항목삭제_전체고객사로그.Location = new System.Drawing.Point(361, 511);
            this.btnCUST_Fee항목삭제_전체고객사로그.Name = "btnCUST_Fee항목삭제_전체고객사로그";
            this.btnCUST_Fee항목삭제_전체고객사로그.Size = new System.Drawing.Size(64, 23);
            this.btnCUST_Fee항목삭제_전체고객사로그.TabIndex = 11019;
            this.btnCUST_Fee항목삭제_전체고객사로그.Text = "항목삭제";
            this.btnCUST_Fee항목삭제_전체고객사로그.UseVisualStyleBackColor = true;
            this.btnCUST_Fee항목삭제_전체고객사로그.Click += new System.EventHandler(this.btnCUST_Fee항목삭제_전체고객사로그_Click);
            // 
            // btnCUST_Fee항목삭제_해당고객사로그
            // 
            this.btnCUST_Fee항목삭제_해당고객사로그.Location = new System.Drawing.Point(361, 6);
            this.btnCUST_Fee항목삭제_해당고객사로그.Name = "btnCUST_Fee항목삭제_해당고객사로그";
            this.btnCUST_Fee항목삭제_해당고객사로그.Size = new System.Drawing.Size(64, 23);
            this.btnCUST_Fee항목삭제_해당고객사로그.TabIndex = 11018;
            this.btnCUST_Fee항목삭제_해당고객사로그.Text = "항목삭제";
            this.btnCUST_Fee항목삭제_해당고객사로그.UseVisualStyleBackColor = true;
            this.btnCUST_Fee항목삭제_해당고객사로그.Click += new System.EventHandler(this.btnCUST_Fee항목삭제_해당고객사로그_Click);
            // 
            // lvwCUST_Fee_Log_Month
            // 
            this.lvwCUST_Fee_Log_Month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCUST_Fee_Log_Month.CheckBoxes = true;
            this.lvwCUST_Fee_Log_Month.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17});
            this.lvwCUST_Fee_Log_Month.FullRowSelect = true;
            this.lvwCUST_Fee_Log_Month.GridLines = true;
            this.lvwCUST_Fee_Log_Month.HideSelection = false;
            this.lvwCUST_Fee_Log_Month.Location = new System.Drawing.Point(7, 540);
            this.lvwCUST_Fee_Log_Month.MultiSelect = false;
            this.lvwCUST_Fee_Log_Month.Name = "lvwCUST_Fee_Log_Month";
            this.lvwCUST_Fee_Log_Month.Size = new System.Drawing.Size(418, 387);
            this.lvwCUST_Fee_Log_Month.TabIndex = 11017;
            this.lvwCUST_Fee_Log_Month.UseCompatibleStateImageBehavior = false;
            this.lvwCUST_Fee_Log_Month.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "순서";
            this.columnHeader12.Width = 55;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "코드";
            this.columnHeader13.Width = 0;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "고객사";
            this.columnHeader14.Width = 80;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "비용";
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "비용일자";
            this.columnHeader16.Width = 65;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "메모";
            this.columnHeader17.Width = 120;
            // 
            // lvwCUST_Fee_Log
            // 
            this.lvwCUST_Fee_Log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.lvwCUST_Fee_Log.CheckBoxes = true;
            this.lvwCUST_Fee_Log.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCUST_Fee_Log_순서,
            this.chCUST_Fee_Log_코드,
            this.chCUST_Fee_Log_고객사,
            this.chCUST_Fee_Log_비용,
            this.chCUST_Fee_Log_비용일자,
            this.chCUST_Fee_Log_메모});
            this.lvwCUST_Fee_Log.FullRowSelect = true;
            this.lvwCUST_Fee_Log.GridLines = true;
            this.lvwCUST_Fee_Log.HideSelection = false;
            this.lvwCUST_Fee_Log.Location = new System.Drawing.Point(7, 36);
            this.lvwCUST_Fee_Log.MultiSelect = false;
            this.lvwCUST_Fee_Log.Name = "lvwCUST_Fee_Log";
            this.lvwCUST_Fee_Log.Size = new System.Drawing.Size(418, 469);
            this.lvwCUST_Fee_Log.TabIndex = 11016;
            this.lvwCUST_Fee_Log.UseCompatibleStateImageBehavior = false;
            this.lvwCUST_Fee_Log.View = System.Windows.Forms.View.Details;
            // 
            // chCUST_Fee_Log_순서
            // 
            this.chCUST_Fee_Log_순서.Text = "순서";
            this.chCUST_Fee_Log_순서.Width = 55;
            // 
            // chCUST_Fee_Log_코드
            // 
            this.chCUST_Fee_Log_코드.Text = "코드";
            this.chCUST_Fee_Log_코드.Width = 0;
            // 
            // chCUST_Fee_Log_고객사
            // 
            this.chCUST_Fee_Log_고객사.Text = "고객사";
            this.chCUST_Fee_Log_고객사.Width = 80;
            // 
            // chCUST_Fee_Log_비용
            // 
            this.chCUST_Fee_Log_비용.Text = "비용";
            // 
            // chCUST_Fee_Log_비용일자
            // 
            this.chCUST_Fee_Log_비용일자.Text = "비용일자";
            this.chCUST_Fee_Log_비용일자.Width = 65;
            // 
            // chCUST_Fee_Log_메모
            // 
            this.chCUST_Fee_Log_메모.Text = "메모";
            this.chCUST_Fee_Log_메모.Width = 120;
            // 
            // tbpCust_Fee카드결제내역
            // 
            this.tbpCust_Fee카드결제내역.Controls.Add(this.lblCUST_IniMainMsg);
            this.tbpCust_Fee카드결제내역.Controls.Add(this.txtCUST_IniMainKeyword);
            this.tbpCust_Fee카드결제내역.Controls.Add(this.btnCUST_IniMain삭제);
            this.tbpCust_Fee카드결제내역.Controls.Add(this.btnCUST_IniMain목록보기);
            this.tbpCust_Fee카드결제내역.Controls.Add(this.lvwCUST_IniMain);
            this.tbpCust_Fee카드결제내역.Location = new System.Drawing.Point(4, 22);
            this.tbpCust_Fee카드결제내역.Name = "tbpCust_Fee카드결제내역";
            this.tbpCust_Fee카드결제내역.Size = new System.Drawing.Size(432, 933);
            this.tbpCust_Fee카드결제내역.TabIndex = 2;
            this.tbpCust_Fee카드결제내역.Text = "카드결제내역";
            this.tbpCust_Fee카드결제내역.UseVisualStyleBackColor = true;
            // 
            // lblCUST_IniMainMsg
            // 
            this.lblCUST_IniMainMsg.AutoSize = true;
            this.lblCUST_IniMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCUST_IniMainMsg.Location = new System.Drawing.Point(3, 33);
            this.lblCUST_IniMainMsg.Name = "lblCUST_IniMainMsg";
            this.lblCUST_IniMainMsg.Size = new System.Drawing.Size(149, 12);
            this.lblCUST_IniMainMsg.TabIndex = 11034;
            this.lblCUST_IniMainMsg.Text = "목록보기를 클릭해 주세요.";
            // 
            // txtCUST_IniMainKeyword
            // 
            this.txtCUST_IniMainKeyword.Location = new System.Drawing.Point(233, 5);
            this.txtCUST_IniMainKeyword.Name = "txtCUST_IniMainKeyword";
            this.txtCUST_IniMainKeyword.Size = new System.Drawing.Size(90, 21);
            this.txtCUST_IniMainKeyword.TabIndex = 11027;
            this.txtCUST_IniMainKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCUST_IniMainKeyword_KeyDown);
            // 
            // btnCUST_IniMain삭제
            // 
            this.btnCUST_IniMain삭제.Location = new System.Drawing.Point(392, 4);
            this.btnCUST_IniMain삭제.Name = "btnCUST_IniMain삭제";
            this.btnCUST_IniMain삭제.Size = new System.Drawing.Size(37, 23);
            this.btnCUST_IniMain삭제.TabIndex = 11026;
            this.btnCUST_IniMain삭제.Text = "삭제";
            this.btnCUST_IniMain삭제.UseVisualStyleBackColor = true;
            this.btnCUST_IniMain삭제.Click += new System.EventHandler(this.btnCUST_IniMain삭제_Click);
            // 
            // btnCUST_IniMain목록보기
            // 
            this.btnCUST_IniMain목록보기.Location = new System.Drawing.Point(326, 4);
            this.btnCUST_IniMain목록보기.Name = "btnCUST_IniMain목록보기";
            this.btnCUST_IniMain목록보기.Size = new System.Drawing.Size(64, 23);
            this.btnCUST_IniMain목록보기.TabIndex = 11020;
            this.btnCUST_IniMain목록보기.Text = "목록보기";
            this.btnCUST_IniMain목록보기.UseVisualStyleBackColor = true;
            this.btnCUST_IniMain목록보기.Click += new System.EventHandler(this.btnCUST_IniMain목록보기_Click);
            // 
            // lvwCUST_IniMain
            // 
            this.lvwCUST_IniMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.lvwCUST_IniMain.CheckBoxes = true;
            this.lvwCUST_IniMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCustIniMain순서,
            this.chCustIniMain코드,
            this.chCustIniMain고객사아이디,
            this.chCustIniMain금액,
            this.chCustIniMain결제내역,
            this.chCustIniMain이메일,
            this.chCustIniMain연락처,
            this.chCustIniMain생성일자});
            this.lvwCUST_IniMain.FullRowSelect = true;
            this.lvwCUST_IniMain.GridLines = true;
            this.lvwCUST_IniMain.HideSelection = false;
            this.lvwCUST_IniMain.Location = new System.Drawing.Point(3, 48);
            this.lvwCUST_IniMain.MultiSelect = false;
            this.lvwCUST_IniMain.Name = "lvwCUST_IniMain";
            this.lvwCUST_IniMain.Size = new System.Drawing.Size(426, 702);
            this.lvwCUST_IniMain.TabIndex = 11019;
            this.lvwCUST_IniMain.UseCompatibleStateImageBehavior = false;
            this.lvwCUST_IniMain.View = System.Windows.Forms.View.Details;
            this.lvwCUST_IniMain.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwCUST_IniMain_ColumnClick);
            // 
            // chCustIniMain순서
            // 
            this.chCustIniMain순서.Text = "순서";
            this.chCustIniMain순서.Width = 55;
            // 
            // chCustIniMain코드
            // 
            this.chCustIniMain코드.Text = "코드";
            this.chCustIniMain코드.Width = 0;
            // 
            // chCustIniMain고객사아이디
            // 
            this.chCustIniMain고객사아이디.Text = "고객사아이디";
            this.chCustIniMain고객사아이디.Width = 90;
            // 
            // chCustIniMain금액
            // 
            this.chCustIniMain금액.Text = "금액";
            this.chCustIniMain금액.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCustIniMain금액.Width = 65;
            // 
            // chCustIniMain결제내역
            // 
            this.chCustIniMain결제내역.Text = "결제내역";
            this.chCustIniMain결제내역.Width = 65;
            // 
            // chCustIniMain이메일
            // 
            this.chCustIniMain이메일.Text = "이메일";
            this.chCustIniMain이메일.Width = 110;
            // 
            // chCustIniMain연락처
            // 
            this.chCustIniMain연락처.Text = "연락처";
            this.chCustIniMain연락처.Width = 110;
            // 
            // chCustIniMain생성일자
            // 
            this.chCustIniMain생성일자.Text = "생성일자";
            this.chCustIniMain생성일자.Width = 75;
            // 
            // tbpCust_Fee예금주관리
            // 
            this.tbpCust_Fee예금주관리.Controls.Add(this.lblCustFeeAccountNameMsg);
            this.tbpCust_Fee예금주관리.Controls.Add(this.btnCustFeeAccountName저장);
            this.tbpCust_Fee예금주관리.Controls.Add(this.label253);
            this.tbpCust_Fee예금주관리.Controls.Add(this.txtCustFeeAccountNameAccountName);
            this.tbpCust_Fee예금주관리.Controls.Add(this.lblCustFeeAccountNameLoginID);
            this.tbpCust_Fee예금주관리.Controls.Add(this.lblCustFeeAccountNameLinc);
            this.tbpCust_Fee예금주관리.Controls.Add(this.label251);
            this.tbpCust_Fee예금주관리.Controls.Add(this.label250);
            this.tbpCust_Fee예금주관리.Location = new System.Drawing.Point(4, 22);
            this.tbpCust_Fee예금주관리.Name = "tbpCust_Fee예금주관리";
            this.tbpCust_Fee예금주관리.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCust_Fee예금주관리.Size = new System.Drawing.Size(432, 933);
            this.tbpCust_Fee예금주관리.TabIndex = 1;
            this.tbpCust_Fee예금주관리.Text = "예금주관리";
            this.tbpCust_Fee예금주관리.UseVisualStyleBackColor = true;
            // 
            // lblCustFeeAccountNameMsg
            // 
            this.lblCustFeeAccountNameMsg.AutoSize = true;
            this.lblCustFeeAccountNameMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCustFeeAccountNameMsg.Location = new System.Drawing.Point(72, 125);
            this.lblCustFeeAccountNameMsg.Name = "lblCustFeeAccountNameMsg";
            this.lblCustFeeAccountNameMsg.Size = new System.Drawing.Size(309, 12);
            this.lblCustFeeAccountNameMsg.TabIndex = 11095;
            this.lblCustFeeAccountNameMsg.Text = "예금주명을 입력하신후 [저장하기] 버튼을 클릭해주세요";
            // 
            // btnCustFeeAccountName저장
            // 
            this.btnCustFeeAccountName저장.Location = new System.Drawing.Point(362, 25);
            this.btnCustFeeAccountName저장.Name = "btnCustFeeAccountName저장";
            this.btnCustFeeAccountName저장.Size = new System.Drawing.Size(64, 23);
            this.btnCustFeeAccountName저장.TabIndex = 11094;
            this.btnCustFeeAccountName저장.Text = "저장하기";
            this.btnCustFeeAccountName저장.UseVisualStyleBackColor = true;
            this.btnCustFeeAccountName저장.Click += new System.EventHandler(this.btnCustFeeAccountName저장_Click);
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Location = new System.Drawing.Point(7, 53);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(61, 12);
            this.label253.TabIndex = 29;
            this.label253.Text = "예금주명 :";
            // 
            // txtCustFeeAccountNameAccountName
            // 
            this.txtCustFeeAccountNameAccountName.Location = new System.Drawing.Point(74, 52);
            this.txtCustFeeAccountNameAccountName.Multiline = true;
            this.txtCustFeeAccountNameAccountName.Name = "txtCustFeeAccountNameAccountName";
            this.txtCustFeeAccountNameAccountName.Size = new System.Drawing.Size(352, 65);
            this.txtCustFeeAccountNameAccountName.TabIndex = 28;
            // 
            // lblCustFeeAccountNameLoginID
            // 
            this.lblCustFeeAccountNameLoginID.AutoSize = true;
            this.lblCustFeeAccountNameLoginID.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCustFeeAccountNameLoginID.Location = new System.Drawing.Point(72, 32);
            this.lblCustFeeAccountNameLoginID.Name = "lblCustFeeAccountNameLoginID";
            this.lblCustFeeAccountNameLoginID.Size = new System.Drawing.Size(29, 12);
            this.lblCustFeeAccountNameLoginID.TabIndex = 27;
            this.lblCustFeeAccountNameLoginID.Text = "준비";
            // 
            // lblCustFeeAccountNameLinc
            // 
            this.lblCustFeeAccountNameLinc.AutoSize = true;
            this.lblCustFeeAccountNameLinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCustFeeAccountNameLinc.Location = new System.Drawing.Point(72, 10);
            this.lblCustFeeAccountNameLinc.Name = "lblCustFeeAccountNameLinc";
            this.lblCustFeeAccountNameLinc.Size = new System.Drawing.Size(29, 12);
            this.lblCustFeeAccountNameLinc.TabIndex = 27;
            this.lblCustFeeAccountNameLinc.Text = "준비";
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.Location = new System.Drawing.Point(18, 32);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(49, 12);
            this.label251.TabIndex = 26;
            this.label251.Text = "고객사 :";
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Location = new System.Drawing.Point(30, 10);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(37, 12);
            this.label250.TabIndex = 26;
            this.label250.Text = "코드 :";
            // 
            // btnCUST_Fee비용고객사
            // 
            this.btnCUST_Fee비용고객사.Location = new System.Drawing.Point(651, 7);
            this.btnCUST_Fee비용고객사.Name = "btnCUST_Fee비용고객사";
            this.btnCUST_Fee비용고객사.Size = new System.Drawing.Size(78, 23);
            this.btnCUST_Fee비용고객사.TabIndex = 11031;
            this.btnCUST_Fee비용고객사.Text = "비용고객사";
            this.btnCUST_Fee비용고객사.UseVisualStyleBackColor = true;
            this.btnCUST_Fee비용고객사.Click += new System.EventHandler(this.btnCUST_Fee비용고객사_Click);
            // 
            // btnCUST_FeeC
            // 
            this.btnCUST_FeeC.Location = new System.Drawing.Point(561, 7);
            this.btnCUST_FeeC.Name = "btnCUST_FeeC";
            this.btnCUST_FeeC.Size = new System.Drawing.Size(23, 23);
            this.btnCUST_FeeC.TabIndex = 11030;
            this.btnCUST_FeeC.Text = "C";
            this.btnCUST_FeeC.UseVisualStyleBackColor = true;
            this.btnCUST_FeeC.Click += new System.EventHandler(this.btnCUST_FeeC_Click);
            // 
            // txtCUST_FeeSearch
            // 
            this.txtCUST_FeeSearch.Location = new System.Drawing.Point(445, 8);
            this.txtCUST_FeeSearch.Name = "txtCUST_FeeSearch";
            this.txtCUST_FeeSearch.Size = new System.Drawing.Size(112, 21);
            this.txtCUST_FeeSearch.TabIndex = 11026;
            this.txtCUST_FeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCUST_FeeSearch_KeyDown);
            // 
            // btnCUST_Fee감추기
            // 
            this.btnCUST_Fee감추기.Location = new System.Drawing.Point(312, 7);
            this.btnCUST_Fee감추기.Name = "btnCUST_Fee감추기";
            this.btnCUST_Fee감추기.Size = new System.Drawing.Size(59, 23);
            this.btnCUST_Fee감추기.TabIndex = 11020;
            this.btnCUST_Fee감추기.Text = "감추기";
            this.btnCUST_Fee감추기.UseVisualStyleBackColor = true;
            this.btnCUST_Fee감추기.Click += new System.EventHandler(this.btnCUST_Fee감추기_Click);
            // 
            // btnCUST_Fee보이기
            // 
            this.btnCUST_Fee보이기.Location = new System.Drawing.Point(251, 7);
            this.btnCUST_Fee보이기.Name = "btnCUST_Fee보이기";
            this.btnCUST_Fee보이기.Size = new System.Drawing.Size(59, 23);
            this.btnCUST_Fee보이기.TabIndex = 11019;
            this.btnCUST_Fee보이기.Text = "보이기";
            this.btnCUST_Fee보이기.UseVisualStyleBackColor = true;
            this.btnCUST_Fee보이기.Click += new System.EventHandler(this.btnCUST_Fee보이기_Click);
            // 
            // lblCUST_FeeFeeDate8
            // 
            this.lblCUST_FeeFeeDate8.AutoSize = true;
            this.lblCUST_FeeFeeDate8.Location = new System.Drawing.Point(92, 13);
            this.lblCUST_FeeFeeDate8.Name = "lblCUST_FeeFeeDate8";
            this.lblCUST_FeeFeeDate8.Size = new System.Drawing.Size(29, 12);
            this.lblCUST_FeeFeeDate8.TabIndex = 11017;
            this.lblCUST_FeeFeeDate8.Text = "준비";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(26, 13);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(61, 12);
            this.label164.TabIndex = 11016;
            this.label164.Text = "비용일자 :";
            // 
            // cboCUST_FeeViewYes
            // 
            this.cboCUST_FeeViewYes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCUST_FeeViewYes.FormattingEnabled = true;
            this.cboCUST_FeeViewYes.Location = new System.Drawing.Point(374, 8);
            this.cboCUST_FeeViewYes.Name = "cboCUST_FeeViewYes";
            this.cboCUST_FeeViewYes.Size = new System.Drawing.Size(67, 20);
            this.cboCUST_FeeViewYes.TabIndex = 11013;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtCUST_FeeLoginID);
            this.groupBox2.Controls.Add(this.label256);
            this.groupBox2.Controls.Add(this.lblCust_FeeMsg);
            this.groupBox2.Controls.Add(this.label255);
            this.groupBox2.Controls.Add(this.txtCUST_FeeMaxCnt);
            this.groupBox2.Controls.Add(this.btnCUST_FeeFeeDate8새로고침1);
            this.groupBox2.Controls.Add(this.label249);
            this.groupBox2.Controls.Add(this.txtCUST_FeeLoginPwd);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.btnCUST_FeeFeeDate8새로고침);
            this.groupBox2.Controls.Add(this.txtCUST_FeeAddTax);
            this.groupBox2.Controls.Add(this.cboCUST_FeeTimeLast);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtCUST_FeeCustFee);
            this.groupBox2.Controls.Add(this.txtCUST_FeeFeeMemo);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtCUST_FeeSellFee);
            this.groupBox2.Controls.Add(this.txtCUST_FeeFeeDate8);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtCUST_FeeMallFee);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btnCUST_Fee비용저장);
            this.groupBox2.Controls.Add(this.btnCUST_Fee일자저장);
            this.groupBox2.Location = new System.Drawing.Point(6, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(828, 86);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            // 
            // txtCUST_FeeLoginID
            // 
            this.txtCUST_FeeLoginID.Location = new System.Drawing.Point(60, 14);
            this.txtCUST_FeeLoginID.Name = "txtCUST_FeeLoginID";
            this.txtCUST_FeeLoginID.Size = new System.Drawing.Size(102, 21);
            this.txtCUST_FeeLoginID.TabIndex = 11035;
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Location = new System.Drawing.Point(784, 18);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(29, 12);
            this.label256.TabIndex = 11034;
            this.label256.Text = "만건";
            // 
            // lblCust_FeeMsg
            // 
            this.lblCust_FeeMsg.AutoSize = true;
            this.lblCust_FeeMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCust_FeeMsg.Location = new System.Drawing.Point(6, 68);
            this.lblCust_FeeMsg.Name = "lblCust_FeeMsg";
            this.lblCust_FeeMsg.Size = new System.Drawing.Size(149, 12);
            this.lblCust_FeeMsg.TabIndex = 11033;
            this.lblCust_FeeMsg.Text = "목록보기를 클릭해 주세요.";
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Location = new System.Drawing.Point(691, 18);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(37, 12);
            this.label255.TabIndex = 11023;
            this.label255.Text = "건수 :";
            // 
            // txtCUST_FeeMaxCnt
            // 
            this.txtCUST_FeeMaxCnt.BackColor = System.Drawing.Color.Azure;
            this.txtCUST_FeeMaxCnt.Location = new System.Drawing.Point(731, 14);
            this.txtCUST_FeeMaxCnt.Name = "txtCUST_FeeMaxCnt";
            this.txtCUST_FeeMaxCnt.Size = new System.Drawing.Size(50, 21);
            this.txtCUST_FeeMaxCnt.TabIndex = 11022;
            this.txtCUST_FeeMaxCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCUST_FeeFeeDate8새로고침1
            // 
            this.btnCUST_FeeFeeDate8새로고침1.Location = new System.Drawing.Point(577, 13);
            this.btnCUST_FeeFeeDate8새로고침1.Name = "btnCUST_FeeFeeDate8새로고침1";
            this.btnCUST_FeeFeeDate8새로고침1.Size = new System.Drawing.Size(22, 22);
            this.btnCUST_FeeFeeDate8새로고침1.TabIndex = 11021;
            this.btnCUST_FeeFeeDate8새로고침1.Text = "▲";
            this.btnCUST_FeeFeeDate8새로고침1.UseVisualStyleBackColor = true;
            this.btnCUST_FeeFeeDate8새로고침1.Click += new System.EventHandler(this.btnCUST_FeeFeeDate8새로고침1_Click);
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.Location = new System.Drawing.Point(646, 46);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(61, 12);
            this.label249.TabIndex = 11020;
            this.label249.Text = "패스워드 :";
            // 
            // txtCUST_FeeLoginPwd
            // 
            this.txtCUST_FeeLoginPwd.BackColor = System.Drawing.Color.Azure;
            this.txtCUST_FeeLoginPwd.Location = new System.Drawing.Point(707, 41);
            this.txtCUST_FeeLoginPwd.Name = "txtCUST_FeeLoginPwd";
            this.txtCUST_FeeLoginPwd.Size = new System.Drawing.Size(115, 21);
            this.txtCUST_FeeLoginPwd.TabIndex = 11019;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(305, 46);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 12);
            this.label16.TabIndex = 50;
            this.label16.Text = "부가세 :";
            // 
            // btnCUST_FeeFeeDate8새로고침
            // 
            this.btnCUST_FeeFeeDate8새로고침.Location = new System.Drawing.Point(307, 13);
            this.btnCUST_FeeFeeDate8새로고침.Name = "btnCUST_FeeFeeDate8새로고침";
            this.btnCUST_FeeFeeDate8새로고침.Size = new System.Drawing.Size(22, 22);
            this.btnCUST_FeeFeeDate8새로고침.TabIndex = 11018;
            this.btnCUST_FeeFeeDate8새로고침.Text = "▲";
            this.btnCUST_FeeFeeDate8새로고침.UseVisualStyleBackColor = true;
            this.btnCUST_FeeFeeDate8새로고침.Click += new System.EventHandler(this.btnCUST_FeeFeeDate8새로고침_Click);
            // 
            // txtCUST_FeeAddTax
            // 
            this.txtCUST_FeeAddTax.BackColor = System.Drawing.Color.Azure;
            this.txtCUST_FeeAddTax.Location = new System.Drawing.Point(358, 42);
            this.txtCUST_FeeAddTax.Name = "txtCUST_FeeAddTax";
            this.txtCUST_FeeAddTax.Size = new System.Drawing.Size(76, 21);
            this.txtCUST_FeeAddTax.TabIndex = 49;
            this.txtCUST_FeeAddTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboCUST_FeeTimeLast
            // 
            this.cboCUST_FeeTimeLast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCUST_FeeTimeLast.FormattingEnabled = true;
            this.cboCUST_FeeTimeLast.Location = new System.Drawing.Point(497, 14);
            this.cboCUST_FeeTimeLast.Name = "cboCUST_FeeTimeLast";
            this.cboCUST_FeeTimeLast.Size = new System.Drawing.Size(77, 20);
            this.cboCUST_FeeTimeLast.TabIndex = 11014;
            this.cboCUST_FeeTimeLast.SelectedIndexChanged += new System.EventHandler(this.cboCUST_FeeTimeLast_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 45);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(61, 12);
            this.label15.TabIndex = 48;
            this.label15.Text = "고객비용 :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.TabIndex = 46;
            this.label2.Text = "비용메모 :";
            // 
            // txtCUST_FeeCustFee
            // 
            this.txtCUST_FeeCustFee.BackColor = System.Drawing.Color.Azure;
            this.txtCUST_FeeCustFee.Location = new System.Drawing.Point(71, 41);
            this.txtCUST_FeeCustFee.Name = "txtCUST_FeeCustFee";
            this.txtCUST_FeeCustFee.Size = new System.Drawing.Size(76, 21);
            this.txtCUST_FeeCustFee.TabIndex = 47;
            this.txtCUST_FeeCustFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCUST_FeeFeeMemo
            // 
            this.txtCUST_FeeFeeMemo.Location = new System.Drawing.Point(393, 14);
            this.txtCUST_FeeFeeMemo.Name = "txtCUST_FeeFeeMemo";
            this.txtCUST_FeeFeeMemo.Size = new System.Drawing.Size(100, 21);
            this.txtCUST_FeeFeeMemo.TabIndex = 45;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(443, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 12);
            this.label13.TabIndex = 46;
            this.label13.Text = "실비용 :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(168, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 12);
            this.label1.TabIndex = 44;
            this.label1.Text = "비용일자 :";
            // 
            // txtCUST_FeeSellFee
            // 
            this.txtCUST_FeeSellFee.BackColor = System.Drawing.Color.Azure;
            this.txtCUST_FeeSellFee.Location = new System.Drawing.Point(496, 41);
            this.txtCUST_FeeSellFee.Name = "txtCUST_FeeSellFee";
            this.txtCUST_FeeSellFee.Size = new System.Drawing.Size(76, 21);
            this.txtCUST_FeeSellFee.TabIndex = 45;
            this.txtCUST_FeeSellFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCUST_FeeFeeDate8
            // 
            this.txtCUST_FeeFeeDate8.Location = new System.Drawing.Point(234, 14);
            this.txtCUST_FeeFeeDate8.Name = "txtCUST_FeeFeeDate8";
            this.txtCUST_FeeFeeDate8.Size = new System.Drawing.Size(71, 21);
            this.txtCUST_FeeFeeDate8.TabIndex = 43;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(156, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 12);
            this.label14.TabIndex = 44;
            this.label14.Text = "영업비용 :";
            // 
            // txtCUST_FeeMallFee
            // 
            this.txtCUST_FeeMallFee.BackColor = System.Drawing.Color.Azure;
            this.txtCUST_FeeMallFee.Location = new System.Drawing.Point(221, 41);
            this.txtCUST_FeeMallFee.Name = "txtCUST_FeeMallFee";
            this.txtCUST_FeeMallFee.Size = new System.Drawing.Size(76, 21);
            this.txtCUST_FeeMallFee.TabIndex = 43;
            this.txtCUST_FeeMallFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 12);
            this.label3.TabIndex = 24;
            this.label3.Text = "고객사 :";
            // 
            // btnCUST_Fee비용저장
            // 
            this.btnCUST_Fee비용저장.Location = new System.Drawing.Point(577, 40);
            this.btnCUST_Fee비용저장.Name = "btnCUST_Fee비용저장";
            this.btnCUST_Fee비용저장.Size = new System.Drawing.Size(64, 23);
            this.btnCUST_Fee비용저장.TabIndex = 23;
            this.btnCUST_Fee비용저장.Text = "비용저장";
            this.btnCUST_Fee비용저장.UseVisualStyleBackColor = true;
            this.btnCUST_Fee비용저장.Click += new System.EventHandler(this.btnCUST_Fee비용저장_Click);
            // 
            // btnCUST_Fee일자저장
            // 
            this.btnCUST_Fee일자저장.BackColor = System.Drawing.Color.PowderBlue;
            this.btnCUST_Fee일자저장.Location = new System.Drawing.Point(602, 13);
            this.btnCUST_Fee일자저장.Name = "btnCUST_Fee일자저장";
            this.btnCUST_Fee일자저장.Size = new System.Drawing.Size(76, 23);
            this.btnCUST_Fee일자저장.TabIndex = 23;
            this.btnCUST_Fee일자저장.Text = "일자저장";
            this.btnCUST_Fee일자저장.UseVisualStyleBackColor = false;
            this.btnCUST_Fee일자저장.Click += new System.EventHandler(this.btnCUST_Fee일자저장_Click);
            // 
            // btnCUST_Fee목록보기
            // 
            this.btnCUST_Fee목록보기.Location = new System.Drawing.Point(586, 7);
            this.btnCUST_Fee목록보기.Name = "btnCUST_Fee목록보기";
            this.btnCUST_Fee목록보기.Size = new System.Drawing.Size(64, 23);
            this.btnCUST_Fee목록보기.TabIndex = 24;
            this.btnCUST_Fee목록보기.Text = "목록보기";
            this.btnCUST_Fee목록보기.UseVisualStyleBackColor = true;
            this.btnCUST_Fee목록보기.Click += new System.EventHandler(this.btnCUST_Fee목록보기_Click);
            // 
            // lvwCUST_Fee
            // 
            this.lvwCUST_Fee.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.lvwCUST_Fee.CheckBoxes = true;
            this.lvwCUST_Fee.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCUST_Fee_순서,
            this.chCUST_Fee_코드,
            this.chCUST_Fee_고객사,
            this.chCUST_Fee_암호,
            this.chCUST_Fee_고객비용,
            this.chCUST_Fee_실비용,
            this.chCUST_Fee_비용일자,
            this.chCUST_Fee_생성일자,
            this.chCUST_Fee_예금주명,
            this.chCUST_Fee_유효일,
            this.chCUST_Fee_접속일,
            this.chCUST_Fee_건수,
            this.chCUST_Fee_구분,
            this.chCUST_Fee_도메인,
            this.chCUST_Fee_영업비용,
            this.chCUST_Fee_부가세});
            this.lvwCUST_Fee.FullRowSelect = true;
            this.lvwCUST_Fee.GridLines = true;
            this.lvwCUST_Fee.HideSelection = false;
            this.lvwCUST_Fee.Location = new System.Drawing.Point(6, 121);
            this.lvwCUST_Fee.MultiSelect = false;
            this.lvwCUST_Fee.Name = "lvwCUST_Fee";
            this.lvwCUST_Fee.Size = new System.Drawing.Size(828, 843);
            this.lvwCUST_Fee.TabIndex = 23;
            this.lvwCUST_Fee.UseCompatibleStateImageBehavior = false;
            this.lvwCUST_Fee.View = System.Windows.Forms.View.Details;
            this.lvwCUST_Fee.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwCUST_Fee_ColumnClick);
            this.lvwCUST_Fee.SelectedIndexChanged += new System.EventHandler(this.lvwCUST_Fee_SelectedIndexChanged);
            // 
            // chCUST_Fee_순서
            // 
            this.chCUST_Fee_순서.Text = "순서";
            // 
            // chCUST_Fee_코드
            // 
            this.chCUST_Fee_코드.Text = "코드";
            this.chCUST_Fee_코드.Width = 0;
            // 
            // chCUST_Fee_고객사
            // 
            this.chCUST_Fee_고객사.Text = "고객사";
            this.chCUST_Fee_고객사.Width = 100;
            // 
            // chCUST_Fee_암호
            // 
            this.chCUST_Fee_암호.Text = "암호";
            this.chCUST_Fee_암호.Width = 46;
            // 
            // chCUST_Fee_고객비용
            // 
            this.chCUST_Fee_고객비용.Text = "고객비용";
            this.chCUST_Fee_고객비용.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCUST_Fee_고객비용.Width = 70;
            // 
            // chCUST_Fee_실비용
            // 
            this.chCUST_Fee_실비용.Text = "실비용";
            this.chCUST_Fee_실비용.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCUST_Fee_실비용.Width = 70;
            // 
            // chCUST_Fee_비용일자
            // 
            this.chCUST_Fee_비용일자.Text = "비용일자";
            this.chCUST_Fee_비용일자.Width = 70;
            // 
            // chCUST_Fee_생성일자
            // 
            this.chCUST_Fee_생성일자.Text = "생성일자";
            this.chCUST_Fee_생성일자.Width = 70;
            // 
            // chCUST_Fee_예금주명
            // 
            this.chCUST_Fee_예금주명.Text = "예금주명";
            this.chCUST_Fee_예금주명.Width = 100;
            // 
            // chCUST_Fee_유효일
            // 
            this.chCUST_Fee_유효일.Text = "유효일";
            this.chCUST_Fee_유효일.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCUST_Fee_유효일.Width = 75;
            // 
            // chCUST_Fee_접속일
            // 
            this.chCUST_Fee_접속일.Text = "접속일";
            this.chCUST_Fee_접속일.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCUST_Fee_접속일.Width = 56;
            // 
            // chCUST_Fee_건수
            // 
            this.chCUST_Fee_건수.Text = "건수";
            this.chCUST_Fee_건수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCUST_Fee_건수.Width = 45;
            // 
            // chCUST_Fee_구분
            // 
            this.chCUST_Fee_구분.Text = "구분";
            this.chCUST_Fee_구분.Width = 75;
            // 
            // chCUST_Fee_도메인
            // 
            this.chCUST_Fee_도메인.Text = "도메인";
            this.chCUST_Fee_도메인.Width = 150;
            // 
            // chCUST_Fee_영업비용
            // 
            this.chCUST_Fee_영업비용.Text = "영업비용";
            this.chCUST_Fee_영업비용.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCUST_Fee_영업비용.Width = 70;
            // 
            // chCUST_Fee_부가세
            // 
            this.chCUST_Fee_부가세.Text = "부가세";
            this.chCUST_Fee_부가세.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCUST_Fee_부가세.Width = 70;
            // 
            // tbpCUST구매신청관리
            // 
            this.tbpCUST구매신청관리.Controls.Add(this.btnJoinCustMonth새로고침);
            this.tbpCUST구매신청관리.Controls.Add(this.label712);
            this.tbpCUST구매신청관리.Controls.Add(this.cboJoinCustMonth);
            this.tbpCUST구매신청관리.Controls.Add(this.btnJoinCust엑셀);
            this.tbpCUST구매신청관리.Controls.Add(this.label229);
            this.tbpCUST구매신청관리.Controls.Add(this.label226);
            this.tbpCUST구매신청관리.Controls.Add(this.label225);
            this.tbpCUST구매신청관리.Controls.Add(this.tabControl3);
            this.tbpCUST구매신청관리.Controls.Add(this.btnJoinCust삭제);
            this.tbpCUST구매신청관리.Controls.Add(this.label184);
            this.tbpCUST구매신청관리.Controls.Add(this.label185);
            this.tbpCUST구매신청관리.Controls.Add(this.button9);
            this.tbpCUST구매신청관리.Controls.Add(this.button14);
            this.tbpCUST구매신청관리.Controls.Add(this.btnJoinCust전체);
            this.tbpCUST구매신청관리.Controls.Add(this.btnJoinCust초기화);
            this.tbpCUST구매신청관리.Controls.Add(this.txtJoinCustKeyword);
            this.tbpCUST구매신청관리.Controls.Add(this.label186);
            this.tbpCUST구매신청관리.Controls.Add(this.label187);
            this.tbpCUST구매신청관리.Controls.Add(this.cboJoinCustProdKindS);
            this.tbpCUST구매신청관리.Controls.Add(this.label188);
            this.tbpCUST구매신청관리.Controls.Add(this.cboJoinCustCokindS);
            this.tbpCUST구매신청관리.Controls.Add(this.btnJoinCust목록보기);
            this.tbpCUST구매신청관리.Controls.Add(this.lvwJoinCust);
            this.tbpCUST구매신청관리.Location = new System.Drawing.Point(4, 22);
            this.tbpCUST구매신청관리.Name = "tbpCUST구매신청관리";
            this.tbpCUST구매신청관리.Size = new System.Drawing.Size(1647, 967);
            this.tbpCUST구매신청관리.TabIndex = 6;
            this.tbpCUST구매신청관리.Text = "구매신청관리";
            this.tbpCUST구매신청관리.UseVisualStyleBackColor = true;
            // 
            // btnJoinCustMonth새로고침
            // 
            this.btnJoinCustMonth새로고침.Location = new System.Drawing.Point(436, 3);
            this.btnJoinCustMonth새로고침.Name = "btnJoinCustMonth새로고침";
            this.btnJoinCustMonth새로고침.Size = new System.Drawing.Size(22, 23);
            this.btnJoinCustMonth새로고침.TabIndex = 11102;
            this.btnJoinCustMonth새로고침.Text = "+";
            this.btnJoinCustMonth새로고침.UseVisualStyleBackColor = true;
            this.btnJoinCustMonth새로고침.Click += new System.EventHandler(this.btnJoinCustMonth새로고침_Click);
            // 
            // label712
            // 
            this.label712.AutoSize = true;
            this.label712.ForeColor = System.Drawing.Color.Black;
            this.label712.Location = new System.Drawing.Point(335, 10);
            this.label712.Name = "label712";
            this.label712.Size = new System.Drawing.Size(29, 12);
            this.label712.TabIndex = 11101;
            this.label712.Text = "월별";
            // 
            // cboJoinCustMonth
            // 
            this.cboJoinCustMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJoinCustMonth.FormattingEnabled = true;
            this.cboJoinCustMonth.Location = new System.Drawing.Point(365, 5);
            this.cboJoinCustMonth.Name = "cboJoinCustMonth";
            this.cboJoinCustMonth.Size = new System.Drawing.Size(68, 20);
            this.cboJoinCustMonth.TabIndex = 11100;
            // 
            // btnJoinCust엑셀
            // 
            this.btnJoinCust엑셀.Location = new System.Drawing.Point(906, 4);
            this.btnJoinCust엑셀.Name = "btnJoinCust엑셀";
            this.btnJoinCust엑셀.Size = new System.Drawing.Size(39, 23);
            this.btnJoinCust엑셀.TabIndex = 11099;
            this.btnJoinCust엑셀.Text = "엑셀";
            this.btnJoinCust엑셀.UseVisualStyleBackColor = true;
            this.btnJoinCust엑셀.Click += new System.EventHandler(this.btnJoinCust엑셀_Click);
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.BackColor = System.Drawing.Color.YellowGreen;
            this.label229.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label229.ForeColor = System.Drawing.SystemColors.MenuText;
            this.label229.Location = new System.Drawing.Point(1344, 9);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(53, 12);
            this.label229.TabIndex = 11098;
            this.label229.Text = "계약완료";
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.BackColor = System.Drawing.Color.GreenYellow;
            this.label226.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label226.ForeColor = System.Drawing.SystemColors.MenuText;
            this.label226.Location = new System.Drawing.Point(1286, 9);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(53, 12);
            this.label226.TabIndex = 11097;
            this.label226.Text = "세팅완료";
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.BackColor = System.Drawing.Color.PowderBlue;
            this.label225.Location = new System.Drawing.Point(1228, 9);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(53, 12);
            this.label225.TabIndex = 11097;
            this.label225.Text = "구매완료";
            // 
            // tabControl3
            // 
            this.tabControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Location = new System.Drawing.Point(3, 541);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1412, 423);
            this.tabControl3.TabIndex = 11096;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox17);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1404, 397);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "고객신청정보";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox17.Controls.Add(this.rdoDetailJoinCustRefundYes0);
            this.groupBox17.Controls.Add(this.rdoDetailJoinCustRefundYes1);
            this.groupBox17.Controls.Add(this.rdoDetailJoinCustRefundYes2);
            this.groupBox17.Controls.Add(this.btnDetailJoinCust메모장);
            this.groupBox17.Controls.Add(this.btnDetailJoinCust메모및기술저장);
            this.groupBox17.Controls.Add(this.chkDetailJoinCustContDone);
            this.groupBox17.Controls.Add(this.btnDetailJoinCust계약서보기);
            this.groupBox17.Controls.Add(this.label228);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustFeeMonth);
            this.groupBox17.Controls.Add(this.label227);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustFeeSet);
            this.groupBox17.Controls.Add(this.chkDetailJoinCustReYes);
            this.groupBox17.Controls.Add(this.chkDetailJoinCustPayDone);
            this.groupBox17.Controls.Add(this.chkDetailJoinCustSetDone);
            this.groupBox17.Controls.Add(this.label224);
            this.groupBox17.Controls.Add(this.label223);
            this.groupBox17.Controls.Add(this.label222);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustBizKind);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustBizType);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustBizNo);
            this.groupBox17.Controls.Add(this.btnDetailJoinCust고객계정에올리기);
            this.groupBox17.Controls.Add(this.btnDetailJoinCust고객정보에올리기);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustCell);
            this.groupBox17.Controls.Add(this.label206);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustTel);
            this.groupBox17.Controls.Add(this.label205);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustOper);
            this.groupBox17.Controls.Add(this.label204);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustCeo);
            this.groupBox17.Controls.Add(this.label195);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustZipCodeMail);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustZipCode);
            this.groupBox17.Controls.Add(this.label208);
            this.groupBox17.Controls.Add(this.label197);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustAddrMail);
            this.groupBox17.Controls.Add(this.label207);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustAddr);
            this.groupBox17.Controls.Add(this.label193);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustEmail);
            this.groupBox17.Controls.Add(this.label191);
            this.groupBox17.Controls.Add(this.lblDetailJoinCustUpdateMsg);
            this.groupBox17.Controls.Add(this.lblDetailJoinCustMsg);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustCustID);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustPW);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustDBCom);
            this.groupBox17.Controls.Add(this.label203);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustProdkind);
            this.groupBox17.Controls.Add(this.label190);
            this.groupBox17.Controls.Add(this.label199);
            this.groupBox17.Controls.Add(this.label189);
            this.groupBox17.Controls.Add(this.label181);
            this.groupBox17.Controls.Add(this.richDetailJoinCustQuestion);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustCname);
            this.groupBox17.Controls.Add(this.lblDetailJoinCustCreateDate8);
            this.groupBox17.Controls.Add(this.btnDetailJoinCust수정저장);
            this.groupBox17.Controls.Add(this.label194);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustFpath);
            this.groupBox17.Controls.Add(this.btnDetailJoinCust첨부파일);
            this.groupBox17.Controls.Add(this.label196);
            this.groupBox17.Controls.Add(this.richDetailJoinCustAnswer);
            this.groupBox17.Controls.Add(this.txtDetailJoinCustCokind);
            this.groupBox17.Controls.Add(this.label198);
            this.groupBox17.Controls.Add(this.lblDetailJoinCustJinc);
            this.groupBox17.Controls.Add(this.label200);
            this.groupBox17.Controls.Add(this.label201);
            this.groupBox17.Controls.Add(this.label202);
            this.groupBox17.Location = new System.Drawing.Point(6, -2);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(1395, 393);
            this.groupBox17.TabIndex = 11058;
            this.groupBox17.TabStop = false;
            // 
            // rdoDetailJoinCustRefundYes0
            // 
            this.rdoDetailJoinCustRefundYes0.AutoSize = true;
            this.rdoDetailJoinCustRefundYes0.Location = new System.Drawing.Point(411, 103);
            this.rdoDetailJoinCustRefundYes0.Name = "rdoDetailJoinCustRefundYes0";
            this.rdoDetailJoinCustRefundYes0.Size = new System.Drawing.Size(71, 16);
            this.rdoDetailJoinCustRefundYes0.TabIndex = 11120;
            this.rdoDetailJoinCustRefundYes0.TabStop = true;
            this.rdoDetailJoinCustRefundYes0.Text = "정상진행";
            this.rdoDetailJoinCustRefundYes0.UseVisualStyleBackColor = true;
            // 
            // rdoDetailJoinCustRefundYes1
            // 
            this.rdoDetailJoinCustRefundYes1.AutoSize = true;
            this.rdoDetailJoinCustRefundYes1.Location = new System.Drawing.Point(411, 82);
            this.rdoDetailJoinCustRefundYes1.Name = "rdoDetailJoinCustRefundYes1";
            this.rdoDetailJoinCustRefundYes1.Size = new System.Drawing.Size(71, 16);
            this.rdoDetailJoinCustRefundYes1.TabIndex = 11120;
            this.rdoDetailJoinCustRefundYes1.TabStop = true;
            this.rdoDetailJoinCustRefundYes1.Text = "환불완료";
            this.rdoDetailJoinCustRefundYes1.UseVisualStyleBackColor = true;
            // 
            // rdoDetailJoinCustRefundYes2
            // 
            this.rdoDetailJoinCustRefundYes2.AutoSize = true;
            this.rdoDetailJoinCustRefundYes2.Location = new System.Drawing.Point(411, 61);
            this.rdoDetailJoinCustRefundYes2.Name = "rdoDetailJoinCustRefundYes2";
            this.rdoDetailJoinCustRefundYes2.Size = new System.Drawing.Size(71, 16);
            this.rdoDetailJoinCustRefundYes2.TabIndex = 11120;
            this.rdoDetailJoinCustRefundYes2.TabStop = true;
            this.rdoDetailJoinCustRefundYes2.Text = "환불신청";
            this.rdoDetailJoinCustRefundYes2.UseVisualStyleBackColor = true;
            // 
            // btnDetailJoinCust메모장
            // 
            this.btnDetailJoinCust메모장.Location = new System.Drawing.Point(738, 196);
            this.btnDetailJoinCust메모장.Name = "btnDetailJoinCust메모장";
            this.btnDetailJoinCust메모장.Size = new System.Drawing.Size(64, 23);
            this.btnDetailJoinCust메모장.TabIndex = 11117;
            this.btnDetailJoinCust메모장.Text = "메모장";
        }
    }
}

using System.Windows.Forms;
using System.Drawing;

namespace pelroVio
{
    public partial class dsMain : Form
    {
        /// <summary>
        /// Lays out the phone-work, current-task, blog and estimate tabs; zero-width columns stay
        /// hidden.
        /// </summary>
        private void InitializeComponentWorkTelSales()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dsMain));
            this.tbpWORK전화업무.Controls.Add(this.cboWorkTelMallKindS_Mall);
            this.tbpWORK전화업무.Controls.Add(this.btnWorkTel고객사목록보기);
            this.tbpWORK전화업무.Controls.Add(this.groupBox8);
            this.tbpWORK전화업무.Controls.Add(this.lvwWORKTel);
            this.tbpWORK전화업무.Controls.Add(this.lvwWORKTelMall);
            this.tbpWORK전화업무.Location = new System.Drawing.Point(4, 22);
            this.tbpWORK전화업무.Name = "tbpWORK전화업무";
            this.tbpWORK전화업무.Size = new System.Drawing.Size(1635, 969);
            this.tbpWORK전화업무.TabIndex = 1;
            this.tbpWORK전화업무.Text = "전화업무";
            this.tbpWORK전화업무.UseVisualStyleBackColor = true;
            // 
            // txtWorkTelKeyword_Mall
            // 
            this.txtWorkTelKeyword_Mall.Location = new System.Drawing.Point(76, 370);
            this.txtWorkTelKeyword_Mall.Name = "txtWorkTelKeyword_Mall";
            this.txtWorkTelKeyword_Mall.Size = new System.Drawing.Size(104, 21);
            this.txtWorkTelKeyword_Mall.TabIndex = 11044;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.SteelBlue;
            this.label42.Location = new System.Drawing.Point(11, 375);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 12);
            this.label42.TabIndex = 11043;
            this.label42.Text = "* 검색어 :";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnWorkTel담당자명을고객사로);
            this.groupBox7.Controls.Add(this.btnWorkTel초기화);
            this.groupBox7.Controls.Add(this.btnWorkTel수정);
            this.groupBox7.Controls.Add(this.cboWorkTelTkind);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Controls.Add(this.txtWorkTelMemoS);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Controls.Add(this.chkWorkTelWorkDone);
            this.groupBox7.Controls.Add(this.txtWorkTelCustID);
            this.groupBox7.Controls.Add(this.label31);
            this.groupBox7.Controls.Add(this.txtWorkTelMallID);
            this.groupBox7.Controls.Add(this.cboWorkTelMallKind);
            this.groupBox7.Controls.Add(this.label30);
            this.groupBox7.Controls.Add(this.txtWorkTelUmail);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Controls.Add(this.txtWorkTelUtel);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.txtWorkTelMemo);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.btnWorkTel신규저장);
            this.groupBox7.Controls.Add(this.txtWorkTelUname);
            this.groupBox7.Controls.Add(this.label36);
            this.groupBox7.Location = new System.Drawing.Point(364, 70);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(800, 192);
            this.groupBox7.TabIndex = 11042;
            this.groupBox7.TabStop = false;
            // 
            // btnWorkTel담당자명을고객사로
            // 
            this.btnWorkTel담당자명을고객사로.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWorkTel담당자명을고객사로.BackgroundImage")));
            this.btnWorkTel담당자명을고객사로.Location = new System.Drawing.Point(239, 136);
            this.btnWorkTel담당자명을고객사로.Name = "btnWorkTel담당자명을고객사로";
            this.btnWorkTel담당자명을고객사로.Size = new System.Drawing.Size(29, 23);
            this.btnWorkTel담당자명을고객사로.TabIndex = 11047;
            this.btnWorkTel담당자명을고객사로.UseVisualStyleBackColor = true;
            this.btnWorkTel담당자명을고객사로.Click += new System.EventHandler(this.btnWorkTel담당자명을고객사로_Click);
            // 
            // btnWorkTel초기화
            // 
            this.btnWorkTel초기화.Location = new System.Drawing.Point(723, 137);
            this.btnWorkTel초기화.Name = "btnWorkTel초기화";
            this.btnWorkTel초기화.Size = new System.Drawing.Size(52, 23);
            this.btnWorkTel초기화.TabIndex = 11046;
            this.btnWorkTel초기화.Text = "초기화";
            this.btnWorkTel초기화.UseVisualStyleBackColor = true;
            this.btnWorkTel초기화.Click += new System.EventHandler(this.btnWorkTel초기화_Click);
            // 
            // btnWorkTel수정
            // 
            this.btnWorkTel수정.Location = new System.Drawing.Point(723, 111);
            this.btnWorkTel수정.Name = "btnWorkTel수정";
            this.btnWorkTel수정.Size = new System.Drawing.Size(52, 23);
            this.btnWorkTel수정.TabIndex = 11045;
            this.btnWorkTel수정.Text = "수정";
            this.btnWorkTel수정.UseVisualStyleBackColor = true;
            this.btnWorkTel수정.Click += new System.EventHandler(this.btnWorkTel수정_Click);
            // 
            // cboWorkTelTkind
            // 
            this.cboWorkTelTkind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTelTkind.FormattingEnabled = true;
            this.cboWorkTelTkind.Location = new System.Drawing.Point(505, 161);
            this.cboWorkTelTkind.Name = "cboWorkTelTkind";
            this.cboWorkTelTkind.Size = new System.Drawing.Size(166, 20);
            this.cboWorkTelTkind.TabIndex = 11044;
            this.cboWorkTelTkind.SelectedIndexChanged += new System.EventHandler(this.cboWorkTelTkind_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.SteelBlue;
            this.label34.Location = new System.Drawing.Point(436, 166);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(67, 12);
            this.label34.TabIndex = 11043;
            this.label34.Text = "* 업무구분:";
            // 
            // txtWorkTelMemoS
            // 
            this.txtWorkTelMemoS.Location = new System.Drawing.Point(79, 161);
            this.txtWorkTelMemoS.Name = "txtWorkTelMemoS";
            this.txtWorkTelMemoS.Size = new System.Drawing.Size(353, 21);
            this.txtWorkTelMemoS.TabIndex = 11042;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.SteelBlue;
            this.label32.Location = new System.Drawing.Point(10, 166);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(67, 12);
            this.label32.TabIndex = 11041;
            this.label32.Text = "* 간단메모:";
            // 
            // chkWorkTelWorkDone
            // 
            this.chkWorkTelWorkDone.AutoSize = true;
            this.chkWorkTelWorkDone.Location = new System.Drawing.Point(567, 114);
            this.chkWorkTelWorkDone.Name = "chkWorkTelWorkDone";
            this.chkWorkTelWorkDone.Size = new System.Drawing.Size(72, 16);
            this.chkWorkTelWorkDone.TabIndex = 11040;
            this.chkWorkTelWorkDone.Text = "처리완료";
            this.chkWorkTelWorkDone.UseVisualStyleBackColor = true;
            // 
            // txtWorkTelCustID
            // 
            this.txtWorkTelCustID.Location = new System.Drawing.Point(79, 112);
            this.txtWorkTelCustID.Name = "txtWorkTelCustID";
            this.txtWorkTelCustID.Size = new System.Drawing.Size(157, 21);
            this.txtWorkTelCustID.TabIndex = 11039;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.SteelBlue;
            this.label31.Location = new System.Drawing.Point(10, 117);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(55, 12);
            this.label31.TabIndex = 11038;
            this.label31.Text = "* 고객사:";
            // 
            // txtWorkTelMallID
            // 
            this.txtWorkTelMallID.Location = new System.Drawing.Point(372, 112);
            this.txtWorkTelMallID.Name = "txtWorkTelMallID";
            this.txtWorkTelMallID.Size = new System.Drawing.Size(189, 21);
            this.txtWorkTelMallID.TabIndex = 11037;
            // 
            // cboWorkTelMallKind
            // 
            this.cboWorkTelMallKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTelMallKind.FormattingEnabled = true;
            this.cboWorkTelMallKind.Location = new System.Drawing.Point(299, 113);
            this.cboWorkTelMallKind.Name = "cboWorkTelMallKind";
            this.cboWorkTelMallKind.Size = new System.Drawing.Size(67, 20);
            this.cboWorkTelMallKind.TabIndex = 11036;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.SteelBlue;
            this.label30.Location = new System.Drawing.Point(241, 117);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(55, 12);
            this.label30.TabIndex = 11035;
            this.label30.Text = "* 쇼핑몰:";
            // 
            // txtWorkTelUmail
            // 
            this.txtWorkTelUmail.Location = new System.Drawing.Point(523, 137);
            this.txtWorkTelUmail.Name = "txtWorkTelUmail";
            this.txtWorkTelUmail.Size = new System.Drawing.Size(194, 21);
            this.txtWorkTelUmail.TabIndex = 11034;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.SteelBlue;
            this.label25.Location = new System.Drawing.Point(463, 142);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(55, 12);
            this.label25.TabIndex = 11033;
            this.label25.Text = "* 이메일:";
            // 
            // txtWorkTelUtel
            // 
            this.txtWorkTelUtel.Location = new System.Drawing.Point(338, 137);
            this.txtWorkTelUtel.Name = "txtWorkTelUtel";
            this.txtWorkTelUtel.Size = new System.Drawing.Size(122, 21);
            this.txtWorkTelUtel.TabIndex = 11032;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.SteelBlue;
            this.label33.Location = new System.Drawing.Point(268, 142);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(67, 12);
            this.label33.TabIndex = 11031;
            this.label33.Text = "* 전화번호:";
            // 
            // txtWorkTelMemo
            // 
            this.txtWorkTelMemo.Location = new System.Drawing.Point(79, 14);
            this.txtWorkTelMemo.Multiline = true;
            this.txtWorkTelMemo.Name = "txtWorkTelMemo";
            this.txtWorkTelMemo.Size = new System.Drawing.Size(715, 94);
            this.txtWorkTelMemo.TabIndex = 11030;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.SteelBlue;
            this.label35.Location = new System.Drawing.Point(10, 17);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(67, 12);
            this.label35.TabIndex = 11028;
            this.label35.Text = "* 업무내용:";
            // 
            // btnWorkTel신규저장
            // 
            this.btnWorkTel신규저장.Location = new System.Drawing.Point(645, 111);
            this.btnWorkTel신규저장.Name = "btnWorkTel신규저장";
            this.btnWorkTel신규저장.Size = new System.Drawing.Size(74, 23);
            this.btnWorkTel신규저장.TabIndex = 11017;
            this.btnWorkTel신규저장.Text = "신규저장";
            this.btnWorkTel신규저장.UseVisualStyleBackColor = true;
            this.btnWorkTel신규저장.Click += new System.EventHandler(this.btnWorkTel신규저장_Click);
            // 
            // txtWorkTelUname
            // 
            this.txtWorkTelUname.Location = new System.Drawing.Point(79, 137);
            this.txtWorkTelUname.Name = "txtWorkTelUname";
            this.txtWorkTelUname.Size = new System.Drawing.Size(157, 21);
            this.txtWorkTelUname.TabIndex = 11029;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.SteelBlue;
            this.label36.Location = new System.Drawing.Point(10, 142);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(67, 12);
            this.label36.TabIndex = 11028;
            this.label36.Text = "* 담당자명:";
            // 
            // btnWorkTel쇼핑몰목록보기
            // 
            this.btnWorkTel쇼핑몰목록보기.Location = new System.Drawing.Point(257, 369);
            this.btnWorkTel쇼핑몰목록보기.Name = "btnWorkTel쇼핑몰목록보기";
            this.btnWorkTel쇼핑몰목록보기.Size = new System.Drawing.Size(101, 23);
            this.btnWorkTel쇼핑몰목록보기.TabIndex = 11041;
            this.btnWorkTel쇼핑몰목록보기.Text = "쇼핑몰목록보기";
            this.btnWorkTel쇼핑몰목록보기.UseVisualStyleBackColor = true;
            this.btnWorkTel쇼핑몰목록보기.Click += new System.EventHandler(this.btnWorkTel쇼핑몰목록보기_Click);
            // 
            // lvwWORKTelCust
            // 
            this.lvwWORKTelCust.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWORKTelCust_순서,
            this.chWORKTelCust_고객사,
            this.chWORKTelCust_회수,
            this.chWORKTelCust_최근일자,
            this.chWORKTelCust_구분});
            this.lvwWORKTelCust.FullRowSelect = true;
            this.lvwWORKTelCust.GridLines = true;
            this.lvwWORKTelCust.HideSelection = false;
            this.lvwWORKTelCust.Location = new System.Drawing.Point(7, 31);
            this.lvwWORKTelCust.MultiSelect = false;
            this.lvwWORKTelCust.Name = "lvwWORKTelCust";
            this.lvwWORKTelCust.Size = new System.Drawing.Size(352, 332);
            this.lvwWORKTelCust.TabIndex = 11040;
            this.lvwWORKTelCust.UseCompatibleStateImageBehavior = false;
            this.lvwWORKTelCust.View = System.Windows.Forms.View.Details;
            this.lvwWORKTelCust.SelectedIndexChanged += new System.EventHandler(this.lvwWORKTelCust_SelectedIndexChanged);
            // 
            // chWORKTelCust_순서
            // 
            this.chWORKTelCust_순서.Text = "순서";
            this.chWORKTelCust_순서.Width = 50;
            // 
            // chWORKTelCust_고객사
            // 
            this.chWORKTelCust_고객사.Text = "고객사";
            this.chWORKTelCust_고객사.Width = 120;
            // 
            // chWORKTelCust_회수
            // 
            this.chWORKTelCust_회수.Text = "회수";
            this.chWORKTelCust_회수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chWORKTelCust_회수.Width = 65;
            // 
            // chWORKTelCust_최근일자
            // 
            this.chWORKTelCust_최근일자.Text = "최근일자";
            this.chWORKTelCust_최근일자.Width = 65;
            // 
            // chWORKTelCust_구분
            // 
            this.chWORKTelCust_구분.Text = "구분";
            this.chWORKTelCust_구분.Width = 70;
            // 
            // cboWorkTelMallKindS_Mall
            // 
            this.cboWorkTelMallKindS_Mall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTelMallKindS_Mall.FormattingEnabled = true;
            this.cboWorkTelMallKindS_Mall.Location = new System.Drawing.Point(186, 371);
            this.cboWorkTelMallKindS_Mall.Name = "cboWorkTelMallKindS_Mall";
            this.cboWorkTelMallKindS_Mall.Size = new System.Drawing.Size(67, 20);
            this.cboWorkTelMallKindS_Mall.TabIndex = 11039;
            // 
            // btnWorkTel고객사목록보기
            // 
            this.btnWorkTel고객사목록보기.Location = new System.Drawing.Point(257, 4);
            this.btnWorkTel고객사목록보기.Name = "btnWorkTel고객사목록보기";
            this.btnWorkTel고객사목록보기.Size = new System.Drawing.Size(102, 23);
            this.btnWorkTel고객사목록보기.TabIndex = 11038;
            this.btnWorkTel고객사목록보기.Text = "고객사목록보기";
            this.btnWorkTel고객사목록보기.UseVisualStyleBackColor = true;
            this.btnWorkTel고객사목록보기.Click += new System.EventHandler(this.btnWorkTel고객사목록보기_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnWorkTelToday);
            this.groupBox8.Controls.Add(this.btnWorkTelClear);
            this.groupBox8.Controls.Add(this.label44);
            this.groupBox8.Controls.Add(this.cboWorkTelTkindS);
            this.groupBox8.Controls.Add(this.lblWorkTelMinc);
            this.groupBox8.Controls.Add(this.label43);
            this.groupBox8.Controls.Add(this.btnWorkTel쇼핑몰새로고침);
            this.groupBox8.Controls.Add(this.btnWorkTel고객사새로고침);
            this.groupBox8.Controls.Add(this.label37);
            this.groupBox8.Controls.Add(this.label38);
            this.groupBox8.Controls.Add(this.label39);
            this.groupBox8.Controls.Add(this.cboWorkTelCustIDS);
            this.groupBox8.Controls.Add(this.cboWorkTelMallIDS);
            this.groupBox8.Controls.Add(this.cboWorkTelMallKindS);
            this.groupBox8.Controls.Add(this.btnWorkTel삭제);
            this.groupBox8.Controls.Add(this.label40);
            this.groupBox8.Controls.Add(this.txtWorkTelCreateDate8E);
            this.groupBox8.Controls.Add(this.txtWorkTelCreateDate8S);
            this.groupBox8.Controls.Add(this.label41);
            this.groupBox8.Controls.Add(this.btnWorkTel목록보기);
            this.groupBox8.Controls.Add(this.cboWorkTelOperIDS);
            this.groupBox8.Location = new System.Drawing.Point(364, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(800, 68);
            this.groupBox8.TabIndex = 11037;
            this.groupBox8.TabStop = false;
            // 
            // btnWorkTelToday
            // 
            this.btnWorkTelToday.Location = new System.Drawing.Point(223, 36);
            this.btnWorkTelToday.Name = "btnWorkTelToday";
            this.btnWorkTelToday.Size = new System.Drawing.Size(24, 23);
            this.btnWorkTelToday.TabIndex = 11047;
            this.btnWorkTelToday.Text = "T";
            this.btnWorkTelToday.UseVisualStyleBackColor = true;
            this.btnWorkTelToday.Click += new System.EventHandler(this.btnWorkTelToday_Click);
            // 
            // btnWorkTelClear
            // 
            this.btnWorkTelClear.Location = new System.Drawing.Point(197, 36);
            this.btnWorkTelClear.Name = "btnWorkTelClear";
            this.btnWorkTelClear.Size = new System.Drawing.Size(24, 23);
            this.btnWorkTelClear.TabIndex = 11046;
            this.btnWorkTelClear.Text = "C";
            this.btnWorkTelClear.UseVisualStyleBackColor = true;
            this.btnWorkTelClear.Click += new System.EventHandler(this.btnWorkTelClear_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.SteelBlue;
            this.label44.Location = new System.Drawing.Point(397, 41);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(67, 12);
            this.label44.TabIndex = 11045;
            this.label44.Text = "* 업무구분:";
            // 
            // cboWorkTelTkindS
            // 
            this.cboWorkTelTkindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTelTkindS.FormattingEnabled = true;
            this.cboWorkTelTkindS.Location = new System.Drawing.Point(464, 37);
            this.cboWorkTelTkindS.Name = "cboWorkTelTkindS";
            this.cboWorkTelTkindS.Size = new System.Drawing.Size(189, 20);
            this.cboWorkTelTkindS.TabIndex = 11044;
            // 
            // lblWorkTelMinc
            // 
            this.lblWorkTelMinc.AutoSize = true;
            this.lblWorkTelMinc.Location = new System.Drawing.Point(737, 42);
            this.lblWorkTelMinc.Name = "lblWorkTelMinc";
            this.lblWorkTelMinc.Size = new System.Drawing.Size(29, 12);
            this.lblWorkTelMinc.TabIndex = 11043;
            this.lblWorkTelMinc.Text = "준비";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.SteelBlue;
            this.label43.Location = new System.Drawing.Point(659, 42);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(71, 12);
            this.label43.TabIndex = 11042;
            this.label43.Text = "* 항목코드 :";
            // 
            // btnWorkTel쇼핑몰새로고침
            // 
            this.btnWorkTel쇼핑몰새로고침.Location = new System.Drawing.Point(336, 12);
            this.btnWorkTel쇼핑몰새로고침.Name = "btnWorkTel쇼핑몰새로고침";
            this.btnWorkTel쇼핑몰새로고침.Size = new System.Drawing.Size(21, 23);
            this.btnWorkTel쇼핑몰새로고침.TabIndex = 11041;
            this.btnWorkTel쇼핑몰새로고침.Text = "+";
            this.btnWorkTel쇼핑몰새로고침.UseVisualStyleBackColor = true;
            this.btnWorkTel쇼핑몰새로고침.Click += new System.EventHandler(this.btnWorkTel쇼핑몰새로고침_Click);
            // 
            // btnWorkTel고객사새로고침
            // 
            this.btnWorkTel고객사새로고침.Location = new System.Drawing.Point(642, 12);
            this.btnWorkTel고객사새로고침.Name = "btnWorkTel고객사새로고침";
            this.btnWorkTel고객사새로고침.Size = new System.Drawing.Size(21, 23);
            this.btnWorkTel고객사새로고침.TabIndex = 11040;
            this.btnWorkTel고객사새로고침.Text = "+";
            this.btnWorkTel고객사새로고침.UseVisualStyleBackColor = true;
            this.btnWorkTel고객사새로고침.Click += new System.EventHandler(this.btnWorkTel고객사새로고침_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.SteelBlue;
            this.label37.Location = new System.Drawing.Point(361, 17);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(59, 12);
            this.label37.TabIndex = 11039;
            this.label37.Text = "* 고객사 :";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.SteelBlue;
            this.label38.Location = new System.Drawing.Point(254, 41);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(59, 12);
            this.label38.TabIndex = 11038;
            this.label38.Text = "* 담당자 :";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.SteelBlue;
            this.label39.Location = new System.Drawing.Point(7, 17);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(55, 12);
            this.label39.TabIndex = 11037;
            this.label39.Text = "* 쇼핑몰:";
            // 
            // cboWorkTelCustIDS
            // 
            this.cboWorkTelCustIDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTelCustIDS.FormattingEnabled = true;
            this.cboWorkTelCustIDS.Location = new System.Drawing.Point(422, 13);
            this.cboWorkTelCustIDS.Name = "cboWorkTelCustIDS";
            this.cboWorkTelCustIDS.Size = new System.Drawing.Size(216, 20);
            this.cboWorkTelCustIDS.TabIndex = 11036;
            // 
            // cboWorkTelMallIDS
            // 
            this.cboWorkTelMallIDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTelMallIDS.FormattingEnabled = true;
            this.cboWorkTelMallIDS.Location = new System.Drawing.Point(135, 13);
            this.cboWorkTelMallIDS.Name = "cboWorkTelMallIDS";
            this.cboWorkTelMallIDS.Size = new System.Drawing.Size(197, 20);
            this.cboWorkTelMallIDS.TabIndex = 11035;
            // 
            // cboWorkTelMallKindS
            // 
            this.cboWorkTelMallKindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTelMallKindS.FormattingEnabled = true;
            this.cboWorkTelMallKindS.Location = new System.Drawing.Point(62, 13);
            this.cboWorkTelMallKindS.Name = "cboWorkTelMallKindS";
            this.cboWorkTelMallKindS.Size = new System.Drawing.Size(67, 20);
            this.cboWorkTelMallKindS.TabIndex = 11034;
            this.cboWorkTelMallKindS.SelectedIndexChanged += new System.EventHandler(this.cboWorkTelMallKindS_SelectedIndexChanged);
            // 
            // btnWorkTel삭제
            // 
            this.btnWorkTel삭제.Location = new System.Drawing.Point(731, 12);
            this.btnWorkTel삭제.Name = "btnWorkTel삭제";
            this.btnWorkTel삭제.Size = new System.Drawing.Size(52, 23);
            this.btnWorkTel삭제.TabIndex = 11023;
            this.btnWorkTel삭제.Text = "삭제";
            this.btnWorkTel삭제.UseVisualStyleBackColor = true;
            this.btnWorkTel삭제.Click += new System.EventHandler(this.btnWorkTel삭제_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(117, 41);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(14, 12);
            this.label40.TabIndex = 11022;
            this.label40.Text = "~";
            // 
            // txtWorkTelCreateDate8E
            // 
            this.txtWorkTelCreateDate8E.Location = new System.Drawing.Point(136, 37);
            this.txtWorkTelCreateDate8E.Name = "txtWorkTelCreateDate8E";
            this.txtWorkTelCreateDate8E.Size = new System.Drawing.Size(57, 21);
            this.txtWorkTelCreateDate8E.TabIndex = 11021;
            // 
            // txtWorkTelCreateDate8S
            // 
            this.txtWorkTelCreateDate8S.Location = new System.Drawing.Point(57, 37);
            this.txtWorkTelCreateDate8S.Name = "txtWorkTelCreateDate8S";
            this.txtWorkTelCreateDate8S.Size = new System.Drawing.Size(57, 21);
            this.txtWorkTelCreateDate8S.TabIndex = 11020;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.SteelBlue;
            this.label41.Location = new System.Drawing.Point(7, 42);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(51, 12);
            this.label41.TabIndex = 11019;
            this.label41.Text = "* 기간 : ";
            // 
            // btnWorkTel목록보기
            // 
            this.btnWorkTel목록보기.Location = new System.Drawing.Point(665, 12);
            this.btnWorkTel목록보기.Name = "btnWorkTel목록보기";
            this.btnWorkTel목록보기.Size = new System.Drawing.Size(64, 23);
            this.btnWorkTel목록보기.TabIndex = 11014;
            this.btnWorkTel목록보기.Text = "목록보기";
            this.btnWorkTel목록보기.UseVisualStyleBackColor = true;
            this.btnWorkTel목록보기.Click += new System.EventHandler(this.btnWorkTel목록보기_Click);
            // 
            // cboWorkTelOperIDS
            // 
            this.cboWorkTelOperIDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTelOperIDS.FormattingEnabled = true;
            this.cboWorkTelOperIDS.Location = new System.Drawing.Point(315, 37);
            this.cboWorkTelOperIDS.Name = "cboWorkTelOperIDS";
            this.cboWorkTelOperIDS.Size = new System.Drawing.Size(81, 20);
            this.cboWorkTelOperIDS.TabIndex = 11018;
            // 
            // lvwWORKTel
            // 
            this.lvwWORKTel.CheckBoxes = true;
            this.lvwWORKTel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWORKTel_순서,
            this.chWORKTel_코드,
            this.chWORKTel_업무일자,
            this.chWORKTel_담당자,
            this.chWORKTel_고객사,
            this.chWORKTel_국가,
            this.chWORKTel_쇼핑몰,
            this.chWORKTel_업무구분,
            this.chWORKTel_업무코드,
            this.chWORKTel_업무내용,
            this.chWORKTel_간단메모,
            this.chWORKTel_고객명,
            this.chWORKTel_전화번호,
            this.chWORKTel_이메일,
            this.chWORKTel_작업완료,
            this.chWORKTel_상세일자});
            this.lvwWORKTel.FullRowSelect = true;
            this.lvwWORKTel.GridLines = true;
            this.lvwWORKTel.HideSelection = false;
            this.lvwWORKTel.Location = new System.Drawing.Point(364, 269);
            this.lvwWORKTel.MultiSelect = false;
            this.lvwWORKTel.Name = "lvwWORKTel";
            this.lvwWORKTel.Size = new System.Drawing.Size(800, 547);
            this.lvwWORKTel.TabIndex = 11036;
            this.lvwWORKTel.UseCompatibleStateImageBehavior = false;
            this.lvwWORKTel.View = System.Windows.Forms.View.Details;
            this.lvwWORKTel.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwWORKTel_ColumnClick);
            this.lvwWORKTel.SelectedIndexChanged += new System.EventHandler(this.lvwWORKTel_SelectedIndexChanged);
            // 
            // chWORKTel_순서
            // 
            this.chWORKTel_순서.Text = "순서";
            // 
            // chWORKTel_코드
            // 
            this.chWORKTel_코드.Text = "코드";
            this.chWORKTel_코드.Width = 0;
            // 
            // chWORKTel_업무일자
            // 
            this.chWORKTel_업무일자.Text = "업무일자";
            this.chWORKTel_업무일자.Width = 100;
            // 
            // chWORKTel_담당자
            // 
            this.chWORKTel_담당자.Text = "담당자";
            this.chWORKTel_담당자.Width = 65;
            // 
            // chWORKTel_고객사
            // 
            this.chWORKTel_고객사.Text = "고객사";
            this.chWORKTel_고객사.Width = 80;
            // 
            // chWORKTel_국가
            // 
            this.chWORKTel_국가.Text = "국가";
            this.chWORKTel_국가.Width = 50;
            // 
            // chWORKTel_쇼핑몰
            // 
            this.chWORKTel_쇼핑몰.Text = "쇼핑몰";
            this.chWORKTel_쇼핑몰.Width = 120;
            // 
            // chWORKTel_업무구분
            // 
            this.chWORKTel_업무구분.Text = "업무구분";
            this.chWORKTel_업무구분.Width = 75;
            // 
            // chWORKTel_업무코드
            // 
            this.chWORKTel_업무코드.Text = "업무코드";
            this.chWORKTel_업무코드.Width = 0;
            // 
            // chWORKTel_업무내용
            // 
            this.chWORKTel_업무내용.Text = "업무내용";
            this.chWORKTel_업무내용.Width = 100;
            // 
            // chWORKTel_간단메모
            // 
            this.chWORKTel_간단메모.Text = "간단메모";
            this.chWORKTel_간단메모.Width = 65;
            // 
            // chWORKTel_고객명
            // 
            this.chWORKTel_고객명.Text = "고객명";
            // 
            // chWORKTel_전화번호
            // 
            this.chWORKTel_전화번호.Text = "전화번호";
            this.chWORKTel_전화번호.Width = 65;
            // 
            // chWORKTel_이메일
            // 
            this.chWORKTel_이메일.Text = "이메일";
            this.chWORKTel_이메일.Width = 65;
            // 
            // chWORKTel_작업완료
            // 
            this.chWORKTel_작업완료.Text = "작업완료";
            this.chWORKTel_작업완료.Width = 65;
            // 
            // chWORKTel_상세일자
            // 
            this.chWORKTel_상세일자.Text = "상세일자";
            this.chWORKTel_상세일자.Width = 150;
            // 
            // lvwWORKTelMall
            // 
            this.lvwWORKTelMall.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWORKTelMall_순서,
            this.chWORKTelMall_구분,
            this.chWORKTelMall_쇼핑몰});
            this.lvwWORKTelMall.FullRowSelect = true;
            this.lvwWORKTelMall.GridLines = true;
            this.lvwWORKTelMall.HideSelection = false;
            this.lvwWORKTelMall.Location = new System.Drawing.Point(7, 398);
            this.lvwWORKTelMall.MultiSelect = false;
            this.lvwWORKTelMall.Name = "lvwWORKTelMall";
            this.lvwWORKTelMall.Size = new System.Drawing.Size(352, 418);
            this.lvwWORKTelMall.TabIndex = 11035;
            this.lvwWORKTelMall.UseCompatibleStateImageBehavior = false;
            this.lvwWORKTelMall.View = System.Windows.Forms.View.Details;
            this.lvwWORKTelMall.SelectedIndexChanged += new System.EventHandler(this.lvwWORKTelMall_SelectedIndexChanged);
            // 
            // chWORKTelMall_순서
            // 
            this.chWORKTelMall_순서.Text = "순서";
            this.chWORKTelMall_순서.Width = 50;
            // 
            // chWORKTelMall_구분
            // 
            this.chWORKTelMall_구분.Text = "구분";
            this.chWORKTelMall_구분.Width = 50;
            // 
            // chWORKTelMall_쇼핑몰
            // 
            this.chWORKTelMall_쇼핑몰.Text = "쇼핑몰";
            this.chWORKTelMall_쇼핑몰.Width = 120;
            // 
            // tbpWORK현재업무관리
            // 
            this.tbpWORK현재업무관리.Controls.Add(this.btnNowWork목록보기);
            this.tbpWORK현재업무관리.Controls.Add(this.lvwNowWork);
            this.tbpWORK현재업무관리.Location = new System.Drawing.Point(4, 22);
            this.tbpWORK현재업무관리.Name = "tbpWORK현재업무관리";
            this.tbpWORK현재업무관리.Size = new System.Drawing.Size(1635, 969);
            this.tbpWORK현재업무관리.TabIndex = 11;
            this.tbpWORK현재업무관리.Text = "현재업무관리";
            this.tbpWORK현재업무관리.UseVisualStyleBackColor = true;
            // 
            // btnNowWork목록보기
            // 
            this.btnNowWork목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnNowWork목록보기.Location = new System.Drawing.Point(385, 6);
            this.btnNowWork목록보기.Name = "btnNowWork목록보기";
            this.btnNowWork목록보기.Size = new System.Drawing.Size(71, 23);
            this.btnNowWork목록보기.TabIndex = 11096;
            this.btnNowWork목록보기.Text = "목록보기";
            this.btnNowWork목록보기.UseVisualStyleBackColor = false;
            this.btnNowWork목록보기.Click += new System.EventHandler(this.btnNowWork목록보기_Click);
            // 
            // lvwNowWork
            // 
            this.lvwNowWork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwNowWork.BackColor = System.Drawing.Color.White;
            this.lvwNowWork.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNowWork순서,
            this.chNowWork코드,
            this.chNowWorkDevID,
            this.chNowWork업무제목,
            this.chNowWork업무내용,
            this.chNowWork경과시간,
            this.chNowWork생성일자});
            this.lvwNowWork.FullRowSelect = true;
            this.lvwNowWork.GridLines = true;
            this.lvwNowWork.HideSelection = false;
            this.lvwNowWork.Location = new System.Drawing.Point(3, 35);
            this.lvwNowWork.MultiSelect = false;
            this.lvwNowWork.Name = "lvwNowWork";
            this.lvwNowWork.Size = new System.Drawing.Size(453, 931);
            this.lvwNowWork.TabIndex = 11097;
            this.lvwNowWork.UseCompatibleStateImageBehavior = false;
            this.lvwNowWork.View = System.Windows.Forms.View.Details;
            this.lvwNowWork.SelectedIndexChanged += new System.EventHandler(this.lvwNowWork_SelectedIndexChanged);
            // 
            // chNowWork순서
            // 
            this.chNowWork순서.Text = "순서";
            this.chNowWork순서.Width = 45;
            // 
            // chNowWork코드
            // 
            this.chNowWork코드.Text = "코드";
            this.chNowWork코드.Width = 45;
            // 
            // chNowWorkDevID
            // 
            this.chNowWorkDevID.Text = "담당자";
            this.chNowWorkDevID.Width = 65;
            // 
            // chNowWork업무제목
            // 
            this.chNowWork업무제목.Text = "업무제목";
            this.chNowWork업무제목.Width = 65;
            // 
            // chNowWork업무내용
            // 
            this.chNowWork업무내용.Text = "업무내용";
            this.chNowWork업무내용.Width = 85;
            // 
            // chNowWork경과시간
            // 
            this.chNowWork경과시간.Text = "경과시간";
            this.chNowWork경과시간.Width = 65;
            // 
            // chNowWork생성일자
            // 
            this.chNowWork생성일자.Text = "생성일자";
            this.chNowWork생성일자.Width = 85;
            // 
            // btnWorkTechAnswer내작업목록
            // 
            this.btnWorkTechAnswer내작업목록.Location = new System.Drawing.Point(1492, 616);
            this.btnWorkTechAnswer내작업목록.Name = "btnWorkTechAnswer내작업목록";
            this.btnWorkTechAnswer내작업목록.Size = new System.Drawing.Size(74, 23);
            this.btnWorkTechAnswer내작업목록.TabIndex = 11128;
            this.btnWorkTechAnswer내작업목록.Text = "내작업목록";
            this.btnWorkTechAnswer내작업목록.UseVisualStyleBackColor = true;
            this.btnWorkTechAnswer내작업목록.Visible = false;
            this.btnWorkTechAnswer내작업목록.Click += new System.EventHandler(this.btnWorkTechAnswer내작업목록_Click);
            // 
            // btnWorkTechAcceptgreen
            // 
            this.btnWorkTechAcceptgreen.Location = new System.Drawing.Point(1492, 587);
            this.btnWorkTechAcceptgreen.Name = "btnWorkTechAcceptgreen";
            this.btnWorkTechAcceptgreen.Size = new System.Drawing.Size(45, 23);
            this.btnWorkTechAcceptgreen.TabIndex = 11139;
            this.btnWorkTechAcceptgreen.Text = "green";
            this.btnWorkTechAcceptgreen.UseVisualStyleBackColor = true;
            this.btnWorkTechAcceptgreen.Visible = false;
            this.btnWorkTechAcceptgreen.Click += new System.EventHandler(this.btnWorkTechAcceptgreen_Click);
            // 
            // btnWorkTechAccept무료신규
            // 
            this.btnWorkTechAccept무료신규.Location = new System.Drawing.Point(1492, 557);
            this.btnWorkTechAccept무료신규.Name = "btnWorkTechAccept무료신규";
            this.btnWorkTechAccept무료신규.Size = new System.Drawing.Size(65, 23);
            this.btnWorkTechAccept무료신규.TabIndex = 11089;
            this.btnWorkTechAccept무료신규.Text = "무료신규";
            this.btnWorkTechAccept무료신규.UseVisualStyleBackColor = true;
            this.btnWorkTechAccept무료신규.Visible = false;
            this.btnWorkTechAccept무료신규.Click += new System.EventHandler(this.btnWorkTechAccept무료신규_Click);
            // 
            // tbpSales
            // 
            this.tbpSales.Controls.Add(this.tabControl18);
            this.tbpSales.Location = new System.Drawing.Point(4, 22);
            this.tbpSales.Name = "tbpSales";
            this.tbpSales.Size = new System.Drawing.Size(1664, 1002);
            this.tbpSales.TabIndex = 16;
            this.tbpSales.Text = "영업정책";
            this.tbpSales.UseVisualStyleBackColor = true;
            // 
            // tabControl18
            // 
            this.tabControl18.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl18.Controls.Add(this.tbpBlogMain);
            this.tabControl18.Controls.Add(this.tbpEstimateCust);
            this.tabControl18.Controls.Add(this.tbpBill);
            this.tabControl18.Controls.Add(this.tbpEstimate);
            this.tabControl18.Location = new System.Drawing.Point(3, 3);
            this.tabControl18.Name = "tabControl18";
            this.tabControl18.SelectedIndex = 0;
            this.tabControl18.Size = new System.Drawing.Size(1579, 996);
            this.tabControl18.TabIndex = 1;
            // 
            // tbpBlogMain
            // 
            this.tbpBlogMain.Controls.Add(this.btnBlogMain삭제하기);
            this.tbpBlogMain.Controls.Add(this.btnBlogMain초기화);
            this.tbpBlogMain.Controls.Add(this.label623);
            this.tbpBlogMain.Controls.Add(this.label622);
            this.tbpBlogMain.Controls.Add(this.txtBlogMainLinkTxt);
            this.tbpBlogMain.Controls.Add(this.txtBlogMainTitleTxt);
            this.tbpBlogMain.Controls.Add(this.btnBlogMain보이기X);
            this.tbpBlogMain.Controls.Add(this.lblBlogMainMsg);
            this.tbpBlogMain.Controls.Add(this.label614);
            this.tbpBlogMain.Controls.Add(this.lblBlogMainBinc);
            this.tbpBlogMain.Controls.Add(this.btnBlogMain공지X);
            this.tbpBlogMain.Controls.Add(this.btnBlogMain공지O);
            this.tbpBlogMain.Controls.Add(this.lvwBlogMain);
            this.tbpBlogMain.Controls.Add(this.btnBlogMain저장하기);
            this.tbpBlogMain.Controls.Add(this.btnBlogMain목록보기);
            this.tbpBlogMain.Controls.Add(this.btnBlogMain보이기O);
            this.tbpBlogMain.Controls.Add(this.txtBlogMainKeyword);
            this.tbpBlogMain.Location = new System.Drawing.Point(4, 22);
            this.tbpBlogMain.Name = "tbpBlogMain";
            this.tbpBlogMain.Size = new System.Drawing.Size(1571, 970);
            this.tbpBlogMain.TabIndex = 4;
            this.tbpBlogMain.Text = "블로그관리";
            this.tbpBlogMain.UseVisualStyleBackColor = true;
            // 
            // btnBlogMain삭제하기
            // 
            this.btnBlogMain삭제하기.Location = new System.Drawing.Point(366, 6);
            this.btnBlogMain삭제하기.Name = "btnBlogMain삭제하기";
            this.btnBlogMain삭제하기.Size = new System.Drawing.Size(76, 23);
            this.btnBlogMain삭제하기.TabIndex = 11185;
            this.btnBlogMain삭제하기.Text = "삭제하기";
            this.btnBlogMain삭제하기.UseVisualStyleBackColor = true;
            this.btnBlogMain삭제하기.Click += new System.EventHandler(this.btnBlogMain삭제하기_Click);
            // 
            // btnBlogMain초기화
            // 
            this.btnBlogMain초기화.Location = new System.Drawing.Point(147, 6);
            this.btnBlogMain초기화.Name = "btnBlogMain초기화";
            this.btnBlogMain초기화.Size = new System.Drawing.Size(64, 23);
            this.btnBlogMain초기화.TabIndex = 11184;
            this.btnBlogMain초기화.Text = "초기화";
            this.btnBlogMain초기화.UseVisualStyleBackColor = true;
            this.btnBlogMain초기화.Click += new System.EventHandler(this.btnBlogMain초기화_Click);
            // 
            // label623
            // 
            this.label623.AutoSize = true;
            this.label623.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label623.ForeColor = System.Drawing.Color.Black;
            this.label623.Location = new System.Drawing.Point(7, 101);
            this.label623.Name = "label623";
            this.label623.Size = new System.Drawing.Size(29, 12);
            this.label623.TabIndex = 11183;
            this.label623.Text = "링크";
            // 
            // label622
            // 
            this.label622.AutoSize = true;
            this.label622.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label622.ForeColor = System.Drawing.Color.Black;
            this.label622.Location = new System.Drawing.Point(7, 56);
            this.label622.Name = "label622";
            this.label622.Size = new System.Drawing.Size(29, 12);
            this.label622.TabIndex = 11183;
            this.label622.Text = "제목";
            // 
            // txtBlogMainLinkTxt
            // 
            this.txtBlogMainLinkTxt.Location = new System.Drawing.Point(42, 96);
            this.txtBlogMainLinkTxt.Multiline = true;
            this.txtBlogMainLinkTxt.Name = "txtBlogMainLinkTxt";
            this.txtBlogMainLinkTxt.Size = new System.Drawing.Size(1180, 39);
            this.txtBlogMainLinkTxt.TabIndex = 11182;
            // 
            // txtBlogMainTitleTxt
            // 
            this.txtBlogMainTitleTxt.Location = new System.Drawing.Point(42, 51);
            this.txtBlogMainTitleTxt.Multiline = true;
            this.txtBlogMainTitleTxt.Name = "txtBlogMainTitleTxt";
            this.txtBlogMainTitleTxt.Size = new System.Drawing.Size(1180, 39);
            this.txtBlogMainTitleTxt.TabIndex = 11182;
            // 
            // btnBlogMain보이기X
            // 
            this.btnBlogMain보이기X.Location = new System.Drawing.Point(650, 6);
            this.btnBlogMain보이기X.Name = "btnBlogMain보이기X";
            this.btnBlogMain보이기X.Size = new System.Drawing.Size(76, 23);
            this.btnBlogMain보이기X.TabIndex = 11181;
            this.btnBlogMain보이기X.Text = "보이기X";
            this.btnBlogMain보이기X.UseVisualStyleBackColor = true;
            this.btnBlogMain보이기X.Click += new System.EventHandler(this.btnBlogMain보이기X_Click);
            // 
            // lblBlogMainMsg
            // 
            this.lblBlogMainMsg.AutoSize = true;
            this.lblBlogMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblBlogMainMsg.Location = new System.Drawing.Point(124, 34);
            this.lblBlogMainMsg.Name = "lblBlogMainMsg";
            this.lblBlogMainMsg.Size = new System.Drawing.Size(169, 12);
            this.lblBlogMainMsg.TabIndex = 11180;
            this.lblBlogMainMsg.Text = "목록보기 버튼을 클릭해주세요";
            // 
            // label614
            // 
            this.label614.AutoSize = true;
            this.label614.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label614.ForeColor = System.Drawing.Color.Black;
            this.label614.Location = new System.Drawing.Point(7, 34);
            this.label614.Name = "label614";
            this.label614.Size = new System.Drawing.Size(29, 12);
            this.label614.TabIndex = 11178;
            this.label614.Text = "코드";
            // 
            // lblBlogMainBinc
            // 
            this.lblBlogMainBinc.AutoSize = true;
            this.lblBlogMainBinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblBlogMainBinc.Location = new System.Drawing.Point(40, 34);
            this.lblBlogMainBinc.Name = "lblBlogMainBinc";
            this.lblBlogMainBinc.Size = new System.Drawing.Size(29, 12);
            this.lblBlogMainBinc.TabIndex = 11179;
            this.lblBlogMainBinc.Text = "준비";
            // 
            // btnBlogMain공지X
            // 
            this.btnBlogMain공지X.Location = new System.Drawing.Point(508, 6);
            this.btnBlogMain공지X.Name = "btnBlogMain공지X";
            this.btnBlogMain공지X.Size = new System.Drawing.Size(64, 23);
            this.btnBlogMain공지X.TabIndex = 11177;
            this.btnBlogMain공지X.Text = "공지X";
            this.btnBlogMain공지X.UseVisualStyleBackColor = true;
            this.btnBlogMain공지X.Click += new System.EventHandler(this.btnBlogMain공지X_Click);
            // 
            // btnBlogMain공지O
            // 
            this.btnBlogMain공지O.Location = new System.Drawing.Point(443, 6);
            this.btnBlogMain공지O.Name = "btnBlogMain공지O";
            this.btnBlogMain공지O.Size = new System.Drawing.Size(64, 23);
            this.btnBlogMain공지O.TabIndex = 11176;
            this.btnBlogMain공지O.Text = "공지O";
            this.btnBlogMain공지O.UseVisualStyleBackColor = true;
            this.btnBlogMain공지O.Click += new System.EventHandler(this.btnBlogMain공지O_Click);
            // 
            // lvwBlogMain
            // 
            this.lvwBlogMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwBlogMain.CheckBoxes = true;
            this.lvwBlogMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chBlogMain순서,
            this.chBlogMain코드,
            this.chBlogMain제목,
            this.chBlogMain링크,
            this.chBlogMain공지,
            this.chBlogMain보이기,
            this.chBlogMain생성일자});
            this.lvwBlogMain.FullRowSelect = true;
            this.lvwBlogMain.GridLines = true;
            this.lvwBlogMain.HideSelection = false;
            this.lvwBlogMain.Location = new System.Drawing.Point(3, 140);
            this.lvwBlogMain.MultiSelect = false;
            this.lvwBlogMain.Name = "lvwBlogMain";
            this.lvwBlogMain.Size = new System.Drawing.Size(1219, 827);
            this.lvwBlogMain.TabIndex = 11175;
            this.lvwBlogMain.UseCompatibleStateImageBehavior = false;
            this.lvwBlogMain.View = System.Windows.Forms.View.Details;
            this.lvwBlogMain.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwBlogMain_ColumnClick);
            this.lvwBlogMain.SelectedIndexChanged += new System.EventHandler(this.lvwBlogMain_SelectedIndexChanged);
            // 
            // chBlogMain순서
            // 
            this.chBlogMain순서.Text = "순서";
            this.chBlogMain순서.Width = 45;
            // 
            // chBlogMain코드
            // 
            this.chBlogMain코드.Text = "코드";
            this.chBlogMain코드.Width = 45;
            // 
            // chBlogMain제목
            // 
            this.chBlogMain제목.Text = "제목";
            this.chBlogMain제목.Width = 500;
            // 
            // chBlogMain링크
            // 
            this.chBlogMain링크.Text = "링크";
            this.chBlogMain링크.Width = 350;
            // 
            // chBlogMain공지
            // 
            this.chBlogMain공지.Text = "공지";
            this.chBlogMain공지.Width = 65;
            // 
            // chBlogMain보이기
            // 
            this.chBlogMain보이기.Text = "보이기";
            this.chBlogMain보이기.Width = 65;
            // 
            // chBlogMain생성일자
            // 
            this.chBlogMain생성일자.Text = "생성일자";
            this.chBlogMain생성일자.Width = 85;
            // 
            // btnBlogMain저장하기
            // 
            this.btnBlogMain저장하기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnBlogMain저장하기.Location = new System.Drawing.Point(289, 6);
            this.btnBlogMain저장하기.Name = "btnBlogMain저장하기";
            this.btnBlogMain저장하기.Size = new System.Drawing.Size(76, 23);
            this.btnBlogMain저장하기.TabIndex = 11172;
            this.btnBlogMain저장하기.Text = "저장하기";
            this.btnBlogMain저장하기.UseVisualStyleBackColor = false;
            this.btnBlogMain저장하기.Click += new System.EventHandler(this.btnBlogMain저장하기_Click);
            // 
            // btnBlogMain목록보기
            // 
            this.btnBlogMain목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnBlogMain목록보기.Location = new System.Drawing.Point(212, 6);
            this.btnBlogMain목록보기.Name = "btnBlogMain목록보기";
            this.btnBlogMain목록보기.Size = new System.Drawing.Size(76, 23);
            this.btnBlogMain목록보기.TabIndex = 11173;
            this.btnBlogMain목록보기.Text = "목록보기";
            this.btnBlogMain목록보기.UseVisualStyleBackColor = false;
            this.btnBlogMain목록보기.Click += new System.EventHandler(this.btnBlogMain목록보기_Click);
            // 
            // btnBlogMain보이기O
            // 
            this.btnBlogMain보이기O.Location = new System.Drawing.Point(573, 6);
            this.btnBlogMain보이기O.Name = "btnBlogMain보이기O";
            this.btnBlogMain보이기O.Size = new System.Drawing.Size(76, 23);
            this.btnBlogMain보이기O.TabIndex = 11174;
            this.btnBlogMain보이기O.Text = "보이기O";
            this.btnBlogMain보이기O.UseVisualStyleBackColor = true;
            this.btnBlogMain보이기O.Click += new System.EventHandler(this.btnBlogMain보이기O_Click);
            // 
            // txtBlogMainKeyword
            // 
            this.txtBlogMainKeyword.Location = new System.Drawing.Point(50, 7);
            this.txtBlogMainKeyword.Name = "txtBlogMainKeyword";
            this.txtBlogMainKeyword.Size = new System.Drawing.Size(94, 21);
            this.txtBlogMainKeyword.TabIndex = 11171;
            this.txtBlogMainKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBlogMainKeyword_KeyDown);
            // 
            // tbpEstimateCust
            // 
            this.tbpEstimateCust.Controls.Add(this.lblEstimateCustDetailMsg);
            this.tbpEstimateCust.Controls.Add(this.lblEstimateCustRMsg);
            this.tbpEstimateCust.Controls.Add(this.groupBox35);
            this.tbpEstimateCust.Controls.Add(this.groupBox34);
            this.tbpEstimateCust.Controls.Add(this.lvwEstimateCustDetail);
            this.tbpEstimateCust.Controls.Add(this.lvwEstimateCustR);
            this.tbpEstimateCust.Controls.Add(this.btnEstimateCustDetail삭제하기);
            this.tbpEstimateCust.Controls.Add(this.btnEstimateCustR삭제하기);
            this.tbpEstimateCust.Controls.Add(this.btnEstimateCustDetail목록보기);
            this.tbpEstimateCust.Controls.Add(this.btnEstimateCustDetail초기화);
            this.tbpEstimateCust.Controls.Add(this.btnEstimateCustR목록보기);
            this.tbpEstimateCust.Controls.Add(this.txtEstimateCustDetailKeyword);
            this.tbpEstimateCust.Controls.Add(this.btnEstimateCustR초기화);
            this.tbpEstimateCust.Controls.Add(this.cboEstimateCustDetailEkind);
            this.tbpEstimateCust.Controls.Add(this.txtEstimateCustRKeyword);
            this.tbpEstimateCust.Controls.Add(this.cboEstimateCustREkind);
            this.tbpEstimateCust.Location = new System.Drawing.Point(4, 22);
            this.tbpEstimateCust.Name = "tbpEstimateCust";
            this.tbpEstimateCust.Size = new System.Drawing.Size(1571, 970);
            this.tbpEstimateCust.TabIndex = 5;
            this.tbpEstimateCust.Text = "견적관리";
            this.tbpEstimateCust.UseVisualStyleBackColor = true;
            // 
            // lblEstimateCustDetailMsg
            // 
            this.lblEstimateCustDetailMsg.AutoSize = true;
            this.lblEstimateCustDetailMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblEstimateCustDetailMsg.Location = new System.Drawing.Point(618, 30);
            this.lblEstimateCustDetailMsg.Name = "lblEstimateCustDetailMsg";
            this.lblEstimateCustDetailMsg.Size = new System.Drawing.Size(169, 12);
            this.lblEstimateCustDetailMsg.TabIndex = 11183;
            this.lblEstimateCustDetailMsg.Text = "목록보기 버튼을 클릭해주세요";
            // 
            // lblEstimateCustRMsg
            // 
            this.lblEstimateCustRMsg.AutoSize = true;
            this.lblEstimateCustRMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblEstimateCustRMsg.Location = new System.Drawing.Point(6, 31);
            this.lblEstimateCustRMsg.Name = "lblEstimateCustRMsg";
            this.lblEstimateCustRMsg.Size = new System.Drawing.Size(169, 12);
            this.lblEstimateCustRMsg.TabIndex = 11182;
            this.lblEstimateCustRMsg.Text = "목록보기 버튼을 클릭해주세요";
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.label643);
            this.groupBox35.Controls.Add(this.label651);
            this.groupBox35.Controls.Add(this.label642);
            this.groupBox35.Controls.Add(this.txtEstimateCustDetailCustName);
            this.groupBox35.Controls.Add(this.txtEstimateCustDetailCustID);
            this.groupBox35.Controls.Add(this.btnEstimateCustDetail저장하기);
            this.groupBox35.Controls.Add(this.label644);
            this.groupBox35.Controls.Add(this.label650);
            this.groupBox35.Controls.Add(this.label645);
            this.groupBox35.Controls.Add(this.txtEstimateCustDetailEstMemoDetail);
            this.groupBox35.Controls.Add(this.label649);
            this.groupBox35.Controls.Add(this.label646);
            this.groupBox35.Controls.Add(this.label647);
            this.groupBox35.Controls.Add(this.label652);
            this.groupBox35.Controls.Add(this.label648);
            this.groupBox35.Controls.Add(this.txtEstimateCustDetailEstFee);
            this.groupBox35.Controls.Add(this.txtEstimateCustDetailEstFeeIncome);
            this.groupBox35.Controls.Add(this.txtEstimateCustDetailMaxCnt);
            this.groupBox35.Controls.Add(this.txtEstimateCustDetailEstFeeCust);
            this.groupBox35.Controls.Add(this.txtEstimateCustDetailEkind);
            this.groupBox35.Controls.Add(this.txtEstimateCustDetailEname);
            this.groupBox35.Controls.Add(this.cboEstimateCustDetailPayDone);
            this.groupBox35.Controls.Add(this.cboEstimateCustDetailNewYes);
            this.groupBox35.Location = new System.Drawing.Point(611, 39);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(619, 172);
            this.groupBox35.TabIndex = 11181;
            this.groupBox35.TabStop = false;
            // 
            // label643
            // 
            this.label643.AutoSize = true;
            this.label643.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label643.ForeColor = System.Drawing.Color.Black;
            this.label643.Location = new System.Drawing.Point(7, 43);
            this.label643.Name = "label643";
            this.label643.Size = new System.Drawing.Size(53, 12);
            this.label643.TabIndex = 11173;
            this.label643.Text = "고객사명";
            // 
            // label651
            // 
            this.label651.AutoSize = true;
            this.label651.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label651.ForeColor = System.Drawing.Color.Black;
            this.label651.Location = new System.Drawing.Point(300, 120);
            this.label651.Name = "label651";
            this.label651.Size = new System.Drawing.Size(53, 12);
            this.label651.TabIndex = 11170;
            this.label651.Text = "견적메모";
            // 
            // label642
            // 
            this.label642.AutoSize = true;
            this.label642.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label642.ForeColor = System.Drawing.Color.Black;
            this.label642.Location = new System.Drawing.Point(7, 17);
            this.label642.Name = "label642";
            this.label642.Size = new System.Drawing.Size(41, 12);
            this.label642.TabIndex = 11173;
            this.label642.Text = "고객사";
            // 
            // txtEstimateCustDetailCustName
            // 
            this.txtEstimateCustDetailCustName.Location = new System.Drawing.Point(64, 39);
            this.txtEstimateCustDetailCustName.Name = "txtEstimateCustDetailCustName";
            this.txtEstimateCustDetailCustName.Size = new System.Drawing.Size(88, 21);
            this.txtEstimateCustDetailCustName.TabIndex = 11172;
            this.txtEstimateCustDetailCustName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEstimateCustDetailCustID
            // 
            this.txtEstimateCustDetailCustID.Location = new System.Drawing.Point(64, 13);
            this.txtEstimateCustDetailCustID.Name = "txtEstimateCustDetailCustID";
            this.txtEstimateCustDetailCustID.Size = new System.Drawing.Size(88, 21);
            this.txtEstimateCustDetailCustID.TabIndex = 11172;
            this.txtEstimateCustDetailCustID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnEstimateCustDetail저장하기
            // 
            this.btnEstimateCustDetail저장하기.Location = new System.Drawing.Point(532, 13);
            this.btnEstimateCustDetail저장하기.Name = "btnEstimateCustDetail저장하기";
            this.btnEstimateCustDetail저장하기.Size = new System.Drawing.Size(70, 23);
            this.btnEstimateCustDetail저장하기.TabIndex = 11171;
            this.btnEstimateCustDetail저장하기.Text = "저장하기";
            this.btnEstimateCustDetail저장하기.UseVisualStyleBackColor = true;
            this.btnEstimateCustDetail저장하기.Click += new System.EventHandler(this.btnEstimateCustDetail저장하기_Click);
            // 
            // label644
            // 
            this.label644.AutoSize = true;
            this.label644.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label644.ForeColor = System.Drawing.Color.Black;
            this.label644.Location = new System.Drawing.Point(300, 15);
            this.label644.Name = "label644";
            this.label644.Size = new System.Drawing.Size(53, 12);
            this.label644.TabIndex = 11170;
            this.label644.Text = "견적비용";
            // 
            // label650
            // 
            this.label650.AutoSize = true;
            this.label650.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label650.ForeColor = System.Drawing.Color.Black;
            this.label650.Location = new System.Drawing.Point(300, 68);
            this.label650.Name = "label650";
            this.label650.Size = new System.Drawing.Size(41, 12);
            this.label650.TabIndex = 11170;
            this.label650.Text = "입금액";
            // 
            // label645
            // 
            this.label645.AutoSize = true;
            this.label645.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label645.ForeColor = System.Drawing.Color.Black;
            this.label645.Location = new System.Drawing.Point(7, 151);
            this.label645.Name = "label645";
            this.label645.Size = new System.Drawing.Size(29, 12);
            this.label645.TabIndex = 11170;
            this.label645.Text = "건수";
            // 
            // txtEstimateCustDetailEstMemoDetail
            // 
            this.txtEstimateCustDetailEstMemoDetail.Location = new System.Drawing.Point(359, 117);
            this.txtEstimateCustDetailEstMemoDetail.Multiline = true;
            this.txtEstimateCustDetailEstMemoDetail.Name = "txtEstimateCustDetailEstMemoDetail";
            this.txtEstimateCustDetailEstMemoDetail.Size = new System.Drawing.Size(243, 48);
            this.txtEstimateCustDetailEstMemoDetail.TabIndex = 11169;
            // 
            // label649
            // 
            this.label649.AutoSize = true;
            this.label649.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label649.ForeColor = System.Drawing.Color.Black;
            this.label649.Location = new System.Drawing.Point(300, 41);
            this.label649.Name = "label649";
            this.label649.Size = new System.Drawing.Size(53, 12);
            this.label649.TabIndex = 11170;
            this.label649.Text = "실제견적";
            // 
            // label646
            // 
            this.label646.AutoSize = true;
            this.label646.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label646.ForeColor = System.Drawing.Color.Black;
            this.label646.Location = new System.Drawing.Point(7, 122);
            this.label646.Name = "label646";
            this.label646.Size = new System.Drawing.Size(29, 12);
            this.label646.TabIndex = 11170;
            this.label646.Text = "구분";
            // 
            // label647
            // 
            this.label647.AutoSize = true;
            this.label647.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label647.ForeColor = System.Drawing.Color.Black;
            this.label647.Location = new System.Drawing.Point(7, 95);
            this.label647.Name = "label647";
            this.label647.Size = new System.Drawing.Size(41, 12);
            this.label647.TabIndex = 11170;
            this.label647.Text = "견적명";
            // 
            // label652
            // 
            this.label652.AutoSize = true;
            this.label652.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label652.ForeColor = System.Drawing.Color.Black;
            this.label652.Location = new System.Drawing.Point(300, 96);
            this.label652.Name = "label652";
            this.label652.Size = new System.Drawing.Size(53, 12);
            this.label652.TabIndex = 11170;
            this.label652.Text = "결제여부";
            // 
            // label648
            // 
            this.label648.AutoSize = true;
            this.label648.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label648.ForeColor = System.Drawing.Color.Black;
            this.label648.Location = new System.Drawing.Point(6, 70);
            this.label648.Name = "label648";
            this.label648.Size = new System.Drawing.Size(53, 12);
            this.label648.TabIndex = 11170;
            this.label648.Text = "신규여부";
            // 
            // txtEstimateCustDetailEstFee
            // 
            this.txtEstimateCustDetailEstFee.Location = new System.Drawing.Point(357, 11);
            this.txtEstimateCustDetailEstFee.Name = "txtEstimateCustDetailEstFee";
            this.txtEstimateCustDetailEstFee.Size = new System.Drawing.Size(88, 21);
            this.txtEstimateCustDetailEstFee.TabIndex = 11169;
            this.txtEstimateCustDetailEstFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEstimateCustDetailEstFeeIncome
            // 
            this.txtEstimateCustDetailEstFeeIncome.Location = new System.Drawing.Point(357, 64);
            this.txtEstimateCustDetailEstFeeIncome.Name = "txtEstimateCustDetailEstFeeIncome";
            this.txtEstimateCustDetailEstFeeIncome.Size = new System.Drawing.Size(88, 21);
            this.txtEstimateCustDetailEstFeeIncome.TabIndex = 11169;
            this.txtEstimateCustDetailEstFeeIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEstimateCustDetailMaxCnt
            // 
            this.txtEstimateCustDetailMaxCnt.Location = new System.Drawing.Point(64, 145);
            this.txtEstimateCustDetailMaxCnt.Name = "txtEstimateCustDetailMaxCnt";
            this.txtEstimateCustDetailMaxCnt.Size = new System.Drawing.Size(88, 21);
            this.txtEstimateCustDetailMaxCnt.TabIndex = 11169;
            this.txtEstimateCustDetailMaxCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEstimateCustDetailEstFeeCust
            // 
            this.txtEstimateCustDetailEstFeeCust.Location = new System.Drawing.Point(357, 37);
            this.txtEstimateCustDetailEstFeeCust.Name = "txtEstimateCustDetailEstFeeCust";
            this.txtEstimateCustDetailEstFeeCust.Size = new System.Drawing.Size(88, 21);
            this.txtEstimateCustDetailEstFeeCust.TabIndex = 11169;
            this.txtEstimateCustDetailEstFeeCust.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEstimateCustDetailEkind
            // 
            this.txtEstimateCustDetailEkind.Location = new System.Drawing.Point(64, 118);
            this.txtEstimateCustDetailEkind.Name = "txtEstimateCustDetailEkind";
            this.txtEstimateCustDetailEkind.Size = new System.Drawing.Size(88, 21);
            this.txtEstimateCustDetailEkind.TabIndex = 11169;
            // 
            // txtEstimateCustDetailEname
            // 
            this.txtEstimateCustDetailEname.Location = new System.Drawing.Point(64, 91);
            this.txtEstimateCustDetailEname.Name = "txtEstimateCustDetailEname";
            this.txtEstimateCustDetailEname.Size = new System.Drawing.Size(214, 21);
            this.txtEstimateCustDetailEname.TabIndex = 11169;
            // 
            // cboEstimateCustDetailPayDone
            // 
            this.cboEstimateCustDetailPayDone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstimateCustDetailPayDone.FormattingEnabled = true;
            this.cboEstimateCustDetailPayDone.Location = new System.Drawing.Point(358, 91);
            this.cboEstimateCustDetailPayDone.Name = "cboEstimateCustDetailPayDone";
            this.cboEstimateCustDetailPayDone.Size = new System.Drawing.Size(67, 20);
            this.cboEstimateCustDetailPayDone.TabIndex = 11168;
            // 
            // cboEstimateCustDetailNewYes
            // 
            this.cboEstimateCustDetailNewYes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstimateCustDetailNewYes.FormattingEnabled = true;
            this.cboEstimateCustDetailNewYes.Location = new System.Drawing.Point(64, 65);
            this.cboEstimateCustDetailNewYes.Name = "cboEstimateCustDetailNewYes";
            this.cboEstimateCustDetailNewYes.Size = new System.Drawing.Size(67, 20);
            this.cboEstimateCustDetailNewYes.TabIndex = 11168;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.label297);
            this.groupBox34.Controls.Add(this.lblEstimateCustREinc);
            this.groupBox34.Controls.Add(this.btnEstimateCustR저장하기);
            this.groupBox34.Controls.Add(this.label635);
            this.groupBox34.Controls.Add(this.label636);
            this.groupBox34.Controls.Add(this.label637);
            this.groupBox34.Controls.Add(this.label638);
            this.groupBox34.Controls.Add(this.label639);
            this.groupBox34.Controls.Add(this.label640);
            this.groupBox34.Controls.Add(this.label641);
            this.groupBox34.Controls.Add(this.txtEstimateCustREstMemo);
            this.groupBox34.Controls.Add(this.txtEstimateCustREstTxt);
            this.groupBox34.Controls.Add(this.txtEstimateCustREstFee);
            this.groupBox34.Controls.Add(this.txtEstimateCustRMaxCnt);
            this.groupBox34.Controls.Add(this.txtEstimateCustREkind);
            this.groupBox34.Controls.Add(this.txtEstimateCustREname);
            this.groupBox34.Controls.Add(this.cboEstimateCustRNewYes);
            this.groupBox34.Location = new System.Drawing.Point(4, 41);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(602, 170);
            this.groupBox34.TabIndex = 11179;
            this.groupBox34.TabStop = false;
            // 
            // label297
            // 
            this.label297.AutoSize = true;
        }
    }
}

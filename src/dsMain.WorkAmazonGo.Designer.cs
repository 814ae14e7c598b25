namespace pelroVio
{
    /// <summary>
    /// dsMain 클래스
    /// </summary>
    public partial class dsMain : System.Windows.Forms.Form
    {
        private void InitializeComponentWorkAmazonGo()
        {
            this.label431.Name = "label431";
            this.label431.Size = new System.Drawing.Size(77, 12);
            this.label431.TabIndex = 11141;
            this.label431.Text = "코스모스버전";
            // 
            // btnCustWorkVersion비공개
            // 
            this.btnCustWorkVersion비공개.BackColor = System.Drawing.Color.Transparent;
            this.btnCustWorkVersion비공개.Location = new System.Drawing.Point(779, 4);
            this.btnCustWorkVersion비공개.Name = "btnCustWorkVersion비공개";
            this.btnCustWorkVersion비공개.Size = new System.Drawing.Size(60, 23);
            this.btnCustWorkVersion비공개.TabIndex = 11140;
            this.btnCustWorkVersion비공개.Text = "비공개";
            this.btnCustWorkVersion비공개.UseVisualStyleBackColor = false;
            this.btnCustWorkVersion비공개.Click += new System.EventHandler(this.btnCustWorkVersion비공개_Click);
            // 
            // btnCustWorkVersion공개
            // 
            this.btnCustWorkVersion공개.BackColor = System.Drawing.Color.Transparent;
            this.btnCustWorkVersion공개.Location = new System.Drawing.Point(722, 4);
            this.btnCustWorkVersion공개.Name = "btnCustWorkVersion공개";
            this.btnCustWorkVersion공개.Size = new System.Drawing.Size(55, 23);
            this.btnCustWorkVersion공개.TabIndex = 11139;
            this.btnCustWorkVersion공개.Text = "공개";
            this.btnCustWorkVersion공개.UseVisualStyleBackColor = false;
            this.btnCustWorkVersion공개.Click += new System.EventHandler(this.btnCustWorkVersion공개_Click);
            // 
            // txtCustWorkVersionKeyword
            // 
            this.txtCustWorkVersionKeyword.Location = new System.Drawing.Point(506, 5);
            this.txtCustWorkVersionKeyword.Name = "txtCustWorkVersionKeyword";
            this.txtCustWorkVersionKeyword.Size = new System.Drawing.Size(110, 21);
            this.txtCustWorkVersionKeyword.TabIndex = 11138;
            this.txtCustWorkVersionKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustWorkVersionKeyword_KeyDown);
            // 
            // label422
            // 
            this.label422.AutoSize = true;
            this.label422.ForeColor = System.Drawing.Color.Black;
            this.label422.Location = new System.Drawing.Point(474, 9);
            this.label422.Name = "label422";
            this.label422.Size = new System.Drawing.Size(29, 12);
            this.label422.TabIndex = 11137;
            this.label422.Text = "검색";
            // 
            // label419
            // 
            this.label419.AutoSize = true;
            this.label419.ForeColor = System.Drawing.Color.Black;
            this.label419.Location = new System.Drawing.Point(363, 9);
            this.label419.Name = "label419";
            this.label419.Size = new System.Drawing.Size(41, 12);
            this.label419.TabIndex = 11136;
            this.label419.Text = "담당자";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(406, 5);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(61, 20);
            this.comboBox2.TabIndex = 11135;
            // 
            // lblCustWorkVersionMsg
            // 
            this.lblCustWorkVersionMsg.AutoSize = true;
            this.lblCustWorkVersionMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCustWorkVersionMsg.Location = new System.Drawing.Point(10, 10);
            this.lblCustWorkVersionMsg.Name = "lblCustWorkVersionMsg";
            this.lblCustWorkVersionMsg.Size = new System.Drawing.Size(153, 12);
            this.lblCustWorkVersionMsg.TabIndex = 11134;
            this.lblCustWorkVersionMsg.Text = "목록보기버튼을 눌러주세요";
            // 
            // lvwCustWorkVersion
            // 
            this.lvwCustWorkVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCustWorkVersion.CheckBoxes = true;
            this.lvwCustWorkVersion.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCustWorkVersion순서,
            this.chCustWorkVersion코드,
            this.chCustWorkVersion코스모스버전,
            this.chCustWorkVersion업무내용,
            this.chCustWorkVersion개발자공유내용,
            this.chCustWorkVersion공개,
            this.chCustWorkVersion담당자,
            this.chCustWorkVersion생성일자,
            this.chCustWorkVersion생성일자상세});
            this.lvwCustWorkVersion.FullRowSelect = true;
            this.lvwCustWorkVersion.GridLines = true;
            this.lvwCustWorkVersion.HideSelection = false;
            this.lvwCustWorkVersion.Location = new System.Drawing.Point(3, 59);
            this.lvwCustWorkVersion.MultiSelect = false;
            this.lvwCustWorkVersion.Name = "lvwCustWorkVersion";
            this.lvwCustWorkVersion.Size = new System.Drawing.Size(887, 907);
            this.lvwCustWorkVersion.TabIndex = 11133;
            this.lvwCustWorkVersion.UseCompatibleStateImageBehavior = false;
            this.lvwCustWorkVersion.View = System.Windows.Forms.View.Details;
            this.lvwCustWorkVersion.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwCustWorkVersion_ColumnClick);
            this.lvwCustWorkVersion.SelectedIndexChanged += new System.EventHandler(this.lvwCustWorkVersion_SelectedIndexChanged);
            // 
            // chCustWorkVersion순서
            // 
            this.chCustWorkVersion순서.Text = "순서";
            this.chCustWorkVersion순서.Width = 50;
            // 
            // chCustWorkVersion코드
            // 
            this.chCustWorkVersion코드.Text = "코드";
            this.chCustWorkVersion코드.Width = 45;
            // 
            // chCustWorkVersion코스모스버전
            // 
            this.chCustWorkVersion코스모스버전.Text = "코스모스버전";
            this.chCustWorkVersion코스모스버전.Width = 85;
            // 
            // chCustWorkVersion업무내용
            // 
            this.chCustWorkVersion업무내용.Text = "업무내용";
            this.chCustWorkVersion업무내용.Width = 200;
            // 
            // chCustWorkVersion개발자공유내용
            // 
            this.chCustWorkVersion개발자공유내용.Text = "개발자공유내용";
            this.chCustWorkVersion개발자공유내용.Width = 170;
            // 
            // chCustWorkVersion공개
            // 
            this.chCustWorkVersion공개.Text = "공개";
            this.chCustWorkVersion공개.Width = 45;
            // 
            // chCustWorkVersion담당자
            // 
            this.chCustWorkVersion담당자.Text = "담당자";
            this.chCustWorkVersion담당자.Width = 65;
            // 
            // chCustWorkVersion생성일자
            // 
            this.chCustWorkVersion생성일자.Text = "생성일자";
            this.chCustWorkVersion생성일자.Width = 83;
            // 
            // chCustWorkVersion생성일자상세
            // 
            this.chCustWorkVersion생성일자상세.Text = "생성일자상세";
            this.chCustWorkVersion생성일자상세.Width = 150;
            // 
            // btnCustWorkVersion목록보기
            // 
            this.btnCustWorkVersion목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnCustWorkVersion목록보기.Location = new System.Drawing.Point(649, 4);
            this.btnCustWorkVersion목록보기.Name = "btnCustWorkVersion목록보기";
            this.btnCustWorkVersion목록보기.Size = new System.Drawing.Size(71, 23);
            this.btnCustWorkVersion목록보기.TabIndex = 11132;
            this.btnCustWorkVersion목록보기.Text = "목록보기";
            this.btnCustWorkVersion목록보기.UseVisualStyleBackColor = false;
            this.btnCustWorkVersion목록보기.Click += new System.EventHandler(this.btnCustWorkVersion목록보기_Click);
            // 
            // tbpWORK아마존관리
            // 
            this.tbpWORK아마존관리.Controls.Add(this.tbcAmazon);
            this.tbpWORK아마존관리.Location = new System.Drawing.Point(4, 22);
            this.tbpWORK아마존관리.Name = "tbpWORK아마존관리";
            this.tbpWORK아마존관리.Size = new System.Drawing.Size(1635, 969);
            this.tbpWORK아마존관리.TabIndex = 3;
            this.tbpWORK아마존관리.Text = "아마존관리";
            this.tbpWORK아마존관리.UseVisualStyleBackColor = true;
            // 
            // tbcAmazon
            // 
            this.tbcAmazon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbcAmazon.Controls.Add(this.tbpAmazon정보관리);
            this.tbcAmazon.Controls.Add(this.tbpAmazon대분류관리);
            this.tbcAmazon.Location = new System.Drawing.Point(3, 3);
            this.tbcAmazon.Name = "tbcAmazon";
            this.tbcAmazon.SelectedIndex = 0;
            this.tbcAmazon.Size = new System.Drawing.Size(1342, 963);
            this.tbcAmazon.TabIndex = 11093;
            // 
            // tbpAmazon정보관리
            // 
            this.tbpAmazon정보관리.Controls.Add(this.txtAmazonKeySecretKeyLength);
            this.tbpAmazon정보관리.Controls.Add(this.label242);
            this.tbpAmazon정보관리.Controls.Add(this.txtAmazonKeySecretKey);
            this.tbpAmazon정보관리.Controls.Add(this.label243);
            this.tbpAmazon정보관리.Controls.Add(this.txtAmazonKeyKeyLength);
            this.tbpAmazon정보관리.Controls.Add(this.label241);
            this.tbpAmazon정보관리.Controls.Add(this.txtAmazonKeyAcessKey);
            this.tbpAmazon정보관리.Controls.Add(this.label240);
            this.tbpAmazon정보관리.Controls.Add(this.txtAmazonKeyCustID);
            this.tbpAmazon정보관리.Controls.Add(this.btnAmazonKey테이블백업);
            this.tbpAmazon정보관리.Controls.Add(this.btnAmazonKeyMain목록보기);
            this.tbpAmazon정보관리.Controls.Add(this.label239);
            this.tbpAmazon정보관리.Controls.Add(this.lblAmazonKeyMsg);
            this.tbpAmazon정보관리.Controls.Add(this.lvwAmazonKeyMain);
            this.tbpAmazon정보관리.Location = new System.Drawing.Point(4, 22);
            this.tbpAmazon정보관리.Name = "tbpAmazon정보관리";
            this.tbpAmazon정보관리.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAmazon정보관리.Size = new System.Drawing.Size(1334, 937);
            this.tbpAmazon정보관리.TabIndex = 0;
            this.tbpAmazon정보관리.Text = "정보관리";
            this.tbpAmazon정보관리.UseVisualStyleBackColor = true;
            // 
            // txtAmazonKeySecretKeyLength
            // 
            this.txtAmazonKeySecretKeyLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAmazonKeySecretKeyLength.Location = new System.Drawing.Point(370, 908);
            this.txtAmazonKeySecretKeyLength.Name = "txtAmazonKeySecretKeyLength";
            this.txtAmazonKeySecretKeyLength.Size = new System.Drawing.Size(35, 21);
            this.txtAmazonKeySecretKeyLength.TabIndex = 11105;
            // 
            // label242
            // 
            this.label242.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label242.AutoSize = true;
            this.label242.ForeColor = System.Drawing.Color.Black;
            this.label242.Location = new System.Drawing.Point(288, 912);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(79, 12);
            this.label242.TabIndex = 11104;
            this.label242.Text = "SecretLength";
            // 
            // txtAmazonKeySecretKey
            // 
            this.txtAmazonKeySecretKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAmazonKeySecretKey.Location = new System.Drawing.Point(370, 881);
            this.txtAmazonKeySecretKey.Name = "txtAmazonKeySecretKey";
            this.txtAmazonKeySecretKey.Size = new System.Drawing.Size(320, 21);
            this.txtAmazonKeySecretKey.TabIndex = 11106;
            // 
            // label243
            // 
            this.label243.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label243.AutoSize = true;
            this.label243.ForeColor = System.Drawing.Color.Black;
            this.label243.Location = new System.Drawing.Point(288, 885);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(63, 12);
            this.label243.TabIndex = 11103;
            this.label243.Text = "SecretKey";
            // 
            // txtAmazonKeyKeyLength
            // 
            this.txtAmazonKeyKeyLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAmazonKeyKeyLength.Location = new System.Drawing.Point(77, 908);
            this.txtAmazonKeyKeyLength.Name = "txtAmazonKeyKeyLength";
            this.txtAmazonKeyKeyLength.Size = new System.Drawing.Size(35, 21);
            this.txtAmazonKeyKeyLength.TabIndex = 11101;
            // 
            // label241
            // 
            this.label241.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label241.AutoSize = true;
            this.label241.ForeColor = System.Drawing.Color.Black;
            this.label241.Location = new System.Drawing.Point(9, 912);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(65, 12);
            this.label241.TabIndex = 11100;
            this.label241.Text = "KeyLength";
            // 
            // txtAmazonKeyAcessKey
            // 
            this.txtAmazonKeyAcessKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAmazonKeyAcessKey.Location = new System.Drawing.Point(77, 881);
            this.txtAmazonKeyAcessKey.Name = "txtAmazonKeyAcessKey";
            this.txtAmazonKeyAcessKey.Size = new System.Drawing.Size(180, 21);
            this.txtAmazonKeyAcessKey.TabIndex = 11102;
            // 
            // label240
            // 
            this.label240.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label240.AutoSize = true;
            this.label240.ForeColor = System.Drawing.Color.Black;
            this.label240.Location = new System.Drawing.Point(9, 885);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(63, 12);
            this.label240.TabIndex = 11099;
            this.label240.Text = "AcessKey";
            // 
            // txtAmazonKeyCustID
            // 
            this.txtAmazonKeyCustID.Location = new System.Drawing.Point(627, 5);
            this.txtAmazonKeyCustID.Name = "txtAmazonKeyCustID";
            this.txtAmazonKeyCustID.Size = new System.Drawing.Size(140, 21);
            this.txtAmazonKeyCustID.TabIndex = 11098;
            this.txtAmazonKeyCustID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmazonKeyCustID_KeyDown);
            // 
            // btnAmazonKey테이블백업
            // 
            this.btnAmazonKey테이블백업.Location = new System.Drawing.Point(850, 5);
            this.btnAmazonKey테이블백업.Name = "btnAmazonKey테이블백업";
            this.btnAmazonKey테이블백업.Size = new System.Drawing.Size(86, 23);
            this.btnAmazonKey테이블백업.TabIndex = 11096;
            this.btnAmazonKey테이블백업.Text = "테이블백업";
            this.btnAmazonKey테이블백업.UseVisualStyleBackColor = true;
            this.btnAmazonKey테이블백업.Click += new System.EventHandler(this.btnAmazonKey테이블백업_Click);
            // 
            // btnAmazonKeyMain목록보기
            // 
            this.btnAmazonKeyMain목록보기.Location = new System.Drawing.Point(771, 5);
            this.btnAmazonKeyMain목록보기.Name = "btnAmazonKeyMain목록보기";
            this.btnAmazonKeyMain목록보기.Size = new System.Drawing.Size(77, 23);
            this.btnAmazonKeyMain목록보기.TabIndex = 11097;
            this.btnAmazonKeyMain목록보기.Text = "목록보기";
            this.btnAmazonKeyMain목록보기.UseVisualStyleBackColor = true;
            this.btnAmazonKeyMain목록보기.Click += new System.EventHandler(this.btnAmazonKeyMain목록보기_Click);
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.ForeColor = System.Drawing.Color.Black;
            this.label239.Location = new System.Drawing.Point(594, 9);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(29, 12);
            this.label239.TabIndex = 11094;
            this.label239.Text = "검색";
            // 
            // lblAmazonKeyMsg
            // 
            this.lblAmazonKeyMsg.AutoSize = true;
            this.lblAmazonKeyMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAmazonKeyMsg.Location = new System.Drawing.Point(19, 10);
            this.lblAmazonKeyMsg.Name = "lblAmazonKeyMsg";
            this.lblAmazonKeyMsg.Size = new System.Drawing.Size(257, 12);
            this.lblAmazonKeyMsg.TabIndex = 11095;
            this.lblAmazonKeyMsg.Text = "검색어를 입력하신후 목록보기를 클릭해주세요";
            // 
            // lvwAmazonKeyMain
            // 
            this.lvwAmazonKeyMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwAmazonKeyMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chAmazonKey순서,
            this.chAmazonKey코드,
            this.chAmazonKey고객사,
            this.chAmazonKeyPkind,
            this.chAmazonKeyAcessKey,
            this.chAmazonKeySecretKey,
            this.chAmazonKeyPrimeOnly,
            this.chAmazonKey생성일자,
            this.chAmazonKey변경일자});
            this.lvwAmazonKeyMain.FullRowSelect = true;
            this.lvwAmazonKeyMain.GridLines = true;
            this.lvwAmazonKeyMain.HideSelection = false;
            this.lvwAmazonKeyMain.Location = new System.Drawing.Point(6, 30);
            this.lvwAmazonKeyMain.MultiSelect = false;
            this.lvwAmazonKeyMain.Name = "lvwAmazonKeyMain";
            this.lvwAmazonKeyMain.Size = new System.Drawing.Size(929, 845);
            this.lvwAmazonKeyMain.TabIndex = 11093;
            this.lvwAmazonKeyMain.UseCompatibleStateImageBehavior = false;
            this.lvwAmazonKeyMain.View = System.Windows.Forms.View.Details;
            this.lvwAmazonKeyMain.SelectedIndexChanged += new System.EventHandler(this.lvwAmazonKeyMain_SelectedIndexChanged);
            // 
            // chAmazonKey순서
            // 
            this.chAmazonKey순서.Text = "순서";
            this.chAmazonKey순서.Width = 55;
            // 
            // chAmazonKey코드
            // 
            this.chAmazonKey코드.Text = "코드";
            this.chAmazonKey코드.Width = 55;
            // 
            // chAmazonKey고객사
            // 
            this.chAmazonKey고객사.Text = "고객사";
            this.chAmazonKey고객사.Width = 80;
            // 
            // chAmazonKeyPkind
            // 
            this.chAmazonKeyPkind.Text = "관리구분";
            this.chAmazonKeyPkind.Width = 65;
            // 
            // chAmazonKeyAcessKey
            // 
            this.chAmazonKeyAcessKey.Text = "AcessKey";
            this.chAmazonKeyAcessKey.Width = 200;
            // 
            // chAmazonKeySecretKey
            // 
            this.chAmazonKeySecretKey.Text = "SecretKey";
            this.chAmazonKeySecretKey.Width = 200;
            // 
            // chAmazonKeyPrimeOnly
            // 
            this.chAmazonKeyPrimeOnly.Text = "PrimeOnly";
            this.chAmazonKeyPrimeOnly.Width = 75;
            // 
            // chAmazonKey생성일자
            // 
            this.chAmazonKey생성일자.Text = "생성일자";
            this.chAmazonKey생성일자.Width = 75;
            // 
            // chAmazonKey변경일자
            // 
            this.chAmazonKey변경일자.Text = "변경일자";
            this.chAmazonKey변경일자.Width = 75;
            // 
            // tbpAmazon대분류관리
            // 
            this.tbpAmazon대분류관리.Controls.Add(this.lblAmazonCateMessage);
            this.tbpAmazon대분류관리.Controls.Add(this.lblAmazonCateMsg);
            this.tbpAmazon대분류관리.Controls.Add(this.btnAmazonCate1초기화);
            this.tbpAmazon대분류관리.Controls.Add(this.lblAmazonCate1Cinc);
            this.tbpAmazon대분류관리.Controls.Add(this.label246);
            this.tbpAmazon대분류관리.Controls.Add(this.btnAmazonCate목록보기);
            this.tbpAmazon대분류관리.Controls.Add(this.lvwAmazonCate);
            this.tbpAmazon대분류관리.Controls.Add(this.btnAmazonCate1삭제);
            this.tbpAmazon대분류관리.Controls.Add(this.btnAmazonCate1저장);
            this.tbpAmazon대분류관리.Controls.Add(this.label245);
            this.tbpAmazon대분류관리.Controls.Add(this.label244);
            this.tbpAmazon대분류관리.Controls.Add(this.txtAmazonCate1Cname);
            this.tbpAmazon대분류관리.Controls.Add(this.richAmazonCate1Curl);
            this.tbpAmazon대분류관리.Location = new System.Drawing.Point(4, 22);
            this.tbpAmazon대분류관리.Name = "tbpAmazon대분류관리";
            this.tbpAmazon대분류관리.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAmazon대분류관리.Size = new System.Drawing.Size(1334, 937);
            this.tbpAmazon대분류관리.TabIndex = 1;
            this.tbpAmazon대분류관리.Text = "대분류관리";
            this.tbpAmazon대분류관리.UseVisualStyleBackColor = true;
            // 
            // lblAmazonCateMessage
            // 
            this.lblAmazonCateMessage.AutoSize = true;
            this.lblAmazonCateMessage.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAmazonCateMessage.Location = new System.Drawing.Point(17, 9);
            this.lblAmazonCateMessage.Name = "lblAmazonCateMessage";
            this.lblAmazonCateMessage.Size = new System.Drawing.Size(169, 12);
            this.lblAmazonCateMessage.TabIndex = 11103;
            this.lblAmazonCateMessage.Text = "목록보기 버튼을 클릭해주세요";
            // 
            // lblAmazonCateMsg
            // 
            this.lblAmazonCateMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAmazonCateMsg.AutoSize = true;
            this.lblAmazonCateMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAmazonCateMsg.Location = new System.Drawing.Point(202, 627);
            this.lblAmazonCateMsg.Name = "lblAmazonCateMsg";
            this.lblAmazonCateMsg.Size = new System.Drawing.Size(261, 12);
            this.lblAmazonCateMsg.TabIndex = 11102;
            this.lblAmazonCateMsg.Text = "입력할 내용을 입력후 저장버튼을 클릭해주세요";
            // 
            // btnAmazonCate1초기화
            // 
            this.btnAmazonCate1초기화.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAmazonCate1초기화.Location = new System.Drawing.Point(525, 652);
            this.btnAmazonCate1초기화.Name = "btnAmazonCate1초기화";
            this.btnAmazonCate1초기화.Size = new System.Drawing.Size(60, 23);
            this.btnAmazonCate1초기화.TabIndex = 11101;
            this.btnAmazonCate1초기화.Text = "초기화";
            this.btnAmazonCate1초기화.UseVisualStyleBackColor = true;
            this.btnAmazonCate1초기화.Click += new System.EventHandler(this.btnAmazonCate1초기화_Click);
            // 
            // lblAmazonCate1Cinc
            // 
            this.lblAmazonCate1Cinc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAmazonCate1Cinc.AutoSize = true;
            this.lblAmazonCate1Cinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAmazonCate1Cinc.Location = new System.Drawing.Point(65, 627);
            this.lblAmazonCate1Cinc.Name = "lblAmazonCate1Cinc";
            this.lblAmazonCate1Cinc.Size = new System.Drawing.Size(29, 12);
            this.lblAmazonCate1Cinc.TabIndex = 11100;
            this.lblAmazonCate1Cinc.Text = "준비";
            // 
            // label246
            // 
            this.label246.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label246.AutoSize = true;
            this.label246.Location = new System.Drawing.Point(32, 627);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(29, 12);
            this.label246.TabIndex = 11100;
            this.label246.Text = "코드";
            // 
            // btnAmazonCate목록보기
            // 
            this.btnAmazonCate목록보기.Location = new System.Drawing.Point(560, 4);
            this.btnAmazonCate목록보기.Name = "btnAmazonCate목록보기";
            this.btnAmazonCate목록보기.Size = new System.Drawing.Size(77, 23);
            this.btnAmazonCate목록보기.TabIndex = 11099;
            this.btnAmazonCate목록보기.Text = "목록보기";
            this.btnAmazonCate목록보기.UseVisualStyleBackColor = true;
            this.btnAmazonCate목록보기.Click += new System.EventHandler(this.btnAmazonCate목록보기_Click);
            // 
            // lvwAmazonCate
            // 
            this.lvwAmazonCate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwAmazonCate.CheckBoxes = true;
            this.lvwAmazonCate.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chAmazonCate순서,
            this.chAmazonCate코드,
            this.chAmazonCate분류명,
            this.chAmazonCate분류경로,
            this.chAmazonCate생성일자,
            this.chAmazonCate변경일자});
            this.lvwAmazonCate.FullRowSelect = true;
            this.lvwAmazonCate.GridLines = true;
            this.lvwAmazonCate.HideSelection = false;
            this.lvwAmazonCate.Location = new System.Drawing.Point(6, 31);
            this.lvwAmazonCate.MultiSelect = false;
            this.lvwAmazonCate.Name = "lvwAmazonCate";
            this.lvwAmazonCate.Size = new System.Drawing.Size(631, 579);
            this.lvwAmazonCate.TabIndex = 11098;
            this.lvwAmazonCate.UseCompatibleStateImageBehavior = false;
            this.lvwAmazonCate.View = System.Windows.Forms.View.Details;
            this.lvwAmazonCate.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwAmazonCate_ColumnClick);
            this.lvwAmazonCate.SelectedIndexChanged += new System.EventHandler(this.lvwAmazonCate_SelectedIndexChanged);
            // 
            // chAmazonCate순서
            // 
            this.chAmazonCate순서.Text = "순서";
            this.chAmazonCate순서.Width = 55;
            // 
            // chAmazonCate코드
            // 
            this.chAmazonCate코드.Text = "코드";
            // 
            // chAmazonCate분류명
            // 
            this.chAmazonCate분류명.Text = "분류명";
            this.chAmazonCate분류명.Width = 90;
            // 
            // chAmazonCate분류경로
            // 
            this.chAmazonCate분류경로.Text = "분류경로";
            this.chAmazonCate분류경로.Width = 200;
            // 
            // chAmazonCate생성일자
            // 
            this.chAmazonCate생성일자.Text = "생성일자";
            this.chAmazonCate생성일자.Width = 90;
            // 
            // chAmazonCate변경일자
            // 
            this.chAmazonCate변경일자.Text = "변경일자";
            this.chAmazonCate변경일자.Width = 90;
            // 
            // btnAmazonCate1삭제
            // 
            this.btnAmazonCate1삭제.Location = new System.Drawing.Point(508, 4);
            this.btnAmazonCate1삭제.Name = "btnAmazonCate1삭제";
            this.btnAmazonCate1삭제.Size = new System.Drawing.Size(50, 23);
            this.btnAmazonCate1삭제.TabIndex = 11045;
            this.btnAmazonCate1삭제.Text = "삭제";
            this.btnAmazonCate1삭제.UseVisualStyleBackColor = true;
            this.btnAmazonCate1삭제.Click += new System.EventHandler(this.btnAmazonCate1삭제_Click);
            // 
            // btnAmazonCate1저장
            // 
            this.btnAmazonCate1저장.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAmazonCate1저장.Location = new System.Drawing.Point(587, 652);
            this.btnAmazonCate1저장.Name = "btnAmazonCate1저장";
            this.btnAmazonCate1저장.Size = new System.Drawing.Size(50, 23);
            this.btnAmazonCate1저장.TabIndex = 11045;
            this.btnAmazonCate1저장.Text = "저장";
            this.btnAmazonCate1저장.UseVisualStyleBackColor = true;
            this.btnAmazonCate1저장.Click += new System.EventHandler(this.btnAmazonCate1저장_Click);
            // 
            // label245
            // 
            this.label245.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label245.AutoSize = true;
            this.label245.Location = new System.Drawing.Point(8, 681);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(53, 12);
            this.label245.TabIndex = 11044;
            this.label245.Text = "분류경로";
            // 
            // label244
            // 
            this.label244.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label244.AutoSize = true;
            this.label244.Location = new System.Drawing.Point(20, 654);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(41, 12);
            this.label244.TabIndex = 11044;
            this.label244.Text = "분류명";
            // 
            // txtAmazonCate1Cname
            // 
            this.txtAmazonCate1Cname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAmazonCate1Cname.Location = new System.Drawing.Point(67, 649);
            this.txtAmazonCate1Cname.Name = "txtAmazonCate1Cname";
            this.txtAmazonCate1Cname.Size = new System.Drawing.Size(129, 21);
            this.txtAmazonCate1Cname.TabIndex = 1;
            // 
            // richAmazonCate1Curl
            // 
            this.richAmazonCate1Curl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.richAmazonCate1Curl.Location = new System.Drawing.Point(66, 678);
            this.richAmazonCate1Curl.Name = "richAmazonCate1Curl";
            this.richAmazonCate1Curl.Size = new System.Drawing.Size(571, 103);
            this.richAmazonCate1Curl.TabIndex = 0;
            this.richAmazonCate1Curl.Text = "";
            // 
            // tbpWORK출퇴근관리
            // 
            this.tbpWORK출퇴근관리.Controls.Add(this.lvwSumGoWork);
            this.tbpWORK출퇴근관리.Controls.Add(this.gbWorkGoWork);
            this.tbpWORK출퇴근관리.Controls.Add(this.lvwWorkGoWork);
            this.tbpWORK출퇴근관리.Controls.Add(this.txtWorkGoWorkCreateDate8E);
            this.tbpWORK출퇴근관리.Controls.Add(this.label288);
            this.tbpWORK출퇴근관리.Controls.Add(this.txtWorkGoWorkCreateDate8S);
            this.tbpWORK출퇴근관리.Controls.Add(this.label142);
            this.tbpWORK출퇴근관리.Controls.Add(this.cboWorkGoWorkOperIDS);
            this.tbpWORK출퇴근관리.Controls.Add(this.btnWorkGoWork목록보기);
            this.tbpWORK출퇴근관리.Location = new System.Drawing.Point(4, 22);
            this.tbpWORK출퇴근관리.Name = "tbpWORK출퇴근관리";
            this.tbpWORK출퇴근관리.Size = new System.Drawing.Size(1635, 969);
            this.tbpWORK출퇴근관리.TabIndex = 4;
            this.tbpWORK출퇴근관리.Text = "출퇴근관리";
            this.tbpWORK출퇴근관리.UseVisualStyleBackColor = true;
            // 
            // lvwSumGoWork
            // 
            this.lvwSumGoWork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwSumGoWork.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSumGoWork순서,
            this.chSumGoWork담당자,
            this.chSumGoWork지각일수,
            this.chSumGoWork지각합계});
            this.lvwSumGoWork.FullRowSelect = true;
            this.lvwSumGoWork.GridLines = true;
            this.lvwSumGoWork.HideSelection = false;
            this.lvwSumGoWork.Location = new System.Drawing.Point(775, 37);
            this.lvwSumGoWork.MultiSelect = false;
            this.lvwSumGoWork.Name = "lvwSumGoWork";
            this.lvwSumGoWork.Size = new System.Drawing.Size(342, 353);
            this.lvwSumGoWork.TabIndex = 11135;
            this.lvwSumGoWork.UseCompatibleStateImageBehavior = false;
            this.lvwSumGoWork.View = System.Windows.Forms.View.Details;
            // 
            // chSumGoWork순서
            // 
            this.chSumGoWork순서.Text = "순서";
            this.chSumGoWork순서.Width = 50;
            // 
            // chSumGoWork담당자
            // 
            this.chSumGoWork담당자.Text = "담당자";
            this.chSumGoWork담당자.Width = 75;
            // 
            // chSumGoWork지각일수
            // 
            this.chSumGoWork지각일수.Text = "지각일수";
            this.chSumGoWork지각일수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chSumGoWork지각일수.Width = 70;
            // 
            // chSumGoWork지각합계
            // 
            this.chSumGoWork지각합계.Text = "지각합계(분)";
            this.chSumGoWork지각합계.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chSumGoWork지각합계.Width = 90;
            // 
            // gbWorkGoWork
            // 
            this.gbWorkGoWork.Controls.Add(this.btnWorkGoWorkClear);
            this.gbWorkGoWork.Controls.Add(this.lblWorkGoWorkCreateDate8);
            this.gbWorkGoWork.Controls.Add(this.label371);
            this.gbWorkGoWork.Controls.Add(this.lblWorkGoWorkGinc);
            this.gbWorkGoWork.Controls.Add(this.label368);
            this.gbWorkGoWork.Controls.Add(this.btnWorkGoWork정시관리);
            this.gbWorkGoWork.Controls.Add(this.txtWorkGoWorkMemo);
            this.gbWorkGoWork.Location = new System.Drawing.Point(775, 226);
            this.gbWorkGoWork.Name = "gbWorkGoWork";
            this.gbWorkGoWork.Size = new System.Drawing.Size(267, 106);
            this.gbWorkGoWork.TabIndex = 11134;
            this.gbWorkGoWork.TabStop = false;
            this.gbWorkGoWork.Text = "정시관리";
            this.gbWorkGoWork.Visible = false;
            // 
            // btnWorkGoWorkClear
            // 
            this.btnWorkGoWorkClear.Location = new System.Drawing.Point(143, 69);
            this.btnWorkGoWorkClear.Name = "btnWorkGoWorkClear";
            this.btnWorkGoWorkClear.Size = new System.Drawing.Size(46, 23);
            this.btnWorkGoWorkClear.TabIndex = 11138;
            this.btnWorkGoWorkClear.Text = "Clear";
            this.btnWorkGoWorkClear.UseVisualStyleBackColor = true;
            this.btnWorkGoWorkClear.Click += new System.EventHandler(this.btnWorkGoWorkClear_Click);
            // 
            // lblWorkGoWorkCreateDate8
            // 
            this.lblWorkGoWorkCreateDate8.AutoSize = true;
            this.lblWorkGoWorkCreateDate8.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblWorkGoWorkCreateDate8.Location = new System.Drawing.Point(80, 47);
            this.lblWorkGoWorkCreateDate8.Name = "lblWorkGoWorkCreateDate8";
            this.lblWorkGoWorkCreateDate8.Size = new System.Drawing.Size(29, 12);
            this.lblWorkGoWorkCreateDate8.TabIndex = 11137;
            this.lblWorkGoWorkCreateDate8.Text = "준비";
            // 
            // label371
            // 
            this.label371.AutoSize = true;
            this.label371.ForeColor = System.Drawing.Color.Black;
            this.label371.Location = new System.Drawing.Point(15, 47);
            this.label371.Name = "label371";
            this.label371.Size = new System.Drawing.Size(65, 12);
            this.label371.TabIndex = 11136;
            this.label371.Text = "생성일자 : ";
            // 
            // lblWorkGoWorkGinc
            // 
            this.lblWorkGoWorkGinc.AutoSize = true;
            this.lblWorkGoWorkGinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblWorkGoWorkGinc.Location = new System.Drawing.Point(80, 23);
            this.lblWorkGoWorkGinc.Name = "lblWorkGoWorkGinc";
            this.lblWorkGoWorkGinc.Size = new System.Drawing.Size(29, 12);
            this.lblWorkGoWorkGinc.TabIndex = 11135;
            this.lblWorkGoWorkGinc.Text = "준비";
            // 
            // label368
            // 
            this.label368.AutoSize = true;
            this.label368.ForeColor = System.Drawing.Color.Black;
            this.label368.Location = new System.Drawing.Point(15, 23);
            this.label368.Name = "label368";
            this.label368.Size = new System.Drawing.Size(65, 12);
            this.label368.TabIndex = 11134;
            this.label368.Text = "일련번호 : ";
            // 
            // btnWorkGoWork정시관리
            // 
            this.btnWorkGoWork정시관리.BackColor = System.Drawing.Color.PowderBlue;
            this.btnWorkGoWork정시관리.Location = new System.Drawing.Point(190, 69);
            this.btnWorkGoWork정시관리.Name = "btnWorkGoWork정시관리";
            this.btnWorkGoWork정시관리.Size = new System.Drawing.Size(71, 23);
            this.btnWorkGoWork정시관리.TabIndex = 11132;
            this.btnWorkGoWork정시관리.Text = "정시관리";
            this.btnWorkGoWork정시관리.UseVisualStyleBackColor = false;
            this.btnWorkGoWork정시관리.Click += new System.EventHandler(this.btnWorkGoWork정시관리_Click);
            // 
            // txtWorkGoWorkMemo
            // 
            this.txtWorkGoWorkMemo.Location = new System.Drawing.Point(11, 70);
            this.txtWorkGoWorkMemo.Name = "txtWorkGoWorkMemo";
            this.txtWorkGoWorkMemo.Size = new System.Drawing.Size(128, 21);
            this.txtWorkGoWorkMemo.TabIndex = 11133;
            // 
            // lvwWorkGoWork
            // 
            this.lvwWorkGoWork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwWorkGoWork.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWorkGoWork순서,
            this.chWorkGoWork일련번호,
            this.chWorkGoWork구분,
            this.chWorkGoWork근무자,
            this.chWorkGoWork출근일자,
            this.chWorkGoWork출근시간,
            this.chWorkGoWork생성시간,
            this.chWorkGoWork참고사항,
            this.chWorkGoWork비고});
            this.lvwWorkGoWork.FullRowSelect = true;
            this.lvwWorkGoWork.GridLines = true;
            this.lvwWorkGoWork.HideSelection = false;
            this.lvwWorkGoWork.Location = new System.Drawing.Point(10, 37);
            this.lvwWorkGoWork.MultiSelect = false;
            this.lvwWorkGoWork.Name = "lvwWorkGoWork";
            this.lvwWorkGoWork.Size = new System.Drawing.Size(759, 928);
            this.lvwWorkGoWork.TabIndex = 11131;
            this.lvwWorkGoWork.UseCompatibleStateImageBehavior = false;
            this.lvwWorkGoWork.View = System.Windows.Forms.View.Details;
            this.lvwWorkGoWork.SelectedIndexChanged += new System.EventHandler(this.lvwWorkGoWork_SelectedIndexChanged);
            // 
            // chWorkGoWork순서
            // 
            this.chWorkGoWork순서.Text = "순서";
            this.chWorkGoWork순서.Width = 50;
            // 
            // chWorkGoWork일련번호
            // 
            this.chWorkGoWork일련번호.Text = "일련번호";
            this.chWorkGoWork일련번호.Width = 65;
            // 
            // chWorkGoWork구분
            // 
            this.chWorkGoWork구분.Text = "구분";
            this.chWorkGoWork구분.Width = 50;
            // 
            // chWorkGoWork근무자
            // 
            this.chWorkGoWork근무자.Text = "근무자";
            this.chWorkGoWork근무자.Width = 65;
            // 
            // chWorkGoWork출근일자
            // 
            this.chWorkGoWork출근일자.Text = "출근일자";
            this.chWorkGoWork출근일자.Width = 70;
            // 
            // chWorkGoWork출근시간
            // 
            this.chWorkGoWork출근시간.Text = "출근시간";
            this.chWorkGoWork출근시간.Width = 120;
            // 
            // chWorkGoWork생성시간
            // 
            this.chWorkGoWork생성시간.Text = "생성일자";
            this.chWorkGoWork생성시간.Width = 83;
            // 
            // chWorkGoWork참고사항
            // 
            this.chWorkGoWork참고사항.Text = "참고사항";
            this.chWorkGoWork참고사항.Width = 121;
            // 
            // chWorkGoWork비고
            // 
            this.chWorkGoWork비고.Text = "비고";
            this.chWorkGoWork비고.Width = 80;
            // 
            // txtWorkGoWorkCreateDate8E
            // 
            this.txtWorkGoWorkCreateDate8E.Location = new System.Drawing.Point(241, 9);
            this.txtWorkGoWorkCreateDate8E.Name = "txtWorkGoWorkCreateDate8E";
            this.txtWorkGoWorkCreateDate8E.Size = new System.Drawing.Size(89, 21);
            this.txtWorkGoWorkCreateDate8E.TabIndex = 11130;
            // 
            // label288
            // 
            this.label288.AutoSize = true;
            this.label288.ForeColor = System.Drawing.Color.Black;
            this.label288.Location = new System.Drawing.Point(221, 13);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(14, 12);
            this.label288.TabIndex = 11129;
            this.label288.Text = "~";
            // 
            // txtWorkGoWorkCreateDate8S
            // 
            this.txtWorkGoWorkCreateDate8S.Location = new System.Drawing.Point(126, 9);
            this.txtWorkGoWorkCreateDate8S.Name = "txtWorkGoWorkCreateDate8S";
            this.txtWorkGoWorkCreateDate8S.Size = new System.Drawing.Size(89, 21);
            this.txtWorkGoWorkCreateDate8S.TabIndex = 11128;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.ForeColor = System.Drawing.Color.Black;
            this.label142.Location = new System.Drawing.Point(94, 13);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(29, 12);
            this.label142.TabIndex = 11127;
            this.label142.Text = "일자";
            // 
            // cboWorkGoWorkOperIDS
            // 
            this.cboWorkGoWorkOperIDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkGoWorkOperIDS.FormattingEnabled = true;
            this.cboWorkGoWorkOperIDS.Location = new System.Drawing.Point(9, 9);
            this.cboWorkGoWorkOperIDS.Name = "cboWorkGoWorkOperIDS";
            this.cboWorkGoWorkOperIDS.Size = new System.Drawing.Size(81, 20);
            this.cboWorkGoWorkOperIDS.TabIndex = 11126;
            // 
            // btnWorkGoWork목록보기
            // 
            this.btnWorkGoWork목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnWorkGoWork목록보기.Location = new System.Drawing.Point(336, 8);
            this.btnWorkGoWork목록보기.Name = "btnWorkGoWork목록보기";
            this.btnWorkGoWork목록보기.Size = new System.Drawing.Size(71, 23);
            this.btnWorkGoWork목록보기.TabIndex = 11038;
            this.btnWorkGoWork목록보기.Text = "목록보기";
            this.btnWorkGoWork목록보기.UseVisualStyleBackColor = false;
            this.btnWorkGoWork목록보기.Click += new System.EventHandler(this.btnWorkGoWork목록보기_Click);
            // 
            // tbpWORK업무처리내역
            // 
            this.tbpWORK업무처리내역.Controls.Add(this.btnWorkDetail삭제하기);
            this.tbpWORK업무처리내역.Controls.Add(this.btnWorkDetail목록보기);
            this.tbpWORK업무처리내역.Controls.Add(this.lvwWorkDetail);
            this.tbpWORK업무처리내역.Controls.Add(this.lblbtnWorkDetailMsg);
            this.tbpWORK업무처리내역.Location = new System.Drawing.Point(4, 22);
            this.tbpWORK업무처리내역.Name = "tbpWORK업무처리내역";
            this.tbpWORK업무처리내역.Size = new System.Drawing.Size(1635, 969);
            this.tbpWORK업무처리내역.TabIndex = 6;
            this.tbpWORK업무처리내역.Text = "업무처리내역";
            this.tbpWORK업무처리내역.UseVisualStyleBackColor = true;
            // 
            // btnWorkDetail삭제하기
            // 
            this.btnWorkDetail삭제하기.Location = new System.Drawing.Point(434, 3);
            this.btnWorkDetail삭제하기.Name = "btnWorkDetail삭제하기";
            this.btnWorkDetail삭제하기.Size = new System.Drawing.Size(64, 23);
            this.btnWorkDetail삭제하기.TabIndex = 11039;
            this.btnWorkDetail삭제하기.Text = "삭제하기";
            this.btnWorkDetail삭제하기.UseVisualStyleBackColor = true;
            this.btnWorkDetail삭제하기.Click += new System.EventHandler(this.btnWorkDetail삭제하기_Click);
            // 
            // btnWorkDetail목록보기
            // 
            this.btnWorkDetail목록보기.Location = new System.Drawing.Point(368, 3);
            this.btnWorkDetail목록보기.Name = "btnWorkDetail목록보기";
            this.btnWorkDetail목록보기.Size = new System.Drawing.Size(64, 23);
            this.btnWorkDetail목록보기.TabIndex = 11036;
            this.btnWorkDetail목록보기.Text = "목록보기";
            this.btnWorkDetail목록보기.UseVisualStyleBackColor = true;
            this.btnWorkDetail목록보기.Click += new System.EventHandler(this.btnWorkDetail목록보기_Click);
            // 
            // lvwWorkDetail
            // 
            this.lvwWorkDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwWorkDetail.CheckBoxes = true;
            this.lvwWorkDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWorkDetail순서,
            this.chWorkDetail코드,
            this.chWorkDetail구분,
            this.chWorkDetail담당자,
            this.chWorkDetail글번호,
            this.chWorkDetail고객사,
            this.chWorkDetail고객구분,
            this.chWorkDetail제목,
            this.chWorkDetail생성일자});
            this.lvwWorkDetail.FullRowSelect = true;
            this.lvwWorkDetail.GridLines = true;
            this.lvwWorkDetail.HideSelection = false;
            this.lvwWorkDetail.Location = new System.Drawing.Point(3, 31);
            this.lvwWorkDetail.MultiSelect = false;
            this.lvwWorkDetail.Name = "lvwWorkDetail";
            this.lvwWorkDetail.Size = new System.Drawing.Size(820, 935);
            this.lvwWorkDetail.TabIndex = 11037;
            this.lvwWorkDetail.UseCompatibleStateImageBehavior = false;
            this.lvwWorkDetail.View = System.Windows.Forms.View.Details;
            // 
            // chWorkDetail순서
            // 
            this.chWorkDetail순서.Text = "순서";
            // 
            // chWorkDetail코드
            // 
            this.chWorkDetail코드.Text = "코드";
            this.chWorkDetail코드.Width = 45;
            // 
            // chWorkDetail구분
            // 
            this.chWorkDetail구분.Text = "구분";
            this.chWorkDetail구분.Width = 50;
            // 
            // chWorkDetail담당자
            // 
            this.chWorkDetail담당자.Text = "담당자";
            this.chWorkDetail담당자.Width = 80;
            // 
            // chWorkDetail글번호
            // 
            this.chWorkDetail글번호.Text = "글번호";
            this.chWorkDetail글번호.Width = 65;
            // 
            // chWorkDetail고객사
            // 
            this.chWorkDetail고객사.Text = "고객사";
            this.chWorkDetail고객사.Width = 80;
            // 
            // chWorkDetail고객구분
            // 
            this.chWorkDetail고객구분.Text = "고객구분";
            this.chWorkDetail고객구분.Width = 65;
            // 
            // chWorkDetail제목
            // 
            this.chWorkDetail제목.Text = "제목";
            this.chWorkDetail제목.Width = 250;
            // 
            // chWorkDetail생성일자
            // 
            this.chWorkDetail생성일자.Text = "생성일자";
            this.chWorkDetail생성일자.Width = 65;
            // 
            // lblbtnWorkDetailMsg
            // 
            this.lblbtnWorkDetailMsg.AutoSize = true;
            this.lblbtnWorkDetailMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblbtnWorkDetailMsg.Location = new System.Drawing.Point(10, 9);
            this.lblbtnWorkDetailMsg.Name = "lblbtnWorkDetailMsg";
            this.lblbtnWorkDetailMsg.Size = new System.Drawing.Size(169, 12);
            this.lblbtnWorkDetailMsg.TabIndex = 11038;
            this.lblbtnWorkDetailMsg.Text = "목록보기 버튼을 클릭해주세요";
            // 
            // tbpWORK개발업무
            // 
            this.tbpWORK개발업무.Controls.Add(this.groupBox9);
            this.tbpWORK개발업무.Controls.Add(this.lvwWORK_Main_Cust);
            this.tbpWORK개발업무.Controls.Add(this.lvwWORK_Main_WorkID);
            this.tbpWORK개발업무.Controls.Add(this.cboWORK_Main_MallKind);
            this.tbpWORK개발업무.Controls.Add(this.btnWORK_Main_쇼핑몰목록보기);
            this.tbpWORK개발업무.Controls.Add(this.groupBox6);
            this.tbpWORK개발업무.Controls.Add(this.lvwWORK_Main);
            this.tbpWORK개발업무.Controls.Add(this.lvwWORK_Main_Mall);
            this.tbpWORK개발업무.Location = new System.Drawing.Point(4, 22);
            this.tbpWORK개발업무.Name = "tbpWORK개발업무";
            this.tbpWORK개발업무.Padding = new System.Windows.Forms.Padding(3);
            this.tbpWORK개발업무.Size = new System.Drawing.Size(1635, 969);
            this.tbpWORK개발업무.TabIndex = 0;
            this.tbpWORK개발업무.Text = "개발업무";
            this.tbpWORK개발업무.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label45);
            this.groupBox9.Controls.Add(this.lblWORK_Main_CustID);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.btnWORK_Main_저장);
            this.groupBox9.Controls.Add(this.lblWORK_Main_Winc);
            this.groupBox9.Controls.Add(this.btnWORK_Main_삭제);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.lblWORK_Main_WorkID);
            this.groupBox9.Controls.Add(this.lblWORK_Main_MallKind);
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Controls.Add(this.txtWORK_Main_WorkDate8);
            this.groupBox9.Controls.Add(this.lblWORK_Main_MallID);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Location = new System.Drawing.Point(364, 47);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(887, 62);
            this.groupBox9.TabIndex = 11042;
            this.groupBox9.TabStop = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.SteelBlue;
            this.label45.Location = new System.Drawing.Point(7, 38);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 12);
            this.label45.TabIndex = 11034;
            this.label45.Text = "고객사 : ";
            // 
            // lblWORK_Main_CustID
            // 
            this.lblWORK_Main_CustID.AutoSize = true;
            this.lblWORK_Main_CustID.Location = new System.Drawing.Point(64, 38);
            this.lblWORK_Main_CustID.Name = "lblWORK_Main_CustID";
            this.lblWORK_Main_CustID.Size = new System.Drawing.Size(29, 12);
            this.lblWORK_Main_CustID.TabIndex = 11035;
            this.lblWORK_Main_CustID.Text = "준비";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.SteelBlue;
            this.label29.Location = new System.Drawing.Point(6, 15);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 11032;
            this.label29.Text = "업무코드 : ";
            // 
            // btnWORK_Main_저장
            // 
            this.btnWORK_Main_저장.Location = new System.Drawing.Point(302, 33);
            this.btnWORK_Main_저장.Name = "btnWORK_Main_저장";
            this.btnWORK_Main_저장.Size = new System.Drawing.Size(52, 23);
            this.btnWORK_Main_저장.TabIndex = 11017;
            this.btnWORK_Main_저장.Text = "저장";
            this.btnWORK_Main_저장.UseVisualStyleBackColor = true;
            this.btnWORK_Main_저장.Click += new System.EventHandler(this.btnWORK_Main_저장_Click);
            // 
            // lblWORK_Main_Winc
            // 
            this.lblWORK_Main_Winc.AutoSize = true;
            this.lblWORK_Main_Winc.Location = new System.Drawing.Point(79, 15);
            this.lblWORK_Main_Winc.Name = "lblWORK_Main_Winc";
            this.lblWORK_Main_Winc.Size = new System.Drawing.Size(29, 12);
            this.lblWORK_Main_Winc.TabIndex = 11033;
            this.lblWORK_Main_Winc.Text = "준비";
            // 
            // btnWORK_Main_삭제
            // 
            this.btnWORK_Main_삭제.Location = new System.Drawing.Point(358, 33);
            this.btnWORK_Main_삭제.Name = "btnWORK_Main_삭제";
            this.btnWORK_Main_삭제.Size = new System.Drawing.Size(52, 23);
            this.btnWORK_Main_삭제.TabIndex = 11023;
            this.btnWORK_Main_삭제.Text = "삭제";
            this.btnWORK_Main_삭제.UseVisualStyleBackColor = true;
            this.btnWORK_Main_삭제.Click += new System.EventHandler(this.btnWORK_Main_삭제_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.SteelBlue;
            this.label23.Location = new System.Drawing.Point(145, 15);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 11024;
            this.label23.Text = "구분 : ";
            // 
            // lblWORK_Main_WorkID
            // 
            this.lblWORK_Main_WorkID.AutoSize = true;
            this.lblWORK_Main_WorkID.Location = new System.Drawing.Point(527, 15);
            this.lblWORK_Main_WorkID.Name = "lblWORK_Main_WorkID";
            this.lblWORK_Main_WorkID.Size = new System.Drawing.Size(29, 12);
            this.lblWORK_Main_WorkID.TabIndex = 11031;
            this.lblWORK_Main_WorkID.Text = "준비";
            // 
            // lblWORK_Main_MallKind
            // 
            this.lblWORK_Main_MallKind.AutoSize = true;
            this.lblWORK_Main_MallKind.Location = new System.Drawing.Point(189, 15);
            this.lblWORK_Main_MallKind.Name = "lblWORK_Main_MallKind";
            this.lblWORK_Main_MallKind.Size = new System.Drawing.Size(29, 12);
            this.lblWORK_Main_MallKind.TabIndex = 11025;
            this.lblWORK_Main_MallKind.Text = "준비";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.SteelBlue;
            this.label28.Location = new System.Drawing.Point(476, 15);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 11030;
            this.label28.Text = "업무 : ";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.SteelBlue;
            this.label26.Location = new System.Drawing.Point(225, 15);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 11026;
            this.label26.Text = "쇼핑몰 : ";
            // 
            // txtWORK_Main_WorkDate8
            // 
            this.txtWORK_Main_WorkDate8.Location = new System.Drawing.Point(213, 33);
            this.txtWORK_Main_WorkDate8.Name = "txtWORK_Main_WorkDate8";
            this.txtWORK_Main_WorkDate8.Size = new System.Drawing.Size(84, 21);
            this.txtWORK_Main_WorkDate8.TabIndex = 11029;
            // 
            // lblWORK_Main_MallID
            // 
            this.lblWORK_Main_MallID.AutoSize = true;
            this.lblWORK_Main_MallID.Location = new System.Drawing.Point(282, 15);
            this.lblWORK_Main_MallID.Name = "lblWORK_Main_MallID";
            this.lblWORK_Main_MallID.Size = new System.Drawing.Size(29, 12);
            this.lblWORK_Main_MallID.TabIndex = 11027;
            this.lblWORK_Main_MallID.Text = "준비";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.SteelBlue;
            this.label27.Location = new System.Drawing.Point(163, 37);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 11028;
            this.label27.Text = "일자 : ";
            // 
            // lvwWORK_Main_Cust
            // 
            this.lvwWORK_Main_Cust.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20});
            this.lvwWORK_Main_Cust.FullRowSelect = true;
            this.lvwWORK_Main_Cust.GridLines = true;
            this.lvwWORK_Main_Cust.HideSelection = false;
            this.lvwWORK_Main_Cust.Location = new System.Drawing.Point(7, 349);
            this.lvwWORK_Main_Cust.MultiSelect = false;
            this.lvwWORK_Main_Cust.Name = "lvwWORK_Main_Cust";
            this.lvwWORK_Main_Cust.Size = new System.Drawing.Size(352, 252);
            this.lvwWORK_Main_Cust.TabIndex = 11041;
            this.lvwWORK_Main_Cust.UseCompatibleStateImageBehavior = false;
            this.lvwWORK_Main_Cust.View = System.Windows.Forms.View.Details;
            this.lvwWORK_Main_Cust.SelectedIndexChanged += new System.EventHandler(this.lvwWORK_Main_Cust_SelectedIndexChanged);
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "순서";
            this.columnHeader18.Width = 50;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "구분";
            this.columnHeader19.Width = 70;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "고객사";
            this.columnHeader20.Width = 200;
            // 
            // lvwWORK_Main_WorkID
            // 
            this.lvwWORK_Main_WorkID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwWORK_Main_WorkID.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWORK_Main_Work_순서,
            this.chWORK_Main_Work_코드,
            this.chWORK_Main_Work_구분,
            this.chWORK_Main_Work_업무,
            this.chWORK_Main_Work_비용,
            this.chWORK_Main_Work_공지,
            this.chWORK_Main_Work_공지여부,
            this.chWORK_Main_Work_위치,
            this.chWORK_Main_Work_생성일자,
            this.chWORK_Main_Work_수정일자});
            this.lvwWORK_Main_WorkID.FullRowSelect = true;
            this.lvwWORK_Main_WorkID.GridLines = true;
            this.lvwWORK_Main_WorkID.HideSelection = false;
            this.lvwWORK_Main_WorkID.Location = new System.Drawing.Point(6, 607);
            this.lvwWORK_Main_WorkID.MultiSelect = false;
            this.lvwWORK_Main_WorkID.Name = "lvwWORK_Main_WorkID";
            this.lvwWORK_Main_WorkID.Size = new System.Drawing.Size(352, 356);
            this.lvwWORK_Main_WorkID.TabIndex = 11024;
            this.lvwWORK_Main_WorkID.UseCompatibleStateImageBehavior = false;
            this.lvwWORK_Main_WorkID.View = System.Windows.Forms.View.Details;
            this.lvwWORK_Main_WorkID.SelectedIndexChanged += new System.EventHandler(this.lvwWORK_Main_WorkID_SelectedIndexChanged);
            // 
            // chWORK_Main_Work_순서
            // 
            this.chWORK_Main_Work_순서.Text = "순서";
            this.chWORK_Main_Work_순서.Width = 50;
            // 
            // chWORK_Main_Work_코드
            // 
            this.chWORK_Main_Work_코드.Text = "코드";
            this.chWORK_Main_Work_코드.Width = 0;
            // 
            // chWORK_Main_Work_구분
            // 
            this.chWORK_Main_Work_구분.Text = "구분";
            this.chWORK_Main_Work_구분.Width = 50;
            // 
            // chWORK_Main_Work_업무
            // 
            this.chWORK_Main_Work_업무.Text = "업무";
            this.chWORK_Main_Work_업무.Width = 150;
            // 
            // chWORK_Main_Work_비용
            // 
            this.chWORK_Main_Work_비용.Text = "비용";
            // 
            // chWORK_Main_Work_공지
            // 
            this.chWORK_Main_Work_공지.Text = "공지";
            this.chWORK_Main_Work_공지.Width = 80;
            // 
            // chWORK_Main_Work_공지여부
            // 
            this.chWORK_Main_Work_공지여부.Text = "공지여부";
            this.chWORK_Main_Work_공지여부.Width = 65;
            // 
            // chWORK_Main_Work_위치
            // 
            this.chWORK_Main_Work_위치.Text = "위치";
            // 
            // chWORK_Main_Work_생성일자
            // 
            this.chWORK_Main_Work_생성일자.Text = "생성일자";
            this.chWORK_Main_Work_생성일자.Width = 65;
            // 
            // chWORK_Main_Work_수정일자
            // 
            this.chWORK_Main_Work_수정일자.Text = "수정일자";
            this.chWORK_Main_Work_수정일자.Width = 65;
            // 
            // cboWORK_Main_MallKind
            // 
            this.cboWORK_Main_MallKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWORK_Main_MallKind.FormattingEnabled = true;
            this.cboWORK_Main_MallKind.Location = new System.Drawing.Point(222, 7);
            this.cboWORK_Main_MallKind.Name = "cboWORK_Main_MallKind";
            this.cboWORK_Main_MallKind.Size = new System.Drawing.Size(67, 20);
            this.cboWORK_Main_MallKind.TabIndex = 11022;
            // 
            // btnWORK_Main_쇼핑몰목록보기
            // 
            this.btnWORK_Main_쇼핑몰목록보기.Location = new System.Drawing.Point(295, 5);
            this.btnWORK_Main_쇼핑몰목록보기.Name = "btnWORK_Main_쇼핑몰목록보기";
            this.btnWORK_Main_쇼핑몰목록보기.Size = new System.Drawing.Size(64, 23);
            this.btnWORK_Main_쇼핑몰목록보기.TabIndex = 11021;
            this.btnWORK_Main_쇼핑몰목록보기.Text = "목록보기";
            this.btnWORK_Main_쇼핑몰목록보기.UseVisualStyleBackColor = true;
            this.btnWORK_Main_쇼핑몰목록보기.Click += new System.EventHandler(this.btnWORK_Main_쇼핑몰목록보기_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnWORK_Main_Today);
            this.groupBox6.Controls.Add(this.btnWORK_Main_Clear);
            this.groupBox6.Controls.Add(this.cboWORK_Main_CustIDS);
            this.groupBox6.Controls.Add(this.cboWORK_Main_MallIDS);
            this.groupBox6.Controls.Add(this.cboWORK_Main_MallKindS);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.txtWORK_Main_WorkDate8E);
            this.groupBox6.Controls.Add(this.txtWORK_Main_WorkDate8S);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.btnWORK_Main_목록보기);
            this.groupBox6.Controls.Add(this.cboWORK_Main_OperIDS);
            this.groupBox6.Location = new System.Drawing.Point(364, 1);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(887, 44);
            this.groupBox6.TabIndex = 11020;
            this.groupBox6.TabStop = false;
            // 
            // btnWORK_Main_Today
            // 
            this.btnWORK_Main_Today.Location = new System.Drawing.Point(703, 12);
            this.btnWORK_Main_Today.Name = "btnWORK_Main_Today";
            this.btnWORK_Main_Today.Size = new System.Drawing.Size(24, 23);
            this.btnWORK_Main_Today.TabIndex = 11038;
            this.btnWORK_Main_Today.Text = "T";
            this.btnWORK_Main_Today.UseVisualStyleBackColor = true;
            this.btnWORK_Main_Today.Click += new System.EventHandler(this.btnWORK_Main_Today_Click);
            // 
            // btnWORK_Main_Clear
            // 
            this.btnWORK_Main_Clear.Location = new System.Drawing.Point(677, 12);
            this.btnWORK_Main_Clear.Name = "btnWORK_Main_Clear";
            this.btnWORK_Main_Clear.Size = new System.Drawing.Size(24, 23);
            this.btnWORK_Main_Clear.TabIndex = 11037;
            this.btnWORK_Main_Clear.Text = "C";
            this.btnWORK_Main_Clear.UseVisualStyleBackColor = true;
            this.btnWORK_Main_Clear.Click += new System.EventHandler(this.btnWORK_Main_Clear_Click);
            // 
            // cboWORK_Main_CustIDS
            // 
            this.cboWORK_Main_CustIDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWORK_Main_CustIDS.FormattingEnabled = true;
            this.cboWORK_Main_CustIDS.Location = new System.Drawing.Point(253, 13);
            this.cboWORK_Main_CustIDS.Name = "cboWORK_Main_CustIDS";
            this.cboWORK_Main_CustIDS.Size = new System.Drawing.Size(143, 20);
            this.cboWORK_Main_CustIDS.TabIndex = 11036;
            // 
            // cboWORK_Main_MallIDS
            // 
            this.cboWORK_Main_MallIDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWORK_Main_MallIDS.FormattingEnabled = true;
            this.cboWORK_Main_MallIDS.Location = new System.Drawing.Point(81, 13);
            this.cboWORK_Main_MallIDS.Name = "cboWORK_Main_MallIDS";
            this.cboWORK_Main_MallIDS.Size = new System.Drawing.Size(166, 20);
            this.cboWORK_Main_MallIDS.TabIndex = 11035;
            // 
            // cboWORK_Main_MallKindS
            // 
            this.cboWORK_Main_MallKindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWORK_Main_MallKindS.FormattingEnabled = true;
            this.cboWORK_Main_MallKindS.Location = new System.Drawing.Point(8, 13);
            this.cboWORK_Main_MallKindS.Name = "cboWORK_Main_MallKindS";
            this.cboWORK_Main_MallKindS.Size = new System.Drawing.Size(67, 20);
            this.cboWORK_Main_MallKindS.TabIndex = 11034;
            this.cboWORK_Main_MallKindS.SelectedIndexChanged += new System.EventHandler(this.cboWORK_Main_MallKindS_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(595, 17);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(14, 12);
            this.label22.TabIndex = 11022;
            this.label22.Text = "~";
            // 
            // txtWORK_Main_WorkDate8E
            // 
            this.txtWORK_Main_WorkDate8E.Location = new System.Drawing.Point(614, 13);
            this.txtWORK_Main_WorkDate8E.Name = "txtWORK_Main_WorkDate8E";
            this.txtWORK_Main_WorkDate8E.Size = new System.Drawing.Size(58, 21);
            this.txtWORK_Main_WorkDate8E.TabIndex = 11021;
            // 
            // txtWORK_Main_WorkDate8S
            // 
            this.txtWORK_Main_WorkDate8S.Location = new System.Drawing.Point(534, 13);
            this.txtWORK_Main_WorkDate8S.Name = "txtWORK_Main_WorkDate8S";
            this.txtWORK_Main_WorkDate8S.Size = new System.Drawing.Size(58, 21);
            this.txtWORK_Main_WorkDate8S.TabIndex = 11020;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.SteelBlue;
            this.label21.Location = new System.Drawing.Point(484, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(51, 12);
            this.label21.TabIndex = 11019;
            this.label21.Text = "* 기간 : ";
            // 
            // btnWORK_Main_목록보기
            // 
            this.btnWORK_Main_목록보기.Location = new System.Drawing.Point(729, 12);
            this.btnWORK_Main_목록보기.Name = "btnWORK_Main_목록보기";
            this.btnWORK_Main_목록보기.Size = new System.Drawing.Size(64, 23);
            this.btnWORK_Main_목록보기.TabIndex = 11014;
            this.btnWORK_Main_목록보기.Text = "목록보기";
            this.btnWORK_Main_목록보기.UseVisualStyleBackColor = true;
            this.btnWORK_Main_목록보기.Click += new System.EventHandler(this.btnWORK_Main_목록보기_Click);
            // 
            // cboWORK_Main_OperIDS
            // 
            this.cboWORK_Main_OperIDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWORK_Main_OperIDS.FormattingEnabled = true;
            this.cboWORK_Main_OperIDS.Location = new System.Drawing.Point(402, 13);
            this.cboWORK_Main_OperIDS.Name = "cboWORK_Main_OperIDS";
            this.cboWORK_Main_OperIDS.Size = new System.Drawing.Size(81, 20);
            this.cboWORK_Main_OperIDS.TabIndex = 11018;
            // 
            // lvwWORK_Main
            // 
            this.lvwWORK_Main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwWORK_Main.CheckBoxes = true;
            this.lvwWORK_Main.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWORK_Main_순서,
            this.chWORK_Main_코드,
            this.chWORK_Main_작업일자,
            this.chWORK_Main_담당자,
            this.chWORK_Main_국가,
            this.chWORK_Main_쇼핑몰,
            this.chWORK_Main_고객사,
            this.chWORK_Main_구분,
            this.chWORK_Main_작업내용,
            this.chWORK_Main_비용,
            this.chWORK_Main_지불,
            this.chWORK_Main_공지,
            this.chWORK_Main_공지내용,
            this.chWORK_Main_생성일자,
            this.chWORK_Main_생성일자_상세});
            this.lvwWORK_Main.FullRowSelect = true;
            this.lvwWORK_Main.GridLines = true;
            this.lvwWORK_Main.HideSelection = false;
            this.lvwWORK_Main.Location = new System.Drawing.Point(364, 114);
            this.lvwWORK_Main.MultiSelect = false;
            this.lvwWORK_Main.Name = "lvwWORK_Main";
            this.lvwWORK_Main.Size = new System.Drawing.Size(887, 849);
            this.lvwWORK_Main.TabIndex = 11019;
            this.lvwWORK_Main.UseCompatibleStateImageBehavior = false;
            this.lvwWORK_Main.View = System.Windows.Forms.View.Details;
            this.lvwWORK_Main.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwWORK_Main_ColumnClick);
            // 
            // chWORK_Main_순서
            // 
            this.chWORK_Main_순서.Text = "순서";
            // 
            // chWORK_Main_코드
            // 
            this.chWORK_Main_코드.Text = "코드";
            this.chWORK_Main_코드.Width = 0;
            // 
            // chWORK_Main_작업일자
            // 
            this.chWORK_Main_작업일자.Text = "작업일자";
            this.chWORK_Main_작업일자.Width = 65;
            // 
            // chWORK_Main_담당자
            // 
            this.chWORK_Main_담당자.Text = "담당자";
            this.chWORK_Main_담당자.Width = 80;
            // 
            // chWORK_Main_국가
            // 
            this.chWORK_Main_국가.Text = "국가";
            this.chWORK_Main_국가.Width = 50;
            // 
            // chWORK_Main_쇼핑몰
            // 
            this.chWORK_Main_쇼핑몰.Text = "쇼핑몰";
            this.chWORK_Main_쇼핑몰.Width = 80;
            // 
            // chWORK_Main_고객사
            // 
            this.chWORK_Main_고객사.Text = "고객사";
            this.chWORK_Main_고객사.Width = 80;
            // 
            // chWORK_Main_구분
            // 
            this.chWORK_Main_구분.Text = "구분";
            this.chWORK_Main_구분.Width = 50;
            // 
            // chWORK_Main_작업내용
            // 
            this.chWORK_Main_작업내용.Text = "작업내용";
            this.chWORK_Main_작업내용.Width = 150;
            // 
            // chWORK_Main_비용
            // 
            this.chWORK_Main_비용.Text = "비용";
            this.chWORK_Main_비용.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chWORK_Main_비용.Width = 70;
            // 
            // chWORK_Main_지불
            // 
            this.chWORK_Main_지불.Text = "지불";
            // 
            // chWORK_Main_공지
            // 
            this.chWORK_Main_공지.Text = "공지";
            // 
            // chWORK_Main_공지내용
            // 
            this.chWORK_Main_공지내용.Text = "공지내용";
            this.chWORK_Main_공지내용.Width = 100;
            // 
            // chWORK_Main_생성일자
            // 
            this.chWORK_Main_생성일자.Text = "생성일자";
            this.chWORK_Main_생성일자.Width = 65;
            // 
            // chWORK_Main_생성일자_상세
            // 
            this.chWORK_Main_생성일자_상세.Text = "생성일자(상세)";
            this.chWORK_Main_생성일자_상세.Width = 150;
            // 
            // lvwWORK_Main_Mall
            // 
            this.lvwWORK_Main_Mall.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMALL_Main_Mall_순서,
            this.chMALL_Main_Mall_구분,
            this.chMALL_Main_Mall_쇼핑몰});
            this.lvwWORK_Main_Mall.FullRowSelect = true;
            this.lvwWORK_Main_Mall.GridLines = true;
            this.lvwWORK_Main_Mall.HideSelection = false;
            this.lvwWORK_Main_Mall.Location = new System.Drawing.Point(6, 32);
            this.lvwWORK_Main_Mall.MultiSelect = false;
            this.lvwWORK_Main_Mall.Name = "lvwWORK_Main_Mall";
            this.lvwWORK_Main_Mall.Size = new System.Drawing.Size(352, 311);
            this.lvwWORK_Main_Mall.TabIndex = 24;
            this.lvwWORK_Main_Mall.UseCompatibleStateImageBehavior = false;
            this.lvwWORK_Main_Mall.View = System.Windows.Forms.View.Details;
            this.lvwWORK_Main_Mall.SelectedIndexChanged += new System.EventHandler(this.lvwWORK_Main_Mall_SelectedIndexChanged);
            // 
            // chMALL_Main_Mall_순서
            // 
            this.chMALL_Main_Mall_순서.Text = "순서";
            this.chMALL_Main_Mall_순서.Width = 50;
            // 
            // chMALL_Main_Mall_구분
            // 
            this.chMALL_Main_Mall_구분.Text = "구분";
            this.chMALL_Main_Mall_구분.Width = 50;
            // 
            // chMALL_Main_Mall_쇼핑몰
            // 
            this.chMALL_Main_Mall_쇼핑몰.Text = "쇼핑몰";
            this.chMALL_Main_Mall_쇼핑몰.Width = 200;
            // 
            // tbpWORK전화업무
            // 
            this.tbpWORK전화업무.Controls.Add(this.txtWorkTelKeyword_Mall);
            this.tbpWORK전화업무.Controls.Add(this.label42);
            this.tbpWORK전화업무.Controls.Add(this.groupBox7);
            this.tbpWORK전화업무.Controls.Add(this.btnWorkTel쇼핑몰목록보기);
            this.tbpWORK전화업무.Controls.Add(this.lvwWORKTelCust);
        }
    }
}

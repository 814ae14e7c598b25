namespace pelroVio
{
    public partial class dsMain : System.Windows.Forms.Form
    {
        void InitializeComponentWorkTechSummary()
        {
            this.lvwControlSum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwControlSum.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chControlSum순서,
            this.chControlSum담당자,
            this.chControlSum업무수,
            this.chControlSum처리율,
            this.chControlSum완료건,
            this.chControlSum대기건});
            this.lvwControlSum.FullRowSelect = true;
            this.lvwControlSum.GridLines = true;
            this.lvwControlSum.HideSelection = false;
            this.lvwControlSum.Location = new System.Drawing.Point(4, 261);
            this.lvwControlSum.MultiSelect = false;
            this.lvwControlSum.Name = "lvwControlSum";
            this.lvwControlSum.Size = new System.Drawing.Size(375, 169);
            this.lvwControlSum.TabIndex = 11162;
            this.lvwControlSum.UseCompatibleStateImageBehavior = false;
            this.lvwControlSum.View = System.Windows.Forms.View.Details;
            // 
            // chControlSum순서
            // 
            this.chControlSum순서.Text = "순서";
            this.chControlSum순서.Width = 40;
            // 
            // chControlSum담당자
            // 
            this.chControlSum담당자.Text = "담당자";
            this.chControlSum담당자.Width = 75;
            // 
            // chControlSum업무수
            // 
            this.chControlSum업무수.Text = "업무수";
            this.chControlSum업무수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chControlSum업무수.Width = 55;
            // 
            // chControlSum처리율
            // 
            this.chControlSum처리율.Text = "처리율";
            this.chControlSum처리율.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chControlSum처리율.Width = 55;
            // 
            // chControlSum완료건
            // 
            this.chControlSum완료건.Text = "완료건";
            this.chControlSum완료건.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chControlSum완료건.Width = 55;
            // 
            // chControlSum대기건
            // 
            this.chControlSum대기건.Text = "대기건";
            this.chControlSum대기건.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chControlSum대기건.Width = 55;
            // 
            // chkFilterCustYes
            // 
            this.chkFilterCustYes.AutoSize = true;
            this.chkFilterCustYes.Location = new System.Drawing.Point(20, 34);
            this.chkFilterCustYes.Name = "chkFilterCustYes";
            this.chkFilterCustYes.Size = new System.Drawing.Size(96, 16);
            this.chkFilterCustYes.TabIndex = 11161;
            this.chkFilterCustYes.Text = "고객사별검색";
            this.chkFilterCustYes.UseVisualStyleBackColor = true;
            // 
            // btnControlCust비율목록
            // 
            this.btnControlCust비율목록.BackColor = System.Drawing.Color.Transparent;
            this.btnControlCust비율목록.Location = new System.Drawing.Point(198, 5);
            this.btnControlCust비율목록.Name = "btnControlCust비율목록";
            this.btnControlCust비율목록.Size = new System.Drawing.Size(75, 23);
            this.btnControlCust비율목록.TabIndex = 11160;
            this.btnControlCust비율목록.Text = "비율목록";
            this.btnControlCust비율목록.UseVisualStyleBackColor = false;
            this.btnControlCust비율목록.Click += new System.EventHandler(this.btnControlCust비율목록_Click);
            // 
            // btnControlCust업무분류
            // 
            this.btnControlCust업무분류.BackColor = System.Drawing.Color.PowderBlue;
            this.btnControlCust업무분류.Location = new System.Drawing.Point(120, 32);
            this.btnControlCust업무분류.Name = "btnControlCust업무분류";
            this.btnControlCust업무분류.Size = new System.Drawing.Size(75, 23);
            this.btnControlCust업무분류.TabIndex = 11159;
            this.btnControlCust업무분류.Text = "업무분류";
            this.btnControlCust업무분류.UseVisualStyleBackColor = false;
            this.btnControlCust업무분류.Click += new System.EventHandler(this.btnControlCust업무분류_Click);
            // 
            // lvwControlCust
            // 
            this.lvwControlCust.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwControlCust.CheckBoxes = true;
            this.lvwControlCust.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chControlCust순서,
            this.chControlCust고객사,
            this.chControlCust담당자,
            this.chControlCust경과일,
            this.chControlCust제목,
            this.chControlCust글번호,
            this.chControlCust지정,
            this.chControlCust누적수,
            this.chControlCust현재담당자,
            this.chControlCust지정담당자});
            this.lvwControlCust.FullRowSelect = true;
            this.lvwControlCust.GridLines = true;
            this.lvwControlCust.HideSelection = false;
            this.lvwControlCust.Location = new System.Drawing.Point(4, 59);
            this.lvwControlCust.MultiSelect = false;
            this.lvwControlCust.Name = "lvwControlCust";
            this.lvwControlCust.Size = new System.Drawing.Size(375, 196);
            this.lvwControlCust.TabIndex = 11158;
            this.lvwControlCust.UseCompatibleStateImageBehavior = false;
            this.lvwControlCust.View = System.Windows.Forms.View.Details;
            this.lvwControlCust.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwControlCust_ColumnClick);
            this.lvwControlCust.SelectedIndexChanged += new System.EventHandler(this.lvwControlCust_SelectedIndexChanged);
            this.lvwControlCust.Click += new System.EventHandler(this.lvwControlCust_Click);
            // 
            // chControlCust순서
            // 
            this.chControlCust순서.Text = "순서";
            this.chControlCust순서.Width = 40;
            // 
            // chControlCust고객사
            // 
            this.chControlCust고객사.Text = "고객사";
            this.chControlCust고객사.Width = 75;
            // 
            // chControlCust담당자
            // 
            this.chControlCust담당자.Text = "담당자";
            this.chControlCust담당자.Width = 52;
            // 
            // chControlCust경과일
            // 
            this.chControlCust경과일.Text = "경과일";
            this.chControlCust경과일.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chControlCust경과일.Width = 56;
            // 
            // chControlCust제목
            // 
            this.chControlCust제목.Text = "제목";
            this.chControlCust제목.Width = 250;
            // 
            // chControlCust글번호
            // 
            this.chControlCust글번호.Text = "게시글";
            this.chControlCust글번호.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chControlCust글번호.Width = 55;
            // 
            // chControlCust지정
            // 
            this.chControlCust지정.Text = "지정";
            // 
            // chControlCust누적수
            // 
            this.chControlCust누적수.Text = "누적수";
            this.chControlCust누적수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chControlCust누적수.Width = 55;
            // 
            // chControlCust현재담당자
            // 
            this.chControlCust현재담당자.Text = "현재담당자";
            this.chControlCust현재담당자.Width = 75;
            // 
            // chControlCust지정담당자
            // 
            this.chControlCust지정담당자.Text = "지정담당자";
            this.chControlCust지정담당자.Width = 75;
            // 
            // txtControlCustKeyword
            // 
            this.txtControlCustKeyword.Location = new System.Drawing.Point(7, 6);
            this.txtControlCustKeyword.Name = "txtControlCustKeyword";
            this.txtControlCustKeyword.Size = new System.Drawing.Size(110, 21);
            this.txtControlCustKeyword.TabIndex = 11148;
            // 
            // btnControlCust항목순
            // 
            this.btnControlCust항목순.Location = new System.Drawing.Point(198, 31);
            this.btnControlCust항목순.Name = "btnControlCust항목순";
            this.btnControlCust항목순.Size = new System.Drawing.Size(75, 23);
            this.btnControlCust항목순.TabIndex = 11149;
            this.btnControlCust항목순.Text = "항목순";
            this.btnControlCust항목순.UseVisualStyleBackColor = true;
            this.btnControlCust항목순.Click += new System.EventHandler(this.btnControlCust항목순_Click);
            // 
            // btnControlCust고객순
            // 
            this.btnControlCust고객순.BackColor = System.Drawing.Color.PowderBlue;
            this.btnControlCust고객순.Location = new System.Drawing.Point(120, 5);
            this.btnControlCust고객순.Name = "btnControlCust고객순";
            this.btnControlCust고객순.Size = new System.Drawing.Size(75, 23);
            this.btnControlCust고객순.TabIndex = 11149;
            this.btnControlCust고객순.Text = "목록보기";
            this.btnControlCust고객순.UseVisualStyleBackColor = false;
            this.btnControlCust고객순.Click += new System.EventHandler(this.btnControlCust고객순_Click);
            // 
            // tbpWorkTechD고객담당
            // 
            this.tbpWorkTechD고객담당.Controls.Add(this.lvwCustDev);
            this.tbpWorkTechD고객담당.Controls.Add(this.txtCustDevKeyword);
            this.tbpWorkTechD고객담당.Controls.Add(this.btnCustDev목록보기);
            this.tbpWorkTechD고객담당.Location = new System.Drawing.Point(4, 22);
            this.tbpWorkTechD고객담당.Name = "tbpWorkTechD고객담당";
            this.tbpWorkTechD고객담당.Size = new System.Drawing.Size(384, 436);
            this.tbpWorkTechD고객담당.TabIndex = 4;
            this.tbpWorkTechD고객담당.Text = "고객담당";
            this.tbpWorkTechD고객담당.UseVisualStyleBackColor = true;
            // 
            // lvwCustDev
            // 
            this.lvwCustDev.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwCustDev.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCustDev순서,
            this.chCustDev고객사,
            this.chCustDev담당자,
            this.chCustDev남은건,
            this.chCustDev경과일,
            this.chCustDev진행율,
            this.chCustDev총건수,
            this.chCustDev진행건,
            this.chCustDev최근일자});
            this.lvwCustDev.FullRowSelect = true;
            this.lvwCustDev.GridLines = true;
            this.lvwCustDev.HideSelection = false;
            this.lvwCustDev.Location = new System.Drawing.Point(4, 35);
            this.lvwCustDev.MultiSelect = false;
            this.lvwCustDev.Name = "lvwCustDev";
            this.lvwCustDev.Size = new System.Drawing.Size(375, 398);
            this.lvwCustDev.TabIndex = 11161;
            this.lvwCustDev.UseCompatibleStateImageBehavior = false;
            this.lvwCustDev.View = System.Windows.Forms.View.Details;
            // 
            // chCustDev순서
            // 
            this.chCustDev순서.Text = "순서";
            this.chCustDev순서.Width = 40;
            // 
            // chCustDev고객사
            // 
            this.chCustDev고객사.Text = "고객사";
            this.chCustDev고객사.Width = 70;
            // 
            // chCustDev담당자
            // 
            this.chCustDev담당자.Text = "담당자";
            this.chCustDev담당자.Width = 52;
            // 
            // chCustDev남은건
            // 
            this.chCustDev남은건.Text = "남은건";
            this.chCustDev남은건.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCustDev남은건.Width = 49;
            // 
            // chCustDev경과일
            // 
            this.chCustDev경과일.Text = "경과일";
            this.chCustDev경과일.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCustDev경과일.Width = 50;
            // 
            // chCustDev진행율
            // 
            this.chCustDev진행율.Text = "진행율";
            this.chCustDev진행율.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCustDev진행율.Width = 50;
            // 
            // chCustDev총건수
            // 
            this.chCustDev총건수.Text = "총건수";
            this.chCustDev총건수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCustDev총건수.Width = 51;
            // 
            // chCustDev진행건
            // 
            this.chCustDev진행건.Text = "진행건";
            this.chCustDev진행건.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCustDev진행건.Width = 51;
            // 
            // chCustDev최근일자
            // 
            this.chCustDev최근일자.Text = "최근일자";
            // 
            // txtCustDevKeyword
            // 
            this.txtCustDevKeyword.Location = new System.Drawing.Point(171, 7);
            this.txtCustDevKeyword.Name = "txtCustDevKeyword";
            this.txtCustDevKeyword.Size = new System.Drawing.Size(110, 21);
            this.txtCustDevKeyword.TabIndex = 11159;
            this.txtCustDevKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustDevKeyword_KeyDown);
            // 
            // btnCustDev목록보기
            // 
            this.btnCustDev목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnCustDev목록보기.Location = new System.Drawing.Point(284, 6);
            this.btnCustDev목록보기.Name = "btnCustDev목록보기";
            this.btnCustDev목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnCustDev목록보기.TabIndex = 11160;
            this.btnCustDev목록보기.Text = "목록보기";
            this.btnCustDev목록보기.UseVisualStyleBackColor = false;
            this.btnCustDev목록보기.Click += new System.EventHandler(this.btnCustDev목록보기_Click);
            // 
            // tbpWorkTechD업무관리
            // 
            this.tbpWorkTechD업무관리.Controls.Add(this.btnZenlebexLogList공지저장);
            this.tbpWorkTechD업무관리.Controls.Add(this.btnWorkTech신규선택);
            this.tbpWorkTechD업무관리.Controls.Add(this.txtZenlebexNotice);
            this.tbpWorkTechD업무관리.Controls.Add(this.lvwZenlebexLogList);
            this.tbpWorkTechD업무관리.Controls.Add(this.btnZenlebexLogList목록보기);
            this.tbpWorkTechD업무관리.Location = new System.Drawing.Point(4, 22);
            this.tbpWorkTechD업무관리.Name = "tbpWorkTechD업무관리";
            this.tbpWorkTechD업무관리.Size = new System.Drawing.Size(384, 436);
            this.tbpWorkTechD업무관리.TabIndex = 3;
            this.tbpWorkTechD업무관리.Text = "업무관리";
            this.tbpWorkTechD업무관리.UseVisualStyleBackColor = true;
            // 
            // btnZenlebexLogList공지저장
            // 
            this.btnZenlebexLogList공지저장.Location = new System.Drawing.Point(236, 3);
            this.btnZenlebexLogList공지저장.Name = "btnZenlebexLogList공지저장";
            this.btnZenlebexLogList공지저장.Size = new System.Drawing.Size(64, 23);
            this.btnZenlebexLogList공지저장.TabIndex = 11163;
            this.btnZenlebexLogList공지저장.Text = "공지저장";
            this.btnZenlebexLogList공지저장.UseVisualStyleBackColor = true;
            this.btnZenlebexLogList공지저장.Click += new System.EventHandler(this.btnZenlebexLogList공지저장_Click);
            // 
            // btnWorkTech신규선택
            // 
            this.btnWorkTech신규선택.BackColor = System.Drawing.Color.Transparent;
            this.btnWorkTech신규선택.Location = new System.Drawing.Point(5, 4);
            this.btnWorkTech신규선택.Name = "btnWorkTech신규선택";
            this.btnWorkTech신규선택.Size = new System.Drawing.Size(71, 23);
            this.btnWorkTech신규선택.TabIndex = 11168;
            this.btnWorkTech신규선택.Text = "신규선택";
            this.btnWorkTech신규선택.UseVisualStyleBackColor = false;
            this.btnWorkTech신규선택.Visible = false;
            this.btnWorkTech신규선택.Click += new System.EventHandler(this.btnWorkTech신규선택_Click);
            // 
            // txtZenlebexNotice
            // 
            this.txtZenlebexNotice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.txtZenlebexNotice.BackColor = System.Drawing.Color.White;
            this.txtZenlebexNotice.Location = new System.Drawing.Point(5, 239);
            this.txtZenlebexNotice.Multiline = true;
            this.txtZenlebexNotice.Name = "txtZenlebexNotice";
            this.txtZenlebexNotice.Size = new System.Drawing.Size(374, 194);
            this.txtZenlebexNotice.TabIndex = 11162;
            // 
            // lvwZenlebexLogList
            // 
            this.lvwZenlebexLogList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwZenlebexLogList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chZenlebexLogList순서,
            this.chZenlebexLogList개발자,
            this.chZenlebexLogList경과분,
            this.chZenlebexLogList경과초,
            this.chZenlebexLogList최근시간});
            this.lvwZenlebexLogList.FullRowSelect = true;
            this.lvwZenlebexLogList.GridLines = true;
            this.lvwZenlebexLogList.HideSelection = false;
            this.lvwZenlebexLogList.Location = new System.Drawing.Point(5, 30);
            this.lvwZenlebexLogList.MultiSelect = false;
            this.lvwZenlebexLogList.Name = "lvwZenlebexLogList";
            this.lvwZenlebexLogList.Size = new System.Drawing.Size(375, 203);
            this.lvwZenlebexLogList.TabIndex = 11161;
            this.lvwZenlebexLogList.UseCompatibleStateImageBehavior = false;
            this.lvwZenlebexLogList.View = System.Windows.Forms.View.Details;
            // 
            // chZenlebexLogList순서
            // 
            this.chZenlebexLogList순서.Text = "순서";
            this.chZenlebexLogList순서.Width = 40;
            // 
            // chZenlebexLogList개발자
            // 
            this.chZenlebexLogList개발자.Text = "개발자";
            this.chZenlebexLogList개발자.Width = 65;
            // 
            // chZenlebexLogList경과분
            // 
            this.chZenlebexLogList경과분.Text = "경과분";
            this.chZenlebexLogList경과분.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chZenlebexLogList경과분.Width = 55;
            // 
            // chZenlebexLogList경과초
            // 
            this.chZenlebexLogList경과초.Text = "경과초";
            this.chZenlebexLogList경과초.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chZenlebexLogList경과초.Width = 55;
            // 
            // chZenlebexLogList최근시간
            // 
            this.chZenlebexLogList최근시간.Text = "최근시간";
            this.chZenlebexLogList최근시간.Width = 160;
            // 
            // btnZenlebexLogList목록보기
            // 
            this.btnZenlebexLogList목록보기.BackColor = System.Drawing.Color.Transparent;
            this.btnZenlebexLogList목록보기.Location = new System.Drawing.Point(160, 3);
            this.btnZenlebexLogList목록보기.Name = "btnZenlebexLogList목록보기";
            this.btnZenlebexLogList목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnZenlebexLogList목록보기.TabIndex = 11160;
            this.btnZenlebexLogList목록보기.Text = "목록보기";
            this.btnZenlebexLogList목록보기.UseVisualStyleBackColor = false;
            this.btnZenlebexLogList목록보기.Click += new System.EventHandler(this.btnZenlebexLogList목록보기_Click);
            // 
            // tbpWorkTechD몰별합계
            // 
            this.tbpWorkTechD몰별합계.Controls.Add(this.lvwControlMall);
            this.tbpWorkTechD몰별합계.Controls.Add(this.txtControlMallKeyword);
            this.tbpWorkTechD몰별합계.Controls.Add(this.btnControlMall항목순);
            this.tbpWorkTechD몰별합계.Controls.Add(this.btnControlMall이름순);
            this.tbpWorkTechD몰별합계.Location = new System.Drawing.Point(4, 22);
            this.tbpWorkTechD몰별합계.Name = "tbpWorkTechD몰별합계";
            this.tbpWorkTechD몰별합계.Size = new System.Drawing.Size(384, 436);
            this.tbpWorkTechD몰별합계.TabIndex = 2;
            this.tbpWorkTechD몰별합계.Text = "몰별합계";
            this.tbpWorkTechD몰별합계.UseVisualStyleBackColor = true;
            // 
            // lvwControlMall
            // 
            this.lvwControlMall.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwControlMall.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader60,
            this.chControlMall국가,
            this.chControlMall쇼핑몰,
            this.chControlMall미처리건});
            this.lvwControlMall.FullRowSelect = true;
            this.lvwControlMall.GridLines = true;
            this.lvwControlMall.HideSelection = false;
            this.lvwControlMall.Location = new System.Drawing.Point(4, 32);
            this.lvwControlMall.MultiSelect = false;
            this.lvwControlMall.Name = "lvwControlMall";
            this.lvwControlMall.Size = new System.Drawing.Size(375, 401);
            this.lvwControlMall.TabIndex = 11162;
            this.lvwControlMall.UseCompatibleStateImageBehavior = false;
            this.lvwControlMall.View = System.Windows.Forms.View.Details;
            this.lvwControlMall.Click += new System.EventHandler(this.lvwControlMall_Click);
            // 
            // columnHeader60
            // 
            this.columnHeader60.Text = "순서";
            this.columnHeader60.Width = 40;
            // 
            // chControlMall국가
            // 
            this.chControlMall국가.Text = "국가";
            this.chControlMall국가.Width = 45;
            // 
            // chControlMall쇼핑몰
            // 
            this.chControlMall쇼핑몰.Text = "쇼핑몰";
            this.chControlMall쇼핑몰.Width = 110;
            // 
            // chControlMall미처리건
            // 
            this.chControlMall미처리건.Text = "미리처리건";
            this.chControlMall미처리건.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chControlMall미처리건.Width = 75;
            // 
            // txtControlMallKeyword
            // 
            this.txtControlMallKeyword.Location = new System.Drawing.Point(18, 6);
            this.txtControlMallKeyword.Name = "txtControlMallKeyword";
            this.txtControlMallKeyword.Size = new System.Drawing.Size(96, 21);
            this.txtControlMallKeyword.TabIndex = 11159;
            // 
            // btnControlMall항목순
            // 
            this.btnControlMall항목순.Location = new System.Drawing.Point(171, 5);
            this.btnControlMall항목순.Name = "btnControlMall항목순";
            this.btnControlMall항목순.Size = new System.Drawing.Size(52, 23);
            this.btnControlMall항목순.TabIndex = 11160;
            this.btnControlMall항목순.Text = "항목순";
            this.btnControlMall항목순.UseVisualStyleBackColor = true;
            this.btnControlMall항목순.Click += new System.EventHandler(this.btnControlMall항목순_Click);
            // 
            // btnControlMall이름순
            // 
            this.btnControlMall이름순.Location = new System.Drawing.Point(118, 5);
            this.btnControlMall이름순.Name = "btnControlMall이름순";
            this.btnControlMall이름순.Size = new System.Drawing.Size(52, 23);
            this.btnControlMall이름순.TabIndex = 11161;
            this.btnControlMall이름순.Text = "이름순";
            this.btnControlMall이름순.UseVisualStyleBackColor = true;
            this.btnControlMall이름순.Click += new System.EventHandler(this.btnControlMall이름순_Click);
            // 
            // tbpWorkTechD상세정보
            // 
            this.tbpWorkTechD상세정보.Controls.Add(this.label683);
            this.tbpWorkTechD상세정보.Controls.Add(this.lblControlCustListMode);
            this.tbpWorkTechD상세정보.Controls.Add(this.label537);
            this.tbpWorkTechD상세정보.Controls.Add(this.txtWorkTechBinc);
            this.tbpWorkTechD상세정보.Controls.Add(this.cboWorkTechWorkCate);
            this.tbpWorkTechD상세정보.Controls.Add(this.txtWorkTechMallIDD);
            this.tbpWorkTechD상세정보.Controls.Add(this.label619);
            this.tbpWorkTechD상세정보.Controls.Add(this.txtWorkTechTitleD);
            this.tbpWorkTechD상세정보.Controls.Add(this.cboWorkTechTransKind);
            this.tbpWorkTechD상세정보.Controls.Add(this.label542);
            this.tbpWorkTechD상세정보.Controls.Add(this.label618);
            this.tbpWorkTechD상세정보.Controls.Add(this.label543);
            this.tbpWorkTechD상세정보.Controls.Add(this.cboWorkTechWorkKind);
            this.tbpWorkTechD상세정보.Controls.Add(this.btnWorkTech변경하기);
            this.tbpWorkTechD상세정보.Controls.Add(this.lvwWorkTechD);
            this.tbpWorkTechD상세정보.Controls.Add(this.label545);
            this.tbpWorkTechD상세정보.Controls.Add(this.btnWorkTechD쇼핑몰보기);
            this.tbpWorkTechD상세정보.Controls.Add(this.txtWorkTechCustID);
            this.tbpWorkTechD상세정보.Controls.Add(this.txtWorkTechDKeyword);
            this.tbpWorkTechD상세정보.Controls.Add(this.label610);
            this.tbpWorkTechD상세정보.Controls.Add(this.cboWorkTechDMallKind);
            this.tbpWorkTechD상세정보.Controls.Add(this.txtWorkTechCreateDate8);
            this.tbpWorkTechD상세정보.Controls.Add(this.label613);
            this.tbpWorkTechD상세정보.Location = new System.Drawing.Point(4, 22);
            this.tbpWorkTechD상세정보.Name = "tbpWorkTechD상세정보";
            this.tbpWorkTechD상세정보.Padding = new System.Windows.Forms.Padding(3);
            this.tbpWorkTechD상세정보.Size = new System.Drawing.Size(384, 436);
            this.tbpWorkTechD상세정보.TabIndex = 0;
            this.tbpWorkTechD상세정보.Text = "상세정보";
            this.tbpWorkTechD상세정보.UseVisualStyleBackColor = true;
            // 
            // label683
            // 
            this.label683.AutoSize = true;
            this.label683.ForeColor = System.Drawing.Color.Black;
            this.label683.Location = new System.Drawing.Point(188, 80);
            this.label683.Name = "label683";
            this.label683.Size = new System.Drawing.Size(65, 12);
            this.label683.TabIndex = 11162;
            this.label683.Text = "목록구분 : ";
            // 
            // lblControlCustListMode
            // 
            this.lblControlCustListMode.AutoSize = true;
            this.lblControlCustListMode.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblControlCustListMode.Location = new System.Drawing.Point(250, 80);
            this.lblControlCustListMode.Name = "lblControlCustListMode";
            this.lblControlCustListMode.Size = new System.Drawing.Size(29, 12);
            this.lblControlCustListMode.TabIndex = 11161;
            this.lblControlCustListMode.Text = "준비";
            // 
            // label537
            // 
            this.label537.AutoSize = true;
            this.label537.BackColor = System.Drawing.Color.Transparent;
            this.label537.ForeColor = System.Drawing.Color.Black;
            this.label537.Location = new System.Drawing.Point(9, 7);
            this.label537.Name = "label537";
            this.label537.Size = new System.Drawing.Size(41, 12);
            this.label537.TabIndex = 11146;
            this.label537.Text = "글번호";
            // 
            // txtWorkTechBinc
            // 
            this.txtWorkTechBinc.Location = new System.Drawing.Point(62, 4);
            this.txtWorkTechBinc.Name = "txtWorkTechBinc";
            this.txtWorkTechBinc.Size = new System.Drawing.Size(69, 21);
            this.txtWorkTechBinc.TabIndex = 11142;
            // 
            // cboWorkTechWorkCate
            // 
            this.cboWorkTechWorkCate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboWorkTechWorkCate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTechWorkCate.FormattingEnabled = true;
            this.cboWorkTechWorkCate.Location = new System.Drawing.Point(64, 368);
            this.cboWorkTechWorkCate.Name = "cboWorkTechWorkCate";
            this.cboWorkTechWorkCate.Size = new System.Drawing.Size(121, 20);
            this.cboWorkTechWorkCate.TabIndex = 11162;
            // 
            // txtWorkTechMallIDD
            // 
            this.txtWorkTechMallIDD.Location = new System.Drawing.Point(61, 101);
            this.txtWorkTechMallIDD.Multiline = true;
            this.txtWorkTechMallIDD.Name = "txtWorkTechMallIDD";
            this.txtWorkTechMallIDD.Size = new System.Drawing.Size(145, 21);
            this.txtWorkTechMallIDD.TabIndex = 11144;
            // 
            // label619
            // 
            this.label619.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label619.AutoSize = true;
            this.label619.ForeColor = System.Drawing.Color.Black;
            this.label619.Location = new System.Drawing.Point(9, 373);
            this.label619.Name = "label619";
            this.label619.Size = new System.Drawing.Size(29, 12);
            this.label619.TabIndex = 11161;
            this.label619.Text = "종류";
            // 
            // txtWorkTechTitleD
            // 
            this.txtWorkTechTitleD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtWorkTechTitleD.Location = new System.Drawing.Point(6, 415);
            this.txtWorkTechTitleD.Multiline = true;
            this.txtWorkTechTitleD.Name = "txtWorkTechTitleD";
            this.txtWorkTechTitleD.Size = new System.Drawing.Size(255, 15);
            this.txtWorkTechTitleD.TabIndex = 11145;
            // 
            // cboWorkTechTransKind
            // 
            this.cboWorkTechTransKind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboWorkTechTransKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTechTransKind.FormattingEnabled = true;
            this.cboWorkTechTransKind.Location = new System.Drawing.Point(64, 391);
            this.cboWorkTechTransKind.Name = "cboWorkTechTransKind";
            this.cboWorkTechTransKind.Size = new System.Drawing.Size(121, 20);
            this.cboWorkTechTransKind.TabIndex = 11160;
            // 
            // label542
            // 
            this.label542.AutoSize = true;
            this.label542.ForeColor = System.Drawing.Color.Black;
            this.label542.Location = new System.Drawing.Point(9, 81);
            this.label542.Name = "label542";
            this.label542.Size = new System.Drawing.Size(29, 12);
            this.label542.TabIndex = 11146;
            this.label542.Text = "국가";
            // 
            // label618
            // 
            this.label618.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label618.AutoSize = true;
            this.label618.ForeColor = System.Drawing.Color.Black;
            this.label618.Location = new System.Drawing.Point(9, 394);
            this.label618.Name = "label618";
            this.label618.Size = new System.Drawing.Size(53, 12);
            this.label618.TabIndex = 11159;
            this.label618.Text = "상품구분";
            // 
            // label543
            // 
            this.label543.AutoSize = true;
            this.label543.ForeColor = System.Drawing.Color.Black;
            this.label543.Location = new System.Drawing.Point(9, 103);
            this.label543.Name = "label543";
            this.label543.Size = new System.Drawing.Size(41, 12);
            this.label543.TabIndex = 11146;
            this.label543.Text = "쇼핑몰";
            // 
            // cboWorkTechWorkKind
            // 
            this.cboWorkTechWorkKind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboWorkTechWorkKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTechWorkKind.FormattingEnabled = true;
            this.cboWorkTechWorkKind.Location = new System.Drawing.Point(64, 345);
            this.cboWorkTechWorkKind.Name = "cboWorkTechWorkKind";
            this.cboWorkTechWorkKind.Size = new System.Drawing.Size(121, 20);
            this.cboWorkTechWorkKind.TabIndex = 11158;
            // 
            // btnWorkTech변경하기
            // 
            this.btnWorkTech변경하기.Location = new System.Drawing.Point(141, 3);
            this.btnWorkTech변경하기.Name = "btnWorkTech변경하기";
            this.btnWorkTech변경하기.Size = new System.Drawing.Size(64, 23);
            this.btnWorkTech변경하기.TabIndex = 11147;
            this.btnWorkTech변경하기.Text = "저장하기";
            this.btnWorkTech변경하기.UseVisualStyleBackColor = true;
            this.btnWorkTech변경하기.Click += new System.EventHandler(this.btnWorkTech변경하기_Click);
            // 
            // lvwWorkTechD
            // 
            this.lvwWorkTechD.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwWorkTechD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader59,
            this.columnHeader62});
            this.lvwWorkTechD.FullRowSelect = true;
            this.lvwWorkTechD.GridLines = true;
            this.lvwWorkTechD.HideSelection = false;
            this.lvwWorkTechD.Location = new System.Drawing.Point(7, 151);
            this.lvwWorkTechD.MultiSelect = false;
            this.lvwWorkTechD.Name = "lvwWorkTechD";
            this.lvwWorkTechD.Size = new System.Drawing.Size(360, 190);
            this.lvwWorkTechD.TabIndex = 11157;
            this.lvwWorkTechD.UseCompatibleStateImageBehavior = false;
            this.lvwWorkTechD.View = System.Windows.Forms.View.Details;
            this.lvwWorkTechD.Click += new System.EventHandler(this.lvwWorkTechD_Click);
            // 
            // columnHeader59
            // 
            this.columnHeader59.Text = "순서";
            this.columnHeader59.Width = 40;
            // 
            // columnHeader62
            // 
            this.columnHeader62.Text = "쇼핑몰";
            this.columnHeader62.Width = 120;
            // 
            // label545
            // 
            this.label545.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label545.AutoSize = true;
            this.label545.ForeColor = System.Drawing.Color.Black;
            this.label545.Location = new System.Drawing.Point(9, 351);
            this.label545.Name = "label545";
            this.label545.Size = new System.Drawing.Size(29, 12);
            this.label545.TabIndex = 11149;
            this.label545.Text = "업무";
            // 
            // btnWorkTechD쇼핑몰보기
            // 
            this.btnWorkTechD쇼핑몰보기.Location = new System.Drawing.Point(132, 125);
            this.btnWorkTechD쇼핑몰보기.Name = "btnWorkTechD쇼핑몰보기";
            this.btnWorkTechD쇼핑몰보기.Size = new System.Drawing.Size(76, 23);
            this.btnWorkTechD쇼핑몰보기.TabIndex = 11156;
            this.btnWorkTechD쇼핑몰보기.Text = "쇼핑몰보기";
            this.btnWorkTechD쇼핑몰보기.UseVisualStyleBackColor = true;
            this.btnWorkTechD쇼핑몰보기.Click += new System.EventHandler(this.btnWorkTechD쇼핑몰보기_Click);
            // 
            // txtWorkTechCustID
            // 
            this.txtWorkTechCustID.Location = new System.Drawing.Point(62, 28);
            this.txtWorkTechCustID.Name = "txtWorkTechCustID";
            this.txtWorkTechCustID.Size = new System.Drawing.Size(120, 21);
            this.txtWorkTechCustID.TabIndex = 11150;
            // 
            // txtWorkTechDKeyword
            // 
            this.txtWorkTechDKeyword.Location = new System.Drawing.Point(26, 126);
            this.txtWorkTechDKeyword.Name = "txtWorkTechDKeyword";
            this.txtWorkTechDKeyword.Size = new System.Drawing.Size(103, 21);
            this.txtWorkTechDKeyword.TabIndex = 11155;
            // 
            // label610
            // 
            this.label610.AutoSize = true;
            this.label610.ForeColor = System.Drawing.Color.Black;
            this.label610.Location = new System.Drawing.Point(9, 33);
            this.label610.Name = "label610";
            this.label610.Size = new System.Drawing.Size(41, 12);
            this.label610.TabIndex = 11151;
            this.label610.Text = "고객사";
            // 
            // cboWorkTechDMallKind
            // 
            this.cboWorkTechDMallKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTechDMallKind.FormattingEnabled = true;
            this.cboWorkTechDMallKind.Location = new System.Drawing.Point(62, 77);
            this.cboWorkTechDMallKind.Name = "cboWorkTechDMallKind";
            this.cboWorkTechDMallKind.Size = new System.Drawing.Size(67, 20);
            this.cboWorkTechDMallKind.TabIndex = 11154;
            // 
            // txtWorkTechCreateDate8
            // 
            this.txtWorkTechCreateDate8.Location = new System.Drawing.Point(62, 52);
            this.txtWorkTechCreateDate8.Name = "txtWorkTechCreateDate8";
            this.txtWorkTechCreateDate8.Size = new System.Drawing.Size(120, 21);
            this.txtWorkTechCreateDate8.TabIndex = 11152;
            // 
            // label613
            // 
            this.label613.AutoSize = true;
            this.label613.ForeColor = System.Drawing.Color.Black;
            this.label613.Location = new System.Drawing.Point(9, 57);
            this.label613.Name = "label613";
            this.label613.Size = new System.Drawing.Size(53, 12);
            this.label613.TabIndex = 11153;
            this.label613.Text = "작성일자";
            // 
            // btnWorkTechDEV
            // 
            this.btnWorkTechDEV.Location = new System.Drawing.Point(533, 4);
            this.btnWorkTechDEV.Name = "btnWorkTechDEV";
            this.btnWorkTechDEV.Size = new System.Drawing.Size(51, 23);
            this.btnWorkTechDEV.TabIndex = 11141;
            this.btnWorkTechDEV.Text = "DEV:";
            this.btnWorkTechDEV.UseVisualStyleBackColor = true;
            this.btnWorkTechDEV.Click += new System.EventHandler(this.btnWorkTechDEV_Click);
            // 
            // chkWorkTechKeywordClear
            // 
            this.chkWorkTechKeywordClear.AutoSize = true;
            this.chkWorkTechKeywordClear.Checked = true;
            this.chkWorkTechKeywordClear.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWorkTechKeywordClear.Location = new System.Drawing.Point(1546, 11);
            this.chkWorkTechKeywordClear.Name = "chkWorkTechKeywordClear";
            this.chkWorkTechKeywordClear.Size = new System.Drawing.Size(84, 16);
            this.chkWorkTechKeywordClear.TabIndex = 11083;
            this.chkWorkTechKeywordClear.Text = "검색어삭제";
            this.chkWorkTechKeywordClear.UseVisualStyleBackColor = true;
            this.chkWorkTechKeywordClear.Visible = false;
            // 
            // btnWorkTechOV
            // 
            this.btnWorkTechOV.Location = new System.Drawing.Point(489, 4);
            this.btnWorkTechOV.Name = "btnWorkTechOV";
            this.btnWorkTechOV.Size = new System.Drawing.Size(41, 23);
            this.btnWorkTechOV.TabIndex = 11140;
            this.btnWorkTechOV.Text = "SP:";
            this.btnWorkTechOV.UseVisualStyleBackColor = true;
            this.btnWorkTechOV.Click += new System.EventHandler(this.btnWorkTechOV_Click);
            // 
            // lblBoardCustLvwKind
            // 
            this.lblBoardCustLvwKind.AutoSize = true;
            this.lblBoardCustLvwKind.BackColor = System.Drawing.Color.Transparent;
            this.lblBoardCustLvwKind.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBoardCustLvwKind.ForeColor = System.Drawing.Color.Black;
            this.lblBoardCustLvwKind.Location = new System.Drawing.Point(1550, 15);
            this.lblBoardCustLvwKind.Name = "lblBoardCustLvwKind";
            this.lblBoardCustLvwKind.Size = new System.Drawing.Size(53, 12);
            this.lblBoardCustLvwKind.TabIndex = 11136;
            this.lblBoardCustLvwKind.Text = "목록종류";
            this.lblBoardCustLvwKind.Visible = false;
            // 
            // btnWorkTech세팅건
            // 
            this.btnWorkTech세팅건.BackColor = System.Drawing.Color.Transparent;
            this.btnWorkTech세팅건.Location = new System.Drawing.Point(971, 4);
            this.btnWorkTech세팅건.Name = "btnWorkTech세팅건";
            this.btnWorkTech세팅건.Size = new System.Drawing.Size(52, 23);
            this.btnWorkTech세팅건.TabIndex = 11086;
            this.btnWorkTech세팅건.Text = "입력건";
            this.btnWorkTech세팅건.UseVisualStyleBackColor = false;
            this.btnWorkTech세팅건.Click += new System.EventHandler(this.btnWorkTech세팅건_Click);
            // 
            // label273
            // 
            this.label273.AutoSize = true;
            this.label273.ForeColor = System.Drawing.Color.Black;
            this.label273.Location = new System.Drawing.Point(281, 9);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(41, 12);
            this.label273.TabIndex = 11085;
            this.label273.Text = "담당자";
            // 
            // cboWorkTechOper
            // 
            this.cboWorkTechOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTechOper.FormattingEnabled = true;
            this.cboWorkTechOper.Location = new System.Drawing.Point(324, 5);
            this.cboWorkTechOper.Name = "cboWorkTechOper";
            this.cboWorkTechOper.Size = new System.Drawing.Size(61, 20);
            this.cboWorkTechOper.TabIndex = 11084;
            // 
            // btnWorkTech신규보기
            // 
            this.btnWorkTech신규보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnWorkTech신규보기.Location = new System.Drawing.Point(897, 4);
            this.btnWorkTech신규보기.Name = "btnWorkTech신규보기";
            this.btnWorkTech신규보기.Size = new System.Drawing.Size(73, 23);
            this.btnWorkTech신규보기.TabIndex = 11082;
            this.btnWorkTech신규보기.Text = "신규보기";
            this.btnWorkTech신규보기.UseVisualStyleBackColor = false;
            this.btnWorkTech신규보기.Click += new System.EventHandler(this.btnWorkTech신규보기_Click);
            // 
            // btnWorkTechBackUpDB
            // 
            this.btnWorkTechBackUpDB.BackColor = System.Drawing.Color.Transparent;
            this.btnWorkTechBackUpDB.Location = new System.Drawing.Point(1197, 4);
            this.btnWorkTechBackUpDB.Name = "btnWorkTechBackUpDB";
            this.btnWorkTechBackUpDB.Size = new System.Drawing.Size(56, 23);
            this.btnWorkTechBackUpDB.TabIndex = 11081;
            this.btnWorkTechBackUpDB.Text = "DB백업";
            this.btnWorkTechBackUpDB.UseVisualStyleBackColor = false;
            this.btnWorkTechBackUpDB.Click += new System.EventHandler(this.btnWorkTechBackUpDB_Click);
            // 
            // btnWorkTech내목록보기
            // 
            this.btnWorkTech내목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnWorkTech내목록보기.Location = new System.Drawing.Point(819, 4);
            this.btnWorkTech내목록보기.Name = "btnWorkTech내목록보기";
            this.btnWorkTech내목록보기.Size = new System.Drawing.Size(77, 23);
            this.btnWorkTech내목록보기.TabIndex = 11080;
            this.btnWorkTech내목록보기.Text = "내목록보기";
            this.btnWorkTech내목록보기.UseVisualStyleBackColor = false;
            this.btnWorkTech내목록보기.Click += new System.EventHandler(this.btnWorkTech내목록보기_Click);
            // 
            // tbcWorkTechDetail
            // 
            this.tbcWorkTechDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbcWorkTechDetail.Controls.Add(this.tbpWorkTechDetail게시판관리);
            this.tbcWorkTechDetail.Controls.Add(this.tbpWorkTechDetail게시판상세);
            this.tbcWorkTechDetail.Controls.Add(this.tbpWorkTechDetail문자메일전송);
            this.tbcWorkTechDetail.Controls.Add(this.tbpWorkTechDetail신규분석관리);
            this.tbcWorkTechDetail.Controls.Add(this.tbpWorkTechDetail자동백업);
            this.tbcWorkTechDetail.Controls.Add(this.tbpWorkTechDetail정산관리);
            this.tbcWorkTechDetail.Controls.Add(this.tbpWorkTechDetail신규분석관리B);
            this.tbcWorkTechDetail.Controls.Add(this.tbpWorkTechDetail보관함);
            this.tbcWorkTechDetail.Controls.Add(this.tbpWorkTechDetail신규등록);
            this.tbcWorkTechDetail.Location = new System.Drawing.Point(3, 496);
            this.tbcWorkTechDetail.Name = "tbcWorkTechDetail";
            this.tbcWorkTechDetail.SelectedIndex = 0;
            this.tbcWorkTechDetail.Size = new System.Drawing.Size(1629, 468);
            this.tbcWorkTechDetail.TabIndex = 11079;
            // 
            // tbpWorkTechDetail게시판관리
            // 
            this.tbpWorkTechDetail게시판관리.Controls.Add(this.grpWorkTech);
            this.tbpWorkTechDetail게시판관리.Location = new System.Drawing.Point(4, 22);
            this.tbpWorkTechDetail게시판관리.Name = "tbpWorkTechDetail게시판관리";
            this.tbpWorkTechDetail게시판관리.Padding = new System.Windows.Forms.Padding(3);
            this.tbpWorkTechDetail게시판관리.Size = new System.Drawing.Size(1621, 442);
            this.tbpWorkTechDetail게시판관리.TabIndex = 0;
            this.tbpWorkTechDetail게시판관리.Text = "게시판관리";
            this.tbpWorkTechDetail게시판관리.UseVisualStyleBackColor = true;
            // 
            // grpWorkTech
            // 
            this.grpWorkTech.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpWorkTech.Controls.Add(this.lvwDetailNewCust);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept답변달기2);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAnswer200일);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAcceptlsj);
            this.grpWorkTech.Controls.Add(this.lblWorkTechROper);
            this.grpWorkTech.Controls.Add(this.label674);
            this.grpWorkTech.Controls.Add(this.label627);
            this.grpWorkTech.Controls.Add(this.lblFnameCnt);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept웹다니엘);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAcceptSulyn94);
            this.grpWorkTech.Controls.Add(this.txtWorkTechMaxCnt);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAcceptcrystal);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAcceptbefore);
            this.grpWorkTech.Controls.Add(this.label520);
            this.grpWorkTech.Controls.Add(this.txtWorkTechConString);
            this.grpWorkTech.Controls.Add(this.lblWorkTechAnswerOper);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAnswerA);
            this.grpWorkTech.Controls.Add(this.button3);
            this.grpWorkTech.Controls.Add(this.btnWorkTech전화);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAcceptRim);
            this.grpWorkTech.Controls.Add(this.cboWorkTechAcceptOperIDS);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept담당자저장);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAcceptGreat);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAcceptKmj);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept비공개);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept공개);
            this.grpWorkTech.Controls.Add(this.btnWorkTech빈메모);
            this.grpWorkTech.Controls.Add(this.lblWorkTechAcceptMemoSave);
            this.grpWorkTech.Controls.Add(this.label264);
            this.grpWorkTech.Controls.Add(this.label258);
            this.grpWorkTech.Controls.Add(this.label145);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept오늘메모저장);
            this.grpWorkTech.Controls.Add(this.txtTodayWork);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAnswer답변달기2);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept입금미완료);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept입금완료);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept메일전송);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept문자전송);
            this.grpWorkTech.Controls.Add(this.txtWorkTechEmail);
            this.grpWorkTech.Controls.Add(this.label170);
            this.grpWorkTech.Controls.Add(this.lblWorkTechAutoInfo);
            this.grpWorkTech.Controls.Add(this.txtWorkTechCell);
            this.grpWorkTech.Controls.Add(this.txtWorkTechCustOper);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAnswer답변달기1);
            this.grpWorkTech.Controls.Add(this.lvwJoinCust2);
            this.grpWorkTech.Controls.Add(this.lvwWorkTech2);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAnswer공지참조);
            this.grpWorkTech.Controls.Add(this.lblWorkTechAnswerCreateDate);
            this.grpWorkTech.Controls.Add(this.label220);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAnswer입금확인);
            this.grpWorkTech.Controls.Add(this.richWorkTechDevTxt);
            this.grpWorkTech.Controls.Add(this.btnWorkTech메모장);
            this.grpWorkTech.Controls.Add(this.btnWorkTech문의수정);
            this.grpWorkTech.Controls.Add(this.btnWorkTech분리);
            this.grpWorkTech.Controls.Add(this.richWorkTechQuestion);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAnswer신규완료);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAnswer기본답변);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAnswer신규입금);
            this.grpWorkTech.Controls.Add(this.txtWorkTechCustInfo);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept리뉴얼답변);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept유료신규);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept이사님께);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept사장님께);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept일반답변);
            this.grpWorkTech.Controls.Add(this.lblWorkTechOperInfo);
            this.grpWorkTech.Controls.Add(this.label169);
            this.grpWorkTech.Controls.Add(this.lblWorkTechCreateDateInfo);
            this.grpWorkTech.Controls.Add(this.btnWorkTech제목저장);
            this.grpWorkTech.Controls.Add(this.label168);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAnswer다시로긴C);
            this.grpWorkTech.Controls.Add(this.label167);
            this.grpWorkTech.Controls.Add(this.txtWorkTechFpath);
            this.grpWorkTech.Controls.Add(this.btnWorkTech첨부파일);
            this.grpWorkTech.Controls.Add(this.label143);
            this.grpWorkTech.Controls.Add(this.lblWorkTechMsg);
            this.grpWorkTech.Controls.Add(this.richWorkTechAnswer);
            this.grpWorkTech.Controls.Add(this.richWorkTechAccept);
            this.grpWorkTech.Controls.Add(this.txtWorkTechTitle);
            this.grpWorkTech.Controls.Add(this.label149);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAccept답변달기);
            this.grpWorkTech.Controls.Add(this.lblWorkTechBinc);
            this.grpWorkTech.Controls.Add(this.lblWorkTech글번호);
            this.grpWorkTech.Controls.Add(this.btnWorkTechAnswer답변달기);
            this.grpWorkTech.Controls.Add(this.lblWorkTech관리자의답변);
            this.grpWorkTech.Controls.Add(this.lblWorkTech상세정보처리);
            this.grpWorkTech.Location = new System.Drawing.Point(5, -3);
            this.grpWorkTech.Name = "grpWorkTech";
            this.grpWorkTech.Size = new System.Drawing.Size(1609, 440);
            this.grpWorkTech.TabIndex = 11058;
            this.grpWorkTech.TabStop = false;
            // 
            // lvwDetailNewCust
            // 
            this.lvwDetailNewCust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwDetailNewCust.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDetailNewCust순서,
            this.chDetailNewCust문의일자,
            this.chDetailNewCust고객사,
            this.chDetailNewCust담당자,
            this.chDetailNewCust경과일,
            this.chDetailNewCust제목,
            this.chDetailNewCust문의,
            this.chDetailNewCust연락처,
            this.chDetailNewCust상담내역,
            this.chDetailNewCust메일,
            this.chDetailNewCust제품정보,
            this.chDetailNewCust운영자});
            this.lvwDetailNewCust.FullRowSelect = true;
            this.lvwDetailNewCust.GridLines = true;
            this.lvwDetailNewCust.HideSelection = false;
            this.lvwDetailNewCust.Location = new System.Drawing.Point(830, 332);
            this.lvwDetailNewCust.MultiSelect = false;
            this.lvwDetailNewCust.Name = "lvwDetailNewCust";
            this.lvwDetailNewCust.Size = new System.Drawing.Size(287, 102);
            this.lvwDetailNewCust.TabIndex = 11174;
            this.lvwDetailNewCust.UseCompatibleStateImageBehavior = false;
            this.lvwDetailNewCust.View = System.Windows.Forms.View.Details;
            this.lvwDetailNewCust.SelectedIndexChanged += new System.EventHandler(this.lvwDetailNewCust_SelectedIndexChanged);
            this.lvwDetailNewCust.Click += new System.EventHandler(this.lvwDetailNewCust_Click);
            // 
            // chDetailNewCust순서
            // 
            this.chDetailNewCust순서.Text = "순서";
            this.chDetailNewCust순서.Width = 40;
            // 
            // chDetailNewCust문의일자
            // 
            this.chDetailNewCust문의일자.Text = "문의일자";
            this.chDetailNewCust문의일자.Width = 75;
            // 
            // chDetailNewCust고객사
            // 
            this.chDetailNewCust고객사.Text = "고객사";
            this.chDetailNewCust고객사.Width = 65;
            // 
            // chDetailNewCust담당자
            // 
            this.chDetailNewCust담당자.Text = "담당자";
            this.chDetailNewCust담당자.Width = 53;
            // 
            // chDetailNewCust경과일
            // 
            this.chDetailNewCust경과일.Text = "경과일";
            this.chDetailNewCust경과일.Width = 65;
            // 
            // chDetailNewCust제목
            // 
            this.chDetailNewCust제목.Text = "제목";
            this.chDetailNewCust제목.Width = 96;
            // 
            // chDetailNewCust문의
            // 
            this.chDetailNewCust문의.Text = "문의";
            this.chDetailNewCust문의.Width = 65;
            // 
            // chDetailNewCust연락처
            // 
            this.chDetailNewCust연락처.Text = "연락처";
            this.chDetailNewCust연락처.Width = 65;
            // 
            // chDetailNewCust상담내역
            // 
            this.chDetailNewCust상담내역.Text = "상담내역";
            this.chDetailNewCust상담내역.Width = 65;
            // 
            // chDetailNewCust메일
            // 
            this.chDetailNewCust메일.Text = "메일";
            // 
            // chDetailNewCust제품정보
            // 
            this.chDetailNewCust제품정보.Text = "제품정보";
            this.chDetailNewCust제품정보.Width = 70;
            // 
            // chDetailNewCust운영자
            // 
            this.chDetailNewCust운영자.Text = "운영자";
            this.chDetailNewCust운영자.Width = 65;
            // 
            // btnWorkTechAccept답변달기2
            // 
            this.btnWorkTechAccept답변달기2.BackColor = System.Drawing.Color.PowderBlue;
            this.btnWorkTechAccept답변달기2.Location = new System.Drawing.Point(654, 195);
            this.btnWorkTechAccept답변달기2.Name = "btnWorkTechAccept답변달기2";
            this.btnWorkTechAccept답변달기2.Size = new System.Drawing.Size(71, 23);
            this.btnWorkTechAccept답변달기2.TabIndex = 11173;
            this.btnWorkTechAccept답변달기2.Text = "저장하기";
            this.btnWorkTechAccept답변달기2.UseVisualStyleBackColor = false;
            this.btnWorkTechAccept답변달기2.Click += new System.EventHandler(this.btnWorkTechAccept답변달기2_Click);
            // 
            // btnWorkTechAnswer200일
            // 
            this.btnWorkTechAnswer200일.Location = new System.Drawing.Point(826, 305);
            this.btnWorkTechAnswer200일.Name = "btnWorkTechAnswer200일";
            this.btnWorkTechAnswer200일.Size = new System.Drawing.Size(54, 23);
            this.btnWorkTechAnswer200일.TabIndex = 11172;
            this.btnWorkTechAnswer200일.Text = "200일";
            this.btnWorkTechAnswer200일.UseVisualStyleBackColor = true;
            this.btnWorkTechAnswer200일.Click += new System.EventHandler(this.btnWorkTechAnswer200일_Click);
            // 
            // btnWorkTechAcceptlsj
            // 
            this.btnWorkTechAcceptlsj.Location = new System.Drawing.Point(1161, 196);
            this.btnWorkTechAcceptlsj.Name = "btnWorkTechAcceptlsj";
            this.btnWorkTechAcceptlsj.Size = new System.Drawing.Size(50, 23);
            this.btnWorkTechAcceptlsj.TabIndex = 11171;
            this.btnWorkTechAcceptlsj.Text = "이과장";
            this.btnWorkTechAcceptlsj.UseVisualStyleBackColor = true;
            this.btnWorkTechAcceptlsj.Click += new System.EventHandler(this.btnWorkTechAcceptlsj_Click);
            // 
            // lblWorkTechROper
            // 
            this.lblWorkTechROper.AutoSize = true;
            this.lblWorkTechROper.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblWorkTechROper.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblWorkTechROper.Location = new System.Drawing.Point(1008, 16);
            this.lblWorkTechROper.Name = "lblWorkTechROper";
            this.lblWorkTechROper.Size = new System.Drawing.Size(35, 13);
            this.lblWorkTechROper.TabIndex = 11170;
            this.lblWorkTechROper.Text = "준비";
            // 
            // label674
            // 
            this.label674.AutoSize = true;
            this.label674.ForeColor = System.Drawing.Color.Black;
            this.label674.Location = new System.Drawing.Point(958, 17);
            this.label674.Name = "label674";
            this.label674.Size = new System.Drawing.Size(53, 12);
            this.label674.TabIndex = 11169;
            this.label674.Text = "담당자 : ";
            // 
            // label627
            // 
            this.label627.AutoSize = true;
            this.label627.ForeColor = System.Drawing.Color.Black;
            this.label627.Location = new System.Drawing.Point(1541, 200);
            this.label627.Name = "label627";
            this.label627.Size = new System.Drawing.Size(29, 12);
            this.label627.TabIndex = 11147;
            this.label627.Text = "첨부";
            // 
            // lblFnameCnt
            // 
            this.lblFnameCnt.AutoSize = true;
            this.lblFnameCnt.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblFnameCnt.Location = new System.Drawing.Point(1570, 200);
            this.lblFnameCnt.Name = "lblFnameCnt";
            this.lblFnameCnt.Size = new System.Drawing.Size(29, 12);
            this.lblFnameCnt.TabIndex = 11165;
            this.lblFnameCnt.Text = "준비";
            // 
            // btnWorkTechAccept웹다니엘
            // 
            this.btnWorkTechAccept웹다니엘.Location = new System.Drawing.Point(1469, 195);
            this.btnWorkTechAccept웹다니엘.Name = "btnWorkTechAccept웹다니엘";
            this.btnWorkTechAccept웹다니엘.Size = new System.Drawing.Size(71, 23);
            this.btnWorkTechAccept웹다니엘.TabIndex = 11145;
            this.btnWorkTechAccept웹다니엘.Text = "웹다니엘";
            this.btnWorkTechAccept웹다니엘.UseVisualStyleBackColor = true;
            this.btnWorkTechAccept웹다니엘.Click += new System.EventHandler(this.btnWorkTechAccept웹다니엘_Click);
            // 
            // btnWorkTechAcceptSulyn94
            // 
            this.btnWorkTechAcceptSulyn94.Location = new System.Drawing.Point(1110, 196);
            this.btnWorkTechAcceptSulyn94.Name = "btnWorkTechAcceptSulyn94";
            this.btnWorkTechAcceptSulyn94.Size = new System.Drawing.Size(50, 23);
            this.btnWorkTechAcceptSulyn94.TabIndex = 11144;
            this.btnWorkTechAcceptSulyn94.Text = "강팀장";
            this.btnWorkTechAcceptSulyn94.UseVisualStyleBackColor = true;
            this.btnWorkTechAcceptSulyn94.Click += new System.EventHandler(this.btnWorkTechAcceptSulyn94_Click);
            // 
            // txtWorkTechMaxCnt
            // 
            this.txtWorkTechMaxCnt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWorkTechMaxCnt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWorkTechMaxCnt.Font = new System.Drawing.Font("굴림", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtWorkTechMaxCnt.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtWorkTechMaxCnt.Location = new System.Drawing.Point(477, 15);
            this.txtWorkTechMaxCnt.MaxLength = 100;
            this.txtWorkTechMaxCnt.Multiline = true;
            this.txtWorkTechMaxCnt.Name = "txtWorkTechMaxCnt";
            this.txtWorkTechMaxCnt.Size = new System.Drawing.Size(70, 21);
            this.txtWorkTechMaxCnt.TabIndex = 11143;
            // 
            // btnWorkTechAcceptcrystal
            // 
            this.btnWorkTechAcceptcrystal.Location = new System.Drawing.Point(957, 196);
            this.btnWorkTechAcceptcrystal.Name = "btnWorkTechAcceptcrystal";
            this.btnWorkTechAcceptcrystal.Size = new System.Drawing.Size(50, 23);
            this.btnWorkTechAcceptcrystal.TabIndex = 11142;
            this.btnWorkTechAcceptcrystal.Text = "현차장";
            this.btnWorkTechAcceptcrystal.UseVisualStyleBackColor = true;
            this.btnWorkTechAcceptcrystal.Click += new System.EventHandler(this.btnWorkTechAcceptcrystal_Click);
            // 
            // btnWorkTechAcceptbefore
            // 
            this.btnWorkTechAcceptbefore.Location = new System.Drawing.Point(906, 196);
            this.btnWorkTechAcceptbefore.Name = "btnWorkTechAcceptbefore";
            this.btnWorkTechAcceptbefore.Size = new System.Drawing.Size(50, 23);
            this.btnWorkTechAcceptbefore.TabIndex = 11121;
            this.btnWorkTechAcceptbefore.Text = "과거이력";
            this.btnWorkTechAcceptbefore.UseVisualStyleBackColor = true;
            this.btnWorkTechAcceptbefore.Click += new System.EventHandler(this.btnWorkTechAcceptbefore_Click);
            // 
            // label520
            // 
            this.label520.AutoSize = true;
            this.label520.ForeColor = System.Drawing.Color.Black;
            this.label520.Location = new System.Drawing.Point(1078, 178);
            this.label520.Name = "label520";
            this.label520.Size = new System.Drawing.Size(29, 12);
            this.label520.TabIndex = 11141;
            this.label520.Text = "서버";
            // 
            // txtWorkTechConString
            // 
            this.txtWorkTechConString.BackColor = System.Drawing.Color.White;
            this.txtWorkTechConString.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWorkTechConString.Location = new System.Drawing.Point(1110, 172);
            this.txtWorkTechConString.Multiline = true;
            this.txtWorkTechConString.Name = "txtWorkTechConString";
            this.txtWorkTechConString.Size = new System.Drawing.Size(493, 21);
            this.txtWorkTechConString.TabIndex = 11140;
            // 
            // lblWorkTechAnswerOper
            // 
            this.lblWorkTechAnswerOper.AutoSize = true;
            this.lblWorkTechAnswerOper.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblWorkTechAnswerOper.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblWorkTechAnswerOper.Location = new System.Drawing.Point(1243, 310);
            this.lblWorkTechAnswerOper.Name = "lblWorkTechAnswerOper";
            this.lblWorkTechAnswerOper.Size = new System.Drawing.Size(35, 13);
            this.lblWorkTechAnswerOper.TabIndex = 11137;
            this.lblWorkTechAnswerOper.Text = "준비";
            // 
            // btnWorkTechAnswerA
            // 
            this.btnWorkTechAnswerA.Location = new System.Drawing.Point(375, 305);
            this.btnWorkTechAnswerA.Name = "btnWorkTechAnswerA";
            this.btnWorkTechAnswerA.Size = new System.Drawing.Size(30, 23);
            this.btnWorkTechAnswerA.TabIndex = 11136;
            this.btnWorkTechAnswerA.Text = "A";
            this.btnWorkTechAnswerA.UseVisualStyleBackColor = true;
            this.btnWorkTechAnswerA.Click += new System.EventHandler(this.btnWorkTechAnswerA_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(703, 41);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(30, 23);
            this.button3.TabIndex = 11134;
            this.button3.Text = "●";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnWorkTech전화
            // 
            this.btnWorkTech전화.Location = new System.Drawing.Point(734, 41);
            this.btnWorkTech전화.Name = "btnWorkTech전화";
            this.btnWorkTech전화.Size = new System.Drawing.Size(30, 23);
            this.btnWorkTech전화.TabIndex = 11127;
            this.btnWorkTech전화.Text = "☎";
            this.btnWorkTech전화.UseVisualStyleBackColor = true;
            this.btnWorkTech전화.Click += new System.EventHandler(this.btnWorkTech전화_Click);
            // 
            // btnWorkTechAcceptRim
            // 
            this.btnWorkTechAcceptRim.Location = new System.Drawing.Point(1008, 196);
            this.btnWorkTechAcceptRim.Name = "btnWorkTechAcceptRim";
            this.btnWorkTechAcceptRim.Size = new System.Drawing.Size(50, 23);
            this.btnWorkTechAcceptRim.TabIndex = 11126;
            this.btnWorkTechAcceptRim.Text = "김팀장";
            this.btnWorkTechAcceptRim.UseVisualStyleBackColor = true;
            this.btnWorkTechAcceptRim.Click += new System.EventHandler(this.btnWorkTechAcceptRim_Click);
            // 
            // cboWorkTechAcceptOperIDS
            // 
            this.cboWorkTechAcceptOperIDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTechAcceptOperIDS.FormattingEnabled = true;
            this.cboWorkTechAcceptOperIDS.Location = new System.Drawing.Point(728, 197);
            this.cboWorkTechAcceptOperIDS.Name = "cboWorkTechAcceptOperIDS";
            this.cboWorkTechAcceptOperIDS.Size = new System.Drawing.Size(63, 20);
            this.cboWorkTechAcceptOperIDS.TabIndex = 11125;
            this.cboWorkTechAcceptOperIDS.SelectedIndexChanged += new System.EventHandler(this.cboWorkTechAcceptOperIDS_SelectedIndexChanged);
            // 
            // btnWorkTechAccept담당자저장
            // 
            this.btnWorkTechAccept담당자저장.BackColor = System.Drawing.Color.PowderBlue;
            this.btnWorkTechAccept담당자저장.Location = new System.Drawing.Point(794, 196);
            this.btnWorkTechAccept담당자저장.Name = "btnWorkTechAccept담당자저장";
            this.btnWorkTechAccept담당자저장.Size = new System.Drawing.Size(60, 23);
            this.btnWorkTechAccept담당자저장.TabIndex = 11124;
            this.btnWorkTechAccept담당자저장.Text = "담당자";
            this.btnWorkTechAccept담당자저장.UseVisualStyleBackColor = false;
            this.btnWorkTechAccept담당자저장.Click += new System.EventHandler(this.btnWorkTechAccept담당자저장_Click);
            // 
            // btnWorkTechAcceptGreat
            // 
            this.btnWorkTechAcceptGreat.Location = new System.Drawing.Point(1059, 196);
            this.btnWorkTechAcceptGreat.Name = "btnWorkTechAcceptGreat";
            this.btnWorkTechAcceptGreat.Size = new System.Drawing.Size(50, 23);
            this.btnWorkTechAcceptGreat.TabIndex = 11123;
            this.btnWorkTechAcceptGreat.Text = "이팀장";
            this.btnWorkTechAcceptGreat.UseVisualStyleBackColor = true;
            this.btnWorkTechAcceptGreat.Click += new System.EventHandler(this.btnWorkTechAcceptGreat_Click);
            // 
            // btnWorkTechAcceptKmj
            // 
            this.btnWorkTechAcceptKmj.Location = new System.Drawing.Point(855, 196);
            this.btnWorkTechAcceptKmj.Name = "btnWorkTechAcceptKmj";
            this.btnWorkTechAcceptKmj.Size = new System.Drawing.Size(50, 23);
            this.btnWorkTechAcceptKmj.TabIndex = 11122;
            this.btnWorkTechAcceptKmj.Text = "강차장";
            this.btnWorkTechAcceptKmj.UseVisualStyleBackColor = true;
            this.btnWorkTechAcceptKmj.Click += new System.EventHandler(this.btnWorkTechAcceptKmj_Click);
            // 
            // btnWorkTechAccept비공개
            // 
            this.btnWorkTechAccept비공개.BackColor = System.Drawing.Color.Transparent;
            this.btnWorkTechAccept비공개.Location = new System.Drawing.Point(1366, 12);
            this.btnWorkTechAccept비공개.Name = "btnWorkTechAccept비공개";
            this.btnWorkTechAccept비공개.Size = new System.Drawing.Size(65, 23);
            this.btnWorkTechAccept비공개.TabIndex = 11120;
            this.btnWorkTechAccept비공개.Text = "비공개";
            this.btnWorkTechAccept비공개.UseVisualStyleBackColor = false;
            this.btnWorkTechAccept비공개.Click += new System.EventHandler(this.btnWorkTechAccept비공개_Click);
            // 
            // btnWorkTechAccept공개
            // 
            this.btnWorkTechAccept공개.BackColor = System.Drawing.Color.Transparent;
            this.btnWorkTechAccept공개.Location = new System.Drawing.Point(1299, 12);
            this.btnWorkTechAccept공개.Name = "btnWorkTechAccept공개";
            this.btnWorkTechAccept공개.Size = new System.Drawing.Size(65, 23);
            this.btnWorkTechAccept공개.TabIndex = 11119;
            this.btnWorkTechAccept공개.Text = "공개";
            this.btnWorkTechAccept공개.UseVisualStyleBackColor = false;
            this.btnWorkTechAccept공개.Click += new System.EventHandler(this.btnWorkTechAccept공개_Click);
            // 
            // btnWorkTech빈메모
            // 
            this.btnWorkTech빈메모.BackColor = System.Drawing.Color.Transparent;
            this.btnWorkTech빈메모.Location = new System.Drawing.Point(1081, 145);
        }
    }
}

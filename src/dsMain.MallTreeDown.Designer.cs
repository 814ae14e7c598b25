namespace pelroVio
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class dsMain : System.Windows.Forms.Form
    {
        private void InitializeComponentMallTreeDown()
        {
            this.cboMallOpenMallKindS.Location = new System.Drawing.Point(866, 26);
            this.cboMallOpenMallKindS.Name = "cboMallOpenMallKindS";
            this.cboMallOpenMallKindS.Size = new System.Drawing.Size(67, 20);
            this.cboMallOpenMallKindS.TabIndex = 11125;
            // 
            // cboMalllMainMallKindS
            // 
            this.cboMalllMainMallKindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMalllMainMallKindS.FormattingEnabled = true;
            this.cboMalllMainMallKindS.Location = new System.Drawing.Point(184, 26);
            this.cboMalllMainMallKindS.Name = "cboMalllMainMallKindS";
            this.cboMalllMainMallKindS.Size = new System.Drawing.Size(67, 20);
            this.cboMalllMainMallKindS.TabIndex = 11124;
            // 
            // txtMallOpenKeyword
            // 
            this.txtMallOpenKeyword.Location = new System.Drawing.Point(982, 26);
            this.txtMallOpenKeyword.Name = "txtMallOpenKeyword";
            this.txtMallOpenKeyword.Size = new System.Drawing.Size(92, 21);
            this.txtMallOpenKeyword.TabIndex = 11123;
            // 
            // label416
            // 
            this.label416.AutoSize = true;
            this.label416.ForeColor = System.Drawing.Color.SteelBlue;
            this.label416.Location = new System.Drawing.Point(939, 30);
            this.label416.Name = "label416";
            this.label416.Size = new System.Drawing.Size(41, 12);
            this.label416.TabIndex = 11122;
            this.label416.Text = "검색어";
            // 
            // btnMallOpen목록보기
            // 
            this.btnMallOpen목록보기.BackColor = System.Drawing.Color.Transparent;
            this.btnMallOpen목록보기.Location = new System.Drawing.Point(1134, 25);
            this.btnMallOpen목록보기.Name = "btnMallOpen목록보기";
            this.btnMallOpen목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnMallOpen목록보기.TabIndex = 11121;
            this.btnMallOpen목록보기.Text = "목록보기";
            this.btnMallOpen목록보기.UseVisualStyleBackColor = false;
            this.btnMallOpen목록보기.Click += new System.EventHandler(this.btnMallOpen목록보기_Click);
            // 
            // lvwMallOpen
            // 
            this.lvwMallOpen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMallOpen.CheckBoxes = true;
            this.lvwMallOpen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLoginMain순서,
            this.chLoginMain번호,
            this.chLoginMain국가,
            this.chLoginMain쇼핑몰,
            this.chLoginMain고객사,
            this.chLoginMain공개,
            this.chLoginMain생성일자});
            this.lvwMallOpen.FullRowSelect = true;
            this.lvwMallOpen.GridLines = true;
            this.lvwMallOpen.HideSelection = false;
            this.lvwMallOpen.Location = new System.Drawing.Point(713, 52);
            this.lvwMallOpen.MultiSelect = false;
            this.lvwMallOpen.Name = "lvwMallOpen";
            this.lvwMallOpen.Size = new System.Drawing.Size(684, 874);
            this.lvwMallOpen.TabIndex = 11120;
            this.lvwMallOpen.UseCompatibleStateImageBehavior = false;
            this.lvwMallOpen.View = System.Windows.Forms.View.Details;
            // 
            // chLoginMain순서
            // 
            this.chLoginMain순서.Text = "순서";
            this.chLoginMain순서.Width = 55;
            // 
            // chLoginMain번호
            // 
            this.chLoginMain번호.Text = "번호";
            // 
            // chLoginMain국가
            // 
            this.chLoginMain국가.Text = "국가";
            this.chLoginMain국가.Width = 50;
            // 
            // chLoginMain쇼핑몰
            // 
            this.chLoginMain쇼핑몰.Text = "쇼핑몰";
            this.chLoginMain쇼핑몰.Width = 170;
            // 
            // chLoginMain고객사
            // 
            this.chLoginMain고객사.Text = "고객사";
            this.chLoginMain고객사.Width = 120;
            // 
            // chLoginMain공개
            // 
            this.chLoginMain공개.Text = "공개";
            this.chLoginMain공개.Width = 55;
            // 
            // chLoginMain생성일자
            // 
            this.chLoginMain생성일자.Text = "생성일자";
            this.chLoginMain생성일자.Width = 105;
            // 
            // txtLoginMainKeyword
            // 
            this.txtLoginMainKeyword.Location = new System.Drawing.Point(534, 26);
            this.txtLoginMainKeyword.Name = "txtLoginMainKeyword";
            this.txtLoginMainKeyword.Size = new System.Drawing.Size(105, 21);
            this.txtLoginMainKeyword.TabIndex = 11119;
            // 
            // label415
            // 
            this.label415.AutoSize = true;
            this.label415.ForeColor = System.Drawing.Color.SteelBlue;
            this.label415.Location = new System.Drawing.Point(491, 30);
            this.label415.Name = "label415";
            this.label415.Size = new System.Drawing.Size(41, 12);
            this.label415.TabIndex = 11118;
            this.label415.Text = "검색어";
            // 
            // btnLoginMain목록보기
            // 
            this.btnLoginMain목록보기.BackColor = System.Drawing.Color.Transparent;
            this.btnLoginMain목록보기.Location = new System.Drawing.Point(642, 25);
            this.btnLoginMain목록보기.Name = "btnLoginMain목록보기";
            this.btnLoginMain목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnLoginMain목록보기.TabIndex = 11117;
            this.btnLoginMain목록보기.Text = "목록보기";
            this.btnLoginMain목록보기.UseVisualStyleBackColor = false;
            this.btnLoginMain목록보기.Click += new System.EventHandler(this.btnLoginMain목록보기_Click);
            // 
            // lvwLoginMain
            // 
            this.lvwLoginMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwLoginMain.CheckBoxes = true;
            this.lvwLoginMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallMain순서,
            this.chMallMain고객사});
            this.lvwLoginMain.FullRowSelect = true;
            this.lvwLoginMain.GridLines = true;
            this.lvwLoginMain.HideSelection = false;
            this.lvwLoginMain.Location = new System.Drawing.Point(487, 52);
            this.lvwLoginMain.MultiSelect = false;
            this.lvwLoginMain.Name = "lvwLoginMain";
            this.lvwLoginMain.Size = new System.Drawing.Size(220, 874);
            this.lvwLoginMain.TabIndex = 11116;
            this.lvwLoginMain.UseCompatibleStateImageBehavior = false;
            this.lvwLoginMain.View = System.Windows.Forms.View.Details;
            this.lvwLoginMain.SelectedIndexChanged += new System.EventHandler(this.lvwLoginMain_SelectedIndexChanged);
            // 
            // chMallMain순서
            // 
            this.chMallMain순서.Text = "순서";
            this.chMallMain순서.Width = 55;
            // 
            // chMallMain고객사
            // 
            this.chMallMain고객사.Text = "고객사";
            this.chMallMain고객사.Width = 120;
            // 
            // txtMalllMainKeyword
            // 
            this.txtMalllMainKeyword.Location = new System.Drawing.Point(300, 26);
            this.txtMalllMainKeyword.Name = "txtMalllMainKeyword";
            this.txtMalllMainKeyword.Size = new System.Drawing.Size(113, 21);
            this.txtMalllMainKeyword.TabIndex = 11115;
            // 
            // label403
            // 
            this.label403.AutoSize = true;
            this.label403.ForeColor = System.Drawing.Color.SteelBlue;
            this.label403.Location = new System.Drawing.Point(257, 30);
            this.label403.Name = "label403";
            this.label403.Size = new System.Drawing.Size(41, 12);
            this.label403.TabIndex = 11114;
            this.label403.Text = "검색어";
            // 
            // btnMalllMain목록보기
            // 
            this.btnMalllMain목록보기.BackColor = System.Drawing.Color.Transparent;
            this.btnMalllMain목록보기.Location = new System.Drawing.Point(417, 25);
            this.btnMalllMain목록보기.Name = "btnMalllMain목록보기";
            this.btnMalllMain목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnMalllMain목록보기.TabIndex = 11113;
            this.btnMalllMain목록보기.Text = "목록보기";
            this.btnMalllMain목록보기.UseVisualStyleBackColor = false;
            this.btnMalllMain목록보기.Click += new System.EventHandler(this.btnMalllMain목록보기_Click);
            // 
            // lvwMallMain
            // 
            this.lvwMallMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMallMain.CheckBoxes = true;
            this.lvwMallMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallOpen순서,
            this.chMallOpen코드,
            this.chMallOpen국가,
            this.chMallOpen쇼핑몰,
            this.chMallOpen공개,
            this.chMallOpen생성일자});
            this.lvwMallMain.FullRowSelect = true;
            this.lvwMallMain.GridLines = true;
            this.lvwMallMain.HideSelection = false;
            this.lvwMallMain.Location = new System.Drawing.Point(6, 52);
            this.lvwMallMain.MultiSelect = false;
            this.lvwMallMain.Name = "lvwMallMain";
            this.lvwMallMain.Size = new System.Drawing.Size(475, 874);
            this.lvwMallMain.TabIndex = 11112;
            this.lvwMallMain.UseCompatibleStateImageBehavior = false;
            this.lvwMallMain.View = System.Windows.Forms.View.Details;
            // 
            // chMallOpen순서
            // 
            this.chMallOpen순서.Text = "순서";
            this.chMallOpen순서.Width = 55;
            // 
            // chMallOpen코드
            // 
            this.chMallOpen코드.Text = "코드";
            this.chMallOpen코드.Width = 50;
            // 
            // chMallOpen국가
            // 
            this.chMallOpen국가.Text = "국가";
            this.chMallOpen국가.Width = 50;
            // 
            // chMallOpen쇼핑몰
            // 
            this.chMallOpen쇼핑몰.Text = "쇼핑몰";
            this.chMallOpen쇼핑몰.Width = 120;
            // 
            // chMallOpen공개
            // 
            this.chMallOpen공개.Text = "공개";
            this.chMallOpen공개.Width = 55;
            // 
            // chMallOpen생성일자
            // 
            this.chMallOpen생성일자.Text = "생성일자";
            this.chMallOpen생성일자.Width = 105;
            // 
            // tbpMallOpen몰동기화관리
            // 
            this.tbpMallOpen몰동기화관리.Controls.Add(this.lblMallSyncCustB);
            this.tbpMallOpen몰동기화관리.Controls.Add(this.lblMallSyncCustA);
            this.tbpMallOpen몰동기화관리.Controls.Add(this.label482);
            this.tbpMallOpen몰동기화관리.Controls.Add(this.label478);
            this.tbpMallOpen몰동기화관리.Controls.Add(this.btnMallSyncCustA초기화);
            this.tbpMallOpen몰동기화관리.Controls.Add(this.btnMallSyncCustB초기화);
            this.tbpMallOpen몰동기화관리.Controls.Add(this.txtMallSyncCustBKeyword);
            this.tbpMallOpen몰동기화관리.Controls.Add(this.btnMallSyncCustB대상고객사목록);
            this.tbpMallOpen몰동기화관리.Controls.Add(this.txtMallSyncCustAKeyword);
            this.tbpMallOpen몰동기화관리.Controls.Add(this.btnMallSyncCustA원본고객사목록);
            this.tbpMallOpen몰동기화관리.Controls.Add(this.lvwMallSyncCustB);
            this.tbpMallOpen몰동기화관리.Controls.Add(this.lvwMallSyncCustA);
            this.tbpMallOpen몰동기화관리.Location = new System.Drawing.Point(4, 22);
            this.tbpMallOpen몰동기화관리.Name = "tbpMallOpen몰동기화관리";
            this.tbpMallOpen몰동기화관리.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMallOpen몰동기화관리.Size = new System.Drawing.Size(1430, 932);
            this.tbpMallOpen몰동기화관리.TabIndex = 1;
            this.tbpMallOpen몰동기화관리.Text = "몰동기화관리";
            this.tbpMallOpen몰동기화관리.UseVisualStyleBackColor = true;
            // 
            // lblMallSyncCustB
            // 
            this.lblMallSyncCustB.AutoSize = true;
            this.lblMallSyncCustB.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallSyncCustB.Location = new System.Drawing.Point(610, 53);
            this.lblMallSyncCustB.Name = "lblMallSyncCustB";
            this.lblMallSyncCustB.Size = new System.Drawing.Size(29, 12);
            this.lblMallSyncCustB.TabIndex = 11140;
            this.lblMallSyncCustB.Text = "준비";
            // 
            // lblMallSyncCustA
            // 
            this.lblMallSyncCustA.AutoSize = true;
            this.lblMallSyncCustA.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallSyncCustA.Location = new System.Drawing.Point(610, 31);
            this.lblMallSyncCustA.Name = "lblMallSyncCustA";
            this.lblMallSyncCustA.Size = new System.Drawing.Size(29, 12);
            this.lblMallSyncCustA.TabIndex = 11140;
            this.lblMallSyncCustA.Text = "준비";
            // 
            // label482
            // 
            this.label482.AutoSize = true;
            this.label482.Location = new System.Drawing.Point(541, 53);
            this.label482.Name = "label482";
            this.label482.Size = new System.Drawing.Size(65, 12);
            this.label482.TabIndex = 11139;
            this.label482.Text = "대상고객사";
            // 
            // label478
            // 
            this.label478.AutoSize = true;
            this.label478.Location = new System.Drawing.Point(541, 31);
            this.label478.Name = "label478";
            this.label478.Size = new System.Drawing.Size(65, 12);
            this.label478.TabIndex = 11139;
            this.label478.Text = "원본고객사";
            // 
            // btnMallSyncCustA초기화
            // 
            this.btnMallSyncCustA초기화.BackColor = System.Drawing.Color.Transparent;
            this.btnMallSyncCustA초기화.Location = new System.Drawing.Point(102, 4);
            this.btnMallSyncCustA초기화.Name = "btnMallSyncCustA초기화";
            this.btnMallSyncCustA초기화.Size = new System.Drawing.Size(56, 23);
            this.btnMallSyncCustA초기화.TabIndex = 11138;
            this.btnMallSyncCustA초기화.Text = "초기화";
            this.btnMallSyncCustA초기화.UseVisualStyleBackColor = false;
            this.btnMallSyncCustA초기화.Click += new System.EventHandler(this.btnMallSyncCustA초기화_Click);
            // 
            // btnMallSyncCustB초기화
            // 
            this.btnMallSyncCustB초기화.BackColor = System.Drawing.Color.Transparent;
            this.btnMallSyncCustB초기화.Location = new System.Drawing.Point(366, 4);
            this.btnMallSyncCustB초기화.Name = "btnMallSyncCustB초기화";
            this.btnMallSyncCustB초기화.Size = new System.Drawing.Size(56, 23);
            this.btnMallSyncCustB초기화.TabIndex = 11138;
            this.btnMallSyncCustB초기화.Text = "초기화";
            this.btnMallSyncCustB초기화.UseVisualStyleBackColor = false;
            this.btnMallSyncCustB초기화.Click += new System.EventHandler(this.btnMallSyncCustB초기화_Click);
            // 
            // txtMallSyncCustBKeyword
            // 
            this.txtMallSyncCustBKeyword.Location = new System.Drawing.Point(270, 5);
            this.txtMallSyncCustBKeyword.Name = "txtMallSyncCustBKeyword";
            this.txtMallSyncCustBKeyword.Size = new System.Drawing.Size(93, 21);
            this.txtMallSyncCustBKeyword.TabIndex = 11137;
            // 
            // btnMallSyncCustB대상고객사목록
            // 
            this.btnMallSyncCustB대상고객사목록.BackColor = System.Drawing.Color.Transparent;
            this.btnMallSyncCustB대상고객사목록.Location = new System.Drawing.Point(423, 4);
            this.btnMallSyncCustB대상고객사목록.Name = "btnMallSyncCustB대상고객사목록";
            this.btnMallSyncCustB대상고객사목록.Size = new System.Drawing.Size(103, 23);
            this.btnMallSyncCustB대상고객사목록.TabIndex = 11136;
            this.btnMallSyncCustB대상고객사목록.Text = "대상고객사목록";
            this.btnMallSyncCustB대상고객사목록.UseVisualStyleBackColor = false;
            this.btnMallSyncCustB대상고객사목록.Click += new System.EventHandler(this.btnMallSyncCustB대상고객사목록_Click);
            // 
            // txtMallSyncCustAKeyword
            // 
            this.txtMallSyncCustAKeyword.Location = new System.Drawing.Point(8, 5);
            this.txtMallSyncCustAKeyword.Name = "txtMallSyncCustAKeyword";
            this.txtMallSyncCustAKeyword.Size = new System.Drawing.Size(91, 21);
            this.txtMallSyncCustAKeyword.TabIndex = 11134;
            // 
            // btnMallSyncCustA원본고객사목록
            // 
            this.btnMallSyncCustA원본고객사목록.BackColor = System.Drawing.Color.Transparent;
            this.btnMallSyncCustA원본고객사목록.Location = new System.Drawing.Point(160, 4);
            this.btnMallSyncCustA원본고객사목록.Name = "btnMallSyncCustA원본고객사목록";
            this.btnMallSyncCustA원본고객사목록.Size = new System.Drawing.Size(100, 23);
            this.btnMallSyncCustA원본고객사목록.TabIndex = 11133;
            this.btnMallSyncCustA원본고객사목록.Text = "원본고객사목록";
            this.btnMallSyncCustA원본고객사목록.UseVisualStyleBackColor = false;
            this.btnMallSyncCustA원본고객사목록.Click += new System.EventHandler(this.btnMallSyncCustA원본고객사목록_Click);
            // 
            // lvwMallSyncCustB
            // 
            this.lvwMallSyncCustB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMallSyncCustB.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallOpenSyncB순서,
            this.chMallOpenSyncB고객사});
            this.lvwMallSyncCustB.FullRowSelect = true;
            this.lvwMallSyncCustB.GridLines = true;
            this.lvwMallSyncCustB.HideSelection = false;
            this.lvwMallSyncCustB.Location = new System.Drawing.Point(268, 31);
            this.lvwMallSyncCustB.MultiSelect = false;
            this.lvwMallSyncCustB.Name = "lvwMallSyncCustB";
            this.lvwMallSyncCustB.Size = new System.Drawing.Size(258, 748);
            this.lvwMallSyncCustB.TabIndex = 11132;
            this.lvwMallSyncCustB.UseCompatibleStateImageBehavior = false;
            this.lvwMallSyncCustB.View = System.Windows.Forms.View.Details;
            this.lvwMallSyncCustB.SelectedIndexChanged += new System.EventHandler(this.lvwMallSyncCustB_SelectedIndexChanged);
            // 
            // chMallOpenSyncB순서
            // 
            this.chMallOpenSyncB순서.Text = "순서";
            this.chMallOpenSyncB순서.Width = 55;
            // 
            // chMallOpenSyncB고객사
            // 
            this.chMallOpenSyncB고객사.Text = "고객사";
            this.chMallOpenSyncB고객사.Width = 150;
            // 
            // lvwMallSyncCustA
            // 
            this.lvwMallSyncCustA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMallSyncCustA.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallOpenSyncA순서,
            this.chMallOpenSyncA고객사});
            this.lvwMallSyncCustA.FullRowSelect = true;
            this.lvwMallSyncCustA.GridLines = true;
            this.lvwMallSyncCustA.HideSelection = false;
            this.lvwMallSyncCustA.Location = new System.Drawing.Point(6, 31);
            this.lvwMallSyncCustA.MultiSelect = false;
            this.lvwMallSyncCustA.Name = "lvwMallSyncCustA";
            this.lvwMallSyncCustA.Size = new System.Drawing.Size(254, 748);
            this.lvwMallSyncCustA.TabIndex = 11132;
            this.lvwMallSyncCustA.UseCompatibleStateImageBehavior = false;
            this.lvwMallSyncCustA.View = System.Windows.Forms.View.Details;
            this.lvwMallSyncCustA.SelectedIndexChanged += new System.EventHandler(this.lvwMallSyncCustA_SelectedIndexChanged);
            // 
            // chMallOpenSyncA순서
            // 
            this.chMallOpenSyncA순서.Text = "순서";
            this.chMallOpenSyncA순서.Width = 55;
            // 
            // chMallOpenSyncA고객사
            // 
            this.chMallOpenSyncA고객사.Text = "고객사";
            this.chMallOpenSyncA고객사.Width = 150;
            // 
            // tbpMALL트리다운
            // 
            this.tbpMALL트리다운.Controls.Add(this.lvwTreeDownN);
            this.tbpMALL트리다운.Controls.Add(this.txtTreeDownKeyword);
            this.tbpMALL트리다운.Controls.Add(this.cboTreeDownDeleteYes);
            this.tbpMALL트리다운.Controls.Add(this.btnTreeDown삭제하기);
            this.tbpMALL트리다운.Controls.Add(this.groupBox32);
            this.tbpMALL트리다운.Controls.Add(this.lblTreeDownMsg);
            this.tbpMALL트리다운.Controls.Add(this.btnTreeDown목록보기);
            this.tbpMALL트리다운.Controls.Add(this.lvwTreeDownMallID);
            this.tbpMALL트리다운.Controls.Add(this.txtTreeDownMallIDKeyword);
            this.tbpMALL트리다운.Controls.Add(this.label559);
            this.tbpMALL트리다운.Controls.Add(this.btnTreeDown쇼핑몰보기);
            this.tbpMALL트리다운.Controls.Add(this.cboTreeDownMallKind);
            this.tbpMALL트리다운.Location = new System.Drawing.Point(4, 22);
            this.tbpMALL트리다운.Name = "tbpMALL트리다운";
            this.tbpMALL트리다운.Size = new System.Drawing.Size(1565, 964);
            this.tbpMALL트리다운.TabIndex = 12;
            this.tbpMALL트리다운.Text = "트리다운";
            this.tbpMALL트리다운.UseVisualStyleBackColor = true;
            // 
            // lvwTreeDownN
            // 
            this.lvwTreeDownN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwTreeDownN.BackColor = System.Drawing.Color.White;
            this.lvwTreeDownN.CheckBoxes = true;
            this.lvwTreeDownN.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTreeDownN순서,
            this.chTreeDownN국가,
            this.chTreeDownN쇼핑몰,
            this.chTreeDownN트리다운,
            this.chTreeDownN다운,
            this.chTreeDownN리사이즈,
            this.chTreeDownNWay,
            this.chTreeDownN검색인자,
            this.chTreeDownN메모,
            this.chTreeDownN삭제,
            this.chTreeDownN생성일자,
            this.chTreeDownN수정일자});
            this.lvwTreeDownN.FullRowSelect = true;
            this.lvwTreeDownN.GridLines = true;
            this.lvwTreeDownN.HideSelection = false;
            this.lvwTreeDownN.Location = new System.Drawing.Point(370, 178);
            this.lvwTreeDownN.MultiSelect = false;
            this.lvwTreeDownN.Name = "lvwTreeDownN";
            this.lvwTreeDownN.Size = new System.Drawing.Size(964, 783);
            this.lvwTreeDownN.TabIndex = 11184;
            this.lvwTreeDownN.UseCompatibleStateImageBehavior = false;
            this.lvwTreeDownN.View = System.Windows.Forms.View.Details;
            this.lvwTreeDownN.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwTreeDownN_ColumnClick);
            this.lvwTreeDownN.SelectedIndexChanged += new System.EventHandler(this.lvwTreeDownN_SelectedIndexChanged);
            this.lvwTreeDownN.Click += new System.EventHandler(this.lvwTreeDownN_Click);
            // 
            // chTreeDownN순서
            // 
            this.chTreeDownN순서.Text = "순서";
            this.chTreeDownN순서.Width = 55;
            // 
            // chTreeDownN국가
            // 
            this.chTreeDownN국가.Text = "국가";
            this.chTreeDownN국가.Width = 55;
            // 
            // chTreeDownN쇼핑몰
            // 
            this.chTreeDownN쇼핑몰.Text = "쇼핑몰";
            this.chTreeDownN쇼핑몰.Width = 120;
            // 
            // chTreeDownN트리다운
            // 
            this.chTreeDownN트리다운.Text = "트리다운";
            this.chTreeDownN트리다운.Width = 85;
            // 
            // chTreeDownN다운
            // 
            this.chTreeDownN다운.Text = "다운";
            // 
            // chTreeDownN리사이즈
            // 
            this.chTreeDownN리사이즈.Text = "리사이즈";
            this.chTreeDownN리사이즈.Width = 65;
            // 
            // chTreeDownNWay
            // 
            this.chTreeDownNWay.Text = "Way";
            // 
            // chTreeDownN검색인자
            // 
            this.chTreeDownN검색인자.Text = "검색인자";
            this.chTreeDownN검색인자.Width = 85;
            // 
            // chTreeDownN메모
            // 
            this.chTreeDownN메모.Text = "메모";
            this.chTreeDownN메모.Width = 85;
            // 
            // chTreeDownN삭제
            // 
            this.chTreeDownN삭제.Text = "삭제";
            // 
            // chTreeDownN생성일자
            // 
            this.chTreeDownN생성일자.Text = "생성일자";
            this.chTreeDownN생성일자.Width = 85;
            // 
            // chTreeDownN수정일자
            // 
            this.chTreeDownN수정일자.Text = "수정일자";
            this.chTreeDownN수정일자.Width = 85;
            // 
            // txtTreeDownKeyword
            // 
            this.txtTreeDownKeyword.Location = new System.Drawing.Point(556, 6);
            this.txtTreeDownKeyword.Name = "txtTreeDownKeyword";
            this.txtTreeDownKeyword.Size = new System.Drawing.Size(101, 21);
            this.txtTreeDownKeyword.TabIndex = 11183;
            this.txtTreeDownKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTreeDownKeyword_KeyDown);
            // 
            // cboTreeDownDeleteYes
            // 
            this.cboTreeDownDeleteYes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTreeDownDeleteYes.FormattingEnabled = true;
            this.cboTreeDownDeleteYes.Location = new System.Drawing.Point(660, 6);
            this.cboTreeDownDeleteYes.Name = "cboTreeDownDeleteYes";
            this.cboTreeDownDeleteYes.Size = new System.Drawing.Size(67, 20);
            this.cboTreeDownDeleteYes.TabIndex = 11182;
            // 
            // btnTreeDown삭제하기
            // 
            this.btnTreeDown삭제하기.Location = new System.Drawing.Point(808, 5);
            this.btnTreeDown삭제하기.Name = "btnTreeDown삭제하기";
            this.btnTreeDown삭제하기.Size = new System.Drawing.Size(78, 23);
            this.btnTreeDown삭제하기.TabIndex = 11181;
            this.btnTreeDown삭제하기.Text = "샥제하기";
            this.btnTreeDown삭제하기.UseVisualStyleBackColor = true;
            this.btnTreeDown삭제하기.Click += new System.EventHandler(this.btnTreeDown삭제하기_Click);
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.btnTreeDown저장하기);
            this.groupBox32.Controls.Add(this.lblTreeDownMallID);
            this.groupBox32.Controls.Add(this.label561);
            this.groupBox32.Controls.Add(this.lblTreeDownMallKind);
            this.groupBox32.Controls.Add(this.chkTreeDownMallIDWayYes);
            this.groupBox32.Controls.Add(this.label569);
            this.groupBox32.Controls.Add(this.chkTreeDownMallIDResizeYes);
            this.groupBox32.Controls.Add(this.txtTreeDownMallIDDownType);
            this.groupBox32.Controls.Add(this.chkTreeDownMallIDImgDownYes);
            this.groupBox32.Controls.Add(this.txtTreeDownMallIDParamTxt);
            this.groupBox32.Controls.Add(this.txtTreeDownMallIDMemo);
            this.groupBox32.Controls.Add(this.label575);
            this.groupBox32.Controls.Add(this.label572);
            this.groupBox32.Controls.Add(this.label574);
            this.groupBox32.Location = new System.Drawing.Point(370, 48);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(516, 124);
            this.groupBox32.TabIndex = 11180;
            this.groupBox32.TabStop = false;
            // 
            // btnTreeDown저장하기
            // 
            this.btnTreeDown저장하기.Location = new System.Drawing.Point(428, 12);
            this.btnTreeDown저장하기.Name = "btnTreeDown저장하기";
            this.btnTreeDown저장하기.Size = new System.Drawing.Size(78, 23);
            this.btnTreeDown저장하기.TabIndex = 11177;
            this.btnTreeDown저장하기.Text = "저장하기";
            this.btnTreeDown저장하기.UseVisualStyleBackColor = true;
            this.btnTreeDown저장하기.Click += new System.EventHandler(this.btnTreeDown저장하기_Click);
            // 
            // lblTreeDownMallID
            // 
            this.lblTreeDownMallID.AutoSize = true;
            this.lblTreeDownMallID.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTreeDownMallID.Location = new System.Drawing.Point(133, 41);
            this.lblTreeDownMallID.Name = "lblTreeDownMallID";
            this.lblTreeDownMallID.Size = new System.Drawing.Size(29, 12);
            this.lblTreeDownMallID.TabIndex = 11173;
            this.lblTreeDownMallID.Text = "준비";
            // 
            // label561
            // 
            this.label561.AutoSize = true;
            this.label561.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label561.Location = new System.Drawing.Point(93, 41);
            this.label561.Name = "label561";
            this.label561.Size = new System.Drawing.Size(41, 12);
            this.label561.TabIndex = 11172;
            this.label561.Text = "쇼핑몰";
            // 
            // lblTreeDownMallKind
            // 
            this.lblTreeDownMallKind.AutoSize = true;
            this.lblTreeDownMallKind.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTreeDownMallKind.Location = new System.Drawing.Point(46, 41);
            this.lblTreeDownMallKind.Name = "lblTreeDownMallKind";
            this.lblTreeDownMallKind.Size = new System.Drawing.Size(29, 12);
            this.lblTreeDownMallKind.TabIndex = 11173;
            this.lblTreeDownMallKind.Text = "준비";
            // 
            // chkTreeDownMallIDWayYes
            // 
            this.chkTreeDownMallIDWayYes.AutoSize = true;
            this.chkTreeDownMallIDWayYes.Location = new System.Drawing.Point(166, 95);
            this.chkTreeDownMallIDWayYes.Name = "chkTreeDownMallIDWayYes";
            this.chkTreeDownMallIDWayYes.Size = new System.Drawing.Size(48, 16);
            this.chkTreeDownMallIDWayYes.TabIndex = 11176;
            this.chkTreeDownMallIDWayYes.Text = "Way";
            this.chkTreeDownMallIDWayYes.UseVisualStyleBackColor = true;
            // 
            // label569
            // 
            this.label569.AutoSize = true;
            this.label569.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label569.Location = new System.Drawing.Point(17, 41);
            this.label569.Name = "label569";
            this.label569.Size = new System.Drawing.Size(29, 12);
            this.label569.TabIndex = 11172;
            this.label569.Text = "국가";
            // 
            // chkTreeDownMallIDResizeYes
            // 
            this.chkTreeDownMallIDResizeYes.AutoSize = true;
            this.chkTreeDownMallIDResizeYes.Location = new System.Drawing.Point(80, 95);
            this.chkTreeDownMallIDResizeYes.Name = "chkTreeDownMallIDResizeYes";
            this.chkTreeDownMallIDResizeYes.Size = new System.Drawing.Size(72, 16);
            this.chkTreeDownMallIDResizeYes.TabIndex = 11176;
            this.chkTreeDownMallIDResizeYes.Text = "리사이즈";
            this.chkTreeDownMallIDResizeYes.UseVisualStyleBackColor = true;
            // 
            // txtTreeDownMallIDDownType
            // 
            this.txtTreeDownMallIDDownType.Location = new System.Drawing.Point(73, 65);
            this.txtTreeDownMallIDDownType.Name = "txtTreeDownMallIDDownType";
            this.txtTreeDownMallIDDownType.Size = new System.Drawing.Size(109, 21);
            this.txtTreeDownMallIDDownType.TabIndex = 11174;
            // 
            // chkTreeDownMallIDImgDownYes
            // 
            this.chkTreeDownMallIDImgDownYes.AutoSize = true;
            this.chkTreeDownMallIDImgDownYes.Location = new System.Drawing.Point(19, 95);
            this.chkTreeDownMallIDImgDownYes.Name = "chkTreeDownMallIDImgDownYes";
            this.chkTreeDownMallIDImgDownYes.Size = new System.Drawing.Size(48, 16);
            this.chkTreeDownMallIDImgDownYes.TabIndex = 11176;
            this.chkTreeDownMallIDImgDownYes.Text = "다운";
            this.chkTreeDownMallIDImgDownYes.UseVisualStyleBackColor = true;
            // 
            // txtTreeDownMallIDParamTxt
            // 
            this.txtTreeDownMallIDParamTxt.Location = new System.Drawing.Point(245, 65);
            this.txtTreeDownMallIDParamTxt.Name = "txtTreeDownMallIDParamTxt";
            this.txtTreeDownMallIDParamTxt.Size = new System.Drawing.Size(109, 21);
            this.txtTreeDownMallIDParamTxt.TabIndex = 11174;
            // 
            // txtTreeDownMallIDMemo
            // 
            this.txtTreeDownMallIDMemo.Location = new System.Drawing.Point(397, 65);
            this.txtTreeDownMallIDMemo.Name = "txtTreeDownMallIDMemo";
            this.txtTreeDownMallIDMemo.Size = new System.Drawing.Size(109, 21);
            this.txtTreeDownMallIDMemo.TabIndex = 11174;
            // 
            // label575
            // 
            this.label575.AutoSize = true;
            this.label575.Location = new System.Drawing.Point(363, 68);
            this.label575.Name = "label575";
            this.label575.Size = new System.Drawing.Size(29, 12);
            this.label575.TabIndex = 11175;
            this.label575.Text = "메모";
            // 
            // label572
            // 
            this.label572.AutoSize = true;
            this.label572.Location = new System.Drawing.Point(17, 68);
            this.label572.Name = "label572";
            this.label572.Size = new System.Drawing.Size(53, 12);
            this.label572.TabIndex = 11175;
            this.label572.Text = "트리다운";
            // 
            // label574
            // 
            this.label574.AutoSize = true;
            this.label574.Location = new System.Drawing.Point(189, 68);
            this.label574.Name = "label574";
            this.label574.Size = new System.Drawing.Size(53, 12);
            this.label574.TabIndex = 11175;
            this.label574.Text = "파라미터";
            // 
            // lblTreeDownMsg
            // 
            this.lblTreeDownMsg.AutoSize = true;
            this.lblTreeDownMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTreeDownMsg.Location = new System.Drawing.Point(370, 37);
            this.lblTreeDownMsg.Name = "lblTreeDownMsg";
            this.lblTreeDownMsg.Size = new System.Drawing.Size(169, 12);
            this.lblTreeDownMsg.TabIndex = 11179;
            this.lblTreeDownMsg.Text = "목록보기 버튼을 클릭해주세요";
            // 
            // btnTreeDown목록보기
            // 
            this.btnTreeDown목록보기.Location = new System.Drawing.Point(729, 5);
            this.btnTreeDown목록보기.Name = "btnTreeDown목록보기";
            this.btnTreeDown목록보기.Size = new System.Drawing.Size(78, 23);
            this.btnTreeDown목록보기.TabIndex = 11178;
            this.btnTreeDown목록보기.Text = "목록보기";
            this.btnTreeDown목록보기.UseVisualStyleBackColor = true;
            this.btnTreeDown목록보기.Click += new System.EventHandler(this.btnTreeDown목록보기_Click);
            // 
            // lvwTreeDownMallID
            // 
            this.lvwTreeDownMallID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwTreeDownMallID.CheckBoxes = true;
            this.lvwTreeDownMallID.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTreeDown순서,
            this.chTreeDown국가,
            this.chTreeDownMallID});
            this.lvwTreeDownMallID.FullRowSelect = true;
            this.lvwTreeDownMallID.GridLines = true;
            this.lvwTreeDownMallID.HideSelection = false;
            this.lvwTreeDownMallID.Location = new System.Drawing.Point(4, 31);
            this.lvwTreeDownMallID.MultiSelect = false;
            this.lvwTreeDownMallID.Name = "lvwTreeDownMallID";
            this.lvwTreeDownMallID.Size = new System.Drawing.Size(360, 930);
            this.lvwTreeDownMallID.TabIndex = 11073;
            this.lvwTreeDownMallID.UseCompatibleStateImageBehavior = false;
            this.lvwTreeDownMallID.View = System.Windows.Forms.View.Details;
            this.lvwTreeDownMallID.Click += new System.EventHandler(this.lvwTreeDownMallID_Click);
            // 
            // chTreeDown순서
            // 
            this.chTreeDown순서.Text = "순서";
            this.chTreeDown순서.Width = 55;
            // 
            // chTreeDown국가
            // 
            this.chTreeDown국가.Text = "국가";
            this.chTreeDown국가.Width = 55;
            // 
            // chTreeDownMallID
            // 
            this.chTreeDownMallID.Text = "쇼핑몰";
            this.chTreeDownMallID.Width = 120;
            // 
            // txtTreeDownMallIDKeyword
            // 
            this.txtTreeDownMallIDKeyword.Location = new System.Drawing.Point(173, 5);
            this.txtTreeDownMallIDKeyword.Name = "txtTreeDownMallIDKeyword";
            this.txtTreeDownMallIDKeyword.Size = new System.Drawing.Size(109, 21);
            this.txtTreeDownMallIDKeyword.TabIndex = 11072;
            // 
            // label559
            // 
            this.label559.AutoSize = true;
            this.label559.ForeColor = System.Drawing.Color.SteelBlue;
            this.label559.Location = new System.Drawing.Point(130, 9);
            this.label559.Name = "label559";
            this.label559.Size = new System.Drawing.Size(41, 12);
            this.label559.TabIndex = 11071;
            this.label559.Text = "검색어";
            // 
            // btnTreeDown쇼핑몰보기
            // 
            this.btnTreeDown쇼핑몰보기.Location = new System.Drawing.Point(286, 4);
            this.btnTreeDown쇼핑몰보기.Name = "btnTreeDown쇼핑몰보기";
            this.btnTreeDown쇼핑몰보기.Size = new System.Drawing.Size(78, 23);
            this.btnTreeDown쇼핑몰보기.TabIndex = 11070;
            this.btnTreeDown쇼핑몰보기.Text = "쇼핑몰보기";
            this.btnTreeDown쇼핑몰보기.UseVisualStyleBackColor = true;
            this.btnTreeDown쇼핑몰보기.Click += new System.EventHandler(this.btnlvwTreeDown쇼핑몰보기_Click);
            // 
            // cboTreeDownMallKind
            // 
            this.cboTreeDownMallKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTreeDownMallKind.FormattingEnabled = true;
            this.cboTreeDownMallKind.Location = new System.Drawing.Point(4, 5);
            this.cboTreeDownMallKind.Name = "cboTreeDownMallKind";
            this.cboTreeDownMallKind.Size = new System.Drawing.Size(67, 20);
            this.cboTreeDownMallKind.TabIndex = 11069;
            // 
            // tbpMall경로관리
            // 
            this.tbpMall경로관리.Controls.Add(this.btnMallUrl선택저장);
            this.tbpMall경로관리.Controls.Add(this.lblMallUrlMsg);
            this.tbpMall경로관리.Controls.Add(this.btn중단하기);
            this.tbpMall경로관리.Controls.Add(this.webbMallUrl);
            this.tbpMall경로관리.Controls.Add(this.btnMallUrl팝업보기);
            this.tbpMall경로관리.Controls.Add(this.btnMallUrl저장하기);
            this.tbpMall경로관리.Controls.Add(this.txtMallUrlMallKind);
            this.tbpMall경로관리.Controls.Add(this.label271);
            this.tbpMall경로관리.Controls.Add(this.txtMallUrlMallID);
            this.tbpMall경로관리.Controls.Add(this.label270);
            this.tbpMall경로관리.Controls.Add(this.txtMallUrlUrl);
            this.tbpMall경로관리.Controls.Add(this.lvwMallUrl);
            this.tbpMall경로관리.Controls.Add(this.txtMallUrlKeyword);
            this.tbpMall경로관리.Controls.Add(this.label266);
            this.tbpMall경로관리.Controls.Add(this.cboMallUrlMallKindS);
            this.tbpMall경로관리.Controls.Add(this.btnMallUrl목록보기);
            this.tbpMall경로관리.Location = new System.Drawing.Point(4, 22);
            this.tbpMall경로관리.Name = "tbpMall경로관리";
            this.tbpMall경로관리.Size = new System.Drawing.Size(1565, 964);
            this.tbpMall경로관리.TabIndex = 4;
            this.tbpMall경로관리.Text = "경로관리";
            this.tbpMall경로관리.UseVisualStyleBackColor = true;
            // 
            // btnMallUrl선택저장
            // 
            this.btnMallUrl선택저장.BackColor = System.Drawing.Color.PowderBlue;
            this.btnMallUrl선택저장.Location = new System.Drawing.Point(716, 8);
            this.btnMallUrl선택저장.Name = "btnMallUrl선택저장";
            this.btnMallUrl선택저장.Size = new System.Drawing.Size(65, 23);
            this.btnMallUrl선택저장.TabIndex = 11084;
            this.btnMallUrl선택저장.Text = "선택저장";
            this.btnMallUrl선택저장.UseVisualStyleBackColor = false;
            this.btnMallUrl선택저장.Click += new System.EventHandler(this.btnMallUrl선택저장_Click);
            // 
            // lblMallUrlMsg
            // 
            this.lblMallUrlMsg.AutoSize = true;
            this.lblMallUrlMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallUrlMsg.Location = new System.Drawing.Point(927, 13);
            this.lblMallUrlMsg.Name = "lblMallUrlMsg";
            this.lblMallUrlMsg.Size = new System.Drawing.Size(189, 12);
            this.lblMallUrlMsg.TabIndex = 11083;
            this.lblMallUrlMsg.Text = "[목록보기] 버튼을 클릭해 주세요.";
            // 
            // btn중단하기
            // 
            this.btn중단하기.Location = new System.Drawing.Point(856, 8);
            this.btn중단하기.Name = "btn중단하기";
            this.btn중단하기.Size = new System.Drawing.Size(65, 23);
            this.btn중단하기.TabIndex = 11082;
            this.btn중단하기.Text = "중단하기";
            this.btn중단하기.UseVisualStyleBackColor = true;
            this.btn중단하기.Click += new System.EventHandler(this.btn중단하기_Click);
            // 
            // webbMallUrl
            // 
            this.webbMallUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webbMallUrl.Location = new System.Drawing.Point(8, 245);
            this.webbMallUrl.MinimumSize = new System.Drawing.Size(20, 20);
            this.webbMallUrl.Name = "webbMallUrl";
            this.webbMallUrl.Size = new System.Drawing.Size(1544, 715);
            this.webbMallUrl.TabIndex = 11081;
            // 
            // btnMallUrl팝업보기
            // 
            this.btnMallUrl팝업보기.Location = new System.Drawing.Point(786, 8);
            this.btnMallUrl팝업보기.Name = "btnMallUrl팝업보기";
            this.btnMallUrl팝업보기.Size = new System.Drawing.Size(65, 23);
            this.btnMallUrl팝업보기.TabIndex = 11080;
            this.btnMallUrl팝업보기.Text = "팝업보기";
            this.btnMallUrl팝업보기.UseVisualStyleBackColor = true;
            this.btnMallUrl팝업보기.Click += new System.EventHandler(this.btnMallUrl팝업보기_Click);
            // 
            // btnMallUrl저장하기
            // 
            this.btnMallUrl저장하기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnMallUrl저장하기.Location = new System.Drawing.Point(646, 8);
            this.btnMallUrl저장하기.Name = "btnMallUrl저장하기";
            this.btnMallUrl저장하기.Size = new System.Drawing.Size(65, 23);
            this.btnMallUrl저장하기.TabIndex = 11079;
            this.btnMallUrl저장하기.Text = "저장하기";
            this.btnMallUrl저장하기.UseVisualStyleBackColor = false;
            this.btnMallUrl저장하기.Click += new System.EventHandler(this.btnMallUrl저장하기_Click);
            // 
            // txtMallUrlMallKind
            // 
            this.txtMallUrlMallKind.Location = new System.Drawing.Point(398, 9);
            this.txtMallUrlMallKind.Name = "txtMallUrlMallKind";
            this.txtMallUrlMallKind.ReadOnly = true;
            this.txtMallUrlMallKind.Size = new System.Drawing.Size(48, 21);
            this.txtMallUrlMallKind.TabIndex = 11078;
            // 
            // label271
            // 
            this.label271.AutoSize = true;
            this.label271.Location = new System.Drawing.Point(363, 13);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(29, 12);
            this.label271.TabIndex = 11077;
            this.label271.Text = "국가";
            // 
            // txtMallUrlMallID
            // 
            this.txtMallUrlMallID.Location = new System.Drawing.Point(497, 9);
            this.txtMallUrlMallID.Name = "txtMallUrlMallID";
            this.txtMallUrlMallID.ReadOnly = true;
            this.txtMallUrlMallID.Size = new System.Drawing.Size(143, 21);
            this.txtMallUrlMallID.TabIndex = 11076;
            // 
            // label270
            // 
            this.label270.AutoSize = true;
            this.label270.Location = new System.Drawing.Point(452, 13);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(45, 12);
            this.label270.TabIndex = 11075;
            this.label270.Text = "쇼핑몰 ";
            // 
            // txtMallUrlUrl
            // 
            this.txtMallUrlUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMallUrlUrl.BackColor = System.Drawing.Color.Azure;
            this.txtMallUrlUrl.Location = new System.Drawing.Point(6, 194);
            this.txtMallUrlUrl.Multiline = true;
            this.txtMallUrlUrl.Name = "txtMallUrlUrl";
            this.txtMallUrlUrl.Size = new System.Drawing.Size(1546, 45);
            this.txtMallUrlUrl.TabIndex = 11074;
            // 
            // lvwMallUrl
            // 
            this.lvwMallUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwMallUrl.CheckBoxes = true;
            this.lvwMallUrl.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallUrl순서,
            this.chMallUrl국가,
            this.chMallUrl쇼핑몰,
            this.chMallUrl쇼핑몰경로});
            this.lvwMallUrl.FullRowSelect = true;
            this.lvwMallUrl.GridLines = true;
            this.lvwMallUrl.HideSelection = false;
            this.lvwMallUrl.Location = new System.Drawing.Point(6, 37);
            this.lvwMallUrl.MultiSelect = false;
            this.lvwMallUrl.Name = "lvwMallUrl";
            this.lvwMallUrl.Size = new System.Drawing.Size(1546, 151);
            this.lvwMallUrl.TabIndex = 11073;
            this.lvwMallUrl.UseCompatibleStateImageBehavior = false;
            this.lvwMallUrl.View = System.Windows.Forms.View.Details;
            this.lvwMallUrl.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwMallUrl_ColumnClick);
            this.lvwMallUrl.SelectedIndexChanged += new System.EventHandler(this.lvwMallUrl_SelectedIndexChanged);
            this.lvwMallUrl.Click += new System.EventHandler(this.lvwMallUrl_Click);
            // 
            // chMallUrl순서
            // 
            this.chMallUrl순서.Text = "순서";
            this.chMallUrl순서.Width = 55;
            // 
            // chMallUrl국가
            // 
            this.chMallUrl국가.Text = "국가";
            this.chMallUrl국가.Width = 50;
            // 
            // chMallUrl쇼핑몰
            // 
            this.chMallUrl쇼핑몰.Text = "쇼핑몰";
            this.chMallUrl쇼핑몰.Width = 120;
            // 
            // chMallUrl쇼핑몰경로
            // 
            this.chMallUrl쇼핑몰경로.Text = "쇼핑몰경로";
            this.chMallUrl쇼핑몰경로.Width = 1000;
            // 
            // txtMallUrlKeyword
            // 
            this.txtMallUrlKeyword.Location = new System.Drawing.Point(124, 9);
            this.txtMallUrlKeyword.Name = "txtMallUrlKeyword";
            this.txtMallUrlKeyword.Size = new System.Drawing.Size(140, 21);
            this.txtMallUrlKeyword.TabIndex = 11072;
            this.txtMallUrlKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMallUrlKeyword_KeyDown);
            // 
            // label266
            // 
            this.label266.AutoSize = true;
            this.label266.ForeColor = System.Drawing.Color.SteelBlue;
            this.label266.Location = new System.Drawing.Point(81, 13);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(41, 12);
            this.label266.TabIndex = 11071;
            this.label266.Text = "검색어";
            // 
            // cboMallUrlMallKindS
            // 
            this.cboMallUrlMallKindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallUrlMallKindS.FormattingEnabled = true;
            this.cboMallUrlMallKindS.Location = new System.Drawing.Point(6, 9);
            this.cboMallUrlMallKindS.Name = "cboMallUrlMallKindS";
            this.cboMallUrlMallKindS.Size = new System.Drawing.Size(67, 20);
            this.cboMallUrlMallKindS.TabIndex = 11070;
            // 
            // btnMallUrl목록보기
            // 
            this.btnMallUrl목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnMallUrl목록보기.Location = new System.Drawing.Point(270, 8);
            this.btnMallUrl목록보기.Name = "btnMallUrl목록보기";
            this.btnMallUrl목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnMallUrl목록보기.TabIndex = 11069;
            this.btnMallUrl목록보기.Text = "목록보기";
            this.btnMallUrl목록보기.UseVisualStyleBackColor = false;
            this.btnMallUrl목록보기.Click += new System.EventHandler(this.btnMallUrl목록보기_Click);
            // 
            // tbpMALL신규사이트관리
            // 
            this.tbpMALL신규사이트관리.Controls.Add(this.groupBox14);
            this.tbpMALL신규사이트관리.Controls.Add(this.label134);
            this.tbpMALL신규사이트관리.Controls.Add(this.label133);
            this.tbpMALL신규사이트관리.Controls.Add(this.label125);
            this.tbpMALL신규사이트관리.Controls.Add(this.label127);
            this.tbpMALL신규사이트관리.Controls.Add(this.btnMallNew목록보기);
            this.tbpMALL신규사이트관리.Controls.Add(this.cboMallNewMallKindS);
            this.tbpMALL신규사이트관리.Controls.Add(this.cboMallNewOperS);
            this.tbpMALL신규사이트관리.Controls.Add(this.cboMallNewDifiYesS);
            this.tbpMALL신규사이트관리.Controls.Add(this.cboMallNewVenIDS);
            this.tbpMALL신규사이트관리.Controls.Add(this.btnMallNew삭제);
            this.tbpMALL신규사이트관리.Controls.Add(this.lvwMallNew);
            this.tbpMALL신규사이트관리.Location = new System.Drawing.Point(4, 22);
            this.tbpMALL신규사이트관리.Name = "tbpMALL신규사이트관리";
            this.tbpMALL신규사이트관리.Size = new System.Drawing.Size(1565, 964);
            this.tbpMALL신규사이트관리.TabIndex = 3;
            this.tbpMALL신규사이트관리.Text = "신규사이트관리";
            this.tbpMALL신규사이트관리.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.lblMallNewNinc);
            this.groupBox14.Controls.Add(this.label141);
            this.groupBox14.Controls.Add(this.label140);
            this.groupBox14.Controls.Add(this.label137);
            this.groupBox14.Controls.Add(this.txtMallNewDetailRequestDate8);
            this.groupBox14.Controls.Add(this.label136);
            this.groupBox14.Controls.Add(this.richMallNewDetailMallUrl);
            this.groupBox14.Controls.Add(this.label139);
            this.groupBox14.Controls.Add(this.label135);
            this.groupBox14.Controls.Add(this.richMallNewDetailMemo);
            this.groupBox14.Controls.Add(this.label131);
            this.groupBox14.Controls.Add(this.label130);
            this.groupBox14.Controls.Add(this.label128);
            this.groupBox14.Controls.Add(this.cboMallNewDetailDifiYesS);
            this.groupBox14.Controls.Add(this.cboMallNewDetailOperS);
            this.groupBox14.Controls.Add(this.cboMallNewDetailMallIDS);
            this.groupBox14.Controls.Add(this.btnMallNewDetail초기화);
            this.groupBox14.Controls.Add(this.cboMallNewDetailMallKindS);
            this.groupBox14.Controls.Add(this.btnMallNewDetail저장);
            this.groupBox14.Controls.Add(this.cboMallNewDetailVenIDS);
            this.groupBox14.Location = new System.Drawing.Point(6, 543);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(649, 271);
            this.groupBox14.TabIndex = 72;
            this.groupBox14.TabStop = false;
            // 
            // lblMallNewNinc
            // 
            this.lblMallNewNinc.AutoSize = true;
            this.lblMallNewNinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallNewNinc.Location = new System.Drawing.Point(72, 21);
            this.lblMallNewNinc.Name = "lblMallNewNinc";
            this.lblMallNewNinc.Size = new System.Drawing.Size(29, 12);
            this.lblMallNewNinc.TabIndex = 71;
            this.lblMallNewNinc.Text = "준비";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(177, 83);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(29, 12);
            this.label141.TabIndex = 70;
            this.label141.Text = "난이";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(316, 83);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(41, 12);
            this.label140.TabIndex = 70;
            this.label140.Text = "담당자";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(316, 56);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(41, 12);
            this.label137.TabIndex = 70;
            this.label137.Text = "쇼핑몰";
            // 
            // txtMallNewDetailRequestDate8
            // 
            this.txtMallNewDetailRequestDate8.Location = new System.Drawing.Point(60, 78);
            this.txtMallNewDetailRequestDate8.Name = "txtMallNewDetailRequestDate8";
            this.txtMallNewDetailRequestDate8.Size = new System.Drawing.Size(100, 21);
            this.txtMallNewDetailRequestDate8.TabIndex = 1;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(177, 56);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(29, 12);
            this.label136.TabIndex = 70;
            this.label136.Text = "국가";
            // 
            // richMallNewDetailMallUrl
            // 
            this.richMallNewDetailMallUrl.Location = new System.Drawing.Point(60, 116);
            this.richMallNewDetailMallUrl.Name = "richMallNewDetailMallUrl";
            this.richMallNewDetailMallUrl.Size = new System.Drawing.Size(560, 45);
            this.richMallNewDetailMallUrl.TabIndex = 0;
            this.richMallNewDetailMallUrl.Text = "";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(3, 83);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(53, 12);
            this.label139.TabIndex = 70;
            this.label139.Text = "요청일자";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(15, 56);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(41, 12);
            this.label135.TabIndex = 70;
            this.label135.Text = "고객사";
            // 
            // richMallNewDetailMemo
            // 
            this.richMallNewDetailMemo.Location = new System.Drawing.Point(60, 167);
            this.richMallNewDetailMemo.Name = "richMallNewDetailMemo";
            this.richMallNewDetailMemo.Size = new System.Drawing.Size(560, 96);
            this.richMallNewDetailMemo.TabIndex = 0;
            this.richMallNewDetailMemo.Text = "";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(27, 118);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(29, 12);
            this.label131.TabIndex = 70;
            this.label131.Text = "경로";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(27, 170);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(29, 12);
            this.label130.TabIndex = 70;
            this.label130.Text = "메모";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(29, 21);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(37, 12);
            this.label128.TabIndex = 70;
            this.label128.Text = "코드 :";
            // 
            // cboMallNewDetailDifiYesS
            // 
            this.cboMallNewDetailDifiYesS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallNewDetailDifiYesS.FormattingEnabled = true;
            this.cboMallNewDetailDifiYesS.Location = new System.Drawing.Point(209, 78);
            this.cboMallNewDetailDifiYesS.Name = "cboMallNewDetailDifiYesS";
            this.cboMallNewDetailDifiYesS.Size = new System.Drawing.Size(81, 20);
            this.cboMallNewDetailDifiYesS.TabIndex = 67;
            // 
            // cboMallNewDetailOperS
            // 
            this.cboMallNewDetailOperS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallNewDetailOperS.FormattingEnabled = true;
            this.cboMallNewDetailOperS.Location = new System.Drawing.Point(361, 78);
            this.cboMallNewDetailOperS.Name = "cboMallNewDetailOperS";
            this.cboMallNewDetailOperS.Size = new System.Drawing.Size(81, 20);
            this.cboMallNewDetailOperS.TabIndex = 67;
            // 
            // cboMallNewDetailMallIDS
            // 
            this.cboMallNewDetailMallIDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallNewDetailMallIDS.FormattingEnabled = true;
            this.cboMallNewDetailMallIDS.Location = new System.Drawing.Point(361, 52);
            this.cboMallNewDetailMallIDS.Name = "cboMallNewDetailMallIDS";
            this.cboMallNewDetailMallIDS.Size = new System.Drawing.Size(81, 20);
            this.cboMallNewDetailMallIDS.TabIndex = 67;
            // 
            // btnMallNewDetail초기화
            // 
            this.btnMallNewDetail초기화.Location = new System.Drawing.Point(508, 21);
            this.btnMallNewDetail초기화.Name = "btnMallNewDetail초기화";
            this.btnMallNewDetail초기화.Size = new System.Drawing.Size(67, 23);
            this.btnMallNewDetail초기화.TabIndex = 69;
            this.btnMallNewDetail초기화.Text = "초기화";
            this.btnMallNewDetail초기화.UseVisualStyleBackColor = true;
            this.btnMallNewDetail초기화.Click += new System.EventHandler(this.btnMallNewDetail초기화_Click);
            // 
            // cboMallNewDetailMallKindS
            // 
            this.cboMallNewDetailMallKindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallNewDetailMallKindS.FormattingEnabled = true;
            this.cboMallNewDetailMallKindS.Location = new System.Drawing.Point(209, 52);
            this.cboMallNewDetailMallKindS.Name = "cboMallNewDetailMallKindS";
            this.cboMallNewDetailMallKindS.Size = new System.Drawing.Size(81, 20);
            this.cboMallNewDetailMallKindS.TabIndex = 66;
            this.cboMallNewDetailMallKindS.SelectedIndexChanged += new System.EventHandler(this.cboMallNewDetailMallKindS_SelectedIndexChanged);
            // 
            // btnMallNewDetail저장
            // 
            this.btnMallNewDetail저장.Location = new System.Drawing.Point(576, 21);
            this.btnMallNewDetail저장.Name = "btnMallNewDetail저장";
            this.btnMallNewDetail저장.Size = new System.Drawing.Size(44, 23);
            this.btnMallNewDetail저장.TabIndex = 64;
            this.btnMallNewDetail저장.Text = "저장";
            this.btnMallNewDetail저장.UseVisualStyleBackColor = true;
            this.btnMallNewDetail저장.Click += new System.EventHandler(this.btnMallNewDetail저장_Click);
            // 
            // cboMallNewDetailVenIDS
            // 
            this.cboMallNewDetailVenIDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallNewDetailVenIDS.FormattingEnabled = true;
            this.cboMallNewDetailVenIDS.Location = new System.Drawing.Point(60, 52);
            this.cboMallNewDetailVenIDS.Name = "cboMallNewDetailVenIDS";
            this.cboMallNewDetailVenIDS.Size = new System.Drawing.Size(81, 20);
            this.cboMallNewDetailVenIDS.TabIndex = 65;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(411, 9);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(41, 12);
            this.label134.TabIndex = 70;
            this.label134.Text = "담당자";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(298, 9);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(33, 12);
            this.label133.TabIndex = 70;
            this.label133.Text = "난이 ";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(117, 8);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(41, 12);
            this.label125.TabIndex = 70;
            this.label125.Text = "고객사";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(9, 9);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(29, 12);
            this.label127.TabIndex = 70;
            this.label127.Text = "국가";
            // 
            // btnMallNew목록보기
            // 
            this.btnMallNew목록보기.Location = new System.Drawing.Point(543, 4);
            this.btnMallNew목록보기.Name = "btnMallNew목록보기";
            this.btnMallNew목록보기.Size = new System.Drawing.Size(67, 23);
            this.btnMallNew목록보기.TabIndex = 69;
            this.btnMallNew목록보기.Text = "목록보기";
            this.btnMallNew목록보기.UseVisualStyleBackColor = true;
            this.btnMallNew목록보기.Click += new System.EventHandler(this.btnMallNew목록보기_Click);
            // 
            // cboMallNewMallKindS
            // 
            this.cboMallNewMallKindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallNewMallKindS.FormattingEnabled = true;
            this.cboMallNewMallKindS.Location = new System.Drawing.Point(43, 4);
            this.cboMallNewMallKindS.Name = "cboMallNewMallKindS";
            this.cboMallNewMallKindS.Size = new System.Drawing.Size(60, 20);
            this.cboMallNewMallKindS.TabIndex = 68;
            this.cboMallNewMallKindS.SelectedIndexChanged += new System.EventHandler(this.cboMallNewMallKindS_SelectedIndexChanged);
            // 
            // cboMallNewOperS
            // 
            this.cboMallNewOperS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallNewOperS.FormattingEnabled = true;
            this.cboMallNewOperS.Location = new System.Drawing.Point(456, 4);
            this.cboMallNewOperS.Name = "cboMallNewOperS";
            this.cboMallNewOperS.Size = new System.Drawing.Size(75, 20);
            this.cboMallNewOperS.TabIndex = 67;
            // 
            // cboMallNewDifiYesS
            // 
            this.cboMallNewDifiYesS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallNewDifiYesS.FormattingEnabled = true;
            this.cboMallNewDifiYesS.Location = new System.Drawing.Point(331, 4);
            this.cboMallNewDifiYesS.Name = "cboMallNewDifiYesS";
            this.cboMallNewDifiYesS.Size = new System.Drawing.Size(65, 20);
            this.cboMallNewDifiYesS.TabIndex = 66;
            // 
            // cboMallNewVenIDS
            // 
            this.cboMallNewVenIDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallNewVenIDS.FormattingEnabled = true;
            this.cboMallNewVenIDS.Location = new System.Drawing.Point(163, 4);
            this.cboMallNewVenIDS.Name = "cboMallNewVenIDS";
            this.cboMallNewVenIDS.Size = new System.Drawing.Size(120, 20);
            this.cboMallNewVenIDS.TabIndex = 65;
            // 
            // btnMallNew삭제
            // 
            this.btnMallNew삭제.Location = new System.Drawing.Point(611, 4);
            this.btnMallNew삭제.Name = "btnMallNew삭제";
            this.btnMallNew삭제.Size = new System.Drawing.Size(44, 23);
            this.btnMallNew삭제.TabIndex = 64;
            this.btnMallNew삭제.Text = "삭제";
            this.btnMallNew삭제.UseVisualStyleBackColor = true;
            this.btnMallNew삭제.Click += new System.EventHandler(this.btnMallNew삭제_Click);
            // 
            // lvwMallNew
            // 
            this.lvwMallNew.CheckBoxes = true;
            this.lvwMallNew.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallNew순서,
            this.chMallNew코드,
            this.chMallNew고객사,
            this.chMallNew국가,
            this.chMallNew쇼핑몰,
            this.chMallNew요청일자,
            this.chMallNew경과일,
            this.chMallNew난이,
            this.chMallNew생성일자});
            this.lvwMallNew.FullRowSelect = true;
            this.lvwMallNew.GridLines = true;
            this.lvwMallNew.HideSelection = false;
            this.lvwMallNew.Location = new System.Drawing.Point(6, 32);
            this.lvwMallNew.MultiSelect = false;
            this.lvwMallNew.Name = "lvwMallNew";
            this.lvwMallNew.Size = new System.Drawing.Size(649, 505);
            this.lvwMallNew.TabIndex = 63;
            this.lvwMallNew.UseCompatibleStateImageBehavior = false;
            this.lvwMallNew.View = System.Windows.Forms.View.Details;
            this.lvwMallNew.SelectedIndexChanged += new System.EventHandler(this.lvwMallNew_SelectedIndexChanged);
            // 
            // chMallNew순서
            // 
            this.chMallNew순서.Text = "순서";
            this.chMallNew순서.Width = 55;
            // 
            // chMallNew코드
            // 
            this.chMallNew코드.Text = "코드";
            this.chMallNew코드.Width = 55;
            // 
            // chMallNew고객사
            // 
            this.chMallNew고객사.Text = "고객사";
            this.chMallNew고객사.Width = 80;
            // 
            // chMallNew국가
            // 
            this.chMallNew국가.Text = "국가";
            this.chMallNew국가.Width = 70;
            // 
            // chMallNew쇼핑몰
            // 
            this.chMallNew쇼핑몰.Text = "쇼핑몰";
            this.chMallNew쇼핑몰.Width = 75;
            // 
            // chMallNew요청일자
            // 
            this.chMallNew요청일자.Text = "요청일자";
            this.chMallNew요청일자.Width = 65;
            // 
            // chMallNew경과일
            // 
            this.chMallNew경과일.Text = "경과일";
            this.chMallNew경과일.Width = 65;
            // 
            // chMallNew난이
            // 
            this.chMallNew난이.Text = "난이";
            this.chMallNew난이.Width = 50;
            // 
            // chMallNew생성일자
            // 
            this.chMallNew생성일자.Text = "생성일자";
            this.chMallNew생성일자.Width = 65;
            // 
            // tbpMALL경로변경로그
            // 
            this.tbpMALL경로변경로그.Controls.Add(this.btnLogPurlLen초기화);
            this.tbpMALL경로변경로그.Controls.Add(this.lblLogPurlLenMsg);
            this.tbpMALL경로변경로그.Controls.Add(this.txtLogPurlLenKeyword);
            this.tbpMALL경로변경로그.Controls.Add(this.label377);
            this.tbpMALL경로변경로그.Controls.Add(this.btnLogPurlLen목록보기);
            this.tbpMALL경로변경로그.Controls.Add(this.lvwLogPurlLen);
            this.tbpMALL경로변경로그.Location = new System.Drawing.Point(4, 22);
            this.tbpMALL경로변경로그.Name = "tbpMALL경로변경로그";
            this.tbpMALL경로변경로그.Size = new System.Drawing.Size(1565, 964);
            this.tbpMALL경로변경로그.TabIndex = 9;
            this.tbpMALL경로변경로그.Text = "경로변경로그";
            this.tbpMALL경로변경로그.UseVisualStyleBackColor = true;
            // 
            // btnLogPurlLen초기화
            // 
            this.btnLogPurlLen초기화.Location = new System.Drawing.Point(580, 6);
            this.btnLogPurlLen초기화.Name = "btnLogPurlLen초기화";
            this.btnLogPurlLen초기화.Size = new System.Drawing.Size(56, 23);
            this.btnLogPurlLen초기화.TabIndex = 11129;
            this.btnLogPurlLen초기화.Text = "Clear";
            this.btnLogPurlLen초기화.UseVisualStyleBackColor = true;
            this.btnLogPurlLen초기화.Click += new System.EventHandler(this.btnLogPurlLen초기화_Click);
            // 
            // lblLogPurlLenMsg
            // 
            this.lblLogPurlLenMsg.AutoSize = true;
            this.lblLogPurlLenMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblLogPurlLenMsg.Location = new System.Drawing.Point(48, 11);
            this.lblLogPurlLenMsg.Name = "lblLogPurlLenMsg";
            this.lblLogPurlLenMsg.Size = new System.Drawing.Size(141, 12);
            this.lblLogPurlLenMsg.TabIndex = 11128;
            this.lblLogPurlLenMsg.Text = "목록보기를 클릭해주세요";
            // 
            // txtLogPurlLenKeyword
            // 
            this.txtLogPurlLenKeyword.Location = new System.Drawing.Point(469, 7);
            this.txtLogPurlLenKeyword.Name = "txtLogPurlLenKeyword";
            this.txtLogPurlLenKeyword.Size = new System.Drawing.Size(108, 21);
            this.txtLogPurlLenKeyword.TabIndex = 11072;
            this.txtLogPurlLenKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLogPurlLenKeyword_KeyDown);
            // 
            // label377
            // 
            this.label377.AutoSize = true;
            this.label377.ForeColor = System.Drawing.Color.SteelBlue;
            this.label377.Location = new System.Drawing.Point(426, 11);
            this.label377.Name = "label377";
            this.label377.Size = new System.Drawing.Size(41, 12);
            this.label377.TabIndex = 11071;
            this.label377.Text = "검색어";
            // 
            // btnLogPurlLen목록보기
            // 
            this.btnLogPurlLen목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnLogPurlLen목록보기.Location = new System.Drawing.Point(637, 6);
            this.btnLogPurlLen목록보기.Name = "btnLogPurlLen목록보기";
            this.btnLogPurlLen목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnLogPurlLen목록보기.TabIndex = 11070;
            this.btnLogPurlLen목록보기.Text = "목록보기";
            this.btnLogPurlLen목록보기.UseVisualStyleBackColor = false;
            this.btnLogPurlLen목록보기.Click += new System.EventHandler(this.btnLogPurlLen목록보기_Click);
            // 
            // lvwLogPurlLen
            // 
            this.lvwLogPurlLen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwLogPurlLen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLogPurlLen순서,
            this.chLogPurlLen코드,
            this.chLogPurlLen고객사,
            this.chLogPurlLen국가,
            this.chLogPurlLen쇼핑몰,
            this.chLogPurlLen경로길이,
            this.chLogPurlLen생성일자,
            this.chLogPurlLen변경일자,
            this.chLogPurlLen담당자});
            this.lvwLogPurlLen.FullRowSelect = true;
            this.lvwLogPurlLen.GridLines = true;
            this.lvwLogPurlLen.HideSelection = false;
            this.lvwLogPurlLen.Location = new System.Drawing.Point(5, 33);
            this.lvwLogPurlLen.MultiSelect = false;
            this.lvwLogPurlLen.Name = "lvwLogPurlLen";
            this.lvwLogPurlLen.Size = new System.Drawing.Size(697, 928);
            this.lvwLogPurlLen.TabIndex = 11069;
            this.lvwLogPurlLen.UseCompatibleStateImageBehavior = false;
            this.lvwLogPurlLen.View = System.Windows.Forms.View.Details;
            // 
            // chLogPurlLen순서
            // 
            this.chLogPurlLen순서.Text = "순서";
            this.chLogPurlLen순서.Width = 45;
            // 
            // chLogPurlLen코드
            // 
            this.chLogPurlLen코드.Text = "코드";
            this.chLogPurlLen코드.Width = 45;
            // 
            // chLogPurlLen고객사
            // 
            this.chLogPurlLen고객사.Text = "고객사";
        }


        private Label label416;
        private ListView lvwMallOpen;
        private ColumnHeader chLoginMain순서;
        private ColumnHeader chLoginMain번호;
        private ColumnHeader chLoginMain국가;
        private ColumnHeader chLoginMain쇼핑몰;
        private ColumnHeader chLoginMain고객사;
        private ColumnHeader chLoginMain공개;
        private ColumnHeader chLoginMain생성일자;
        private ListView lvwLoginMain;
        private ColumnHeader chMallMain순서;
        private ColumnHeader chMallMain고객사;
        private Label label403;
        private ListView lvwMallMain;
        private ColumnHeader chMallOpen순서;
        private ColumnHeader chMallOpen코드;
        private ColumnHeader chMallOpen국가;
        private ColumnHeader chMallOpen쇼핑몰;
        private ColumnHeader chMallOpen공개;
        private ColumnHeader chMallOpen생성일자;
        private TabPage tbpMallOpen몰동기화관리;
        private ListView lvwMallSyncCustA;
        private ColumnHeader chMallOpenSyncA순서;
        private ColumnHeader chMallOpenSyncA고객사;
        private TabPage tbpMALL트리다운;
        private TextBox txtTreeDownKeyword;
        private ComboBox cboTreeDownDeleteYes;
        private Button btnTreeDown삭제하기;
        private Label label559;
        private Button btnTreeDown쇼핑몰보기;
        private ComboBox cboTreeDownMallKind;
        private ListView lvwTreeDownN;
        private ColumnHeader chTreeDownN순서;
        private ColumnHeader chTreeDownN쇼핑몰;
        private ColumnHeader chTreeDownN트리다운;
        private ColumnHeader chTreeDownN다운;
        private ColumnHeader chTreeDownN리사이즈;
        private ColumnHeader chTreeDownNWay;
        private ColumnHeader chTreeDownN검색인자;
        private ColumnHeader chTreeDownN메모;
        private ColumnHeader chTreeDownN삭제;
        private ColumnHeader chTreeDownN생성일자;
        private ColumnHeader chTreeDownN수정일자;
        private ColumnHeader chTreeDownN국가;
        private GroupBox groupBox32;
        private Button btnTreeDown저장하기;
        private Label lblTreeDownMallID;
        private Label label561;
        private Label label572;
        private Label lblTreeDownMallKind;
        private CheckBox chkTreeDownMallIDWayYes;
        private Label label569;
        private CheckBox chkTreeDownMallIDResizeYes;
        private TextBox txtTreeDownMallIDDownType;
        private CheckBox chkTreeDownMallIDImgDownYes;
        private TextBox txtTreeDownMallIDParamTxt;
        private TextBox txtTreeDownMallIDMemo;
        private Label label575;
        private Label label574;
        private Label lblTreeDownMsg;
        private Button btnTreeDown목록보기;
        private ListView lvwTreeDownMallID;
        private ColumnHeader chTreeDown순서;
        private ColumnHeader chTreeDown국가;
        private ColumnHeader chTreeDownMallID;
        private TextBox txtTreeDownMallIDKeyword;
        private TabPage tbpMall경로관리;
        private TabPage tbpMALL신규사이트관리;
        private GroupBox groupBox14;
        private Label lblMallNewNinc;
        private Label label141;
        private Label label140;
        private Label label137;
        private TextBox txtMallNewDetailRequestDate8;
        private Label label136;
        private RichTextBox richMallNewDetailMallUrl;
        private Label label139;
        private Label label135;
        private RichTextBox richMallNewDetailMemo;
        private Label label131;
        private Label label130;
        private Label label128;
        private ComboBox cboMallNewDetailDifiYesS;
        private ComboBox cboMallNewDetailOperS;
        private ComboBox cboMallNewDetailMallIDS;
        private Button btnMallNewDetail초기화;
        private ComboBox cboMallNewDetailMallKindS;
        private Button btnMallNewDetail저장;
        private ComboBox cboMallNewDetailVenIDS;
        private Label label134;
        private Label label133;
        private Label label125;
        private Label label127;
        private Button btnMallNew목록보기;
        private ComboBox cboMallNewMallKindS;
        private ComboBox cboMallNewOperS;
        private ComboBox cboMallNewDifiYesS;
        private ComboBox cboMallNewVenIDS;
        private Button btnMallNew삭제;
        private ListView lvwMallNew;
        private ColumnHeader chMallNew순서;
        private ColumnHeader chMallNew쇼핑몰;
        private ColumnHeader chMallNew국가;
        private ColumnHeader chMallNew요청일자;
        private ColumnHeader chMallNew경과일;
        private ColumnHeader chMallNew난이;
        private ColumnHeader chMallNew생성일자;
        private TabPage tbpMALL경로변경로그;
        private ListView lvwLogPurlLen;
        private ColumnHeader chLogPurlLen순서;
        private ColumnHeader chLogPurlLen코드;
        private ColumnHeader chLogPurlLen고객사;
        private Label lblMallSyncCustB;
        private Label lblMallSyncCustA;
        private Label label482;
        private Label label478;
        private Button btnMallSyncCustA초기화;
        private Button btnMallSyncCustB초기화;
        private TextBox txtMallSyncCustBKeyword;
        private Button btnMallSyncCustB대상고객사목록;
        private TextBox txtMallSyncCustAKeyword;
        private Button btnMallSyncCustA원본고객사목록;
        private ListView lvwMallSyncCustB;
        private ColumnHeader chMallOpenSyncB순서;
        private ColumnHeader chMallOpenSyncB고객사;
        private Label lblLogPurlLenMsg;
        private TextBox txtLogPurlLenKeyword;
        private Label label377;
        private Button btnLogPurlLen목록보기;
        private Button btnLogPurlLen초기화;
        private ColumnHeader chLogPurlLen국가;
        private ColumnHeader chLogPurlLen쇼핑몰;
        private ColumnHeader chLogPurlLen경로길이;
        private ColumnHeader chLogPurlLen생성일자;
        private ColumnHeader chLogPurlLen변경일자;
        private ColumnHeader chLogPurlLen담당자;
        private TextBox txtLoginMainKeyword;
        private Label label415;
        private Button btnLoginMain목록보기;
        private ComboBox cboMalllMainMallKindS;
        private TextBox txtMalllMainKeyword;
        private Button btnMalllMain목록보기;
        private TextBox txtMallOpenKeyword;
        private ComboBox cboMallOpenMallKindS;
        private Button btnMallOpen목록보기;
        private Button btnMallUrl저장하기;
        private TextBox txtMallUrlMallKind;
        private Label label271;
        private TextBox txtMallUrlMallID;
        private Label label270;
        private TextBox txtMallUrlUrl;
        private ListView lvwMallUrl;
        private ColumnHeader chMallUrl순서;
        private ColumnHeader chMallUrl국가;
        private ColumnHeader chMallUrl쇼핑몰;
        private ColumnHeader chMallUrl쇼핑몰경로;
        private TextBox txtMallUrlKeyword;
        private Label label266;
        private ComboBox cboMallUrlMallKindS;
        private Button btnMallUrl목록보기;
        private Button btnMallUrl선택저장;
        private Label lblMallUrlMsg;
        private Button btn중단하기;
        private ColumnHeader chMallNew코드;
        private ColumnHeader chMallNew고객사;
        private WebBrowser webbMallUrl;
        private Button btnMallUrl팝업보기;
    }
}

namespace pelroVio {
    partial class dsMain {
        private void InitializeComponentHomeDev() {
            // 
            // label182
            // 
            this.label182.Location = new System.Drawing.Point(8, 41);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(29, 12);
            this.label182.TabIndex = 413;
            this.label182.Text = "제목";
            // 
            // btnHomeDetail저장
            // 
            this.btnHomeDetail저장.Location = new System.Drawing.Point(343, 7);
            this.btnHomeDetail저장.Name = "btnHomeDetail저장";
            this.btnHomeDetail저장.Size = new System.Drawing.Size(53, 23);
            this.btnHomeDetail저장.TabIndex = 399;
            this.btnHomeDetail저장.Text = "저장";
            this.btnHomeDetail저장.UseVisualStyleBackColor = true;
            this.btnHomeDetail저장.Click += new System.EventHandler(this.btnHomeDetail저장_Click);
            // 
            // txtHomeDetailTitle
            // 
            this.txtHomeDetailTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHomeDetailTitle.Location = new System.Drawing.Point(42, 36);
            this.txtHomeDetailTitle.Name = "txtHomeDetailTitle";
            this.txtHomeDetailTitle.Size = new System.Drawing.Size(893, 21);
            this.txtHomeDetailTitle.TabIndex = 401;
            // 
            // richHomeDetailContents
            // 
            this.richHomeDetailContents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richHomeDetailContents.Location = new System.Drawing.Point(41, 63);
            this.richHomeDetailContents.Name = "richHomeDetailContents";
            this.richHomeDetailContents.Size = new System.Drawing.Size(972, 199);
            this.richHomeDetailContents.TabIndex = 417;
            this.richHomeDetailContents.Text = "";
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.ForeColor = System.Drawing.Color.Black;
            this.label183.Location = new System.Drawing.Point(8, 166);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(29, 12);
            this.label183.TabIndex = 421;
            this.label183.Text = "내용";
            // 
            // btnHOME목록보기
            // 
            this.btnHOME목록보기.Location = new System.Drawing.Point(818, 6);
            this.btnHOME목록보기.Name = "btnHOME목록보기";
            this.btnHOME목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnHOME목록보기.TabIndex = 11049;
            this.btnHOME목록보기.Text = "목록보기";
            this.btnHOME목록보기.UseVisualStyleBackColor = true;
            this.btnHOME목록보기.Click += new System.EventHandler(this.btnHOME목록보기_Click);
            // 
            // lvwHomeMain
            // 
            this.lvwHomeMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwHomeMain.CheckBoxes = true;
            this.lvwHomeMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chHomeMain순서,
            this.chHomeMain코드,
            this.chHomeMain구분,
            this.chHomeMain제목,
            this.chHomeMain비고,
            this.chHomeMain스코어,
            this.chHomeMain작성자,
            this.chHomeMain작성일자,
            this.chHomeMain경과일,
            this.chHomeMain수정일});
            this.lvwHomeMain.FullRowSelect = true;
            this.lvwHomeMain.GridLines = true;
            this.lvwHomeMain.HideSelection = false;
            this.lvwHomeMain.Location = new System.Drawing.Point(5, 33);
            this.lvwHomeMain.MultiSelect = false;
            this.lvwHomeMain.Name = "lvwHomeMain";
            this.lvwHomeMain.Size = new System.Drawing.Size(1027, 551);
            this.lvwHomeMain.TabIndex = 11048;
            this.lvwHomeMain.UseCompatibleStateImageBehavior = false;
            this.lvwHomeMain.View = System.Windows.Forms.View.Details;
            this.lvwHomeMain.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwHomeMain_ColumnClick);
            this.lvwHomeMain.SelectedIndexChanged += new System.EventHandler(this.lvwHomeMain_SelectedIndexChanged);
            // 
            // chHomeMain순서
            // 
            this.chHomeMain순서.Text = "순서";
            this.chHomeMain순서.Width = 55;
            // 
            // chHomeMain코드
            // 
            this.chHomeMain코드.Text = "코드";
            this.chHomeMain코드.Width = 55;
            // 
            // chHomeMain구분
            // 
            this.chHomeMain구분.Text = "구분";
            this.chHomeMain구분.Width = 80;
            // 
            // chHomeMain제목
            // 
            this.chHomeMain제목.Text = "제목";
            this.chHomeMain제목.Width = 270;
            // 
            // chHomeMain비고
            // 
            this.chHomeMain비고.Text = "비고";
            this.chHomeMain비고.Width = 100;
            // 
            // chHomeMain스코어
            // 
            this.chHomeMain스코어.Text = "스코어";
            this.chHomeMain스코어.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chHomeMain작성자
            // 
            this.chHomeMain작성자.Text = "작성자";
            this.chHomeMain작성자.Width = 90;
            // 
            // chHomeMain작성일자
            // 
            this.chHomeMain작성일자.Text = "작성일자";
            this.chHomeMain작성일자.Width = 85;
            // 
            // chHomeMain경과일
            // 
            this.chHomeMain경과일.Text = "경과일";
            this.chHomeMain경과일.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chHomeMain경과일.Width = 90;
            // 
            // chHomeMain수정일
            // 
            this.chHomeMain수정일.Text = "수정일";
            this.chHomeMain수정일.Width = 85;
            // 
            // tbpHOME_Main공지목록관리
            // 
            this.tbpHOME_Main공지목록관리.Controls.Add(this.txtNoticeListContentTxt);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.txtNoticeListLinkTxt);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.txtNoticeListTitleTxt);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.txtNoticeListNoticeKind);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.label580);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.label579);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.label578);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.label577);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.label568);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.lblNoticeListNinc);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.txtNoticeListKeyword);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.label571);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.lblNoticeListMsg);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.btnNoticeList초기화);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.btnNoticeList삭제하기);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.btnNoticeList수정하기);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.btnNoticeList목록보기);
            this.tbpHOME_Main공지목록관리.Controls.Add(this.lvwNoticeList);
            this.tbpHOME_Main공지목록관리.Location = new System.Drawing.Point(4, 22);
            this.tbpHOME_Main공지목록관리.Name = "tbpHOME_Main공지목록관리";
            this.tbpHOME_Main공지목록관리.Size = new System.Drawing.Size(1450, 969);
            this.tbpHOME_Main공지목록관리.TabIndex = 2;
            this.tbpHOME_Main공지목록관리.Text = "공지목록관리";
            this.tbpHOME_Main공지목록관리.UseVisualStyleBackColor = true;
            // 
            // txtNoticeListContentTxt
            // 
            this.txtNoticeListContentTxt.Location = new System.Drawing.Point(212, 63);
            this.txtNoticeListContentTxt.Multiline = true;
            this.txtNoticeListContentTxt.Name = "txtNoticeListContentTxt";
            this.txtNoticeListContentTxt.Size = new System.Drawing.Size(254, 75);
            this.txtNoticeListContentTxt.TabIndex = 11072;
            // 
            // txtNoticeListLinkTxt
            // 
            this.txtNoticeListLinkTxt.Location = new System.Drawing.Point(67, 117);
            this.txtNoticeListLinkTxt.Name = "txtNoticeListLinkTxt";
            this.txtNoticeListLinkTxt.Size = new System.Drawing.Size(98, 21);
            this.txtNoticeListLinkTxt.TabIndex = 11071;
            // 
            // txtNoticeListTitleTxt
            // 
            this.txtNoticeListTitleTxt.Location = new System.Drawing.Point(67, 90);
            this.txtNoticeListTitleTxt.Name = "txtNoticeListTitleTxt";
            this.txtNoticeListTitleTxt.Size = new System.Drawing.Size(98, 21);
            this.txtNoticeListTitleTxt.TabIndex = 11071;
            // 
            // txtNoticeListNoticeKind
            // 
            this.txtNoticeListNoticeKind.Location = new System.Drawing.Point(67, 63);
            this.txtNoticeListNoticeKind.Name = "txtNoticeListNoticeKind";
            this.txtNoticeListNoticeKind.Size = new System.Drawing.Size(98, 21);
            this.txtNoticeListNoticeKind.TabIndex = 11071;
            // 
            // label580
            // 
            this.label580.AutoSize = true;
            this.label580.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label580.ForeColor = System.Drawing.Color.Black;
            this.label580.Location = new System.Drawing.Point(177, 66);
            this.label580.Name = "label580";
            this.label580.Size = new System.Drawing.Size(29, 12);
            this.label580.TabIndex = 11069;
            this.label580.Text = "내용";
            // 
            // label579
            // 
            this.label579.AutoSize = true;
            this.label579.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label579.ForeColor = System.Drawing.Color.Black;
            this.label579.Location = new System.Drawing.Point(12, 123);
            this.label579.Name = "label579";
            this.label579.Size = new System.Drawing.Size(53, 12);
            this.label579.TabIndex = 11069;
            this.label579.Text = "링커정보";
            // 
            // label578
            // 
            this.label578.AutoSize = true;
            this.label578.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label578.ForeColor = System.Drawing.Color.Black;
            this.label578.Location = new System.Drawing.Point(14, 94);
            this.label578.Name = "label578";
            this.label578.Size = new System.Drawing.Size(29, 12);
            this.label578.TabIndex = 11069;
            this.label578.Text = "제목";
            // 
            // label577
            // 
            this.label577.AutoSize = true;
            this.label577.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label577.ForeColor = System.Drawing.Color.Black;
            this.label577.Location = new System.Drawing.Point(14, 67);
            this.label577.Name = "label577";
            this.label577.Size = new System.Drawing.Size(53, 12);
            this.label577.TabIndex = 11069;
            this.label577.Text = "공지구분";
            // 
            // label568
            // 
            this.label568.AutoSize = true;
            this.label568.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label568.ForeColor = System.Drawing.Color.Black;
            this.label568.Location = new System.Drawing.Point(14, 39);
            this.label568.Name = "label568";
            this.label568.Size = new System.Drawing.Size(29, 12);
            this.label568.TabIndex = 11069;
            this.label568.Text = "코드";
            // 
            // lblNoticeListNinc
            // 
            this.lblNoticeListNinc.AutoSize = true;
            this.lblNoticeListNinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNoticeListNinc.Location = new System.Drawing.Point(65, 39);
            this.lblNoticeListNinc.Name = "lblNoticeListNinc";
            this.lblNoticeListNinc.Size = new System.Drawing.Size(29, 12);
            this.lblNoticeListNinc.TabIndex = 11070;
            this.lblNoticeListNinc.Text = "준비";
            // 
            // txtNoticeListKeyword
            // 
            this.txtNoticeListKeyword.Location = new System.Drawing.Point(65, 5);
            this.txtNoticeListKeyword.Name = "txtNoticeListKeyword";
            this.txtNoticeListKeyword.Size = new System.Drawing.Size(130, 21);
            this.txtNoticeListKeyword.TabIndex = 11068;
            // 
            // label571
            // 
            this.label571.AutoSize = true;
            this.label571.ForeColor = System.Drawing.Color.SteelBlue;
            this.label571.Location = new System.Drawing.Point(14, 10);
            this.label571.Name = "label571";
            this.label571.Size = new System.Drawing.Size(49, 12);
            this.label571.TabIndex = 11067;
            this.label571.Text = "검색어 :";
            // 
            // lblNoticeListMsg
            // 
            this.lblNoticeListMsg.AutoSize = true;
            this.lblNoticeListMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNoticeListMsg.Location = new System.Drawing.Point(13, 152);
            this.lblNoticeListMsg.Name = "lblNoticeListMsg";
            this.lblNoticeListMsg.Size = new System.Drawing.Size(157, 12);
            this.lblNoticeListMsg.TabIndex = 11066;
            this.lblNoticeListMsg.Text = "목록보가 버튼을 눌러주세요";
            // 
            // btnNoticeList초기화
            // 
            this.btnNoticeList초기화.Location = new System.Drawing.Point(334, 4);
            this.btnNoticeList초기화.Name = "btnNoticeList초기화";
            this.btnNoticeList초기화.Size = new System.Drawing.Size(65, 23);
            this.btnNoticeList초기화.TabIndex = 11065;
            this.btnNoticeList초기화.Text = "초기화";
            this.btnNoticeList초기화.UseVisualStyleBackColor = true;
            this.btnNoticeList초기화.Click += new System.EventHandler(this.btnNoticeList초기화_Click);
            // 
            // btnNoticeList삭제하기
            // 
            this.btnNoticeList삭제하기.Location = new System.Drawing.Point(401, 4);
            this.btnNoticeList삭제하기.Name = "btnNoticeList삭제하기";
            this.btnNoticeList삭제하기.Size = new System.Drawing.Size(65, 23);
            this.btnNoticeList삭제하기.TabIndex = 11064;
            this.btnNoticeList삭제하기.Text = "삭제하기";
            this.btnNoticeList삭제하기.UseVisualStyleBackColor = true;
            this.btnNoticeList삭제하기.Click += new System.EventHandler(this.btnNoticeList삭제하기_Click);
            // 
            // btnNoticeList수정하기
            // 
            this.btnNoticeList수정하기.Location = new System.Drawing.Point(267, 4);
            this.btnNoticeList수정하기.Name = "btnNoticeList수정하기";
            this.btnNoticeList수정하기.Size = new System.Drawing.Size(65, 23);
            this.btnNoticeList수정하기.TabIndex = 11063;
            this.btnNoticeList수정하기.Text = "수정하기";
            this.btnNoticeList수정하기.UseVisualStyleBackColor = true;
            this.btnNoticeList수정하기.Click += new System.EventHandler(this.btnNoticeList수정하기_Click);
            // 
            // btnNoticeList목록보기
            // 
            this.btnNoticeList목록보기.Location = new System.Drawing.Point(200, 4);
            this.btnNoticeList목록보기.Name = "btnNoticeList목록보기";
            this.btnNoticeList목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnNoticeList목록보기.TabIndex = 11063;
            this.btnNoticeList목록보기.Text = "목록보기";
            this.btnNoticeList목록보기.UseVisualStyleBackColor = true;
            this.btnNoticeList목록보기.Click += new System.EventHandler(this.btnNoticeList목록보기_Click);
            // 
            // lvwNoticeList
            // 
            this.lvwNoticeList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwNoticeList.CheckBoxes = true;
            this.lvwNoticeList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNoticeList순서,
            this.chNoticeList코드,
            this.chNoticeList공지구분,
            this.chNoticeList제목,
            this.chNoticeList링커정보,
            this.chNoticeList클릭수,
            this.chNoticeList생성일자,
            this.chNoticeList생성자,
            this.chNoticeList수정일자,
            this.chNoticeList수정자});
            this.lvwNoticeList.FullRowSelect = true;
            this.lvwNoticeList.GridLines = true;
            this.lvwNoticeList.HideSelection = false;
            this.lvwNoticeList.Location = new System.Drawing.Point(3, 173);
            this.lvwNoticeList.MultiSelect = false;
            this.lvwNoticeList.Name = "lvwNoticeList";
            this.lvwNoticeList.Size = new System.Drawing.Size(957, 793);
            this.lvwNoticeList.TabIndex = 11062;
            this.lvwNoticeList.UseCompatibleStateImageBehavior = false;
            this.lvwNoticeList.View = System.Windows.Forms.View.Details;
            this.lvwNoticeList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwNoticeList_ColumnClick);
            this.lvwNoticeList.Click += new System.EventHandler(this.lvwNoticeList_Click);
            // 
            // chNoticeList순서
            // 
            this.chNoticeList순서.Text = "순서";
            this.chNoticeList순서.Width = 55;
            // 
            // chNoticeList코드
            // 
            this.chNoticeList코드.Text = "코드";
            this.chNoticeList코드.Width = 55;
            // 
            // chNoticeList공지구분
            // 
            this.chNoticeList공지구분.Text = "공지구분";
            this.chNoticeList공지구분.Width = 80;
            // 
            // chNoticeList제목
            // 
            this.chNoticeList제목.Text = "제목";
            this.chNoticeList제목.Width = 270;
            // 
            // chNoticeList링커정보
            // 
            this.chNoticeList링커정보.Text = "링커정보";
            this.chNoticeList링커정보.Width = 100;
            // 
            // chNoticeList클릭수
            // 
            this.chNoticeList클릭수.Text = "클릭수";
            this.chNoticeList클릭수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chNoticeList클릭수.Width = 55;
            // 
            // chNoticeList생성일자
            // 
            this.chNoticeList생성일자.Text = "생성일자";
            this.chNoticeList생성일자.Width = 85;
            // 
            // chNoticeList생성자
            // 
            this.chNoticeList생성자.Text = "생성자";
            this.chNoticeList생성자.Width = 65;
            // 
            // chNoticeList수정일자
            // 
            this.chNoticeList수정일자.Text = "수정일자";
            // 
            // chNoticeList수정자
            // 
            this.chNoticeList수정자.Text = "수정자";
            this.chNoticeList수정자.Width = 65;
            // 
            // tbpHOME_Main메뉴얼관리
            // 
            this.tbpHOME_Main메뉴얼관리.Controls.Add(this.btnHomeManuCname1새로고침);
            this.tbpHOME_Main메뉴얼관리.Controls.Add(this.btnHomeManu삭제하기);
            this.tbpHOME_Main메뉴얼관리.Controls.Add(this.btnHomeManu위치순보기);
            this.tbpHOME_Main메뉴얼관리.Controls.Add(this.btnHomeManu수정하기);
            this.tbpHOME_Main메뉴얼관리.Controls.Add(this.lblHomeManuMsg);
            this.tbpHOME_Main메뉴얼관리.Controls.Add(this.btnHomeManu최신순보기);
            this.tbpHOME_Main메뉴얼관리.Controls.Add(this.cboHomeManuDeleteYes);
            this.tbpHOME_Main메뉴얼관리.Controls.Add(this.cboHomeManuCname2);
            this.tbpHOME_Main메뉴얼관리.Controls.Add(this.cboHomeManuCname1);
            this.tbpHOME_Main메뉴얼관리.Controls.Add(this.txtHomeManuKeyword);
            this.tbpHOME_Main메뉴얼관리.Controls.Add(this.label529);
            this.tbpHOME_Main메뉴얼관리.Controls.Add(this.tabControl14);
            this.tbpHOME_Main메뉴얼관리.Controls.Add(this.lvwHomeManu);
            this.tbpHOME_Main메뉴얼관리.Location = new System.Drawing.Point(4, 22);
            this.tbpHOME_Main메뉴얼관리.Name = "tbpHOME_Main메뉴얼관리";
            this.tbpHOME_Main메뉴얼관리.Size = new System.Drawing.Size(1450, 969);
            this.tbpHOME_Main메뉴얼관리.TabIndex = 1;
            this.tbpHOME_Main메뉴얼관리.Text = "메뉴얼관리";
            this.tbpHOME_Main메뉴얼관리.UseVisualStyleBackColor = true;
            // 
            // btnHomeManuCname1새로고침
            // 
            this.btnHomeManuCname1새로고침.Location = new System.Drawing.Point(92, 6);
            this.btnHomeManuCname1새로고침.Name = "btnHomeManuCname1새로고침";
            this.btnHomeManuCname1새로고침.Size = new System.Drawing.Size(20, 22);
            this.btnHomeManuCname1새로고침.TabIndex = 11080;
            this.btnHomeManuCname1새로고침.Text = "+";
            this.btnHomeManuCname1새로고침.UseVisualStyleBackColor = true;
            this.btnHomeManuCname1새로고침.Click += new System.EventHandler(this.btnHomeManuCname1새로고침_Click);
            // 
            // btnHomeManu삭제하기
            // 
            this.btnHomeManu삭제하기.Location = new System.Drawing.Point(731, 6);
            this.btnHomeManu삭제하기.Name = "btnHomeManu삭제하기";
            this.btnHomeManu삭제하기.Size = new System.Drawing.Size(76, 23);
            this.btnHomeManu삭제하기.TabIndex = 11079;
            this.btnHomeManu삭제하기.Text = "삭제하기";
            this.btnHomeManu삭제하기.UseVisualStyleBackColor = true;
            // 
            // btnHomeManu위치순보기
            // 
            this.btnHomeManu위치순보기.Location = new System.Drawing.Point(575, 6);
            this.btnHomeManu위치순보기.Name = "btnHomeManu위치순보기";
            this.btnHomeManu위치순보기.Size = new System.Drawing.Size(76, 23);
            this.btnHomeManu위치순보기.TabIndex = 11078;
            this.btnHomeManu위치순보기.Text = "위치순보기";
            this.btnHomeManu위치순보기.UseVisualStyleBackColor = true;
            this.btnHomeManu위치순보기.Click += new System.EventHandler(this.btnHomeManu위치순보기_Click);
            // 
            // btnHomeManu수정하기
            // 
            this.btnHomeManu수정하기.Location = new System.Drawing.Point(653, 6);
            this.btnHomeManu수정하기.Name = "btnHomeManu수정하기";
            this.btnHomeManu수정하기.Size = new System.Drawing.Size(76, 23);
            this.btnHomeManu수정하기.TabIndex = 11077;
            this.btnHomeManu수정하기.Text = "수정하기";
            this.btnHomeManu수정하기.UseVisualStyleBackColor = true;
            // 
            // lblHomeManuMsg
            // 
            this.lblHomeManuMsg.AutoSize = true;
            this.lblHomeManuMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblHomeManuMsg.Location = new System.Drawing.Point(6, 33);
            this.lblHomeManuMsg.Name = "lblHomeManuMsg";
            this.lblHomeManuMsg.Size = new System.Drawing.Size(209, 12);
            this.lblHomeManuMsg.TabIndex = 11076;
            this.lblHomeManuMsg.Text = "항목을 체크하시고 버튼을 눌러주세요";
            // 
            // btnHomeManu최신순보기
            // 
            this.btnHomeManu최신순보기.Location = new System.Drawing.Point(497, 6);
            this.btnHomeManu최신순보기.Name = "btnHomeManu최신순보기";
            this.btnHomeManu최신순보기.Size = new System.Drawing.Size(76, 23);
            this.btnHomeManu최신순보기.TabIndex = 11075;
            this.btnHomeManu최신순보기.Text = "최신순보기";
            this.btnHomeManu최신순보기.UseVisualStyleBackColor = true;
            this.btnHomeManu최신순보기.Click += new System.EventHandler(this.btnHomeManu최신순보기_Click);
            // 
            // cboHomeManuDeleteYes
            // 
            this.cboHomeManuDeleteYes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHomeManuDeleteYes.FormattingEnabled = true;
            this.cboHomeManuDeleteYes.Location = new System.Drawing.Point(204, 7);
            this.cboHomeManuDeleteYes.Name = "cboHomeManuDeleteYes";
            this.cboHomeManuDeleteYes.Size = new System.Drawing.Size(85, 20);
            this.cboHomeManuDeleteYes.TabIndex = 11071;
            // 
            // cboHomeManuCname2
            // 
            this.cboHomeManuCname2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHomeManuCname2.FormattingEnabled = true;
            this.cboHomeManuCname2.Location = new System.Drawing.Point(115, 7);
            this.cboHomeManuCname2.Name = "cboHomeManuCname2";
            this.cboHomeManuCname2.Size = new System.Drawing.Size(85, 20);
            this.cboHomeManuCname2.TabIndex = 11069;
            // 
            // cboHomeManuCname1
            // 
            this.cboHomeManuCname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHomeManuCname1.FormattingEnabled = true;
            this.cboHomeManuCname1.Location = new System.Drawing.Point(4, 7);
            this.cboHomeManuCname1.Name = "cboHomeManuCname1";
            this.cboHomeManuCname1.Size = new System.Drawing.Size(85, 20);
            this.cboHomeManuCname1.TabIndex = 11069;
            // 
            // txtHomeManuKeyword
            // 
            this.txtHomeManuKeyword.Location = new System.Drawing.Point(360, 6);
            this.txtHomeManuKeyword.Name = "txtHomeManuKeyword";
            this.txtHomeManuKeyword.Size = new System.Drawing.Size(130, 21);
            this.txtHomeManuKeyword.TabIndex = 11068;
            // 
            // label529
            // 
            this.label529.AutoSize = true;
            this.label529.ForeColor = System.Drawing.Color.SteelBlue;
            this.label529.Location = new System.Drawing.Point(309, 11);
            this.label529.Name = "label529";
            this.label529.Size = new System.Drawing.Size(49, 12);
            this.label529.TabIndex = 11067;
            this.label529.Text = "검색어 :";
            // 
            // tabControl14
            // 
            this.tabControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl14.Controls.Add(this.tabPage7);
            this.tabControl14.Location = new System.Drawing.Point(3, 702);
            this.tabControl14.Name = "tabControl14";
            this.tabControl14.SelectedIndex = 0;
            this.tabControl14.Size = new System.Drawing.Size(1027, 264);
            this.tabControl14.TabIndex = 11063;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.btnHomeManu코드초기화);
            this.tabPage7.Controls.Add(this.label532);
            this.tabPage7.Controls.Add(this.lblHomeManuCreateDate8);
            this.tabPage7.Controls.Add(this.label534);
            this.tabPage7.Controls.Add(this.lblHomeManuCreateOper);
            this.tabPage7.Controls.Add(this.label527);
            this.tabPage7.Controls.Add(this.lblHomeManuMinc);
            this.tabPage7.Controls.Add(this.chkHomeManuMovie);
            this.tabPage7.Controls.Add(this.label531);
            this.tabPage7.Controls.Add(this.txtHomeManuPos);
            this.tabPage7.Controls.Add(this.label528);
            this.tabPage7.Controls.Add(this.txtHomeManuCname2);
            this.tabPage7.Controls.Add(this.label530);
            this.tabPage7.Controls.Add(this.txtHomeManuFname);
            this.tabPage7.Controls.Add(this.lblHomeManuMsg2);
            this.tabPage7.Controls.Add(this.btnHomeManu삭제);
            this.tabPage7.Controls.Add(this.label538);
            this.tabPage7.Controls.Add(this.btnHomeManu초기화);
            this.tabPage7.Controls.Add(this.txtHomeManuCname1);
            this.tabPage7.Controls.Add(this.label540);
            this.tabPage7.Controls.Add(this.btnHomeManu저장);
            this.tabPage7.Controls.Add(this.txtHomeManuFpath);
            this.tabPage7.Controls.Add(this.richHomeManuTitle);
            this.tabPage7.Controls.Add(this.label541);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1019, 238);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "상세정보";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // btnHomeManu코드초기화
            // 
            this.btnHomeManu코드초기화.Location = new System.Drawing.Point(434, 44);
            this.btnHomeManu코드초기화.Name = "btnHomeManu코드초기화";
            this.btnHomeManu코드초기화.Size = new System.Drawing.Size(80, 23);
            this.btnHomeManu코드초기화.TabIndex = 11034;
            this.btnHomeManu코드초기화.Text = "코드초기화";
            this.btnHomeManu코드초기화.UseVisualStyleBackColor = true;
            this.btnHomeManu코드초기화.Click += new System.EventHandler(this.btnHomeManu코드초기화_Click);
            // 
            // label532
            // 
            this.label532.AutoSize = true;
            this.label532.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label532.ForeColor = System.Drawing.Color.Black;
            this.label532.Location = new System.Drawing.Point(9, 32);
            this.label532.Name = "label532";
            this.label532.Size = new System.Drawing.Size(53, 12);
            this.label532.TabIndex = 11032;
            this.label532.Text = "작성일 : ";
            // 
            // lblHomeManuCreateDate8
            // 
            this.lblHomeManuCreateDate8.AutoSize = true;
            this.lblHomeManuCreateDate8.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblHomeManuCreateDate8.Location = new System.Drawing.Point(62, 32);
            this.lblHomeManuCreateDate8.Name = "lblHomeManuCreateDate8";
            this.lblHomeManuCreateDate8.Size = new System.Drawing.Size(29, 12);
            this.lblHomeManuCreateDate8.TabIndex = 11033;
            this.lblHomeManuCreateDate8.Text = "준비";
            // 
            // label534
            // 
            this.label534.AutoSize = true;
            this.label534.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label534.ForeColor = System.Drawing.Color.Black;
            this.label534.Location = new System.Drawing.Point(213, 32);
            this.label534.Name = "label534";
            this.label534.Size = new System.Drawing.Size(53, 12);
            this.label534.TabIndex = 11030;
            this.label534.Text = "작성자 : ";
            // 
            // lblHomeManuCreateOper
            // 
            this.lblHomeManuCreateOper.AutoSize = true;
            this.lblHomeManuCreateOper.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblHomeManuCreateOper.Location = new System.Drawing.Point(265, 32);
            this.lblHomeManuCreateOper.Name = "lblHomeManuCreateOper";
            this.lblHomeManuCreateOper.Size = new System.Drawing.Size(29, 12);
            this.lblHomeManuCreateOper.TabIndex = 11031;
            this.lblHomeManuCreateOper.Text = "준비";
            // 
            // label527
            // 
            this.label527.AutoSize = true;
            this.label527.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label527.ForeColor = System.Drawing.Color.Black;
            this.label527.Location = new System.Drawing.Point(9, 11);
            this.label527.Name = "label527";
            this.label527.Size = new System.Drawing.Size(29, 12);
            this.label527.TabIndex = 11028;
            this.label527.Text = "코드";
            // 
            // lblHomeManuMinc
            // 
            this.lblHomeManuMinc.AutoSize = true;
            this.lblHomeManuMinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblHomeManuMinc.Location = new System.Drawing.Point(40, 11);
            this.lblHomeManuMinc.Name = "lblHomeManuMinc";
            this.lblHomeManuMinc.Size = new System.Drawing.Size(29, 12);
            this.lblHomeManuMinc.TabIndex = 11029;
            this.lblHomeManuMinc.Text = "준비";
            // 
            // chkHomeManuMovie
            // 
            this.chkHomeManuMovie.AutoSize = true;
            this.chkHomeManuMovie.Location = new System.Drawing.Point(572, 73);
            this.chkHomeManuMovie.Name = "chkHomeManuMovie";
            this.chkHomeManuMovie.Size = new System.Drawing.Size(60, 16);
            this.chkHomeManuMovie.TabIndex = 11027;
            this.chkHomeManuMovie.Text = "동영상";
            this.chkHomeManuMovie.UseVisualStyleBackColor = true;
            // 
            // label531
            // 
            this.label531.AutoSize = true;
            this.label531.ForeColor = System.Drawing.Color.Black;
            this.label531.Location = new System.Drawing.Point(389, 74);
            this.label531.Name = "label531";
            this.label531.Size = new System.Drawing.Size(29, 12);
            this.label531.TabIndex = 11026;
            this.label531.Text = "위치";
            // 
            // txtHomeManuPos
            // 
            this.txtHomeManuPos.Location = new System.Drawing.Point(423, 70);
            this.txtHomeManuPos.Name = "txtHomeManuPos";
            this.txtHomeManuPos.Size = new System.Drawing.Size(140, 21);
            this.txtHomeManuPos.TabIndex = 11025;
            this.txtHomeManuPos.Text = "0";
            // 
            // label528
            // 
            this.label528.AutoSize = true;
            this.label528.ForeColor = System.Drawing.Color.Black;
            this.label528.Location = new System.Drawing.Point(198, 74);
            this.label528.Name = "label528";
            this.label528.Size = new System.Drawing.Size(41, 12);
            this.label528.TabIndex = 11024;
            this.label528.Text = "중분류";
            // 
            // txtHomeManuCname2
            // 
            this.txtHomeManuCname2.Location = new System.Drawing.Point(242, 70);
            this.txtHomeManuCname2.Name = "txtHomeManuCname2";
            this.txtHomeManuCname2.Size = new System.Drawing.Size(140, 21);
            this.txtHomeManuCname2.TabIndex = 11023;
            // 
            // label530
            // 
            this.label530.AutoSize = true;
            this.label530.ForeColor = System.Drawing.Color.Black;
            this.label530.Location = new System.Drawing.Point(9, 103);
            this.label530.Name = "label530";
            this.label530.Size = new System.Drawing.Size(41, 12);
            this.label530.TabIndex = 11022;
            this.label530.Text = "파일명";
            // 
            // txtHomeManuFname
            // 
            this.txtHomeManuFname.Location = new System.Drawing.Point(52, 99);
            this.txtHomeManuFname.Name = "txtHomeManuFname";
            this.txtHomeManuFname.Size = new System.Drawing.Size(643, 21);
            this.txtHomeManuFname.TabIndex = 11021;
            // 
            // lblHomeManuMsg2
            // 
            this.lblHomeManuMsg2.AutoSize = true;
            this.lblHomeManuMsg2.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblHomeManuMsg2.Location = new System.Drawing.Point(100, 10);
            this.lblHomeManuMsg2.Name = "lblHomeManuMsg2";
            this.lblHomeManuMsg2.Size = new System.Drawing.Size(209, 12);
            this.lblHomeManuMsg2.TabIndex = 11018;
            this.lblHomeManuMsg2.Text = "내용을 입력하시고 버튼을 눌러주세요";
            // 
            // btnHomeManu삭제
            // 
            this.btnHomeManu삭제.Location = new System.Drawing.Point(579, 44);
            this.btnHomeManu삭제.Name = "btnHomeManu삭제";
            this.btnHomeManu삭제.Size = new System.Drawing.Size(65, 23);
            this.btnHomeManu삭제.TabIndex = 11017;
            this.btnHomeManu삭제.Text = "삭제하기";
            this.btnHomeManu삭제.UseVisualStyleBackColor = true;
            this.btnHomeManu삭제.Click += new System.EventHandler(this.btnHomeManu삭제_Click);
            // 
            // label538
            // 
            this.label538.AutoSize = true;
            this.label538.ForeColor = System.Drawing.Color.Black;
            this.label538.Location = new System.Drawing.Point(9, 74);
            this.label538.Name = "label538";
            this.label538.Size = new System.Drawing.Size(41, 12);
            this.label538.TabIndex = 409;
            this.label538.Text = "대분류";
            // 
            // btnHomeManu초기화
            // 
            this.btnHomeManu초기화.Location = new System.Drawing.Point(381, 44);
            this.btnHomeManu초기화.Name = "btnHomeManu초기화";
            this.btnHomeManu초기화.Size = new System.Drawing.Size(53, 23);
            this.btnHomeManu초기화.TabIndex = 398;
            this.btnHomeManu초기화.Text = "초기화";
            this.btnHomeManu초기화.UseVisualStyleBackColor = true;
            this.btnHomeManu초기화.Click += new System.EventHandler(this.btnHomeManu초기화_Click);
            // 
            // txtHomeManuCname1
            // 
            this.txtHomeManuCname1.Location = new System.Drawing.Point(52, 70);
            this.txtHomeManuCname1.Name = "txtHomeManuCname1";
            this.txtHomeManuCname1.Size = new System.Drawing.Size(140, 21);
            this.txtHomeManuCname1.TabIndex = 400;
            // 
            // label540
            // 
            this.label540.AutoSize = true;
            this.label540.ForeColor = System.Drawing.Color.Black;
            this.label540.Location = new System.Drawing.Point(9, 132);
            this.label540.Name = "label540";
            this.label540.Size = new System.Drawing.Size(29, 12);
            this.label540.TabIndex = 413;
            this.label540.Text = "경로";
            // 
            // btnHomeManu저장
            // 
            this.btnHomeManu저장.Location = new System.Drawing.Point(514, 44);
            this.btnHomeManu저장.Name = "btnHomeManu저장";
            this.btnHomeManu저장.Size = new System.Drawing.Size(65, 23);
            this.btnHomeManu저장.TabIndex = 399;
            this.btnHomeManu저장.Text = "저장하기";
            this.btnHomeManu저장.UseVisualStyleBackColor = true;
            this.btnHomeManu저장.Click += new System.EventHandler(this.btnHomeManu저장_Click);
            // 
            // txtHomeManuFpath
            // 
            this.txtHomeManuFpath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHomeManuFpath.Location = new System.Drawing.Point(52, 126);
            this.txtHomeManuFpath.Name = "txtHomeManuFpath";
            this.txtHomeManuFpath.Size = new System.Drawing.Size(643, 21);
            this.txtHomeManuFpath.TabIndex = 401;
            // 
            // richHomeManuTitle
            // 
            this.richHomeManuTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richHomeManuTitle.Location = new System.Drawing.Point(52, 153);
            this.richHomeManuTitle.Name = "richHomeManuTitle";
            this.richHomeManuTitle.Size = new System.Drawing.Size(644, 76);
            this.richHomeManuTitle.TabIndex = 417;
            this.richHomeManuTitle.Text = "";
            // 
            // label541
            // 
            this.label541.AutoSize = true;
            this.label541.ForeColor = System.Drawing.Color.Black;
            this.label541.Location = new System.Drawing.Point(9, 157);
            this.label541.Name = "label541";
            this.label541.Size = new System.Drawing.Size(29, 12);
            this.label541.TabIndex = 421;
            this.label541.Text = "제목";
            // 
            // lvwHomeManu
            // 
            this.lvwHomeManu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwHomeManu.CheckBoxes = true;
            this.lvwHomeManu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chHomeManu순서,
            this.chHomeManu코드,
            this.chHomeManu대분류,
            this.chHomeManu중분류,
            this.chHomeManu제목,
            this.chHomeManu스코어,
            this.chHomeManu파일명,
            this.chHomeManu파일경로,
            this.chHomeManu동영상,
            this.chHomeManu작성일자,
            this.chHomeManu수정일자});
            this.lvwHomeManu.FullRowSelect = true;
            this.lvwHomeManu.GridLines = true;
            this.lvwHomeManu.HideSelection = false;
            this.lvwHomeManu.Location = new System.Drawing.Point(3, 50);
            this.lvwHomeManu.MultiSelect = false;
            this.lvwHomeManu.Name = "lvwHomeManu";
            this.lvwHomeManu.Size = new System.Drawing.Size(1023, 646);
            this.lvwHomeManu.TabIndex = 11064;
            this.lvwHomeManu.UseCompatibleStateImageBehavior = false;
            this.lvwHomeManu.View = System.Windows.Forms.View.Details;
            this.lvwHomeManu.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwHomeManu_ColumnClick);
            this.lvwHomeManu.SelectedIndexChanged += new System.EventHandler(this.lvwHomeManu_SelectedIndexChanged);
            this.lvwHomeManu.Click += new System.EventHandler(this.lvwHomeManu_Click);
            // 
            // chHomeManu순서
            // 
            this.chHomeManu순서.Text = "순서";
            this.chHomeManu순서.Width = 55;
            // 
            // chHomeManu코드
            // 
            this.chHomeManu코드.Text = "코드";
            this.chHomeManu코드.Width = 55;
            // 
            // chHomeManu대분류
            // 
            this.chHomeManu대분류.Text = "대분류";
            this.chHomeManu대분류.Width = 100;
            // 
            // chHomeManu중분류
            // 
            this.chHomeManu중분류.Text = "중분류";
            this.chHomeManu중분류.Width = 100;
            // 
            // chHomeManu제목
            // 
            this.chHomeManu제목.Text = "제목";
            this.chHomeManu제목.Width = 130;
            // 
            // chHomeManu스코어
            // 
            this.chHomeManu스코어.Text = "위치";
            this.chHomeManu스코어.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chHomeManu스코어.Width = 55;
            // 
            // chHomeManu파일명
            // 
            this.chHomeManu파일명.Text = "파일명";
            this.chHomeManu파일명.Width = 120;
            // 
            // chHomeManu파일경로
            // 
            this.chHomeManu파일경로.Text = "파일경로";
            this.chHomeManu파일경로.Width = 130;
            // 
            // chHomeManu동영상
            // 
            this.chHomeManu동영상.Text = "동영상";
            // 
            // chHomeManu작성일자
            // 
            this.chHomeManu작성일자.Text = "작성일자";
            this.chHomeManu작성일자.Width = 85;
            // 
            // chHomeManu수정일자
            // 
            this.chHomeManu수정일자.Text = "수정일자";
            this.chHomeManu수정일자.Width = 85;
            // 
            // tbpDEV
            // 
            this.tbpDEV.Controls.Add(this.tbcDEV);
            this.tbpDEV.Location = new System.Drawing.Point(4, 22);
            this.tbpDEV.Name = "tbpDEV";
            this.tbpDEV.Padding = new System.Windows.Forms.Padding(3);
            this.tbpDEV.Size = new System.Drawing.Size(1664, 1002);
            this.tbpDEV.TabIndex = 2;
            this.tbpDEV.Text = "여리고";
            this.tbpDEV.UseVisualStyleBackColor = true;
            // 
            // tbcDEV
            // 
            this.tbcDEV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcDEV.Controls.Add(this.tbpDEV코드생성);
            this.tbcDEV.Controls.Add(this.tbpDEV프로시저생성);
            this.tbcDEV.Controls.Add(this.tbpDEV이벤트소스);
            this.tbcDEV.Controls.Add(this.tbpDEV프로시저관리);
            this.tbcDEV.Controls.Add(this.tbpDEV컬럼생성);
            this.tbcDEV.Controls.Add(this.tbpDEVQueryStringBuilder);
            this.tbcDEV.Controls.Add(this.tbpDEVHtml줄바꿈);
            this.tbcDEV.Location = new System.Drawing.Point(6, 6);
            this.tbcDEV.Name = "tbcDEV";
            this.tbcDEV.SelectedIndex = 0;
            this.tbcDEV.Size = new System.Drawing.Size(1354, 990);
            this.tbcDEV.TabIndex = 0;
            // 
            // tbpDEV코드생성
            // 
            this.tbpDEV코드생성.Controls.Add(this.btnDEVCode포맷포기화);
            this.tbpDEV코드생성.Controls.Add(this.txtDEVCodeName);
            this.tbpDEV코드생성.Controls.Add(this.label24);
            this.tbpDEV코드생성.Controls.Add(this.chkDEVCodeCR);
            this.tbpDEV코드생성.Controls.Add(this.txtDEVCodeFormat);
            this.tbpDEV코드생성.Controls.Add(this.label20);
            this.tbpDEV코드생성.Controls.Add(this.txtDEVCodeInit);
            this.tbpDEV코드생성.Controls.Add(this.label19);
            this.tbpDEV코드생성.Controls.Add(this.btnDEVCode코드생성);
            this.tbpDEV코드생성.Controls.Add(this.btnDEVCode결과초기화);
            this.tbpDEV코드생성.Controls.Add(this.btnDEVCode컬럼초기화);
            this.tbpDEV코드생성.Controls.Add(this.richDEVCodeTemplate);
            this.tbpDEV코드생성.Controls.Add(this.richDEVCodeResult);
            this.tbpDEV코드생성.Controls.Add(this.lvwDEVCodeKind);
            this.tbpDEV코드생성.Controls.Add(this.txtDEVCodeCol);
            this.tbpDEV코드생성.Location = new System.Drawing.Point(4, 22);
            this.tbpDEV코드생성.Name = "tbpDEV코드생성";
            this.tbpDEV코드생성.Size = new System.Drawing.Size(1346, 964);
            this.tbpDEV코드생성.TabIndex = 1;
            this.tbpDEV코드생성.Text = "코드생성";
            this.tbpDEV코드생성.UseVisualStyleBackColor = true;
            // 
            // btnDEVCode포맷포기화
            // 
            this.btnDEVCode포맷포기화.Location = new System.Drawing.Point(621, 4);
            this.btnDEVCode포맷포기화.Name = "btnDEVCode포맷포기화";
            this.btnDEVCode포맷포기화.Size = new System.Drawing.Size(81, 23);
            this.btnDEVCode포맷포기화.TabIndex = 11046;
            this.btnDEVCode포맷포기화.Text = "포맷초기화";
            this.btnDEVCode포맷포기화.UseVisualStyleBackColor = true;
            this.btnDEVCode포맷포기화.Click += new System.EventHandler(this.btnDEVCode포맷포기화_Click);
            // 
            // txtDEVCodeName
            // 
            this.txtDEVCodeName.Location = new System.Drawing.Point(1016, 6);
            this.txtDEVCodeName.Name = "txtDEVCodeName";
            this.txtDEVCodeName.Size = new System.Drawing.Size(63, 21);
            this.txtDEVCodeName.TabIndex = 11045;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(979, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(33, 12);
            this.label24.TabIndex = 11044;
            this.label24.Text = "참고:";
            // 
            // chkDEVCodeCR
            // 
            this.chkDEVCodeCR.AutoSize = true;
            this.chkDEVCodeCR.Checked = true;
            this.chkDEVCodeCR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDEVCodeCR.Location = new System.Drawing.Point(486, 8);
            this.chkDEVCodeCR.Name = "chkDEVCodeCR";
            this.chkDEVCodeCR.Size = new System.Drawing.Size(60, 16);
            this.chkDEVCodeCR.TabIndex = 11043;
            this.chkDEVCodeCR.Text = "줄바꿈";
            this.chkDEVCodeCR.UseVisualStyleBackColor = true;
            // 
            // txtDEVCodeFormat
            // 
            this.txtDEVCodeFormat.Location = new System.Drawing.Point(44, 5);
            this.txtDEVCodeFormat.Name = "txtDEVCodeFormat";
            this.txtDEVCodeFormat.Size = new System.Drawing.Size(436, 21);
            this.txtDEVCodeFormat.TabIndex = 11042;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(33, 12);
            this.label20.TabIndex = 11041;
            this.label20.Text = "포맷:";
            // 
            // txtDEVCodeInit
            // 
            this.txtDEVCodeInit.Location = new System.Drawing.Point(929, 6);
            this.txtDEVCodeInit.Name = "txtDEVCodeInit";
            this.txtDEVCodeInit.Size = new System.Drawing.Size(40, 21);
            this.txtDEVCodeInit.TabIndex = 11040;
            this.txtDEVCodeInit.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(885, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 11039;
            this.label19.Text = "시작 : ";
            // 
            // btnDEVCode코드생성
            // 
            this.btnDEVCode코드생성.BackColor = System.Drawing.Color.PowderBlue;
            this.btnDEVCode코드생성.Location = new System.Drawing.Point(549, 4);
            this.btnDEVCode코드생성.Name = "btnDEVCode코드생성";
            this.btnDEVCode코드생성.Size = new System.Drawing.Size(66, 23);
            this.btnDEVCode코드생성.TabIndex = 11038;
            this.btnDEVCode코드생성.Text = "코드생성";
            this.btnDEVCode코드생성.UseVisualStyleBackColor = false;
            this.btnDEVCode코드생성.Click += new System.EventHandler(this.btnDEVCode코드생성_Click);
            // 
            // btnDEVCode결과초기화
            // 
            this.btnDEVCode결과초기화.Location = new System.Drawing.Point(793, 4);
            this.btnDEVCode결과초기화.Name = "btnDEVCode결과초기화";
            this.btnDEVCode결과초기화.Size = new System.Drawing.Size(81, 23);
            this.btnDEVCode결과초기화.TabIndex = 11037;
            this.btnDEVCode결과초기화.Text = "결과초기화";
            this.btnDEVCode결과초기화.UseVisualStyleBackColor = true;
            this.btnDEVCode결과초기화.Click += new System.EventHandler(this.btnDEVCode결과초기화_Click_1);
            // 
            // btnDEVCode컬럼초기화
            // 
            this.btnDEVCode컬럼초기화.Location = new System.Drawing.Point(708, 4);
            this.btnDEVCode컬럼초기화.Name = "btnDEVCode컬럼초기화";
            this.btnDEVCode컬럼초기화.Size = new System.Drawing.Size(81, 23);
            this.btnDEVCode컬럼초기화.TabIndex = 11036;
            this.btnDEVCode컬럼초기화.Text = "컬럼초기화";
            this.btnDEVCode컬럼초기화.UseVisualStyleBackColor = true;
            this.btnDEVCode컬럼초기화.Click += new System.EventHandler(this.btnDEVCode컬럼초기화_Click_1);
            // 
            // richDEVCodeTemplate
            // 
            this.richDEVCodeTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richDEVCodeTemplate.Location = new System.Drawing.Point(217, 116);
            this.richDEVCodeTemplate.Name = "richDEVCodeTemplate";
            this.richDEVCodeTemplate.Size = new System.Drawing.Size(862, 165);
            this.richDEVCodeTemplate.TabIndex = 11034;
            this.richDEVCodeTemplate.Text = "(_col_) (_blank_) (_init_)";
            // 
            // richDEVCodeResult
            // 
            this.richDEVCodeResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richDEVCodeResult.Location = new System.Drawing.Point(217, 287);
            this.richDEVCodeResult.Name = "richDEVCodeResult";
            this.richDEVCodeResult.Size = new System.Drawing.Size(862, 674);
            this.richDEVCodeResult.TabIndex = 11024;
            this.richDEVCodeResult.Text = "포맷양식: (_blank_),(_col_),(_init_)";
            // 
            // lvwDEVCodeKind
            // 
            this.lvwDEVCodeKind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwDEVCodeKind.CheckBoxes = true;
            this.lvwDEVCodeKind.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDEVCodeKind순서,
            this.chDEVCodeKind종류});
            this.lvwDEVCodeKind.FullRowSelect = true;
            this.lvwDEVCodeKind.GridLines = true;
            this.lvwDEVCodeKind.HideSelection = false;
            this.lvwDEVCodeKind.Location = new System.Drawing.Point(3, 30);
            this.lvwDEVCodeKind.MultiSelect = false;
            this.lvwDEVCodeKind.Name = "lvwDEVCodeKind";
            this.lvwDEVCodeKind.Size = new System.Drawing.Size(207, 931);
            this.lvwDEVCodeKind.TabIndex = 11023;
            this.lvwDEVCodeKind.UseCompatibleStateImageBehavior = false;
            this.lvwDEVCodeKind.View = System.Windows.Forms.View.Details;
            this.lvwDEVCodeKind.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwDEVCodeKind_ColumnClick);
            // 
            // chDEVCodeKind순서
            // 
            this.chDEVCodeKind순서.Text = "순서";
            this.chDEVCodeKind순서.Width = 50;
            // 
            // chDEVCodeKind종류
            // 
            this.chDEVCodeKind종류.Text = "종류";
            this.chDEVCodeKind종류.Width = 120;
            // 
            // txtDEVCodeCol
            // 
            this.txtDEVCodeCol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDEVCodeCol.Location = new System.Drawing.Point(216, 31);
            this.txtDEVCodeCol.Multiline = true;
            this.txtDEVCodeCol.Name = "txtDEVCodeCol";
            this.txtDEVCodeCol.Size = new System.Drawing.Size(863, 81);
            this.txtDEVCodeCol.TabIndex = 11016;
            this.txtDEVCodeCol.Text = "Pname,Lprice,Sprice,Brand,MallID,Purl,Pimg";
            // 
            // tbpDEV프로시저생성
            // 
            this.tbpDEV프로시저생성.Controls.Add(this.btnDEVProcMake컬럼생성초기화);
            this.tbpDEV프로시저생성.Controls.Add(this.richDEVProcMakeSrcCol);
            this.tbpDEV프로시저생성.Controls.Add(this.txtDEVProcMakePwd);
            this.tbpDEV프로시저생성.Controls.Add(this.btnDEVProcMake실행);
            this.tbpDEV프로시저생성.Controls.Add(this.chkDEVProcMakeAllDelete);
            this.tbpDEV프로시저생성.Controls.Add(this.btnDEVProcMake소스초기화);
            this.tbpDEV프로시저생성.Controls.Add(this.btnDEVProcMake테이블초기화);
            this.tbpDEV프로시저생성.Controls.Add(this.txtDEVProcMakeTable);
            this.tbpDEV프로시저생성.Controls.Add(this.label46);
            this.tbpDEV프로시저생성.Controls.Add(this.btnDEVProcMake코드생성);
            this.tbpDEV프로시저생성.Controls.Add(this.btnDEVProcMake결과초기화);
            this.tbpDEV프로시저생성.Controls.Add(this.btnDEVProcMake컬럼초기화);
            this.tbpDEV프로시저생성.Controls.Add(this.richDEVProcMakeSrc);
            this.tbpDEV프로시저생성.Controls.Add(this.richDEVProcMakeProc);
            this.tbpDEV프로시저생성.Controls.Add(this.txtDEVProcMakeColList);
            this.tbpDEV프로시저생성.Location = new System.Drawing.Point(4, 22);
            this.tbpDEV프로시저생성.Name = "tbpDEV프로시저생성";
            this.tbpDEV프로시저생성.Size = new System.Drawing.Size(1346, 964);
            this.tbpDEV프로시저생성.TabIndex = 2;
            this.tbpDEV프로시저생성.Text = "프로시저생성";
            this.tbpDEV프로시저생성.UseVisualStyleBackColor = true;
            // 
            // btnDEVProcMake컬럼생성초기화
            // 
            this.btnDEVProcMake컬럼생성초기화.Location = new System.Drawing.Point(712, 5);
            this.btnDEVProcMake컬럼생성초기화.Name = "btnDEVProcMake컬럼생성초기화";
            this.btnDEVProcMake컬럼생성초기화.Size = new System.Drawing.Size(98, 23);
            this.btnDEVProcMake컬럼생성초기화.TabIndex = 11070;
            this.btnDEVProcMake컬럼생성초기화.Text = "컬럼생성초기화";
            this.btnDEVProcMake컬럼생성초기화.UseVisualStyleBackColor = true;
            this.btnDEVProcMake컬럼생성초기화.Click += new System.EventHandler(this.btnDEVProcMake컬럼생성초기화_Click);
            // 
            // richDEVProcMakeSrcCol
            // 
            this.richDEVProcMakeSrcCol.BackColor = System.Drawing.Color.Cornsilk;
            this.richDEVProcMakeSrcCol.Location = new System.Drawing.Point(4, 390);
            this.richDEVProcMakeSrcCol.Name = "richDEVProcMakeSrcCol";
            this.richDEVProcMakeSrcCol.Size = new System.Drawing.Size(948, 134);
            this.richDEVProcMakeSrcCol.TabIndex = 11069;
            this.richDEVProcMakeSrcCol.Text = "";
            // 
            // txtDEVProcMakePwd
            // 
            this.txtDEVProcMakePwd.Location = new System.Drawing.Point(897, 7);
            this.txtDEVProcMakePwd.Name = "txtDEVProcMakePwd";
            this.txtDEVProcMakePwd.PasswordChar = '●';
            this.txtDEVProcMakePwd.Size = new System.Drawing.Size(67, 21);
            this.txtDEVProcMakePwd.TabIndex = 11068;
            // 
            // btnDEVProcMake실행
            // 
            this.btnDEVProcMake실행.BackColor = System.Drawing.Color.PowderBlue;
            this.btnDEVProcMake실행.Location = new System.Drawing.Point(969, 5);
            this.btnDEVProcMake실행.Name = "btnDEVProcMake실행";
            this.btnDEVProcMake실행.Size = new System.Drawing.Size(54, 23);
            this.btnDEVProcMake실행.TabIndex = 11067;
            this.btnDEVProcMake실행.Text = "실행";
            this.btnDEVProcMake실행.UseVisualStyleBackColor = false;
            this.btnDEVProcMake실행.Click += new System.EventHandler(this.btnDEVProcMake실행_Click);
            // 
            // chkDEVProcMakeAllDelete
            // 
            this.chkDEVProcMakeAllDelete.AutoSize = true;
            this.chkDEVProcMakeAllDelete.Location = new System.Drawing.Point(287, 9);
            this.chkDEVProcMakeAllDelete.Name = "chkDEVProcMakeAllDelete";
            this.chkDEVProcMakeAllDelete.Size = new System.Drawing.Size(72, 16);
            this.chkDEVProcMakeAllDelete.TabIndex = 11057;
            this.chkDEVProcMakeAllDelete.Text = "완전삭제";
            this.chkDEVProcMakeAllDelete.UseVisualStyleBackColor = true;
            // 
            // btnDEVProcMake소스초기화
            // 
            this.btnDEVProcMake소스초기화.BackColor = System.Drawing.Color.PowderBlue;
            this.btnDEVProcMake소스초기화.Location = new System.Drawing.Point(628, 5);
            this.btnDEVProcMake소스초기화.Name = "btnDEVProcMake소스초기화";
            this.btnDEVProcMake소스초기화.Size = new System.Drawing.Size(81, 23);
            this.btnDEVProcMake소스초기화.TabIndex = 11056;
            this.btnDEVProcMake소스초기화.Text = " 소스초기화";
            this.btnDEVProcMake소스초기화.UseVisualStyleBackColor = false;
            this.btnDEVProcMake소스초기화.Click += new System.EventHandler(this.btnDEVProcMake소스초기화_Click);
            // 
            // btnDEVProcMake테이블초기화
            // 
            this.btnDEVProcMake테이블초기화.Location = new System.Drawing.Point(443, 5);
            this.btnDEVProcMake테이블초기화.Name = "btnDEVProcMake테이블초기화";
            this.btnDEVProcMake테이블초기화.Size = new System.Drawing.Size(92, 23);
            this.btnDEVProcMake테이블초기화.TabIndex = 11055;
            this.btnDEVProcMake테이블초기화.Text = " 테이블초기화";
            this.btnDEVProcMake테이블초기화.UseVisualStyleBackColor = true;
            this.btnDEVProcMake테이블초기화.Click += new System.EventHandler(this.btnDEVProcMake테이블초기화_Click);
            // 
            // txtDEVProcMakeTable
            // 
            this.txtDEVProcMakeTable.Location = new System.Drawing.Point(51, 6);
            this.txtDEVProcMakeTable.Name = "txtDEVProcMakeTable";
            this.txtDEVProcMakeTable.Size = new System.Drawing.Size(230, 21);
            this.txtDEVProcMakeTable.TabIndex = 11054;
            this.txtDEVProcMakeTable.Text = "bkDeliMain";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 10);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(45, 12);
            this.label46.TabIndex = 11053;
            this.label46.Text = "테이블:";
            // 
            // btnDEVProcMake코드생성
            // 
            this.btnDEVProcMake코드생성.BackColor = System.Drawing.Color.PowderBlue;
            this.btnDEVProcMake코드생성.Location = new System.Drawing.Point(360, 5);
            this.btnDEVProcMake코드생성.Name = "btnDEVProcMake코드생성";
            this.btnDEVProcMake코드생성.Size = new System.Drawing.Size(77, 23);
            this.btnDEVProcMake코드생성.TabIndex = 11052;
            this.btnDEVProcMake코드생성.Text = " 코드생성";
            this.btnDEVProcMake코드생성.UseVisualStyleBackColor = false;
            this.btnDEVProcMake코드생성.Click += new System.EventHandler(this.btnDEVProcMake코드생성_Click);
            // 
            // btnDEVProcMake결과초기화
            // 
            this.btnDEVProcMake결과초기화.Location = new System.Drawing.Point(812, 5);
            this.btnDEVProcMake결과초기화.Name = "btnDEVProcMake결과초기화";
            this.btnDEVProcMake결과초기화.Size = new System.Drawing.Size(81, 23);
            this.btnDEVProcMake결과초기화.TabIndex = 11051;
            this.btnDEVProcMake결과초기화.Text = " 결과초기화";
            this.btnDEVProcMake결과초기화.UseVisualStyleBackColor = true;
            this.btnDEVProcMake결과초기화.Click += new System.EventHandler(this.btnDEVProcMake결과초기화_Click);
            // 
            // btnDEVProcMake컬럼초기화
            // 
            this.btnDEVProcMake컬럼초기화.Location = new System.Drawing.Point(541, 5);
            this.btnDEVProcMake컬럼초기화.Name = "btnDEVProcMake컬럼초기화";
            this.btnDEVProcMake컬럼초기화.Size = new System.Drawing.Size(81, 23);
            this.btnDEVProcMake컬럼초기화.TabIndex = 11050;
            this.btnDEVProcMake컬럼초기화.Text = " 컬럼초기화";
            this.btnDEVProcMake컬럼초기화.UseVisualStyleBackColor = true;
            this.btnDEVProcMake컬럼초기화.Click += new System.EventHandler(this.btnDEVProcMake컬럼초기화_Click);
            // 
            // richDEVProcMakeSrc
            // 
            this.richDEVProcMakeSrc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.richDEVProcMakeSrc.Location = new System.Drawing.Point(4, 116);
            this.richDEVProcMakeSrc.Name = "richDEVProcMakeSrc";
            this.richDEVProcMakeSrc.Size = new System.Drawing.Size(948, 268);
            this.richDEVProcMakeSrc.TabIndex = 11049;
            this.richDEVProcMakeSrc.Text = "";
            // 
            // richDEVProcMakeProc
            // 
            this.richDEVProcMakeProc.Location = new System.Drawing.Point(4, 530);
            this.richDEVProcMakeProc.Name = "richDEVProcMakeProc";
            this.richDEVProcMakeProc.Size = new System.Drawing.Size(948, 280);
            this.richDEVProcMakeProc.TabIndex = 11048;
            this.richDEVProcMakeProc.Text = "create proc ";
            // 
            // txtDEVProcMakeColList
            // 
            this.txtDEVProcMakeColList.Location = new System.Drawing.Point(4, 31);
            this.txtDEVProcMakeColList.Multiline = true;
            this.txtDEVProcMakeColList.Name = "txtDEVProcMakeColList";
            this.txtDEVProcMakeColList.Size = new System.Drawing.Size(944, 79);
            this.txtDEVProcMakeColList.TabIndex = 11047;
            this.txtDEVProcMakeColList.Text = "Pname,Lprice,Sprice,Brand,MallID,Purl,Pimg";
            // 
            // tbpDEV이벤트소스
            // 
            this.tbpDEV이벤트소스.Controls.Add(this.txtDEVEventSrcKeyCol);
            this.tbpDEV이벤트소스.Controls.Add(this.label53);
            this.tbpDEV이벤트소스.Controls.Add(this.btnDEVEventSrc칼럼초기화);
            this.tbpDEV이벤트소스.Controls.Add(this.btnDEVEventSrc칼럼정리);
            this.tbpDEV이벤트소스.Controls.Add(this.label52);
            this.tbpDEV이벤트소스.Controls.Add(this.label51);
            this.tbpDEV이벤트소스.Controls.Add(this.label50);
            this.tbpDEV이벤트소스.Controls.Add(this.label49);
            this.tbpDEV이벤트소스.Controls.Add(this.txtDEVEventSrcDisplayColList);
            this.tbpDEV이벤트소스.Controls.Add(this.txtDEVEventSrcSaveColList);
            this.tbpDEV이벤트소스.Controls.Add(this.label48);
            this.tbpDEV이벤트소스.Controls.Add(this.txtDEVEventSrcCheckColList);
            this.tbpDEV이벤트소스.Controls.Add(this.txtDEVEventSrcInitColList);
            this.tbpDEV이벤트소스.Controls.Add(this.txtDEVEventSrcDetailColList);
            this.tbpDEV이벤트소스.Controls.Add(this.txtDEVEventSrcPname);
            this.tbpDEV이벤트소스.Controls.Add(this.label47);
            this.tbpDEV이벤트소스.Controls.Add(this.btnDEVEventSrc코드생성);
            this.tbpDEV이벤트소스.Controls.Add(this.richDEVEventSrcSrc);
            this.tbpDEV이벤트소스.Location = new System.Drawing.Point(4, 22);
            this.tbpDEV이벤트소스.Name = "tbpDEV이벤트소스";
            this.tbpDEV이벤트소스.Size = new System.Drawing.Size(1346, 964);
            this.tbpDEV이벤트소스.TabIndex = 3;
            this.tbpDEV이벤트소스.Text = "이벤트소스";
            this.tbpDEV이벤트소스.UseVisualStyleBackColor = true;
            // 
            // txtDEVEventSrcKeyCol
            // 
            this.txtDEVEventSrcKeyCol.Location = new System.Drawing.Point(395, 6);
            this.txtDEVEventSrcKeyCol.Name = "txtDEVEventSrcKeyCol";
            this.txtDEVEventSrcKeyCol.Size = new System.Drawing.Size(93, 21);
            this.txtDEVEventSrcKeyCol.TabIndex = 4001;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(348, 11);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(45, 12);
            this.label53.TabIndex = 11069;
            this.label53.Text = "키필드:";
            // 
            // btnDEVEventSrc칼럼초기화
            // 
            this.btnDEVEventSrc칼럼초기화.Location = new System.Drawing.Point(645, 5);
            this.btnDEVEventSrc칼럼초기화.Name = "btnDEVEventSrc칼럼초기화";
            this.btnDEVEventSrc칼럼초기화.Size = new System.Drawing.Size(79, 23);
            this.btnDEVEventSrc칼럼초기화.TabIndex = 4004;
            this.btnDEVEventSrc칼럼초기화.Text = "칼럼초기화";
            this.btnDEVEventSrc칼럼초기화.UseVisualStyleBackColor = true;
            this.btnDEVEventSrc칼럼초기화.Click += new System.EventHandler(this.btnDEVEventSrc칼럼초기화_Click);
            // 
            // btnDEVEventSrc칼럼정리
            // 
            this.btnDEVEventSrc칼럼정리.Location = new System.Drawing.Point(494, 5);
            this.btnDEVEventSrc칼럼정리.Name = "btnDEVEventSrc칼럼정리";
            this.btnDEVEventSrc칼럼정리.Size = new System.Drawing.Size(68, 23);
            this.btnDEVEventSrc칼럼정리.TabIndex = 4002;
            this.btnDEVEventSrc칼럼정리.Text = "칼럼정리";
            this.btnDEVEventSrc칼럼정리.UseVisualStyleBackColor = true;
            this.btnDEVEventSrc칼럼정리.Click += new System.EventHandler(this.btnDEVEventSrc칼럼정리_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(5, 346);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(51, 12);
            this.label52.TabIndex = 11066;
            this.label52.Text = "Display:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(20, 269);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(37, 12);
            this.label51.TabIndex = 11065;
            this.label51.Text = "Save:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(31, 121);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(25, 12);
            this.label50.TabIndex = 11064;
            this.label50.Text = "Init:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(11, 195);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(45, 12);
            this.label49.TabIndex = 11063;
            this.label49.Text = "Check:";
            // 
            // txtDEVEventSrcDisplayColList
            // 
            this.txtDEVEventSrcDisplayColList.Location = new System.Drawing.Point(58, 343);
            this.txtDEVEventSrcDisplayColList.Multiline = true;
            this.txtDEVEventSrcDisplayColList.Name = "txtDEVEventSrcDisplayColList";
            this.txtDEVEventSrcDisplayColList.Size = new System.Drawing.Size(1025, 65);
            this.txtDEVEventSrcDisplayColList.TabIndex = 11062;
            // 
            // txtDEVEventSrcSaveColList
            // 
            this.txtDEVEventSrcSaveColList.Location = new System.Drawing.Point(59, 266);
            this.txtDEVEventSrcSaveColList.Multiline = true;
            this.txtDEVEventSrcSaveColList.Name = "txtDEVEventSrcSaveColList";
            this.txtDEVEventSrcSaveColList.Size = new System.Drawing.Size(1025, 67);
            this.txtDEVEventSrcSaveColList.TabIndex = 11061;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(16, 45);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(40, 12);
            this.label48.TabIndex = 11060;
            this.label48.Text = "Detail:";
            // 
            // txtDEVEventSrcCheckColList
            // 
            this.txtDEVEventSrcCheckColList.Location = new System.Drawing.Point(58, 192);
            this.txtDEVEventSrcCheckColList.Multiline = true;
            this.txtDEVEventSrcCheckColList.Name = "txtDEVEventSrcCheckColList";
            this.txtDEVEventSrcCheckColList.Size = new System.Drawing.Size(1025, 65);
            this.txtDEVEventSrcCheckColList.TabIndex = 11059;
            // 
            // txtDEVEventSrcInitColList
            // 
            this.txtDEVEventSrcInitColList.Location = new System.Drawing.Point(58, 118);
            this.txtDEVEventSrcInitColList.Multiline = true;
            this.txtDEVEventSrcInitColList.Name = "txtDEVEventSrcInitColList";
            this.txtDEVEventSrcInitColList.Size = new System.Drawing.Size(1025, 65);
            this.txtDEVEventSrcInitColList.TabIndex = 11058;
            // 
            // txtDEVEventSrcDetailColList
            // 
            this.txtDEVEventSrcDetailColList.Location = new System.Drawing.Point(58, 42);
            this.txtDEVEventSrcDetailColList.Multiline = true;
            this.txtDEVEventSrcDetailColList.Name = "txtDEVEventSrcDetailColList";
            this.txtDEVEventSrcDetailColList.Size = new System.Drawing.Size(1025, 67);
            this.txtDEVEventSrcDetailColList.TabIndex = 11057;
            // 
            // txtDEVEventSrcPname
            // 
            this.txtDEVEventSrcPname.Location = new System.Drawing.Point(176, 7);
            this.txtDEVEventSrcPname.Name = "txtDEVEventSrcPname";
            this.txtDEVEventSrcPname.Size = new System.Drawing.Size(165, 21);
            this.txtDEVEventSrcPname.TabIndex = 4000;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(117, 11);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(57, 12);
            this.label47.TabIndex = 11055;
            this.label47.Text = "페이지명:";
        }

        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Button btnHomeDetail저장;
        private System.Windows.Forms.TextBox txtHomeDetailTitle;
        private System.Windows.Forms.RichTextBox richHomeDetailContents;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.Button btnHOME목록보기;
        private System.Windows.Forms.ListView lvwHomeMain;
        private System.Windows.Forms.ColumnHeader chHomeMain순서;
        private System.Windows.Forms.ColumnHeader chHomeMain코드;
        private System.Windows.Forms.ColumnHeader chHomeMain구분;
        private System.Windows.Forms.ColumnHeader chHomeMain제목;
        private System.Windows.Forms.ColumnHeader chHomeMain비고;
        private System.Windows.Forms.ColumnHeader chHomeMain스코어;
        private System.Windows.Forms.ColumnHeader chHomeMain작성자;
        private System.Windows.Forms.ColumnHeader chHomeMain작성일자;
        private System.Windows.Forms.ColumnHeader chHomeMain경과일;
        private System.Windows.Forms.ColumnHeader chHomeMain수정일;
        private System.Windows.Forms.TextBox txtNoticeListContentTxt;
        private System.Windows.Forms.TextBox txtNoticeListLinkTxt;
        private System.Windows.Forms.TextBox txtNoticeListTitleTxt;
        private System.Windows.Forms.TextBox txtNoticeListNoticeKind;
        private System.Windows.Forms.Label label580;
        private System.Windows.Forms.Label label579;
        private System.Windows.Forms.Label label578;
        private System.Windows.Forms.Label label577;
        private System.Windows.Forms.Label label568;
        private System.Windows.Forms.Label lblNoticeListNinc;
        private System.Windows.Forms.TextBox txtNoticeListKeyword;
        private System.Windows.Forms.Label label571;
        private System.Windows.Forms.Label lblNoticeListMsg;
        private System.Windows.Forms.Button btnNoticeList초기화;
        private System.Windows.Forms.Button btnNoticeList삭제하기;
        private System.Windows.Forms.Button btnNoticeList수정하기;
        private System.Windows.Forms.Button btnNoticeList목록보기;
        private System.Windows.Forms.ListView lvwNoticeList;
        private System.Windows.Forms.ColumnHeader chNoticeList순서;
        private System.Windows.Forms.ColumnHeader chNoticeList코드;
        private System.Windows.Forms.ColumnHeader chNoticeList공지구분;
        private System.Windows.Forms.ColumnHeader chNoticeList제목;
        private System.Windows.Forms.ColumnHeader chNoticeList링커정보;
        private System.Windows.Forms.ColumnHeader chNoticeList클릭수;
        private System.Windows.Forms.ColumnHeader chNoticeList생성일자;
        private System.Windows.Forms.ColumnHeader chNoticeList생성자;
        private System.Windows.Forms.ColumnHeader chNoticeList수정일자;
        private System.Windows.Forms.ColumnHeader chNoticeList수정자;
        private System.Windows.Forms.Button btnHomeManu삭제하기;
        private System.Windows.Forms.Button btnHomeManu위치순보기;
        private System.Windows.Forms.Button btnHomeManu수정하기;
        private System.Windows.Forms.Label lblHomeManuMsg;
        private System.Windows.Forms.Button btnHomeManu최신순보기;
        private System.Windows.Forms.ComboBox cboHomeManuDeleteYes;
        private System.Windows.Forms.ComboBox cboHomeManuCname2;
        private System.Windows.Forms.ComboBox cboHomeManuCname1;
        private System.Windows.Forms.TextBox txtHomeManuKeyword;
        private System.Windows.Forms.Label label529;
        private System.Windows.Forms.Label label532;
        private System.Windows.Forms.Label lblHomeManuCreateDate8;
        private System.Windows.Forms.Label label534;
        private System.Windows.Forms.Label lblHomeManuCreateOper;
        private System.Windows.Forms.Label label527;
        private System.Windows.Forms.Label lblHomeManuMinc;
        private System.Windows.Forms.CheckBox chkHomeManuMovie;
        private System.Windows.Forms.Label label531;
        private System.Windows.Forms.TextBox txtHomeManuPos;
        private System.Windows.Forms.Label label528;
        private System.Windows.Forms.TextBox txtHomeManuCname2;
        private System.Windows.Forms.Label label530;
        private System.Windows.Forms.TextBox txtHomeManuFname;
        private System.Windows.Forms.Label lblHomeManuMsg2;
        private System.Windows.Forms.Button btnHomeManu삭제;
        private System.Windows.Forms.Label label538;
        private System.Windows.Forms.Button btnHomeManu초기화;
        private System.Windows.Forms.TextBox txtHomeManuCname1;
        private System.Windows.Forms.Label label540;
        private System.Windows.Forms.Button btnHomeManu저장;
        private System.Windows.Forms.TextBox txtHomeManuFpath;
        private System.Windows.Forms.RichTextBox richHomeManuTitle;
        private System.Windows.Forms.Label label541;
        private System.Windows.Forms.ListView lvwHomeManu;
        private System.Windows.Forms.ColumnHeader chHomeManu순서;
        private System.Windows.Forms.ColumnHeader chHomeManu코드;
        private System.Windows.Forms.ColumnHeader chHomeManu대분류;
        private System.Windows.Forms.ColumnHeader chHomeManu중분류;
        private System.Windows.Forms.ColumnHeader chHomeManu제목;
        private System.Windows.Forms.ColumnHeader chHomeManu스코어;
        private System.Windows.Forms.ColumnHeader chHomeManu파일명;
        private System.Windows.Forms.ColumnHeader chHomeManu파일경로;
        private System.Windows.Forms.ColumnHeader chHomeManu동영상;
        private System.Windows.Forms.ColumnHeader chHomeManu작성일자;
        private System.Windows.Forms.ColumnHeader chHomeManu수정일자;
        private System.Windows.Forms.TextBox txtDEVCodeName;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox chkDEVCodeCR;
        private System.Windows.Forms.TextBox txtDEVCodeFormat;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtDEVCodeInit;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox chkDEVProcMakeAllDelete;
        private System.Windows.Forms.TextBox txtDEVProcMakeColList;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtDEVEventSrcKeyCol;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtDEVEventSrcDisplayColList;
        private System.Windows.Forms.TextBox txtDEVEventSrcSaveColList;
        private System.Windows.Forms.TextBox txtDEVEventSrcCheckColList;
        private System.Windows.Forms.TextBox txtDEVEventSrcInitColList;
        private System.Windows.Forms.TextBox txtDEVEventSrcDetailColList;
        private System.Windows.Forms.TextBox txtDEVEventSrcPname;
    }
}

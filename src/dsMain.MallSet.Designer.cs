namespace pelroVio
{
	public partial class dsMain : System.Windows.Forms.Form {

		private void InitializeComponentMallSet()
		{
			this.cboNewMallMallkind.Name = "cboNewMallMallkind";
			this.cboNewMallMallkind.Size = new System.Drawing.Size(67, 20);
			this.cboNewMallMallkind.TabIndex = 11110;
			// 
			// tbpMALL몰세팅관리
			// 
			this.tbpMALL몰세팅관리.Controls.Add(this.tbcMallSet);
			this.tbpMALL몰세팅관리.Controls.Add(this.groupBox19);
			this.tbpMALL몰세팅관리.Controls.Add(this.lvwMallSet);
			this.tbpMALL몰세팅관리.Location = new System.Drawing.Point(4, 22);
			this.tbpMALL몰세팅관리.Name = "tbpMALL몰세팅관리";
			this.tbpMALL몰세팅관리.Size = new System.Drawing.Size(1565, 964);
			this.tbpMALL몰세팅관리.TabIndex = 6;
			this.tbpMALL몰세팅관리.Text = "몰세팅관리";
			this.tbpMALL몰세팅관리.UseVisualStyleBackColor = true;
			// 
			// tbcMallSet
			// 
			this.tbcMallSet.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right);
			this.tbcMallSet.Controls.Add(this.tbpMallSet소스생성);
			this.tbcMallSet.Controls.Add(this.tbpMallSet신규보기);
			this.tbcMallSet.Controls.Add(this.tbpMallSet문자열변환);
			this.tbcMallSet.Location = new System.Drawing.Point(527, 5);
			this.tbcMallSet.Name = "tbcMallSet";
			this.tbcMallSet.SelectedIndex = 0;
			this.tbcMallSet.Size = new System.Drawing.Size(1035, 963);
			this.tbcMallSet.TabIndex = 11123;
			// 
			// tbpMallSet소스생성
			// 
			this.tbpMallSet소스생성.Controls.Add(this.groupBox20);
			this.tbpMallSet소스생성.Controls.Add(this.richMallSetResult);
			this.tbpMallSet소스생성.Location = new System.Drawing.Point(4, 22);
			this.tbpMallSet소스생성.Name = "tbpMallSet소스생성";
			this.tbpMallSet소스생성.Padding = new System.Windows.Forms.Padding(3);
			this.tbpMallSet소스생성.Size = new System.Drawing.Size(1027, 937);
			this.tbpMallSet소스생성.TabIndex = 0;
			this.tbpMallSet소스생성.Text = "소스생성";
			this.tbpMallSet소스생성.UseVisualStyleBackColor = true;
			// 
			// groupBox20
			// 
			this.groupBox20.Controls.Add(this.lblMallSetCodeMsg);
			this.groupBox20.Controls.Add(this.btnMallSet메모장);
			this.groupBox20.Controls.Add(this.btnMallSetClear);
			this.groupBox20.Controls.Add(this.chkMallSetOneYes);
			this.groupBox20.Controls.Add(this.txtMallSetCodeMallKind);
			this.groupBox20.Controls.Add(this.txtMallSetCodeMallID);
			this.groupBox20.Controls.Add(this.label284);
			this.groupBox20.Controls.Add(this.btnMallSet일반형목록);
			this.groupBox20.Location = new System.Drawing.Point(6, 2);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(894, 38);
			this.groupBox20.TabIndex = 11083;
			this.groupBox20.TabStop = false;
			// 
			// lblMallSetCodeMsg
			// 
			this.lblMallSetCodeMsg.AutoSize = true;
			this.lblMallSetCodeMsg.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblMallSetCodeMsg.Location = new System.Drawing.Point(6, 16);
			this.lblMallSetCodeMsg.Name = "lblMallSetCodeMsg";
			this.lblMallSetCodeMsg.Size = new System.Drawing.Size(141, 12);
			this.lblMallSetCodeMsg.TabIndex = 11135;
			this.lblMallSetCodeMsg.Text = "목록보기를 클릭해주세요";
			// 
			// btnMallSet메모장
			// 
			this.btnMallSet메모장.BackColor = System.Drawing.SystemColors.Control;
			this.btnMallSet메모장.Location = new System.Drawing.Point(840, 11);
			this.btnMallSet메모장.Name = "btnMallSet메모장";
			this.btnMallSet메모장.Size = new System.Drawing.Size(49, 23);
			this.btnMallSet메모장.TabIndex = 11133;
			this.btnMallSet메모장.Text = "메모장";
			this.btnMallSet메모장.UseVisualStyleBackColor = false;
			this.btnMallSet메모장.Click += new System.EventHandler(this.btnMallSet메모장_Click);
			// 
			// btnMallSetClear
			// 
			this.btnMallSetClear.BackColor = System.Drawing.SystemColors.Control;
			this.btnMallSetClear.Location = new System.Drawing.Point(567, 11);
			this.btnMallSetClear.Name = "btnMallSetClear";
			this.btnMallSetClear.Size = new System.Drawing.Size(46, 23);
			this.btnMallSetClear.TabIndex = 11132;
			this.btnMallSetClear.Text = "Clear";
			this.btnMallSetClear.UseVisualStyleBackColor = false;
			this.btnMallSetClear.Click += new System.EventHandler(this.btnMallSetClear_Click);
			// 
			// chkMallSetOneYes
			// 
			this.chkMallSetOneYes.AutoSize = true;
			this.chkMallSetOneYes.Checked = true;
			this.chkMallSetOneYes.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMallSetOneYes.Location = new System.Drawing.Point(617, 15);
			this.chkMallSetOneYes.Name = "chkMallSetOneYes";
			this.chkMallSetOneYes.Size = new System.Drawing.Size(72, 16);
			this.chkMallSetOneYes.TabIndex = 11131;
			this.chkMallSetOneYes.Text = "개별생성";
			this.chkMallSetOneYes.UseVisualStyleBackColor = true;
			// 
			// txtMallSetCodeMallKind
			// 
			this.txtMallSetCodeMallKind.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
			this.txtMallSetCodeMallKind.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtMallSetCodeMallKind.Location = new System.Drawing.Point(517, 12);
			this.txtMallSetCodeMallKind.Name = "txtMallSetCodeMallKind";
			this.txtMallSetCodeMallKind.Size = new System.Drawing.Size(45, 21);
			this.txtMallSetCodeMallKind.TabIndex = 11130;
			// 
			// txtMallSetCodeMallID
			// 
			this.txtMallSetCodeMallID.BackColor = System.Drawing.Color.White;
			this.txtMallSetCodeMallID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtMallSetCodeMallID.Location = new System.Drawing.Point(358, 12);
			this.txtMallSetCodeMallID.Name = "txtMallSetCodeMallID";
			this.txtMallSetCodeMallID.Size = new System.Drawing.Size(153, 21);
			this.txtMallSetCodeMallID.TabIndex = 11129;
			// 
			// label284
			// 
			this.label284.AutoSize = true;
			this.label284.Location = new System.Drawing.Point(286, 16);
			this.label284.Name = "label284";
			this.label284.Size = new System.Drawing.Size(71, 12);
			this.label284.TabIndex = 11128;
			this.label284.Text = "쇼핑몰/국가";
			// 
			// btnMallSet일반형목록
			// 
			this.btnMallSet일반형목록.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMallSet일반형목록.Location = new System.Drawing.Point(745, 11);
			this.btnMallSet일반형목록.Name = "btnMallSet일반형목록";
			this.btnMallSet일반형목록.Size = new System.Drawing.Size(90, 23);
			this.btnMallSet일반형목록.TabIndex = 11110;
			this.btnMallSet일반형목록.Text = "소스생성하기";
			this.btnMallSet일반형목록.UseVisualStyleBackColor = false;
			this.btnMallSet일반형목록.Click += new System.EventHandler(this.btnMallSet일반형목록_Click);
			// 
			// richMallSetResult
			// 
			this.richMallSetResult.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right);
			this.richMallSetResult.Location = new System.Drawing.Point(6, 45);
			this.richMallSetResult.Name = "richMallSetResult";
			this.richMallSetResult.Size = new System.Drawing.Size(1015, 886);
			this.richMallSetResult.TabIndex = 11082;
			this.richMallSetResult.Text = "";
			// 
			// tbpMallSet신규보기
			// 
			this.tbpMallSet신규보기.Controls.Add(this.btnMallSetNew메모장);
			this.tbpMallSet신규보기.Controls.Add(this.lblMallSetNewMsg);
			this.tbpMallSet신규보기.Controls.Add(this.lblMallSetSetMsg);
			this.tbpMallSet신규보기.Controls.Add(this.groupBox21);
			this.tbpMallSet신규보기.Controls.Add(this.btnMallSetNew검색어Clear);
			this.tbpMallSet신규보기.Controls.Add(this.txtMallSetNewKeyword);
			this.tbpMallSet신규보기.Controls.Add(this.label290);
			this.tbpMallSet신규보기.Controls.Add(this.btnMallSetNew신규보기);
			this.tbpMallSet신규보기.Controls.Add(this.lvwMallSetNew);
			this.tbpMallSet신규보기.Location = new System.Drawing.Point(4, 22);
			this.tbpMallSet신규보기.Name = "tbpMallSet신규보기";
			this.tbpMallSet신규보기.Size = new System.Drawing.Size(1027, 937);
			this.tbpMallSet신규보기.TabIndex = 2;
			this.tbpMallSet신규보기.Text = "신규보기";
			this.tbpMallSet신규보기.UseVisualStyleBackColor = true;
			// 
			// btnMallSetNew메모장
			// 
			this.btnMallSetNew메모장.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMallSetNew메모장.Location = new System.Drawing.Point(560, 6);
			this.btnMallSetNew메모장.Name = "btnMallSetNew메모장";
			this.btnMallSetNew메모장.Size = new System.Drawing.Size(53, 23);
			this.btnMallSetNew메모장.TabIndex = 11129;
			this.btnMallSetNew메모장.Text = "메모장";
			this.btnMallSetNew메모장.UseVisualStyleBackColor = false;
			this.btnMallSetNew메모장.Click += new System.EventHandler(this.btnMallSetNew메모장_Click);
			// 
			// lblMallSetNewMsg
			// 
			this.lblMallSetNewMsg.AutoSize = true;
			this.lblMallSetNewMsg.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblMallSetNewMsg.Location = new System.Drawing.Point(9, 11);
			this.lblMallSetNewMsg.Name = "lblMallSetNewMsg";
			this.lblMallSetNewMsg.Size = new System.Drawing.Size(141, 12);
			this.lblMallSetNewMsg.TabIndex = 11126;
			this.lblMallSetNewMsg.Text = "목록보기를 클릭해주세요";
			// 
			// lblMallSetSetMsg
			// 
			this.lblMallSetSetMsg.AutoSize = true;
			this.lblMallSetSetMsg.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblMallSetSetMsg.Location = new System.Drawing.Point(622, 12);
			this.lblMallSetSetMsg.Name = "lblMallSetSetMsg";
			this.lblMallSetSetMsg.Size = new System.Drawing.Size(247, 12);
			this.lblMallSetSetMsg.TabIndex = 11125;
			this.lblMallSetSetMsg.Text = "Detail, HtmlMall, Option, Price, Prod, Stock";
			// 
			// groupBox21
			// 
			this.groupBox21.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)|System.Windows.Forms.AnchorStyles.Right));
			this.groupBox21.Controls.Add(this.lblMallSetNewSaveMsg);
			this.groupBox21.Controls.Add(this.btnMallSetNew완료표시);
			this.groupBox21.Controls.Add(this.btnMallSetNew저장하기);
			this.groupBox21.Controls.Add(this.txtMallSetNewBinc);
			this.groupBox21.Controls.Add(this.label79);
			this.groupBox21.Controls.Add(this.richMallSetNewAnswer);
			this.groupBox21.Controls.Add(this.richMallSetNewQuestion);
			this.groupBox21.Controls.Add(this.richMallSetNewAccept);
			this.groupBox21.Controls.Add(this.label291);
			this.groupBox21.Controls.Add(this.txtMallSetNewCustID);
			this.groupBox21.Controls.Add(this.txtMallSetNewTitle);
			this.groupBox21.Controls.Add(this.label292);
			this.groupBox21.Location = new System.Drawing.Point(5, 403);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(898, 381);
			this.groupBox21.TabIndex = 11124;
			this.groupBox21.TabStop = false;
			// 
			// lblMallSetNewSaveMsg
			// 
			this.lblMallSetNewSaveMsg.AutoSize = true;
			this.lblMallSetNewSaveMsg.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblMallSetNewSaveMsg.Location = new System.Drawing.Point(44, 40);
			this.lblMallSetNewSaveMsg.Name = "lblMallSetNewSaveMsg";
			this.lblMallSetNewSaveMsg.Size = new System.Drawing.Size(173, 12);
			this.lblMallSetNewSaveMsg.TabIndex = 11130;
			this.lblMallSetNewSaveMsg.Text = "완료시에 제목을 변경해 주세요";
			// 
			// btnMallSetNew완료표시
			// 
			this.btnMallSetNew완료표시.Location = new System.Drawing.Point(538, 13);
			this.btnMallSetNew완료표시.Name = "btnMallSetNew완료표시";
			this.btnMallSetNew완료표시.Size = new System.Drawing.Size(30, 23);
			this.btnMallSetNew완료표시.TabIndex = 11129;
			this.btnMallSetNew완료표시.Text = "●";
			this.btnMallSetNew완료표시.UseVisualStyleBackColor = true;
			this.btnMallSetNew완료표시.Click += new System.EventHandler(this.btnMallSetNew완료표시_Click);
			// 
			// btnMallSetNew저장하기
			// 
			this.btnMallSetNew저장하기.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMallSetNew저장하기.Location = new System.Drawing.Point(571, 13);
			this.btnMallSetNew저장하기.Name = "btnMallSetNew저장하기";
			this.btnMallSetNew저장하기.Size = new System.Drawing.Size(53, 23);
			this.btnMallSetNew저장하기.TabIndex = 11128;
			this.btnMallSetNew저장하기.Text = "저장";
			this.btnMallSetNew저장하기.UseVisualStyleBackColor = false;
			this.btnMallSetNew저장하기.Click += new System.EventHandler(this.btnMallSetNew저장하기_Click);
			// 
			// txtMallSetNewBinc
			// 
			this.txtMallSetNewBinc.Location = new System.Drawing.Point(828, 13);
			this.txtMallSetNewBinc.Name = "txtMallSetNewBinc";
			this.txtMallSetNewBinc.Size = new System.Drawing.Size(64, 21);
			this.txtMallSetNewBinc.TabIndex = 11118;
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.ForeColor = System.Drawing.Color.SteelBlue;
			this.label79.Location = new System.Drawing.Point(785, 17);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(41, 12);
			this.label79.TabIndex = 11117;
			this.label79.Text = "글번호";
			// 
			// richMallSetNewAnswer
			// 
			this.richMallSetNewAnswer.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)|System.Windows.Forms.AnchorStyles.Right));
			this.richMallSetNewAnswer.BackColor = System.Drawing.Color.Azure;
			this.richMallSetNewAnswer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.richMallSetNewAnswer.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
			this.richMallSetNewAnswer.Location = new System.Drawing.Point(6, 283);
			this.richMallSetNewAnswer.Name = "richMallSetNewAnswer";
			this.richMallSetNewAnswer.Size = new System.Drawing.Size(886, 92);
			this.richMallSetNewAnswer.TabIndex = 11116;
			this.richMallSetNewAnswer.Text = "";
			// 
			// richMallSetNewQuestion
			// 
			this.richMallSetNewQuestion.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)|System.Windows.Forms.AnchorStyles.Right));
			this.richMallSetNewQuestion.BackColor = System.Drawing.Color.White;
			this.richMallSetNewQuestion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.richMallSetNewQuestion.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
			this.richMallSetNewQuestion.Location = new System.Drawing.Point(6, 57);
			this.richMallSetNewQuestion.Name = "richMallSetNewQuestion";
			this.richMallSetNewQuestion.Size = new System.Drawing.Size(886, 119);
			this.richMallSetNewQuestion.TabIndex = 11112;
			this.richMallSetNewQuestion.Text = "";
			// 
			// richMallSetNewAccept
			// 
			this.richMallSetNewAccept.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)|System.Windows.Forms.AnchorStyles.Right));
			this.richMallSetNewAccept.BackColor = System.Drawing.Color.Azure;
			this.richMallSetNewAccept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.richMallSetNewAccept.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
			this.richMallSetNewAccept.Location = new System.Drawing.Point(6, 182);
			this.richMallSetNewAccept.Name = "richMallSetNewAccept";
			this.richMallSetNewAccept.Size = new System.Drawing.Size(886, 95);
			this.richMallSetNewAccept.TabIndex = 11115;
			this.richMallSetNewAccept.Text = "";
			// 
			// label291
			// 
			this.label291.AutoSize = true;
			this.label291.ForeColor = System.Drawing.Color.Black;
			this.label291.Location = new System.Drawing.Point(7, 18);
			this.label291.Name = "label291";
			this.label291.Size = new System.Drawing.Size(29, 12);
			this.label291.TabIndex = 11110;
			this.label291.Text = "제목";
			// 
			// txtMallSetNewCustID
			// 
			this.txtMallSetNewCustID.Location = new System.Drawing.Point(670, 13);
			this.txtMallSetNewCustID.Name = "txtMallSetNewCustID";
			this.txtMallSetNewCustID.Size = new System.Drawing.Size(111, 21);
			this.txtMallSetNewCustID.TabIndex = 11114;
			// 
			// txtMallSetNewTitle
			// 
			this.txtMallSetNewTitle.BackColor = System.Drawing.Color.White;
			this.txtMallSetNewTitle.Location = new System.Drawing.Point(41, 14);
			this.txtMallSetNewTitle.MaxLength = 100;
			this.txtMallSetNewTitle.Multiline = true;
			this.txtMallSetNewTitle.Name = "txtMallSetNewTitle";
			this.txtMallSetNewTitle.Size = new System.Drawing.Size(491, 21);
			this.txtMallSetNewTitle.TabIndex = 11111;
			// 
			// label292
			// 
			this.label292.AutoSize = true;
			this.label292.ForeColor = System.Drawing.Color.SteelBlue;
			this.label292.Location = new System.Drawing.Point(626, 18);
			this.label292.Name = "label292";
			this.label292.Size = new System.Drawing.Size(41, 12);
			this.label292.TabIndex = 11113;
			this.label292.Text = "고객사";
			// 
			// btnMallSetNew검색어Clear
			// 
			this.btnMallSetNew검색어Clear.Location = new System.Drawing.Point(436, 6);
			this.btnMallSetNew검색어Clear.Name = "btnMallSetNew검색어Clear";
			this.btnMallSetNew검색어Clear.Size = new System.Drawing.Size(25, 23);
			this.btnMallSetNew검색어Clear.TabIndex = 11109;
			this.btnMallSetNew검색어Clear.Text = "C";
			this.btnMallSetNew검색어Clear.UseVisualStyleBackColor = true;
			this.btnMallSetNew검색어Clear.Click += new System.EventHandler(this.btnMallSetNew검색어Clear_Click);
			// 
			// txtMallSetNewKeyword
			// 
			this.txtMallSetNewKeyword.Location = new System.Drawing.Point(347, 7);
			this.txtMallSetNewKeyword.Name = "txtMallSetNewKeyword";
			this.txtMallSetNewKeyword.Size = new System.Drawing.Size(83, 21);
			this.txtMallSetNewKeyword.TabIndex = 11108;
			this.txtMallSetNewKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMallSetNewKeyword_KeyDown);
			// 
			// label290
			// 
			this.label290.AutoSize = true;
			this.label290.ForeColor = System.Drawing.Color.SteelBlue;
			this.label290.Location = new System.Drawing.Point(302, 12);
			this.label290.Name = "label290";
			this.label290.Size = new System.Drawing.Size(41, 12);
			this.label290.TabIndex = 11107;
			this.label290.Text = "검색어";
			// 
			// btnMallSetNew신규보기
			// 
			this.btnMallSetNew신규보기.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMallSetNew신규보기.Location = new System.Drawing.Point(465, 6);
			this.btnMallSetNew신규보기.Name = "btnMallSetNew신규보기";
			this.btnMallSetNew신규보기.Size = new System.Drawing.Size(94, 23);
			this.btnMallSetNew신규보기.TabIndex = 11088;
			this.btnMallSetNew신규보기.Text = "신규목록보기";
			this.btnMallSetNew신규보기.UseVisualStyleBackColor = false;
			this.btnMallSetNew신규보기.Click += new System.EventHandler(this.btnMallSetNew신규보기_Click);
			// 
			// lvwMallSetNew
			// 
			this.lvwMallSetNew.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right);
			this.lvwMallSetNew.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallSetNew순서,
            this.chMallSetNew글번호,
            this.chMallSetNew제목,
            this.chMallSetNew고객사,
            this.chMallSetNew생성일자,
            this.chMallSetNew입금여부});
			this.lvwMallSetNew.FullRowSelect = true;
			this.lvwMallSetNew.GridLines = true;
			this.lvwMallSetNew.HideSelection = false;
			this.lvwMallSetNew.Location = new System.Drawing.Point(5, 35);
			this.lvwMallSetNew.MultiSelect = false;
			this.lvwMallSetNew.Name = "lvwMallSetNew";
			this.lvwMallSetNew.Size = new System.Drawing.Size(898, 362);
			this.lvwMallSetNew.TabIndex = 11081;
			this.lvwMallSetNew.UseCompatibleStateImageBehavior = false;
			this.lvwMallSetNew.View = System.Windows.Forms.View.Details;
			this.lvwMallSetNew.SelectedIndexChanged += new System.EventHandler(this.lvwMallSetNew_SelectedIndexChanged);
			// 
			// chMallSetNew순서
			// 
			this.chMallSetNew순서.Text = "순서";
			this.chMallSetNew순서.Width = 50;
			// 
			// chMallSetNew글번호
			// 
			this.chMallSetNew글번호.Text = "글번호";
			this.chMallSetNew글번호.Width = 53;
			// 
			// chMallSetNew제목
			// 
			this.chMallSetNew제목.Text = "제목";
			this.chMallSetNew제목.Width = 650;
			// 
			// chMallSetNew고객사
			// 
			this.chMallSetNew고객사.Text = "고객사";
			this.chMallSetNew고객사.Width = 100;
			// 
			// chMallSetNew생성일자
			// 
			this.chMallSetNew생성일자.Text = "생성일자";
			this.chMallSetNew생성일자.Width = 91;
			// 
			// chMallSetNew입금여부
			// 
			this.chMallSetNew입금여부.Text = "입금여부";
			this.chMallSetNew입금여부.Width = 70;
			// 
			// tbpMallSet문자열변환
			// 
			this.tbpMallSet문자열변환.Controls.Add(this.btnMallSetCode메모장);
			this.tbpMallSet문자열변환.Controls.Add(this.richMallSetCodeResult);
			this.tbpMallSet문자열변환.Controls.Add(this.richMallSetCodeSrc);
			this.tbpMallSet문자열변환.Controls.Add(this.btnMallSet소스변환);
			this.tbpMallSet문자열변환.Location = new System.Drawing.Point(4, 22);
			this.tbpMallSet문자열변환.Name = "tbpMallSet문자열변환";
			this.tbpMallSet문자열변환.Padding = new System.Windows.Forms.Padding(3);
			this.tbpMallSet문자열변환.Size = new System.Drawing.Size(1027, 937);
			this.tbpMallSet문자열변환.TabIndex = 1;
			this.tbpMallSet문자열변환.Text = "문자열변환";
			this.tbpMallSet문자열변환.UseVisualStyleBackColor = true;
			// 
			// btnMallSetCode메모장
			// 
			this.btnMallSetCode메모장.BackColor = System.Drawing.SystemColors.Control;
			this.btnMallSetCode메모장.Location = new System.Drawing.Point(815, 6);
			this.btnMallSetCode메모장.Name = "btnMallSetCode메모장";
			this.btnMallSetCode메모장.Size = new System.Drawing.Size(85, 23);
			this.btnMallSetCode메모장.TabIndex = 11130;
			this.btnMallSetCode메모장.Text = "메모장";
			this.btnMallSetCode메모장.UseVisualStyleBackColor = false;
			this.btnMallSetCode메모장.Click += new System.EventHandler(this.btnMallSetCode메모장_Click);
			// 
			// richMallSetCodeResult
			// 
			this.richMallSetCodeResult.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right);
			this.richMallSetCodeResult.BackColor = System.Drawing.Color.Honeydew;
			this.richMallSetCodeResult.Location = new System.Drawing.Point(6, 334);
			this.richMallSetCodeResult.Name = "richMallSetCodeResult";
			this.richMallSetCodeResult.Size = new System.Drawing.Size(894, 450);
			this.richMallSetCodeResult.TabIndex = 11129;
			this.richMallSetCodeResult.Text = "";
			// 
			// richMallSetCodeSrc
			// 
			this.richMallSetCodeSrc.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)|System.Windows.Forms.AnchorStyles.Right));
			this.richMallSetCodeSrc.Location = new System.Drawing.Point(6, 34);
			this.richMallSetCodeSrc.Name = "richMallSetCodeSrc";
			this.richMallSetCodeSrc.Size = new System.Drawing.Size(894, 294);
			this.richMallSetCodeSrc.TabIndex = 11128;
			this.richMallSetCodeSrc.Text = "";
			// 
			// btnMallSet소스변환
			// 
			this.btnMallSet소스변환.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMallSet소스변환.Location = new System.Drawing.Point(724, 6);
			this.btnMallSet소스변환.Name = "btnMallSet소스변환";
			this.btnMallSet소스변환.Size = new System.Drawing.Size(85, 23);
			this.btnMallSet소스변환.TabIndex = 11127;
			this.btnMallSet소스변환.Text = "소스변환";
			this.btnMallSet소스변환.UseVisualStyleBackColor = false;
			this.btnMallSet소스변환.Click += new System.EventHandler(this.btnMallSet소스변환_Click);
			// 
			// groupBox19
			// 
			this.groupBox19.Controls.Add(this.btnMallSet진행건);
			this.groupBox19.Controls.Add(this.btnMallSet보류건);
			this.groupBox19.Controls.Add(this.label379);
			this.groupBox19.Controls.Add(this.cboMallSetDelayYes);
			this.groupBox19.Controls.Add(this.txtMallSetMallKind);
			this.groupBox19.Controls.Add(this.txtMallSetMallID);
			this.groupBox19.Controls.Add(this.lblMallSetMsg);
			this.groupBox19.Controls.Add(this.cboMallSetOperID);
			this.groupBox19.Controls.Add(this.btnMallSet담당자저장);
			this.groupBox19.Controls.Add(this.btnMallSet알파벳순목록보기);
			this.groupBox19.Controls.Add(this.btnMallSet초기화);
			this.groupBox19.Controls.Add(this.btnMallSet세팅미완료);
			this.groupBox19.Controls.Add(this.btnMallSet세팅완료);
			this.groupBox19.Controls.Add(this.label289);
			this.groupBox19.Controls.Add(this.label287);
			this.groupBox19.Controls.Add(this.txtMallSetMemoC);
			this.groupBox19.Controls.Add(this.txtMallSetMemoA);
			this.groupBox19.Controls.Add(this.txtMallSetCateTxt);
			this.groupBox19.Controls.Add(this.label282);
			this.groupBox19.Controls.Add(this.label283);
			this.groupBox19.Controls.Add(this.txtMallSetMallUrl);
			this.groupBox19.Controls.Add(this.label286);
			this.groupBox19.Controls.Add(this.cboMallSetMallKind);
			this.groupBox19.Controls.Add(this.btnMallSet검색어Clear);
			this.groupBox19.Controls.Add(this.txtMallSetKeyword);
			this.groupBox19.Controls.Add(this.label285);
			this.groupBox19.Controls.Add(this.btnMallSet목록보기);
			this.groupBox19.Controls.Add(this.btnMallSet저장하기);
			this.groupBox19.Location = new System.Drawing.Point(9, 5);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new System.Drawing.Size(512, 316);
			this.groupBox19.TabIndex = 11081;
			this.groupBox19.TabStop = false;
			// 
			// btnMallSet진행건
			// 
			this.btnMallSet진행건.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMallSet진행건.Location = new System.Drawing.Point(444, 289);
			this.btnMallSet진행건.Name = "btnMallSet진행건";
			this.btnMallSet진행건.Size = new System.Drawing.Size(62, 23);
			this.btnMallSet진행건.TabIndex = 11137;
			this.btnMallSet진행건.Text = "진행건";
			this.btnMallSet진행건.UseVisualStyleBackColor = false;
			this.btnMallSet진행건.Click += new System.EventHandler(this.btnMallSet진행건_Click);
			// 
			// btnMallSet보류건
			// 
			this.btnMallSet보류건.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMallSet보류건.Location = new System.Drawing.Point(380, 289);
			this.btnMallSet보류건.Name = "btnMallSet보류건";
			this.btnMallSet보류건.Size = new System.Drawing.Size(62, 23);
			this.btnMallSet보류건.TabIndex = 11136;
			this.btnMallSet보류건.Text = "보류건";
			this.btnMallSet보류건.UseVisualStyleBackColor = false;
			this.btnMallSet보류건.Click += new System.EventHandler(this.btnMallSet보류건_Click);
			// 
			// label379
			// 
			this.label379.AutoSize = true;
			this.label379.Location = new System.Drawing.Point(4, 40);
			this.label379.Name = "label379";
			this.label379.Size = new System.Drawing.Size(29, 12);
			this.label379.TabIndex = 11135;
			this.label379.Text = "단계";
			// 
			// cboMallSetDelayYes
			// 
			this.cboMallSetDelayYes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMallSetDelayYes.FormattingEnabled = true;
			this.cboMallSetDelayYes.Location = new System.Drawing.Point(35, 37);
			this.cboMallSetDelayYes.Name = "cboMallSetDelayYes";
			this.cboMallSetDelayYes.Size = new System.Drawing.Size(64, 20);
			this.cboMallSetDelayYes.TabIndex = 11134;
			// 
			// txtMallSetMallKind
			// 
			this.txtMallSetMallKind.Location = new System.Drawing.Point(143, 38);
			this.txtMallSetMallKind.Name = "txtMallSetMallKind";
			this.txtMallSetMallKind.Size = new System.Drawing.Size(41, 21);
			this.txtMallSetMallKind.TabIndex = 11133;
			// 
			// txtMallSetMallID
			// 
			this.txtMallSetMallID.Location = new System.Drawing.Point(241, 38);
			this.txtMallSetMallID.Name = "txtMallSetMallID";
			this.txtMallSetMallID.Size = new System.Drawing.Size(152, 21);
			this.txtMallSetMallID.TabIndex = 11132;
			// 
			// lblMallSetMsg
			// 
			this.lblMallSetMsg.AutoSize = true;
			this.lblMallSetMsg.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblMallSetMsg.Location = new System.Drawing.Point(8, 296);
			this.lblMallSetMsg.Name = "lblMallSetMsg";
			this.lblMallSetMsg.Size = new System.Drawing.Size(145, 12);
			this.lblMallSetMsg.TabIndex = 11131;
			this.lblMallSetMsg.Text = "목록보기를 클릭해 주세요";
			// 
			// cboMallSetOperID
			// 
			this.cboMallSetOperID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMallSetOperID.FormattingEnabled = true;
			this.cboMallSetOperID.Location = new System.Drawing.Point(215, 267);
			this.cboMallSetOperID.Name = "cboMallSetOperID";
			this.cboMallSetOperID.Size = new System.Drawing.Size(81, 20);
			this.cboMallSetOperID.TabIndex = 11127;
			// 
			// btnMallSet담당자저장
			// 
			this.btnMallSet담당자저장.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMallSet담당자저장.Location = new System.Drawing.Point(299, 266);
			this.btnMallSet담당자저장.Name = "btnMallSet담당자저장";
			this.btnMallSet담당자저장.Size = new System.Drawing.Size(75, 23);
			this.btnMallSet담당자저장.TabIndex = 11126;
			this.btnMallSet담당자저장.Text = "담당자저장";
			this.btnMallSet담당자저장.UseVisualStyleBackColor = false;
			this.btnMallSet담당자저장.Click += new System.EventHandler(this.btnMallSet담당자저장_Click);
			// 
			// btnMallSet알파벳순목록보기
			// 
			this.btnMallSet알파벳순목록보기.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMallSet알파벳순목록보기.Location = new System.Drawing.Point(376, 11);
			this.btnMallSet알파벳순목록보기.Name = "btnMallSet알파벳순목록보기";
			this.btnMallSet알파벳순목록보기.Size = new System.Drawing.Size(65, 23);
			this.btnMallSet알파벳순목록보기.TabIndex = 11125;
			this.btnMallSet알파벳순목록보기.Text = "알파벳순";
			this.btnMallSet알파벳순목록보기.UseVisualStyleBackColor = false;
			this.btnMallSet알파벳순목록보기.Click += new System.EventHandler(this.btnMallSet알파벳순목록보기_Click);
			// 
			// btnMallSet초기화
			// 
			this.btnMallSet초기화.BackColor = System.Drawing.Color.Transparent;
			this.btnMallSet초기화.Location = new System.Drawing.Point(5, 266);
			this.btnMallSet초기화.Name = "btnMallSet초기화";
			this.btnMallSet초기화.Size = new System.Drawing.Size(65, 23);
			this.btnMallSet초기화.TabIndex = 11124;
			this.btnMallSet초기화.Text = "초기화";
			this.btnMallSet초기화.UseVisualStyleBackColor = false;
			this.btnMallSet초기화.Click += new System.EventHandler(this.btnMallSet초기화_Click);
			// 
			// btnMallSet세팅미완료
			// 
			this.btnMallSet세팅미완료.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMallSet세팅미완료.Location = new System.Drawing.Point(444, 266);
			this.btnMallSet세팅미완료.Name = "btnMallSet세팅미완료";
			this.btnMallSet세팅미완료.Size = new System.Drawing.Size(62, 23);
			this.btnMallSet세팅미완료.TabIndex = 11123;
			this.btnMallSet세팅미완료.Text = "미완료";
			this.btnMallSet세팅미완료.UseVisualStyleBackColor = false;
			this.btnMallSet세팅미완료.Click += new System.EventHandler(this.btnMallSet세팅미완료_Click);
			// 
			// btnMallSet세팅완료
			// 
			this.btnMallSet세팅완료.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMallSet세팅완료.Location = new System.Drawing.Point(377, 266);
			this.btnMallSet세팅완료.Name = "btnMallSet세팅완료";
			this.btnMallSet세팅완료.Size = new System.Drawing.Size(65, 23);
			this.btnMallSet세팅완료.TabIndex = 11122;
			this.btnMallSet세팅완료.Text = "세팅완료";
			this.btnMallSet세팅완료.UseVisualStyleBackColor = false;
			this.btnMallSet세팅완료.Click += new System.EventHandler(this.btnMallSet세팅완료_Click);
			// 
			// label289
			// 
			this.label289.AutoSize = true;
			this.label289.ForeColor = System.Drawing.Color.SteelBlue;
			this.label289.Location = new System.Drawing.Point(190, 42);
			this.label289.Name = "label289";
			this.label289.Size = new System.Drawing.Size(49, 12);
			this.label289.TabIndex = 11119;
			this.label289.Text = "쇼핑몰 :";
			// 
			// label287
			// 
			this.label287.AutoSize = true;
			this.label287.ForeColor = System.Drawing.Color.SteelBlue;
			this.label287.Location = new System.Drawing.Point(105, 42);
			this.label287.Name = "label287";
			this.label287.Size = new System.Drawing.Size(37, 12);
			this.label287.TabIndex = 11117;
			this.label287.Text = "국가 :";
			// 
			// txtMallSetMemoC
			// 
			this.txtMallSetMemoC.Location = new System.Drawing.Point(6, 207);
			this.txtMallSetMemoC.Multiline = true;
			this.txtMallSetMemoC.Name = "txtMallSetMemoC";
			this.txtMallSetMemoC.Size = new System.Drawing.Size(500, 56);
			this.txtMallSetMemoC.TabIndex = 11116;
			// 
			// txtMallSetMemoA
			// 
			this.txtMallSetMemoA.Location = new System.Drawing.Point(6, 140);
			this.txtMallSetMemoA.Multiline = true;
			this.txtMallSetMemoA.Name = "txtMallSetMemoA";
			this.txtMallSetMemoA.Size = new System.Drawing.Size(500, 61);
			this.txtMallSetMemoA.TabIndex = 11115;
			// 
			// txtMallSetCateTxt
			// 
			this.txtMallSetCateTxt.Location = new System.Drawing.Point(58, 64);
			this.txtMallSetCateTxt.Name = "txtMallSetCateTxt";
			this.txtMallSetCateTxt.Size = new System.Drawing.Size(448, 21);
			this.txtMallSetCateTxt.TabIndex = 11114;
			this.txtMallSetCateTxt.Text = " ";
			// 
			// label282
			// 
			this.label282.AutoSize = true;
			this.label282.Location = new System.Drawing.Point(3, 68);
			this.label282.Name = "label282";
			this.label282.Size = new System.Drawing.Size(57, 12);
			this.label282.TabIndex = 11113;
			this.label282.Text = "분류정보 ";
			// 
			// label283
			// 
			this.label283.AutoSize = true;
			this.label283.Location = new System.Drawing.Point(24, 94);
			this.label283.Name = "label283";
			this.label283.Size = new System.Drawing.Size(33, 12);
			this.label283.TabIndex = 11112;
			this.label283.Text = "경로 ";
			// 
			// txtMallSetMallUrl
			// 
			this.txtMallSetMallUrl.Location = new System.Drawing.Point(58, 90);
			this.txtMallSetMallUrl.Multiline = true;
			this.txtMallSetMallUrl.Name = "txtMallSetMallUrl";
			this.txtMallSetMallUrl.Size = new System.Drawing.Size(448, 45);
			this.txtMallSetMallUrl.TabIndex = 11111;
			this.txtMallSetMallUrl.Text = " ";
			// 
			// label286
			// 
			this.label286.AutoSize = true;
			this.label286.Location = new System.Drawing.Point(4, 16);
			this.label286.Name = "label286";
			this.label286.Size = new System.Drawing.Size(29, 12);
			this.label286.TabIndex = 11110;
			this.label286.Text = "국가";
			// 
			// cboMallSetMallKind
			// 
			this.cboMallSetMallKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMallSetMallKind.FormattingEnabled = true;
			this.cboMallSetMallKind.Location = new System.Drawing.Point(35, 13);
			this.cboMallSetMallKind.Name = "cboMallSetMallKind";
			this.cboMallSetMallKind.Size = new System.Drawing.Size(64, 20);
			this.cboMallSetMallKind.TabIndex = 11109;
			// 
			// btnMallSet검색어Clear
			// 
			this.btnMallSet검색어Clear.Location = new System.Drawing.Point(282, 11);
			this.btnMallSet검색어Clear.Name = "btnMallSet검색어Clear";
			this.btnMallSet검색어Clear.Size = new System.Drawing.Size(25, 23);
			this.btnMallSet검색어Clear.TabIndex = 11106;
			this.btnMallSet검색어Clear.Text = "C";
			this.btnMallSet검색어Clear.UseVisualStyleBackColor = true;
			this.btnMallSet검색어Clear.Click += new System.EventHandler(this.btnMallSet검색어Clear_Click);
			// 
			// txtMallSetKeyword
			// 
			this.txtMallSetKeyword.Location = new System.Drawing.Point(171, 12);
			this.txtMallSetKeyword.Name = "txtMallSetKeyword";
			this.txtMallSetKeyword.Size = new System.Drawing.Size(105, 21);
			this.txtMallSetKeyword.TabIndex = 11105;
			this.txtMallSetKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMallSetKeyword_KeyDown);
			// 
			// label285
			// 
			this.label285.AutoSize = true;
			this.label285.ForeColor = System.Drawing.Color.SteelBlue;
			this.label285.Location = new System.Drawing.Point(129, 17);
			this.label285.Name = "label285";
			this.label285.Size = new System.Drawing.Size(41, 12);
			this.label285.TabIndex = 11104;
			this.label285.Text = "검색어";
			// 
			// btnMallSet목록보기
			// 
			this.btnMallSet목록보기.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMallSet목록보기.Location = new System.Drawing.Point(310, 11);
			this.btnMallSet목록보기.Name = "btnMallSet목록보기";
			this.btnMallSet목록보기.Size = new System.Drawing.Size(65, 23);
			this.btnMallSet목록보기.TabIndex = 11087;
			this.btnMallSet목록보기.Text = "목록보기";
			this.btnMallSet목록보기.UseVisualStyleBackColor = false;
			this.btnMallSet목록보기.Click += new System.EventHandler(this.btnMallSet목록보기_Click);
			// 
			// btnMallSet저장하기
			// 
			this.btnMallSet저장하기.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMallSet저장하기.Location = new System.Drawing.Point(442, 11);
			this.btnMallSet저장하기.Name = "btnMallSet저장하기";
			this.btnMallSet저장하기.Size = new System.Drawing.Size(65, 23);
			this.btnMallSet저장하기.TabIndex = 11086;
			this.btnMallSet저장하기.Text = "저장하기";
			this.btnMallSet저장하기.UseVisualStyleBackColor = false;
			this.btnMallSet저장하기.Click += new System.EventHandler(this.btnMallSet저장하기_Click);
			// 
			// lvwMallSet
			// 
			this.lvwMallSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.lvwMallSet.CheckBoxes = true;
			this.lvwMallSet.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallSet순서,
            this.chMallSet국가,
            this.chMallSet쇼핑몰,
            this.chMallSet생성일자,
            this.chMallSet분류정보,
            this.chMallSet관리자메모,
            this.chMallSet고객메모,
            this.chMallSet세팅,
            this.chMallSet분석,
            this.chMallSet보기,
            this.chMallSet비공개,
            this.chMallSet세팅담당,
            this.chMallSet세팅일자});
			this.lvwMallSet.FullRowSelect = true;
			this.lvwMallSet.GridLines = true;
			this.lvwMallSet.HideSelection = false;
			this.lvwMallSet.Location = new System.Drawing.Point(9, 325);
			this.lvwMallSet.MultiSelect = false;
			this.lvwMallSet.Name = "lvwMallSet";
			this.lvwMallSet.Size = new System.Drawing.Size(512, 633);
			this.lvwMallSet.TabIndex = 11080;
			this.lvwMallSet.UseCompatibleStateImageBehavior = false;
			this.lvwMallSet.View = System.Windows.Forms.View.Details;
			this.lvwMallSet.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwMallSet_ColumnClick);
			this.lvwMallSet.SelectedIndexChanged += new System.EventHandler(this.lvwMallSet_SelectedIndexChanged);
			// 
			// chMallSet순서
			// 
			this.chMallSet순서.Text = "순서";
			this.chMallSet순서.Width = 55;
			// 
			// chMallSet국가
			// 
			this.chMallSet국가.Text = "국가";
			this.chMallSet국가.Width = 45;
			// 
			// chMallSet쇼핑몰
			// 
			this.chMallSet쇼핑몰.Text = "쇼핑몰";
			this.chMallSet쇼핑몰.Width = 120;
			// 
			// chMallSet생성일자
			// 
			this.chMallSet생성일자.Text = "생성일자";
			this.chMallSet생성일자.Width = 65;
			// 
			// chMallSet분류정보
			// 
			this.chMallSet분류정보.Text = "분류정보";
			this.chMallSet분류정보.Width = 65;
			// 
			// chMallSet관리자메모
			// 
			this.chMallSet관리자메모.Text = "관리자메모";
			this.chMallSet관리자메모.Width = 80;
			// 
			// chMallSet고객메모
			// 
			this.chMallSet고객메모.Text = "고객메모";
			this.chMallSet고객메모.Width = 65;
			// 
			// chMallSet세팅
			// 
			this.chMallSet세팅.Text = "세팅";
			this.chMallSet세팅.Width = 40;
			// 
			// chMallSet분석
			// 
			this.chMallSet분석.Text = "분석";
			this.chMallSet분석.Width = 40;
			// 
			// chMallSet보기
			// 
			this.chMallSet보기.Text = "보기";
			this.chMallSet보기.Width = 45;
			// 
			// chMallSet비공개
			// 
			this.chMallSet비공개.Text = "비공개";
			// 
			// chMallSet세팅담당
			// 
			this.chMallSet세팅담당.Text = "세팅담당";
			this.chMallSet세팅담당.Width = 65;
			// 
			// chMallSet세팅일자
			// 
			this.chMallSet세팅일자.Text = "세팅일자";
			this.chMallSet세팅일자.Width = 65;
			// 
			// tbpMALL6단계세팅
			// 
			this.tbpMALL6단계세팅.Controls.Add(this.label354);
			this.tbpMALL6단계세팅.Controls.Add(this.btnStep6Main실행하기);
			this.tbpMALL6단계세팅.Controls.Add(this.richStep6MainResult);
			this.tbpMALL6단계세팅.Controls.Add(this.label491);
			this.tbpMALL6단계세팅.Controls.Add(this.label480);
			this.tbpMALL6단계세팅.Controls.Add(this.txtStep6MainMallID);
			this.tbpMALL6단계세팅.Controls.Add(this.btnStep6Main저장하기);
			this.tbpMALL6단계세팅.Controls.Add(this.btnStep6Main정보보기);
			this.tbpMALL6단계세팅.Controls.Add(this.cboStep6MainDevID);
			this.tbpMALL6단계세팅.Location = new System.Drawing.Point(4, 22);
			this.tbpMALL6단계세팅.Name = "tbpMALL6단계세팅";
			this.tbpMALL6단계세팅.Size = new System.Drawing.Size(1565, 964);
			this.tbpMALL6단계세팅.TabIndex = 15;
			this.tbpMALL6단계세팅.Text = "6단계세팅";
			this.tbpMALL6단계세팅.UseVisualStyleBackColor = true;
			// 
			// label354
			// 
			this.label354.AutoSize = true;
			this.label354.BackColor = System.Drawing.Color.Transparent;
			this.label354.ForeColor = System.Drawing.Color.SteelBlue;
			this.label354.Location = new System.Drawing.Point(1128, 17);
			this.label354.Name = "label354";
			this.label354.Size = new System.Drawing.Size(219, 12);
			this.label354.TabIndex = 11173;
			this.label354.Text = "00mall_US, Today8, DevID, __00_copy";
			// 
			// btnStep6Main실행하기
			// 
			this.btnStep6Main실행하기.Location = new System.Drawing.Point(954, 12);
			this.btnStep6Main실행하기.Name = "btnStep6Main실행하기";
			this.btnStep6Main실행하기.Size = new System.Drawing.Size(81, 23);
			this.btnStep6Main실행하기.TabIndex = 11172;
			this.btnStep6Main실행하기.Text = "실행하기";
			this.btnStep6Main실행하기.UseVisualStyleBackColor = true;
			this.btnStep6Main실행하기.Click += new System.EventHandler(this.btnStep6Main실행하기_Click);
			// 
			// richStep6MainResult
			// 
			this.richStep6MainResult.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right);
			this.richStep6MainResult.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.richStep6MainResult.Location = new System.Drawing.Point(3, 43);
			this.richStep6MainResult.Name = "richStep6MainResult";
			this.richStep6MainResult.Size = new System.Drawing.Size(1559, 918);
			this.richStep6MainResult.TabIndex = 11171;
			this.richStep6MainResult.Text = "";
			// 
			// label491
			// 
			this.label491.AutoSize = true;
			this.label491.ForeColor = System.Drawing.Color.Black;
			this.label491.Location = new System.Drawing.Point(749, 17);
			this.label491.Name = "label491";
			this.label491.Size = new System.Drawing.Size(41, 12);
			this.label491.TabIndex = 11169;
			this.label491.Text = "담당자";
			// 
			// label480
			// 
			this.label480.AutoSize = true;
			this.label480.ForeColor = System.Drawing.Color.Black;
			this.label480.Location = new System.Drawing.Point(501, 16);
			this.label480.Name = "label480";
			this.label480.Size = new System.Drawing.Size(71, 12);
			this.label480.TabIndex = 11169;
			this.label480.Text = "쇼핑몰_국가";
			// 
			// txtStep6MainMallID
			// 
			this.txtStep6MainMallID.Location = new System.Drawing.Point(576, 12);
			this.txtStep6MainMallID.Name = "txtStep6MainMallID";
			this.txtStep6MainMallID.Size = new System.Drawing.Size(165, 21);
			this.txtStep6MainMallID.TabIndex = 11168;
			// 
			// btnStep6Main저장하기
			// 
			this.btnStep6Main저장하기.Location = new System.Drawing.Point(1041, 12);
			this.btnStep6Main저장하기.Name = "btnStep6Main저장하기";
			this.btnStep6Main저장하기.Size = new System.Drawing.Size(81, 23);
			this.btnStep6Main저장하기.TabIndex = 11164;
			this.btnStep6Main저장하기.Text = "저장하기";
			this.btnStep6Main저장하기.UseVisualStyleBackColor = true;
			this.btnStep6Main저장하기.Click += new System.EventHandler(this.btnStep6Main저장하기_Click);
			// 
			// btnStep6Main정보보기
			// 
			this.btnStep6Main정보보기.Location = new System.Drawing.Point(867, 12);
			this.btnStep6Main정보보기.Name = "btnStep6Main정보보기";
			this.btnStep6Main정보보기.Size = new System.Drawing.Size(81, 23);
			this.btnStep6Main정보보기.TabIndex = 11165;
			this.btnStep6Main정보보기.Text = "정보보기";
			this.btnStep6Main정보보기.UseVisualStyleBackColor = true;
			this.btnStep6Main정보보기.Click += new System.EventHandler(this.btnStep6Main정보보기_Click);
			// 
			// cboStep6MainDevID
			// 
			this.cboStep6MainDevID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStep6MainDevID.FormattingEnabled = true;
			this.cboStep6MainDevID.Location = new System.Drawing.Point(792, 13);
			this.cboStep6MainDevID.Name = "cboStep6MainDevID";
			this.cboStep6MainDevID.Size = new System.Drawing.Size(69, 20);
			this.cboStep6MainDevID.TabIndex = 11163;
			// 
			// tbpMall몰유효성관리
			// 
			this.tbpMall몰유효성관리.Controls.Add(this.btnLogMallValid목록보기);
			this.tbpMall몰유효성관리.Controls.Add(this.txtLogMallValidKeyword);
			this.tbpMall몰유효성관리.Controls.Add(this.label748);
			this.tbpMall몰유효성관리.Controls.Add(this.btnLogMallValid삭제하기);
			this.tbpMall몰유효성관리.Controls.Add(this.lvwLogMallValid);
			this.tbpMall몰유효성관리.Location = new System.Drawing.Point(4, 22);
			this.tbpMall몰유효성관리.Name = "tbpMall몰유효성관리";
			this.tbpMall몰유효성관리.Size = new System.Drawing.Size(1565, 964);
			this.tbpMall몰유효성관리.TabIndex = 16;
			this.tbpMall몰유효성관리.Text = "몰유효성관리";
			this.tbpMall몰유효성관리.UseVisualStyleBackColor = true;
			// 
			// btnLogMallValid목록보기
			// 
			this.btnLogMallValid목록보기.Location = new System.Drawing.Point(666, 5);
			this.btnLogMallValid목록보기.Name = "btnLogMallValid목록보기";
			this.btnLogMallValid목록보기.Size = new System.Drawing.Size(65, 23);
			this.btnLogMallValid목록보기.TabIndex = 11077;
			this.btnLogMallValid목록보기.Text = "목록보기";
			this.btnLogMallValid목록보기.UseVisualStyleBackColor = true;
			this.btnLogMallValid목록보기.Click += new System.EventHandler(this.btnLogMallValid목록보기_Click);
			// 
			// txtLogMallValidKeyword
			// 
			this.txtLogMallValidKeyword.Location = new System.Drawing.Point(555, 6);
			this.txtLogMallValidKeyword.Name = "txtLogMallValidKeyword";
			this.txtLogMallValidKeyword.Size = new System.Drawing.Size(108, 21);
			this.txtLogMallValidKeyword.TabIndex = 11076;
			// 
			// label748
			// 
			this.label748.AutoSize = true;
			this.label748.ForeColor = System.Drawing.Color.SteelBlue;
			this.label748.Location = new System.Drawing.Point(513, 10);
			this.label748.Name = "label748";
			this.label748.Size = new System.Drawing.Size(41, 12);
			this.label748.TabIndex = 11075;
			this.label748.Text = "검색어";
			// 
			// btnLogMallValid삭제하기
			// 
			this.btnLogMallValid삭제하기.Location = new System.Drawing.Point(734, 5);
			this.btnLogMallValid삭제하기.Name = "btnLogMallValid삭제하기";
			this.btnLogMallValid삭제하기.Size = new System.Drawing.Size(65, 23);
			this.btnLogMallValid삭제하기.TabIndex = 11074;
			this.btnLogMallValid삭제하기.Text = "삭제하기";
			this.btnLogMallValid삭제하기.UseVisualStyleBackColor = true;
			this.btnLogMallValid삭제하기.Click += new System.EventHandler(this.btnLogMallValid삭제하기_Click);
			// 
			// lvwLogMallValid
			// 
			this.lvwLogMallValid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.lvwLogMallValid.CheckBoxes = true;
			this.lvwLogMallValid.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLogMallValid순서,
            this.chLogMallValid코드,
            this.chLogMallValid구분,
            this.chLogMallValid상세일자,
            this.chLogMallValid국가,
            this.chLogMallValid쇼핑몰,
            this.chLogMallValid재고0,
            this.chLogMallValid재고1,
            this.chLogMallValid재고2,
            this.chLogMallValid생성일자,
            this.chLogMallValid수정일자});
			this.lvwLogMallValid.FullRowSelect = true;
			this.lvwLogMallValid.GridLines = true;
			this.lvwLogMallValid.HideSelection = false;
			this.lvwLogMallValid.Location = new System.Drawing.Point(3, 33);
			this.lvwLogMallValid.MultiSelect = false;
			this.lvwLogMallValid.Name = "lvwLogMallValid";
			this.lvwLogMallValid.Size = new System.Drawing.Size(796, 928);
			this.lvwLogMallValid.TabIndex = 11073;
			this.lvwLogMallValid.UseCompatibleStateImageBehavior = false;
			this.lvwLogMallValid.View = System.Windows.Forms.View.Details;
			// 
			// chLogMallValid순서
			// 
			this.chLogMallValid순서.Text = "순서";
			this.chLogMallValid순서.Width = 45;
			// 
			// chLogMallValid코드
			// 
			this.chLogMallValid코드.Text = "코드";
			this.chLogMallValid코드.Width = 45;
			// 
			// chLogMallValid구분
			// 
			this.chLogMallValid구분.Text = "구분";
			this.chLogMallValid구분.Width = 45;
			// 
			// chLogMallValid상세일자
			// 
			this.chLogMallValid상세일자.Text = "상세일자";
			this.chLogMallValid상세일자.Width = 85;
			// 
			// chLogMallValid국가
			// 
			this.chLogMallValid국가.Text = "국가";
			this.chLogMallValid국가.Width = 45;
			// 
			// chLogMallValid쇼핑몰
			// 
			this.chLogMallValid쇼핑몰.Text = "쇼핑몰";
			this.chLogMallValid쇼핑몰.Width = 105;
			// 
			// chLogMallValid재고0
			// 
			this.chLogMallValid재고0.Text = "재고0";
			this.chLogMallValid재고0.Width = 65;
			// 
			// chLogMallValid재고1
			// 
			this.chLogMallValid재고1.Text = "재고1";
			this.chLogMallValid재고1.Width = 65;
			// 
			// chLogMallValid재고2
			// 
			this.chLogMallValid재고2.Text = "재고2";
			this.chLogMallValid재고2.Width = 65;
			// 
			// chLogMallValid생성일자
			// 
			this.chLogMallValid생성일자.Text = "생성일자";
			this.chLogMallValid생성일자.Width = 85;
			// 
			// chLogMallValid수정일자
			// 
			this.chLogMallValid수정일자.Text = "수정일자";
			this.chLogMallValid수정일자.Width = 85;
			// 
			// tbpMALL몰분석관리
			// 
			this.tbpMALL몰분석관리.Controls.Add(this.label353);
			this.tbpMALL몰분석관리.Controls.Add(this.cboMallAnasysSetS);
			this.tbpMALL몰분석관리.Controls.Add(this.btnMallAnasys전체체크);
			this.tbpMALL몰분석관리.Controls.Add(this.btnMallAnasys공동);
			this.tbpMALL몰분석관리.Controls.Add(this.btnMallAnasys진행중);
			this.tbpMALL몰분석관리.Controls.Add(this.btnMallAnasysC);
			this.tbpMALL몰분석관리.Controls.Add(this.btnMallAnasys업무미완료);
			this.tbpMALL몰분석관리.Controls.Add(this.btnMallAnasys업무난이);
			this.tbpMALL몰분석관리.Controls.Add(this.chkMallAnasysOption);
			this.tbpMALL몰분석관리.Controls.Add(this.btnMallAnasys업무완료);
			this.tbpMALL몰분석관리.Controls.Add(this.chkMallAnasysStock);
			this.tbpMALL몰분석관리.Controls.Add(this.chkMallAnasysPrice);
			this.tbpMALL몰분석관리.Controls.Add(this.chkMallAnasysProd);
			this.tbpMALL몰분석관리.Controls.Add(this.txtMallAnasysKeyword);
			this.tbpMALL몰분석관리.Controls.Add(this.chkMallAnasysHtml);
			this.tbpMALL몰분석관리.Controls.Add(this.label357);
			this.tbpMALL몰분석관리.Controls.Add(this.chkMallAnasysDetail);
			this.tbpMALL몰분석관리.Controls.Add(this.lblMallAnasysMallID);
			this.tbpMALL몰분석관리.Controls.Add(this.lblMallAnasysMsg);
			this.tbpMALL몰분석관리.Controls.Add(this.label365);
			this.tbpMALL몰분석관리.Controls.Add(this.label349);
			this.tbpMALL몰분석관리.Controls.Add(this.label364);
			this.tbpMALL몰분석관리.Controls.Add(this.cboMallAnasysMallKindS);
			this.tbpMALL몰분석관리.Controls.Add(this.btnMallAnasys목록보기);
			this.tbpMALL몰분석관리.Controls.Add(this.lblMallAnasysMallKind);
			this.tbpMALL몰분석관리.Controls.Add(this.lvwMallAnasys);
			this.tbpMALL몰분석관리.Location = new System.Drawing.Point(4, 22);
			this.tbpMALL몰분석관리.Name = "tbpMALL몰분석관리";
			this.tbpMALL몰분석관리.Size = new System.Drawing.Size(1565, 964);
			this.tbpMALL몰분석관리.TabIndex = 8;
			this.tbpMALL몰분석관리.Text = "몰분석관리";
			this.tbpMALL몰분석관리.UseVisualStyleBackColor = true;
			// 
			// label353
			// 
			this.label353.AutoSize = true;
			this.label353.Location = new System.Drawing.Point(533, 10);
			this.label353.Name = "label353";
			this.label353.Size = new System.Drawing.Size(29, 12);
			this.label353.TabIndex = 11141;
			this.label353.Text = "분석";
			// 
			// cboMallAnasysSetS
			// 
			this.cboMallAnasysSetS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMallAnasysSetS.FormattingEnabled = true;
			this.cboMallAnasysSetS.Location = new System.Drawing.Point(564, 6);
			this.cboMallAnasysSetS.Name = "cboMallAnasysSetS";
			this.cboMallAnasysSetS.Size = new System.Drawing.Size(64, 20);
			this.cboMallAnasysSetS.TabIndex = 11140;
			// 
			// btnMallAnasys전체체크
			// 
			this.btnMallAnasys전체체크.BackColor = System.Drawing.Color.PowderBlue;
			this.btnMallAnasys전체체크.Location = new System.Drawing.Point(898, 5);
			this.btnMallAnasys전체체크.Name = "btnMallAnasys전체체크";
			this.btnMallAnasys전체체크.Size = new System.Drawing.Size(65, 23);
			this.btnMallAnasys전체체크.TabIndex = 11139;
			this.btnMallAnasys전체체크.Text = "전체체크";
			this.btnMallAnasys전체체크.UseVisualStyleBackColor = false;
			this.btnMallAnasys전체체크.Click += new System.EventHandler(this.btnMallAnasys전체체크_Click);
			// 
			// btnMallAnasys공동
			// 
			this.btnMallAnasys공동.BackColor = System.Drawing.Color.Aquamarine;
			this.btnMallAnasys공동.Location = new System.Drawing.Point(898, 31);
			this.btnMallAnasys공동.Name = "btnMallAnasys공동";
			this.btnMallAnasys공동.Size = new System.Drawing.Size(65, 23);
			this.btnMallAnasys공동.TabIndex = 11138;
			this.btnMallAnasys공동.Text = "공동";
			this.btnMallAnasys공동.UseVisualStyleBackColor = false;
			this.btnMallAnasys공동.Click += new System.EventHandler(this.btnMallAnasys공동_Click);
			// 
			// btnMallAnasys진행중
			// 
			this.btnMallAnasys진행중.BackColor = System.Drawing.Color.GreenYellow;
			this.btnMallAnasys진행중.Location = new System.Drawing.Point(697, 31);
			this.btnMallAnasys진행중.Name = "btnMallAnasys진행중";
			this.btnMallAnasys진행중.Size = new System.Drawing.Size(65, 23);
			this.btnMallAnasys진행중.TabIndex = 11137;
			this.btnMallAnasys진행중.Text = "진행중";
			this.btnMallAnasys진행중.UseVisualStyleBackColor = false;
			this.btnMallAnasys진행중.Click += new System.EventHandler(this.btnMallAnasys진행중_Click);
			// 
			// btnMallAnasysC
			// 
			this.btnMallAnasysC.Location = new System.Drawing.Point(804, 5);
			this.btnMallAnasysC.Name = "btnMallAnasysC";
			this.btnMallAnasysC.Size = new System.Drawing.Size(25, 23);
			this.btnMallAnasysC.TabIndex = 11136;
			this.btnMallAnasysC.Text = "C";
			this.btnMallAnasysC.UseVisualStyleBackColor = true;
			this.btnMallAnasysC.Click += new System.EventHandler(this.btnMallAnasysC_Click);
			// 
			// btnMallAnasys업무미완료
			// 
			this.btnMallAnasys업무미완료.BackColor = System.Drawing.Color.White;
			this.btnMallAnasys업무미완료.Location = new System.Drawing.Point(630, 31);
			this.btnMallAnasys업무미완료.Name = "btnMallAnasys업무미완료";
			this.btnMallAnasys업무미완료.Size = new System.Drawing.Size(65, 23);
			this.btnMallAnasys업무미완료.TabIndex = 11130;
			this.btnMallAnasys업무미완료.Text = "미완료";
			this.btnMallAnasys업무미완료.UseVisualStyleBackColor = false;
			this.btnMallAnasys업무미완료.Click += new System.EventHandler(this.btnMallAnasys업무미완료_Click);
			// 
			// btnMallAnasys업무난이
			// 
			this.btnMallAnasys업무난이.BackColor = System.Drawing.Color.Cyan;
			this.btnMallAnasys업무난이.Location = new System.Drawing.Point(831, 31);
			this.btnMallAnasys업무난이.Name = "btnMallAnasys업무난이";
			this.btnMallAnasys업무난이.Size = new System.Drawing.Size(65, 23);
			this.btnMallAnasys업무난이.TabIndex = 11131;
			this.btnMallAnasys업무난이.Text = "난이";
			this.btnMallAnasys업무난이.UseVisualStyleBackColor = false;
			this.btnMallAnasys업무난이.Click += new System.EventHandler(this.btnMallAnasys업무난이_Click);
			// 
			// chkMallAnasysOption
			// 
			this.chkMallAnasysOption.AutoSize = true;
			this.chkMallAnasysOption.Location = new System.Drawing.Point(556, 35);
			this.chkMallAnasysOption.Name = "chkMallAnasysOption";
			this.chkMallAnasysOption.Size = new System.Drawing.Size(60, 16);
			this.chkMallAnasysOption.TabIndex = 11119;
			this.chkMallAnasysOption.Text = "Option";
			this.chkMallAnasysOption.UseVisualStyleBackColor = true;
			// 
			// btnMallAnasys업무완료
			// 
			this.btnMallAnasys업무완료.BackColor = System.Drawing.Color.LightSkyBlue;
			this.btnMallAnasys업무완료.Location = new System.Drawing.Point(764, 31);
			this.btnMallAnasys업무완료.Name = "btnMallAnasys업무완료";
			this.btnMallAnasys업무완료.Size = new System.Drawing.Size(65, 23);
			this.btnMallAnasys업무완료.TabIndex = 11120;
			this.btnMallAnasys업무완료.Text = "완료";
			this.btnMallAnasys업무완료.UseVisualStyleBackColor = false;
			this.btnMallAnasys업무완료.Click += new System.EventHandler(this.btnMallAnasys저장하기_Click);
			// 
			// chkMallAnasysStock
			// 
			this.chkMallAnasysStock.AutoSize = true;
			this.chkMallAnasysStock.Location = new System.Drawing.Point(436, 35);
			this.chkMallAnasysStock.Name = "chkMallAnasysStock";
			this.chkMallAnasysStock.Size = new System.Drawing.Size(55, 16);
			this.chkMallAnasysStock.TabIndex = 11119;
			this.chkMallAnasysStock.Text = "Stock";
			this.chkMallAnasysStock.UseVisualStyleBackColor = true;
			// 
			// chkMallAnasysPrice
			// 
			this.chkMallAnasysPrice.AutoSize = true;
			this.chkMallAnasysPrice.Location = new System.Drawing.Point(497, 35);
			this.chkMallAnasysPrice.Name = "chkMallAnasysPrice";
			this.chkMallAnasysPrice.Size = new System.Drawing.Size(53, 16);
			this.chkMallAnasysPrice.TabIndex = 11119;
			this.chkMallAnasysPrice.Text = "Price";
			this.chkMallAnasysPrice.UseVisualStyleBackColor = true;
			// 
			// chkMallAnasysProd
			// 
			this.chkMallAnasysProd.AutoSize = true;
			this.chkMallAnasysProd.Location = new System.Drawing.Point(319, 35);
			this.chkMallAnasysProd.Name = "chkMallAnasysProd";
			this.chkMallAnasysProd.Size = new System.Drawing.Size(50, 16);
			this.chkMallAnasysProd.TabIndex = 11116;
			this.chkMallAnasysProd.Text = "Prod";
			this.chkMallAnasysProd.UseVisualStyleBackColor = true;
			// 
			// txtMallAnasysKeyword
			// 
			this.txtMallAnasysKeyword.Location = new System.Drawing.Point(679, 6);
			this.txtMallAnasysKeyword.Name = "txtMallAnasysKeyword";
			this.txtMallAnasysKeyword.Size = new System.Drawing.Size(121, 21);
			this.txtMallAnasysKeyword.TabIndex = 11129;
			this.txtMallAnasysKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMallAnasysKeyword_KeyDown);
			// 
			// chkMallAnasysHtml
			// 
			this.chkMallAnasysHtml.AutoSize = true;
			this.chkMallAnasysHtml.Location = new System.Drawing.Point(266, 35);
			this.chkMallAnasysHtml.Name = "chkMallAnasysHtml";
			this.chkMallAnasysHtml.Size = new System.Drawing.Size(49, 16);
			this.chkMallAnasysHtml.TabIndex = 11118;
			this.chkMallAnasysHtml.Text = "Html";
			this.chkMallAnasysHtml.UseVisualStyleBackColor = true;
			// 
			// label357
			// 
			this.label357.AutoSize = true;
			this.label357.ForeColor = System.Drawing.Color.SteelBlue;
			this.label357.Location = new System.Drawing.Point(638, 11);
			this.label357.Name = "label357";
			this.label357.Size = new System.Drawing.Size(41, 12);
			this.label357.TabIndex = 11128;
			this.label357.Text = "검색어";
			// 
			// chkMallAnasysDetail
			// 
			this.chkMallAnasysDetail.AutoSize = true;
			this.chkMallAnasysDetail.Location = new System.Drawing.Point(375, 35);
			this.chkMallAnasysDetail.Name = "chkMallAnasysDetail";
			this.chkMallAnasysDetail.Size = new System.Drawing.Size(55, 16);
			this.chkMallAnasysDetail.TabIndex = 11117;
			this.chkMallAnasysDetail.Text = "Detail";
			this.chkMallAnasysDetail.UseVisualStyleBackColor = true;
			// 
			// lblMallAnasysMallID
			// 
			this.lblMallAnasysMallID.AutoSize = true;
			this.lblMallAnasysMallID.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblMallAnasysMallID.Location = new System.Drawing.Point(110, 9);
			this.lblMallAnasysMallID.Name = "lblMallAnasysMallID";
			this.lblMallAnasysMallID.Size = new System.Drawing.Size(29, 12);
			this.lblMallAnasysMallID.TabIndex = 11133;
			this.lblMallAnasysMallID.Text = "준비";
			// 
			// lblMallAnasysMsg
			// 
			this.lblMallAnasysMsg.AutoSize = true;
			this.lblMallAnasysMsg.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblMallAnasysMsg.Location = new System.Drawing.Point(207, 9);
			this.lblMallAnasysMsg.Name = "lblMallAnasysMsg";
			this.lblMallAnasysMsg.Size = new System.Drawing.Size(141, 12);
			this.lblMallAnasysMsg.TabIndex = 11127;
			this.lblMallAnasysMsg.Text = "목록보기를 클릭해주세요";
			// 
			// label365
			// 
			this.label365.AutoSize = true;
			this.label365.Location = new System.Drawing.Point(70, 9);
			this.label365.Name = "label365";
			this.label365.Size = new System.Drawing.Size(41, 12);
			this.label365.TabIndex = 11132;
			this.label365.Text = "쇼핑몰";
			// 
			// label349
			// 
			this.label349.AutoSize = true;
			this.label349.Location = new System.Drawing.Point(430, 9);
			this.label349.Name = "label349";
			this.label349.Size = new System.Drawing.Size(29, 12);
			this.label349.TabIndex = 11122;
			this.label349.Text = "국가";
			// 
			// label364
			// 
			this.label364.AutoSize = true;
			this.label364.Location = new System.Drawing.Point(8, 9);
			this.label364.Name = "label364";
			this.label364.Size = new System.Drawing.Size(29, 12);
			this.label364.TabIndex = 11132;
			this.label364.Text = "국가";
			// 
			// cboMallAnasysMallKindS
			// 
			this.cboMallAnasysMallKindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMallAnasysMallKindS.FormattingEnabled = true;
			this.cboMallAnasysMallKindS.Location = new System.Drawing.Point(461, 5);
			this.cboMallAnasysMallKindS.Name = "cboMallAnasysMallKindS";
			this.cboMallAnasysMallKindS.Size = new System.Drawing.Size(64, 20);
			this.cboMallAnasysMallKindS.TabIndex = 11121;
		}		
	}
}

namespace pelroVio {
    partial class dsMain {
        private void InitializeComponentWorkDaily() {
            this.cboWorkTechAnswerYes.Location = new System.Drawing.Point(424, 5);
            this.cboWorkTechAnswerYes.Name = "cboWorkTechAnswerYes";
            this.cboWorkTechAnswerYes.Size = new System.Drawing.Size(61, 20);
            this.cboWorkTechAnswerYes.TabIndex = 11077;
            // 
            // btnWorkTech삭제
            // 
            this.btnWorkTech삭제.Location = new System.Drawing.Point(1025, 4);
            this.btnWorkTech삭제.Name = "btnWorkTech삭제";
            this.btnWorkTech삭제.Size = new System.Drawing.Size(41, 23);
            this.btnWorkTech삭제.TabIndex = 11076;
            this.btnWorkTech삭제.Text = "삭제";
            this.btnWorkTech삭제.UseVisualStyleBackColor = true;
            this.btnWorkTech삭제.Click += new System.EventHandler(this.btnWorkTech삭제_Click);
            // 
            // btnWorkTech자동중단
            // 
            this.btnWorkTech자동중단.Location = new System.Drawing.Point(1154, 4);
            this.btnWorkTech자동중단.Name = "btnWorkTech자동중단";
            this.btnWorkTech자동중단.Size = new System.Drawing.Size(42, 23);
            this.btnWorkTech자동중단.TabIndex = 11073;
            this.btnWorkTech자동중단.Text = "중단";
            this.btnWorkTech자동중단.UseVisualStyleBackColor = true;
            this.btnWorkTech자동중단.Click += new System.EventHandler(this.btnWorkTech자동중단_Click);
            // 
            // btnWorkTech자동목록
            // 
            this.btnWorkTech자동목록.Location = new System.Drawing.Point(1068, 4);
            this.btnWorkTech자동목록.Name = "btnWorkTech자동목록";
            this.btnWorkTech자동목록.Size = new System.Drawing.Size(85, 23);
            this.btnWorkTech자동목록.TabIndex = 11072;
            this.btnWorkTech자동목록.Text = "5분자동목록";
            this.btnWorkTech자동목록.UseVisualStyleBackColor = true;
            this.btnWorkTech자동목록.Click += new System.EventHandler(this.btnWorkTech자동목록_Click);
            // 
            // btnWorkTech전체
            // 
            this.btnWorkTech전체.Location = new System.Drawing.Point(754, 4);
            this.btnWorkTech전체.Name = "btnWorkTech전체";
            this.btnWorkTech전체.Size = new System.Drawing.Size(64, 23);
            this.btnWorkTech전체.TabIndex = 11064;
            this.btnWorkTech전체.Text = "전체목록";
            this.btnWorkTech전체.UseVisualStyleBackColor = true;
            this.btnWorkTech전체.Click += new System.EventHandler(this.btnWorkTech전체_Click);
            // 
            // btnWorkTech초기화
            // 
            this.btnWorkTech초기화.Location = new System.Drawing.Point(692, 4);
            this.btnWorkTech초기화.Name = "btnWorkTech초기화";
            this.btnWorkTech초기화.Size = new System.Drawing.Size(60, 23);
            this.btnWorkTech초기화.TabIndex = 11062;
            this.btnWorkTech초기화.Text = "초기화";
            this.btnWorkTech초기화.UseVisualStyleBackColor = true;
            this.btnWorkTech초기화.Click += new System.EventHandler(this.btnWorkTech초기화_Click);
            // 
            // txtWorkTechKeyword
            // 
            this.txtWorkTechKeyword.Location = new System.Drawing.Point(590, 5);
            this.txtWorkTechKeyword.Name = "txtWorkTechKeyword";
            this.txtWorkTechKeyword.Size = new System.Drawing.Size(99, 21);
            this.txtWorkTechKeyword.TabIndex = 11061;
            this.txtWorkTechKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWorkTechKeyword_KeyDown);
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.ForeColor = System.Drawing.Color.Black;
            this.label147.Location = new System.Drawing.Point(181, 9);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(29, 12);
            this.label147.TabIndex = 11060;
            this.label147.Text = "신규";
            // 
            // cboWorkTechNewYes
            // 
            this.cboWorkTechNewYes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTechNewYes.FormattingEnabled = true;
            this.cboWorkTechNewYes.Location = new System.Drawing.Point(214, 5);
            this.cboWorkTechNewYes.Name = "cboWorkTechNewYes";
            this.cboWorkTechNewYes.Size = new System.Drawing.Size(61, 20);
            this.cboWorkTechNewYes.TabIndex = 11059;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.ForeColor = System.Drawing.Color.Black;
            this.label129.Location = new System.Drawing.Point(5, 9);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(45, 12);
            this.label129.TabIndex = 11044;
            this.label129.Text = "고객사 ";
            // 
            // cboWorkTechCustID
            // 
            this.cboWorkTechCustID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTechCustID.FormattingEnabled = true;
            this.cboWorkTechCustID.Location = new System.Drawing.Point(52, 5);
            this.cboWorkTechCustID.Name = "cboWorkTechCustID";
            this.cboWorkTechCustID.Size = new System.Drawing.Size(123, 20);
            this.cboWorkTechCustID.TabIndex = 11039;
            // 
            // btnWorkTech목록보기
            // 
            this.btnWorkTech목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnWorkTech목록보기.Location = new System.Drawing.Point(1254, 4);
            this.btnWorkTech목록보기.Name = "btnWorkTech목록보기";
            this.btnWorkTech목록보기.Size = new System.Drawing.Size(71, 23);
            this.btnWorkTech목록보기.TabIndex = 11037;
            this.btnWorkTech목록보기.Text = "목록보기";
            this.btnWorkTech목록보기.UseVisualStyleBackColor = false;
            this.btnWorkTech목록보기.Click += new System.EventHandler(this.btnWorkTech목록보기_Click);
            // 
            // lvwWorkTech
            // 
            this.lvwWorkTech.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwWorkTech.BackColor = System.Drawing.Color.White;
            this.lvwWorkTech.CheckBoxes = true;
            this.lvwWorkTech.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWorkTech순서,
            this.chWorkTech글번호,
            this.chWorkTech고객사,
            this.chWorkTech국가,
            this.chWorkTech쇼핑몰,
            this.chWorkTech구분,
            this.chWorkTech전송방식,
            this.chWorkTech제목,
            this.chWorkTech담당자,
            this.chWorkTech경과일,
            this.chWorkTech작성일,
            this.chWorkTech작성자,
            this.chWorkTech읽은수,
            this.chWorkTech신규,
            this.chWorkTech중간답변,
            this.chWorkTech완료답변,
            this.chWorkTech첨부,
            this.chWorkTech상세일자,
            this.chWorkTech입금,
            this.chWorkTech공개,
            this.chWorkTech진행,
            this.chWorkTech입금일자,
            this.chWorkTech분석담당자,
            this.chWorkTech답변일자});
            this.lvwWorkTech.FullRowSelect = true;
            this.lvwWorkTech.GridLines = true;
            this.lvwWorkTech.HideSelection = false;
            this.lvwWorkTech.Location = new System.Drawing.Point(3, 30);
            this.lvwWorkTech.MultiSelect = false;
            this.lvwWorkTech.Name = "lvwWorkTech";
            this.lvwWorkTech.Size = new System.Drawing.Size(1229, 462);
            this.lvwWorkTech.TabIndex = 11038;
            this.lvwWorkTech.UseCompatibleStateImageBehavior = false;
            this.lvwWorkTech.View = System.Windows.Forms.View.Details;
            this.lvwWorkTech.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwWorkTech_ColumnClick);
            this.lvwWorkTech.SelectedIndexChanged += new System.EventHandler(this.lvwWorkTech_SelectedIndexChanged);
            this.lvwWorkTech.Click += new System.EventHandler(this.lvwWorkTech_Click);
            // 
            // chWorkTech순서
            // 
            this.chWorkTech순서.Text = "순서";
            // 
            // chWorkTech글번호
            // 
            this.chWorkTech글번호.Text = "글번호";
            // 
            // chWorkTech고객사
            // 
            this.chWorkTech고객사.Text = "고객사";
            this.chWorkTech고객사.Width = 110;
            // 
            // chWorkTech국가
            // 
            this.chWorkTech국가.Text = "국가";
            this.chWorkTech국가.Width = 40;
            // 
            // chWorkTech쇼핑몰
            // 
            this.chWorkTech쇼핑몰.Text = "쇼핑몰";
            this.chWorkTech쇼핑몰.Width = 115;
            // 
            // chWorkTech구분
            // 
            this.chWorkTech구분.Text = "구분";
            this.chWorkTech구분.Width = 70;
            // 
            // chWorkTech전송방식
            // 
            this.chWorkTech전송방식.Text = "전송방식";
            this.chWorkTech전송방식.Width = 75;
            // 
            // chWorkTech제목
            // 
            this.chWorkTech제목.Text = "제목";
            this.chWorkTech제목.Width = 250;
            // 
            // chWorkTech담당자
            // 
            this.chWorkTech담당자.Text = "담당자";
            this.chWorkTech담당자.Width = 55;
            // 
            // chWorkTech경과일
            // 
            this.chWorkTech경과일.Text = "경과일";
            this.chWorkTech경과일.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chWorkTech경과일.Width = 65;
            // 
            // chWorkTech작성일
            // 
            this.chWorkTech작성일.Text = "작성일자";
            this.chWorkTech작성일.Width = 160;
            // 
            // chWorkTech작성자
            // 
            this.chWorkTech작성자.Text = "작성자";
            this.chWorkTech작성자.Width = 90;
            // 
            // chWorkTech읽은수
            // 
            this.chWorkTech읽은수.Text = "읽은수";
            this.chWorkTech읽은수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chWorkTech읽은수.Width = 55;
            // 
            // chWorkTech신규
            // 
            this.chWorkTech신규.Text = "신규";
            this.chWorkTech신규.Width = 50;
            // 
            // chWorkTech중간답변
            // 
            this.chWorkTech중간답변.Text = "중간답변";
            this.chWorkTech중간답변.Width = 65;
            // 
            // chWorkTech완료답변
            // 
            this.chWorkTech완료답변.Text = "완료답변";
            this.chWorkTech완료답변.Width = 65;
            // 
            // chWorkTech첨부
            // 
            this.chWorkTech첨부.Text = "첨부";
            this.chWorkTech첨부.Width = 50;
            // 
            // chWorkTech상세일자
            // 
            this.chWorkTech상세일자.Text = "상세일자";
            this.chWorkTech상세일자.Width = 110;
            // 
            // chWorkTech입금
            // 
            this.chWorkTech입금.Text = "입금";
            this.chWorkTech입금.Width = 45;
            // 
            // chWorkTech공개
            // 
            this.chWorkTech공개.Text = "공개";
            this.chWorkTech공개.Width = 50;
            // 
            // chWorkTech진행
            // 
            this.chWorkTech진행.Text = "진행";
            this.chWorkTech진행.Width = 50;
            // 
            // chWorkTech입금일자
            // 
            this.chWorkTech입금일자.Text = "입금일자";
            this.chWorkTech입금일자.Width = 90;
            // 
            // chWorkTech분석담당자
            // 
            this.chWorkTech분석담당자.Text = "분석담당자";
            this.chWorkTech분석담당자.Width = 75;
            // 
            // chWorkTech답변일자
            // 
            this.chWorkTech답변일자.Text = "답변일자";
            this.chWorkTech답변일자.Width = 160;
            // 
            // tbpWORK일일업무
            // 
            this.tbpWORK일일업무.Controls.Add(this.btnDailyPlan암호검색);
            this.tbpWORK일일업무.Controls.Add(this.txtDailyPlanResult);
            this.tbpWORK일일업무.Controls.Add(this.txtDailyPlanKeyword);
            this.tbpWORK일일업무.Controls.Add(this.label752);
            this.tbpWORK일일업무.Controls.Add(this.btnDailyPlan여름별다변);
            this.tbpWORK일일업무.Controls.Add(this.txtDailyPlanPlanDev);
            this.tbpWORK일일업무.Controls.Add(this.lblDailyPlanOperID);
            this.tbpWORK일일업무.Controls.Add(this.lblDailyPlanPlanDate8);
            this.tbpWORK일일업무.Controls.Add(this.label688);
            this.tbpWORK일일업무.Controls.Add(this.label687);
            this.tbpWORK일일업무.Controls.Add(this.txtDailyPlanPlanTxt);
            this.tbpWORK일일업무.Controls.Add(this.btnDailyPlan초기화);
            this.tbpWORK일일업무.Controls.Add(this.btnDailyPlan저장하기);
            this.tbpWORK일일업무.Controls.Add(this.btnDailyPlan목록보기);
            this.tbpWORK일일업무.Controls.Add(this.lvwDailyPlan);
            this.tbpWORK일일업무.Location = new System.Drawing.Point(4, 22);
            this.tbpWORK일일업무.Name = "tbpWORK일일업무";
            this.tbpWORK일일업무.Size = new System.Drawing.Size(1635, 969);
            this.tbpWORK일일업무.TabIndex = 9;
            this.tbpWORK일일업무.Text = "일일업무";
            this.tbpWORK일일업무.UseVisualStyleBackColor = true;
            // 
            // btnDailyPlan암호검색
            // 
            this.btnDailyPlan암호검색.Location = new System.Drawing.Point(1181, 5);
            this.btnDailyPlan암호검색.Name = "btnDailyPlan암호검색";
            this.btnDailyPlan암호검색.Size = new System.Drawing.Size(64, 23);
            this.btnDailyPlan암호검색.TabIndex = 11183;
            this.btnDailyPlan암호검색.Text = "암호검색";
            this.btnDailyPlan암호검색.UseVisualStyleBackColor = true;
            this.btnDailyPlan암호검색.Click += new System.EventHandler(this.btnDailyPlan암호검색_Click);
            // 
            // txtDailyPlanResult
            // 
            this.txtDailyPlanResult.Location = new System.Drawing.Point(1248, 6);
            this.txtDailyPlanResult.Name = "txtDailyPlanResult";
            this.txtDailyPlanResult.Size = new System.Drawing.Size(130, 21);
            this.txtDailyPlanResult.TabIndex = 11182;
            // 
            // txtDailyPlanKeyword
            // 
            this.txtDailyPlanKeyword.Location = new System.Drawing.Point(1048, 6);
            this.txtDailyPlanKeyword.Name = "txtDailyPlanKeyword";
            this.txtDailyPlanKeyword.Size = new System.Drawing.Size(130, 21);
            this.txtDailyPlanKeyword.TabIndex = 11182;
            this.txtDailyPlanKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDailyPlanKeyword_KeyDown);
            // 
            // label752
            // 
            this.label752.AutoSize = true;
            this.label752.ForeColor = System.Drawing.Color.SteelBlue;
            this.label752.Location = new System.Drawing.Point(811, 31);
            this.label752.Name = "label752";
            this.label752.Size = new System.Drawing.Size(209, 12);
            this.label752.TabIndex = 11181;
            this.label752.Text = "초기화 버튼을 클릭한후 저장해주세요";
            // 
            // btnDailyPlan여름별다변
            // 
            this.btnDailyPlan여름별다변.Location = new System.Drawing.Point(969, 5);
            this.btnDailyPlan여름별다변.Name = "btnDailyPlan여름별다변";
            this.btnDailyPlan여름별다변.Size = new System.Drawing.Size(77, 23);
            this.btnDailyPlan여름별다변.TabIndex = 11107;
            this.btnDailyPlan여름별다변.Text = "여름별답변";
            this.btnDailyPlan여름별다변.UseVisualStyleBackColor = true;
            this.btnDailyPlan여름별다변.Click += new System.EventHandler(this.btnDailyPlan여름별다변_Click);
            // 
            // txtDailyPlanPlanDev
            // 
            this.txtDailyPlanPlanDev.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDailyPlanPlanDev.BackColor = System.Drawing.Color.LightCyan;
            this.txtDailyPlanPlanDev.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDailyPlanPlanDev.Location = new System.Drawing.Point(813, 698);
            this.txtDailyPlanPlanDev.Multiline = true;
            this.txtDailyPlanPlanDev.Name = "txtDailyPlanPlanDev";
            this.txtDailyPlanPlanDev.Size = new System.Drawing.Size(810, 268);
            this.txtDailyPlanPlanDev.TabIndex = 11106;
            // 
            // lblDailyPlanOperID
            // 
            this.lblDailyPlanOperID.AutoSize = true;
            this.lblDailyPlanOperID.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblDailyPlanOperID.Location = new System.Drawing.Point(872, 68);
            this.lblDailyPlanOperID.Name = "lblDailyPlanOperID";
            this.lblDailyPlanOperID.Size = new System.Drawing.Size(29, 12);
            this.lblDailyPlanOperID.TabIndex = 11105;
            this.lblDailyPlanOperID.Text = "준비";
            // 
            // lblDailyPlanPlanDate8
            // 
            this.lblDailyPlanPlanDate8.AutoSize = true;
            this.lblDailyPlanPlanDate8.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblDailyPlanPlanDate8.Location = new System.Drawing.Point(872, 49);
            this.lblDailyPlanPlanDate8.Name = "lblDailyPlanPlanDate8";
            this.lblDailyPlanPlanDate8.Size = new System.Drawing.Size(29, 12);
            this.lblDailyPlanPlanDate8.TabIndex = 11105;
            this.lblDailyPlanPlanDate8.Text = "준비";
            // 
            // label688
            // 
            this.label688.AutoSize = true;
            this.label688.ForeColor = System.Drawing.Color.Black;
            this.label688.Location = new System.Drawing.Point(811, 68);
            this.label688.Name = "label688";
            this.label688.Size = new System.Drawing.Size(41, 12);
            this.label688.TabIndex = 11103;
            this.label688.Text = "담당자";
            // 
            // label687
            // 
            this.label687.AutoSize = true;
            this.label687.ForeColor = System.Drawing.Color.Black;
            this.label687.Location = new System.Drawing.Point(811, 49);
            this.label687.Name = "label687";
            this.label687.Size = new System.Drawing.Size(53, 12);
            this.label687.TabIndex = 11103;
            this.label687.Text = "업무일자";
            // 
            // txtDailyPlanPlanTxt
            // 
            this.txtDailyPlanPlanTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDailyPlanPlanTxt.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDailyPlanPlanTxt.Location = new System.Drawing.Point(813, 85);
            this.txtDailyPlanPlanTxt.Multiline = true;
            this.txtDailyPlanPlanTxt.Name = "txtDailyPlanPlanTxt";
            this.txtDailyPlanPlanTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDailyPlanPlanTxt.Size = new System.Drawing.Size(810, 610);
            this.txtDailyPlanPlanTxt.TabIndex = 11102;
            // 
            // btnDailyPlan초기화
            // 
            this.btnDailyPlan초기화.Location = new System.Drawing.Point(813, 5);
            this.btnDailyPlan초기화.Name = "btnDailyPlan초기화";
            this.btnDailyPlan초기화.Size = new System.Drawing.Size(77, 23);
            this.btnDailyPlan초기화.TabIndex = 11101;
            this.btnDailyPlan초기화.Text = "초기화";
            this.btnDailyPlan초기화.UseVisualStyleBackColor = true;
            this.btnDailyPlan초기화.Click += new System.EventHandler(this.btnDailyPlan초기화_Click);
            // 
            // btnDailyPlan저장하기
            // 
            this.btnDailyPlan저장하기.Location = new System.Drawing.Point(891, 5);
            this.btnDailyPlan저장하기.Name = "btnDailyPlan저장하기";
            this.btnDailyPlan저장하기.Size = new System.Drawing.Size(77, 23);
            this.btnDailyPlan저장하기.TabIndex = 11100;
            this.btnDailyPlan저장하기.Text = "저장하기";
            this.btnDailyPlan저장하기.UseVisualStyleBackColor = true;
            this.btnDailyPlan저장하기.Click += new System.EventHandler(this.btnDailyPlan저장하기_Click);
            // 
            // btnDailyPlan목록보기
            // 
            this.btnDailyPlan목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnDailyPlan목록보기.Location = new System.Drawing.Point(734, 5);
            this.btnDailyPlan목록보기.Name = "btnDailyPlan목록보기";
            this.btnDailyPlan목록보기.Size = new System.Drawing.Size(71, 23);
            this.btnDailyPlan목록보기.TabIndex = 11094;
            this.btnDailyPlan목록보기.Text = "목록보기";
            this.btnDailyPlan목록보기.UseVisualStyleBackColor = false;
            this.btnDailyPlan목록보기.Click += new System.EventHandler(this.btnDailyPlan목록보기_Click);
            // 
            // lvwDailyPlan
            // 
            this.lvwDailyPlan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwDailyPlan.BackColor = System.Drawing.Color.White;
            this.lvwDailyPlan.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDailyPlan순서,
            this.chDailyPlan코드,
            this.chDailyPlan담당자,
            this.chDailyPlan업무일자,
            this.chDailyPlan생성일자,
            this.chDailyPlan생성일상세,
            this.chDailyPlan생성자,
            this.chDailyPlan수정일자,
            this.chDailyPlan수정일상세,
            this.chDailyPlan수정자});
            this.lvwDailyPlan.FullRowSelect = true;
            this.lvwDailyPlan.GridLines = true;
            this.lvwDailyPlan.HideSelection = false;
            this.lvwDailyPlan.Location = new System.Drawing.Point(5, 33);
            this.lvwDailyPlan.MultiSelect = false;
            this.lvwDailyPlan.Name = "lvwDailyPlan";
            this.lvwDailyPlan.Size = new System.Drawing.Size(800, 931);
            this.lvwDailyPlan.TabIndex = 11095;
            this.lvwDailyPlan.UseCompatibleStateImageBehavior = false;
            this.lvwDailyPlan.View = System.Windows.Forms.View.Details;
            this.lvwDailyPlan.SelectedIndexChanged += new System.EventHandler(this.lvwDailyPlan_SelectedIndexChanged);
            this.lvwDailyPlan.Click += new System.EventHandler(this.lvwDailyPlan_Click);
            // 
            // chDailyPlan순서
            // 
            this.chDailyPlan순서.Text = "순서";
            this.chDailyPlan순서.Width = 45;
            // 
            // chDailyPlan코드
            // 
            this.chDailyPlan코드.Text = "코드";
            this.chDailyPlan코드.Width = 45;
            // 
            // chDailyPlan담당자
            // 
            this.chDailyPlan담당자.Text = "담당자";
            this.chDailyPlan담당자.Width = 65;
            // 
            // chDailyPlan업무일자
            // 
            this.chDailyPlan업무일자.Text = "업무일자";
            this.chDailyPlan업무일자.Width = 85;
            // 
            // chDailyPlan생성일자
            // 
            this.chDailyPlan생성일자.Text = "생성일자";
            this.chDailyPlan생성일자.Width = 85;
            // 
            // chDailyPlan생성일상세
            // 
            this.chDailyPlan생성일상세.Text = "생성일상세";
            this.chDailyPlan생성일상세.Width = 160;
            // 
            // chDailyPlan생성자
            // 
            this.chDailyPlan생성자.Text = "생성자";
            this.chDailyPlan생성자.Width = 65;
            // 
            // chDailyPlan수정일자
            // 
            this.chDailyPlan수정일자.Text = "수정일자";
            this.chDailyPlan수정일자.Width = 85;
            // 
            // chDailyPlan수정일상세
            // 
            this.chDailyPlan수정일상세.Text = "수정일상세";
            this.chDailyPlan수정일상세.Width = 160;
            // 
            // chDailyPlan수정자
            // 
            this.chDailyPlan수정자.Text = "수정자";
            this.chDailyPlan수정자.Width = 65;
            // 
            // tbpWORK업무보고
            // 
            this.tbpWORK업무보고.Controls.Add(this.txtNowWork1WorkTxt);
            this.tbpWORK업무보고.Controls.Add(this.lvwNowWork1);
            this.tbpWORK업무보고.Controls.Add(this.btnNowWork1목록보기);
            this.tbpWORK업무보고.Location = new System.Drawing.Point(4, 22);
            this.tbpWORK업무보고.Name = "tbpWORK업무보고";
            this.tbpWORK업무보고.Size = new System.Drawing.Size(1635, 969);
            this.tbpWORK업무보고.TabIndex = 12;
            this.tbpWORK업무보고.Text = "업무보고";
            this.tbpWORK업무보고.UseVisualStyleBackColor = true;
            // 
            // txtNowWork1WorkTxt
            // 
            this.txtNowWork1WorkTxt.BackColor = System.Drawing.Color.White;
            this.txtNowWork1WorkTxt.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNowWork1WorkTxt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNowWork1WorkTxt.Location = new System.Drawing.Point(749, 28);
            this.txtNowWork1WorkTxt.Multiline = true;
            this.txtNowWork1WorkTxt.Name = "txtNowWork1WorkTxt";
            this.txtNowWork1WorkTxt.Size = new System.Drawing.Size(639, 439);
            this.txtNowWork1WorkTxt.TabIndex = 11115;
            // 
            // lvwNowWork1
            // 
            this.lvwNowWork1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwNowWork1.BackColor = System.Drawing.Color.White;
            this.lvwNowWork1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNowWork1순서,
            this.chNowWork1코드,
            this.chNowWork1담당자,
            this.chNowWork1업무내용,
            this.chNowWork1시간,
            this.chNowWork1경과시간,
            this.chNowWork1생성일자});
            this.lvwNowWork1.FullRowSelect = true;
            this.lvwNowWork1.GridLines = true;
            this.lvwNowWork1.HideSelection = false;
            this.lvwNowWork1.Location = new System.Drawing.Point(6, 28);
            this.lvwNowWork1.MultiSelect = false;
            this.lvwNowWork1.Name = "lvwNowWork1";
            this.lvwNowWork1.Size = new System.Drawing.Size(737, 938);
            this.lvwNowWork1.TabIndex = 11114;
            this.lvwNowWork1.UseCompatibleStateImageBehavior = false;
            this.lvwNowWork1.View = System.Windows.Forms.View.Details;
            this.lvwNowWork1.SelectedIndexChanged += new System.EventHandler(this.lvwNowWork1_SelectedIndexChanged);
            // 
            // chNowWork1순서
            // 
            this.chNowWork1순서.Text = "순서";
            this.chNowWork1순서.Width = 45;
            // 
            // chNowWork1코드
            // 
            this.chNowWork1코드.Text = "코드";
            this.chNowWork1코드.Width = 45;
            // 
            // chNowWork1담당자
            // 
            this.chNowWork1담당자.Text = "담당자";
            this.chNowWork1담당자.Width = 65;
            // 
            // chNowWork1업무내용
            // 
            this.chNowWork1업무내용.Text = "업무내용";
            this.chNowWork1업무내용.Width = 250;
            // 
            // chNowWork1시간
            // 
            this.chNowWork1시간.Text = "시간";
            this.chNowWork1시간.Width = 110;
            // 
            // chNowWork1경과시간
            // 
            this.chNowWork1경과시간.Text = "경과시간";
            this.chNowWork1경과시간.Width = 85;
            // 
            // chNowWork1생성일자
            // 
            this.chNowWork1생성일자.Text = "생성일자";
            this.chNowWork1생성일자.Width = 85;
            // 
            // btnNowWork1목록보기
            // 
            this.btnNowWork1목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnNowWork1목록보기.Location = new System.Drawing.Point(672, 3);
            this.btnNowWork1목록보기.Name = "btnNowWork1목록보기";
            this.btnNowWork1목록보기.Size = new System.Drawing.Size(71, 23);
            this.btnNowWork1목록보기.TabIndex = 11098;
            this.btnNowWork1목록보기.Text = "목록보기";
            this.btnNowWork1목록보기.UseVisualStyleBackColor = false;
            this.btnNowWork1목록보기.Click += new System.EventHandler(this.btnNowWork1목록보기_Click);
            // 
            // tbpWORK재택관리
            // 
            this.tbpWORK재택관리.Controls.Add(this.groupBox16);
            this.tbpWORK재택관리.Controls.Add(this.txtRemoteWorkTime4);
            this.tbpWORK재택관리.Controls.Add(this.txtRemoteWorkDate8);
            this.tbpWORK재택관리.Controls.Add(this.btnRemoteWork삭제하기);
            this.tbpWORK재택관리.Controls.Add(this.btnRemoteWork저장하기);
            this.tbpWORK재택관리.Controls.Add(this.btnRemoteWork목록보기);
            this.tbpWORK재택관리.Controls.Add(this.label691);
            this.tbpWORK재택관리.Controls.Add(this.label690);
            this.tbpWORK재택관리.Controls.Add(this.label689);
            this.tbpWORK재택관리.Controls.Add(this.cboRemoteWorkOperID);
            this.tbpWORK재택관리.Controls.Add(this.lvwRemoteWork);
            this.tbpWORK재택관리.Controls.Add(this.rdoRemoteWorkOutYes);
            this.tbpWORK재택관리.Controls.Add(this.rdoRemoteWorkInYes);
            this.tbpWORK재택관리.Location = new System.Drawing.Point(4, 22);
            this.tbpWORK재택관리.Name = "tbpWORK재택관리";
            this.tbpWORK재택관리.Size = new System.Drawing.Size(1635, 969);
            this.tbpWORK재택관리.TabIndex = 10;
            this.tbpWORK재택관리.Text = "재택관리";
            this.tbpWORK재택관리.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox16.Controls.Add(this.btnHomeOper삭제하기);
            this.groupBox16.Controls.Add(this.btnHomeOper저장하기);
            this.groupBox16.Controls.Add(this.btnHomeOper목록보기);
            this.groupBox16.Controls.Add(this.label119);
            this.groupBox16.Controls.Add(this.cboHomeOperOperID);
            this.groupBox16.Controls.Add(this.lvwHomeOper);
            this.groupBox16.Location = new System.Drawing.Point(603, 9);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(964, 957);
            this.groupBox16.TabIndex = 11130;
            this.groupBox16.TabStop = false;
            // 
            // btnHomeOper삭제하기
            // 
            this.btnHomeOper삭제하기.Location = new System.Drawing.Point(271, 9);
            this.btnHomeOper삭제하기.Name = "btnHomeOper삭제하기";
            this.btnHomeOper삭제하기.Size = new System.Drawing.Size(75, 23);
            this.btnHomeOper삭제하기.TabIndex = 11132;
            this.btnHomeOper삭제하기.Text = "삭제하기";
            this.btnHomeOper삭제하기.UseVisualStyleBackColor = true;
            this.btnHomeOper삭제하기.Click += new System.EventHandler(this.btnHomeOper삭제하기_Click);
            // 
            // btnHomeOper저장하기
            // 
            this.btnHomeOper저장하기.Location = new System.Drawing.Point(195, 9);
            this.btnHomeOper저장하기.Name = "btnHomeOper저장하기";
            this.btnHomeOper저장하기.Size = new System.Drawing.Size(75, 23);
            this.btnHomeOper저장하기.TabIndex = 11133;
            this.btnHomeOper저장하기.Text = "저장하기";
            this.btnHomeOper저장하기.UseVisualStyleBackColor = true;
            this.btnHomeOper저장하기.Click += new System.EventHandler(this.btnHomeOper저장하기_Click);
            // 
            // btnHomeOper목록보기
            // 
            this.btnHomeOper목록보기.Location = new System.Drawing.Point(119, 9);
            this.btnHomeOper목록보기.Name = "btnHomeOper목록보기";
            this.btnHomeOper목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnHomeOper목록보기.TabIndex = 11134;
            this.btnHomeOper목록보기.Text = "목록보기";
            this.btnHomeOper목록보기.UseVisualStyleBackColor = true;
            this.btnHomeOper목록보기.Click += new System.EventHandler(this.btnHomeOper목록보기_Click);
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.ForeColor = System.Drawing.Color.Black;
            this.label119.Location = new System.Drawing.Point(8, 15);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(41, 12);
            this.label119.TabIndex = 11131;
            this.label119.Text = "담당자";
            // 
            // cboHomeOperOperID
            // 
            this.cboHomeOperOperID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHomeOperOperID.FormattingEnabled = true;
            this.cboHomeOperOperID.Location = new System.Drawing.Point(53, 11);
            this.cboHomeOperOperID.Name = "cboHomeOperOperID";
            this.cboHomeOperOperID.Size = new System.Drawing.Size(61, 20);
            this.cboHomeOperOperID.TabIndex = 11130;
            // 
            // lvwHomeOper
            // 
            this.lvwHomeOper.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwHomeOper.BackColor = System.Drawing.Color.White;
            this.lvwHomeOper.CheckBoxes = true;
            this.lvwHomeOper.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chHomeOper순서,
            this.chHomeOper담당자,
            this.chHomeOper생성일자,
            this.chHomeOper수정일자});
            this.lvwHomeOper.FullRowSelect = true;
            this.lvwHomeOper.GridLines = true;
            this.lvwHomeOper.HideSelection = false;
            this.lvwHomeOper.Location = new System.Drawing.Point(5, 38);
            this.lvwHomeOper.MultiSelect = false;
            this.lvwHomeOper.Name = "lvwHomeOper";
            this.lvwHomeOper.Size = new System.Drawing.Size(341, 913);
            this.lvwHomeOper.TabIndex = 11129;
            this.lvwHomeOper.UseCompatibleStateImageBehavior = false;
            this.lvwHomeOper.View = System.Windows.Forms.View.Details;
            this.lvwHomeOper.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwHomeOper_ColumnClick);
            // 
            // chHomeOper순서
            // 
            this.chHomeOper순서.Text = "순서";
            this.chHomeOper순서.Width = 45;
            // 
            // chHomeOper담당자
            // 
            this.chHomeOper담당자.Text = "담당자";
            this.chHomeOper담당자.Width = 65;
            // 
            // chHomeOper생성일자
            // 
            this.chHomeOper생성일자.Text = "생성일자";
            this.chHomeOper생성일자.Width = 85;
            // 
            // chHomeOper수정일자
            // 
            this.chHomeOper수정일자.Text = "수정일자";
            this.chHomeOper수정일자.Width = 85;
            // 
            // txtRemoteWorkTime4
            // 
            this.txtRemoteWorkTime4.Location = new System.Drawing.Point(167, 34);
            this.txtRemoteWorkTime4.Name = "txtRemoteWorkTime4";
            this.txtRemoteWorkTime4.Size = new System.Drawing.Size(75, 21);
            this.txtRemoteWorkTime4.TabIndex = 11129;
            // 
            // txtRemoteWorkDate8
            // 
            this.txtRemoteWorkDate8.Location = new System.Drawing.Point(49, 34);
            this.txtRemoteWorkDate8.Name = "txtRemoteWorkDate8";
            this.txtRemoteWorkDate8.Size = new System.Drawing.Size(75, 21);
            this.txtRemoteWorkDate8.TabIndex = 11129;
            // 
            // btnRemoteWork삭제하기
            // 
            this.btnRemoteWork삭제하기.Location = new System.Drawing.Point(522, 6);
            this.btnRemoteWork삭제하기.Name = "btnRemoteWork삭제하기";
            this.btnRemoteWork삭제하기.Size = new System.Drawing.Size(75, 23);
            this.btnRemoteWork삭제하기.TabIndex = 11126;
            this.btnRemoteWork삭제하기.Text = "삭제하기";
            this.btnRemoteWork삭제하기.UseVisualStyleBackColor = true;
            this.btnRemoteWork삭제하기.Click += new System.EventHandler(this.btnRemoteWork삭제하기_Click);
            // 
            // btnRemoteWork저장하기
            // 
            this.btnRemoteWork저장하기.Location = new System.Drawing.Point(446, 6);
            this.btnRemoteWork저장하기.Name = "btnRemoteWork저장하기";
            this.btnRemoteWork저장하기.Size = new System.Drawing.Size(75, 23);
            this.btnRemoteWork저장하기.TabIndex = 11127;
            this.btnRemoteWork저장하기.Text = "저장하기";
            this.btnRemoteWork저장하기.UseVisualStyleBackColor = true;
            this.btnRemoteWork저장하기.Click += new System.EventHandler(this.btnRemoteWork저장하기_Click);
            // 
            // btnRemoteWork목록보기
            // 
            this.btnRemoteWork목록보기.Location = new System.Drawing.Point(370, 6);
            this.btnRemoteWork목록보기.Name = "btnRemoteWork목록보기";
            this.btnRemoteWork목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnRemoteWork목록보기.TabIndex = 11128;
            this.btnRemoteWork목록보기.Text = "목록보기";
            this.btnRemoteWork목록보기.UseVisualStyleBackColor = true;
            this.btnRemoteWork목록보기.Click += new System.EventHandler(this.btnRemoteWork목록보기_Click);
            // 
            // label691
            // 
            this.label691.AutoSize = true;
            this.label691.ForeColor = System.Drawing.Color.Black;
            this.label691.Location = new System.Drawing.Point(136, 38);
            this.label691.Name = "label691";
            this.label691.Size = new System.Drawing.Size(29, 12);
            this.label691.TabIndex = 11125;
            this.label691.Text = "시간";
            // 
            // label690
            // 
            this.label690.AutoSize = true;
            this.label690.ForeColor = System.Drawing.Color.Black;
            this.label690.Location = new System.Drawing.Point(18, 38);
            this.label690.Name = "label690";
            this.label690.Size = new System.Drawing.Size(29, 12);
            this.label690.TabIndex = 11125;
            this.label690.Text = "일자";
            // 
            // label689
            // 
            this.label689.AutoSize = true;
            this.label689.ForeColor = System.Drawing.Color.Black;
            this.label689.Location = new System.Drawing.Point(136, 13);
            this.label689.Name = "label689";
            this.label689.Size = new System.Drawing.Size(41, 12);
            this.label689.TabIndex = 11125;
            this.label689.Text = "담당자";
            // 
            // cboRemoteWorkOperID
            // 
            this.cboRemoteWorkOperID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRemoteWorkOperID.FormattingEnabled = true;
            this.cboRemoteWorkOperID.Location = new System.Drawing.Point(181, 9);
            this.cboRemoteWorkOperID.Name = "cboRemoteWorkOperID";
            this.cboRemoteWorkOperID.Size = new System.Drawing.Size(61, 20);
            this.cboRemoteWorkOperID.TabIndex = 11124;
            // 
            // lvwRemoteWork
            // 
            this.lvwRemoteWork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwRemoteWork.BackColor = System.Drawing.Color.White;
            this.lvwRemoteWork.CheckBoxes = true;
            this.lvwRemoteWork.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chRemoteWork순서,
            this.chRemoteWork담당자,
            this.chRemoteWork구분,
            this.chRemoteWork근무일자,
            this.chRemoteWork근무시간,
            this.chRemoteWork생성일자,
            this.chRemoteWork수정일자,
            this.chRemoteWork코드});
            this.lvwRemoteWork.FullRowSelect = true;
            this.lvwRemoteWork.GridLines = true;
            this.lvwRemoteWork.HideSelection = false;
            this.lvwRemoteWork.Location = new System.Drawing.Point(3, 61);
            this.lvwRemoteWork.MultiSelect = false;
            this.lvwRemoteWork.Name = "lvwRemoteWork";
            this.lvwRemoteWork.Size = new System.Drawing.Size(594, 905);
            this.lvwRemoteWork.TabIndex = 11123;
            this.lvwRemoteWork.UseCompatibleStateImageBehavior = false;
            this.lvwRemoteWork.View = System.Windows.Forms.View.Details;
            this.lvwRemoteWork.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwRemoteWork_ColumnClick);
            this.lvwRemoteWork.SelectedIndexChanged += new System.EventHandler(this.lvwRemoteWork_SelectedIndexChanged);
            this.lvwRemoteWork.Click += new System.EventHandler(this.lvwRemoteWork_Click);
            // 
            // chRemoteWork순서
            // 
            this.chRemoteWork순서.Text = "순서";
            // 
            // chRemoteWork담당자
            // 
            this.chRemoteWork담당자.Text = "담당자";
            this.chRemoteWork담당자.Width = 65;
            // 
            // chRemoteWork구분
            // 
            this.chRemoteWork구분.Text = "구분";
            this.chRemoteWork구분.Width = 65;
            // 
            // chRemoteWork근무일자
            // 
            this.chRemoteWork근무일자.Text = "근무일자";
            this.chRemoteWork근무일자.Width = 80;
            // 
            // chRemoteWork근무시간
            // 
            this.chRemoteWork근무시간.Text = "근무시간";
            this.chRemoteWork근무시간.Width = 80;
            // 
            // chRemoteWork생성일자
            // 
            this.chRemoteWork생성일자.Text = "생성일자";
            this.chRemoteWork생성일자.Width = 85;
            // 
            // chRemoteWork수정일자
            // 
            this.chRemoteWork수정일자.Text = "수정일자";
            this.chRemoteWork수정일자.Width = 85;
            // 
            // chRemoteWork코드
            // 
            this.chRemoteWork코드.Text = "코드";
            this.chRemoteWork코드.Width = 0;
            // 
            // rdoRemoteWorkOutYes
            // 
            this.rdoRemoteWorkOutYes.AutoSize = true;
            this.rdoRemoteWorkOutYes.Location = new System.Drawing.Point(71, 13);
            this.rdoRemoteWorkOutYes.Name = "rdoRemoteWorkOutYes";
            this.rdoRemoteWorkOutYes.Size = new System.Drawing.Size(47, 16);
            this.rdoRemoteWorkOutYes.TabIndex = 11121;
            this.rdoRemoteWorkOutYes.Text = "퇴근";
            this.rdoRemoteWorkOutYes.UseVisualStyleBackColor = true;
            // 
            // rdoRemoteWorkInYes
            // 
            this.rdoRemoteWorkInYes.AutoSize = true;
            this.rdoRemoteWorkInYes.Checked = true;
            this.rdoRemoteWorkInYes.Location = new System.Drawing.Point(18, 12);
            this.rdoRemoteWorkInYes.Name = "rdoRemoteWorkInYes";
            this.rdoRemoteWorkInYes.Size = new System.Drawing.Size(47, 16);
            this.rdoRemoteWorkInYes.TabIndex = 11122;
            this.rdoRemoteWorkInYes.TabStop = true;
            this.rdoRemoteWorkInYes.Text = "출근";
            this.rdoRemoteWorkInYes.UseVisualStyleBackColor = true;
            // 
            // tbpWORK업무로그
            // 
            this.tbpWORK업무로그.Controls.Add(this.House전체목록);
            this.tbpWORK업무로그.Controls.Add(this.label684);
            this.tbpWORK업무로그.Controls.Add(this.cboHouseOper);
            this.tbpWORK업무로그.Controls.Add(this.txtHouseKeyword);
            this.tbpWORK업무로그.Controls.Add(this.btnHouse목록보기);
            this.tbpWORK업무로그.Controls.Add(this.lvwHouse);
            this.tbpWORK업무로그.Location = new System.Drawing.Point(4, 22);
            this.tbpWORK업무로그.Name = "tbpWORK업무로그";
            this.tbpWORK업무로그.Size = new System.Drawing.Size(1635, 969);
            this.tbpWORK업무로그.TabIndex = 8;
            this.tbpWORK업무로그.Text = "업무로그";
            this.tbpWORK업무로그.UseVisualStyleBackColor = true;
            // 
            // House전체목록
            // 
            this.House전체목록.Location = new System.Drawing.Point(789, 6);
            this.House전체목록.Name = "House전체목록";
            this.House전체목록.Size = new System.Drawing.Size(77, 23);
            this.House전체목록.TabIndex = 11098;
            this.House전체목록.Text = "전체목록";
            this.House전체목록.UseVisualStyleBackColor = true;
            this.House전체목록.Click += new System.EventHandler(this.House전체목록_Click);
            // 
            // label684
            // 
            this.label684.AutoSize = true;
            this.label684.ForeColor = System.Drawing.Color.Black;
            this.label684.Location = new System.Drawing.Point(454, 11);
            this.label684.Name = "label684";
            this.label684.Size = new System.Drawing.Size(41, 12);
            this.label684.TabIndex = 11095;
            this.label684.Text = "담당자";
            // 
            // cboHouseOper
            // 
            this.cboHouseOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHouseOper.FormattingEnabled = true;
            this.cboHouseOper.Location = new System.Drawing.Point(501, 7);
            this.cboHouseOper.Name = "cboHouseOper";
            this.cboHouseOper.Size = new System.Drawing.Size(85, 20);
            this.cboHouseOper.TabIndex = 11094;
            // 
            // txtHouseKeyword
            // 
            this.txtHouseKeyword.Location = new System.Drawing.Point(592, 7);
            this.txtHouseKeyword.Name = "txtHouseKeyword";
            this.txtHouseKeyword.Size = new System.Drawing.Size(114, 21);
            this.txtHouseKeyword.TabIndex = 11093;
            // 
            // btnHouse목록보기
            // 
            this.btnHouse목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnHouse목록보기.Location = new System.Drawing.Point(712, 6);
            this.btnHouse목록보기.Name = "btnHouse목록보기";
            this.btnHouse목록보기.Size = new System.Drawing.Size(71, 23);
            this.btnHouse목록보기.TabIndex = 11091;
            this.btnHouse목록보기.Text = "목록보기";
            this.btnHouse목록보기.UseVisualStyleBackColor = false;
            this.btnHouse목록보기.Click += new System.EventHandler(this.btnHouse목록보기_Click);
            // 
            // lvwHouse
            // 
            this.lvwHouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwHouse.BackColor = System.Drawing.Color.White;
            this.lvwHouse.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chHouse순서,
            this.chHouse로그,
            this.chHouse상세로그,
            this.chHouse담당자,
            this.chHouse글번호,
            this.chHouse고객사,
            this.chHouse글제목,
            this.chHouse완료여부,
            this.chHouse생성시간,
            this.chHouse경과분,
            this.chHouse생성일자});
            this.lvwHouse.FullRowSelect = true;
            this.lvwHouse.GridLines = true;
            this.lvwHouse.HideSelection = false;
            this.lvwHouse.Location = new System.Drawing.Point(3, 34);
            this.lvwHouse.MultiSelect = false;
            this.lvwHouse.Name = "lvwHouse";
            this.lvwHouse.Size = new System.Drawing.Size(1546, 932);
            this.lvwHouse.TabIndex = 11092;
            this.lvwHouse.UseCompatibleStateImageBehavior = false;
            this.lvwHouse.View = System.Windows.Forms.View.Details;
            // 
            // chHouse순서
            // 
            this.chHouse순서.Text = "순서";
            this.chHouse순서.Width = 45;
            // 
            // chHouse로그
            // 
            this.chHouse로그.Text = "로그";
            this.chHouse로그.Width = 155;
            // 
            // chHouse상세로그
            // 
            this.chHouse상세로그.Text = "상세로그";
            this.chHouse상세로그.Width = 164;
            // 
            // chHouse담당자
            // 
            this.chHouse담당자.Text = "담당자";
            this.chHouse담당자.Width = 75;
            // 
            // chHouse글번호
            // 
            this.chHouse글번호.Text = "글번호";
            this.chHouse글번호.Width = 82;
            // 
            // chHouse고객사
            // 
            this.chHouse고객사.Text = "고객사";
            this.chHouse고객사.Width = 132;
            // 
            // chHouse글제목
            // 
            this.chHouse글제목.Text = "게시판 글제목";
            this.chHouse글제목.Width = 486;
            // 
            // chHouse완료여부
            // 
            this.chHouse완료여부.Text = "완료";
            // 
            // chHouse생성시간
            // 
            this.chHouse생성시간.Text = "생성시간";
            this.chHouse생성시간.Width = 156;
            // 
            // chHouse경과분
            // 
            this.chHouse경과분.Text = "경과(분)";
            this.chHouse경과분.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chHouse경과분.Width = 78;
            // 
            // chHouse생성일자
            // 
            this.chHouse생성일자.Text = "생성일자";
            this.chHouse생성일자.Width = 75;
            // 
            // tbpWORK종합관리
            // 
            this.tbpWORK종합관리.Controls.Add(this.btnWorkTechTotal첨부보기);
            this.tbpWORK종합관리.Controls.Add(this.label558);
            this.tbpWORK종합관리.Controls.Add(this.txtWorkTechTotalAFile);
            this.tbpWORK종합관리.Controls.Add(this.label557);
            this.tbpWORK종합관리.Controls.Add(this.txtWorkTechTotalPwd);
            this.tbpWORK종합관리.Controls.Add(this.btnWorkTechTotal저장하기);
            this.tbpWORK종합관리.Controls.Add(this.groupBox31);
            this.tbpWORK종합관리.Controls.Add(this.richWorkTechTotalDevTxt);
            this.tbpWORK종합관리.Controls.Add(this.richWorkTechTotalAnswer);
            this.tbpWORK종합관리.Controls.Add(this.richWorkTechTotalAccept);
            this.tbpWORK종합관리.Controls.Add(this.richWorkTechTotalQuestion);
            this.tbpWORK종합관리.Controls.Add(this.label553);
            this.tbpWORK종합관리.Controls.Add(this.label552);
            this.tbpWORK종합관리.Controls.Add(this.label551);
            this.tbpWORK종합관리.Controls.Add(this.label550);
            this.tbpWORK종합관리.Controls.Add(this.label549);
            this.tbpWORK종합관리.Controls.Add(this.label548);
            this.tbpWORK종합관리.Controls.Add(this.label547);
            this.tbpWORK종합관리.Controls.Add(this.txtWorkTechTotalTitle);
            this.tbpWORK종합관리.Controls.Add(this.txtWorkTechTotalCustID);
            this.tbpWORK종합관리.Controls.Add(this.txtWorkTechTotalBinc);
            this.tbpWORK종합관리.Controls.Add(this.lvwWorkTechTotalD);
            this.tbpWORK종합관리.Controls.Add(this.btnWorkTechTotal목록보기);
            this.tbpWORK종합관리.Controls.Add(this.txtWorkTechTotalKeyword);
            this.tbpWORK종합관리.Controls.Add(this.lvwWorkTechTotal);
            this.tbpWORK종합관리.Location = new System.Drawing.Point(4, 22);
            this.tbpWORK종합관리.Name = "tbpWORK종합관리";
            this.tbpWORK종합관리.Size = new System.Drawing.Size(1635, 969);
            this.tbpWORK종합관리.TabIndex = 7;
            this.tbpWORK종합관리.Text = "종합관리";
            this.tbpWORK종합관리.UseVisualStyleBackColor = true;
            // 
            // btnWorkTechTotal첨부보기
            // 
            this.btnWorkTechTotal첨부보기.Location = new System.Drawing.Point(1503, 175);
            this.btnWorkTechTotal첨부보기.Name = "btnWorkTechTotal첨부보기";
            this.btnWorkTechTotal첨부보기.Size = new System.Drawing.Size(64, 23);
            this.btnWorkTechTotal첨부보기.TabIndex = 11159;
            this.btnWorkTechTotal첨부보기.Text = "첨부보기";
            this.btnWorkTechTotal첨부보기.UseVisualStyleBackColor = true;
            this.btnWorkTechTotal첨부보기.Click += new System.EventHandler(this.btnWorkTechTotal첨부보기_Click);
            // 
            // label558
            // 
            this.label558.AutoSize = true;
            this.label558.ForeColor = System.Drawing.Color.Black;
            this.label558.Location = new System.Drawing.Point(1099, 206);
            this.label558.Name = "label558";
            this.label558.Size = new System.Drawing.Size(53, 12);
            this.label558.TabIndex = 11158;
            this.label558.Text = "첨부파일";
            // 
            // txtWorkTechTotalAFile
            // 
            this.txtWorkTechTotalAFile.Location = new System.Drawing.Point(1152, 203);
            this.txtWorkTechTotalAFile.Name = "txtWorkTechTotalAFile";
            this.txtWorkTechTotalAFile.Size = new System.Drawing.Size(415, 21);
            this.txtWorkTechTotalAFile.TabIndex = 11157;
            // 
            // label557
            // 
            this.label557.AutoSize = true;
            this.label557.ForeColor = System.Drawing.Color.Black;
            this.label557.Location = new System.Drawing.Point(1291, 60);
            this.label557.Name = "label557";
            this.label557.Size = new System.Drawing.Size(29, 12);
            this.label557.TabIndex = 11156;
            this.label557.Text = "암호";
            // 
            // txtWorkTechTotalPwd
            // 
            this.txtWorkTechTotalPwd.Location = new System.Drawing.Point(1324, 57);
            this.txtWorkTechTotalPwd.Name = "txtWorkTechTotalPwd";
            this.txtWorkTechTotalPwd.Size = new System.Drawing.Size(118, 21);
            this.txtWorkTechTotalPwd.TabIndex = 11155;
            // 
            // btnWorkTechTotal저장하기
            // 
            this.btnWorkTechTotal저장하기.Location = new System.Drawing.Point(1503, 30);
            this.btnWorkTechTotal저장하기.Name = "btnWorkTechTotal저장하기";
            this.btnWorkTechTotal저장하기.Size = new System.Drawing.Size(64, 23);
            this.btnWorkTechTotal저장하기.TabIndex = 11154;
            this.btnWorkTechTotal저장하기.Text = "저장하기";
            this.btnWorkTechTotal저장하기.UseVisualStyleBackColor = true;
            this.btnWorkTechTotal저장하기.Click += new System.EventHandler(this.btnWorkTechTotal저장하기_Click);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.label556);
            this.groupBox31.Controls.Add(this.label555);
            this.groupBox31.Controls.Add(this.label554);
            this.groupBox31.Controls.Add(this.txtWorkTechTotalWorkKind);
            this.groupBox31.Controls.Add(this.txtWorkTechTotalMallID);
            this.groupBox31.Controls.Add(this.txtWorkTechTotalMallKind);
            this.groupBox31.Location = new System.Drawing.Point(1101, 105);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(271, 92);
            this.groupBox31.TabIndex = 11153;
            this.groupBox31.TabStop = false;
            // 
            // label556
            // 
            this.label556.AutoSize = true;
            this.label556.ForeColor = System.Drawing.Color.Black;
            this.label556.Location = new System.Drawing.Point(9, 68);
            this.label556.Name = "label556";
            this.label556.Size = new System.Drawing.Size(29, 12);
            this.label556.TabIndex = 11150;
            this.label556.Text = "업무";
            // 
            // label555
            // 
            this.label555.AutoSize = true;
            this.label555.ForeColor = System.Drawing.Color.Black;
            this.label555.Location = new System.Drawing.Point(9, 42);
            this.label555.Name = "label555";
            this.label555.Size = new System.Drawing.Size(41, 12);
            this.label555.TabIndex = 11150;
            this.label555.Text = "쇼핑몰";
            // 
            // label554
            // 
            this.label554.AutoSize = true;
            this.label554.ForeColor = System.Drawing.Color.Black;
            this.label554.Location = new System.Drawing.Point(9, 16);
            this.label554.Name = "label554";
            this.label554.Size = new System.Drawing.Size(29, 12);
            this.label554.TabIndex = 11150;
            this.label554.Text = "국가";
            // 
            // txtWorkTechTotalWorkKind
            // 
            this.txtWorkTechTotalWorkKind.Location = new System.Drawing.Point(58, 65);
            this.txtWorkTechTotalWorkKind.Name = "txtWorkTechTotalWorkKind";
            this.txtWorkTechTotalWorkKind.Size = new System.Drawing.Size(161, 21);
            this.txtWorkTechTotalWorkKind.TabIndex = 11149;
            // 
            // txtWorkTechTotalMallID
            // 
            this.txtWorkTechTotalMallID.Location = new System.Drawing.Point(58, 39);
            this.txtWorkTechTotalMallID.Name = "txtWorkTechTotalMallID";
            this.txtWorkTechTotalMallID.Size = new System.Drawing.Size(161, 21);
            this.txtWorkTechTotalMallID.TabIndex = 11149;
            // 
            // txtWorkTechTotalMallKind
            // 
            this.txtWorkTechTotalMallKind.Location = new System.Drawing.Point(58, 12);
            this.txtWorkTechTotalMallKind.Name = "txtWorkTechTotalMallKind";
            this.txtWorkTechTotalMallKind.Size = new System.Drawing.Size(161, 21);
            this.txtWorkTechTotalMallKind.TabIndex = 11149;
            // 
            // richWorkTechTotalDevTxt
            // 
            this.richWorkTechTotalDevTxt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.richWorkTechTotalDevTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richWorkTechTotalDevTxt.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
            this.richWorkTechTotalDevTxt.Location = new System.Drawing.Point(1101, 693);
            this.richWorkTechTotalDevTxt.Name = "richWorkTechTotalDevTxt";
            this.richWorkTechTotalDevTxt.Size = new System.Drawing.Size(466, 120);
            this.richWorkTechTotalDevTxt.TabIndex = 11152;
            this.richWorkTechTotalDevTxt.Text = "";
            // 
            // richWorkTechTotalAnswer
            // 
            this.richWorkTechTotalAnswer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.richWorkTechTotalAnswer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richWorkTechTotalAnswer.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
            this.richWorkTechTotalAnswer.Location = new System.Drawing.Point(1101, 546);
            this.richWorkTechTotalAnswer.Name = "richWorkTechTotalAnswer";
            this.richWorkTechTotalAnswer.Size = new System.Drawing.Size(466, 120);
            this.richWorkTechTotalAnswer.TabIndex = 11151;
            this.richWorkTechTotalAnswer.Text = "";
            // 
            // richWorkTechTotalAccept
            // 
            this.richWorkTechTotalAccept.BackColor = System.Drawing.Color.WhiteSmoke;
            this.richWorkTechTotalAccept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richWorkTechTotalAccept.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
            this.richWorkTechTotalAccept.Location = new System.Drawing.Point(1101, 395);
            this.richWorkTechTotalAccept.Name = "richWorkTechTotalAccept";
            this.richWorkTechTotalAccept.Size = new System.Drawing.Size(466, 120);
            this.richWorkTechTotalAccept.TabIndex = 11150;
            this.richWorkTechTotalAccept.Text = "";
            // 
            // richWorkTechTotalQuestion
            // 
            this.richWorkTechTotalQuestion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.richWorkTechTotalQuestion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richWorkTechTotalQuestion.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
            this.richWorkTechTotalQuestion.Location = new System.Drawing.Point(1103, 243);
            this.richWorkTechTotalQuestion.Name = "richWorkTechTotalQuestion";
            this.richWorkTechTotalQuestion.Size = new System.Drawing.Size(467, 120);
            this.richWorkTechTotalQuestion.TabIndex = 11149;
            this.richWorkTechTotalQuestion.Text = "";
            // 
            // label553
            // 
            this.label553.AutoSize = true;
            this.label553.ForeColor = System.Drawing.Color.Black;
            this.label553.Location = new System.Drawing.Point(1099, 677);
            this.label553.Name = "label553";
            this.label553.Size = new System.Drawing.Size(29, 12);
            this.label553.TabIndex = 11148;
            this.label553.Text = "메모";
            // 
            // label552
            // 
            this.label552.AutoSize = true;
            this.label552.ForeColor = System.Drawing.Color.Black;
            this.label552.Location = new System.Drawing.Point(1099, 528);
            this.label552.Name = "label552";
            this.label552.Size = new System.Drawing.Size(53, 12);
            this.label552.TabIndex = 11148;
            this.label552.Text = "최종답변";
            // 
            // label551
            // 
            this.label551.AutoSize = true;
            this.label551.ForeColor = System.Drawing.Color.Black;
            this.label551.Location = new System.Drawing.Point(1101, 377);
            this.label551.Name = "label551";
            this.label551.Size = new System.Drawing.Size(53, 12);
            this.label551.TabIndex = 11148;
            this.label551.Text = "중간답변";
            // 
            // label550
            // 
            this.label550.AutoSize = true;
            this.label550.ForeColor = System.Drawing.Color.Black;
            this.label550.Location = new System.Drawing.Point(1099, 228);
            this.label550.Name = "label550";
            this.label550.Size = new System.Drawing.Size(29, 12);
            this.label550.TabIndex = 11148;
            this.label550.Text = "문의";
            // 
            // label549
            // 
            this.label549.AutoSize = true;
            this.label549.ForeColor = System.Drawing.Color.Black;
            this.label549.Location = new System.Drawing.Point(1099, 87);
            this.label549.Name = "label549";
            this.label549.Size = new System.Drawing.Size(29, 12);
            this.label549.TabIndex = 11148;
            this.label549.Text = "제목";
            // 
            // label548
            // 
            this.label548.AutoSize = true;
            this.label548.ForeColor = System.Drawing.Color.Black;
            this.label548.Location = new System.Drawing.Point(1099, 60);
            this.label548.Name = "label548";
            this.label548.Size = new System.Drawing.Size(41, 12);
            this.label548.TabIndex = 11148;
            this.label548.Text = "고객사";
            // 
            // label547
            // 
            this.label547.AutoSize = true;
            this.label547.ForeColor = System.Drawing.Color.Black;
            this.label547.Location = new System.Drawing.Point(1099, 33);
            this.label547.Name = "label547";
            this.label547.Size = new System.Drawing.Size(29, 12);
            this.label547.TabIndex = 11148;
            this.label547.Text = "코드";
            // 
            // txtWorkTechTotalTitle
            // 
            this.txtWorkTechTotalTitle.Location = new System.Drawing.Point(1159, 84);
            this.txtWorkTechTotalTitle.Name = "txtWorkTechTotalTitle";
            this.txtWorkTechTotalTitle.Size = new System.Drawing.Size(408, 21);
            this.txtWorkTechTotalTitle.TabIndex = 11147;
            // 
            // txtWorkTechTotalCustID
            // 
            this.txtWorkTechTotalCustID.Location = new System.Drawing.Point(1159, 57);
            this.txtWorkTechTotalCustID.Name = "txtWorkTechTotalCustID";
            this.txtWorkTechTotalCustID.Size = new System.Drawing.Size(118, 21);
            this.txtWorkTechTotalCustID.TabIndex = 11147;
            // 
            // txtWorkTechTotalBinc
            // 
            this.txtWorkTechTotalBinc.Location = new System.Drawing.Point(1159, 30);
            this.txtWorkTechTotalBinc.Name = "txtWorkTechTotalBinc";
            this.txtWorkTechTotalBinc.Size = new System.Drawing.Size(118, 21);
            this.txtWorkTechTotalBinc.TabIndex = 11147;
            // 
            // lvwWorkTechTotalD
            // 
            this.lvwWorkTechTotalD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwWorkTechTotalD.BackColor = System.Drawing.Color.White;
            this.lvwWorkTechTotalD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWorkTechTotalD순서,
            this.chWorkTechTotalD코드,
            this.chWorkTechTotalD고객사,
            this.chWorkTechTotalD국가,
            this.chWorkTechTotalD쇼핑몰,
            this.chWorkTechTotalD업무,
            this.chWorkTechTotalD제목,
            this.chWorkTechTotalD중간답변,
            this.chWorkTechTotalD최종답변,
            this.chWorkTechTotalD생성일자,
            this.chWorkTechTotalD수정일자});
            this.lvwWorkTechTotalD.FullRowSelect = true;
            this.lvwWorkTechTotalD.GridLines = true;
            this.lvwWorkTechTotalD.HideSelection = false;
            this.lvwWorkTechTotalD.Location = new System.Drawing.Point(417, 31);
            this.lvwWorkTechTotalD.MultiSelect = false;
            this.lvwWorkTechTotalD.Name = "lvwWorkTechTotalD";
            this.lvwWorkTechTotalD.Size = new System.Drawing.Size(680, 935);
            this.lvwWorkTechTotalD.TabIndex = 11068;
            this.lvwWorkTechTotalD.UseCompatibleStateImageBehavior = false;
            this.lvwWorkTechTotalD.View = System.Windows.Forms.View.Details;
            this.lvwWorkTechTotalD.Click += new System.EventHandler(this.lvwWorkTechTotalD_Click);
            // 
            // chWorkTechTotalD순서
            // 
            this.chWorkTechTotalD순서.Text = "순서";
            this.chWorkTechTotalD순서.Width = 45;
            // 
            // chWorkTechTotalD코드
            // 
            this.chWorkTechTotalD코드.Text = "코드";
            // 
            // chWorkTechTotalD고객사
            // 
            this.chWorkTechTotalD고객사.Text = "고객사";
            this.chWorkTechTotalD고객사.Width = 85;
            // 
            // chWorkTechTotalD국가
            // 
            this.chWorkTechTotalD국가.Text = "국가";
            this.chWorkTechTotalD국가.Width = 50;
            // 
            // chWorkTechTotalD쇼핑몰
            // 
            this.chWorkTechTotalD쇼핑몰.Text = "쇼핑몰";
            this.chWorkTechTotalD쇼핑몰.Width = 120;
            // 
            // chWorkTechTotalD업무
            // 
            this.chWorkTechTotalD업무.Text = "업무";
            this.chWorkTechTotalD업무.Width = 65;
            // 
            // chWorkTechTotalD제목
            // 
            this.chWorkTechTotalD제목.Text = "제목";
            this.chWorkTechTotalD제목.Width = 100;
            // 
            // chWorkTechTotalD중간답변
            // 
            this.chWorkTechTotalD중간답변.Text = "중간답변";
            this.chWorkTechTotalD중간답변.Width = 100;
            // 
            // chWorkTechTotalD최종답변
            // 
            this.chWorkTechTotalD최종답변.Text = "최종답변";
            this.chWorkTechTotalD최종답변.Width = 100;
            // 
            // chWorkTechTotalD생성일자
            // 
            this.chWorkTechTotalD생성일자.Text = "생성일자";
            this.chWorkTechTotalD생성일자.Width = 85;
            // 
            // chWorkTechTotalD수정일자
            // 
            this.chWorkTechTotalD수정일자.Text = "수정일자";
            this.chWorkTechTotalD수정일자.Width = 85;
            // 
            // btnWorkTechTotal목록보기
            // 
            this.btnWorkTechTotal목록보기.Location = new System.Drawing.Point(358, 5);
            this.btnWorkTechTotal목록보기.Name = "btnWorkTechTotal목록보기";
            this.btnWorkTechTotal목록보기.Size = new System.Drawing.Size(64, 23);
            this.btnWorkTechTotal목록보기.TabIndex = 11067;
            this.btnWorkTechTotal목록보기.Text = "목록보기";
            this.btnWorkTechTotal목록보기.UseVisualStyleBackColor = true;
            this.btnWorkTechTotal목록보기.Click += new System.EventHandler(this.btnWorkTechTotal목록보기_Click);
            // 
            // txtWorkTechTotalKeyword
            // 
            this.txtWorkTechTotalKeyword.Location = new System.Drawing.Point(240, 5);
            this.txtWorkTechTotalKeyword.Name = "txtWorkTechTotalKeyword";
            this.txtWorkTechTotalKeyword.Size = new System.Drawing.Size(114, 21);
            this.txtWorkTechTotalKeyword.TabIndex = 11066;
            // 
            // lvwWorkTechTotal
            // 
            this.lvwWorkTechTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwWorkTechTotal.BackColor = System.Drawing.Color.White;
            this.lvwWorkTechTotal.CheckBoxes = true;
            this.lvwWorkTechTotal.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWorkTechTotal순서,
            this.chWorkTechTotal국가,
            this.chWorkTechTotal쇼핑몰,
            this.chWorkTechTotal업무,
            this.chWorkTechTotal게시글수});
            this.lvwWorkTechTotal.FullRowSelect = true;
            this.lvwWorkTechTotal.GridLines = true;
            this.lvwWorkTechTotal.HideSelection = false;
            this.lvwWorkTechTotal.Location = new System.Drawing.Point(3, 31);
            this.lvwWorkTechTotal.MultiSelect = false;
            this.lvwWorkTechTotal.Name = "lvwWorkTechTotal";
            this.lvwWorkTechTotal.Size = new System.Drawing.Size(408, 935);
            this.lvwWorkTechTotal.TabIndex = 11065;
            this.lvwWorkTechTotal.UseCompatibleStateImageBehavior = false;
            this.lvwWorkTechTotal.View = System.Windows.Forms.View.Details;
            this.lvwWorkTechTotal.Click += new System.EventHandler(this.lvwWorkTechTotal_Click);
            // 
            // chWorkTechTotal순서
            // 
            this.chWorkTechTotal순서.Text = "순서";
            // 
            // chWorkTechTotal국가
            // 
            this.chWorkTechTotal국가.Text = "국가";
            this.chWorkTechTotal국가.Width = 50;
            // 
            // chWorkTechTotal쇼핑몰
            // 
            this.chWorkTechTotal쇼핑몰.Text = "쇼핑몰";
            this.chWorkTechTotal쇼핑몰.Width = 120;
            // 
            // chWorkTechTotal업무
            // 
            this.chWorkTechTotal업무.Text = "업무";
            this.chWorkTechTotal업무.Width = 65;
            // 
            // chWorkTechTotal게시글수
            // 
            this.chWorkTechTotal게시글수.Text = "게시글수";
            this.chWorkTechTotal게시글수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chWorkTechTotal게시글수.Width = 65;
            // 
            // tbpWORK업무버전관리
            // 
            this.tbpWORK업무버전관리.Controls.Add(this.btnCustWorkVersion삭제);
            this.tbpWORK업무버전관리.Controls.Add(this.btnCustWorkVersion초기화);
            this.tbpWORK업무버전관리.Controls.Add(this.txtCustWorkWorkTxtS);
            this.tbpWORK업무버전관리.Controls.Add(this.label469);
            this.tbpWORK업무버전관리.Controls.Add(this.txtCustWorkWorkTxt);
            this.tbpWORK업무버전관리.Controls.Add(this.label467);
            this.tbpWORK업무버전관리.Controls.Add(this.txtCustWorkCosVer);
            this.tbpWORK업무버전관리.Controls.Add(this.label431);
            this.tbpWORK업무버전관리.Controls.Add(this.btnCustWorkVersion비공개);
            this.tbpWORK업무버전관리.Controls.Add(this.btnCustWorkVersion공개);
            this.tbpWORK업무버전관리.Controls.Add(this.txtCustWorkVersionKeyword);
            this.tbpWORK업무버전관리.Controls.Add(this.label422);
            this.tbpWORK업무버전관리.Controls.Add(this.label419);
            this.tbpWORK업무버전관리.Controls.Add(this.comboBox2);
            this.tbpWORK업무버전관리.Controls.Add(this.lblCustWorkVersionMsg);
            this.tbpWORK업무버전관리.Controls.Add(this.lvwCustWorkVersion);
            this.tbpWORK업무버전관리.Controls.Add(this.btnCustWorkVersion목록보기);
            this.tbpWORK업무버전관리.Location = new System.Drawing.Point(4, 22);
            this.tbpWORK업무버전관리.Name = "tbpWORK업무버전관리";
            this.tbpWORK업무버전관리.Size = new System.Drawing.Size(1635, 969);
            this.tbpWORK업무버전관리.TabIndex = 5;
            this.tbpWORK업무버전관리.Text = "업무버전관리";
            this.tbpWORK업무버전관리.UseVisualStyleBackColor = true;
            // 
            // btnCustWorkVersion삭제
            // 
            this.btnCustWorkVersion삭제.BackColor = System.Drawing.Color.Transparent;
            this.btnCustWorkVersion삭제.Location = new System.Drawing.Point(841, 4);
            this.btnCustWorkVersion삭제.Name = "btnCustWorkVersion삭제";
            this.btnCustWorkVersion삭제.Size = new System.Drawing.Size(49, 23);
            this.btnCustWorkVersion삭제.TabIndex = 11148;
            this.btnCustWorkVersion삭제.Text = "삭제";
            this.btnCustWorkVersion삭제.UseVisualStyleBackColor = false;
            this.btnCustWorkVersion삭제.Click += new System.EventHandler(this.btnCustWorkVersion삭제_Click);
            // 
            // btnCustWorkVersion초기화
            // 
            this.btnCustWorkVersion초기화.Location = new System.Drawing.Point(620, 4);
            this.btnCustWorkVersion초기화.Name = "btnCustWorkVersion초기화";
            this.btnCustWorkVersion초기화.Size = new System.Drawing.Size(28, 23);
            this.btnCustWorkVersion초기화.TabIndex = 11147;
            this.btnCustWorkVersion초기화.Text = "C";
            this.btnCustWorkVersion초기화.UseVisualStyleBackColor = true;
            this.btnCustWorkVersion초기화.Click += new System.EventHandler(this.btnCustWorkVersion초기화_Click);
            // 
            // txtCustWorkWorkTxtS
            // 
            this.txtCustWorkWorkTxtS.Location = new System.Drawing.Point(606, 31);
            this.txtCustWorkWorkTxtS.Name = "txtCustWorkWorkTxtS";
            this.txtCustWorkWorkTxtS.Size = new System.Drawing.Size(284, 21);
            this.txtCustWorkWorkTxtS.TabIndex = 11146;
            // 
            // label469
            // 
            this.label469.AutoSize = true;
            this.label469.ForeColor = System.Drawing.Color.Black;
            this.label469.Location = new System.Drawing.Point(513, 36);
            this.label469.Name = "label469";
            this.label469.Size = new System.Drawing.Size(89, 12);
            this.label469.TabIndex = 11145;
            this.label469.Text = "개발자공유내용";
            // 
            // txtCustWorkWorkTxt
            // 
            this.txtCustWorkWorkTxt.Location = new System.Drawing.Point(220, 31);
            this.txtCustWorkWorkTxt.Name = "txtCustWorkWorkTxt";
            this.txtCustWorkWorkTxt.Size = new System.Drawing.Size(278, 21);
            this.txtCustWorkWorkTxt.TabIndex = 11144;
            // 
            // label467
            // 
            this.label467.AutoSize = true;
            this.label467.ForeColor = System.Drawing.Color.Black;
            this.label467.Location = new System.Drawing.Point(164, 36);
            this.label467.Name = "label467";
            this.label467.Size = new System.Drawing.Size(53, 12);
            this.label467.TabIndex = 11143;
            this.label467.Text = "업무내용";
            // 
            // txtCustWorkCosVer
            // 
            this.txtCustWorkCosVer.Location = new System.Drawing.Point(87, 31);
            this.txtCustWorkCosVer.Name = "txtCustWorkCosVer";
            this.txtCustWorkCosVer.Size = new System.Drawing.Size(60, 21);
            this.txtCustWorkCosVer.TabIndex = 11142;
            // 
            // label431
            // 
            this.label431.AutoSize = true;
            this.label431.ForeColor = System.Drawing.Color.Black;
            this.label431.Location = new System.Drawing.Point(7, 36);
        }
    }
}

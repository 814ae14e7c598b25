using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace pelroVio
{
    public partial class dsMain : Form
    {
        /// <summary>
        /// Lays out shop and analysis tabs; the zero-width code column stays hidden.
        /// </summary>
        private void InitializeComponentMallNewAnalysis()
        {
            this.label211.Size = new System.Drawing.Size(57, 12);
            this.label211.TabIndex = 46;
            this.label211.Text = "분류정보 ";
            // 
            // cboMALL_MainMallKind
            // 
            this.cboMALL_MainMallKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMALL_MainMallKind.FormattingEnabled = true;
            this.cboMALL_MainMallKind.Location = new System.Drawing.Point(6, 14);
            this.cboMALL_MainMallKind.Name = "cboMALL_MainMallKind";
            this.cboMALL_MainMallKind.Size = new System.Drawing.Size(67, 20);
            this.cboMALL_MainMallKind.TabIndex = 47;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(91, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 12);
            this.label7.TabIndex = 46;
            this.label7.Text = "쇼핑몰 ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 12);
            this.label4.TabIndex = 44;
            this.label4.Text = "경로 ";
            // 
            // txtMALL_MainMallUrl
            // 
            this.txtMALL_MainMallUrl.Location = new System.Drawing.Point(44, 38);
            this.txtMALL_MainMallUrl.Name = "txtMALL_MainMallUrl";
            this.txtMALL_MainMallUrl.Size = new System.Drawing.Size(753, 21);
            this.txtMALL_MainMallUrl.TabIndex = 43;
            this.txtMALL_MainMallUrl.Text = " ";
            // 
            // btnMALL_Main저장
            // 
            this.btnMALL_Main저장.BackColor = System.Drawing.Color.PowderBlue;
            this.btnMALL_Main저장.Location = new System.Drawing.Point(803, 12);
            this.btnMALL_Main저장.Name = "btnMALL_Main저장";
            this.btnMALL_Main저장.Size = new System.Drawing.Size(70, 23);
            this.btnMALL_Main저장.TabIndex = 23;
            this.btnMALL_Main저장.Text = "저장하기";
            this.btnMALL_Main저장.UseVisualStyleBackColor = false;
            this.btnMALL_Main저장.Click += new System.EventHandler(this.btnMALL_Main저장_Click);
            // 
            // cboMALL_MainMallKindS
            // 
            this.cboMALL_MainMallKindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMALL_MainMallKindS.FormattingEnabled = true;
            this.cboMALL_MainMallKindS.Location = new System.Drawing.Point(6, 6);
            this.cboMALL_MainMallKindS.Name = "cboMALL_MainMallKindS";
            this.cboMALL_MainMallKindS.Size = new System.Drawing.Size(67, 20);
            this.cboMALL_MainMallKindS.TabIndex = 45;
            // 
            // btnMALL_Main항목저장
            // 
            this.btnMALL_Main항목저장.BackColor = System.Drawing.Color.PowderBlue;
            this.btnMALL_Main항목저장.Location = new System.Drawing.Point(455, 30);
            this.btnMALL_Main항목저장.Name = "btnMALL_Main항목저장";
            this.btnMALL_Main항목저장.Size = new System.Drawing.Size(69, 23);
            this.btnMALL_Main항목저장.TabIndex = 28;
            this.btnMALL_Main항목저장.Text = "항목저장";
            this.btnMALL_Main항목저장.UseVisualStyleBackColor = false;
            this.btnMALL_Main항목저장.Click += new System.EventHandler(this.btnMALL_Main항목저장_Click);
            // 
            // cboMALL_MainSecretYesS
            // 
            this.cboMALL_MainSecretYesS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMALL_MainSecretYesS.FormattingEnabled = true;
            this.cboMALL_MainSecretYesS.Location = new System.Drawing.Point(252, 6);
            this.cboMALL_MainSecretYesS.Name = "cboMALL_MainSecretYesS";
            this.cboMALL_MainSecretYesS.Size = new System.Drawing.Size(81, 20);
            this.cboMALL_MainSecretYesS.TabIndex = 27;
            // 
            // cboMALL_MainViewYesS
            // 
            this.cboMALL_MainViewYesS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMALL_MainViewYesS.FormattingEnabled = true;
            this.cboMALL_MainViewYesS.Location = new System.Drawing.Point(165, 6);
            this.cboMALL_MainViewYesS.Name = "cboMALL_MainViewYesS";
            this.cboMALL_MainViewYesS.Size = new System.Drawing.Size(81, 20);
            this.cboMALL_MainViewYesS.TabIndex = 26;
            // 
            // cboMALL_MainDoneYesS
            // 
            this.cboMALL_MainDoneYesS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMALL_MainDoneYesS.FormattingEnabled = true;
            this.cboMALL_MainDoneYesS.Location = new System.Drawing.Point(78, 6);
            this.cboMALL_MainDoneYesS.Name = "cboMALL_MainDoneYesS";
            this.cboMALL_MainDoneYesS.Size = new System.Drawing.Size(81, 20);
            this.cboMALL_MainDoneYesS.TabIndex = 25;
            // 
            // btnMALL_Main목록보기
            // 
            this.btnMALL_Main목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnMALL_Main목록보기.Location = new System.Drawing.Point(615, 5);
            this.btnMALL_Main목록보기.Name = "btnMALL_Main목록보기";
            this.btnMALL_Main목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnMALL_Main목록보기.TabIndex = 23;
            this.btnMALL_Main목록보기.Text = "목록보기";
            this.btnMALL_Main목록보기.UseVisualStyleBackColor = false;
            this.btnMALL_Main목록보기.Click += new System.EventHandler(this.btnMALL_Main목록보기_Click);
            // 
            // lvwMALL_Main
            // 
            this.lvwMALL_Main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMALL_Main.CheckBoxes = true;
            this.lvwMALL_Main.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMALL_Main_순서,
            this.chMALL_Main_코드,
            this.chMALL_Main_국가,
            this.chMALL_Main_쇼핑몰,
            this.chMALL_Main_쇼핑몰경로,
            this.chMALL_Main_카테고리정보,
            this.chMALL_Main_분석,
            this.chMALL_Main_보기,
            this.chMALL_Main_비공개,
            this.chMALL_Main_관리자메모,
            this.chMALL_Main_생성일자,
            this.chMALL_Main_고객메모,
            this.chMALL_Main_고객수,
            this.chMALL_Main_중요도});
            this.lvwMALL_Main.FullRowSelect = true;
            this.lvwMALL_Main.GridLines = true;
            this.lvwMALL_Main.HideSelection = false;
            this.lvwMALL_Main.Location = new System.Drawing.Point(6, 121);
            this.lvwMALL_Main.MultiSelect = false;
            this.lvwMALL_Main.Name = "lvwMALL_Main";
            this.lvwMALL_Main.Size = new System.Drawing.Size(877, 840);
            this.lvwMALL_Main.TabIndex = 21;
            this.lvwMALL_Main.UseCompatibleStateImageBehavior = false;
            this.lvwMALL_Main.View = System.Windows.Forms.View.Details;
            this.lvwMALL_Main.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwMALL_Main_ColumnClick);
            this.lvwMALL_Main.SelectedIndexChanged += new System.EventHandler(this.lvwMALL_Main_SelectedIndexChanged);
            // 
            // chMALL_Main_순서
            // 
            this.chMALL_Main_순서.Text = "순서";
            this.chMALL_Main_순서.Width = 55;
            // 
            // chMALL_Main_코드
            // 
            this.chMALL_Main_코드.Text = "코드";
            this.chMALL_Main_코드.Width = 0;
            // 
            // chMALL_Main_국가
            // 
            this.chMALL_Main_국가.Text = "국가";
            this.chMALL_Main_국가.Width = 45;
            // 
            // chMALL_Main_쇼핑몰
            // 
            this.chMALL_Main_쇼핑몰.Text = "쇼핑몰";
            this.chMALL_Main_쇼핑몰.Width = 120;
            // 
            // chMALL_Main_쇼핑몰경로
            // 
            this.chMALL_Main_쇼핑몰경로.Text = "쇼핑몰경로";
            this.chMALL_Main_쇼핑몰경로.Width = 130;
            // 
            // chMALL_Main_카테고리정보
            // 
            this.chMALL_Main_카테고리정보.Text = "카테고리정보";
            this.chMALL_Main_카테고리정보.Width = 85;
            // 
            // chMALL_Main_분석
            // 
            this.chMALL_Main_분석.Text = "분석";
            this.chMALL_Main_분석.Width = 45;
            // 
            // chMALL_Main_보기
            // 
            this.chMALL_Main_보기.Text = "보기";
            this.chMALL_Main_보기.Width = 45;
            // 
            // chMALL_Main_비공개
            // 
            this.chMALL_Main_비공개.Text = "비공개";
            this.chMALL_Main_비공개.Width = 55;
            // 
            // chMALL_Main_관리자메모
            // 
            this.chMALL_Main_관리자메모.Text = "관리자메모";
            this.chMALL_Main_관리자메모.Width = 85;
            // 
            // chMALL_Main_생성일자
            // 
            this.chMALL_Main_생성일자.Text = "생성일자";
            this.chMALL_Main_생성일자.Width = 75;
            // 
            // chMALL_Main_고객메모
            // 
            this.chMALL_Main_고객메모.Text = "고객메모";
            this.chMALL_Main_고객메모.Width = 70;
            // 
            // chMALL_Main_고객수
            // 
              this.chMALL_Main_고객수.Text = "고객수";
            this.chMALL_Main_고객수.Width = 55;
            //
            // chMALL_Main_중요도
            //
            this.chMALL_Main_중요도.Text = "중요도";
            this.chMALL_Main_중요도.Width = 55;
            // 
            // tbpMALL신규분석입력
            // 
            this.tbpMALL신규분석입력.Controls.Add(this.lblNewMallInputMsg);
            this.tbpMALL신규분석입력.Controls.Add(this.lblNewMallInputOper);
            this.tbpMALL신규분석입력.Controls.Add(this.label676);
            this.tbpMALL신규분석입력.Controls.Add(this.txtNewMallInputCustIDS);
            this.tbpMALL신규분석입력.Controls.Add(this.label685);
            this.tbpMALL신규분석입력.Controls.Add(this.label686);
            this.tbpMALL신규분석입력.Controls.Add(this.btnNewMallInputValnomex목록보기);
            this.tbpMALL신규분석입력.Controls.Add(this.lvwNewMallInputValnomex);
            this.tbpMALL신규분석입력.Controls.Add(this.btnNewMallInputCustID목록보기);
            this.tbpMALL신규분석입력.Controls.Add(this.lvwNewMallInputCustID);
            this.tbpMALL신규분석입력.Controls.Add(this.label682);
            this.tbpMALL신규분석입력.Controls.Add(this.btnNewMallInput초기화2);
            this.tbpMALL신규분석입력.Controls.Add(this.btnNewMallInput초기화);
            this.tbpMALL신규분석입력.Controls.Add(this.lvwNewMallInput);
            this.tbpMALL신규분석입력.Controls.Add(this.label679);
            this.tbpMALL신규분석입력.Controls.Add(this.txtNewMallInputTitle);
            this.tbpMALL신규분석입력.Controls.Add(this.label680);
            this.tbpMALL신규분석입력.Controls.Add(this.txtNewMallInputContents);
            this.tbpMALL신규분석입력.Controls.Add(this.label681);
            this.tbpMALL신규분석입력.Controls.Add(this.btnNewMallInputGetWeb변경입력);
            this.tbpMALL신규분석입력.Controls.Add(this.btnNewMallInputGetWeb신규입력);
            this.tbpMALL신규분석입력.Controls.Add(this.btnNewMallInput저장하기);
            this.tbpMALL신규분석입력.Controls.Add(this.btnNewMallInput신규지정입력);
            this.tbpMALL신규분석입력.Controls.Add(this.txtNewMallInputKeyword);
            this.tbpMALL신규분석입력.Controls.Add(this.btnNewMallInput목록보기);
            this.tbpMALL신규분석입력.Controls.Add(this.btnNewMallInput삭제하기);
            this.tbpMALL신규분석입력.Controls.Add(this.label677);
            this.tbpMALL신규분석입력.Controls.Add(this.txtNewMallInputMallID);
            this.tbpMALL신규분석입력.Controls.Add(this.label678);
            this.tbpMALL신규분석입력.Controls.Add(this.txtNewMallInputCustID);
            this.tbpMALL신규분석입력.Controls.Add(this.label675);
            this.tbpMALL신규분석입력.Controls.Add(this.cboNewMallInputMallKind);
            this.tbpMALL신규분석입력.Location = new System.Drawing.Point(4, 22);
            this.tbpMALL신규분석입력.Name = "tbpMALL신규분석입력";
            this.tbpMALL신규분석입력.Size = new System.Drawing.Size(1565, 964);
            this.tbpMALL신규분석입력.TabIndex = 14;
            this.tbpMALL신규분석입력.Text = "신규분석입력";
            this.tbpMALL신규분석입력.UseVisualStyleBackColor = true;
            // 
            // lblNewMallInputMsg
            // 
            this.lblNewMallInputMsg.AutoSize = true;
            this.lblNewMallInputMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNewMallInputMsg.Location = new System.Drawing.Point(7, 511);
            this.lblNewMallInputMsg.Name = "lblNewMallInputMsg";
            this.lblNewMallInputMsg.Size = new System.Drawing.Size(221, 12);
            this.lblNewMallInputMsg.TabIndex = 11173;
            this.lblNewMallInputMsg.Text = "내용을 입력하시고 버튼을 클릭해주세요";
            // 
            // lblNewMallInputOper
            // 
            this.lblNewMallInputOper.AutoSize = true;
            this.lblNewMallInputOper.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNewMallInputOper.Location = new System.Drawing.Point(47, 390);
            this.lblNewMallInputOper.Name = "lblNewMallInputOper";
            this.lblNewMallInputOper.Size = new System.Drawing.Size(29, 12);
            this.lblNewMallInputOper.TabIndex = 11170;
            this.lblNewMallInputOper.Text = "준비";
            // 
            // label676
            // 
            this.label676.AutoSize = true;
            this.label676.ForeColor = System.Drawing.Color.SteelBlue;
            this.label676.Location = new System.Drawing.Point(5, 30);
            this.label676.Name = "label676";
            this.label676.Size = new System.Drawing.Size(29, 12);
            this.label676.TabIndex = 11169;
            this.label676.Text = "준비";
            // 
            // txtNewMallInputCustIDS
            // 
            this.txtNewMallInputCustIDS.Location = new System.Drawing.Point(85, 5);
            this.txtNewMallInputCustIDS.Name = "txtNewMallInputCustIDS";
            this.txtNewMallInputCustIDS.Size = new System.Drawing.Size(110, 21);
            this.txtNewMallInputCustIDS.TabIndex = 11166;
            this.txtNewMallInputCustIDS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNewMallInputCustIDS_KeyDown);
            // 
            // label685
            // 
            this.label685.AutoSize = true;
            this.label685.ForeColor = System.Drawing.Color.SteelBlue;
            this.label685.Location = new System.Drawing.Point(270, 10);
            this.label685.Name = "label685";
            this.label685.Size = new System.Drawing.Size(65, 12);
            this.label685.TabIndex = 11165;
            this.label685.Text = "예시회사";
            // 
            // label686
            // 
            this.label686.AutoSize = true;
            this.label686.ForeColor = System.Drawing.Color.SteelBlue;
            this.label686.Location = new System.Drawing.Point(40, 10);
            this.label686.Name = "label686";
            this.label686.Size = new System.Drawing.Size(41, 12);
            this.label686.TabIndex = 11164;
            this.label686.Text = "고객사";
            // 
            // btnNewMallInputValnomex목록보기
            // 
            this.btnNewMallInputValnomex목록보기.Location = new System.Drawing.Point(447, 4);
            this.btnNewMallInputValnomex목록보기.Name = "btnNewMallInputValnomex목록보기";
            this.btnNewMallInputValnomex목록보기.Size = new System.Drawing.Size(71, 23);
            this.btnNewMallInputValnomex목록보기.TabIndex = 11163;
            this.btnNewMallInputValnomex목록보기.Text = "목록보기";
            this.btnNewMallInputValnomex목록보기.UseVisualStyleBackColor = true;
            this.btnNewMallInputValnomex목록보기.Click += new System.EventHandler(this.btnNewMallInputValnomex목록보기_Click);
            // 
            // lvwNewMallInputValnomex
            // 
            this.lvwNewMallInputValnomex.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader61,
            this.columnHeader64,
            this.columnHeader65});
            this.lvwNewMallInputValnomex.FullRowSelect = true;
            this.lvwNewMallInputValnomex.GridLines = true;
            this.lvwNewMallInputValnomex.HideSelection = false;
            this.lvwNewMallInputValnomex.Location = new System.Drawing.Point(274, 31);
            this.lvwNewMallInputValnomex.MultiSelect = false;
            this.lvwNewMallInputValnomex.Name = "lvwNewMallInputValnomex";
            this.lvwNewMallInputValnomex.Size = new System.Drawing.Size(244, 272);
            this.lvwNewMallInputValnomex.TabIndex = 11162;
            this.lvwNewMallInputValnomex.UseCompatibleStateImageBehavior = false;
            this.lvwNewMallInputValnomex.View = System.Windows.Forms.View.Details;
            this.lvwNewMallInputValnomex.SelectedIndexChanged += new System.EventHandler(this.lvwNewMallInputValnomex_SelectedIndexChanged);
            // 
            // columnHeader61
            // 
            this.columnHeader61.Text = "순서";
            this.columnHeader61.Width = 45;
            // 
            // columnHeader64
            // 
            this.columnHeader64.Text = "담당자ID";
            this.columnHeader64.Width = 75;
            // 
            // columnHeader65
            // 
            this.columnHeader65.Text = "한글명";
            this.columnHeader65.Width = 90;
            // 
            // btnNewMallInputCustID목록보기
            // 
            this.btnNewMallInputCustID목록보기.Location = new System.Drawing.Point(197, 4);
            this.btnNewMallInputCustID목록보기.Name = "btnNewMallInputCustID목록보기";
            this.btnNewMallInputCustID목록보기.Size = new System.Drawing.Size(71, 23);
            this.btnNewMallInputCustID목록보기.TabIndex = 11161;
            this.btnNewMallInputCustID목록보기.Text = "목록보기";
            this.btnNewMallInputCustID목록보기.UseVisualStyleBackColor = true;
            this.btnNewMallInputCustID목록보기.Click += new System.EventHandler(this.btnNewMallInputCustID목록보기_Click);
            // 
            // lvwNewMallInputCustID
            // 
            this.lvwNewMallInputCustID.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader67,
            this.columnHeader68,
            this.columnHeader69});
            this.lvwNewMallInputCustID.FullRowSelect = true;
            this.lvwNewMallInputCustID.GridLines = true;
            this.lvwNewMallInputCustID.HideSelection = false;
            this.lvwNewMallInputCustID.Location = new System.Drawing.Point(7, 45);
            this.lvwNewMallInputCustID.MultiSelect = false;
            this.lvwNewMallInputCustID.Name = "lvwNewMallInputCustID";
            this.lvwNewMallInputCustID.Size = new System.Drawing.Size(264, 256);
            this.lvwNewMallInputCustID.TabIndex = 11160;
            this.lvwNewMallInputCustID.UseCompatibleStateImageBehavior = false;
            this.lvwNewMallInputCustID.View = System.Windows.Forms.View.Details;
            this.lvwNewMallInputCustID.SelectedIndexChanged += new System.EventHandler(this.lvwNewMallInputCustID_SelectedIndexChanged);
            // 
            // columnHeader67
            // 
            this.columnHeader67.Text = "순서";
            this.columnHeader67.Width = 45;
            // 
            // columnHeader68
            // 
            this.columnHeader68.Text = "고객사ID";
            this.columnHeader68.Width = 120;
            // 
            // columnHeader69
            // 
            this.columnHeader69.Text = "전송방식";
            this.columnHeader69.Width = 75;
            // 
            // label682
            // 
            this.label682.AutoSize = true;
            this.label682.ForeColor = System.Drawing.Color.SteelBlue;
            this.label682.Location = new System.Drawing.Point(5, 312);
            this.label682.Name = "label682";
            this.label682.Size = new System.Drawing.Size(41, 12);
            this.label682.TabIndex = 11099;
            this.label682.Text = "검색어";
            // 
            // btnNewMallInput초기화2
            // 
            this.btnNewMallInput초기화2.Location = new System.Drawing.Point(480, 409);
            this.btnNewMallInput초기화2.Name = "btnNewMallInput초기화2";
            this.btnNewMallInput초기화2.Size = new System.Drawing.Size(65, 23);
            this.btnNewMallInput초기화2.TabIndex = 11098;
            this.btnNewMallInput초기화2.Text = "초기화";
            this.btnNewMallInput초기화2.UseVisualStyleBackColor = true;
            this.btnNewMallInput초기화2.Click += new System.EventHandler(this.btnNewMallInput초기화2_Click);
            // 
            // btnNewMallInput초기화
            // 
            this.btnNewMallInput초기화.Location = new System.Drawing.Point(163, 307);
            this.btnNewMallInput초기화.Name = "btnNewMallInput초기화";
            this.btnNewMallInput초기화.Size = new System.Drawing.Size(65, 23);
            this.btnNewMallInput초기화.TabIndex = 11097;
            this.btnNewMallInput초기화.Text = "초기화";
            this.btnNewMallInput초기화.UseVisualStyleBackColor = true;
            this.btnNewMallInput초기화.Click += new System.EventHandler(this.btnNewMallInput초기화_Click);
            // 
            // lvwNewMallInput
            // 
            this.lvwNewMallInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwNewMallInput.CheckBoxes = true;
            this.lvwNewMallInput.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNewMallInput순서,
            this.chNewMallInput코드,
            this.chNewMallInput고객사,
            this.chNewMallInput국가,
            this.chNewMallInput쇼핑몰,
            this.chNewMallInput제목,
            this.chNewMallInput담당자,
            this.chNewMallInput입력일자});
            this.lvwNewMallInput.FullRowSelect = true;
            this.lvwNewMallInput.GridLines = true;
            this.lvwNewMallInput.HideSelection = false;
            this.lvwNewMallInput.Location = new System.Drawing.Point(3, 529);
            this.lvwNewMallInput.MultiSelect = false;
            this.lvwNewMallInput.Name = "lvwNewMallInput";
            this.lvwNewMallInput.Size = new System.Drawing.Size(932, 432);
            this.lvwNewMallInput.TabIndex = 11096;
            this.lvwNewMallInput.UseCompatibleStateImageBehavior = false;
            this.lvwNewMallInput.View = System.Windows.Forms.View.Details;
            this.lvwNewMallInput.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwNewMallInput_ColumnClick);
            // 
            // chNewMallInput순서
            // 
            this.chNewMallInput순서.Text = "순서";
            this.chNewMallInput순서.Width = 50;
            // 
            // chNewMallInput코드
            // 
            this.chNewMallInput코드.Text = "코드";
            this.chNewMallInput코드.Width = 55;
            // 
            // chNewMallInput고객사
            // 
            this.chNewMallInput고객사.Text = "고객사";
            this.chNewMallInput고객사.Width = 130;
            // 
            // chNewMallInput국가
            // 
            this.chNewMallInput국가.Text = "국가";
            this.chNewMallInput국가.Width = 45;
            // 
            // chNewMallInput쇼핑몰
            // 
            this.chNewMallInput쇼핑몰.Text = "쇼핑몰";
            this.chNewMallInput쇼핑몰.Width = 130;
            // 
            // chNewMallInput제목
            // 
            this.chNewMallInput제목.Text = "제목";
            this.chNewMallInput제목.Width = 270;
            // 
            // chNewMallInput담당자
            // 
            this.chNewMallInput담당자.Text = "담당자";
            this.chNewMallInput담당자.Width = 90;
            // 
            // chNewMallInput입력일자
            // 
            this.chNewMallInput입력일자.Text = "입력일자";
            this.chNewMallInput입력일자.Width = 85;
            // 
            // label679
            // 
            this.label679.AutoSize = true;
            this.label679.Location = new System.Drawing.Point(5, 390);
            this.label679.Name = "label679";
            this.label679.Size = new System.Drawing.Size(41, 12);
            this.label679.TabIndex = 11095;
            this.label679.Text = "담당자";
            // 
            // txtNewMallInputTitle
            // 
            this.txtNewMallInputTitle.Location = new System.Drawing.Point(49, 410);
            this.txtNewMallInputTitle.Name = "txtNewMallInputTitle";
            this.txtNewMallInputTitle.Size = new System.Drawing.Size(427, 21);
            this.txtNewMallInputTitle.TabIndex = 11093;
            // 
            // label680
            // 
            this.label680.AutoSize = true;
            this.label680.Location = new System.Drawing.Point(5, 414);
            this.label680.Name = "label680";
            this.label680.Size = new System.Drawing.Size(29, 12);
            this.label680.TabIndex = 11091;
            this.label680.Text = "제목";
            // 
            // txtNewMallInputContents
            // 
            this.txtNewMallInputContents.Location = new System.Drawing.Point(49, 438);
            this.txtNewMallInputContents.Multiline = true;
            this.txtNewMallInputContents.Name = "txtNewMallInputContents";
            this.txtNewMallInputContents.Size = new System.Drawing.Size(562, 65);
            this.txtNewMallInputContents.TabIndex = 11094;
            // 
            // label681
            // 
            this.label681.AutoSize = true;
            this.label681.Location = new System.Drawing.Point(5, 442);
            this.label681.Name = "label681";
            this.label681.Size = new System.Drawing.Size(29, 12);
            this.label681.TabIndex = 11092;
            this.label681.Text = "내용";
            // 
            // btnNewMallInputGetWeb변경입력
            // 
            this.btnNewMallInputGetWeb변경입력.Location = new System.Drawing.Point(362, 358);
            this.btnNewMallInputGetWeb변경입력.Name = "btnNewMallInputGetWeb변경입력";
            this.btnNewMallInputGetWeb변경입력.Size = new System.Drawing.Size(114, 23);
            this.btnNewMallInputGetWeb변경입력.TabIndex = 11089;
            this.btnNewMallInputGetWeb변경입력.Text = "입력(GetWeb변경)";
            this.btnNewMallInputGetWeb변경입력.UseVisualStyleBackColor = true;
            this.btnNewMallInputGetWeb변경입력.Click += new System.EventHandler(this.btnNewMallInputGetWeb변경입력_Click);
            // 
            // btnNewMallInputGetWeb신규입력
            // 
            this.btnNewMallInputGetWeb신규입력.Location = new System.Drawing.Point(362, 332);
            this.btnNewMallInputGetWeb신규입력.Name = "btnNewMallInputGetWeb신규입력";
            this.btnNewMallInputGetWeb신규입력.Size = new System.Drawing.Size(114, 23);
            this.btnNewMallInputGetWeb신규입력.TabIndex = 11089;
            this.btnNewMallInputGetWeb신규입력.Text = "입력(GetWeb신규)";
            this.btnNewMallInputGetWeb신규입력.UseVisualStyleBackColor = true;
            this.btnNewMallInputGetWeb신규입력.Click += new System.EventHandler(this.btnNewMallInputGetWeb신규입력_Click);
            // 
            // btnNewMallInput저장하기
            // 
            this.btnNewMallInput저장하기.Location = new System.Drawing.Point(546, 409);
            this.btnNewMallInput저장하기.Name = "btnNewMallInput저장하기";
            this.btnNewMallInput저장하기.Size = new System.Drawing.Size(65, 23);
            this.btnNewMallInput저장하기.TabIndex = 11088;
            this.btnNewMallInput저장하기.Text = "저장하기";
            this.btnNewMallInput저장하기.UseVisualStyleBackColor = true;
            this.btnNewMallInput저장하기.Click += new System.EventHandler(this.btnNewMallInput저장하기_Click);
            // 
            // btnNewMallInput신규지정입력
            // 
            this.btnNewMallInput신규지정입력.Location = new System.Drawing.Point(362, 307);
            this.btnNewMallInput신규지정입력.Name = "btnNewMallInput신규지정입력";
            this.btnNewMallInput신규지정입력.Size = new System.Drawing.Size(114, 23);
            this.btnNewMallInput신규지정입력.TabIndex = 11087;
            this.btnNewMallInput신규지정입력.Text = "입력(신규지정)";
            this.btnNewMallInput신규지정입력.UseVisualStyleBackColor = true;
            this.btnNewMallInput신규지정입력.Click += new System.EventHandler(this.btnNewMallInput신규지정입력_Click);
            // 
            // txtNewMallInputKeyword
            // 
            this.txtNewMallInputKeyword.Location = new System.Drawing.Point(49, 308);
            this.txtNewMallInputKeyword.Name = "txtNewMallInputKeyword";
            this.txtNewMallInputKeyword.Size = new System.Drawing.Size(110, 21);
            this.txtNewMallInputKeyword.TabIndex = 11086;
            this.txtNewMallInputKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNewMallInputKeyword_KeyDown);
            // 
            // btnNewMallInput목록보기
            // 
            this.btnNewMallInput목록보기.Location = new System.Drawing.Point(229, 307);
            this.btnNewMallInput목록보기.Name = "btnNewMallInput목록보기";
            this.btnNewMallInput목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnNewMallInput목록보기.TabIndex = 11085;
            this.btnNewMallInput목록보기.Text = "목록보기";
            this.btnNewMallInput목록보기.UseVisualStyleBackColor = true;
            this.btnNewMallInput목록보기.Click += new System.EventHandler(this.btnNewMallInput목록보기_Click);
            // 
            // btnNewMallInput삭제하기
            // 
            this.btnNewMallInput삭제하기.Location = new System.Drawing.Point(295, 307);
            this.btnNewMallInput삭제하기.Name = "btnNewMallInput삭제하기";
            this.btnNewMallInput삭제하기.Size = new System.Drawing.Size(65, 23);
            this.btnNewMallInput삭제하기.TabIndex = 11083;
            this.btnNewMallInput삭제하기.Text = "삭제하기";
            this.btnNewMallInput삭제하기.UseVisualStyleBackColor = true;
            this.btnNewMallInput삭제하기.Click += new System.EventHandler(this.btnNewMallInput삭제하기_Click);
            // 
            // label677
            // 
            this.label677.AutoSize = true;
            this.label677.Location = new System.Drawing.Point(5, 365);
            this.label677.Name = "label677";
            this.label677.Size = new System.Drawing.Size(29, 12);
            this.label677.TabIndex = 11074;
            this.label677.Text = "국가";
            // 
            // txtNewMallInputMallID
            // 
            this.txtNewMallInputMallID.Location = new System.Drawing.Point(156, 362);
            this.txtNewMallInputMallID.Name = "txtNewMallInputMallID";
            this.txtNewMallInputMallID.Size = new System.Drawing.Size(125, 21);
            this.txtNewMallInputMallID.TabIndex = 11073;
            this.txtNewMallInputMallID.TextChanged += new System.EventHandler(this.textBox33_TextChanged);
            // 
            // label678
            // 
            this.label678.AutoSize = true;
            this.label678.Location = new System.Drawing.Point(112, 366);
            this.label678.Name = "label678";
            this.label678.Size = new System.Drawing.Size(41, 12);
            this.label678.TabIndex = 11072;
            this.label678.Text = "쇼핑몰";
            // 
            // txtNewMallInputCustID
            // 
            this.txtNewMallInputCustID.Location = new System.Drawing.Point(49, 335);
            this.txtNewMallInputCustID.Name = "txtNewMallInputCustID";
            this.txtNewMallInputCustID.Size = new System.Drawing.Size(112, 21);
            this.txtNewMallInputCustID.TabIndex = 11073;
            // 
            // label675
            // 
            this.label675.AutoSize = true;
            this.label675.Location = new System.Drawing.Point(5, 339);
            this.label675.Name = "label675";
            this.label675.Size = new System.Drawing.Size(41, 12);
            this.label675.TabIndex = 11072;
            this.label675.Text = "고객사";
            // 
            // cboNewMallInputMallKind
            // 
            this.cboNewMallInputMallKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewMallInputMallKind.FormattingEnabled = true;
            this.cboNewMallInputMallKind.Location = new System.Drawing.Point(49, 361);
            this.cboNewMallInputMallKind.Name = "cboNewMallInputMallKind";
            this.cboNewMallInputMallKind.Size = new System.Drawing.Size(57, 20);
            this.cboNewMallInputMallKind.TabIndex = 11071;
            // 
            // tbpMALL신규분석관리
            // 
            this.tbpMALL신규분석관리.Controls.Add(this.btnNewMall초기화);
            this.tbpMALL신규분석관리.Controls.Add(this.label634);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallCustMallUrl);
            this.tbpMALL신규분석관리.Controls.Add(this.label633);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallCustMallInfo);
            this.tbpMALL신규분석관리.Controls.Add(this.label632);
            this.tbpMALL신규분석관리.Controls.Add(this.textBox32);
            this.tbpMALL신규분석관리.Controls.Add(this.label631);
            this.tbpMALL신규분석관리.Controls.Add(this.label629);
            this.tbpMALL신규분석관리.Controls.Add(this.label630);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallCustMallKind);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallCustMallID);
            this.tbpMALL신규분석관리.Controls.Add(this.groupBox33);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallMemoDevToCust);
            this.tbpMALL신규분석관리.Controls.Add(this.label399);
            this.tbpMALL신규분석관리.Controls.Add(this.label628);
            this.tbpMALL신규분석관리.Controls.Add(this.label401);
            this.tbpMALL신규분석관리.Controls.Add(this.label398);
            this.tbpMALL신규분석관리.Controls.Add(this.label394);
            this.tbpMALL신규분석관리.Controls.Add(this.label384);
            this.tbpMALL신규분석관리.Controls.Add(this.label359);
            this.tbpMALL신규분석관리.Controls.Add(this.label294);
            this.tbpMALL신규분석관리.Controls.Add(this.label400);
            this.tbpMALL신규분석관리.Controls.Add(this.label397);
            this.tbpMALL신규분석관리.Controls.Add(this.label389);
            this.tbpMALL신규분석관리.Controls.Add(this.label370);
            this.tbpMALL신규분석관리.Controls.Add(this.label301);
            this.tbpMALL신규분석관리.Controls.Add(this.label396);
            this.tbpMALL신규분석관리.Controls.Add(this.label388);
            this.tbpMALL신규분석관리.Controls.Add(this.label363);
            this.tbpMALL신규분석관리.Controls.Add(this.label300);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallDoneDate);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallExDate8);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallMemoDevTeam);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallPayFee);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallLoginID);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallMallKind);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallDoneDate8);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallMemoStar);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallMemoCustTeam);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallEstFee);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallMallUrl);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallOtherCust);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallMemoCust);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallLoginPwd);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallMallID);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallCustID);
            this.tbpMALL신규분석관리.Controls.Add(this.lblNewMallNinc);
            this.tbpMALL신규분석관리.Controls.Add(this.label298);
            this.tbpMALL신규분석관리.Controls.Add(this.lvwNewMall);
            this.tbpMALL신규분석관리.Controls.Add(this.btnNewMall삭제하기);
            this.tbpMALL신규분석관리.Controls.Add(this.btnNewMall저장하기);
            this.tbpMALL신규분석관리.Controls.Add(this.btnNewMall목록보기);
            this.tbpMALL신규분석관리.Controls.Add(this.txtNewMallKeyword);
            this.tbpMALL신규분석관리.Controls.Add(this.cboNewMallMallkind);
            this.tbpMALL신규분석관리.Location = new System.Drawing.Point(4, 22);
            this.tbpMALL신규분석관리.Name = "tbpMALL신규분석관리";
            this.tbpMALL신규분석관리.Size = new System.Drawing.Size(1565, 964);
            this.tbpMALL신규분석관리.TabIndex = 13;
            this.tbpMALL신규분석관리.Text = "신규분석관리";
            this.tbpMALL신규분석관리.UseVisualStyleBackColor = true;
            this.tbpMALL신규분석관리.Click += new System.EventHandler(this.tbpMALL신규분석관리_Click);
            // 
            // btnNewMall초기화
            // 
            this.btnNewMall초기화.Location = new System.Drawing.Point(658, 8);
            this.btnNewMall초기화.Name = "btnNewMall초기화";
            this.btnNewMall초기화.Size = new System.Drawing.Size(70, 23);
            this.btnNewMall초기화.TabIndex = 11178;
            this.btnNewMall초기화.Text = "초기화";
            this.btnNewMall초기화.UseVisualStyleBackColor = true;
            this.btnNewMall초기화.Click += new System.EventHandler(this.btnNewMall초기화_Click);
            // 
            // label634
            // 
            this.label634.AutoSize = true;
            this.label634.ForeColor = System.Drawing.Color.Black;
            this.label634.Location = new System.Drawing.Point(15, 122);
            this.label634.Name = "label634";
            this.label634.Size = new System.Drawing.Size(71, 12);
            this.label634.TabIndex = 11177;
            this.label634.Text = "쇼핑몰주소1";
            // 
            // txtNewMallCustMallUrl
            // 
            this.txtNewMallCustMallUrl.Location = new System.Drawing.Point(91, 117);
            this.txtNewMallCustMallUrl.Name = "txtNewMallCustMallUrl";
            this.txtNewMallCustMallUrl.Size = new System.Drawing.Size(458, 21);
            this.txtNewMallCustMallUrl.TabIndex = 11176;
            // 
            // label633
            // 
            this.label633.AutoSize = true;
            this.label633.ForeColor = System.Drawing.Color.Black;
            this.label633.Location = new System.Drawing.Point(1248, 745);
            this.label633.Name = "label633";
            this.label633.Size = new System.Drawing.Size(41, 12);
            this.label633.TabIndex = 11175;
            this.label633.Text = "몰정보";
            // 
            // txtNewMallCustMallInfo
            // 
            this.txtNewMallCustMallInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewMallCustMallInfo.Location = new System.Drawing.Point(1250, 766);
            this.txtNewMallCustMallInfo.Multiline = true;
            this.txtNewMallCustMallInfo.Name = "txtNewMallCustMallInfo";
            this.txtNewMallCustMallInfo.Size = new System.Drawing.Size(301, 192);
            this.txtNewMallCustMallInfo.TabIndex = 11174;
            // 
            // label632
            // 
            this.label632.AutoSize = true;
            this.label632.ForeColor = System.Drawing.Color.Black;
            this.label632.Location = new System.Drawing.Point(950, 15);
            this.label632.Name = "label632";
            this.label632.Size = new System.Drawing.Size(53, 12);
            this.label632.TabIndex = 11173;
            this.label632.Text = "완료일자";
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(1010, 10);
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new System.Drawing.Size(102, 21);
            this.textBox32.TabIndex = 11172;
            // 
            // label631
            // 
            this.label631.AutoSize = true;
            this.label631.BackColor = System.Drawing.Color.Transparent;
            this.label631.ForeColor = System.Drawing.Color.SteelBlue;
            this.label631.Location = new System.Drawing.Point(561, 95);
            this.label631.Name = "label631";
            this.label631.Size = new System.Drawing.Size(159, 12);
            this.label631.TabIndex = 11170;
            this.label631.Text = "국가1,몰아이디1=고객입력값";
            // 
            // label629
            // 
            this.label629.AutoSize = true;
            this.label629.ForeColor = System.Drawing.Color.Black;
            this.label629.Location = new System.Drawing.Point(200, 69);
            this.label629.Name = "label629";
            this.label629.Size = new System.Drawing.Size(35, 12);
            this.label629.TabIndex = 11168;
            this.label629.Text = "국가1";
            // 
            // label630
            // 
            this.label630.AutoSize = true;
            this.label630.ForeColor = System.Drawing.Color.Black;
            this.label630.Location = new System.Drawing.Point(306, 69);
            this.label630.Name = "label630";
            this.label630.Size = new System.Drawing.Size(59, 12);
            this.label630.TabIndex = 11169;
            this.label630.Text = "몰아이디1";
            // 
            // txtNewMallCustMallKind
            // 
            this.txtNewMallCustMallKind.Location = new System.Drawing.Point(240, 64);
            this.txtNewMallCustMallKind.Name = "txtNewMallCustMallKind";
            this.txtNewMallCustMallKind.Size = new System.Drawing.Size(63, 21);
            this.txtNewMallCustMallKind.TabIndex = 11167;
            // 
            // txtNewMallCustMallID
            // 
            this.txtNewMallCustMallID.Location = new System.Drawing.Point(371, 64);
            this.txtNewMallCustMallID.Name = "txtNewMallCustMallID";
            this.txtNewMallCustMallID.Size = new System.Drawing.Size(178, 21);
            this.txtNewMallCustMallID.TabIndex = 11166;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.chkNewMallTakeSetYes);
            this.groupBox33.Controls.Add(this.chkNewMallTakeDetailYes);
            this.groupBox33.Controls.Add(this.chkNewMallTakeOptionYes);
            this.groupBox33.Controls.Add(this.chkNewMallTakePriceYes);
            this.groupBox33.Controls.Add(this.chkNewMallDoneYes);
            this.groupBox33.Controls.Add(this.chkNewMallArrangeYes);
            this.groupBox33.Controls.Add(this.chkNewMallHtmlYes);
            this.groupBox33.Controls.Add(this.chkNewMallSecretYes);
            this.groupBox33.Controls.Add(this.chkNewMallPayYes);
            this.groupBox33.Controls.Add(this.chkNewMallTakeProdYes);
            this.groupBox33.Controls.Add(this.chkNewMallTakeStockYes);
            this.groupBox33.Controls.Add(this.chkNewMallGetWebYes);
            this.groupBox33.Location = new System.Drawing.Point(9, 139);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(727, 80);
            this.groupBox33.TabIndex = 11165;
            this.groupBox33.TabStop = false;
            // 
            // chkNewMallTakeSetYes
            // 
            this.chkNewMallTakeSetYes.AutoSize = true;
            this.chkNewMallTakeSetYes.BackColor = System.Drawing.Color.Honeydew;
            this.chkNewMallTakeSetYes.Location = new System.Drawing.Point(97, 50);
            this.chkNewMallTakeSetYes.Name = "chkNewMallTakeSetYes";
            this.chkNewMallTakeSetYes.Size = new System.Drawing.Size(72, 16);
            this.chkNewMallTakeSetYes.TabIndex = 11118;
            this.chkNewMallTakeSetYes.Text = "세팅여부";
            this.chkNewMallTakeSetYes.UseVisualStyleBackColor = false;
            // 
            // chkNewMallTakeDetailYes
            // 
            this.chkNewMallTakeDetailYes.AutoSize = true;
            this.chkNewMallTakeDetailYes.BackColor = System.Drawing.Color.LightCyan;
            this.chkNewMallTakeDetailYes.Location = new System.Drawing.Point(316, 20);
            this.chkNewMallTakeDetailYes.Name = "chkNewMallTakeDetailYes";
            this.chkNewMallTakeDetailYes.Size = new System.Drawing.Size(72, 16);
            this.chkNewMallTakeDetailYes.TabIndex = 11120;
            this.chkNewMallTakeDetailYes.Text = "상세분석";
            this.chkNewMallTakeDetailYes.UseVisualStyleBackColor = false;
            // 
            // chkNewMallTakeOptionYes
            // 
            this.chkNewMallTakeOptionYes.AutoSize = true;
            this.chkNewMallTakeOptionYes.BackColor = System.Drawing.Color.LightCyan;
            this.chkNewMallTakeOptionYes.Location = new System.Drawing.Point(408, 50);
            this.chkNewMallTakeOptionYes.Name = "chkNewMallTakeOptionYes";
            this.chkNewMallTakeOptionYes.Size = new System.Drawing.Size(72, 16);
            this.chkNewMallTakeOptionYes.TabIndex = 11121;
            this.chkNewMallTakeOptionYes.Text = "옵션분석";
            this.chkNewMallTakeOptionYes.UseVisualStyleBackColor = false;
            // 
            // chkNewMallTakePriceYes
            // 
            this.chkNewMallTakePriceYes.AutoSize = true;
            this.chkNewMallTakePriceYes.BackColor = System.Drawing.Color.LightCyan;
            this.chkNewMallTakePriceYes.Location = new System.Drawing.Point(408, 20);
            this.chkNewMallTakePriceYes.Name = "chkNewMallTakePriceYes";
            this.chkNewMallTakePriceYes.Size = new System.Drawing.Size(72, 16);
            this.chkNewMallTakePriceYes.TabIndex = 11122;
            this.chkNewMallTakePriceYes.Text = "가격분석";
            this.chkNewMallTakePriceYes.UseVisualStyleBackColor = false;
            // 
            // chkNewMallDoneYes
            // 
            this.chkNewMallDoneYes.AutoSize = true;
            this.chkNewMallDoneYes.Location = new System.Drawing.Point(600, 20);
            this.chkNewMallDoneYes.Name = "chkNewMallDoneYes";
            this.chkNewMallDoneYes.Size = new System.Drawing.Size(72, 16);
            this.chkNewMallDoneYes.TabIndex = 11119;
            this.chkNewMallDoneYes.Text = "완료여부";
            this.chkNewMallDoneYes.UseVisualStyleBackColor = true;
            // 
            // chkNewMallArrangeYes
            // 
            this.chkNewMallArrangeYes.AutoSize = true;
            this.chkNewMallArrangeYes.BackColor = System.Drawing.Color.Honeydew;
            this.chkNewMallArrangeYes.Location = new System.Drawing.Point(97, 20);
            this.chkNewMallArrangeYes.Name = "chkNewMallArrangeYes";
            this.chkNewMallArrangeYes.Size = new System.Drawing.Size(72, 16);
            this.chkNewMallArrangeYes.TabIndex = 11123;
            this.chkNewMallArrangeYes.Text = "정리여부";
            this.chkNewMallArrangeYes.UseVisualStyleBackColor = false;
            // 
            // chkNewMallHtmlYes
            // 
            this.chkNewMallHtmlYes.AutoSize = true;
            this.chkNewMallHtmlYes.BackColor = System.Drawing.Color.LightCyan;
            this.chkNewMallHtmlYes.Location = new System.Drawing.Point(222, 50);
            this.chkNewMallHtmlYes.Name = "chkNewMallHtmlYes";
            this.chkNewMallHtmlYes.Size = new System.Drawing.Size(73, 16);
            this.chkNewMallHtmlYes.TabIndex = 11124;
            this.chkNewMallHtmlYes.Text = "Html분석";
            this.chkNewMallHtmlYes.UseVisualStyleBackColor = false;
            // 
            // chkNewMallSecretYes
            // 
            this.chkNewMallSecretYes.AutoSize = true;
            this.chkNewMallSecretYes.BackColor = System.Drawing.Color.Honeydew;
            this.chkNewMallSecretYes.Location = new System.Drawing.Point(10, 20);
            this.chkNewMallSecretYes.Name = "chkNewMallSecretYes";
            this.chkNewMallSecretYes.Size = new System.Drawing.Size(72, 16);
            this.chkNewMallSecretYes.TabIndex = 11126;
            this.chkNewMallSecretYes.Text = "공개여부";
            this.chkNewMallSecretYes.UseVisualStyleBackColor = false;
            // 
            // chkNewMallPayYes
            // 
            this.chkNewMallPayYes.AutoSize = true;
            this.chkNewMallPayYes.BackColor = System.Drawing.Color.Honeydew;
            this.chkNewMallPayYes.Location = new System.Drawing.Point(10, 50);
            this.chkNewMallPayYes.Name = "chkNewMallPayYes";
            this.chkNewMallPayYes.Size = new System.Drawing.Size(72, 16);
            this.chkNewMallPayYes.TabIndex = 11127;
            this.chkNewMallPayYes.Text = "결제여부";
            this.chkNewMallPayYes.UseVisualStyleBackColor = false;
            // 
            // chkNewMallTakeProdYes
            // 
            this.chkNewMallTakeProdYes.AutoSize = true;
            this.chkNewMallTakeProdYes.BackColor = System.Drawing.Color.LightCyan;
            this.chkNewMallTakeProdYes.Location = new System.Drawing.Point(222, 20);
            this.chkNewMallTakeProdYes.Name = "chkNewMallTakeProdYes";
            this.chkNewMallTakeProdYes.Size = new System.Drawing.Size(72, 16);
            this.chkNewMallTakeProdYes.TabIndex = 11128;
            this.chkNewMallTakeProdYes.Text = "목록분석";
            this.chkNewMallTakeProdYes.UseVisualStyleBackColor = false;
            // 
            // chkNewMallTakeStockYes
            // 
            this.chkNewMallTakeStockYes.AutoSize = true;
            this.chkNewMallTakeStockYes.BackColor = System.Drawing.Color.LightCyan;
            this.chkNewMallTakeStockYes.Location = new System.Drawing.Point(316, 50);
            this.chkNewMallTakeStockYes.Name = "chkNewMallTakeStockYes";
            this.chkNewMallTakeStockYes.Size = new System.Drawing.Size(72, 16);
            this.chkNewMallTakeStockYes.TabIndex = 11129;
            this.chkNewMallTakeStockYes.Text = "재고분석";
            this.chkNewMallTakeStockYes.UseVisualStyleBackColor = false;
            // 
            // chkNewMallGetWebYes
            // 
            this.chkNewMallGetWebYes.AutoSize = true;
            this.chkNewMallGetWebYes.Location = new System.Drawing.Point(600, 50);
            this.chkNewMallGetWebYes.Name = "chkNewMallGetWebYes";
            this.chkNewMallGetWebYes.Size = new System.Drawing.Size(72, 16);
            this.chkNewMallGetWebYes.TabIndex = 11130;
            this.chkNewMallGetWebYes.Text = "겟웹여부";
            this.chkNewMallGetWebYes.UseVisualStyleBackColor = true;
            // 
            // txtNewMallMemoDevToCust
            // 
            this.txtNewMallMemoDevToCust.Location = new System.Drawing.Point(742, 145);
            this.txtNewMallMemoDevToCust.Multiline = true;
            this.txtNewMallMemoDevToCust.Name = "txtNewMallMemoDevToCust";
            this.txtNewMallMemoDevToCust.Size = new System.Drawing.Size(497, 75);
            this.txtNewMallMemoDevToCust.TabIndex = 11135;
            // 
            // label399
            // 
            this.label399.AutoSize = true;
            this.label399.ForeColor = System.Drawing.Color.Black;
            this.label399.Location = new System.Drawing.Point(746, 124);
            this.label399.Name = "label399";
            this.label399.Size = new System.Drawing.Size(197, 12);
            this.label399.TabIndex = 11155;
            this.label399.Text = "개발팀이 고객팀에게 전달하는 사항";
            // 
            // label628
            // 
            this.label628.AutoSize = true;
            this.label628.ForeColor = System.Drawing.Color.Black;
            this.label628.Location = new System.Drawing.Point(756, 69);
            this.label628.Name = "label628";
            this.label628.Size = new System.Drawing.Size(77, 12);
            this.label628.TabIndex = 11164;
            this.label628.Text = "완료일자상세";
            // 
            // label401
            // 
            this.label401.AutoSize = true;
            this.label401.ForeColor = System.Drawing.Color.Black;
            this.label401.Location = new System.Drawing.Point(780, 42);
            this.label401.Name = "label401";
            this.label401.Size = new System.Drawing.Size(53, 12);
            this.label401.TabIndex = 11149;
            this.label401.Text = "예정일자";
            // 
            // label398
            // 
            this.label398.AutoSize = true;
            this.label398.ForeColor = System.Drawing.Color.Black;
            this.label398.Location = new System.Drawing.Point(1248, 397);
            this.label398.Name = "label398";
            this.label398.Size = new System.Drawing.Size(65, 12);
            this.label398.TabIndex = 11150;
            this.label398.Text = "개발팀메모";
            // 
            // label394
            // 
            this.label394.AutoSize = true;
            this.label394.ForeColor = System.Drawing.Color.Black;
            this.label394.Location = new System.Drawing.Point(950, 95);
            this.label394.Name = "label394";
            this.label394.Size = new System.Drawing.Size(53, 12);
            this.label394.TabIndex = 11151;
            this.label394.Text = "지불비용";
            // 
            // label384
            // 
            this.label384.AutoSize = true;
            this.label384.ForeColor = System.Drawing.Color.Black;
            this.label384.Location = new System.Drawing.Point(561, 69);
            this.label384.Name = "label384";
            this.label384.Size = new System.Drawing.Size(65, 12);
            this.label384.TabIndex = 11152;
            this.label384.Text = "로긴아이디";
            // 
            // label359
            // 
            this.label359.AutoSize = true;
            this.label359.ForeColor = System.Drawing.Color.Black;
            this.label359.Location = new System.Drawing.Point(206, 42);
            this.label359.Name = "label359";
            this.label359.Size = new System.Drawing.Size(29, 12);
            this.label359.TabIndex = 11153;
            this.label359.Text = "국가";
            // 
            // label294
            // 
            this.label294.AutoSize = true;
            this.label294.ForeColor = System.Drawing.Color.Black;
            this.label294.Location = new System.Drawing.Point(950, 42);
            this.label294.Name = "label294";
            this.label294.Size = new System.Drawing.Size(53, 12);
            this.label294.TabIndex = 11148;
            this.label294.Text = "완료일자";
            // 
            // label400
            // 
            this.label400.AutoSize = true;
            this.label400.ForeColor = System.Drawing.Color.Black;
            this.label400.Location = new System.Drawing.Point(1248, 589);
            this.label400.Name = "label400";
            this.label400.Size = new System.Drawing.Size(53, 12);
            this.label400.TabIndex = 11154;
            this.label400.Text = "메모스타";
            // 
            // label397
            // 
            this.label397.AutoSize = true;
            this.label397.ForeColor = System.Drawing.Color.Black;
            this.label397.Location = new System.Drawing.Point(1248, 205);
            this.label397.Name = "label397";
            this.label397.Size = new System.Drawing.Size(65, 12);
            this.label397.TabIndex = 11163;
            this.label397.Text = "고객팀메모";
            // 
            // label389
            // 
            this.label389.AutoSize = true;
            this.label389.ForeColor = System.Drawing.Color.Black;
            this.label389.Location = new System.Drawing.Point(780, 95);
            this.label389.Name = "label389";
            this.label389.Size = new System.Drawing.Size(53, 12);
            this.label389.TabIndex = 11156;
            this.label389.Text = "견적비용";
            // 
            // label370
            // 
            this.label370.AutoSize = true;
            this.label370.ForeColor = System.Drawing.Color.Black;
            this.label370.Location = new System.Drawing.Point(21, 95);
            this.label370.Name = "label370";
            this.label370.Size = new System.Drawing.Size(65, 12);
            this.label370.TabIndex = 11157;
            this.label370.Text = "쇼핑몰주소";
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.ForeColor = System.Drawing.Color.Black;
            this.label301.Location = new System.Drawing.Point(33, 69);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(53, 12);
            this.label301.TabIndex = 11158;
            this.label301.Text = "타고객사";
            // 
            // label396
            // 
            this.label396.AutoSize = true;
            this.label396.ForeColor = System.Drawing.Color.Black;
            this.label396.Location = new System.Drawing.Point(1248, 13);
            this.label396.Name = "label396";
            this.label396.Size = new System.Drawing.Size(53, 12);
            this.label396.TabIndex = 11159;
            this.label396.Text = "고객메모";
            // 
            // label388
            // 
            this.label388.AutoSize = true;
            this.label388.ForeColor = System.Drawing.Color.Black;
            this.label388.Location = new System.Drawing.Point(573, 42);
            this.label388.Name = "label388";
            this.label388.Size = new System.Drawing.Size(53, 12);
            this.label388.TabIndex = 11160;
            this.label388.Text = "로긴비번";
            // 
            // label363
            // 
            this.label363.AutoSize = true;
            this.label363.ForeColor = System.Drawing.Color.Black;
            this.label363.Location = new System.Drawing.Point(312, 42);
            this.label363.Name = "label363";
            this.label363.Size = new System.Drawing.Size(53, 12);
            this.label363.TabIndex = 11161;
            this.label363.Text = "몰아이디";
            // 
            // label300
            // 
            this.label300.AutoSize = true;
            this.label300.ForeColor = System.Drawing.Color.Black;
            this.label300.Location = new System.Drawing.Point(45, 42);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(41, 12);
            this.label300.TabIndex = 11162;
            this.label300.Text = "고객사";
            // 
            // txtNewMallDoneDate
            // 
            this.txtNewMallDoneDate.Location = new System.Drawing.Point(838, 64);
            this.txtNewMallDoneDate.Name = "txtNewMallDoneDate";
            this.txtNewMallDoneDate.Size = new System.Drawing.Size(274, 21);
            this.txtNewMallDoneDate.TabIndex = 11143;
            // 
            // txtNewMallExDate8
            // 
            this.txtNewMallExDate8.Location = new System.Drawing.Point(838, 37);
            this.txtNewMallExDate8.Name = "txtNewMallExDate8";
            this.txtNewMallExDate8.Size = new System.Drawing.Size(102, 21);
            this.txtNewMallExDate8.TabIndex = 11140;
            // 
            // txtNewMallMemoDevTeam
            // 
            this.txtNewMallMemoDevTeam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewMallMemoDevTeam.BackColor = System.Drawing.Color.LightCyan;
            this.txtNewMallMemoDevTeam.Location = new System.Drawing.Point(1248, 418);
            this.txtNewMallMemoDevTeam.Multiline = true;
            this.txtNewMallMemoDevTeam.Name = "txtNewMallMemoDevTeam";
            this.txtNewMallMemoDevTeam.Size = new System.Drawing.Size(301, 162);
            this.txtNewMallMemoDevTeam.TabIndex = 11141;
            // 
            // txtNewMallPayFee
            // 
            this.txtNewMallPayFee.Location = new System.Drawing.Point(1010, 90);
            this.txtNewMallPayFee.Name = "txtNewMallPayFee";
            this.txtNewMallPayFee.Size = new System.Drawing.Size(102, 21);
            this.txtNewMallPayFee.TabIndex = 11142;
            // 
            // txtNewMallLoginID
            // 
            this.txtNewMallLoginID.Location = new System.Drawing.Point(634, 64);
            this.txtNewMallLoginID.Name = "txtNewMallLoginID";
            this.txtNewMallLoginID.Size = new System.Drawing.Size(102, 21);
            this.txtNewMallLoginID.TabIndex = 11147;
            // 
            // txtNewMallMallKind
            // 
            this.txtNewMallMallKind.Location = new System.Drawing.Point(240, 37);
            this.txtNewMallMallKind.Name = "txtNewMallMallKind";
            this.txtNewMallMallKind.Size = new System.Drawing.Size(63, 21);
            this.txtNewMallMallKind.TabIndex = 11144;
            // 
            // txtNewMallDoneDate8
            // 
            this.txtNewMallDoneDate8.Location = new System.Drawing.Point(1010, 37);
            this.txtNewMallDoneDate8.Name = "txtNewMallDoneDate8";
            this.txtNewMallDoneDate8.Size = new System.Drawing.Size(102, 21);
            this.txtNewMallDoneDate8.TabIndex = 11145;
            // 
            // txtNewMallMemoStar
            // 
            this.txtNewMallMemoStar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewMallMemoStar.Location = new System.Drawing.Point(1250, 610);
            this.txtNewMallMemoStar.Multiline = true;
            this.txtNewMallMemoStar.Name = "txtNewMallMemoStar";
            this.txtNewMallMemoStar.Size = new System.Drawing.Size(301, 127);
            this.txtNewMallMemoStar.TabIndex = 11146;
            // 
            // txtNewMallMemoCustTeam
            // 
            this.txtNewMallMemoCustTeam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewMallMemoCustTeam.BackColor = System.Drawing.Color.Honeydew;
            this.txtNewMallMemoCustTeam.Location = new System.Drawing.Point(1248, 226);
            this.txtNewMallMemoCustTeam.Multiline = true;
            this.txtNewMallMemoCustTeam.Name = "txtNewMallMemoCustTeam";
            this.txtNewMallMemoCustTeam.Size = new System.Drawing.Size(301, 162);
            this.txtNewMallMemoCustTeam.TabIndex = 11138;
            // 
            // txtNewMallEstFee
            // 
            this.txtNewMallEstFee.Location = new System.Drawing.Point(838, 90);
            this.txtNewMallEstFee.Name = "txtNewMallEstFee";
            this.txtNewMallEstFee.Size = new System.Drawing.Size(102, 21);
            this.txtNewMallEstFee.TabIndex = 11139;
            // 
            // txtNewMallMallUrl
            // 
            this.txtNewMallMallUrl.Location = new System.Drawing.Point(91, 90);
            this.txtNewMallMallUrl.Name = "txtNewMallMallUrl";
            this.txtNewMallMallUrl.Size = new System.Drawing.Size(458, 21);
            this.txtNewMallMallUrl.TabIndex = 11137;
            // 
            // txtNewMallOtherCust
            // 
            this.txtNewMallOtherCust.Location = new System.Drawing.Point(91, 64);
            this.txtNewMallOtherCust.Name = "txtNewMallOtherCust";
            this.txtNewMallOtherCust.Size = new System.Drawing.Size(102, 21);
            this.txtNewMallOtherCust.TabIndex = 11136;
            // 
            // txtNewMallMemoCust
            // 
            this.txtNewMallMemoCust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewMallMemoCust.Location = new System.Drawing.Point(1248, 34);
            this.txtNewMallMemoCust.Multiline = true;
            this.txtNewMallMemoCust.Name = "txtNewMallMemoCust";
            this.txtNewMallMemoCust.Size = new System.Drawing.Size(301, 162);
            this.txtNewMallMemoCust.TabIndex = 11134;
            // 
            // txtNewMallLoginPwd
            // 
            this.txtNewMallLoginPwd.Location = new System.Drawing.Point(634, 37);
            this.txtNewMallLoginPwd.Name = "txtNewMallLoginPwd";
            this.txtNewMallLoginPwd.Size = new System.Drawing.Size(102, 21);
            this.txtNewMallLoginPwd.TabIndex = 11133;
            // 
            // txtNewMallMallID
            // 
            this.txtNewMallMallID.Location = new System.Drawing.Point(371, 37);
            this.txtNewMallMallID.Name = "txtNewMallMallID";
            this.txtNewMallMallID.Size = new System.Drawing.Size(178, 21);
            this.txtNewMallMallID.TabIndex = 11132;
            // 
            // txtNewMallCustID
            // 
            this.txtNewMallCustID.Location = new System.Drawing.Point(91, 37);
            this.txtNewMallCustID.Name = "txtNewMallCustID";
            this.txtNewMallCustID.Size = new System.Drawing.Size(102, 21);
            this.txtNewMallCustID.TabIndex = 11131;
            // 
            // lblNewMallNinc
            // 
            this.lblNewMallNinc.AutoSize = true;
            this.lblNewMallNinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNewMallNinc.Location = new System.Drawing.Point(94, 15);
            this.lblNewMallNinc.Name = "lblNewMallNinc";
            this.lblNewMallNinc.Size = new System.Drawing.Size(29, 12);
            this.lblNewMallNinc.TabIndex = 11117;
            this.lblNewMallNinc.Text = "준비";
            // 
            // label298
            // 
            this.label298.AutoSize = true;
            this.label298.ForeColor = System.Drawing.Color.Black;
            this.label298.Location = new System.Drawing.Point(57, 15);
            this.label298.Name = "label298";
            this.label298.Size = new System.Drawing.Size(29, 12);
            this.label298.TabIndex = 11116;
            this.label298.Text = "코드";
            // 
            // lvwNewMall
            // 
            this.lvwNewMall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwNewMall.CheckBoxes = true;
            this.lvwNewMall.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNewMall순서,
            this.chNewMall코드,
            this.chNewMall고객사,
            this.chNewMall결제일자,
            this.chNewMall경과일,
            this.chNewMall국가,
            this.chNewMall쇼핑몰,
            this.chNewMall쇼핑몰경로,
            this.chNewMall공개여부,
            this.chNewMall결제여부,
            this.chNewMall정리여부,
            this.chNewMall세팅여부,
            this.chNewMall목록분석,
            this.chNewMallHtml분석,
            this.chNewMall상세분석,
            this.chNewMall가격분석,
            this.chNewMall옵션분석,
            this.chNewMall재고분석,
            this.chNewMall겟웹여부,
            this.chNewMall완료여부,
            this.chNewMall삭제여부,
            this.chNewMall예정일자,
            this.chNewMall견적비용,
            this.chNewMall지불비용,
            this.chNewMall완료일자,
            this.chNewMall생성일자,
            this.chNewMall수정일자,
            this.chNewMall생성자,
            this.chNewMall수정자});
            this.lvwNewMall.FullRowSelect = true;
            this.lvwNewMall.GridLines = true;
            this.lvwNewMall.HideSelection = false;
            this.lvwNewMall.Location = new System.Drawing.Point(9, 226);
            this.lvwNewMall.MultiSelect = false;
            this.lvwNewMall.Name = "lvwNewMall";
            this.lvwNewMall.Size = new System.Drawing.Size(1230, 732);
            this.lvwNewMall.TabIndex = 11115;
            this.lvwNewMall.UseCompatibleStateImageBehavior = false;
            this.lvwNewMall.View = System.Windows.Forms.View.Details;
            this.lvwNewMall.SelectedIndexChanged += new System.EventHandler(this.lvwNewMall_SelectedIndexChanged);
            // 
            // chNewMall순서
            // 
            this.chNewMall순서.Text = "순서";
            this.chNewMall순서.Width = 55;
            // 
            // chNewMall코드
            // 
            this.chNewMall코드.Text = "코드";
            this.chNewMall코드.Width = 55;
            // 
            // chNewMall고객사
            // 
            this.chNewMall고객사.Text = "고객사";
            this.chNewMall고객사.Width = 80;
            // 
            // chNewMall결제일자
            // 
            this.chNewMall결제일자.Text = "결제일자";
            this.chNewMall결제일자.Width = 65;
            // 
            // chNewMall경과일
            // 
            this.chNewMall경과일.Text = "경과일";
            this.chNewMall경과일.Width = 55;
            // 
            // chNewMall국가
            // 
            this.chNewMall국가.Text = "국가";
            this.chNewMall국가.Width = 40;
            // 
            // chNewMall쇼핑몰
            // 
            this.chNewMall쇼핑몰.Text = "쇼핑몰";
            this.chNewMall쇼핑몰.Width = 120;
            // 
            // chNewMall쇼핑몰경로
            // 
            this.chNewMall쇼핑몰경로.Text = "경로";
            this.chNewMall쇼핑몰경로.Width = 50;
            // 
            // chNewMall공개여부
            // 
            this.chNewMall공개여부.Text = "공개";
            this.chNewMall공개여부.Width = 45;
            // 
            // chNewMall결제여부
            // 
            this.chNewMall결제여부.Text = "결제";
            this.chNewMall결제여부.Width = 45;
            // 
            // chNewMall정리여부
            // 
            this.chNewMall정리여부.Text = "정리";
            this.chNewMall정리여부.Width = 45;
            // 
            // chNewMall세팅여부
            // 
            this.chNewMall세팅여부.Text = "세팅";
            this.chNewMall세팅여부.Width = 45;
            // 
            // chNewMall목록분석
            // 
            this.chNewMall목록분석.Text = "목록";
            this.chNewMall목록분석.Width = 45;
            // 
            // chNewMallHtml분석
            // 
            this.chNewMallHtml분석.Text = "Html";
            this.chNewMallHtml분석.Width = 45;
            // 
            // chNewMall상세분석
            // 
            this.chNewMall상세분석.Text = "상세";
            this.chNewMall상세분석.Width = 45;
            // 
            // chNewMall가격분석
            // 
            this.chNewMall가격분석.Text = "가격";
            this.chNewMall가격분석.Width = 45;
            // 
            // chNewMall옵션분석
            // 
            this.chNewMall옵션분석.Text = "옵션";
            this.chNewMall옵션분석.Width = 45;
            // 
            // chNewMall재고분석
            // 
            this.chNewMall재고분석.Text = "재고";
            this.chNewMall재고분석.Width = 45;
            // 
            // chNewMall겟웹여부
            // 
            this.chNewMall겟웹여부.Text = "겟웹";
            this.chNewMall겟웹여부.Width = 45;
            // 
            // chNewMall완료여부
            // 
            this.chNewMall완료여부.Text = "완료";
            this.chNewMall완료여부.Width = 50;
            // 
            // chNewMall삭제여부
            // 
            this.chNewMall삭제여부.Text = "삭제";
            this.chNewMall삭제여부.Width = 45;
            // 
            // chNewMall예정일자
            // 
            this.chNewMall예정일자.Text = "예정일자";
            this.chNewMall예정일자.Width = 85;
            // 
            // chNewMall견적비용
            // 
            this.chNewMall견적비용.Text = "견적비용";
            this.chNewMall견적비용.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chNewMall견적비용.Width = 65;
            // 
            // chNewMall지불비용
            // 
            this.chNewMall지불비용.Text = "지불비용";
            this.chNewMall지불비용.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chNewMall지불비용.Width = 65;
            // 
            // chNewMall완료일자
            // 
            this.chNewMall완료일자.Text = "완료일자";
            this.chNewMall완료일자.Width = 85;
            // 
            // chNewMall생성일자
            // 
            this.chNewMall생성일자.Text = "생성일자";
            this.chNewMall생성일자.Width = 85;
            // 
            // chNewMall수정일자
            // 
            this.chNewMall수정일자.Text = "수정일자";
            this.chNewMall수정일자.Width = 85;
            // 
            // chNewMall생성자
            // 
            this.chNewMall생성자.Text = "생성자";
            this.chNewMall생성자.Width = 65;
            // 
            // chNewMall수정자
            // 
            this.chNewMall수정자.Text = "수정자";
            this.chNewMall수정자.Width = 65;
            // 
            // btnNewMall삭제하기
            // 
            this.btnNewMall삭제하기.Location = new System.Drawing.Point(871, 8);
            this.btnNewMall삭제하기.Name = "btnNewMall삭제하기";
            this.btnNewMall삭제하기.Size = new System.Drawing.Size(70, 23);
            this.btnNewMall삭제하기.TabIndex = 11113;
            this.btnNewMall삭제하기.Text = "삭제하기";
            this.btnNewMall삭제하기.UseVisualStyleBackColor = true;
            this.btnNewMall삭제하기.Click += new System.EventHandler(this.btnNewMall삭제하기_Click);
            // 
            // btnNewMall저장하기
            // 
            this.btnNewMall저장하기.Location = new System.Drawing.Point(800, 8);
            this.btnNewMall저장하기.Name = "btnNewMall저장하기";
            this.btnNewMall저장하기.Size = new System.Drawing.Size(70, 23);
            this.btnNewMall저장하기.TabIndex = 11112;
            this.btnNewMall저장하기.Text = "저장하기";
            this.btnNewMall저장하기.UseVisualStyleBackColor = true;
            this.btnNewMall저장하기.Click += new System.EventHandler(this.btnNewMall저장하기_Click);
            // 
            // btnNewMall목록보기
            // 
            this.btnNewMall목록보기.Location = new System.Drawing.Point(729, 8);
            this.btnNewMall목록보기.Name = "btnNewMall목록보기";
            this.btnNewMall목록보기.Size = new System.Drawing.Size(70, 23);
            this.btnNewMall목록보기.TabIndex = 11114;
            this.btnNewMall목록보기.Text = "목록보기";
            this.btnNewMall목록보기.UseVisualStyleBackColor = true;
            this.btnNewMall목록보기.Click += new System.EventHandler(this.btnNewMall목록보기_Click);
            // 
            // txtNewMallKeyword
            // 
            this.txtNewMallKeyword.Location = new System.Drawing.Point(542, 9);
            this.txtNewMallKeyword.Name = "txtNewMallKeyword";
            this.txtNewMallKeyword.Size = new System.Drawing.Size(113, 21);
            this.txtNewMallKeyword.TabIndex = 11111;
            // 
            // cboNewMallMallkind
            // 
            this.cboNewMallMallkind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewMallMallkind.FormattingEnabled = true;
            this.cboNewMallMallkind.Location = new System.Drawing.Point(471, 9);

        }
    }
}

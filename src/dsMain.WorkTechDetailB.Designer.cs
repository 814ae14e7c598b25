using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace pelroVio {
    public partial class dsMain : Form {
        /// <summary>
        /// Sets layout and wires click handlers for four tabs; loads no data.
        /// </summary>
        private void InitializeComponentWorkTechDetailB() {
            this.tbpAccount고도정산.Controls.Add(this.label576);
            this.tbpAccount고도정산.Controls.Add(this.txtAccountAlrovioMemoTxt);
            this.tbpAccount고도정산.Controls.Add(this.txtAccountAlrovioResultTxt);
            this.tbpAccount고도정산.Controls.Add(this.btnAccountGodo삭제하기);
            this.tbpAccount고도정산.Controls.Add(this.btnAccountGodo저장하기);
            this.tbpAccount고도정산.Controls.Add(this.btnAccountGodo목록보기);
            this.tbpAccount고도정산.Controls.Add(this.btnAccountGodo초기화);
            this.tbpAccount고도정산.Controls.Add(this.txtAccountAlrovioKeyword);
            this.tbpAccount고도정산.Controls.Add(this.lvwAccountAlrovio);
            this.tbpAccount고도정산.Location = new System.Drawing.Point(4, 22);
            this.tbpAccount고도정산.Name = "tbpAccount고도정산";
            this.tbpAccount고도정산.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAccount고도정산.Size = new System.Drawing.Size(1320, 410);
            this.tbpAccount고도정산.TabIndex = 1;
            this.tbpAccount고도정산.Text = "고도정산";
            this.tbpAccount고도정산.UseVisualStyleBackColor = true;
            //
            // btnAccountGodo상태값초기화
            //
            this.btnAccountGodo상태값초기화.Location = new System.Drawing.Point(1001, 30);
            this.btnAccountGodo상태값초기화.Name = "btnAccountGodo상태값초기화";
            this.btnAccountGodo상태값초기화.Size = new System.Drawing.Size(130, 23);
            this.btnAccountGodo상태값초기화.TabIndex = 11170;
            this.btnAccountGodo상태값초기화.Text = "상태값초기화";
            this.btnAccountGodo상태값초기화.UseVisualStyleBackColor = true;
            this.btnAccountGodo상태값초기화.Click += new System.EventHandler(this.btnAccountGodo상태값초기화_Click);
            //
            // btnAccountGodo고도구매상태변경
            //
            this.btnAccountGodo고도구매상태변경.Location = new System.Drawing.Point(873, 30);
            this.btnAccountGodo고도구매상태변경.Name = "btnAccountGodo고도구매상태변경";
            this.btnAccountGodo고도구매상태변경.Size = new System.Drawing.Size(126, 23);
            this.btnAccountGodo고도구매상태변경.TabIndex = 11169;
            this.btnAccountGodo고도구매상태변경.Text = "고도구매상태변경";
            this.btnAccountGodo고도구매상태변경.UseVisualStyleBackColor = true;
            this.btnAccountGodo고도구매상태변경.Click += new System.EventHandler(this.btnAccountGodo고도구매상태변경_Click);
            //
            // label607
            //
            this.label607.AutoSize = true;
            this.label607.ForeColor = System.Drawing.Color.Black;
            this.label607.Location = new System.Drawing.Point(356, 35);
            this.label607.Name = "label607";
            this.label607.Size = new System.Drawing.Size(41, 12);
            this.label607.TabIndex = 11168;
            this.label607.Text = "상태값";
            //
            // label606
            //
            this.label606.AutoSize = true;
            this.label606.ForeColor = System.Drawing.Color.Black;
            this.label606.Location = new System.Drawing.Point(202, 35);
            this.label606.Name = "label606";
            this.label606.Size = new System.Drawing.Size(53, 12);
            this.label606.TabIndex = 11167;
            this.label606.Text = "결제타입";
            //
            // cboAccountAlrovioStatusTxt
            //
            this.cboAccountAlrovioStatusTxt.FormattingEnabled = true;
            this.cboAccountAlrovioStatusTxt.Location = new System.Drawing.Point(403, 32);
            this.cboAccountAlrovioStatusTxt.Name = "cboAccountAlrovioStatusTxt";
            this.cboAccountAlrovioStatusTxt.Size = new System.Drawing.Size(103, 20);
            this.cboAccountAlrovioStatusTxt.TabIndex = 11166;
            //
            // cboAccountAlrovioPayType
            //
            this.cboAccountAlrovioPayType.FormattingEnabled = true;
            this.cboAccountAlrovioPayType.Location = new System.Drawing.Point(261, 32);
            this.cboAccountAlrovioPayType.Name = "cboAccountAlrovioPayType";
            this.cboAccountAlrovioPayType.Size = new System.Drawing.Size(84, 20);
            this.cboAccountAlrovioPayType.TabIndex = 11166;
            //
            // label605
            //
            this.label605.AutoSize = true;
            this.label605.ForeColor = System.Drawing.Color.Black;
            this.label605.Location = new System.Drawing.Point(528, 66);
            this.label605.Name = "label605";
            this.label605.Size = new System.Drawing.Size(77, 12);
            this.label605.TabIndex = 11165;
            this.label605.Text = "전달받은토큰";
            //
            // txtAccountAlrovioTokenTxt
            //
            this.txtAccountAlrovioTokenTxt.Location = new System.Drawing.Point(614, 61);
            this.txtAccountAlrovioTokenTxt.Name = "txtAccountAlrovioTokenTxt";
            this.txtAccountAlrovioTokenTxt.Size = new System.Drawing.Size(143, 21);
            this.txtAccountAlrovioTokenTxt.TabIndex = 11164;
            //
            // label602
            //
            this.label602.AutoSize = true;
            this.label602.ForeColor = System.Drawing.Color.Black;
            this.label602.Location = new System.Drawing.Point(529, 93);
            this.label602.Name = "label602";
            this.label602.Size = new System.Drawing.Size(53, 12);
            this.label602.TabIndex = 11163;
            this.label602.Text = "비용일자";
            //
            // label598
            //
            this.label598.AutoSize = true;
            this.label598.ForeColor = System.Drawing.Color.Black;
            this.label598.Location = new System.Drawing.Point(264, 66);
            this.label598.Name = "label598";
            this.label598.Size = new System.Drawing.Size(77, 12);
            this.label598.TabIndex = 11163;
            this.label598.Text = "신청주문번호";
            //
            // txtAccountAlrovioFeeDate8
            //
            this.txtAccountAlrovioFeeDate8.Location = new System.Drawing.Point(614, 88);
            this.txtAccountAlrovioFeeDate8.Name = "txtAccountAlrovioFeeDate8";
            this.txtAccountAlrovioFeeDate8.Size = new System.Drawing.Size(143, 21);
            this.txtAccountAlrovioFeeDate8.TabIndex = 11162;
            //
            // txtAccountAlrovioOrderNo
            //
            this.txtAccountAlrovioOrderNo.Location = new System.Drawing.Point(346, 61);
            this.txtAccountAlrovioOrderNo.Name = "txtAccountAlrovioOrderNo";
            this.txtAccountAlrovioOrderNo.Size = new System.Drawing.Size(143, 21);
            this.txtAccountAlrovioOrderNo.TabIndex = 11162;
            //
            // label603
            //
            this.label603.AutoSize = true;
            this.label603.ForeColor = System.Drawing.Color.Black;
            this.label603.Location = new System.Drawing.Point(527, 40);
            this.label603.Name = "label603";
            this.label603.Size = new System.Drawing.Size(36, 12);
            this.label603.TabIndex = 11161;
            this.label603.Text = "API키";
            //
            // label601
            //
            this.label601.AutoSize = true;
            this.label601.ForeColor = System.Drawing.Color.Black;
            this.label601.Location = new System.Drawing.Point(260, 93);
            this.label601.Name = "label601";
            this.label601.Size = new System.Drawing.Size(41, 12);
            this.label601.TabIndex = 11161;
            this.label601.Text = "최대값";
            //
            // label599
            //
            this.label599.AutoSize = true;
            this.label599.ForeColor = System.Drawing.Color.Black;
            this.label599.Location = new System.Drawing.Point(9, 93);
            this.label599.Name = "label599";
            this.label599.Size = new System.Drawing.Size(64, 12);
            this.label599.TabIndex = 11161;
            this.label599.Text = "정민계정ID";
            //
            // label597
            //
            this.label597.AutoSize = true;
            this.label597.ForeColor = System.Drawing.Color.Black;
            this.label597.Location = new System.Drawing.Point(9, 66);
            this.label597.Name = "label597";
            this.label597.Size = new System.Drawing.Size(89, 12);
            this.label597.TabIndex = 11161;
            this.label597.Text = "솔루션상점번호";
            //
            // label596
            //
            this.label596.AutoSize = true;
            this.label596.ForeColor = System.Drawing.Color.Black;
            this.label596.Location = new System.Drawing.Point(-441, 81);
            this.label596.Name = "label596";
            this.label596.Size = new System.Drawing.Size(29, 12);
            this.label596.TabIndex = 11160;
            this.label596.Text = "코드";
            //
            // txtAccountAlrovioAPIKey
            //
            this.txtAccountAlrovioAPIKey.Location = new System.Drawing.Point(614, 32);
            this.txtAccountAlrovioAPIKey.Name = "txtAccountAlrovioAPIKey";
            this.txtAccountAlrovioAPIKey.Size = new System.Drawing.Size(143, 21);
            this.txtAccountAlrovioAPIKey.TabIndex = 11159;
            //
            // txtAccountAlrovioMaxCnt
            //
            this.txtAccountAlrovioMaxCnt.Location = new System.Drawing.Point(346, 88);
            this.txtAccountAlrovioMaxCnt.Name = "txtAccountAlrovioMaxCnt";
            this.txtAccountAlrovioMaxCnt.Size = new System.Drawing.Size(143, 21);
            this.txtAccountAlrovioMaxCnt.TabIndex = 11159;
            //
            // txtAccountAlrovioClientID
            //
            this.txtAccountAlrovioClientID.Location = new System.Drawing.Point(104, 88);
            this.txtAccountAlrovioClientID.Name = "txtAccountAlrovioClientID";
            this.txtAccountAlrovioClientID.Size = new System.Drawing.Size(143, 21);
            this.txtAccountAlrovioClientID.TabIndex = 11159;
            //
            // txtAccountAlrovioGoodsNo
            //
            this.txtAccountAlrovioGoodsNo.Location = new System.Drawing.Point(104, 61);
            this.txtAccountAlrovioGoodsNo.Name = "txtAccountAlrovioGoodsNo";
            this.txtAccountAlrovioGoodsNo.Size = new System.Drawing.Size(143, 21);
            this.txtAccountAlrovioGoodsNo.TabIndex = 11159;
            //
            // lblAccountAlrovioAinc
            //
            this.lblAccountAlrovioAinc.AutoSize = true;
            this.lblAccountAlrovioAinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAccountAlrovioAinc.Location = new System.Drawing.Point(43, 28);
            this.lblAccountAlrovioAinc.Name = "lblAccountAlrovioAinc";
            this.lblAccountAlrovioAinc.Size = new System.Drawing.Size(29, 12);
            this.lblAccountAlrovioAinc.TabIndex = 11158;
            this.lblAccountAlrovioAinc.Text = "준비";
            //
            // label582
            //
            this.label582.AutoSize = true;
            this.label582.ForeColor = System.Drawing.Color.Black;
            this.label582.Location = new System.Drawing.Point(9, 28);
            this.label582.Name = "label582";
            this.label582.Size = new System.Drawing.Size(29, 12);
            this.label582.TabIndex = 11157;
            this.label582.Text = "코드";
            //
            // lblAccountAlrovioMsg
            //
            this.lblAccountAlrovioMsg.AutoSize = true;
            this.lblAccountAlrovioMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAccountAlrovioMsg.Location = new System.Drawing.Point(17, 7);
            this.lblAccountAlrovioMsg.Name = "lblAccountAlrovioMsg";
            this.lblAccountAlrovioMsg.Size = new System.Drawing.Size(177, 12);
            this.lblAccountAlrovioMsg.TabIndex = 11156;
            this.lblAccountAlrovioMsg.Text = "목록보기 버튼을 클릭해 주세요.";
            //
            // label581
            //
            this.label581.AutoSize = true;
            this.label581.ForeColor = System.Drawing.Color.Black;
            this.label581.Location = new System.Drawing.Point(9, 148);
            this.label581.Name = "label581";
            this.label581.Size = new System.Drawing.Size(29, 12);
            this.label581.TabIndex = 11155;
            this.label581.Text = "메모";
            //
            // label576
            //
            this.label576.AutoSize = true;
            this.label576.ForeColor = System.Drawing.Color.Black;
            this.label576.Location = new System.Drawing.Point(9, 120);
            this.label576.Name = "label576";
            this.label576.Size = new System.Drawing.Size(41, 12);
            this.label576.TabIndex = 11155;
            this.label576.Text = "결과값";
            //
            // txtAccountAlrovioMemoTxt
            //
            this.txtAccountAlrovioMemoTxt.Location = new System.Drawing.Point(104, 142);
            this.txtAccountAlrovioMemoTxt.Multiline = true;
            this.txtAccountAlrovioMemoTxt.Name = "txtAccountAlrovioMemoTxt";
            this.txtAccountAlrovioMemoTxt.Size = new System.Drawing.Size(1024, 21);
            this.txtAccountAlrovioMemoTxt.TabIndex = 11154;
            //
            // txtAccountAlrovioResultTxt
            //
            this.txtAccountAlrovioResultTxt.Location = new System.Drawing.Point(104, 115);
            this.txtAccountAlrovioResultTxt.Multiline = true;
            this.txtAccountAlrovioResultTxt.Name = "txtAccountAlrovioResultTxt";
            this.txtAccountAlrovioResultTxt.Size = new System.Drawing.Size(1024, 21);
            this.txtAccountAlrovioResultTxt.TabIndex = 11154;
            //
            // btnAccountGodo삭제하기
            //
            this.btnAccountGodo삭제하기.Location = new System.Drawing.Point(1067, 4);
            this.btnAccountGodo삭제하기.Name = "btnAccountGodo삭제하기";
            this.btnAccountGodo삭제하기.Size = new System.Drawing.Size(64, 23);
            this.btnAccountGodo삭제하기.TabIndex = 11153;
            this.btnAccountGodo삭제하기.Text = "삭제하기";
            this.btnAccountGodo삭제하기.UseVisualStyleBackColor = true;
            this.btnAccountGodo삭제하기.Click += new System.EventHandler(this.btnAccountGodo삭제하기_Click);
            //
            // btnAccountGodo저장하기
            //
            this.btnAccountGodo저장하기.Location = new System.Drawing.Point(1001, 4);
            this.btnAccountGodo저장하기.Name = "btnAccountGodo저장하기";
            this.btnAccountGodo저장하기.Size = new System.Drawing.Size(64, 23);
            this.btnAccountGodo저장하기.TabIndex = 11152;
            this.btnAccountGodo저장하기.Text = "저장하기";
            this.btnAccountGodo저장하기.UseVisualStyleBackColor = true;
            this.btnAccountGodo저장하기.Click += new System.EventHandler(this.btnAccountGodo저장하기_Click);
            //
            // btnAccountGodo목록보기
            //
            this.btnAccountGodo목록보기.Location = new System.Drawing.Point(935, 4);
            this.btnAccountGodo목록보기.Name = "btnAccountGodo목록보기";
            this.btnAccountGodo목록보기.Size = new System.Drawing.Size(64, 23);
            this.btnAccountGodo목록보기.TabIndex = 11151;
            this.btnAccountGodo목록보기.Text = "목록보기";
            this.btnAccountGodo목록보기.UseVisualStyleBackColor = true;
            this.btnAccountGodo목록보기.Click += new System.EventHandler(this.btnAccountGodo목록보기_Click);
            //
            // btnAccountGodo초기화
            //
            this.btnAccountGodo초기화.Location = new System.Drawing.Point(873, 4);
            this.btnAccountGodo초기화.Name = "btnAccountGodo초기화";
            this.btnAccountGodo초기화.Size = new System.Drawing.Size(60, 23);
            this.btnAccountGodo초기화.TabIndex = 11150;
            this.btnAccountGodo초기화.Text = "초기화";
            this.btnAccountGodo초기화.UseVisualStyleBackColor = true;
            this.btnAccountGodo초기화.Click += new System.EventHandler(this.btnAccountGodo초기화_Click);
            //
            // txtAccountAlrovioKeyword
            //
            this.txtAccountAlrovioKeyword.Location = new System.Drawing.Point(704, 5);
            this.txtAccountAlrovioKeyword.Name = "txtAccountAlrovioKeyword";
            this.txtAccountAlrovioKeyword.Size = new System.Drawing.Size(165, 21);
            this.txtAccountAlrovioKeyword.TabIndex = 11149;
            //
            // lvwAccountAlrovio
            //
            this.lvwAccountAlrovio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwAccountAlrovio.BackColor = System.Drawing.Color.White;
            this.lvwAccountAlrovio.CheckBoxes = true;
            this.lvwAccountAlrovio.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chAccountGodo순서,
            this.chAccountGodo코드,
            this.chAccountGodo솔루션상점번호,
            this.chAccountGodo신청주문번호,
            this.chAccountGodo전달받은토큰,
            this.chAccountGodo정민소프트계정ID,
            this.chAccountGodo상태값,
            this.chAccountGodo최대값,
            this.chAccountGodo비용일자,
            this.chAccountGodo결과값,
            this.chAccountGodo메모,
            this.chAccountAlrovioAPI키,
            this.chAccountGodo결제타입,
            this.chAccountGodo생성일자,
            this.chAccountGodo수정일자});
            this.lvwAccountAlrovio.FullRowSelect = true;
            this.lvwAccountAlrovio.GridLines = true;
            this.lvwAccountAlrovio.HideSelection = false;
            this.lvwAccountAlrovio.Location = new System.Drawing.Point(3, 169);
            this.lvwAccountAlrovio.MultiSelect = false;
            this.lvwAccountAlrovio.Name = "lvwAccountAlrovio";
            this.lvwAccountAlrovio.Size = new System.Drawing.Size(1125, 235);
            this.lvwAccountAlrovio.TabIndex = 11148;
            this.lvwAccountAlrovio.UseCompatibleStateImageBehavior = false;
            this.lvwAccountAlrovio.View = System.Windows.Forms.View.Details;
            this.lvwAccountAlrovio.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwAccountAlrovio_ColumnClick);
            this.lvwAccountAlrovio.Click += new System.EventHandler(this.lvwAccountAlrovio_Click);
            //
            // chAccountGodo순서
            //
            this.chAccountGodo순서.Text = "순서";
            this.chAccountGodo순서.Width = 45;
            //
            // chAccountGodo코드
            //
            this.chAccountGodo코드.Text = "코드";
            this.chAccountGodo코드.Width = 55;
            //
            // chAccountGodo솔루션상점번호
            //
            this.chAccountGodo솔루션상점번호.Text = "솔루션상점번호";
            this.chAccountGodo솔루션상점번호.Width = 105;
            //
            // chAccountGodo신청주문번호
            //
            this.chAccountGodo신청주문번호.Text = "신청주문번호";
            this.chAccountGodo신청주문번호.Width = 85;
            //
            // chAccountGodo전달받은토큰
            //
            this.chAccountGodo전달받은토큰.Text = "전달받은토큰";
            this.chAccountGodo전달받은토큰.Width = 85;
            //
            // chAccountGodo정민소프트계정ID
            //
            this.chAccountGodo정민소프트계정ID.Text = "정민소프트계정ID";
            this.chAccountGodo정민소프트계정ID.Width = 110;
            //
            // chAccountGodo상태값
            //
            this.chAccountGodo상태값.Text = "상태값";
            this.chAccountGodo상태값.Width = 95;
            //
            // chAccountGodo최대값
            //
            this.chAccountGodo최대값.Text = "최대값";
            this.chAccountGodo최대값.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chAccountGodo최대값.Width = 65;
            //
            // chAccountGodo비용일자
            //
            this.chAccountGodo비용일자.Text = "비용일자";
            this.chAccountGodo비용일자.Width = 85;
            //
            // chAccountGodo결과값
            //
            this.chAccountGodo결과값.Text = "결과값";
            this.chAccountGodo결과값.Width = 120;
            //
            // chAccountGodo메모
            //
            this.chAccountGodo메모.Text = "메모";
            this.chAccountGodo메모.Width = 120;
            //
            // chAccountAlrovioAPI키
            //
            this.chAccountAlrovioAPI키.Text = "API키";
            this.chAccountAlrovioAPI키.Width = 75;
            //
            // chAccountGodo결제타입
            //
            this.chAccountGodo결제타입.Text = "결제타입";
            this.chAccountGodo결제타입.Width = 65;
            //
            // chAccountGodo생성일자
            //
            this.chAccountGodo생성일자.Text = "생성일자";
            this.chAccountGodo생성일자.Width = 85;
            //
            // chAccountGodo수정일자
            //
            this.chAccountGodo수정일자.Text = "수정일자";
            this.chAccountGodo수정일자.Width = 85;

            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.richNewAnalysisQuestion);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.txtNewAnalysisOper);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.label209);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.label210);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.richNewAnalysisAnswer);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.richNewAnalysisAccept);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.txtNewAnalysisTitle);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.lblNewAnalysisCustID);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.lblNewAnalysisBinc);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.label217);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.label215);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.label216);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.label214);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.label213);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.label192);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.label212);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.btnNewAnalysis목록보기);
            this.tbpWorkTechDetail신규분석관리B.Controls.Add(this.lvwNewAnalysis);
            this.tbpWorkTechDetail신규분석관리B.Location = new System.Drawing.Point(4, 22);
            this.tbpWorkTechDetail신규분석관리B.Name = "tbpWorkTechDetail신규분석관리B";
            this.tbpWorkTechDetail신규분석관리B.Size = new System.Drawing.Size(1621, 442);
            this.tbpWorkTechDetail신규분석관리B.TabIndex = 2;
            this.tbpWorkTechDetail신규분석관리B.Text = "신규분석관리B";
            this.tbpWorkTechDetail신규분석관리B.UseVisualStyleBackColor = true;
            //
            // richNewAnalysisQuestion
            //
            this.richNewAnalysisQuestion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.richNewAnalysisQuestion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richNewAnalysisQuestion.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
            this.richNewAnalysisQuestion.Location = new System.Drawing.Point(40, 269);
            this.richNewAnalysisQuestion.Name = "richNewAnalysisQuestion";
            this.richNewAnalysisQuestion.Size = new System.Drawing.Size(856, 46);
            this.richNewAnalysisQuestion.TabIndex = 11091;
            this.richNewAnalysisQuestion.Text = "";
            //
            // txtNewAnalysisOper
            //
            this.txtNewAnalysisOper.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtNewAnalysisOper.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNewAnalysisOper.Location = new System.Drawing.Point(529, 242);
            this.txtNewAnalysisOper.Multiline = true;
            this.txtNewAnalysisOper.Name = "txtNewAnalysisOper";
            this.txtNewAnalysisOper.Size = new System.Drawing.Size(60, 21);
            this.txtNewAnalysisOper.TabIndex = 11090;
            //
            // label209
            //
            this.label209.AutoSize = true;
            this.label209.ForeColor = System.Drawing.Color.Black;
            this.label209.Location = new System.Drawing.Point(483, 246);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(45, 12);
            this.label209.TabIndex = 11088;
            this.label209.Text = "담당자 ";
            //
            // label210
            //
            this.label210.AutoSize = true;
            this.label210.ForeColor = System.Drawing.Color.Black;
            this.label210.Location = new System.Drawing.Point(6, 10);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(53, 12);
            this.label210.TabIndex = 11087;
            this.label210.Text = "고객사 : ";
            //
            // richNewAnalysisAnswer
            //
            this.richNewAnalysisAnswer.BackColor = System.Drawing.Color.Gainsboro;
            this.richNewAnalysisAnswer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richNewAnalysisAnswer.Location = new System.Drawing.Point(40, 383);
            this.richNewAnalysisAnswer.Name = "richNewAnalysisAnswer";
            this.richNewAnalysisAnswer.Size = new System.Drawing.Size(856, 55);
            this.richNewAnalysisAnswer.TabIndex = 11085;
            this.richNewAnalysisAnswer.Text = "";
            //
            // richNewAnalysisAccept
            //
            this.richNewAnalysisAccept.BackColor = System.Drawing.Color.LightCyan;
            this.richNewAnalysisAccept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richNewAnalysisAccept.Location = new System.Drawing.Point(40, 321);
            this.richNewAnalysisAccept.Name = "richNewAnalysisAccept";
            this.richNewAnalysisAccept.Size = new System.Drawing.Size(856, 55);
            this.richNewAnalysisAccept.TabIndex = 11083;
            this.richNewAnalysisAccept.Text = "";
            //
            // txtNewAnalysisTitle
            //
            this.txtNewAnalysisTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtNewAnalysisTitle.Location = new System.Drawing.Point(40, 242);
            this.txtNewAnalysisTitle.MaxLength = 100;
            this.txtNewAnalysisTitle.Multiline = true;
            this.txtNewAnalysisTitle.Name = "txtNewAnalysisTitle";
            this.txtNewAnalysisTitle.Size = new System.Drawing.Size(423, 21);
            this.txtNewAnalysisTitle.TabIndex = 11082;
            //
            // lblNewAnalysisCustID
            //
            this.lblNewAnalysisCustID.AutoSize = true;
            this.lblNewAnalysisCustID.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNewAnalysisCustID.Location = new System.Drawing.Point(60, 10);
            this.lblNewAnalysisCustID.Name = "lblNewAnalysisCustID";
            this.lblNewAnalysisCustID.Size = new System.Drawing.Size(29, 12);
            this.lblNewAnalysisCustID.TabIndex = 11086;
            this.lblNewAnalysisCustID.Text = "준비";
            //
            // lblNewAnalysisBinc
            //
            this.lblNewAnalysisBinc.AutoSize = true;
            this.lblNewAnalysisBinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNewAnalysisBinc.Location = new System.Drawing.Point(51, 217);
            this.lblNewAnalysisBinc.Name = "lblNewAnalysisBinc";
            this.lblNewAnalysisBinc.Size = new System.Drawing.Size(29, 12);
            this.lblNewAnalysisBinc.TabIndex = 11086;
            this.lblNewAnalysisBinc.Text = "준비";
            //
            // label217
            //
            this.label217.AutoSize = true;
            this.label217.ForeColor = System.Drawing.Color.Black;
            this.label217.Location = new System.Drawing.Point(7, 413);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(29, 12);
            this.label217.TabIndex = 11084;
            this.label217.Text = "답변";
            //
            // label215
            //
            this.label215.AutoSize = true;
            this.label215.ForeColor = System.Drawing.Color.Black;
            this.label215.Location = new System.Drawing.Point(7, 396);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(29, 12);
            this.label215.TabIndex = 11084;
            this.label215.Text = "최종";
            //
            // label216
            //
            this.label216.AutoSize = true;
            this.label216.ForeColor = System.Drawing.Color.Black;
            this.label216.Location = new System.Drawing.Point(7, 351);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(29, 12);
            this.label216.TabIndex = 11084;
            this.label216.Text = "답변";
            //
            // label214
            //
            this.label214.AutoSize = true;
            this.label214.ForeColor = System.Drawing.Color.Black;
            this.label214.Location = new System.Drawing.Point(7, 336);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(29, 12);
            this.label214.TabIndex = 11084;
            this.label214.Text = "중간";
            //
            // label213
            //
            this.label213.AutoSize = true;
            this.label213.ForeColor = System.Drawing.Color.Black;
            this.label213.Location = new System.Drawing.Point(7, 284);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(29, 12);
            this.label213.TabIndex = 11084;
            this.label213.Text = "문의";
            //
            // label192
            //
            this.label192.AutoSize = true;
            this.label192.ForeColor = System.Drawing.Color.Black;
            this.label192.Location = new System.Drawing.Point(7, 247);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(29, 12);
            this.label192.TabIndex = 11084;
            this.label192.Text = "제목";
            //
            // label212
            //
            this.label212.AutoSize = true;
            this.label212.ForeColor = System.Drawing.Color.Black;
            this.label212.Location = new System.Drawing.Point(7, 217);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(41, 12);
            this.label212.TabIndex = 11084;
            this.label212.Text = "코드 : ";
            //
            // btnNewAnalysis목록보기
            //
            this.btnNewAnalysis목록보기.Location = new System.Drawing.Point(825, 5);
            this.btnNewAnalysis목록보기.Name = "btnNewAnalysis목록보기";
            this.btnNewAnalysis목록보기.Size = new System.Drawing.Size(71, 23);
            this.btnNewAnalysis목록보기.TabIndex = 11039;
            this.btnNewAnalysis목록보기.Text = "목록보기";
            this.btnNewAnalysis목록보기.UseVisualStyleBackColor = true;
            this.btnNewAnalysis목록보기.Click += new System.EventHandler(this.btnNewAnalysis목록보기_Click);
            //
            // lvwNewAnalysis
            //
            this.lvwNewAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwNewAnalysis.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNewAnalysis순서,
            this.chNewAnalysis코드,
            this.chNewAnalysis고객사,
            this.chNewAnalysis제목,
            this.chNewAnalysis담당자,
            this.chNewAnalysis생성일자,
            this.chNewAnalysis중간답변,
            this.chNewAnalysis최종답변});
            this.lvwNewAnalysis.FullRowSelect = true;
            this.lvwNewAnalysis.GridLines = true;
            this.lvwNewAnalysis.HideSelection = false;
            this.lvwNewAnalysis.Location = new System.Drawing.Point(3, 30);
            this.lvwNewAnalysis.MultiSelect = false;
            this.lvwNewAnalysis.Name = "lvwNewAnalysis";
            this.lvwNewAnalysis.Size = new System.Drawing.Size(893, 179);
            this.lvwNewAnalysis.TabIndex = 11040;
            this.lvwNewAnalysis.UseCompatibleStateImageBehavior = false;
            this.lvwNewAnalysis.View = System.Windows.Forms.View.Details;
            this.lvwNewAnalysis.SelectedIndexChanged += new System.EventHandler(this.lvwNewAnalysis_SelectedIndexChanged);
            //
            // chNewAnalysis순서
            //
            this.chNewAnalysis순서.Text = "순서";
            this.chNewAnalysis순서.Width = 50;
            //
            // chNewAnalysis코드
            //
            this.chNewAnalysis코드.Text = "코드";
            this.chNewAnalysis코드.Width = 55;
            //
            // chNewAnalysis고객사
            //
            this.chNewAnalysis고객사.Text = "고객사";
            this.chNewAnalysis고객사.Width = 85;
            //
            // chNewAnalysis제목
            //
            this.chNewAnalysis제목.Text = "제목";
            this.chNewAnalysis제목.Width = 380;
            //
            // chNewAnalysis담당자
            //
            this.chNewAnalysis담당자.Text = "담당자";
            //
            // chNewAnalysis생성일자
            //
            this.chNewAnalysis생성일자.Text = "생성일자";
            this.chNewAnalysis생성일자.Width = 80;
            //
            // chNewAnalysis중간답변
            //
            this.chNewAnalysis중간답변.Text = "중간답변";
            this.chNewAnalysis중간답변.Width = 65;
            //
            // chNewAnalysis최종답변
            //
            this.chNewAnalysis최종답변.Text = "최종답변";
            this.chNewAnalysis최종답변.Width = 65;

            this.tbpWorkTechDetail보관함.Controls.Add(this.lblWorkTechTodayScheTime);
            this.tbpWorkTechDetail보관함.Controls.Add(this.btnWorkTechTodaySche오늘일정저장);
            this.tbpWorkTechDetail보관함.Controls.Add(this.txtWorkTechTodaySche);
            this.tbpWorkTechDetail보관함.Controls.Add(this.btnWorkTechAccept고객정리);
            this.tbpWorkTechDetail보관함.Controls.Add(this.txtWorkTechAnswerHinc);
            this.tbpWorkTechDetail보관함.Controls.Add(this.btnWorkTechAnswer다시로긴A);
            this.tbpWorkTechDetail보관함.Controls.Add(this.btnWorkTechAnswerN);
            this.tbpWorkTechDetail보관함.Controls.Add(this.btnWorkTechAnswerF);
            this.tbpWorkTechDetail보관함.Controls.Add(this.btnWorkTechAnswerFAQ참조);
            this.tbpWorkTechDetail보관함.Controls.Add(this.btnWorkTechAnswer유선답변);
            this.tbpWorkTechDetail보관함.Controls.Add(this.txtAmmiMin);
            this.tbpWorkTechDetail보관함.Controls.Add(this.richWorkTechSendMsg);
            this.tbpWorkTechDetail보관함.Location = new System.Drawing.Point(4, 22);
            this.tbpWorkTechDetail보관함.Name = "tbpWorkTechDetail보관함";
            this.tbpWorkTechDetail보관함.Size = new System.Drawing.Size(1621, 442);
            this.tbpWorkTechDetail보관함.TabIndex = 11;
            this.tbpWorkTechDetail보관함.Text = "보관함";
            this.tbpWorkTechDetail보관함.UseVisualStyleBackColor = true;
            //
            // lblWorkTechTodayScheTime
            //
            this.lblWorkTechTodayScheTime.AutoSize = true;
            this.lblWorkTechTodayScheTime.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblWorkTechTodayScheTime.Location = new System.Drawing.Point(94, 171);
            this.lblWorkTechTodayScheTime.Name = "lblWorkTechTodayScheTime";
            this.lblWorkTechTodayScheTime.Size = new System.Drawing.Size(29, 12);
            this.lblWorkTechTodayScheTime.TabIndex = 11147;
            this.lblWorkTechTodayScheTime.Text = "준비";
            //
            // btnWorkTechTodaySche오늘일정저장
            //
            this.btnWorkTechTodaySche오늘일정저장.BackColor = System.Drawing.Color.Lavender;
            this.btnWorkTechTodaySche오늘일정저장.Location = new System.Drawing.Point(2, 165);
            this.btnWorkTechTodaySche오늘일정저장.Name = "btnWorkTechTodaySche오늘일정저장";
            this.btnWorkTechTodaySche오늘일정저장.Size = new System.Drawing.Size(90, 23);
            this.btnWorkTechTodaySche오늘일정저장.TabIndex = 11146;
            this.btnWorkTechTodaySche오늘일정저장.Text = "오늘일정저장";
            this.btnWorkTechTodaySche오늘일정저장.UseVisualStyleBackColor = false;
            this.btnWorkTechTodaySche오늘일정저장.Click += new System.EventHandler(this.btnWorkTechTodaySche오늘일정저장_Click);
            //
            // txtWorkTechTodaySche
            //
            this.txtWorkTechTodaySche.BackColor = System.Drawing.Color.Azure;
            this.txtWorkTechTodaySche.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWorkTechTodaySche.Location = new System.Drawing.Point(3, 86);
            this.txtWorkTechTodaySche.Multiline = true;
            this.txtWorkTechTodaySche.Name = "txtWorkTechTodaySche";
            this.txtWorkTechTodaySche.Size = new System.Drawing.Size(120, 75);
            this.txtWorkTechTodaySche.TabIndex = 11145;
            //
            // btnWorkTechAccept고객정리
            //
            this.btnWorkTechAccept고객정리.BackColor = System.Drawing.Color.Thistle;
            this.btnWorkTechAccept고객정리.Location = new System.Drawing.Point(492, 3);
            this.btnWorkTechAccept고객정리.Name = "btnWorkTechAccept고객정리";
            this.btnWorkTechAccept고객정리.Size = new System.Drawing.Size(71, 23);
            this.btnWorkTechAccept고객정리.TabIndex = 11144;
            this.btnWorkTechAccept고객정리.Text = "고객정리";
            this.btnWorkTechAccept고객정리.UseVisualStyleBackColor = false;
            this.btnWorkTechAccept고객정리.Click += new System.EventHandler(this.btnWorkTechAccept고객정리_Click);
            //
            // txtWorkTechAnswerHinc
            //
            this.txtWorkTechAnswerHinc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWorkTechAnswerHinc.Location = new System.Drawing.Point(323, 5);
            this.txtWorkTechAnswerHinc.MaxLength = 100;
            this.txtWorkTechAnswerHinc.Multiline = true;
            this.txtWorkTechAnswerHinc.Name = "txtWorkTechAnswerHinc";
            this.txtWorkTechAnswerHinc.Size = new System.Drawing.Size(40, 21);
            this.txtWorkTechAnswerHinc.TabIndex = 11143;
            //
            // btnWorkTechAnswer다시로긴A
            //
            this.btnWorkTechAnswer다시로긴A.Location = new System.Drawing.Point(171, 3);
            this.btnWorkTechAnswer다시로긴A.Name = "btnWorkTechAnswer다시로긴A";
            this.btnWorkTechAnswer다시로긴A.Size = new System.Drawing.Size(71, 23);
            this.btnWorkTechAnswer다시로긴A.TabIndex = 11142;
            this.btnWorkTechAnswer다시로긴A.Text = "다시로긴A";
            this.btnWorkTechAnswer다시로긴A.UseVisualStyleBackColor = true;
            this.btnWorkTechAnswer다시로긴A.Click += new System.EventHandler(this.btnWorkTechAnswer다시로긴A_Click);
            //
            // btnWorkTechAnswerN
            //
            this.btnWorkTechAnswerN.Location = new System.Drawing.Point(459, 3);
            this.btnWorkTechAnswerN.Name = "btnWorkTechAnswerN";
            this.btnWorkTechAnswerN.Size = new System.Drawing.Size(32, 23);
            this.btnWorkTechAnswerN.TabIndex = 11141;
            this.btnWorkTechAnswerN.Text = "N";
            this.btnWorkTechAnswerN.UseVisualStyleBackColor = true;
            this.btnWorkTechAnswerN.Click += new System.EventHandler(this.btnWorkTechAnswerN_Click);
            //
            // btnWorkTechAnswerF
            //
            this.btnWorkTechAnswerF.Location = new System.Drawing.Point(424, 3);
            this.btnWorkTechAnswerF.Name = "btnWorkTechAnswerF";
            this.btnWorkTechAnswerF.Size = new System.Drawing.Size(32, 23);
            this.btnWorkTechAnswerF.TabIndex = 11140;
            this.btnWorkTechAnswerF.Text = "F";
            this.btnWorkTechAnswerF.UseVisualStyleBackColor = true;
            this.btnWorkTechAnswerF.Click += new System.EventHandler(this.btnWorkTechAnswerF_Click);
            //
            // btnWorkTechAnswerFAQ참조
            //
            this.btnWorkTechAnswerFAQ참조.Location = new System.Drawing.Point(367, 3);
            this.btnWorkTechAnswerFAQ참조.Name = "btnWorkTechAnswerFAQ참조";
            this.btnWorkTechAnswerFAQ참조.Size = new System.Drawing.Size(54, 23);
            this.btnWorkTechAnswerFAQ참조.TabIndex = 11139;
            this.btnWorkTechAnswerFAQ참조.Text = "FAQ";
            this.btnWorkTechAnswerFAQ참조.UseVisualStyleBackColor = true;
            this.btnWorkTechAnswerFAQ참조.Click += new System.EventHandler(this.btnWorkTechAnswerFAQ참조_Click);
            //
            // btnWorkTechAnswer유선답변
            //
            this.btnWorkTechAnswer유선답변.Location = new System.Drawing.Point(244, 3);
            this.btnWorkTechAnswer유선답변.Name = "btnWorkTechAnswer유선답변";
            this.btnWorkTechAnswer유선답변.Size = new System.Drawing.Size(71, 23);
            this.btnWorkTechAnswer유선답변.TabIndex = 11138;
            this.btnWorkTechAnswer유선답변.Text = "유선답변";
            this.btnWorkTechAnswer유선답변.UseVisualStyleBackColor = true;
            this.btnWorkTechAnswer유선답변.Click += new System.EventHandler(this.btnWorkTechAnswer유선답변_Click);
            //
            // txtAmmiMin
            //
            this.txtAmmiMin.BackColor = System.Drawing.Color.Honeydew;
            this.txtAmmiMin.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAmmiMin.Location = new System.Drawing.Point(3, 60);
            this.txtAmmiMin.Multiline = true;
            this.txtAmmiMin.Name = "txtAmmiMin";
            this.txtAmmiMin.Size = new System.Drawing.Size(165, 20);
            this.txtAmmiMin.TabIndex = 11137;
            //
            // richWorkTechSendMsg
            //
            this.richWorkTechSendMsg.BackColor = System.Drawing.Color.Honeydew;
            this.richWorkTechSendMsg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.richWorkTechSendMsg.Location = new System.Drawing.Point(3, 3);
            this.richWorkTechSendMsg.Multiline = true;
            this.richWorkTechSendMsg.Name = "richWorkTechSendMsg";
            this.richWorkTechSendMsg.Size = new System.Drawing.Size(165, 51);
            this.richWorkTechSendMsg.TabIndex = 11136;
            //
            // tbpWorkTechDetail신규등록
            //
            this.tbpWorkTechDetail신규등록.Controls.Add(this.label671);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.txtTimeView);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.txtWorkTech_QuestionNewCustIDS);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.btnWorkTech_QuestionNew파일확인);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.btnWorkTech_QuestionNew첨부초기화);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.btnWorkTech_QuestionNew비번검색);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.txtWorkTech_QuestionNewPwd);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.lblWorkTech_QuestionNewCustIDS);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.label525);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.label526);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.btnWorkTech_QuestionNew샵링커정산);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.btnWorkTech_QuestionNew비용내용);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.label489);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.txtWorkTech_QuestionNewBinc);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.lblWorkTech_QuestionNewMsgF);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.btnWorkTech_QuestionNew파일업로드);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.label265);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.btnWorkTech_QuestionNew첨부파일);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.txtWorkTech_QuestionNewCapth);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.label254);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.txtWorkTech_QuestionNewCustOper);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.label252);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.txtWorkTech_QuestionNewCell);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.label150);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.txtWorkTech_QuestionNewEmail);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.txWorkTech_QuestionNewKeyword);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.label232);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.label231);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.btnWorkTech_QuestionNewValnoMex목록보기);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.lvwWorkTech_QuestionNewValnomex);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.lblWorkTech_QuestionNewMsg);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.lblWorkTech_QuestionNewCustID);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.label77);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.label172);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.btnWorkTech_QuestionNew저장);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.btnWorkTech_QuestionNew초기화);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.richWorkTech_QuestionNewQuestion);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.label76);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.txtWorkTech_QuestionNewTitle);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.btnWorkTech_QuestionNew목록보기);
            this.tbpWorkTechDetail신규등록.Controls.Add(this.lvwWorkTech_QuestionNew);
            this.tbpWorkTechDetail신규등록.Location = new System.Drawing.Point(4, 22);
            this.tbpWorkTechDetail신규등록.Name = "tbpWorkTechDetail신규등록";
            this.tbpWorkTechDetail신규등록.Padding = new System.Windows.Forms.Padding(3);
            this.tbpWorkTechDetail신규등록.Size = new System.Drawing.Size(1621, 442);
            this.tbpWorkTechDetail신규등록.TabIndex = 1;
            this.tbpWorkTechDetail신규등록.Text = "신규등록";
            this.tbpWorkTechDetail신규등록.UseVisualStyleBackColor = true;
            //
            // label671
            //
            this.label671.AutoSize = true;
            this.label671.ForeColor = System.Drawing.Color.Black;
            this.label671.Location = new System.Drawing.Point(1163, 396);
            this.label671.Name = "label671";
            this.label671.Size = new System.Drawing.Size(53, 12);
            this.label671.TabIndex = 11161;
            this.label671.Text = "현재시간";
            //
            // txtTimeView
            //
            this.txtTimeView.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTimeView.Location = new System.Drawing.Point(1217, 391);
            this.txtTimeView.MaxLength = 100;
            this.txtTimeView.Multiline = true;
            this.txtTimeView.Name = "txtTimeView";
            this.txtTimeView.Size = new System.Drawing.Size(171, 21);
            this.txtTimeView.TabIndex = 11160;
            //
            // txtWorkTech_QuestionNewCustIDS
            //
            this.txtWorkTech_QuestionNewCustIDS.Location = new System.Drawing.Point(87, 29);
            this.txtWorkTech_QuestionNewCustIDS.Name = "txtWorkTech_QuestionNewCustIDS";
            this.txtWorkTech_QuestionNewCustIDS.Size = new System.Drawing.Size(110, 21);
            this.txtWorkTech_QuestionNewCustIDS.TabIndex = 11159;
            //
            // btnWorkTech_QuestionNew파일확인
            //
            this.btnWorkTech_QuestionNew파일확인.Location = new System.Drawing.Point(1469, 390);
            this.btnWorkTech_QuestionNew파일확인.Name = "btnWorkTech_QuestionNew파일확인";
            this.btnWorkTech_QuestionNew파일확인.Size = new System.Drawing.Size(80, 23);
            this.btnWorkTech_QuestionNew파일확인.TabIndex = 11158;
            this.btnWorkTech_QuestionNew파일확인.Text = "파일확인";
            this.btnWorkTech_QuestionNew파일확인.UseVisualStyleBackColor = true;
            this.btnWorkTech_QuestionNew파일확인.Click += new System.EventHandler(this.btnWorkTech_QuestionNew파일확인_Click);
            //
            // btnWorkTech_QuestionNew첨부초기화
            //
            this.btnWorkTech_QuestionNew첨부초기화.Location = new System.Drawing.Point(1394, 390);
            this.btnWorkTech_QuestionNew첨부초기화.Name = "btnWorkTech_QuestionNew첨부초기화";
            this.btnWorkTech_QuestionNew첨부초기화.Size = new System.Drawing.Size(71, 23);
            this.btnWorkTech_QuestionNew첨부초기화.TabIndex = 11157;
            this.btnWorkTech_QuestionNew첨부초기화.Text = "초기화";
            this.btnWorkTech_QuestionNew첨부초기화.UseVisualStyleBackColor = true;
            this.btnWorkTech_QuestionNew첨부초기화.Click += new System.EventHandler(this.btnWorkTech_QuestionNew첨부초기화_Click);
            //
            // btnWorkTech_QuestionNew비번검색
            //
            this.btnWorkTech_QuestionNew비번검색.Location = new System.Drawing.Point(199, 53);
            this.btnWorkTech_QuestionNew비번검색.Name = "btnWorkTech_QuestionNew비번검색";
            this.btnWorkTech_QuestionNew비번검색.Size = new System.Drawing.Size(71, 23);
            this.btnWorkTech_QuestionNew비번검색.TabIndex = 11156;
            this.btnWorkTech_QuestionNew비번검색.Text = "비번검색";
            this.btnWorkTech_QuestionNew비번검색.UseVisualStyleBackColor = true;
            this.btnWorkTech_QuestionNew비번검색.Click += new System.EventHandler(this.btnWorkTech_QuestionNew비번검색_Click);
            //
            // txtWorkTech_QuestionNewPwd
            //
            this.txtWorkTech_QuestionNewPwd.Location = new System.Drawing.Point(87, 54);
            this.txtWorkTech_QuestionNewPwd.Name = "txtWorkTech_QuestionNewPwd";
            this.txtWorkTech_QuestionNewPwd.Size = new System.Drawing.Size(109, 21);
            this.txtWorkTech_QuestionNewPwd.TabIndex = 11155;
            //
            // lblWorkTech_QuestionNewCustIDS
            //
            this.lblWorkTech_QuestionNewCustIDS.AutoSize = true;
            this.lblWorkTech_QuestionNewCustIDS.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblWorkTech_QuestionNewCustIDS.Location = new System.Drawing.Point(7, 30);
            this.lblWorkTech_QuestionNewCustIDS.Name = "lblWorkTech_QuestionNewCustIDS";
            this.lblWorkTech_QuestionNewCustIDS.Size = new System.Drawing.Size(29, 12);
            this.lblWorkTech_QuestionNewCustIDS.TabIndex = 11154;
            this.lblWorkTech_QuestionNewCustIDS.Text = "준비";
            //
            // label525
            //
            this.label525.AutoSize = true;
            this.label525.ForeColor = System.Drawing.Color.Black;
            this.label525.Location = new System.Drawing.Point(42, 57);
            this.label525.Name = "label525";
            this.label525.Size = new System.Drawing.Size(29, 12);
            this.label525.TabIndex = 11153;
            this.label525.Text = "비번";
            //
            // label526
            //
            this.label526.AutoSize = true;
            this.label526.ForeColor = System.Drawing.Color.Black;
            this.label526.Location = new System.Drawing.Point(42, 31);
            this.label526.Name = "label526";
            this.label526.Size = new System.Drawing.Size(41, 12);
            this.label526.TabIndex = 11152;
            this.label526.Text = "고객사";
            //
            // btnWorkTech_QuestionNew샵링커정산
            //
            this.btnWorkTech_QuestionNew샵링커정산.Location = new System.Drawing.Point(1469, 414);
            this.btnWorkTech_QuestionNew샵링커정산.Name = "btnWorkTech_QuestionNew샵링커정산";
            this.btnWorkTech_QuestionNew샵링커정산.Size = new System.Drawing.Size(80, 23);
            this.btnWorkTech_QuestionNew샵링커정산.TabIndex = 11151;
            this.btnWorkTech_QuestionNew샵링커정산.Text = "샵링커정산";
            this.btnWorkTech_QuestionNew샵링커정산.UseVisualStyleBackColor = true;
            this.btnWorkTech_QuestionNew샵링커정산.Click += new System.EventHandler(this.btnWorkTech_QuestionNew샵링커정산_Click);
            //
            // btnWorkTech_QuestionNew비용내용
            //
            this.btnWorkTech_QuestionNew비용내용.Location = new System.Drawing.Point(1394, 414);
            this.btnWorkTech_QuestionNew비용내용.Name = "btnWorkTech_QuestionNew비용내용";
            this.btnWorkTech_QuestionNew비용내용.Size = new System.Drawing.Size(71, 23);
            this.btnWorkTech_QuestionNew비용내용.TabIndex = 11150;
            this.btnWorkTech_QuestionNew비용내용.Text = "비용내용";
            this.btnWorkTech_QuestionNew비용내용.UseVisualStyleBackColor = true;
            this.btnWorkTech_QuestionNew비용내용.Click += new System.EventHandler(this.btnWorkTech_QuestionNew비용내용_Click);
            //
            // label489
            //
            this.label489.AutoSize = true;
            this.label489.ForeColor = System.Drawing.Color.Black;
            this.label489.Location = new System.Drawing.Point(1024, 418);
            this.label489.Name = "label489";
            this.label489.Size = new System.Drawing.Size(41, 12);
            this.label489.TabIndex = 11148;
            this.label489.Text = "글번호";
            //
            // txtWorkTech_QuestionNewBinc
            //
            this.txtWorkTech_QuestionNewBinc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWorkTech_QuestionNewBinc.Location = new System.Drawing.Point(1067, 414);
            this.txtWorkTech_QuestionNewBinc.MaxLength = 100;
            this.txtWorkTech_QuestionNewBinc.Multiline = true;
            this.txtWorkTech_QuestionNewBinc.Name = "txtWorkTech_QuestionNewBinc";
            this.txtWorkTech_QuestionNewBinc.Size = new System.Drawing.Size(149, 21);
            this.txtWorkTech_QuestionNewBinc.TabIndex = 11147;
            //
            // lblWorkTech_QuestionNewMsgF
            //
            this.lblWorkTech_QuestionNewMsgF.AutoSize = true;
            this.lblWorkTech_QuestionNewMsgF.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblWorkTech_QuestionNewMsgF.Location = new System.Drawing.Point(526, 395);
            this.lblWorkTech_QuestionNewMsgF.Name = "lblWorkTech_QuestionNewMsgF";
            this.lblWorkTech_QuestionNewMsgF.Size = new System.Drawing.Size(133, 12);
            this.lblWorkTech_QuestionNewMsgF.TabIndex = 11108;
            this.lblWorkTech_QuestionNewMsgF.Text = "파일 업로드 결과 : 준비";
            //
            // btnWorkTech_QuestionNew파일업로드
            //
            this.btnWorkTech_QuestionNew파일업로드.Location = new System.Drawing.Point(1469, 366);
            this.btnWorkTech_QuestionNew파일업로드.Name = "btnWorkTech_QuestionNew파일업로드";
            this.btnWorkTech_QuestionNew파일업로드.Size = new System.Drawing.Size(80, 23);
            this.btnWorkTech_QuestionNew파일업로드.TabIndex = 11106;
            this.btnWorkTech_QuestionNew파일업로드.Text = "파일업로드";
            this.btnWorkTech_QuestionNew파일업로드.UseVisualStyleBackColor = true;
            this.btnWorkTech_QuestionNew파일업로드.Click += new System.EventHandler(this.btnWorkTech_QuestionNew파일업로드_Click);
            //
            // label265
            //
            this.label265.AutoSize = true;
            this.label265.ForeColor = System.Drawing.Color.SteelBlue;
            this.label265.Location = new System.Drawing.Point(526, 372);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(29, 12);
            this.label265.TabIndex = 11105;
            this.label265.Text = "첨부";
            //
            // btnWorkTech_QuestionNew첨부파일
            //
            this.btnWorkTech_QuestionNew첨부파일.Location = new System.Drawing.Point(1394, 366);
            this.btnWorkTech_QuestionNew첨부파일.Name = "btnWorkTech_QuestionNew첨부파일";
            this.btnWorkTech_QuestionNew첨부파일.Size = new System.Drawing.Size(71, 23);
            this.btnWorkTech_QuestionNew첨부파일.TabIndex = 11104;
            this.btnWorkTech_QuestionNew첨부파일.Text = "첨부파일";
            this.btnWorkTech_QuestionNew첨부파일.UseVisualStyleBackColor = true;
            this.btnWorkTech_QuestionNew첨부파일.Click += new System.EventHandler(this.btnWorkTech_QuestionNew첨부파일_Click);
            //
            // txtWorkTech_QuestionNewCapth
            //
            this.txtWorkTech_QuestionNewCapth.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWorkTech_QuestionNewCapth.Location = new System.Drawing.Point(558, 367);
            this.txtWorkTech_QuestionNewCapth.MaxLength = 100;
            this.txtWorkTech_QuestionNewCapth.Multiline = true;
            this.txtWorkTech_QuestionNewCapth.Name = "txtWorkTech_QuestionNewCapth";
            this.txtWorkTech_QuestionNewCapth.Size = new System.Drawing.Size(830, 21);
            this.txtWorkTech_QuestionNewCapth.TabIndex = 11103;
            //
            // label254
            //
            this.label254.AutoSize = true;
            this.label254.ForeColor = System.Drawing.Color.Black;
            this.label254.Location = new System.Drawing.Point(894, 418);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(41, 12);
            this.label254.TabIndex = 11102;
            this.label254.Text = "담당자";
            //
            // txtWorkTech_QuestionNewCustOper
            //
            this.txtWorkTech_QuestionNewCustOper.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWorkTech_QuestionNewCustOper.Location = new System.Drawing.Point(937, 414);
            this.txtWorkTech_QuestionNewCustOper.MaxLength = 100;
            this.txtWorkTech_QuestionNewCustOper.Multiline = true;
            this.txtWorkTech_QuestionNewCustOper.Name = "txtWorkTech_QuestionNewCustOper";
            this.txtWorkTech_QuestionNewCustOper.Size = new System.Drawing.Size(81, 21);
            this.txtWorkTech_QuestionNewCustOper.TabIndex = 11101;
            //
            // label252
            //
            this.label252.AutoSize = true;
            this.label252.ForeColor = System.Drawing.Color.Black;
            this.label252.Location = new System.Drawing.Point(724, 418);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(41, 12);
            this.label252.TabIndex = 11100;
            this.label252.Text = "핸드폰";
            //
            // txtWorkTech_QuestionNewCell
            //
            this.txtWorkTech_QuestionNewCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWorkTech_QuestionNewCell.Location = new System.Drawing.Point(767, 414);
            this.txtWorkTech_QuestionNewCell.MaxLength = 100;
            this.txtWorkTech_QuestionNewCell.Multiline = true;
            this.txtWorkTech_QuestionNewCell.Name = "txtWorkTech_QuestionNewCell";
            this.txtWorkTech_QuestionNewCell.Size = new System.Drawing.Size(121, 21);
            this.txtWorkTech_QuestionNewCell.TabIndex = 11099;
            //
            // label150
            //
            this.label150.AutoSize = true;
            this.label150.ForeColor = System.Drawing.Color.Black;
            this.label150.Location = new System.Drawing.Point(526, 418);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(29, 12);
            this.label150.TabIndex = 11098;
            this.label150.Text = "메일";
            //
            // txtWorkTech_QuestionNewEmail
            //
            this.txtWorkTech_QuestionNewEmail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWorkTech_QuestionNewEmail.Location = new System.Drawing.Point(558, 414);
            this.txtWorkTech_QuestionNewEmail.MaxLength = 100;
            this.txtWorkTech_QuestionNewEmail.Multiline = true;
            this.txtWorkTech_QuestionNewEmail.Name = "txtWorkTech_QuestionNewEmail";
            this.txtWorkTech_QuestionNewEmail.Size = new System.Drawing.Size(160, 21);
            this.txtWorkTech_QuestionNewEmail.TabIndex = 11097;
            //
            // txWorkTech_QuestionNewKeyword
            //
            this.txWorkTech_QuestionNewKeyword.Location = new System.Drawing.Point(87, 5);
            this.txWorkTech_QuestionNewKeyword.Name = "txWorkTech_QuestionNewKeyword";
            this.txWorkTech_QuestionNewKeyword.Size = new System.Drawing.Size(110, 21);
            this.txWorkTech_QuestionNewKeyword.TabIndex = 11096;
            this.txWorkTech_QuestionNewKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txWorkTech_QuestionNewKeyword_KeyDown);
            //
            // label232
            //
            this.label232.AutoSize = true;
            this.label232.ForeColor = System.Drawing.Color.SteelBlue;
            this.label232.Location = new System.Drawing.Point(272, 10);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(65, 12);
            this.label232.TabIndex = 11095;
            this.label232.Text = "정민소프트";
            //
            // label231
            //
            this.label231.AutoSize = true;
            this.label231.ForeColor = System.Drawing.Color.SteelBlue;
            this.label231.Location = new System.Drawing.Point(42, 10);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(41, 12);
            this.label231.TabIndex = 11094;
            this.label231.Text = "고객사";
            //
            // btnWorkTech_QuestionNewValnoMex목록보기
            //
            this.btnWorkTech_QuestionNewValnoMex목록보기.Location = new System.Drawing.Point(417, 4);
            this.btnWorkTech_QuestionNewValnoMex목록보기.Name = "btnWorkTech_QuestionNewValnoMex목록보기";
            this.btnWorkTech_QuestionNewValnoMex목록보기.Size = new System.Drawing.Size(71, 23);
            this.btnWorkTech_QuestionNewValnoMex목록보기.TabIndex = 11093;
            this.btnWorkTech_QuestionNewValnoMex목록보기.Text = "목록보기";
            this.btnWorkTech_QuestionNewValnoMex목록보기.UseVisualStyleBackColor = true;
            this.btnWorkTech_QuestionNewValnoMex목록보기.Click += new System.EventHandler(this.btnWorkTech_QuestionNewValnoMex목록보기_Click);
            //
            // lvwWorkTech_QuestionNewValnomex
            //
            this.lvwWorkTech_QuestionNewValnomex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwWorkTech_QuestionNewValnomex.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader54,
            this.columnHeader56,
            this.columnHeader57});
            this.lvwWorkTech_QuestionNewValnomex.FullRowSelect = true;
            this.lvwWorkTech_QuestionNewValnomex.GridLines = true;
            this.lvwWorkTech_QuestionNewValnomex.HideSelection = false;
            this.lvwWorkTech_QuestionNewValnomex.Location = new System.Drawing.Point(276, 31);
            this.lvwWorkTech_QuestionNewValnomex.MultiSelect = false;
            this.lvwWorkTech_QuestionNewValnomex.Name = "lvwWorkTech_QuestionNewValnomex";
            this.lvwWorkTech_QuestionNewValnomex.Size = new System.Drawing.Size(244, 407);
            this.lvwWorkTech_QuestionNewValnomex.TabIndex = 11092;
            this.lvwWorkTech_QuestionNewValnomex.UseCompatibleStateImageBehavior = false;
            this.lvwWorkTech_QuestionNewValnomex.View = System.Windows.Forms.View.Details;
            this.lvwWorkTech_QuestionNewValnomex.SelectedIndexChanged += new System.EventHandler(this.lvwWorkTech_QuestionNewValnomex_SelectedIndexChanged);
            //
            // columnHeader54
            //
            this.columnHeader54.Text = "순서";
            this.columnHeader54.Width = 45;
            //
            // columnHeader56
            //
            this.columnHeader56.Text = "담당자ID";
            this.columnHeader56.Width = 75;
            //
            // columnHeader57
            //
            this.columnHeader57.Text = "한글명";
            this.columnHeader57.Width = 90;
            //
            // lblWorkTech_QuestionNewMsg
            //
            this.lblWorkTech_QuestionNewMsg.AutoSize = true;
            this.lblWorkTech_QuestionNewMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblWorkTech_QuestionNewMsg.Location = new System.Drawing.Point(697, 9);
            this.lblWorkTech_QuestionNewMsg.Name = "lblWorkTech_QuestionNewMsg";
            this.lblWorkTech_QuestionNewMsg.Size = new System.Drawing.Size(221, 12);
            this.lblWorkTech_QuestionNewMsg.TabIndex = 11091;
            this.lblWorkTech_QuestionNewMsg.Text = "내용을 입력하시고 버튼을 클릭해주세요";
            //
            // lblWorkTech_QuestionNewCustID
            //
            this.lblWorkTech_QuestionNewCustID.AutoSize = true;
            this.lblWorkTech_QuestionNewCustID.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblWorkTech_QuestionNewCustID.Location = new System.Drawing.Point(569, 9);
            this.lblWorkTech_QuestionNewCustID.Name = "lblWorkTech_QuestionNewCustID";
            this.lblWorkTech_QuestionNewCustID.Size = new System.Drawing.Size(29, 12);
            this.lblWorkTech_QuestionNewCustID.TabIndex = 11090;
            this.lblWorkTech_QuestionNewCustID.Text = "준비";
            //
            // label77
            //
            this.label77.AutoSize = true;
            this.label77.ForeColor = System.Drawing.Color.Black;
            this.label77.Location = new System.Drawing.Point(526, 33);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(29, 12);
            this.label77.TabIndex = 11089;
            this.label77.Text = "제목";
            //
            // label172
            //
            this.label172.AutoSize = true;
            this.label172.ForeColor = System.Drawing.Color.Black;
            this.label172.Location = new System.Drawing.Point(526, 59);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(29, 12);
            this.label172.TabIndex = 11088;
            this.label172.Text = "문의";
            //
            // btnWorkTech_QuestionNew저장
            //
            this.btnWorkTech_QuestionNew저장.BackColor = System.Drawing.Color.PowderBlue;
            this.btnWorkTech_QuestionNew저장.Location = new System.Drawing.Point(1258, 3);
            this.btnWorkTech_QuestionNew저장.Name = "btnWorkTech_QuestionNew저장";
            this.btnWorkTech_QuestionNew저장.Size = new System.Drawing.Size(70, 23);
            this.btnWorkTech_QuestionNew저장.TabIndex = 11087;
            this.btnWorkTech_QuestionNew저장.Text = "저장하기";
            this.btnWorkTech_QuestionNew저장.UseVisualStyleBackColor = false;
            this.btnWorkTech_QuestionNew저장.Click += new System.EventHandler(this.btnWorkTech_QuestionNew저장_Click);
            //
            // btnWorkTech_QuestionNew초기화
            //
            this.btnWorkTech_QuestionNew초기화.BackColor = System.Drawing.Color.PowderBlue;
            this.btnWorkTech_QuestionNew초기화.Location = new System.Drawing.Point(1198, 3);
            this.btnWorkTech_QuestionNew초기화.Name = "btnWorkTech_QuestionNew초기화";
            this.btnWorkTech_QuestionNew초기화.Size = new System.Drawing.Size(60, 23);
            this.btnWorkTech_QuestionNew초기화.TabIndex = 11086;
            this.btnWorkTech_QuestionNew초기화.Text = "초기화";
            this.btnWorkTech_QuestionNew초기화.UseVisualStyleBackColor = false;
            this.btnWorkTech_QuestionNew초기화.Click += new System.EventHandler(this.btnWorkTech_QuestionNew초기화_Click);
            //
            // richWorkTech_QuestionNewQuestion
            //
            this.richWorkTech_QuestionNewQuestion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.richWorkTech_QuestionNewQuestion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richWorkTech_QuestionNewQuestion.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.richWorkTech_QuestionNewQuestion.Location = new System.Drawing.Point(558, 57);
            this.richWorkTech_QuestionNewQuestion.Name = "richWorkTech_QuestionNewQuestion";
            this.richWorkTech_QuestionNewQuestion.Size = new System.Drawing.Size(991, 305);
            this.richWorkTech_QuestionNewQuestion.TabIndex = 11085;
            this.richWorkTech_QuestionNewQuestion.Text = "";
            //
            // label76
            //
            this.label76.AutoSize = true;
            this.label76.ForeColor = System.Drawing.Color.Black;
            this.label76.Location = new System.Drawing.Point(526, 9);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(41, 12);
            this.label76.TabIndex = 11083;
            this.label76.Text = "고객사";
            //
            // txtWorkTech_QuestionNewTitle
            //
            this.txtWorkTech_QuestionNewTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWorkTech_QuestionNewTitle.Location = new System.Drawing.Point(558, 30);
            this.txtWorkTech_QuestionNewTitle.MaxLength = 100;
            this.txtWorkTech_QuestionNewTitle.Multiline = true;
            this.txtWorkTech_QuestionNewTitle.Name = "txtWorkTech_QuestionNewTitle";
            this.txtWorkTech_QuestionNewTitle.Size = new System.Drawing.Size(991, 21);
            this.txtWorkTech_QuestionNewTitle.TabIndex = 11082;
            //
            // btnWorkTech_QuestionNew목록보기
            //
            this.btnWorkTech_QuestionNew목록보기.Location = new System.Drawing.Point(199, 4);
            this.btnWorkTech_QuestionNew목록보기.Name = "btnWorkTech_QuestionNew목록보기";
            this.btnWorkTech_QuestionNew목록보기.Size = new System.Drawing.Size(71, 23);
            this.btnWorkTech_QuestionNew목록보기.TabIndex = 11038;
            this.btnWorkTech_QuestionNew목록보기.Text = "목록보기";
            this.btnWorkTech_QuestionNew목록보기.UseVisualStyleBackColor = true;
            this.btnWorkTech_QuestionNew목록보기.Click += new System.EventHandler(this.btnWorkTech_QuestionNew목록보기_Click);
            //
            // lvwWorkTech_QuestionNew
            //
            this.lvwWorkTech_QuestionNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwWorkTech_QuestionNew.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader53,
            this.columnHeader55,
            this.columnHeader58});
            this.lvwWorkTech_QuestionNew.FullRowSelect = true;
            this.lvwWorkTech_QuestionNew.GridLines = true;
            this.lvwWorkTech_QuestionNew.HideSelection = false;
            this.lvwWorkTech_QuestionNew.Location = new System.Drawing.Point(6, 84);
            this.lvwWorkTech_QuestionNew.MultiSelect = false;
            this.lvwWorkTech_QuestionNew.Name = "lvwWorkTech_QuestionNew";
            this.lvwWorkTech_QuestionNew.Size = new System.Drawing.Size(264, 354);
            this.lvwWorkTech_QuestionNew.TabIndex = 26;
            this.lvwWorkTech_QuestionNew.UseCompatibleStateImageBehavior = false;
            this.lvwWorkTech_QuestionNew.View = System.Windows.Forms.View.Details;
            this.lvwWorkTech_QuestionNew.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwWorkTech_QuestionNew_ColumnClick);
            this.lvwWorkTech_QuestionNew.SelectedIndexChanged += new System.EventHandler(this.lvwWorkTech_QuestionNew_SelectedIndexChanged);
            this.lvwWorkTech_QuestionNew.Click += new System.EventHandler(this.lvwWorkTech_QuestionNew_Click);
            //
            // columnHeader53
            //
            this.columnHeader53.Text = "순서";
            this.columnHeader53.Width = 45;
            //
            // columnHeader55
            //
            this.columnHeader55.Text = "고객사ID";
            this.columnHeader55.Width = 120;
            //
            // columnHeader58
            //
            this.columnHeader58.Text = "전송방식";
            this.columnHeader58.Width = 75;
            //
            // label171
            //
            this.label171.AutoSize = true;
            this.label171.ForeColor = System.Drawing.Color.Black;
            this.label171.Location = new System.Drawing.Point(393, 9);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(29, 12);
            this.label171.TabIndex = 11078;
            this.label171.Text = "완료";
            //
            // cboWorkTechAnswerYes
            //
            this.cboWorkTechAnswerYes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkTechAnswerYes.FormattingEnabled = true;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Net.Sockets;
using MySql.Data.MySqlClient;
using Microsoft.Win32;

namespace pelroVio
{
    public partial class dsMain : System.Windows.Forms.Form
    {
        #region [ PART 15 ] - tbpMyNH마이엔전송내역 / tbpCUST계산서발행 / tbpCUST매출관리 / tbpCUST접속로그 / tbcMain / tbpWORK / tbcWork / tbpWORK고객게시판

        /// <summary>
        /// Every control field must already be constructed before this runs; tab order follows the
        /// Controls.Add order.
        /// </summary>
        private void InitializeComponentCustTaxSell()
        {
            // --- [ tbpMyNH마이엔전송내역 ] ---
            this.tbpMyNH마이엔전송내역.Controls.Add(this.lvwNHTransLogCust);
            this.tbpMyNH마이엔전송내역.Controls.Add(this.btnNHTransLogCust목록보기);
            this.tbpMyNH마이엔전송내역.Location = new System.Drawing.Point(4, 22);
            this.tbpMyNH마이엔전송내역.Name = "tbpMyNH마이엔전송내역";
            this.tbpMyNH마이엔전송내역.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMyNH마이엔전송내역.Size = new System.Drawing.Size(1419, 723);
            this.tbpMyNH마이엔전송내역.TabIndex = 0;
            this.tbpMyNH마이엔전송내역.Text = "마이엔전송내역";
            this.tbpMyNH마이엔전송내역.UseVisualStyleBackColor = true;
            // 
            // txtNHTransLogCustKeyword
            // 
            this.txtNHTransLogCustKeyword.Location = new System.Drawing.Point(132, 3);
            this.txtNHTransLogCustKeyword.Name = "txtNHTransLogCustKeyword";
            this.txtNHTransLogCustKeyword.Size = new System.Drawing.Size(132, 21);
            this.txtNHTransLogCustKeyword.TabIndex = 11130;
            // 
            // lblNHTransLogCustMsg
            // 
            this.lblNHTransLogCustMsg.AutoSize = true;
            this.lblNHTransLogCustMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNHTransLogCustMsg.Location = new System.Drawing.Point(6, 28);
            this.lblNHTransLogCustMsg.Name = "lblNHTransLogCustMsg";
            this.lblNHTransLogCustMsg.Size = new System.Drawing.Size(149, 12);
            this.lblNHTransLogCustMsg.TabIndex = 11129;
            this.lblNHTransLogCustMsg.Text = "목록보기를 클릭해 주세요.";
            // 
            // lvwNHTransLogCust
            // 
            this.lvwNHTransLogCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwNHTransLogCust.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNHTransLogCust순서,
            this.chNHTransLogCust고객사,
            this.chNHTransLogCust전송상품수,
            this.chNHTransLogCust금칙상품수});
            this.lvwNHTransLogCust.FullRowSelect = true;
            this.lvwNHTransLogCust.GridLines = true;
            this.lvwNHTransLogCust.HideSelection = false;
            this.lvwNHTransLogCust.Location = new System.Drawing.Point(3, 43);
            this.lvwNHTransLogCust.MultiSelect = false;
            this.lvwNHTransLogCust.Name = "lvwNHTransLogCust";
            this.lvwNHTransLogCust.Size = new System.Drawing.Size(338, 677);
            this.lvwNHTransLogCust.TabIndex = 11128;
            this.lvwNHTransLogCust.UseCompatibleStateImageBehavior = false;
            this.lvwNHTransLogCust.View = System.Windows.Forms.View.Details;
            // 
            // chNHTransLogCust순서
            // 
            this.chNHTransLogCust순서.Text = "순서";
            this.chNHTransLogCust순서.Width = 40;
            // 
            // chNHTransLogCust고객사
            // 
            this.chNHTransLogCust고객사.Text = "고객사";
            this.chNHTransLogCust고객사.Width = 85;
            // 
            // chNHTransLogCust전송상품수
            // 
            this.chNHTransLogCust전송상품수.Text = "전송상품수";
            this.chNHTransLogCust전송상품수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chNHTransLogCust전송상품수.Width = 75;
            // 
            // chNHTransLogCust금칙상품수
            // 
            this.chNHTransLogCust금칙상품수.Text = "금칙상품수";
            this.chNHTransLogCust금칙상품수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chNHTransLogCust금칙상품수.Width = 75;
            // 
            // btnNHTransLogCust목록보기
            // 
            this.btnNHTransLogCust목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnNHTransLogCust목록보기.Location = new System.Drawing.Point(266, 2);
            this.btnNHTransLogCust목록보기.Name = "btnNHTransLogCust목록보기";
            this.btnNHTransLogCust목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnNHTransLogCust목록보기.TabIndex = 11127;
            this.btnNHTransLogCust목록보기.Text = "목록보기";
            this.btnNHTransLogCust목록보기.UseVisualStyleBackColor = false;
            this.btnNHTransLogCust목록보기.Click += new System.EventHandler(this.btnNHTransLogCust목록보기_Click);

            // --- [ tbpCUST계산서발행 ] ---
            this.tbpCUST계산서발행.Controls.Add(this.lvwCustTaxMain);
            this.tbpCUST계산서발행.Controls.Add(this.groupBox5);
            this.tbpCUST계산서발행.Controls.Add(this.lvwCustTaxInput);
            this.tbpCUST계산서발행.Controls.Add(this.btnCustTaxInfoClear);
            this.tbpCUST계산서발행.Controls.Add(this.txtCustTaxInputKeyword);
            this.tbpCUST계산서발행.Controls.Add(this.cboCustTaxInputViewYes);
            this.tbpCUST계산서발행.Controls.Add(this.btnCustTaxInput목록보기);
            this.tbpCUST계산서발행.Location = new System.Drawing.Point(4, 22);
            this.tbpCUST계산서발행.Name = "tbpCUST계산서발행";
            this.tbpCUST계산서발행.Size = new System.Drawing.Size(1647, 967);
            this.tbpCUST계산서발행.TabIndex = 7;
            this.tbpCUST계산서발행.Text = "계산서발행";
            this.tbpCUST계산서발행.UseVisualStyleBackColor = true;
            // 
            // lvwCustTaxMain
            // 
            this.lvwCustTaxMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwCustTaxMain.CheckBoxes = true;
            this.lvwCustTaxMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCustTaxMain순서,
            this.chCustTaxMain고객사,
            this.chCustTaxMain법인명,
            this.chCustTaxMain상태,
            this.chCustTaxMain메모,
            this.chCustTaxMain고객비용,
            this.chCustTaxMain실비용,
            this.chCustTaxMain회사구분,
            this.chCustTaxMain비용일자,
            this.chCustTaxMain유효일,
            this.chCustTaxMain고객사명,
            this.chCustTaxMain예금주명});
            this.lvwCustTaxMain.FullRowSelect = true;
            this.lvwCustTaxMain.GridLines = true;
            this.lvwCustTaxMain.HideSelection = false;
            this.lvwCustTaxMain.Location = new System.Drawing.Point(642, 137);
            this.lvwCustTaxMain.MultiSelect = false;
            this.lvwCustTaxMain.Name = "lvwCustTaxMain";
            this.lvwCustTaxMain.Size = new System.Drawing.Size(1000, 827);
            this.lvwCustTaxMain.TabIndex = 11037;
            this.lvwCustTaxMain.UseCompatibleStateImageBehavior = false;
            this.lvwCustTaxMain.View = System.Windows.Forms.View.Details;
            this.lvwCustTaxMain.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwCustTaxMain_ColumnClick);
            this.lvwCustTaxMain.SelectedIndexChanged += new System.EventHandler(this.lvwCustTaxMain_SelectedIndexChanged);
            // 
            // chCustTaxMain순서
            // 
            this.chCustTaxMain순서.Text = "순서";
            // 
            // chCustTaxMain고객사
            // 
            this.chCustTaxMain고객사.Text = "고객사";
            this.chCustTaxMain고객사.Width = 100;
            // 
            // chCustTaxMain법인명
            // 
            this.chCustTaxMain법인명.Text = "법인명";
            this.chCustTaxMain법인명.Width = 90;
            // 
            // chCustTaxMain상태
            // 
            this.chCustTaxMain상태.Text = "상태";
            // 
            // chCustTaxMain메모
            // 
            this.chCustTaxMain메모.Text = "메모";
            this.chCustTaxMain메모.Width = 100;
            // 
            // chCustTaxMain고객비용
            // 
            this.chCustTaxMain고객비용.Text = "고객비용";
            this.chCustTaxMain고객비용.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCustTaxMain고객비용.Width = 70;
            // 
            // chCustTaxMain실비용
            // 
            this.chCustTaxMain실비용.Text = "실비용";
            this.chCustTaxMain실비용.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chCustTaxMain회사구분
            // 
            this.chCustTaxMain회사구분.Text = "회사구분";
            this.chCustTaxMain회사구분.Width = 65;
            // 
            // chCustTaxMain비용일자
            // 
            this.chCustTaxMain비용일자.Text = "비용일자";
            this.chCustTaxMain비용일자.Width = 70;
            // 
            // chCustTaxMain유효일
            // 
            this.chCustTaxMain유효일.Text = "유효일";
            this.chCustTaxMain유효일.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCustTaxMain유효일.Width = 84;
            // 
            // chCustTaxMain고객사명
            // 
            this.chCustTaxMain고객사명.Text = "고객사명";
            this.chCustTaxMain고객사명.Width = 90;
            // 
            // chCustTaxMain예금주명
            // 
            this.chCustTaxMain예금주명.Text = "예금주명";
            this.chCustTaxMain예금주명.Width = 120;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.btnCustTaxMain발급취소);
            this.groupBox5.Controls.Add(this.btnCustTaxMain발급완료);
            this.groupBox5.Controls.Add(this.cboCustTaxMainComKindS);
            this.groupBox5.Controls.Add(this.cboCustTaxComKind);
            this.groupBox5.Controls.Add(this.btnCustTaxMain일괄변경);
            this.groupBox5.Controls.Add(this.btnCustTaxMain변경하기);
            this.groupBox5.Controls.Add(this.txtCustTaxCustFee);
            this.groupBox5.Controls.Add(this.label272);
            this.groupBox5.Controls.Add(this.btnCustTaxMainClear);
            this.groupBox5.Controls.Add(this.txtCustTaxMainKeyword);
            this.groupBox5.Controls.Add(this.cboCustTaxMainDeleteYes);
            this.groupBox5.Controls.Add(this.btnCustTaxMain복구);
            this.groupBox5.Controls.Add(this.label269);
            this.groupBox5.Controls.Add(this.txtCustTaxMemo);
            this.groupBox5.Controls.Add(this.btnCustTaxMain목록보기);
            this.groupBox5.Controls.Add(this.btnCustTaxMain삭제);
            this.groupBox5.Controls.Add(this.lblCustTaxMainMsg);
            this.groupBox5.Controls.Add(this.btnCustTaxMain초기화);
            this.groupBox5.Controls.Add(this.txtCustTaxLoginID);
            this.groupBox5.Controls.Add(this.label280);
            this.groupBox5.Controls.Add(this.txtCustTaxCname);
            this.groupBox5.Controls.Add(this.label281);
            this.groupBox5.Controls.Add(this.btnCustTaxMain저장하기);
            this.groupBox5.Location = new System.Drawing.Point(642, 7);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1000, 124);
            this.groupBox5.TabIndex = 11036;
            this.groupBox5.TabStop = false;
            // 
            // btnCustTaxMain발급취소
            // 
            this.btnCustTaxMain발급취소.Location = new System.Drawing.Point(603, 14);
            this.btnCustTaxMain발급취소.Name = "btnCustTaxMain발급취소";
            this.btnCustTaxMain발급취소.Size = new System.Drawing.Size(76, 23);
            this.btnCustTaxMain발급취소.TabIndex = 11166;
            this.btnCustTaxMain발급취소.Text = "발급취소";
            this.btnCustTaxMain발급취소.UseVisualStyleBackColor = true;
            this.btnCustTaxMain발급취소.Click += new System.EventHandler(this.btnCustTaxMain발급취소_Click);
            // 
            // btnCustTaxMain발급완료
            // 
            this.btnCustTaxMain발급완료.Location = new System.Drawing.Point(526, 14);
            this.btnCustTaxMain발급완료.Name = "btnCustTaxMain발급완료";
            this.btnCustTaxMain발급완료.Size = new System.Drawing.Size(76, 23);
            this.btnCustTaxMain발급완료.TabIndex = 11165;
            this.btnCustTaxMain발급완료.Text = "발급완료";
            this.btnCustTaxMain발급완료.UseVisualStyleBackColor = true;
            this.btnCustTaxMain발급완료.Click += new System.EventHandler(this.btnCustTaxMain발급완료_Click);
            // 
            // cboCustTaxMainComKindS
            // 
            this.cboCustTaxMainComKindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustTaxMainComKindS.FormattingEnabled = true;
            this.cboCustTaxMainComKindS.Location = new System.Drawing.Point(378, 39);
            this.cboCustTaxMainComKindS.Name = "cboCustTaxMainComKindS";
            this.cboCustTaxMainComKindS.Size = new System.Drawing.Size(75, 20);
            this.cboCustTaxMainComKindS.TabIndex = 11044;
            // 
            // cboCustTaxComKind
            // 
            this.cboCustTaxComKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustTaxComKind.FormattingEnabled = true;
            this.cboCustTaxComKind.Location = new System.Drawing.Point(188, 96);
            this.cboCustTaxComKind.Name = "cboCustTaxComKind";
            this.cboCustTaxComKind.Size = new System.Drawing.Size(75, 20);
            this.cboCustTaxComKind.TabIndex = 11043;
            // 
            // btnCustTaxMain일괄변경
            // 
            this.btnCustTaxMain일괄변경.BackColor = System.Drawing.Color.PowderBlue;
            this.btnCustTaxMain일괄변경.Location = new System.Drawing.Point(338, 95);
            this.btnCustTaxMain일괄변경.Name = "btnCustTaxMain일괄변경";
            this.btnCustTaxMain일괄변경.Size = new System.Drawing.Size(71, 23);
            this.btnCustTaxMain일괄변경.TabIndex = 11042;
            this.btnCustTaxMain일괄변경.Text = "일괄변경";
            this.btnCustTaxMain일괄변경.UseVisualStyleBackColor = false;
            this.btnCustTaxMain일괄변경.Click += new System.EventHandler(this.btnCustTaxMain일괄변경_Click);
            // 
            // btnCustTaxMain변경하기
            // 
            this.btnCustTaxMain변경하기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnCustTaxMain변경하기.Location = new System.Drawing.Point(266, 95);
            this.btnCustTaxMain변경하기.Name = "btnCustTaxMain변경하기";
            this.btnCustTaxMain변경하기.Size = new System.Drawing.Size(71, 23);
            this.btnCustTaxMain변경하기.TabIndex = 11041;
            this.btnCustTaxMain변경하기.Text = "변경하기";
            this.btnCustTaxMain변경하기.UseVisualStyleBackColor = false;
            this.btnCustTaxMain변경하기.Click += new System.EventHandler(this.btnCustTaxMain변경하기_Click);
            // 
            // txtCustTaxCustFee
            // 
            this.txtCustTaxCustFee.BackColor = System.Drawing.Color.LightYellow;
            this.txtCustTaxCustFee.Location = new System.Drawing.Point(66, 95);
            this.txtCustTaxCustFee.Name = "txtCustTaxCustFee";
            this.txtCustTaxCustFee.Size = new System.Drawing.Size(116, 21);
            this.txtCustTaxCustFee.TabIndex = 11040;
            this.txtCustTaxCustFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label272
            // 
            this.label272.AutoSize = true;
            this.label272.Location = new System.Drawing.Point(5, 101);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(61, 12);
            this.label272.TabIndex = 11039;
            this.label272.Text = "고객비용 :";
            // 
            // btnCustTaxMainClear
            // 
            this.btnCustTaxMainClear.Location = new System.Drawing.Point(573, 38);
            this.btnCustTaxMainClear.Name = "btnCustTaxMainClear";
            this.btnCustTaxMainClear.Size = new System.Drawing.Size(23, 23);
            this.btnCustTaxMainClear.TabIndex = 11038;
            this.btnCustTaxMainClear.Text = "C";
            this.btnCustTaxMainClear.UseVisualStyleBackColor = true;
            // 
            // txtCustTaxMainKeyword
            // 
            this.txtCustTaxMainKeyword.Location = new System.Drawing.Point(457, 39);
            this.txtCustTaxMainKeyword.Name = "txtCustTaxMainKeyword";
            this.txtCustTaxMainKeyword.Size = new System.Drawing.Size(112, 21);
            this.txtCustTaxMainKeyword.TabIndex = 11037;
            this.txtCustTaxMainKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustTaxMainKeyword_KeyDown);
            // 
            // cboCustTaxMainDeleteYes
            // 
            this.cboCustTaxMainDeleteYes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustTaxMainDeleteYes.FormattingEnabled = true;
            this.cboCustTaxMainDeleteYes.Location = new System.Drawing.Point(307, 39);
            this.cboCustTaxMainDeleteYes.Name = "cboCustTaxMainDeleteYes";
            this.cboCustTaxMainDeleteYes.Size = new System.Drawing.Size(67, 20);
            this.cboCustTaxMainDeleteYes.TabIndex = 11036;
            // 
            // btnCustTaxMain복구
            // 
            this.btnCustTaxMain복구.Location = new System.Drawing.Point(479, 14);
            this.btnCustTaxMain복구.Name = "btnCustTaxMain복구";
            this.btnCustTaxMain복구.Size = new System.Drawing.Size(46, 23);
            this.btnCustTaxMain복구.TabIndex = 11035;
            this.btnCustTaxMain복구.Text = "복구";
            this.btnCustTaxMain복구.UseVisualStyleBackColor = true;
            this.btnCustTaxMain복구.Click += new System.EventHandler(this.btnCustTaxMain복구_Click);
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Location = new System.Drawing.Point(25, 72);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(41, 12);
            this.label269.TabIndex = 11033;
            this.label269.Text = "메모 : ";
            // 
            // txtCustTaxMemo
            // 
            this.txtCustTaxMemo.Location = new System.Drawing.Point(66, 68);
            this.txtCustTaxMemo.Name = "txtCustTaxMemo";
            this.txtCustTaxMemo.Size = new System.Drawing.Size(547, 21);
            this.txtCustTaxMemo.TabIndex = 11034;
            // 
            // btnCustTaxMain목록보기
            // 
            this.btnCustTaxMain목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnCustTaxMain목록보기.Location = new System.Drawing.Point(599, 38);
            this.btnCustTaxMain목록보기.Name = "btnCustTaxMain목록보기";
            this.btnCustTaxMain목록보기.Size = new System.Drawing.Size(79, 23);
            this.btnCustTaxMain목록보기.TabIndex = 11032;
            this.btnCustTaxMain목록보기.Text = "목록보기";
            this.btnCustTaxMain목록보기.UseVisualStyleBackColor = false;
            this.btnCustTaxMain목록보기.Click += new System.EventHandler(this.btnCustTaxMain목록보기_Click);
            // 
            // btnCustTaxMain삭제
            // 
            this.btnCustTaxMain삭제.Location = new System.Drawing.Point(432, 14);
            this.btnCustTaxMain삭제.Name = "btnCustTaxMain삭제";
            this.btnCustTaxMain삭제.Size = new System.Drawing.Size(46, 23);
            this.btnCustTaxMain삭제.TabIndex = 11030;
            this.btnCustTaxMain삭제.Text = "삭제";
            this.btnCustTaxMain삭제.UseVisualStyleBackColor = true;
            this.btnCustTaxMain삭제.Click += new System.EventHandler(this.btnCustTaxMain삭제_Click);
            // 
            // lblCustTaxMainMsg
            // 
            this.lblCustTaxMainMsg.AutoSize = true;
            this.lblCustTaxMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCustTaxMainMsg.Location = new System.Drawing.Point(409, 101);
            this.lblCustTaxMainMsg.Name = "lblCustTaxMainMsg";
            this.lblCustTaxMainMsg.Size = new System.Drawing.Size(161, 12);
            this.lblCustTaxMainMsg.TabIndex = 11029;
            this.lblCustTaxMainMsg.Text = "[목록보기]를 클릭해 주세요.";
            // 
            // btnCustTaxMain초기화
            // 
            this.btnCustTaxMain초기화.Location = new System.Drawing.Point(306, 14);
            this.btnCustTaxMain초기화.Name = "btnCustTaxMain초기화";
            this.btnCustTaxMain초기화.Size = new System.Drawing.Size(53, 23);
            this.btnCustTaxMain초기화.TabIndex = 11006;
            this.btnCustTaxMain초기화.Text = "초기화";
            this.btnCustTaxMain초기화.UseVisualStyleBackColor = true;
            this.btnCustTaxMain초기화.Click += new System.EventHandler(this.btnCustTaxMain초기화_Click);
            // 
            // txtCustTaxLoginID
            // 
            this.txtCustTaxLoginID.Location = new System.Drawing.Point(66, 12);
            this.txtCustTaxLoginID.Name = "txtCustTaxLoginID";
            this.txtCustTaxLoginID.Size = new System.Drawing.Size(234, 21);
            this.txtCustTaxLoginID.TabIndex = 11001;
            // 
            // label280
            // 
            this.label280.AutoSize = true;
            this.label280.Location = new System.Drawing.Point(13, 45);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(53, 12);
            this.label280.TabIndex = 44;
            this.label280.Text = "법인명 : ";
            // 
            // txtCustTaxCname
            // 
            this.txtCustTaxCname.Location = new System.Drawing.Point(66, 40);
            this.txtCustTaxCname.Name = "txtCustTaxCname";
            this.txtCustTaxCname.Size = new System.Drawing.Size(234, 21);
            this.txtCustTaxCname.TabIndex = 11002;
            // 
            // label281
            // 
            this.label281.AutoSize = true;
            this.label281.Location = new System.Drawing.Point(17, 18);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(49, 12);
            this.label281.TabIndex = 24;
            this.label281.Text = "고객사 :";
            // 
            // btnCustTaxMain저장하기
            // 
            this.btnCustTaxMain저장하기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnCustTaxMain저장하기.Location = new System.Drawing.Point(360, 14);
            this.btnCustTaxMain저장하기.Name = "btnCustTaxMain저장하기";
            this.btnCustTaxMain저장하기.Size = new System.Drawing.Size(71, 23);
            this.btnCustTaxMain저장하기.TabIndex = 11007;
            this.btnCustTaxMain저장하기.Text = "저장하기";
            this.btnCustTaxMain저장하기.UseVisualStyleBackColor = false;
            this.btnCustTaxMain저장하기.Click += new System.EventHandler(this.btnCustTaxMain저장하기_Click);
            // 
            // lvwCustTaxInput
            // 
            this.lvwCustTaxInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCustTaxInput.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCustTaxInput순서,
            this.chCustTaxInput고객사,
            this.chCustTaxInput고객비용,
            this.chCustTaxInput실비용,
            this.chCustTaxInput비용일자,
            this.chCustTaxInput유효일,
            this.chCustTaxInput고객사명,
            this.chCustTaxInput예금주명});
            this.lvwCustTaxInput.FullRowSelect = true;
            this.lvwCustTaxInput.GridLines = true;
            this.lvwCustTaxInput.HideSelection = false;
            this.lvwCustTaxInput.Location = new System.Drawing.Point(7, 33);
            this.lvwCustTaxInput.MultiSelect = false;
            this.lvwCustTaxInput.Name = "lvwCustTaxInput";
            this.lvwCustTaxInput.Size = new System.Drawing.Size(629, 931);
            this.lvwCustTaxInput.TabIndex = 11035;
            this.lvwCustTaxInput.UseCompatibleStateImageBehavior = false;
            this.lvwCustTaxInput.View = System.Windows.Forms.View.Details;
            this.lvwCustTaxInput.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwCustTaxInput_ColumnClick);
            this.lvwCustTaxInput.SelectedIndexChanged += new System.EventHandler(this.lvwCustTaxInput_SelectedIndexChanged);
            // 
            // chCustTaxInput순서
            // 
            this.chCustTaxInput순서.Text = "순서";
            this.chCustTaxInput순서.Width = 45;
            // 
            // chCustTaxInput고객사
            // 
            this.chCustTaxInput고객사.Text = "고객사";
            this.chCustTaxInput고객사.Width = 100;
            // 
            // chCustTaxInput고객비용
            // 
            this.chCustTaxInput고객비용.Text = "고객비용";
            this.chCustTaxInput고객비용.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCustTaxInput고객비용.Width = 70;
            // 
            // chCustTaxInput실비용
            // 
            this.chCustTaxInput실비용.Text = "실비용";
            this.chCustTaxInput실비용.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCustTaxInput실비용.Width = 70;
            // 
            // chCustTaxInput비용일자
            // 
            this.chCustTaxInput비용일자.Text = "비용일자";
            this.chCustTaxInput비용일자.Width = 70;
            // 
            // chCustTaxInput유효일
            // 
            this.chCustTaxInput유효일.Text = "유효일";
            this.chCustTaxInput유효일.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCustTaxInput유효일.Width = 50;
            // 
            // chCustTaxInput고객사명
            // 
            this.chCustTaxInput고객사명.Text = "고객사명";
            this.chCustTaxInput고객사명.Width = 100;
            // 
            // chCustTaxInput예금주명
            // 
            this.chCustTaxInput예금주명.Text = "예금주명";
            this.chCustTaxInput예금주명.Width = 100;
            // 
            // btnCustTaxInfoClear
            // 
            this.btnCustTaxInfoClear.Location = new System.Drawing.Point(194, 6);
            this.btnCustTaxInfoClear.Name = "btnCustTaxInfoClear";
            this.btnCustTaxInfoClear.Size = new System.Drawing.Size(23, 23);
            this.btnCustTaxInfoClear.TabIndex = 11034;
            this.btnCustTaxInfoClear.Text = "C";
            this.btnCustTaxInfoClear.UseVisualStyleBackColor = true;
            // 
            // txtCustTaxInputKeyword
            // 
            this.txtCustTaxInputKeyword.Location = new System.Drawing.Point(78, 7);
            this.txtCustTaxInputKeyword.Name = "txtCustTaxInputKeyword";
            this.txtCustTaxInputKeyword.Size = new System.Drawing.Size(112, 21);
            this.txtCustTaxInputKeyword.TabIndex = 11033;
            this.txtCustTaxInputKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustTaxInputKeyword_KeyDown);
            // 
            // cboCustTaxInputViewYes
            // 
            this.cboCustTaxInputViewYes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustTaxInputViewYes.FormattingEnabled = true;
            this.cboCustTaxInputViewYes.Location = new System.Drawing.Point(7, 7);
            this.cboCustTaxInputViewYes.Name = "cboCustTaxInputViewYes";
            this.cboCustTaxInputViewYes.Size = new System.Drawing.Size(67, 20);
            this.cboCustTaxInputViewYes.TabIndex = 11032;
            // 
            // btnCustTaxInput목록보기
            // 
            this.btnCustTaxInput목록보기.BackColor = System.Drawing.Color.PowderBlue;
            this.btnCustTaxInput목록보기.Location = new System.Drawing.Point(219, 6);
            this.btnCustTaxInput목록보기.Name = "btnCustTaxInput목록보기";
            this.btnCustTaxInput목록보기.Size = new System.Drawing.Size(64, 23);
            this.btnCustTaxInput목록보기.TabIndex = 11031;
            this.btnCustTaxInput목록보기.Text = "목록보기";
            this.btnCustTaxInput목록보기.UseVisualStyleBackColor = false;
            this.btnCustTaxInput목록보기.Click += new System.EventHandler(this.btnCustTaxInput목록보기_Click);

            // --- [ tbpCUST매출관리 ] ---
            this.tbpCUST매출관리.Controls.Add(this.btnAmount입금월새로고침);
            this.tbpCUST매출관리.Controls.Add(this.groupBox15);
            this.tbpCUST매출관리.Controls.Add(this.txtAmountKeyword);
            this.tbpCUST매출관리.Controls.Add(this.cboAmountBankS);
            this.tbpCUST매출관리.Controls.Add(this.cboAmountNewYesS);
            this.tbpCUST매출관리.Controls.Add(this.cboAmountInMonthS);
            this.tbpCUST매출관리.Controls.Add(this.cboAmountInYearS);
            this.tbpCUST매출관리.Controls.Add(this.label161);
            this.tbpCUST매출관리.Controls.Add(this.label160);
            this.tbpCUST매출관리.Controls.Add(this.label159);
            this.tbpCUST매출관리.Controls.Add(this.label157);
            this.tbpCUST매출관리.Controls.Add(this.label155);
            this.tbpCUST매출관리.Controls.Add(this.btnAmount엑셀);
            this.tbpCUST매출관리.Controls.Add(this.btnAmount목록보기);
            this.tbpCUST매출관리.Controls.Add(this.lvwAmount);
            this.tbpCUST매출관리.Location = new System.Drawing.Point(4, 22);
            this.tbpCUST매출관리.Name = "tbpCUST매출관리";
            this.tbpCUST매출관리.Size = new System.Drawing.Size(1647, 967);
            this.tbpCUST매출관리.TabIndex = 5;
            this.tbpCUST매출관리.Text = "매출관리";
            this.tbpCUST매출관리.UseVisualStyleBackColor = true;
            // 
            // btnAmount입금월새로고침
            // 
            this.btnAmount입금월새로고침.Location = new System.Drawing.Point(313, 7);
            this.btnAmount입금월새로고침.Name = "btnAmount입금월새로고침";
            this.btnAmount입금월새로고침.Size = new System.Drawing.Size(20, 23);
            this.btnAmount입금월새로고침.TabIndex = 11020;
            this.btnAmount입금월새로고침.Text = "+";
            this.btnAmount입금월새로고침.UseVisualStyleBackColor = true;
            this.btnAmount입금월새로고침.Click += new System.EventHandler(this.btnAmount입금월새로고침_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.dtpAmountInDate);
            this.groupBox15.Controls.Add(this.cboAmountNewYes);
            this.groupBox15.Controls.Add(this.label156);
            this.groupBox15.Controls.Add(this.txtAmountMemo);
            this.groupBox15.Controls.Add(this.label163);
            this.groupBox15.Controls.Add(this.txtAmountCustName);
            this.groupBox15.Controls.Add(this.label154);
            this.groupBox15.Controls.Add(this.txtAmountIncome);
            this.groupBox15.Controls.Add(this.label123);
            this.groupBox15.Controls.Add(this.label162);
            this.groupBox15.Controls.Add(this.cboAmountBank);
            this.groupBox15.Controls.Add(this.label153);
            this.groupBox15.Controls.Add(this.label124);
            this.groupBox15.Controls.Add(this.cboAmountInKind);
            this.groupBox15.Controls.Add(this.label158);
            this.groupBox15.Controls.Add(this.btnAmount저장);
            this.groupBox15.Controls.Add(this.cboAmountCustID);
            this.groupBox15.Location = new System.Drawing.Point(15, 36);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(960, 75);
            this.groupBox15.TabIndex = 11019;
            this.groupBox15.TabStop = false;
            // 
            // dtpAmountInDate
            // 
            this.dtpAmountInDate.Location = new System.Drawing.Point(88, 14);
            this.dtpAmountInDate.Name = "dtpAmountInDate";
            this.dtpAmountInDate.Size = new System.Drawing.Size(160, 21);
            this.dtpAmountInDate.TabIndex = 11019;
            // 
            // cboAmountNewYes
            // 
            this.cboAmountNewYes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAmountNewYes.FormattingEnabled = true;
            this.cboAmountNewYes.Location = new System.Drawing.Point(92, 45);
            this.cboAmountNewYes.Name = "cboAmountNewYes";
            this.cboAmountNewYes.Size = new System.Drawing.Size(67, 20);
            this.cboAmountNewYes.TabIndex = 11017;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(16, 18);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(71, 12);
            this.label156.TabIndex = 48;
            this.label156.Text = "* 입금일자 :";
            // 
            // txtAmountMemo
            // 
            this.txtAmountMemo.Location = new System.Drawing.Point(661, 44);
            this.txtAmountMemo.Name = "txtAmountMemo";
            this.txtAmountMemo.Size = new System.Drawing.Size(200, 21);
            this.txtAmountMemo.TabIndex = 11018;
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(610, 49);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(47, 12);
            this.label163.TabIndex = 48;
            this.label163.Text = "* 메모 :";
            // 
            // txtAmountCustName
            // 
            this.txtAmountCustName.Location = new System.Drawing.Point(404, 44);
            this.txtAmountCustName.Name = "txtAmountCustName";
            this.txtAmountCustName.Size = new System.Drawing.Size(200, 21);
            this.txtAmountCustName.TabIndex = 11018;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(341, 49);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(59, 12);
            this.label154.TabIndex = 48;
            this.label154.Text = "* 참고명 :";
            // 
            // txtAmountIncome
            // 
            this.txtAmountIncome.Location = new System.Drawing.Point(532, 16);
            this.txtAmountIncome.Name = "txtAmountIncome";
            this.txtAmountIncome.Size = new System.Drawing.Size(100, 21);
            this.txtAmountIncome.TabIndex = 11018;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(469, 20);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(59, 12);
            this.label123.TabIndex = 48;
            this.label123.Text = "* 입금액 :";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(649, 19);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(71, 12);
            this.label162.TabIndex = 48;
            this.label162.Text = "* 입금구분 :";
            // 
            // cboAmountBank
            // 
            this.cboAmountBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAmountBank.FormattingEnabled = true;
            this.cboAmountBank.Location = new System.Drawing.Point(249, 44);
            this.cboAmountBank.Name = "cboAmountBank";
            this.cboAmountBank.Size = new System.Drawing.Size(80, 20);
            this.cboAmountBank.TabIndex = 11017;
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(16, 49);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(71, 12);
            this.label153.TabIndex = 48;
            this.label153.Text = "* 신규여부 :";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(171, 48);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(71, 12);
            this.label124.TabIndex = 48;
            this.label124.Text = "* 입금은행 :";
            // 
            // cboAmountInKind
            // 
            this.cboAmountInKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAmountInKind.FormattingEnabled = true;
            this.cboAmountInKind.Location = new System.Drawing.Point(724, 15);
            this.cboAmountInKind.Name = "cboAmountInKind";
            this.cboAmountInKind.Size = new System.Drawing.Size(85, 20);
            this.cboAmountInKind.TabIndex = 11017;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(266, 19);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(59, 12);
            this.label158.TabIndex = 48;
            this.label158.Text = "* 고객사 :";
            // 
            // btnAmount저장
            // 
            this.btnAmount저장.Location = new System.Drawing.Point(813, 14);
            this.btnAmount저장.Name = "btnAmount저장";
            this.btnAmount저장.Size = new System.Drawing.Size(50, 23);
            this.btnAmount저장.TabIndex = 11015;
            this.btnAmount저장.Text = "저장";
            this.btnAmount저장.UseVisualStyleBackColor = true;
            this.btnAmount저장.Click += new System.EventHandler(this.btnAmount저장_Click);
            // 
            // cboAmountCustID
            // 
            this.cboAmountCustID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAmountCustID.FormattingEnabled = true;
            this.cboAmountCustID.Location = new System.Drawing.Point(330, 15);
            this.cboAmountCustID.Name = "cboAmountCustID";
            this.cboAmountCustID.Size = new System.Drawing.Size(120, 20);
            this.cboAmountCustID.TabIndex = 11017;
            // 
            // txtAmountKeyword
            // 
            this.txtAmountKeyword.Location = new System.Drawing.Point(708, 8);
            this.txtAmountKeyword.Name = "txtAmountKeyword";
            this.txtAmountKeyword.Size = new System.Drawing.Size(150, 21);
            this.txtAmountKeyword.TabIndex = 11018;
            // 
            // cboAmountBankS
            // 
            this.cboAmountBankS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAmountBankS.FormattingEnabled = true;
            this.cboAmountBankS.Location = new System.Drawing.Point(566, 8);
            this.cboAmountBankS.Name = "cboAmountBankS";
            this.cboAmountBankS.Size = new System.Drawing.Size(75, 20);
            this.cboAmountBankS.TabIndex = 11017;
            // 
            // cboAmountNewYesS
            // 
            this.cboAmountNewYesS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAmountNewYesS.FormattingEnabled = true;
            this.cboAmountNewYesS.Location = new System.Drawing.Point(414, 8);
            this.cboAmountNewYesS.Name = "cboAmountNewYesS";
            this.cboAmountNewYesS.Size = new System.Drawing.Size(67, 20);
            this.cboAmountNewYesS.TabIndex = 11017;
            // 
            // cboAmountInMonthS
            // 
            this.cboAmountInMonthS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAmountInMonthS.FormattingEnabled = true;
            this.cboAmountInMonthS.Location = new System.Drawing.Point(226, 8);
            this.cboAmountInMonthS.Name = "cboAmountInMonthS";
            this.cboAmountInMonthS.Size = new System.Drawing.Size(83, 20);
            this.cboAmountInMonthS.TabIndex = 11017;
            // 
            // cboAmountInYearS
            // 
            this.cboAmountInYearS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAmountInYearS.FormattingEnabled = true;
            this.cboAmountInYearS.Location = new System.Drawing.Point(89, 8);
            this.cboAmountInYearS.Name = "cboAmountInYearS";
            this.cboAmountInYearS.Size = new System.Drawing.Size(67, 20);
            this.cboAmountInYearS.TabIndex = 11017;
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(645, 12);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(59, 12);
            this.label161.TabIndex = 48;
            this.label161.Text = "* 검색어 :";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(489, 12);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(71, 12);
            this.label160.TabIndex = 48;
            this.label160.Text = "* 입금은행 :";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(336, 12);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(71, 12);
            this.label159.TabIndex = 48;
            this.label159.Text = "* 신규여부 :";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(163, 12);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(59, 12);
            this.label157.TabIndex = 48;
            this.label157.Text = "* 입금월 :";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(13, 12);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(71, 12);
            this.label155.TabIndex = 48;
            this.label155.Text = "* 입금년도 :";
            // 
            // btnAmount엑셀
            // 
            this.btnAmount엑셀.Location = new System.Drawing.Point(930, 8);
            this.btnAmount엑셀.Name = "btnAmount엑셀";
            this.btnAmount엑셀.Size = new System.Drawing.Size(45, 23);
            this.btnAmount엑셀.TabIndex = 11015;
            this.btnAmount엑셀.Text = "엑셀";
            this.btnAmount엑셀.UseVisualStyleBackColor = true;
            this.btnAmount엑셀.Click += new System.EventHandler(this.btnAmount엑셀_Click);
            // 
            // btnAmount목록보기
            // 
            this.btnAmount목록보기.Location = new System.Drawing.Point(863, 8);
            this.btnAmount목록보기.Name = "btnAmount목록보기";
            this.btnAmount목록보기.Size = new System.Drawing.Size(64, 23);
            this.btnAmount목록보기.TabIndex = 11015;
            this.btnAmount목록보기.Text = "목록보기";
            this.btnAmount목록보기.UseVisualStyleBackColor = true;
            this.btnAmount목록보기.Click += new System.EventHandler(this.btnAmount목록보기_Click);
            // 
            // lvwAmount
            // 
            this.lvwAmount.CheckBoxes = true;
            this.lvwAmount.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chAmount순서,
            this.chAmount입금일자,
            this.chAmount고객사,
            this.chAmount입금액,
            this.chAmount입금구분,
            this.chAmount신규여부,
            this.chAmount입금은행,
            this.chAmount참고명,
            this.chAmount메모});
            this.lvwAmount.FullRowSelect = true;
            this.lvwAmount.GridLines = true;
            this.lvwAmount.HideSelection = false;
            this.lvwAmount.Location = new System.Drawing.Point(3, 116);
            this.lvwAmount.MultiSelect = false;
            this.lvwAmount.Name = "lvwAmount";
            this.lvwAmount.Size = new System.Drawing.Size(972, 698);
            this.lvwAmount.TabIndex = 11014;
            this.lvwAmount.UseCompatibleStateImageBehavior = false;
            this.lvwAmount.View = System.Windows.Forms.View.Details;
            this.lvwAmount.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwAmount_ColumnClick);
            this.lvwAmount.SelectedIndexChanged += new System.EventHandler(this.lvwAmount_SelectedIndexChanged);
            // 
            // chAmount순서
            // 
            this.chAmount순서.Text = "순서";
            this.chAmount순서.Width = 45;
            // 
            // chAmount입금일자
            // 
            this.chAmount입금일자.Text = "입금일자";
            this.chAmount입금일자.Width = 85;
            // 
            // chAmount고객사
            // 
            this.chAmount고객사.Text = "고객사";
            this.chAmount고객사.Width = 90;
            // 
            // chAmount입금액
            // 
            this.chAmount입금액.Text = "입금액";
            this.chAmount입금액.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chAmount입금액.Width = 75;
            // 
            // chAmount입금구분
            // 
            this.chAmount입금구분.Text = "입금구분";
            this.chAmount입금구분.Width = 75;
            // 
            // chAmount신규여부
            // 
            this.chAmount신규여부.Text = "신규여부";
            this.chAmount신규여부.Width = 75;
            // 
            // chAmount입금은행
            // 
            this.chAmount입금은행.Text = "입금은행";
            this.chAmount입금은행.Width = 75;
            // 
            // chAmount참고명
            // 
            this.chAmount참고명.Text = "참고명";
            this.chAmount참고명.Width = 120;
            // 
            // chAmount메모
            // 
            this.chAmount메모.Text = "메모";
            this.chAmount메모.Width = 120;

            // --- [ tbpCUST접속로그 ] ---
            this.tbpCUST접속로그.Controls.Add(this.tabControl2);
            this.tbpCUST접속로그.Location = new System.Drawing.Point(4, 22);
            this.tbpCUST접속로그.Name = "tbpCUST접속로그";
            this.tbpCUST접속로그.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCUST접속로그.Size = new System.Drawing.Size(1647, 967);
            this.tbpCUST접속로그.TabIndex = 1;
            this.tbpCUST접속로그.Text = "접속로그";
            this.tbpCUST접속로그.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tbpCUST_Login_CosMos);
            this.tabControl2.Controls.Add(this.tbpCUST_Login_Canna);
            this.tabControl2.Location = new System.Drawing.Point(2, 2);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1513, 959);
            this.tabControl2.TabIndex = 0;
            // 
            // tbpCUST_Login_CosMos
            // 
            this.tbpCUST_Login_CosMos.Controls.Add(this.label94);
            this.tbpCUST_Login_CosMos.Controls.Add(this.lblCust_LogLogin_LoginDateLoginID);
            this.tbpCUST_Login_CosMos.Controls.Add(this.label92);
            this.tbpCUST_Login_CosMos.Controls.Add(this.lvwCust_LogLogin_LoginDate);
            this.tbpCUST_Login_CosMos.Controls.Add(this.cboCustLogLoginMainLoginID);
            this.tbpCUST_Login_CosMos.Controls.Add(this.btnCUST_LogLogin_Main목록보기);
            this.tbpCUST_Login_CosMos.Controls.Add(this.lvwCust_LogLogin_Main);
            this.tbpCUST_Login_CosMos.Location = new System.Drawing.Point(4, 22);
            this.tbpCUST_Login_CosMos.Name = "tbpCUST_Login_CosMos";
            this.tbpCUST_Login_CosMos.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCUST_Login_CosMos.Size = new System.Drawing.Size(1505, 933);
            this.tbpCUST_Login_CosMos.TabIndex = 0;
            this.tbpCUST_Login_CosMos.Text = "코스모스접속로그";
            this.tbpCUST_Login_CosMos.UseVisualStyleBackColor = true;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(617, 10);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(45, 12);
            this.label94.TabIndex = 11066;
            this.label94.Text = "고객사 ";
            // 
            // lblCust_LogLogin_LoginDateLoginID
            // 
            this.lblCust_LogLogin_LoginDateLoginID.AutoSize = true;
            this.lblCust_LogLogin_LoginDateLoginID.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCust_LogLogin_LoginDateLoginID.Location = new System.Drawing.Point(64, 349);
            this.lblCust_LogLogin_LoginDateLoginID.Name = "lblCust_LogLogin_LoginDateLoginID";
            this.lblCust_LogLogin_LoginDateLoginID.Size = new System.Drawing.Size(29, 12);
            this.lblCust_LogLogin_LoginDateLoginID.TabIndex = 11065;
            this.lblCust_LogLogin_LoginDateLoginID.Text = "준비";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(4, 349);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(59, 12);
            this.label92.TabIndex = 11064;
            this.label92.Text = "* 고객사 :";
            // 
            // lvwCust_LogLogin_LoginDate
            // 
            this.lvwCust_LogLogin_LoginDate.CheckBoxes = true;
            this.lvwCust_LogLogin_LoginDate.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCust_LogLogin_LoginDate순서,
            this.chCust_LogLogin_LoginDate고객사,
            this.chCust_LogLogin_LoginDate로긴일자,
            this.chCust_LogLogin_LoginDate접속수});
            this.lvwCust_LogLogin_LoginDate.FullRowSelect = true;
            this.lvwCust_LogLogin_LoginDate.GridLines = true;
            this.lvwCust_LogLogin_LoginDate.HideSelection = false;
            this.lvwCust_LogLogin_LoginDate.Location = new System.Drawing.Point(3, 369);
            this.lvwCust_LogLogin_LoginDate.MultiSelect = false;
            this.lvwCust_LogLogin_LoginDate.Name = "lvwCust_LogLogin_LoginDate";
            this.lvwCust_LogLogin_LoginDate.Size = new System.Drawing.Size(863, 408);
            this.lvwCust_LogLogin_LoginDate.TabIndex = 11063;
            this.lvwCust_LogLogin_LoginDate.UseCompatibleStateImageBehavior = false;
            this.lvwCust_LogLogin_LoginDate.View = System.Windows.Forms.View.Details;
            // 
            // chCust_LogLogin_LoginDate순서
            // 
            this.chCust_LogLogin_LoginDate순서.Text = "순서";
            // 
            // chCust_LogLogin_LoginDate고객사
            // 
            this.chCust_LogLogin_LoginDate고객사.Text = "고객사";
            this.chCust_LogLogin_LoginDate고객사.Width = 80;
            // 
            // chCust_LogLogin_LoginDate로긴일자
            // 
            this.chCust_LogLogin_LoginDate로긴일자.Text = "로긴일자";
            this.chCust_LogLogin_LoginDate로긴일자.Width = 75;
            // 
            // chCust_LogLogin_LoginDate접속수
            // 
            this.chCust_LogLogin_LoginDate접속수.Text = "접속수";
            this.chCust_LogLogin_LoginDate접속수.Width = 70;
            // 
            // cboCustLogLoginMainLoginID
            // 
            this.cboCustLogLoginMainLoginID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustLogLoginMainLoginID.FormattingEnabled = true;
            this.cboCustLogLoginMainLoginID.Location = new System.Drawing.Point(663, 5);
            this.cboCustLogLoginMainLoginID.Name = "cboCustLogLoginMainLoginID";
            this.cboCustLogLoginMainLoginID.Size = new System.Drawing.Size(122, 20);
            this.cboCustLogLoginMainLoginID.TabIndex = 11062;
            // 
            // btnCUST_LogLogin_Main목록보기
            // 
            this.btnCUST_LogLogin_Main목록보기.Location = new System.Drawing.Point(791, 4);
            this.btnCUST_LogLogin_Main목록보기.Name = "btnCUST_LogLogin_Main목록보기";
            this.btnCUST_LogLogin_Main목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnCUST_LogLogin_Main목록보기.TabIndex = 11061;
            this.btnCUST_LogLogin_Main목록보기.Text = "목록보기";
            this.btnCUST_LogLogin_Main목록보기.UseVisualStyleBackColor = true;
            this.btnCUST_LogLogin_Main목록보기.Click += new System.EventHandler(this.btnCUST_LogLogin_Main목록보기_Click);
            // 
            // lvwCust_LogLogin_Main
            // 
            this.lvwCust_LogLogin_Main.CheckBoxes = true;
            this.lvwCust_LogLogin_Main.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCust_LogLogin_Main순서,
            this.chCust_LogLogin_Main코드,
            this.chCust_LogLogin_Main구분,
            this.chCust_LogLogin_Main고객사,
            this.chCust_LogLogin_Main운영자ID,
            this.chCust_LogLogin_Main운영자,
            this.chCust_LogLogin_Main업무,
            this.chCust_LogLogin_Main버전,
            this.chCust_LogLogin_Main로긴일자,
            this.chCust_LogLogin_Main로긴상세일자});
            this.lvwCust_LogLogin_Main.FullRowSelect = true;
            this.lvwCust_LogLogin_Main.GridLines = true;
            this.lvwCust_LogLogin_Main.HideSelection = false;
            this.lvwCust_LogLogin_Main.Location = new System.Drawing.Point(3, 30);
            this.lvwCust_LogLogin_Main.MultiSelect = false;
            this.lvwCust_LogLogin_Main.Name = "lvwCust_LogLogin_Main";
            this.lvwCust_LogLogin_Main.Size = new System.Drawing.Size(863, 310);
            this.lvwCust_LogLogin_Main.TabIndex = 11060;
            this.lvwCust_LogLogin_Main.UseCompatibleStateImageBehavior = false;
            this.lvwCust_LogLogin_Main.View = System.Windows.Forms.View.Details;
            // 
            // chCust_LogLogin_Main순서
            // 
            this.chCust_LogLogin_Main순서.Text = "순서";
            // 
            // chCust_LogLogin_Main코드
            // 
            this.chCust_LogLogin_Main코드.Text = "코드";
            this.chCust_LogLogin_Main코드.Width = 80;
            // 
            // chCust_LogLogin_Main구분
            // 
            this.chCust_LogLogin_Main구분.Text = "구분";
            this.chCust_LogLogin_Main구분.Width = 75;
            // 
            // chCust_LogLogin_Main고객사
            // 
            this.chCust_LogLogin_Main고객사.Text = "고객사";
            this.chCust_LogLogin_Main고객사.Width = 70;
            // 
            // chCust_LogLogin_Main운영자ID
            // 
            this.chCust_LogLogin_Main운영자ID.Text = "운영자ID";
            this.chCust_LogLogin_Main운영자ID.Width = 80;
            // 
            // chCust_LogLogin_Main운영자
            // 
            this.chCust_LogLogin_Main운영자.Text = "운영자";
            this.chCust_LogLogin_Main운영자.Width = 70;
            // 
            // chCust_LogLogin_Main업무
            // 
            this.chCust_LogLogin_Main업무.Text = "업무";
            this.chCust_LogLogin_Main업무.Width = 70;
            // 
            // chCust_LogLogin_Main버전
            // 
            this.chCust_LogLogin_Main버전.Text = "버전";
            // 
            // chCust_LogLogin_Main로긴일자
            // 
            this.chCust_LogLogin_Main로긴일자.Text = "로긴일자";
            this.chCust_LogLogin_Main로긴일자.Width = 80;
            // 
            // chCust_LogLogin_Main로긴상세일자
            // 
            this.chCust_LogLogin_Main로긴상세일자.Text = "로긴상세일자";
            this.chCust_LogLogin_Main로긴상세일자.Width = 130;
            // 
            // tbpCUST_Login_Canna
            // 
            this.tbpCUST_Login_Canna.Controls.Add(this.label144);
            this.tbpCUST_Login_Canna.Controls.Add(this.label151);
            this.tbpCUST_Login_Canna.Controls.Add(this.label152);
            this.tbpCUST_Login_Canna.Controls.Add(this.listView5);
            this.tbpCUST_Login_Canna.Controls.Add(this.comboBox1);
            this.tbpCUST_Login_Canna.Controls.Add(this.button8);
            this.tbpCUST_Login_Canna.Controls.Add(this.listView6);
            this.tbpCUST_Login_Canna.Location = new System.Drawing.Point(4, 22);
            this.tbpCUST_Login_Canna.Name = "tbpCUST_Login_Canna";
            this.tbpCUST_Login_Canna.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCUST_Login_Canna.Size = new System.Drawing.Size(1505, 933);
            this.tbpCUST_Login_Canna.TabIndex = 1;
            this.tbpCUST_Login_Canna.Text = "칸나접속로그";
            this.tbpCUST_Login_Canna.UseVisualStyleBackColor = true;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(618, 9);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(45, 12);
            this.label144.TabIndex = 11073;
            this.label144.Text = "고객사 ";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.ForeColor = System.Drawing.Color.SteelBlue;
            this.label151.Location = new System.Drawing.Point(65, 348);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(29, 12);
            this.label151.TabIndex = 11072;
            this.label151.Text = "준비";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(5, 348);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(59, 12);
            this.label152.TabIndex = 11071;
            this.label152.Text = "* 고객사 :";
            // 
            // listView5
            // 
            this.listView5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listView5.CheckBoxes = true;
            this.listView5.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader39,
            this.columnHeader40,
            this.columnHeader41,
            this.columnHeader42});
            this.listView5.FullRowSelect = true;
            this.listView5.GridLines = true;
            this.listView5.HideSelection = false;
            this.listView5.Location = new System.Drawing.Point(4, 368);
            this.listView5.MultiSelect = false;
            this.listView5.Name = "listView5";
            this.listView5.Size = new System.Drawing.Size(863, 492);
            this.listView5.TabIndex = 11070;
            this.listView5.UseCompatibleStateImageBehavior = false;
            this.listView5.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "순서";
            // 
            // columnHeader40
            // 
            this.columnHeader40.Text = "고객사";
            this.columnHeader40.Width = 80;
            // 
            // columnHeader41
            // 
            this.columnHeader41.Text = "로긴일자";
            this.columnHeader41.Width = 75;
            // 
            // columnHeader42
            // 
            this.columnHeader42.Text = "접속수";
            this.columnHeader42.Width = 70;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(664, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(122, 20);
            this.comboBox1.TabIndex = 11069;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(792, 3);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 11068;
            this.button8.Text = "목록보기";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // listView6
            // 
            this.listView6.CheckBoxes = true;
            this.listView6.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader43,
            this.columnHeader44,
            this.columnHeader45,
            this.columnHeader46,
            this.columnHeader47,
            this.columnHeader48,
            this.columnHeader49,
            this.columnHeader50,
            this.columnHeader51,
            this.columnHeader52});
            this.listView6.FullRowSelect = true;
            this.listView6.GridLines = true;
            this.listView6.HideSelection = false;
            this.listView6.Location = new System.Drawing.Point(4, 29);
            this.listView6.MultiSelect = false;
            this.listView6.Name = "listView6";
            this.listView6.Size = new System.Drawing.Size(863, 310);
            this.listView6.TabIndex = 11067;
            this.listView6.UseCompatibleStateImageBehavior = false;
            this.listView6.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader43
            // 
            this.columnHeader43.Text = "순서";
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "코드";
            this.columnHeader44.Width = 80;
            // 
            // columnHeader45
            // 
            this.columnHeader45.Text = "구분";
            this.columnHeader45.Width = 75;
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "고객사";
            this.columnHeader46.Width = 70;
            // 
            // columnHeader47
            // 
            this.columnHeader47.Text = "운영자ID";
            this.columnHeader47.Width = 80;
            // 
            // columnHeader48
            // 
            this.columnHeader48.Text = "운영자";
            this.columnHeader48.Width = 70;
            // 
            // columnHeader49
            // 
            this.columnHeader49.Text = "업무";
            this.columnHeader49.Width = 70;
            // 
            // columnHeader50
            // 
            this.columnHeader50.Text = "버전";
            // 
            // columnHeader51
            // 
            this.columnHeader51.Text = "로긴일자";
            this.columnHeader51.Width = 80;
            // 
            // columnHeader52
            // 
            this.columnHeader52.Text = "로긴상세일자";
            this.columnHeader52.Width = 130;

            // --- [ tbcMain ] ---
            this.tbcMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcMain.Controls.Add(this.tbpWORK);
            this.tbcMain.Controls.Add(this.tbpSales);
            this.tbcMain.Controls.Add(this.tbpCUST);
            this.tbcMain.Controls.Add(this.tbpTECH);
            this.tbcMain.Controls.Add(this.tbpMALL);
            this.tbcMain.Controls.Add(this.tbpTree);
            this.tbcMain.Controls.Add(this.tbpHOME);
            this.tbcMain.Controls.Add(this.tbpDEV);
            this.tbcMain.Controls.Add(this.tbpMyLG);
            this.tbcMain.Controls.Add(this.tbpMYSHOP);
            this.tbcMain.Controls.Add(this.tbpMYCAFE);
            this.tbcMain.Controls.Add(this.tbpMYPLAY);
            this.tbcMain.Controls.Add(this.tbpBACKUP);
            this.tbcMain.Controls.Add(this.tbpACC);
            this.tbcMain.Controls.Add(this.tbpServerMain);
            this.tbcMain.Controls.Add(this.tbpDBBackup);
            this.tbcMain.Location = new System.Drawing.Point(0, 8);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedIndex = 0;
            this.tbcMain.Size = new System.Drawing.Size(1672, 1028);
            this.tbcMain.TabIndex = 18;
            this.tbcMain.SelectedIndexChanged += new System.EventHandler(this.tbcMain_SelectedIndexChanged);

            // --- [ tbpWORK ] ---
            this.tbpWORK.BackColor = System.Drawing.Color.Transparent;
            this.tbpWORK.Controls.Add(this.tbcWork);
            this.tbpWORK.Controls.Add(this.btnWorkTechAnswer내작업목록);
            this.tbpWORK.Controls.Add(this.btnWorkTechAcceptgreen);
            this.tbpWORK.Controls.Add(this.btnWorkTechAccept무료신규);
            this.tbpWORK.Location = new System.Drawing.Point(4, 22);
            this.tbpWORK.Name = "tbpWORK";
            this.tbpWORK.Size = new System.Drawing.Size(1664, 1002);
            this.tbpWORK.TabIndex = 3;
            this.tbpWORK.Text = "업무정책";

            // --- [ tbcWork ] ---
            this.tbcWork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbcWork.Controls.Add(this.tbpWORK고객게시판);
            this.tbcWork.Controls.Add(this.tbpWORK일일업무);
            this.tbcWork.Controls.Add(this.tbpWORK업무보고);
            this.tbcWork.Controls.Add(this.tbpWORK재택관리);
            this.tbcWork.Controls.Add(this.tbpWORK업무로그);
            this.tbcWork.Controls.Add(this.tbpWORK종합관리);
            this.tbcWork.Controls.Add(this.tbpWORK업무버전관리);
            this.tbcWork.Controls.Add(this.tbpWORK아마존관리);
            this.tbcWork.Controls.Add(this.tbpWORK출퇴근관리);
            this.tbcWork.Controls.Add(this.tbpWORK업무처리내역);
            this.tbcWork.Controls.Add(this.tbpWORK개발업무);
            this.tbcWork.Controls.Add(this.tbpWORK전화업무);
            this.tbcWork.Controls.Add(this.tbpWORK현재업무관리);
            this.tbcWork.Location = new System.Drawing.Point(4, 4);
            this.tbcWork.Name = "tbcWork";
            this.tbcWork.SelectedIndex = 0;
            this.tbcWork.Size = new System.Drawing.Size(1643, 995);
            this.tbcWork.TabIndex = 0;

            // --- [ tbpWORK고객게시판 ] ---
            this.tbpWORK고객게시판.Controls.Add(this.chkModifyOperReSetYes);
            this.tbpWORK고객게시판.Controls.Add(this.btnWorkTech게시글지정);
            this.tbpWORK고객게시판.Controls.Add(this.btnWorkTech엑셀);
            this.tbpWORK고객게시판.Controls.Add(this.tabControl19);
            this.tbpWORK고객게시판.Controls.Add(this.btnWorkTechDEV);
            this.tbpWORK고객게시판.Controls.Add(this.chkWorkTechKeywordClear);
            this.tbpWORK고객게시판.Controls.Add(this.btnWorkTechOV);
            this.tbpWORK고객게시판.Controls.Add(this.lblBoardCustLvwKind);
            this.tbpWORK고객게시판.Controls.Add(this.btnWorkTech세팅건);
            this.tbpWORK고객게시판.Controls.Add(this.label273);
            this.tbpWORK고객게시판.Controls.Add(this.cboWorkTechOper);
            this.tbpWORK고객게시판.Controls.Add(this.btnWorkTech신규보기);
            this.tbpWORK고객게시판.Controls.Add(this.btnWorkTechBackUpDB);
            this.tbpWORK고객게시판.Controls.Add(this.btnWorkTech내목록보기);
            this.tbpWORK고객게시판.Controls.Add(this.tbcWorkTechDetail);
            this.tbpWORK고객게시판.Controls.Add(this.label171);
            this.tbpWORK고객게시판.Controls.Add(this.cboWorkTechAnswerYes);
            this.tbpWORK고객게시판.Controls.Add(this.btnWorkTech삭제);
            this.tbpWORK고객게시판.Controls.Add(this.btnWorkTech자동중단);
            this.tbpWORK고객게시판.Controls.Add(this.btnWorkTech자동목록);
            this.tbpWORK고객게시판.Controls.Add(this.btnWorkTech전체);
            this.tbpWORK고객게시판.Controls.Add(this.btnWorkTech초기화);
            this.tbpWORK고객게시판.Controls.Add(this.txtWorkTechKeyword);
            this.tbpWORK고객게시판.Controls.Add(this.label147);
            this.tbpWORK고객게시판.Controls.Add(this.cboWorkTechNewYes);
            this.tbpWORK고객게시판.Controls.Add(this.label129);
            this.tbpWORK고객게시판.Controls.Add(this.cboWorkTechCustID);
            this.tbpWORK고객게시판.Controls.Add(this.btnWorkTech목록보기);
            this.tbpWORK고객게시판.Controls.Add(this.lvwWorkTech);
            this.tbpWORK고객게시판.Location = new System.Drawing.Point(4, 22);
            this.tbpWORK고객게시판.Name = "tbpWORK고객게시판";
            this.tbpWORK고객게시판.Size = new System.Drawing.Size(1635, 969);
            this.tbpWORK고객게시판.TabIndex = 2;
            this.tbpWORK고객게시판.Text = "고객게시판";
            this.tbpWORK고객게시판.UseVisualStyleBackColor = true;
            this.tbpWORK고객게시판.Click += new System.EventHandler(this.tbpWORK고객게시판_Click);
            // 
            // chkModifyOperReSetYes
            // 
            this.chkModifyOperReSetYes.AutoSize = true;
            this.chkModifyOperReSetYes.Location = new System.Drawing.Point(1456, 7);
            this.chkModifyOperReSetYes.Name = "chkModifyOperReSetYes";
            this.chkModifyOperReSetYes.Size = new System.Drawing.Size(84, 16);
            this.chkModifyOperReSetYes.TabIndex = 11169;
            this.chkModifyOperReSetYes.Text = "완전재배정";
            this.chkModifyOperReSetYes.UseVisualStyleBackColor = true;
            // 
            // btnWorkTech게시글지정
            // 
            this.btnWorkTech게시글지정.BackColor = System.Drawing.Color.Transparent;
            this.btnWorkTech게시글지정.Location = new System.Drawing.Point(1368, 4);
            this.btnWorkTech게시글지정.Name = "btnWorkTech게시글지정";
            this.btnWorkTech게시글지정.Size = new System.Drawing.Size(85, 23);
            this.btnWorkTech게시글지정.TabIndex = 11168;
            this.btnWorkTech게시글지정.Text = "게시글지정";
            this.btnWorkTech게시글지정.UseVisualStyleBackColor = false;
            this.btnWorkTech게시글지정.Click += new System.EventHandler(this.btnWorkTech게시글지정_Click);
            // 
            // btnWorkTech엑셀
            // 
            this.btnWorkTech엑셀.Location = new System.Drawing.Point(1326, 4);
            this.btnWorkTech엑셀.Name = "btnWorkTech엑셀";
            this.btnWorkTech엑셀.Size = new System.Drawing.Size(41, 23);
            this.btnWorkTech엑셀.TabIndex = 11167;
            this.btnWorkTech엑셀.Text = "엑셀";
            this.btnWorkTech엑셀.UseVisualStyleBackColor = true;
            this.btnWorkTech엑셀.Click += new System.EventHandler(this.btnWorkTech엑셀_Click);
            // 
            // tabControl19
            // 
            this.tabControl19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl19.Controls.Add(this.tbpWorkTechD고객합계);
            this.tabControl19.Controls.Add(this.tbpWorkTechD고객담당);
            this.tabControl19.Controls.Add(this.tbpWorkTechD업무관리);
            this.tabControl19.Controls.Add(this.tbpWorkTechD몰별합계);
            this.tabControl19.Controls.Add(this.tbpWorkTechD상세정보);
            this.tabControl19.Location = new System.Drawing.Point(1238, 30);
            this.tabControl19.Name = "tabControl19";
            this.tabControl19.SelectedIndex = 0;
            this.tabControl19.Size = new System.Drawing.Size(392, 462);
            this.tabControl19.TabIndex = 11166;
            
            // tbpWorkTechD고객합계
            this.tbpWorkTechD고객합계.Controls.Add(this.lvwControlSum);
            this.tbpWorkTechD고객합계.Controls.Add(this.chkFilterCustYes);
            this.tbpWorkTechD고객합계.Controls.Add(this.btnControlCust비율목록);
            this.tbpWorkTechD고객합계.Controls.Add(this.btnControlCust업무분류);
            this.tbpWorkTechD고객합계.Controls.Add(this.lvwControlCust);
            this.tbpWorkTechD고객합계.Controls.Add(this.txtControlCustKeyword);
            this.tbpWorkTechD고객합계.Controls.Add(this.btnControlCust항목순);
            this.tbpWorkTechD고객합계.Controls.Add(this.btnControlCust고객순);
            this.tbpWorkTechD고객합계.Location = new System.Drawing.Point(4, 22);
            this.tbpWorkTechD고객합계.Name = "tbpWorkTechD고객합계";
            this.tbpWorkTechD고객합계.Padding = new System.Windows.Forms.Padding(3);
            this.tbpWorkTechD고객합계.Size = new System.Drawing.Size(384, 436);
            this.tbpWorkTechD고객합계.TabIndex = 1;
            this.tbpWorkTechD고객합계.Text = "고객합계";
            this.tbpWorkTechD고객합계.UseVisualStyleBackColor = true;
        }

        #endregion
    }
}

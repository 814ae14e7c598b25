using System;
using System.Windows.Forms;

namespace pelroVio
{
	public partial class dsMain : Form
	{
        private void InitializeComponentTechGuideTree()
{
btnTechFaqDetail제목제외초기화.Text = "제목제외초기화";
btnTechFaqDetail제목제외초기화.UseVisualStyleBackColor = true;
btnTechFaqDetail제목제외초기화.Click += new System.EventHandler(btnTechFaqDetail제목제외초기화_Click);
// 
// lblTechFaqDetailMsg
// 
lblTechFaqDetailMsg.AutoSize = true;
lblTechFaqDetailMsg.ForeColor = System.Drawing.Color.SteelBlue;
lblTechFaqDetailMsg.Location = new System.Drawing.Point(40, 36);
lblTechFaqDetailMsg.Name = "lblTechFaqDetailMsg";
lblTechFaqDetailMsg.Size = new System.Drawing.Size(117, 12);
lblTechFaqDetailMsg.TabIndex = 11079;
lblTechFaqDetailMsg.Text = "항목을 선택해주세요";
// 
// btnTechFaqDetail삭제
// 
btnTechFaqDetail삭제.Location = new System.Drawing.Point(413, 8);
btnTechFaqDetail삭제.Name = "btnTechFaqDetail삭제";
btnTechFaqDetail삭제.Size = new System.Drawing.Size(53, 23);
btnTechFaqDetail삭제.TabIndex = 11017;
btnTechFaqDetail삭제.Text = "삭제";
btnTechFaqDetail삭제.UseVisualStyleBackColor = true;
btnTechFaqDetail삭제.Click += new System.EventHandler(btnTechFaqDetail삭제_Click);
// 
// label166
// 
label166.AutoSize = true;
label166.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
label166.ForeColor = System.Drawing.Color.Black;
label166.Location = new System.Drawing.Point(624, 13);
label166.Name = "label166";
label166.Size = new System.Drawing.Size(53, 12);
label166.TabIndex = 11015;
label166.Text = "작성일 : ";
// 
// lblTechFaqDetailCreateDateInfo
// 
lblTechFaqDetailCreateDateInfo.AutoSize = true;
lblTechFaqDetailCreateDateInfo.ForeColor = System.Drawing.Color.SteelBlue;
lblTechFaqDetailCreateDateInfo.Location = new System.Drawing.Point(676, 13);
lblTechFaqDetailCreateDateInfo.Name = "lblTechFaqDetailCreateDateInfo";
lblTechFaqDetailCreateDateInfo.Size = new System.Drawing.Size(29, 12);
lblTechFaqDetailCreateDateInfo.TabIndex = 11016;
lblTechFaqDetailCreateDateInfo.Text = "준비";
// 
// label165
// 
label165.AutoSize = true;
label165.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
label165.ForeColor = System.Drawing.Color.Black;
label165.Location = new System.Drawing.Point(815, 13);
label165.Name = "label165";
label165.Size = new System.Drawing.Size(53, 12);
label165.TabIndex = 11013;
label165.Text = "작성자 : ";
// 
// lblTechFaqDetailCreateOper
// 
lblTechFaqDetailCreateOper.AutoSize = true;
lblTechFaqDetailCreateOper.ForeColor = System.Drawing.Color.SteelBlue;
lblTechFaqDetailCreateOper.Location = new System.Drawing.Point(867, 13);
lblTechFaqDetailCreateOper.Name = "lblTechFaqDetailCreateOper";
lblTechFaqDetailCreateOper.Size = new System.Drawing.Size(29, 12);
lblTechFaqDetailCreateOper.TabIndex = 11014;
lblTechFaqDetailCreateOper.Text = "준비";
// 
// btnTechFaqDetail메모장
// 
btnTechFaqDetail메모장.Location = new System.Drawing.Point(505, 8);
btnTechFaqDetail메모장.Name = "btnTechFaqDetail메모장";
btnTechFaqDetail메모장.Size = new System.Drawing.Size(59, 23);
btnTechFaqDetail메모장.TabIndex = 11012;
btnTechFaqDetail메모장.Text = "메모장";
btnTechFaqDetail메모장.UseVisualStyleBackColor = true;
btnTechFaqDetail메모장.Click += new System.EventHandler(btnTechFaqDetail메모장_Click);
// 
// label126
// 
label126.AutoSize = true;
label126.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
label126.ForeColor = System.Drawing.Color.Black;
label126.Location = new System.Drawing.Point(9, 13);
label126.Name = "label126";
label126.Size = new System.Drawing.Size(29, 12);
label126.TabIndex = 11010;
label126.Text = "코드";
// 
// label132
// 
label132.AutoSize = true;
label132.ForeColor = System.Drawing.Color.Black;
label132.Location = new System.Drawing.Point(74, 13);
label132.Name = "label132";
label132.Size = new System.Drawing.Size(29, 12);
label132.TabIndex = 409;
label132.Text = "구분";
// 
// btnTechFaqDetail초기화
// 
btnTechFaqDetail초기화.Location = new System.Drawing.Point(183, 8);
btnTechFaqDetail초기화.Name = "btnTechFaqDetail초기화";
btnTechFaqDetail초기화.Size = new System.Drawing.Size(53, 23);
btnTechFaqDetail초기화.TabIndex = 398;
btnTechFaqDetail초기화.Text = "초기화";
btnTechFaqDetail초기화.UseVisualStyleBackColor = true;
btnTechFaqDetail초기화.Click += new System.EventHandler(btnTechFaqDetail초기화_Click);
// 
// txtTechFaqDetailFkind
// 
txtTechFaqDetailFkind.Location = new System.Drawing.Point(105, 8);
txtTechFaqDetailFkind.Name = "txtTechFaqDetailFkind";
txtTechFaqDetailFkind.Size = new System.Drawing.Size(73, 21);
txtTechFaqDetailFkind.TabIndex = 400;
// 
// lblTechFaqDetailFinc
// 
lblTechFaqDetailFinc.AutoSize = true;
lblTechFaqDetailFinc.ForeColor = System.Drawing.Color.SteelBlue;
lblTechFaqDetailFinc.Location = new System.Drawing.Point(40, 13);
lblTechFaqDetailFinc.Name = "lblTechFaqDetailFinc";
lblTechFaqDetailFinc.Size = new System.Drawing.Size(29, 12);
lblTechFaqDetailFinc.TabIndex = 11011;
lblTechFaqDetailFinc.Text = "준비";
// 
// label138
// 
label138.AutoSize = true;
label138.ForeColor = System.Drawing.Color.Black;
label138.Location = new System.Drawing.Point(8, 61);
label138.Name = "label138";
label138.Size = new System.Drawing.Size(29, 12);
label138.TabIndex = 413;
label138.Text = "제목";
// 
// btnTechFaqDetail저장
// 
btnTechFaqDetail저장.BackColor = System.Drawing.Color.PowderBlue;
btnTechFaqDetail저장.ForeColor = System.Drawing.Color.Black;
btnTechFaqDetail저장.Location = new System.Drawing.Point(339, 8);
btnTechFaqDetail저장.Name = "btnTechFaqDetail저장";
btnTechFaqDetail저장.Size = new System.Drawing.Size(72, 23);
btnTechFaqDetail저장.TabIndex = 399;
btnTechFaqDetail저장.Text = "저장하기";
btnTechFaqDetail저장.UseVisualStyleBackColor = false;
btnTechFaqDetail저장.Click += new System.EventHandler(btnTechFaqDetail저장_Click);
// 
// txtTechFaqDetailQuestion
// 
txtTechFaqDetailQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
txtTechFaqDetailQuestion.Location = new System.Drawing.Point(42, 56);
txtTechFaqDetailQuestion.Name = "txtTechFaqDetailQuestion";
txtTechFaqDetailQuestion.Size = new System.Drawing.Size(1488, 21);
txtTechFaqDetailQuestion.TabIndex = 401;
// 
// richTechFaqDetailAnswer
// 
richTechFaqDetailAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
richTechFaqDetailAnswer.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
richTechFaqDetailAnswer.Location = new System.Drawing.Point(5, 85);
richTechFaqDetailAnswer.Name = "richTechFaqDetailAnswer";
richTechFaqDetailAnswer.Size = new System.Drawing.Size(1525, 439);
richTechFaqDetailAnswer.TabIndex = 417;
richTechFaqDetailAnswer.Text = "";
// 
// btnTECH_FaqKeyword목록보기
// 
btnTECH_FaqKeyword목록보기.Location = new System.Drawing.Point(808, 6);
btnTECH_FaqKeyword목록보기.Name = "btnTECH_FaqKeyword목록보기";
btnTECH_FaqKeyword목록보기.Size = new System.Drawing.Size(75, 23);
btnTECH_FaqKeyword목록보기.TabIndex = 11049;
btnTECH_FaqKeyword목록보기.Text = "목록보기";
btnTECH_FaqKeyword목록보기.UseVisualStyleBackColor = true;
btnTECH_FaqKeyword목록보기.Click += new System.EventHandler(btnTECH_FaqKeyword목록보기_Click);
// 
// lvwTECH_Faq
// 
lvwTECH_Faq.CheckBoxes = true;
lvwTECH_Faq.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{chTECH_Faq_순서, chTECH_Faq_코드, chTECH_Faq_구분, chTECH_Faq_제목, chTECH_Faq_작성자, chTECH_Faq_작성일, chTECH_Faq_경과일, chTECH_Faq_수정일});
lvwTECH_Faq.FullRowSelect = true;
lvwTECH_Faq.GridLines = true;
lvwTECH_Faq.HideSelection = false;
lvwTECH_Faq.Location = new System.Drawing.Point(5, 54);
lvwTECH_Faq.MultiSelect = false;
lvwTECH_Faq.Name = "lvwTECH_Faq";
lvwTECH_Faq.Size = new System.Drawing.Size(1542, 350);
lvwTECH_Faq.TabIndex = 11048;
lvwTECH_Faq.UseCompatibleStateImageBehavior = false;
lvwTECH_Faq.View = System.Windows.Forms.View.Details;
lvwTECH_Faq.SelectedIndexChanged += new System.EventHandler(lvwTECH_Faq_SelectedIndexChanged);
// 
// chTECH_Faq_순서
// 
chTECH_Faq_순서.Text = "순서";
chTECH_Faq_순서.Width = 55;
// 
// chTECH_Faq_코드
// 
chTECH_Faq_코드.Text = "코드";
chTECH_Faq_코드.Width = 55;
// 
// chTECH_Faq_구분
// 
chTECH_Faq_구분.Text = "구분";
chTECH_Faq_구분.Width = 80;
// 
// chTECH_Faq_제목
// 
chTECH_Faq_제목.Text = "제목";
chTECH_Faq_제목.Width = 450;
// 
// chTECH_Faq_작성자
// 
chTECH_Faq_작성자.Text = "작성자";
chTECH_Faq_작성자.Width = 90;
// 
// chTECH_Faq_작성일
// 
chTECH_Faq_작성일.Text = "작성일자";
chTECH_Faq_작성일.Width = 85;
// 
// chTECH_Faq_경과일
// 
chTECH_Faq_경과일.Text = "경과일";
chTECH_Faq_경과일.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
chTECH_Faq_경과일.Width = 90;
// 
// chTECH_Faq_수정일
// 
chTECH_Faq_수정일.Text = "수정일";
chTECH_Faq_수정일.Width = 85;
// 
// tbpTECH_Guide
// 
tbpTECH_Guide.Controls.Add(lblGuideMainMsg);
tbpTECH_Guide.Controls.Add(groupBox25);
tbpTECH_Guide.Controls.Add(lvwGuideMain);
tbpTECH_Guide.Controls.Add(btnGuideMain초기화);
tbpTECH_Guide.Controls.Add(btnGuideMain삭제하기);
tbpTECH_Guide.Controls.Add(btnGuideMain목록보기);
tbpTECH_Guide.Controls.Add(label504);
tbpTECH_Guide.Controls.Add(label503);
tbpTECH_Guide.Controls.Add(txtGuideMainKeywordS);
tbpTECH_Guide.Controls.Add(label500);
tbpTECH_Guide.Controls.Add(cboGuideMainGkindS);
tbpTECH_Guide.Controls.Add(cboGuideMainAppKindS);
tbpTECH_Guide.Location = new System.Drawing.Point(4, 22);
tbpTECH_Guide.Name = "tbpTECH_Guide";
tbpTECH_Guide.Size = new System.Drawing.Size(1561, 970);
tbpTECH_Guide.TabIndex = 1;
tbpTECH_Guide.Text = "메뉴얼관리";
tbpTECH_Guide.UseVisualStyleBackColor = true;
// 
// lblGuideMainMsg
// 
lblGuideMainMsg.AutoSize = true;
lblGuideMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
lblGuideMainMsg.Location = new System.Drawing.Point(6, 162);
lblGuideMainMsg.Name = "lblGuideMainMsg";
lblGuideMainMsg.Size = new System.Drawing.Size(157, 12);
lblGuideMainMsg.TabIndex = 11073;
lblGuideMainMsg.Text = "목록보기 버튼을 눌러주세요";
// 
// groupBox25
// 
groupBox25.Controls.Add(btnGuideMainSv초기화);
groupBox25.Controls.Add(lblGuideMainGinc);
groupBox25.Controls.Add(label508);
groupBox25.Controls.Add(cboGuideMainGkind);
groupBox25.Controls.Add(cboGuideMainAppKind);
groupBox25.Controls.Add(btnGuideMain저장하기);
groupBox25.Controls.Add(txtGuideMainKeyword);
groupBox25.Controls.Add(label506);
groupBox25.Controls.Add(label507);
groupBox25.Controls.Add(label505);
groupBox25.Location = new System.Drawing.Point(4, 3);
groupBox25.Name = "groupBox25";
groupBox25.Size = new System.Drawing.Size(244, 119);
groupBox25.TabIndex = 11072;
groupBox25.TabStop = false;
// 
// btnGuideMainSv초기화
// 
btnGuideMainSv초기화.Location = new System.Drawing.Point(152, 11);
btnGuideMainSv초기화.Name = "btnGuideMainSv초기화";
btnGuideMainSv초기화.Size = new System.Drawing.Size(75, 23);
btnGuideMainSv초기화.TabIndex = 11074;
btnGuideMainSv초기화.Text = "초기화";
btnGuideMainSv초기화.UseVisualStyleBackColor = true;
btnGuideMainSv초기화.Click += new System.EventHandler(btnGuideMainSv초기화_Click);
// 
// lblGuideMainGinc
// 
lblGuideMainGinc.AutoSize = true;
lblGuideMainGinc.ForeColor = System.Drawing.Color.SteelBlue;
lblGuideMainGinc.Location = new System.Drawing.Point(64, 17);
lblGuideMainGinc.Name = "lblGuideMainGinc";
lblGuideMainGinc.Size = new System.Drawing.Size(29, 12);
lblGuideMainGinc.TabIndex = 11073;
lblGuideMainGinc.Text = "준비";
// 
// label508
// 
label508.AutoSize = true;
label508.ForeColor = System.Drawing.Color.SteelBlue;
label508.Location = new System.Drawing.Point(6, 17);
label508.Name = "label508";
label508.Size = new System.Drawing.Size(29, 12);
label508.TabIndex = 11073;
label508.Text = "코드";
// 
// cboGuideMainGkind
// 
cboGuideMainGkind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
cboGuideMainGkind.FormattingEnabled = true;
cboGuideMainGkind.Location = new System.Drawing.Point(61, 63);
cboGuideMainGkind.Name = "cboGuideMainGkind";
cboGuideMainGkind.Size = new System.Drawing.Size(85, 20);
cboGuideMainGkind.TabIndex = 11072;
// 
// cboGuideMainAppKind
// 
cboGuideMainAppKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
cboGuideMainAppKind.FormattingEnabled = true;
cboGuideMainAppKind.Location = new System.Drawing.Point(61, 37);
cboGuideMainAppKind.Name = "cboGuideMainAppKind";
cboGuideMainAppKind.Size = new System.Drawing.Size(85, 20);
cboGuideMainAppKind.TabIndex = 11065;
// 
// btnGuideMain저장하기
// 
btnGuideMain저장하기.Location = new System.Drawing.Point(152, 36);
btnGuideMain저장하기.Name = "btnGuideMain저장하기";
btnGuideMain저장하기.Size = new System.Drawing.Size(75, 23);
btnGuideMain저장하기.TabIndex = 11071;
btnGuideMain저장하기.Text = "저장하기";
btnGuideMain저장하기.UseVisualStyleBackColor = true;
btnGuideMain저장하기.Click += new System.EventHandler(btnGuideMain저장하기_Click);
// 
// txtGuideMainKeyword
// 
txtGuideMainKeyword.Location = new System.Drawing.Point(61, 89);
txtGuideMainKeyword.Name = "txtGuideMainKeyword";
txtGuideMainKeyword.Size = new System.Drawing.Size(85, 21);
txtGuideMainKeyword.TabIndex = 11068;
// 
// label506
// 
label506.AutoSize = true;
label506.ForeColor = System.Drawing.Color.SteelBlue;
label506.Location = new System.Drawing.Point(6, 41);
label506.Name = "label506";
label506.Size = new System.Drawing.Size(52, 12);
label506.TabIndex = 11070;
label506.Text = "AppKind";
// 
// label507
// 
label507.AutoSize = true;
label507.ForeColor = System.Drawing.Color.SteelBlue;
label507.Location = new System.Drawing.Point(6, 94);
label507.Name = "label507";
label507.Size = new System.Drawing.Size(49, 12);
label507.TabIndex = 11067;
label507.Text = "Gfname";
// 
// label505
// 
label505.AutoSize = true;
label505.ForeColor = System.Drawing.Color.SteelBlue;
label505.Location = new System.Drawing.Point(6, 66);
label505.Name = "label505";
label505.Size = new System.Drawing.Size(37, 12);
label505.TabIndex = 11069;
label505.Text = "Gkind";
// 
// lvwGuideMain
// 
lvwGuideMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
lvwGuideMain.CheckBoxes = true;
lvwGuideMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{chGuideMain순서, chGuideMainGinc, chGuideMainAppKind, chGuideMainGkind, chGuideMainGtxt, chGuideMainGfname, chGuideMain생성일자});
lvwGuideMain.FullRowSelect = true;
lvwGuideMain.GridLines = true;
lvwGuideMain.HideSelection = false;
lvwGuideMain.Location = new System.Drawing.Point(4, 181);
lvwGuideMain.MultiSelect = false;
lvwGuideMain.Name = "lvwGuideMain";
lvwGuideMain.Size = new System.Drawing.Size(631, 786);
lvwGuideMain.TabIndex = 11064;
lvwGuideMain.UseCompatibleStateImageBehavior = false;
lvwGuideMain.View = System.Windows.Forms.View.Details;
lvwGuideMain.SelectedIndexChanged += new System.EventHandler(lvwGuideMain_SelectedIndexChanged);
// 
// chGuideMain순서
// 
chGuideMain순서.Text = "순서";
chGuideMain순서.Width = 55;
// 
// chGuideMainGinc
// 
chGuideMainGinc.Text = "코드";
chGuideMainGinc.Width = 55;
// 
// chGuideMainAppKind
// 
chGuideMainAppKind.Text = "AppKind";
chGuideMainAppKind.Width = 75;
// 
// chGuideMainGkind
// 
chGuideMainGkind.Text = "Gkind";
chGuideMainGkind.Width = 75;
// 
// chGuideMainGtxt
// 
chGuideMainGtxt.Text = "Gtxt";
chGuideMainGtxt.Width = 85;
// 
// chGuideMainGfname
// 
chGuideMainGfname.Text = "Gfname";
chGuideMainGfname.Width = 85;
// 
// chGuideMain생성일자
// 
chGuideMain생성일자.Text = "생성일자";
chGuideMain생성일자.Width = 85;
// 
// btnGuideMain초기화
// 
btnGuideMain초기화.Location = new System.Drawing.Point(418, 132);
btnGuideMain초기화.Name = "btnGuideMain초기화";
btnGuideMain초기화.Size = new System.Drawing.Size(65, 23);
btnGuideMain초기화.TabIndex = 11063;
btnGuideMain초기화.Text = "초기화";
btnGuideMain초기화.UseVisualStyleBackColor = true;
btnGuideMain초기화.Click += new System.EventHandler(btnGuideMain초기화_Click);
// 
// btnGuideMain삭제하기
// 
btnGuideMain삭제하기.Location = new System.Drawing.Point(560, 132);
btnGuideMain삭제하기.Name = "btnGuideMain삭제하기";
btnGuideMain삭제하기.Size = new System.Drawing.Size(75, 23);
btnGuideMain삭제하기.TabIndex = 11062;
btnGuideMain삭제하기.Text = "삭제하기";
btnGuideMain삭제하기.UseVisualStyleBackColor = true;
btnGuideMain삭제하기.Click += new System.EventHandler(btnGuideMain삭제하기_Click);
// 
// btnGuideMain목록보기
// 
btnGuideMain목록보기.Location = new System.Drawing.Point(484, 132);
btnGuideMain목록보기.Name = "btnGuideMain목록보기";
btnGuideMain목록보기.Size = new System.Drawing.Size(75, 23);
btnGuideMain목록보기.TabIndex = 11061;
btnGuideMain목록보기.Text = "목록보기";
btnGuideMain목록보기.UseVisualStyleBackColor = true;
btnGuideMain목록보기.Click += new System.EventHandler(btnGuideMain목록보기_Click);
// 
// label504
// 
label504.AutoSize = true;
label504.ForeColor = System.Drawing.Color.SteelBlue;
label504.Location = new System.Drawing.Point(153, 136);
label504.Name = "label504";
label504.Size = new System.Drawing.Size(37, 12);
label504.TabIndex = 11060;
label504.Text = "Gkind";
// 
// label503
// 
label503.AutoSize = true;
label503.ForeColor = System.Drawing.Color.SteelBlue;
label503.Location = new System.Drawing.Point(4, 137);
label503.Name = "label503";
label503.Size = new System.Drawing.Size(52, 12);
label503.TabIndex = 11060;
label503.Text = "AppKind";
// 
// txtGuideMainKeywordS
// 
txtGuideMainKeywordS.Location = new System.Drawing.Point(316, 133);
txtGuideMainKeywordS.Name = "txtGuideMainKeywordS";
txtGuideMainKeywordS.Size = new System.Drawing.Size(96, 21);
txtGuideMainKeywordS.TabIndex = 11059;
// 
// label500
// 
label500.AutoSize = true;
label500.ForeColor = System.Drawing.Color.SteelBlue;
label500.Location = new System.Drawing.Point(272, 138);
label500.Name = "label500";
label500.Size = new System.Drawing.Size(41, 12);
label500.TabIndex = 11058;
label500.Text = "검색어";
// 
// cboGuideMainGkindS
// 
cboGuideMainGkindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
cboGuideMainGkindS.FormattingEnabled = true;
cboGuideMainGkindS.Location = new System.Drawing.Point(194, 133);
cboGuideMainGkindS.Name = "cboGuideMainGkindS";
cboGuideMainGkindS.Size = new System.Drawing.Size(70, 20);
cboGuideMainGkindS.TabIndex = 11057;
// 
// cboGuideMainAppKindS
// 
cboGuideMainAppKindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
cboGuideMainAppKindS.FormattingEnabled = true;
cboGuideMainAppKindS.Location = new System.Drawing.Point(59, 133);
cboGuideMainAppKindS.Name = "cboGuideMainAppKindS";
cboGuideMainAppKindS.Size = new System.Drawing.Size(85, 20);
cboGuideMainAppKindS.TabIndex = 11056;
// 
// tbpTree
// 
tbpTree.Controls.Add(tabControl6);
tbpTree.Location = new System.Drawing.Point(4, 22);
tbpTree.Name = "tbpTree";
tbpTree.Size = new System.Drawing.Size(1664, 1002);
tbpTree.TabIndex = 17;
tbpTree.Text = "트리관리";
tbpTree.UseVisualStyleBackColor = true;
// 
// tabControl6
// 
tabControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
tabControl6.Controls.Add(tbpTreeFTP);
tabControl6.Controls.Add(tbpTreeImage);
tabControl6.Location = new System.Drawing.Point(4, 5);
tabControl6.Name = "tabControl6";
tabControl6.SelectedIndex = 0;
tabControl6.Size = new System.Drawing.Size(1452, 994);
tabControl6.TabIndex = 22;
// 
// tbpTreeFTP
// 
tbpTreeFTP.Controls.Add(btnTreeFTP삭제하기);
tbpTreeFTP.Controls.Add(btnTreeFTP저장하기);
tbpTreeFTP.Controls.Add(lblTreeFTPFinc);
tbpTreeFTP.Controls.Add(lblTreeFTPMsg);
tbpTreeFTP.Controls.Add(label704);
tbpTreeFTP.Controls.Add(btnTreeFTP목록보기);
tbpTreeFTP.Controls.Add(lvwTreeFTP);
tbpTreeFTP.Controls.Add(txtTreeFTPCustID);
tbpTreeFTP.Controls.Add(txtTreeFTPKeyword);
tbpTreeFTP.Controls.Add(label709);
tbpTreeFTP.Controls.Add(txtTreeFTPFTPIPTxt);
tbpTreeFTP.Controls.Add(txtTreeFTPFTPPwd);
tbpTreeFTP.Controls.Add(txtTreeFTPFTPID);
tbpTreeFTP.Controls.Add(label293);
tbpTreeFTP.Controls.Add(btnTreeFTP초기화);
tbpTreeFTP.Controls.Add(label705);
tbpTreeFTP.Controls.Add(label707);
tbpTreeFTP.Controls.Add(label706);
tbpTreeFTP.Location = new System.Drawing.Point(4, 22);
tbpTreeFTP.Name = "tbpTreeFTP";
tbpTreeFTP.Size = new System.Drawing.Size(1444, 968);
tbpTreeFTP.TabIndex = 12;
tbpTreeFTP.Text = "트리FTP관리";
tbpTreeFTP.UseVisualStyleBackColor = true;
// 
// btnTreeFTP삭제하기
// 
btnTreeFTP삭제하기.Location = new System.Drawing.Point(385, 4);
btnTreeFTP삭제하기.Name = "btnTreeFTP삭제하기";
btnTreeFTP삭제하기.Size = new System.Drawing.Size(78, 23);
btnTreeFTP삭제하기.TabIndex = 11177;
btnTreeFTP삭제하기.Text = "삭제하기";
btnTreeFTP삭제하기.UseVisualStyleBackColor = true;
btnTreeFTP삭제하기.Click += new System.EventHandler(btnTreeFTP삭제하기_Click);
// 
// btnTreeFTP저장하기
// 
btnTreeFTP저장하기.Location = new System.Drawing.Point(306, 4);
btnTreeFTP저장하기.Name = "btnTreeFTP저장하기";
btnTreeFTP저장하기.Size = new System.Drawing.Size(78, 23);
btnTreeFTP저장하기.TabIndex = 11177;
btnTreeFTP저장하기.Text = "저장하기";
btnTreeFTP저장하기.UseVisualStyleBackColor = true;
btnTreeFTP저장하기.Click += new System.EventHandler(btnTreeFTP저장하기_Click);
// 
// lblTreeFTPFinc
// 
lblTreeFTPFinc.AutoSize = true;
lblTreeFTPFinc.ForeColor = System.Drawing.Color.SteelBlue;
lblTreeFTPFinc.Location = new System.Drawing.Point(38, 34);
lblTreeFTPFinc.Name = "lblTreeFTPFinc";
lblTreeFTPFinc.Size = new System.Drawing.Size(29, 12);
lblTreeFTPFinc.TabIndex = 11173;
lblTreeFTPFinc.Text = "준비";
// 
// lblTreeFTPMsg
// 
lblTreeFTPMsg.AutoSize = true;
lblTreeFTPMsg.ForeColor = System.Drawing.Color.SteelBlue;
lblTreeFTPMsg.Location = new System.Drawing.Point(10, 136);
lblTreeFTPMsg.Name = "lblTreeFTPMsg";
lblTreeFTPMsg.Size = new System.Drawing.Size(169, 12);
lblTreeFTPMsg.TabIndex = 11179;
lblTreeFTPMsg.Text = "목록보기 버튼을 클릭해주세요";
// 
// label704
// 
label704.AutoSize = true;
label704.ForeColor = System.Drawing.SystemColors.WindowText;
label704.Location = new System.Drawing.Point(8, 34);
label704.Name = "label704";
label704.Size = new System.Drawing.Size(29, 12);
label704.TabIndex = 11172;
label704.Text = "코드";
// 
// btnTreeFTP목록보기
// 
btnTreeFTP목록보기.Location = new System.Drawing.Point(227, 4);
btnTreeFTP목록보기.Name = "btnTreeFTP목록보기";
btnTreeFTP목록보기.Size = new System.Drawing.Size(78, 23);
btnTreeFTP목록보기.TabIndex = 11178;
btnTreeFTP목록보기.Text = "목록보기";
btnTreeFTP목록보기.UseVisualStyleBackColor = true;
btnTreeFTP목록보기.Click += new System.EventHandler(btnTreeFTP목록보기_Click);
// 
// lvwTreeFTP
// 
lvwTreeFTP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
lvwTreeFTP.CheckBoxes = true;
lvwTreeFTP.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{chTreeFTP순서, chTreeFTP코드, chTreeFTP고객사, chTreeFTP서버IP, chTreeFTP아이디, chTreeFTP패스워드, chTreeFTP생성일자, chTreeFTP수정일자});
lvwTreeFTP.FullRowSelect = true;
lvwTreeFTP.GridLines = true;
lvwTreeFTP.HideSelection = false;
lvwTreeFTP.Location = new System.Drawing.Point(4, 153);
lvwTreeFTP.MultiSelect = false;
lvwTreeFTP.Name = "lvwTreeFTP";
lvwTreeFTP.Size = new System.Drawing.Size(736, 812);
lvwTreeFTP.TabIndex = 11073;
lvwTreeFTP.UseCompatibleStateImageBehavior = false;
lvwTreeFTP.View = System.Windows.Forms.View.Details;
lvwTreeFTP.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(lvwTreeFTP_ColumnClick);
lvwTreeFTP.SelectedIndexChanged += new System.EventHandler(lvwTreeFTP_SelectedIndexChanged);
// 
// chTreeFTP순서
// 
chTreeFTP순서.Text = "순서";
chTreeFTP순서.Width = 55;
// 
// chTreeFTP코드
// 
chTreeFTP코드.Text = "코드";
// 
// chTreeFTP고객사
// 
chTreeFTP고객사.Text = "고객사";
chTreeFTP고객사.Width = 110;
// 
// chTreeFTP서버IP
// 
chTreeFTP서버IP.Text = "FTP서버IP";
chTreeFTP서버IP.Width = 120;
// 
// chTreeFTP아이디
// 
chTreeFTP아이디.Text = "아이디";
chTreeFTP아이디.Width = 80;
// 
// chTreeFTP패스워드
// 
chTreeFTP패스워드.Text = "패스워드";
chTreeFTP패스워드.Width = 80;
// 
// chTreeFTP생성일자
// 
chTreeFTP생성일자.Text = "생성일자";
chTreeFTP생성일자.Width = 85;
// 
// chTreeFTP수정일자
// 
chTreeFTP수정일자.Text = "수정일자";
chTreeFTP수정일자.Width = 85;
// 
// txtTreeFTPCustID
// 
txtTreeFTPCustID.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
txtTreeFTPCustID.Location = new System.Drawing.Point(127, 30);
txtTreeFTPCustID.Name = "txtTreeFTPCustID";
txtTreeFTPCustID.Size = new System.Drawing.Size(142, 22);
txtTreeFTPCustID.TabIndex = 11174;
// 
// txtTreeFTPKeyword
// 
txtTreeFTPKeyword.Location = new System.Drawing.Point(49, 5);
txtTreeFTPKeyword.Name = "txtTreeFTPKeyword";
txtTreeFTPKeyword.Size = new System.Drawing.Size(109, 21);
txtTreeFTPKeyword.TabIndex = 11072;
// 
// label709
// 
label709.AutoSize = true;
label709.ForeColor = System.Drawing.Color.SteelBlue;
label709.Location = new System.Drawing.Point(6, 9);
label709.Name = "label709";
label709.Size = new System.Drawing.Size(41, 12);
label709.TabIndex = 11071;
label709.Text = "검색어";
// 
// txtTreeFTPFTPIPTxt
// 
txtTreeFTPFTPIPTxt.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
txtTreeFTPFTPIPTxt.Location = new System.Drawing.Point(83, 55);
txtTreeFTPFTPIPTxt.Name = "txtTreeFTPFTPIPTxt";
txtTreeFTPFTPIPTxt.Size = new System.Drawing.Size(301, 26);
txtTreeFTPFTPIPTxt.TabIndex = 11174;
// 
// txtTreeFTPFTPPwd
// 
txtTreeFTPFTPPwd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
txtTreeFTPFTPPwd.Location = new System.Drawing.Point(83, 109);
txtTreeFTPFTPPwd.Name = "txtTreeFTPFTPPwd";
txtTreeFTPFTPPwd.Size = new System.Drawing.Size(186, 22);
txtTreeFTPFTPPwd.TabIndex = 11174;
// 
// txtTreeFTPFTPID
// 
txtTreeFTPFTPID.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
txtTreeFTPFTPID.Location = new System.Drawing.Point(83, 83);
txtTreeFTPFTPID.Name = "txtTreeFTPFTPID";
txtTreeFTPFTPID.Size = new System.Drawing.Size(186, 22);
txtTreeFTPFTPID.TabIndex = 11174;
// 
// label293
// 
label293.AutoSize = true;
label293.Location = new System.Drawing.Point(8, 112);
label293.Name = "label293";
label293.Size = new System.Drawing.Size(53, 12);
label293.TabIndex = 11175;
label293.Text = "패스워드";
// 
// btnTreeFTP초기화
// 
btnTreeFTP초기화.Location = new System.Drawing.Point(162, 4);
btnTreeFTP초기화.Name = "btnTreeFTP초기화";
btnTreeFTP초기화.Size = new System.Drawing.Size(63, 23);
btnTreeFTP초기화.TabIndex = 11070;
btnTreeFTP초기화.Text = "초기화";
btnTreeFTP초기화.UseVisualStyleBackColor = true;
btnTreeFTP초기화.Click += new System.EventHandler(btnTreeFTP초기화_Click);
// 
// label705
// 
label705.AutoSize = true;
label705.Location = new System.Drawing.Point(8, 86);
label705.Name = "label705";
label705.Size = new System.Drawing.Size(41, 12);
label705.TabIndex = 11175;
label705.Text = "아이디";
// 
// label707
// 
label707.AutoSize = true;
label707.Location = new System.Drawing.Point(8, 60);
label707.Name = "label707";
label707.Size = new System.Drawing.Size(63, 12);
label707.TabIndex = 11175;
label707.Text = "FTP서버IP";
// 
// label706
// 
label706.AutoSize = true;
label706.Location = new System.Drawing.Point(84, 34);
label706.Name = "label706";
label706.Size = new System.Drawing.Size(41, 12);
label706.TabIndex = 11175;
label706.Text = "고객사";
// 
// tbpTreeImage
// 
tbpTreeImage.Controls.Add(cboTreeImgTypeMallKind);
tbpTreeImage.Controls.Add(cboTreeImgTypeMallKindS);
tbpTreeImage.Controls.Add(cboTreeImgTypeImgType);
tbpTreeImage.Controls.Add(btnTreeImgType삭제하기);
tbpTreeImage.Controls.Add(btnTreeImgType저장하기);
tbpTreeImage.Controls.Add(lblTreeImgTypeTinc);
tbpTreeImage.Controls.Add(lblTreeImgTypeMsg);
tbpTreeImage.Controls.Add(label362);
tbpTreeImage.Controls.Add(label361);
tbpTreeImage.Controls.Add(label360);
tbpTreeImage.Controls.Add(label299);
tbpTreeImage.Controls.Add(btnTreeImgType목록보기);
tbpTreeImage.Controls.Add(lvwTreeImgType);
tbpTreeImage.Controls.Add(txtTreeImgTypeKeyword);
tbpTreeImage.Controls.Add(txtTreeImgTypeCustID);
tbpTreeImage.Controls.Add(txtTreeImgTypeMallID);
tbpTreeImage.Controls.Add(txtTreeImgTypeImgType);
tbpTreeImage.Controls.Add(btnTreeImgType초기화);
tbpTreeImage.Controls.Add(label296);
tbpTreeImage.Controls.Add(label321);
tbpTreeImage.Controls.Add(label358);
tbpTreeImage.Location = new System.Drawing.Point(4, 22);
tbpTreeImage.Name = "tbpTreeImage";
tbpTreeImage.Size = new System.Drawing.Size(1444, 968);
tbpTreeImage.TabIndex = 4;
tbpTreeImage.Text = "트리이미지";
tbpTreeImage.UseVisualStyleBackColor = true;
// 
// cboTreeImgTypeMallKind
// 
cboTreeImgTypeMallKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
cboTreeImgTypeMallKind.FormattingEnabled = true;
cboTreeImgTypeMallKind.Location = new System.Drawing.Point(56, 55);
cboTreeImgTypeMallKind.Name = "cboTreeImgTypeMallKind";
cboTreeImgTypeMallKind.Size = new System.Drawing.Size(67, 20);
cboTreeImgTypeMallKind.TabIndex = 11201;
// 
// cboTreeImgTypeMallKindS
// 
cboTreeImgTypeMallKindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
cboTreeImgTypeMallKindS.FormattingEnabled = true;
cboTreeImgTypeMallKindS.Location = new System.Drawing.Point(40, 6);
cboTreeImgTypeMallKindS.Name = "cboTreeImgTypeMallKindS";
cboTreeImgTypeMallKindS.Size = new System.Drawing.Size(67, 20);
cboTreeImgTypeMallKindS.TabIndex = 11201;
// 
// cboTreeImgTypeImgType
// 
cboTreeImgTypeImgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
cboTreeImgTypeImgType.FormattingEnabled = true;
cboTreeImgTypeImgType.Location = new System.Drawing.Point(170, 6);
cboTreeImgTypeImgType.Name = "cboTreeImgTypeImgType";
cboTreeImgTypeImgType.Size = new System.Drawing.Size(81, 20);
cboTreeImgTypeImgType.TabIndex = 11200;
// 
// btnTreeImgType삭제하기
// 
btnTreeImgType삭제하기.Location = new System.Drawing.Point(593, 6);
btnTreeImgType삭제하기.Name = "btnTreeImgType삭제하기";
btnTreeImgType삭제하기.Size = new System.Drawing.Size(78, 23);
btnTreeImgType삭제하기.TabIndex = 11196;
btnTreeImgType삭제하기.Text = "삭제하기";
btnTreeImgType삭제하기.UseVisualStyleBackColor = true;
btnTreeImgType삭제하기.Click += new System.EventHandler(btnTreeImgType삭제하기_Click);
// 
// btnTreeImgType저장하기
// 
btnTreeImgType저장하기.Location = new System.Drawing.Point(514, 6);
btnTreeImgType저장하기.Name = "btnTreeImgType저장하기";
btnTreeImgType저장하기.Size = new System.Drawing.Size(78, 23);
btnTreeImgType저장하기.TabIndex = 11195;
btnTreeImgType저장하기.Text = "저장하기";
btnTreeImgType저장하기.UseVisualStyleBackColor = true;
btnTreeImgType저장하기.Click += new System.EventHandler(btnTreeImgType저장하기_Click);
// 
// lblTreeImgTypeTinc
// 
lblTreeImgTypeTinc.AutoSize = true;
lblTreeImgTypeTinc.ForeColor = System.Drawing.Color.SteelBlue;
lblTreeImgTypeTinc.Location = new System.Drawing.Point(53, 36);
lblTreeImgTypeTinc.Name = "lblTreeImgTypeTinc";
lblTreeImgTypeTinc.Size = new System.Drawing.Size(29, 12);
lblTreeImgTypeTinc.TabIndex = 11186;
lblTreeImgTypeTinc.Text = "준비";
// 
// lblTreeImgTypeMsg
// 
lblTreeImgTypeMsg.AutoSize = true;
lblTreeImgTypeMsg.ForeColor = System.Drawing.Color.SteelBlue;
lblTreeImgTypeMsg.Location = new System.Drawing.Point(8, 161);
lblTreeImgTypeMsg.Name = "lblTreeImgTypeMsg";
lblTreeImgTypeMsg.Size = new System.Drawing.Size(169, 12);
lblTreeImgTypeMsg.TabIndex = 11198;
lblTreeImgTypeMsg.Text = "목록보기 버튼을 클릭해주세요";
// 
// label362
// 
label362.AutoSize = true;
label362.ForeColor = System.Drawing.SystemColors.WindowText;
label362.Location = new System.Drawing.Point(8, 60);
label362.Name = "label362";
label362.Size = new System.Drawing.Size(29, 12);
label362.TabIndex = 11185;
label362.Text = "국가";
// 
// label361
// 
label361.AutoSize = true;
label361.ForeColor = System.Drawing.SystemColors.WindowText;
label361.Location = new System.Drawing.Point(116, 11);
label361.Name = "label361";
label361.Size = new System.Drawing.Size(53, 12);
label361.TabIndex = 11185;
label361.Text = "생성타입";
// 
// label360
// 
label360.AutoSize = true;
label360.ForeColor = System.Drawing.SystemColors.WindowText;
label360.Location = new System.Drawing.Point(8, 11);
label360.Name = "label360";
label360.Size = new System.Drawing.Size(29, 12);
label360.TabIndex = 11185;
label360.Text = "국가";
// 
// label299
// 
label299.AutoSize = true;
label299.ForeColor = System.Drawing.SystemColors.WindowText;
label299.Location = new System.Drawing.Point(8, 36);
label299.Name = "label299";
label299.Size = new System.Drawing.Size(29, 12);
label299.TabIndex = 11185;
label299.Text = "코드";
// 
// btnTreeImgType목록보기
// 
btnTreeImgType목록보기.Location = new System.Drawing.Point(435, 6);
btnTreeImgType목록보기.Name = "btnTreeImgType목록보기";
btnTreeImgType목록보기.Size = new System.Drawing.Size(78, 23);
btnTreeImgType목록보기.TabIndex = 11197;
btnTreeImgType목록보기.Text = "목록보기";
btnTreeImgType목록보기.UseVisualStyleBackColor = true;
btnTreeImgType목록보기.Click += new System.EventHandler(btnTreeImgType목록보기_Click);
// 
// lvwTreeImgType
// 
lvwTreeImgType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
lvwTreeImgType.CheckBoxes = true;
lvwTreeImgType.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{chTreeImgType순서, chTreeImgType코드, chTreeImgType고객사, chTreeImgType국가, chTreeImgType쇼핑몰, chTreeImgType생성타입, chTreeImgType생성일자, chTreeImgType수정일자});
lvwTreeImgType.FullRowSelect = true;
lvwTreeImgType.GridLines = true;
lvwTreeImgType.HideSelection = false;
lvwTreeImgType.Location = new System.Drawing.Point(3, 179);
lvwTreeImgType.MultiSelect = false;
lvwTreeImgType.Name = "lvwTreeImgType";
lvwTreeImgType.Size = new System.Drawing.Size(677, 783);
lvwTreeImgType.TabIndex = 11184;
lvwTreeImgType.UseCompatibleStateImageBehavior = false;
lvwTreeImgType.View = System.Windows.Forms.View.Details;
lvwTreeImgType.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(lvwTreeImgType_ColumnClick);
lvwTreeImgType.SelectedIndexChanged += new System.EventHandler(lvwTreeImgType_SelectedIndexChanged);
// 
// chTreeImgType순서
// 
chTreeImgType순서.Text = "순서";
chTreeImgType순서.Width = 55;
// 
// chTreeImgType코드
// 
chTreeImgType코드.Text = "코드";
// 
// chTreeImgType고객사
// 
chTreeImgType고객사.Text = "고객사";
chTreeImgType고객사.Width = 95;
// 
// chTreeImgType국가
// 
chTreeImgType국가.Text = "국가";
chTreeImgType국가.Width = 50;
// 
// chTreeImgType쇼핑몰
// 
chTreeImgType쇼핑몰.Text = "쇼핑몰";
chTreeImgType쇼핑몰.Width = 110;
// 
// chTreeImgType생성타입
// 
chTreeImgType생성타입.Text = "생성타입";
chTreeImgType생성타입.Width = 75;
// 
// chTreeImgType생성일자
// 
chTreeImgType생성일자.Text = "생성일자";
chTreeImgType생성일자.Width = 85;
// 
// chTreeImgType수정일자
// 
chTreeImgType수정일자.Text = "수정일자";
chTreeImgType수정일자.Width = 85;
// 
// txtTreeImgTypeKeyword
// 
txtTreeImgTypeKeyword.Location = new System.Drawing.Point(257, 7);
txtTreeImgTypeKeyword.Name = "txtTreeImgTypeKeyword";
txtTreeImgTypeKeyword.Size = new System.Drawing.Size(109, 21);
txtTreeImgTypeKeyword.TabIndex = 11183;
txtTreeImgTypeKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(txtTreeImgTypeKeyword_KeyDown);
// 
// txtTreeImgTypeCustID
// 
txtTreeImgTypeCustID.Location = new System.Drawing.Point(57, 80);
txtTreeImgTypeCustID.Name = "txtTreeImgTypeCustID";
txtTreeImgTypeCustID.Size = new System.Drawing.Size(153, 21);
txtTreeImgTypeCustID.TabIndex = 11190;
// 
// txtTreeImgTypeMallID
// 
txtTreeImgTypeMallID.Location = new System.Drawing.Point(57, 107);
txtTreeImgTypeMallID.Name = "txtTreeImgTypeMallID";
txtTreeImgTypeMallID.Size = new System.Drawing.Size(153, 21);
txtTreeImgTypeMallID.TabIndex = 11190;
// 
// txtTreeImgTypeImgType
// 
txtTreeImgTypeImgType.Location = new System.Drawing.Point(57, 133);
txtTreeImgTypeImgType.Name = "txtTreeImgTypeImgType";
txtTreeImgTypeImgType.Size = new System.Drawing.Size(153, 21);
txtTreeImgTypeImgType.TabIndex = 11187;
// 
// btnTreeImgType초기화
// 
btnTreeImgType초기화.Location = new System.Drawing.Point(370, 6);
btnTreeImgType초기화.Name = "btnTreeImgType초기화";
btnTreeImgType초기화.Size = new System.Drawing.Size(63, 23);
btnTreeImgType초기화.TabIndex = 11181;
btnTreeImgType초기화.Text = "초기화";
btnTreeImgType초기화.UseVisualStyleBackColor = true;
btnTreeImgType초기화.Click += new System.EventHandler(btnTreeImgType초기화_Click);
// 
// label296
// 
label296.AutoSize = true;
label296.Location = new System.Drawing.Point(8, 84);
label296.Name = "label296";
label296.Size = new System.Drawing.Size(41, 12);
label296.TabIndex = 11194;
label296.Text = "고객사";
// 
// label321
// 
label321.AutoSize = true;
label321.Location = new System.Drawing.Point(8, 136);
label321.Name = "label321";
label321.Size = new System.Drawing.Size(29, 12);
label321.TabIndex = 11191;
label321.Text = "타입";
// 
// label358
// 
label358.AutoSize = true;
label358.Location = new System.Drawing.Point(8, 111);
label358.Name = "label358";
label358.Size = new System.Drawing.Size(41, 12);
label358.TabIndex = 11194;
label358.Text = "쇼핑몰";
// 
// tbpHOME
// 
tbpHOME.Controls.Add(tbcHOME);
tbpHOME.Location = new System.Drawing.Point(4, 22);
tbpHOME.Name = "tbpHOME";
tbpHOME.Size = new System.Drawing.Size(1664, 1002);
tbpHOME.TabIndex = 5;
tbpHOME.Text = "홈페이지관리";
tbpHOME.UseVisualStyleBackColor = true;
// 
// tbcHOME
// 
tbcHOME.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
tbcHOME.Controls.Add(tbpHOME_Main홈페이지관리);
tbcHOME.Controls.Add(tbpHOME_Main공지목록관리);
tbcHOME.Controls.Add(tbpHOME_Main메뉴얼관리);
tbcHOME.Location = new System.Drawing.Point(3, 4);
tbcHOME.Name = "tbcHOME";
tbcHOME.SelectedIndex = 0;
tbcHOME.Size = new System.Drawing.Size(1458, 995);
tbcHOME.TabIndex = 1;
// 
// tbpHOME_Main홈페이지관리
// 
tbpHOME_Main홈페이지관리.Controls.Add(btnHOME_Bkind새로고침);
tbpHOME_Main홈페이지관리.Controls.Add(lblHomeMain메시지);
tbpHOME_Main홈페이지관리.Controls.Add(btnHOME초기화);
tbpHOME_Main홈페이지관리.Controls.Add(btnHOME완전삭제);
tbpHOME_Main홈페이지관리.Controls.Add(btnHOME복원);
tbpHOME_Main홈페이지관리.Controls.Add(label173);
tbpHOME_Main홈페이지관리.Controls.Add(cboHOME_DeleteYN);
tbpHOME_Main홈페이지관리.Controls.Add(btnHOME전체);
tbpHOME_Main홈페이지관리.Controls.Add(cboHOME_Bkind);
tbpHOME_Main홈페이지관리.Controls.Add(txtHOME_Keyword);
tbpHOME_Main홈페이지관리.Controls.Add(label174);
tbpHOME_Main홈페이지관리.Controls.Add(btnHOME삭제);
tbpHOME_Main홈페이지관리.Controls.Add(tabControl4);
tbpHOME_Main홈페이지관리.Controls.Add(btnHOME목록보기);
tbpHOME_Main홈페이지관리.Controls.Add(lvwHomeMain);
tbpHOME_Main홈페이지관리.Location = new System.Drawing.Point(4, 22);
tbpHOME_Main홈페이지관리.Name = "tbpHOME_Main홈페이지관리";
tbpHOME_Main홈페이지관리.Padding = new System.Windows.Forms.Padding(3);
tbpHOME_Main홈페이지관리.Size = new System.Drawing.Size(1450, 969);
tbpHOME_Main홈페이지관리.TabIndex = 0;
tbpHOME_Main홈페이지관리.Text = "홈페이지관리";
tbpHOME_Main홈페이지관리.UseVisualStyleBackColor = true;
// 
// btnHOME_Bkind새로고침
// 
btnHOME_Bkind새로고침.Location = new System.Drawing.Point(134, 7);
btnHOME_Bkind새로고침.Name = "btnHOME_Bkind새로고침";
btnHOME_Bkind새로고침.Size = new System.Drawing.Size(20, 22);
btnHOME_Bkind새로고침.TabIndex = 11062;
btnHOME_Bkind새로고침.Text = "+";
btnHOME_Bkind새로고침.UseVisualStyleBackColor = true;
btnHOME_Bkind새로고침.Click += new System.EventHandler(btnHOME_Bkind새로고침_Click);
// 
// lblHomeMain메시지
// 
lblHomeMain메시지.AutoSize = true;
lblHomeMain메시지.ForeColor = System.Drawing.Color.SteelBlue;
lblHomeMain메시지.Location = new System.Drawing.Point(543, 12);
lblHomeMain메시지.Name = "lblHomeMain메시지";
lblHomeMain메시지.Size = new System.Drawing.Size(209, 12);
lblHomeMain메시지.TabIndex = 11061;
lblHomeMain메시지.Text = "항목을 체크하시고 버튼을 눌러주세요";
// 
// btnHOME초기화
// 
btnHOME초기화.Location = new System.Drawing.Point(477, 6);
btnHOME초기화.Name = "btnHOME초기화";
btnHOME초기화.Size = new System.Drawing.Size(65, 23);
btnHOME초기화.TabIndex = 11060;
btnHOME초기화.Text = "초기화";
btnHOME초기화.UseVisualStyleBackColor = true;
btnHOME초기화.Click += new System.EventHandler(btnHOME초기화_Click);
// 
// btnHOME완전삭제
// 
btnHOME완전삭제.Location = new System.Drawing.Point(967, 6);
btnHOME완전삭제.Name = "btnHOME완전삭제";
btnHOME완전삭제.Size = new System.Drawing.Size(65, 23);
btnHOME완전삭제.TabIndex = 11059;
btnHOME완전삭제.Text = "완전삭제";
btnHOME완전삭제.UseVisualStyleBackColor = true;
btnHOME완전삭제.Click += new System.EventHandler(btnHOME완전삭제_Click);
// 
// btnHOME복원
// 
btnHOME복원.Location = new System.Drawing.Point(926, 6);
btnHOME복원.Name = "btnHOME복원";
btnHOME복원.Size = new System.Drawing.Size(39, 23);
btnHOME복원.TabIndex = 11057;
btnHOME복원.Text = "복원";
btnHOME복원.UseVisualStyleBackColor = true;
btnHOME복원.Click += new System.EventHandler(btnHOME복원_Click);
// 
// label173
// 
label173.AutoSize = true;
label173.ForeColor = System.Drawing.Color.SteelBlue;
label173.Location = new System.Drawing.Point(155, 12);
label173.Name = "label173";
label173.Size = new System.Drawing.Size(61, 12);
label173.TabIndex = 11056;
label173.Text = "삭제여부 :";
// 
// cboHOME_DeleteYN
// 
cboHOME_DeleteYN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
cboHOME_DeleteYN.FormattingEnabled = true;
cboHOME_DeleteYN.Location = new System.Drawing.Point(217, 8);
cboHOME_DeleteYN.Name = "cboHOME_DeleteYN";
cboHOME_DeleteYN.Size = new System.Drawing.Size(70, 20);
cboHOME_DeleteYN.TabIndex = 11055;
// 
// btnHOME전체
// 
btnHOME전체.Location = new System.Drawing.Point(4, 6);
btnHOME전체.Name = "btnHOME전체";
btnHOME전체.Size = new System.Drawing.Size(39, 23);
btnHOME전체.TabIndex = 11054;
btnHOME전체.Text = "전체";
btnHOME전체.UseVisualStyleBackColor = true;
btnHOME전체.Click += new System.EventHandler(btnHOME전체_Click);
// 
// cboHOME_Bkind
// 
cboHOME_Bkind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
cboHOME_Bkind.FormattingEnabled = true;
cboHOME_Bkind.Location = new System.Drawing.Point(46, 8);
cboHOME_Bkind.Name = "cboHOME_Bkind";
cboHOME_Bkind.Size = new System.Drawing.Size(85, 20);
cboHOME_Bkind.TabIndex = 11053;
// 
// txtHOME_Keyword
// 
txtHOME_Keyword.Location = new System.Drawing.Point(343, 7);
txtHOME_Keyword.Name = "txtHOME_Keyword";
txtHOME_Keyword.Size = new System.Drawing.Size(130, 21);
txtHOME_Keyword.TabIndex = 11052;
txtHOME_Keyword.KeyDown += new System.Windows.Forms.KeyEventHandler(txtHOME_Keyword_KeyDown);
// 
// label174
// 
label174.AutoSize = true;
label174.ForeColor = System.Drawing.Color.SteelBlue;
label174.Location = new System.Drawing.Point(292, 12);
label174.Name = "label174";
label174.Size = new System.Drawing.Size(49, 12);
label174.TabIndex = 11051;
label174.Text = "검색어 :";
// 
// btnHOME삭제
// 
btnHOME삭제.Location = new System.Drawing.Point(885, 6);
btnHOME삭제.Name = "btnHOME삭제";
btnHOME삭제.Size = new System.Drawing.Size(39, 23);
btnHOME삭제.TabIndex = 11050;
btnHOME삭제.Text = "삭제";
btnHOME삭제.UseVisualStyleBackColor = true;
btnHOME삭제.Click += new System.EventHandler(btnHOME삭제_Click);
// 
// tabControl4
// 
tabControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
tabControl4.Controls.Add(tabPage4);
tabControl4.Location = new System.Drawing.Point(5, 590);
tabControl4.Name = "tabControl4";
tabControl4.SelectedIndex = 0;
tabControl4.Size = new System.Drawing.Size(1027, 377);
tabControl4.TabIndex = 11047;
// 
// tabPage4
// 
tabPage4.Controls.Add(label178);
tabPage4.Controls.Add(txtHomeDetailPos);
tabPage4.Controls.Add(richHomeDetailRemark);
tabPage4.Controls.Add(label176);
tabPage4.Controls.Add(lblHomeDetailMsg);
tabPage4.Controls.Add(btnHomeDetail삭제);
tabPage4.Controls.Add(label175);
tabPage4.Controls.Add(lblHomeDetailCreateDateInfo);
tabPage4.Controls.Add(label177);
tabPage4.Controls.Add(lblHomeDetailCreateOper);
tabPage4.Controls.Add(label179);
tabPage4.Controls.Add(label180);
tabPage4.Controls.Add(btnHomeDetail초기화);
tabPage4.Controls.Add(txtHomeDetailBkind);
tabPage4.Controls.Add(lblHomeDetailHinc);
tabPage4.Controls.Add(label182);
tabPage4.Controls.Add(btnHomeDetail저장);
tabPage4.Controls.Add(txtHomeDetailTitle);
tabPage4.Controls.Add(richHomeDetailContents);
tabPage4.Controls.Add(label183);
tabPage4.Location = new System.Drawing.Point(4, 22);
tabPage4.Name = "tabPage4";
tabPage4.Padding = new System.Windows.Forms.Padding(3);
tabPage4.Size = new System.Drawing.Size(1019, 351);
tabPage4.TabIndex = 1;
tabPage4.Text = "상세정보";
tabPage4.UseVisualStyleBackColor = true;
// 
// label178
// 
label178.AutoSize = true;
label178.ForeColor = System.Drawing.Color.Black;
label178.Location = new System.Drawing.Point(183, 13);
label178.Name = "label178";
label178.Size = new System.Drawing.Size(41, 12);
label178.TabIndex = 11022;
label178.Text = "스코어";
// 
// txtHomeDetailPos
// 
txtHomeDetailPos.Location = new System.Drawing.Point(227, 8);
txtHomeDetailPos.Name = "txtHomeDetailPos";
txtHomeDetailPos.Size = new System.Drawing.Size(55, 21);
txtHomeDetailPos.TabIndex = 11021;
// 
// richHomeDetailRemark
// 
richHomeDetailRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
richHomeDetailRemark.BackColor = System.Drawing.Color.Azure;
richHomeDetailRemark.Location = new System.Drawing.Point(41, 268);
richHomeDetailRemark.Name = "richHomeDetailRemark";
richHomeDetailRemark.Size = new System.Drawing.Size(972, 77);
richHomeDetailRemark.TabIndex = 11019;
richHomeDetailRemark.Text = "";
// 
// label176
// 
label176.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
label176.AutoSize = true;
label176.ForeColor = System.Drawing.Color.Black;
label176.Location = new System.Drawing.Point(9, 298);
label176.Name = "label176";
label176.Size = new System.Drawing.Size(29, 12);
label176.TabIndex = 11020;
label176.Text = "비고";
// 
// lblHomeDetailMsg
// 
lblHomeDetailMsg.AutoSize = true;
lblHomeDetailMsg.ForeColor = System.Drawing.Color.SteelBlue;
lblHomeDetailMsg.Location = new System.Drawing.Point(456, 12);
lblHomeDetailMsg.Name = "lblHomeDetailMsg";
lblHomeDetailMsg.Size = new System.Drawing.Size(209, 12);
lblHomeDetailMsg.TabIndex = 11018;
lblHomeDetailMsg.Text = "내용을 입력하시고 버튼을 눌러주세요";
// 
// btnHomeDetail삭제
// 
btnHomeDetail삭제.Location = new System.Drawing.Point(399, 7);
btnHomeDetail삭제.Name = "btnHomeDetail삭제";
btnHomeDetail삭제.Size = new System.Drawing.Size(53, 23);
btnHomeDetail삭제.TabIndex = 11017;
btnHomeDetail삭제.Text = "삭제";
btnHomeDetail삭제.UseVisualStyleBackColor = true;
btnHomeDetail삭제.Click += new System.EventHandler(btnHomeDetail삭제_Click);
// 
// label175
// 
label175.AutoSize = true;
label175.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
label175.ForeColor = System.Drawing.Color.Black;
label175.Location = new System.Drawing.Point(716, 13);
label175.Name = "label175";
label175.Size = new System.Drawing.Size(53, 12);
label175.TabIndex = 11015;
label175.Text = "작성일 : ";
// 
// lblHomeDetailCreateDateInfo
// 
lblHomeDetailCreateDateInfo.AutoSize = true;
lblHomeDetailCreateDateInfo.ForeColor = System.Drawing.Color.SteelBlue;
lblHomeDetailCreateDateInfo.Location = new System.Drawing.Point(768, 13);
lblHomeDetailCreateDateInfo.Name = "lblHomeDetailCreateDateInfo";
lblHomeDetailCreateDateInfo.Size = new System.Drawing.Size(29, 12);
lblHomeDetailCreateDateInfo.TabIndex = 11016;
lblHomeDetailCreateDateInfo.Text = "준비";
// 
// label177
// 
label177.AutoSize = true;
label177.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
label177.ForeColor = System.Drawing.Color.Black;
label177.Location = new System.Drawing.Point(907, 13);
label177.Name = "label177";
label177.Size = new System.Drawing.Size(53, 12);
label177.TabIndex = 11013;
label177.Text = "작성자 : ";
// 
// lblHomeDetailCreateOper
// 
lblHomeDetailCreateOper.AutoSize = true;
lblHomeDetailCreateOper.ForeColor = System.Drawing.Color.SteelBlue;
lblHomeDetailCreateOper.Location = new System.Drawing.Point(959, 13);
lblHomeDetailCreateOper.Name = "lblHomeDetailCreateOper";
lblHomeDetailCreateOper.Size = new System.Drawing.Size(29, 12);
lblHomeDetailCreateOper.TabIndex = 11014;
lblHomeDetailCreateOper.Text = "준비";
// 
// label179
// 
label179.AutoSize = true;
label179.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
label179.ForeColor = System.Drawing.Color.Black;
label179.Location = new System.Drawing.Point(9, 13);
label179.Name = "label179";
label179.Size = new System.Drawing.Size(29, 12);
label179.TabIndex = 11010;
label179.Text = "코드";
// 
// label180
// 
label180.AutoSize = true;
label180.ForeColor = System.Drawing.Color.Black;
label180.Location = new System.Drawing.Point(74, 13);
label180.Name = "label180";
label180.Size = new System.Drawing.Size(29, 12);
label180.TabIndex = 409;
label180.Text = "구분";
// 
// btnHomeDetail초기화
// 
btnHomeDetail초기화.Location = new System.Drawing.Point(287, 7);
btnHomeDetail초기화.Name = "btnHomeDetail초기화";
btnHomeDetail초기화.Size = new System.Drawing.Size(53, 23);
btnHomeDetail초기화.TabIndex = 398;
btnHomeDetail초기화.Text = "초기화";
btnHomeDetail초기화.UseVisualStyleBackColor = true;
btnHomeDetail초기화.Click += new System.EventHandler(btnHomeDetail초기화_Click);
// 
// txtHomeDetailBkind
// 
txtHomeDetailBkind.Location = new System.Drawing.Point(105, 8);
txtHomeDetailBkind.Name = "txtHomeDetailBkind";
txtHomeDetailBkind.Size = new System.Drawing.Size(73, 21);
txtHomeDetailBkind.TabIndex = 400;
// 
// lblHomeDetailHinc
// 
lblHomeDetailHinc.AutoSize = true;
lblHomeDetailHinc.ForeColor = System.Drawing.Color.SteelBlue;
lblHomeDetailHinc.Location = new System.Drawing.Point(40, 13);
lblHomeDetailHinc.Name = "lblHomeDetailHinc";
lblHomeDetailHinc.Size = new System.Drawing.Size(29, 12);
lblHomeDetailHinc.TabIndex = 11011;
lblHomeDetailHinc.Text = "준비";
// 
// label182
// 
label182.AutoSize = true;
label182.ForeColor = System.Drawing.Color.Black;
}
    }
}

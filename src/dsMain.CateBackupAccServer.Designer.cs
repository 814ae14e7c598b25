namespace pelroVio
{
    public partial class dsMain : System.Windows.Forms.Form
    {
        private void InitializeComponentCateBackupAccServer()
        {
            #region dsMain.Designer.cs - 카테고리관리
            // 
            // btnCate최신분류
            // 
            this.btnCate최신분류.BackColor = System.Drawing.Color.PowderBlue;
            this.btnCate최신분류.Location = new System.Drawing.Point(519, 5);
            this.btnCate최신분류.Name = "btnCate최신분류";
            this.btnCate최신분류.Size = new System.Drawing.Size(96, 23);
            this.btnCate최신분류.TabIndex = 30;
            this.btnCate최신분류.Text = "최신분류보기";
            this.btnCate최신분류.UseVisualStyleBackColor = false;
            this.btnCate최신분류.Click += new System.EventHandler(this.btnCate최신분류_Click);
            // 
            // btnCate최신분류저장
            // 
            this.btnCate최신분류저장.BackColor = System.Drawing.Color.PowderBlue;
            this.btnCate최신분류저장.Location = new System.Drawing.Point(618, 5);
            this.btnCate최신분류저장.Name = "btnCate최신분류저장";
            this.btnCate최신분류저장.Size = new System.Drawing.Size(80, 23);
            this.btnCate최신분류저장.TabIndex = 31;
            this.btnCate최신분류저장.Text = "분류저장";
            this.btnCate최신분류저장.UseVisualStyleBackColor = false;
            this.btnCate최신분류저장.Click += new System.EventHandler(this.btnCate최신분류저장_Click);
            // 
            // lvwCateCateXML
            // 
            this.lvwCateCateXML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCateCateXML.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCate순서_CateXML,
            this.chCate분류코드1_CateXML,
            this.chCate분류코드2_CateXML,
            this.chCate분류코드3_CateXML,
            this.chCate분류코드4_CateXML,
            this.chCate레벨_CateXML,
            this.chCate분류명_CateXML,
            this.chCate일련번호_CateXML,
            this.chCate사용_CateXML});
            this.lvwCateCateXML.FullRowSelect = true;
            this.lvwCateCateXML.GridLines = true;
            this.lvwCateCateXML.HideSelection = false;
            this.lvwCateCateXML.Location = new System.Drawing.Point(3, 31);
            this.lvwCateCateXML.MultiSelect = false;
            this.lvwCateCateXML.Name = "lvwCateCateXML";
            this.lvwCateCateXML.Size = new System.Drawing.Size(748, 899);
            this.lvwCateCateXML.TabIndex = 21;
            this.lvwCateCateXML.UseCompatibleStateImageBehavior = false;
            this.lvwCateCateXML.View = System.Windows.Forms.View.Details;
            // 
            // chCate순서_CateXML
            // 
            this.chCate순서_CateXML.Text = "순서";
            this.chCate순서_CateXML.Width = 40;
            // 
            // chCate분류코드1_CateXML
            // 
            this.chCate분류코드1_CateXML.Text = "분류코드1";
            this.chCate분류코드1_CateXML.Width = 80;
            // 
            // chCate분류코드2_CateXML
            // 
            this.chCate분류코드2_CateXML.Text = "분류코드2";
            this.chCate분류코드2_CateXML.Width = 80;
            // 
            // chCate분류코드3_CateXML
            // 
            this.chCate분류코드3_CateXML.Text = "분류코드3";
            this.chCate분류코드3_CateXML.Width = 80;
            // 
            // chCate분류코드4_CateXML
            // 
            this.chCate분류코드4_CateXML.Text = "분류코드4";
            this.chCate분류코드4_CateXML.Width = 80;
            // 
            // chCate레벨_CateXML
            // 
            this.chCate레벨_CateXML.Text = "레벨";
            this.chCate레벨_CateXML.Width = 40;
            // 
            // chCate분류명_CateXML
            // 
            this.chCate분류명_CateXML.Text = "분류명";
            this.chCate분류명_CateXML.Width = 200;
            // 
            // chCate일련번호_CateXML
            // 
            this.chCate일련번호_CateXML.Text = "일련번호";
            this.chCate일련번호_CateXML.Width = 65;
            // 
            // chCate사용_CateXML
            // 
            this.chCate사용_CateXML.Text = "사용";
            // 
            // webbCateCateXML
            // 
            this.webbCateCateXML.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.webbCateCateXML.Location = new System.Drawing.Point(757, 70);
            this.webbCateCateXML.MinimumSize = new System.Drawing.Size(20, 20);
            this.webbCateCateXML.Name = "webbCateCateXML";
            this.webbCateCateXML.Size = new System.Drawing.Size(661, 850);
            this.webbCateCateXML.TabIndex = 20;
            this.webbCateCateXML.Visible = false;
            #endregion dsMain.Designer.cs - 카테고리관리

            #region dsMain.Designer.cs - 마이플분류
            // 
            // tbpCate_마이플분류
            // 
            this.tbpCate_마이플분류.Controls.Add(this.btnCateCatePlay엑셀불러오기);
            this.tbpCate_마이플분류.Controls.Add(this.btnCateCatePlay최신분류보기);
            this.tbpCate_마이플분류.Controls.Add(this.lblCateCatePlayMsg);
            this.tbpCate_마이플분류.Controls.Add(this.lvwCateCatePlay);
            this.tbpCate_마이플분류.Location = new System.Drawing.Point(4, 22);
            this.tbpCate_마이플분류.Name = "tbpCate_마이플분류";
            this.tbpCate_마이플분류.Size = new System.Drawing.Size(1428, 933);
            this.tbpCate_마이플분류.TabIndex = 8;
            this.tbpCate_마이플분류.Text = "마이플분류";
            this.tbpCate_마이플분류.UseVisualStyleBackColor = true;
            // 
            // btnCateCatePlay엑셀불러오기
            // 
            this.btnCateCatePlay엑셀불러오기.Location = new System.Drawing.Point(505, 3);
            this.btnCateCatePlay엑셀불러오기.Name = "btnCateCatePlay엑셀불러오기";
            this.btnCateCatePlay엑셀불러오기.Size = new System.Drawing.Size(100, 23);
            this.btnCateCatePlay엑셀불러오기.TabIndex = 208;
            this.btnCateCatePlay엑셀불러오기.Text = "엑셀불러오기";
            this.btnCateCatePlay엑셀불러오기.UseVisualStyleBackColor = true;
            this.btnCateCatePlay엑셀불러오기.Click += new System.EventHandler(this.btnCateCatePlay엑셀불러오기_Click);
            // 
            // btnCateCatePlay최신분류보기
            // 
            this.btnCateCatePlay최신분류보기.Location = new System.Drawing.Point(403, 3);
            this.btnCateCatePlay최신분류보기.Name = "btnCateCatePlay최신분류보기";
            this.btnCateCatePlay최신분류보기.Size = new System.Drawing.Size(100, 23);
            this.btnCateCatePlay최신분류보기.TabIndex = 208;
            this.btnCateCatePlay최신분류보기.Text = "최신분류보기";
            this.btnCateCatePlay최신분류보기.UseVisualStyleBackColor = true;
            this.btnCateCatePlay최신분류보기.Click += new System.EventHandler(this.btnCateCatePlay최신분류보기_Click);
            // 
            // lblCateCatePlayMsg
            // 
            this.lblCateCatePlayMsg.AutoSize = true;
            this.lblCateCatePlayMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCateCatePlayMsg.Location = new System.Drawing.Point(3, 31);
            this.lblCateCatePlayMsg.Name = "lblCateCatePlayMsg";
            this.lblCateCatePlayMsg.Size = new System.Drawing.Size(341, 12);
            this.lblCateCatePlayMsg.TabIndex = 207;
            this.lblCateCatePlayMsg.Text = "분류엑셀 파일을 저장하신 후에 엑셀불러오기를 실행해 주세요";
            // 
            // lvwCateCatePlay
            // 
            this.lvwCateCatePlay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)| System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCateCatePlay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCateCatePlay순서,
            this.chCateCatePlay분류코드1,
            this.chCateCatePlay분류코드2,
            this.chCateCatePlay분류코드3,
            this.chCateCatePlay분류코드4,
            this.chCateCatePlay분류명,
            this.chCateCatePlay레벨});
            this.lvwCateCatePlay.FullRowSelect = true;
            this.lvwCateCatePlay.GridLines = true;
            this.lvwCateCatePlay.HideSelection = false;
            this.lvwCateCatePlay.Location = new System.Drawing.Point(3, 51);
            this.lvwCateCatePlay.MultiSelect = false;
            this.lvwCateCatePlay.Name = "lvwCateCatePlay";
            this.lvwCateCatePlay.Size = new System.Drawing.Size(602, 879);
            this.lvwCateCatePlay.TabIndex = 206;
            this.lvwCateCatePlay.UseCompatibleStateImageBehavior = false;
            this.lvwCateCatePlay.View = System.Windows.Forms.View.Details;
            // 
            // chCateCatePlay순서
            // 
            this.chCateCatePlay순서.Text = "순서";
            this.chCateCatePlay순서.Width = 40;
            // 
            // chCateCatePlay분류코드1
            // 
            this.chCateCatePlay분류코드1.Text = "분류코드1";
            this.chCateCatePlay분류코드1.Width = 80;
            // 
            // chCateCatePlay분류코드2
            // 
            this.chCateCatePlay분류코드2.Text = "분류코드2";
            this.chCateCatePlay분류코드2.Width = 100;
            // 
            // chCateCatePlay분류코드3
            // 
            this.chCateCatePlay분류코드3.Text = "분류코드3";
            this.chCateCatePlay분류코드3.Width = 100;
            // 
            // chCateCatePlay분류코드4
            // 
            this.chCateCatePlay분류코드4.Text = "분류코드4";
            this.chCateCatePlay분류코드4.Width = 100;
            // 
            // chCateCatePlay분류명
            // 
            this.chCateCatePlay분류명.Text = "분류명";
            this.chCateCatePlay분류명.Width = 100;
            // 
            // chCateCatePlay레벨
            // 
            this.chCateCatePlay레벨.Text = "레벨";
            this.chCateCatePlay레벨.Width = 45;
            #endregion dsMain.Designer.cs - 마이플분류

            #region dsMain.Designer.cs - 저장쿼리
            // 
            // tbpCate_저장쿼리
            // 
            this.tbpCate_저장쿼리.Controls.Add(this.richCateSaveQuery);
            this.tbpCate_저장쿼리.Location = new System.Drawing.Point(4, 22);
            this.tbpCate_저장쿼리.Name = "tbpCate_저장쿼리";
            this.tbpCate_저장쿼리.Size = new System.Drawing.Size(1428, 933);
            this.tbpCate_저장쿼리.TabIndex = 9;
            this.tbpCate_저장쿼리.Text = "저장쿼리";
            this.tbpCate_저장쿼리.UseVisualStyleBackColor = true;
            // 
            // richCateSaveQuery
            // 
            this.richCateSaveQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richCateSaveQuery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richCateSaveQuery.Location = new System.Drawing.Point(3, 4);
            this.richCateSaveQuery.Name = "richCateSaveQuery";
            this.richCateSaveQuery.Size = new System.Drawing.Size(673, 426);
            this.richCateSaveQuery.TabIndex = 242;
            this.richCateSaveQuery.Text = "";
            #endregion dsMain.Designer.cs - 저장쿼리

            #region dsMain.Designer.cs - 백업관리
            // 
            // tbpBACKUP
            // 
            this.tbpBACKUP.Controls.Add(this.tabControl8);
            this.tbpBACKUP.Location = new System.Drawing.Point(4, 22);
            this.tbpBACKUP.Name = "tbpBACKUP";
            this.tbpBACKUP.Size = new System.Drawing.Size(1664, 1002);
            this.tbpBACKUP.TabIndex = 8;
            this.tbpBACKUP.Text = "백업정책";
            this.tbpBACKUP.UseVisualStyleBackColor = true;
            // 
            // tabControl8
            // 
            this.tabControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl8.Controls.Add(this.tbpBACKUP백업관리);
            this.tabControl8.Location = new System.Drawing.Point(4, 4);
            this.tabControl8.Name = "tabControl8";
            this.tabControl8.SelectedIndex = 0;
            this.tabControl8.Size = new System.Drawing.Size(1457, 995);
            this.tabControl8.TabIndex = 0;
            // 
            // tbpBACKUP백업관리
            // 
            this.tbpBACKUP백업관리.Controls.Add(this.lblBackUpMsg);
            this.tbpBACKUP백업관리.Controls.Add(this.btnBackUp저장하기);
            this.tbpBACKUP백업관리.Controls.Add(this.btnBackUp게시판정보2);
            this.tbpBACKUP백업관리.Controls.Add(this.btnBackUp쇼핑몰정보);
            this.tbpBACKUP백업관리.Controls.Add(this.btnBackUp통합보기);
            this.tbpBACKUP백업관리.Controls.Add(this.btnBackUp세팅정보);
            this.tbpBACKUP백업관리.Controls.Add(this.btnBackUp게시판정보);
            this.tbpBACKUP백업관리.Controls.Add(this.btnBackUp고객정보);
            this.tbpBACKUP백업관리.Controls.Add(this.richBackUpList);
            this.tbpBACKUP백업관리.Location = new System.Drawing.Point(4, 22);
            this.tbpBACKUP백업관리.Name = "tbpBACKUP백업관리";
            this.tbpBACKUP백업관리.Padding = new System.Windows.Forms.Padding(3);
            this.tbpBACKUP백업관리.Size = new System.Drawing.Size(1449, 969);
            this.tbpBACKUP백업관리.TabIndex = 0;
            this.tbpBACKUP백업관리.Text = "백업관리";
            this.tbpBACKUP백업관리.UseVisualStyleBackColor = true;
            // 
            // lblBackUpMsg
            // 
            this.lblBackUpMsg.AutoSize = true;
            this.lblBackUpMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblBackUpMsg.Location = new System.Drawing.Point(577, 14);
            this.lblBackUpMsg.Name = "lblBackUpMsg";
            this.lblBackUpMsg.Size = new System.Drawing.Size(125, 12);
            this.lblBackUpMsg.TabIndex = 11089;
            this.lblBackUpMsg.Text = "버튼을 클릭해 주세요.";
            // 
            // btnBackUp저장하기
            // 
            this.btnBackUp저장하기.Location = new System.Drawing.Point(495, 8);
            this.btnBackUp저장하기.Name = "btnBackUp저장하기";
            this.btnBackUp저장하기.Size = new System.Drawing.Size(75, 23);
            this.btnBackUp저장하기.TabIndex = 33;
            this.btnBackUp저장하기.Text = "저장하기";
            this.btnBackUp저장하기.UseVisualStyleBackColor = true;
            this.btnBackUp저장하기.Click += new System.EventHandler(this.btnBackUp저장하기_Click);
            // 
            // btnBackUp게시판정보2
            // 
            this.btnBackUp게시판정보2.Location = new System.Drawing.Point(332, 8);
            this.btnBackUp게시판정보2.Name = "btnBackUp게시판정보2";
            this.btnBackUp게시판정보2.Size = new System.Drawing.Size(80, 23);
            this.btnBackUp게시판정보2.TabIndex = 32;
            this.btnBackUp게시판정보2.Text = "게시판정보2";
            this.btnBackUp게시판정보2.UseVisualStyleBackColor = true;
            this.btnBackUp게시판정보2.Click += new System.EventHandler(this.btnBackUp게시판정보2_Click);
            // 
            // btnBackUp쇼핑몰정보
            // 
            this.btnBackUp쇼핑몰정보.Location = new System.Drawing.Point(169, 8);
            this.btnBackUp쇼핑몰정보.Name = "btnBackUp쇼핑몰정보";
            this.btnBackUp쇼핑몰정보.Size = new System.Drawing.Size(75, 23);
            this.btnBackUp쇼핑몰정보.TabIndex = 31;
            this.btnBackUp쇼핑몰정보.Text = "쇼핑몰정보";
            this.btnBackUp쇼핑몰정보.UseVisualStyleBackColor = true;
            this.btnBackUp쇼핑몰정보.Click += new System.EventHandler(this.btnBackUp쇼핑몰정보_Click);
            // 
            // btnBackUp통합보기
            // 
            this.btnBackUp통합보기.Location = new System.Drawing.Point(416, 8);
            this.btnBackUp통합보기.Name = "btnBackUp통합보기";
            this.btnBackUp통합보기.Size = new System.Drawing.Size(75, 23);
            this.btnBackUp통합보기.TabIndex = 30;
            this.btnBackUp통합보기.Text = "통합보기";
            this.btnBackUp통합보기.UseVisualStyleBackColor = true;
            this.btnBackUp통합보기.Click += new System.EventHandler(this.btnBackUp통합보기_Click);
            // 
            // btnBackUp세팅정보
            // 
            this.btnBackUp세팅정보.Location = new System.Drawing.Point(90, 8);
            this.btnBackUp세팅정보.Name = "btnBackUp세팅정보";
            this.btnBackUp세팅정보.Size = new System.Drawing.Size(75, 23);
            this.btnBackUp세팅정보.TabIndex = 29;
            this.btnBackUp세팅정보.Text = "세팅정보";
            this.btnBackUp세팅정보.UseVisualStyleBackColor = true;
            this.btnBackUp세팅정보.Click += new System.EventHandler(this.btnBackUp세팅정보_Click);
            // 
            // btnBackUp게시판정보
            // 
            this.btnBackUp게시판정보.Location = new System.Drawing.Point(248, 8);
            this.btnBackUp게시판정보.Name = "btnBackUp게시판정보";
            this.btnBackUp게시판정보.Size = new System.Drawing.Size(80, 23);
            this.btnBackUp게시판정보.TabIndex = 28;
            this.btnBackUp게시판정보.Text = "게시판정보1";
            this.btnBackUp게시판정보.UseVisualStyleBackColor = true;
            this.btnBackUp게시판정보.Click += new System.EventHandler(this.btnBackUp게시판정보_Click);
            // 
            // btnBackUp고객정보
            // 
            this.btnBackUp고객정보.Location = new System.Drawing.Point(11, 8);
            this.btnBackUp고객정보.Name = "btnBackUp고객정보";
            this.btnBackUp고객정보.Size = new System.Drawing.Size(75, 23);
            this.btnBackUp고객정보.TabIndex = 27;
            this.btnBackUp고객정보.Text = "고객정보";
            this.btnBackUp고객정보.UseVisualStyleBackColor = true;
            this.btnBackUp고객정보.Click += new System.EventHandler(this.btnBackUp고객정보_Click);
            // 
            // richBackUpList
            // 
            this.richBackUpList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richBackUpList.BackColor = System.Drawing.Color.Honeydew;
            this.richBackUpList.Location = new System.Drawing.Point(3, 36);
            this.richBackUpList.Name = "richBackUpList";
            this.richBackUpList.Size = new System.Drawing.Size(1440, 926);
            this.richBackUpList.TabIndex = 0;
            this.richBackUpList.Text = "";
            #endregion dsMain.Designer.cs - 백업관리

            #region dsMain.Designer.cs - 정산관리
            // 
            // tbpACC
            // 
            this.tbpACC.Controls.Add(this.tbcACCMain);
            this.tbpACC.Location = new System.Drawing.Point(4, 22);
            this.tbpACC.Name = "tbpACC";
            this.tbpACC.Size = new System.Drawing.Size(1664, 1002);
            this.tbpACC.TabIndex = 11;
            this.tbpACC.Text = "정산정책";
            this.tbpACC.UseVisualStyleBackColor = true;
            // 
            // tbcACCMain
            // 
            this.tbcACCMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)| System.Windows.Forms.AnchorStyles.Left)| System.Windows.Forms.AnchorStyles.Right)));
            this.tbcACCMain.Controls.Add(this.tbpACCMAIN협력사정산);
            this.tbcACCMain.Controls.Add(this.tbpACCMAIN마이카페종료일자);
            this.tbcACCMain.Location = new System.Drawing.Point(5, 5);
            this.tbcACCMain.Name = "tbcACCMain";
            this.tbcACCMain.SelectedIndex = 0;
            this.tbcACCMain.Size = new System.Drawing.Size(1455, 994);
            this.tbcACCMain.TabIndex = 25;
            // 
            // tbpACCMAIN협력사정산
            // 
            this.tbpACCMAIN협력사정산.Controls.Add(this.btnAccMainCVS다운);
            this.tbpACCMAIN협력사정산.Controls.Add(this.btnAccMain엑셀다운);
            this.tbpACCMAIN협력사정산.Controls.Add(this.groupBox26);
            this.tbpACCMAIN협력사정산.Controls.Add(this.label443);
            this.tbpACCMAIN협력사정산.Controls.Add(this.label442);
            this.tbpACCMAIN협력사정산.Controls.Add(this.label432);
            this.tbpACCMAIN협력사정산.Controls.Add(this.cboAccMainFeeMonthS);
            this.tbpACCMAIN협력사정산.Controls.Add(this.cboAccMainFeeIDS);
            this.tbpACCMAIN협력사정산.Controls.Add(this.cboAccMainCowIDS);
            this.tbpACCMAIN협력사정산.Controls.Add(this.btnAccMain삭제);
            this.tbpACCMAIN협력사정산.Controls.Add(this.lblAccMainMsg);
            this.tbpACCMAIN협력사정산.Controls.Add(this.btnAccMain초기화);
            this.tbpACCMAIN협력사정산.Controls.Add(this.txtAccMainKeyword);
            this.tbpACCMAIN협력사정산.Controls.Add(this.btnAccMain목록보기);
            this.tbpACCMAIN협력사정산.Controls.Add(this.lvwAccMain);
            this.tbpACCMAIN협력사정산.Location = new System.Drawing.Point(4, 22);
            this.tbpACCMAIN협력사정산.Name = "tbpACCMAIN협력사정산";
            this.tbpACCMAIN협력사정산.Size = new System.Drawing.Size(1447, 968);
            this.tbpACCMAIN협력사정산.TabIndex = 3;
            this.tbpACCMAIN협력사정산.Text = "협력사정산";
            this.tbpACCMAIN협력사정산.UseVisualStyleBackColor = true;
            // 
            // btnAccMainCVS다운
            // 
            this.btnAccMainCVS다운.Location = new System.Drawing.Point(812, 236);
            this.btnAccMainCVS다운.Name = "btnAccMainCVS다운";
            this.btnAccMainCVS다운.Size = new System.Drawing.Size(75, 23);
            this.btnAccMainCVS다운.TabIndex = 11115;
            this.btnAccMainCVS다운.Text = "CVS다운";
            this.btnAccMainCVS다운.UseVisualStyleBackColor = true;
            this.btnAccMainCVS다운.Click += new System.EventHandler(this.btnAccMainCVS다운_Click);
            // 
            // btnAccMain엑셀다운
            // 
            this.btnAccMain엑셀다운.Location = new System.Drawing.Point(682, 236);
            this.btnAccMain엑셀다운.Name = "btnAccMain엑셀다운";
            this.btnAccMain엑셀다운.Size = new System.Drawing.Size(75, 23);
            this.btnAccMain엑셀다운.TabIndex = 11114;
            this.btnAccMain엑셀다운.Text = "엑셀다운";
            this.btnAccMain엑셀다운.UseVisualStyleBackColor = true;
            this.btnAccMain엑셀다운.Click += new System.EventHandler(this.btnAccMain엑셀다운_Click);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.btnAccMain신규초기화);
            this.groupBox26.Controls.Add(this.label488);
            this.groupBox26.Controls.Add(this.label487);
            this.groupBox26.Controls.Add(this.txtAccMainCoworkAccDate8);
            this.groupBox26.Controls.Add(this.txtAccMainFormalName);
            this.groupBox26.Controls.Add(this.label473);
            this.groupBox26.Controls.Add(this.txtAccMainCustName);
            this.groupBox26.Controls.Add(this.label472);
            this.groupBox26.Controls.Add(this.lblAccMainAinc);
            this.groupBox26.Controls.Add(this.label460);
            this.groupBox26.Controls.Add(this.btnAccMain초기화S);
            this.groupBox26.Controls.Add(this.txtAccMainCustIDKeyword);
            this.groupBox26.Controls.Add(this.txtAccMainCustID);
            this.groupBox26.Controls.Add(this.btnAccMainCustID목록보기);
            this.groupBox26.Controls.Add(this.label441);
            this.groupBox26.Controls.Add(this.label440);
            this.groupBox26.Controls.Add(this.label436);
            this.groupBox26.Controls.Add(this.lvwAccMainCustID);
            this.groupBox26.Controls.Add(this.txtAccMainFeeDate8);
            this.groupBox26.Controls.Add(this.btnAccMain저장);
            this.groupBox26.Controls.Add(this.label433);
            this.groupBox26.Controls.Add(this.label437);
            this.groupBox26.Controls.Add(this.txtAccMainCustFee);
            this.groupBox26.Controls.Add(this.label434);
            this.groupBox26.Controls.Add(this.cboAccMainCowID);
            this.groupBox26.Controls.Add(this.cboAccMainFeeID);
            this.groupBox26.Controls.Add(this.txtAccMainSellFee);
            this.groupBox26.Controls.Add(this.label439);
            this.groupBox26.Controls.Add(this.txtAccMainFeeMemo);
            this.groupBox26.Controls.Add(this.label435);
            this.groupBox26.Location = new System.Drawing.Point(4, 4);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(582, 210);
            this.groupBox26.TabIndex = 11113;
            this.groupBox26.TabStop = false;
            // 
            // btnAccMain신규초기화
            // 
            this.btnAccMain신규초기화.Location = new System.Drawing.Point(413, 15);
            this.btnAccMain신규초기화.Name = "btnAccMain신규초기화";
            this.btnAccMain신규초기화.Size = new System.Drawing.Size(75, 23);
            this.btnAccMain신규초기화.TabIndex = 11126;
            this.btnAccMain신규초기화.Text = "신규초기화";
            this.btnAccMain신규초기화.UseVisualStyleBackColor = true;
            this.btnAccMain신규초기화.Click += new System.EventHandler(this.btnAccMain신규초기화_Click);
            // 
            // label488
            // 
            this.label488.AutoSize = true;
            this.label488.ForeColor = System.Drawing.Color.Black;
            this.label488.Location = new System.Drawing.Point(242, 160);
            this.label488.Name = "label488";
            this.label488.Size = new System.Drawing.Size(53, 12);
            this.label488.TabIndex = 11125;
            this.label488.Text = "비용일자";
            // 
            // label487
            // 
            this.label487.AutoSize = true;
            this.label487.ForeColor = System.Drawing.Color.Black;
            this.label487.Location = new System.Drawing.Point(242, 146);
            this.label487.Name = "label487";
            this.label487.Size = new System.Drawing.Size(41, 12);
            this.label487.TabIndex = 11123;
            this.label487.Text = "협력사";
            // 
            // txtAccMainCoworkAccDate8
            // 
            this.txtAccMainCoworkAccDate8.BackColor = System.Drawing.Color.White;
            this.txtAccMainCoworkAccDate8.Location = new System.Drawing.Point(296, 146);
            this.txtAccMainCoworkAccDate8.MaxLength = 100;
            this.txtAccMainCoworkAccDate8.Multiline = true;
            this.txtAccMainCoworkAccDate8.Name = "txtAccMainCoworkAccDate8";
            this.txtAccMainCoworkAccDate8.Size = new System.Drawing.Size(83, 21);
            this.txtAccMainCoworkAccDate8.TabIndex = 11124;
            // 
            // txtAccMainFormalName
            // 
            this.txtAccMainFormalName.BackColor = System.Drawing.Color.White;
            this.txtAccMainFormalName.Location = new System.Drawing.Point(484, 118);
            this.txtAccMainFormalName.MaxLength = 100;
            this.txtAccMainFormalName.Multiline = true;
            this.txtAccMainFormalName.Name = "txtAccMainFormalName";
            this.txtAccMainFormalName.Size = new System.Drawing.Size(83, 21);
            this.txtAccMainFormalName.TabIndex = 11122;
            // 
            // label473
            // 
            this.label473.AutoSize = true;
            this.label473.ForeColor = System.Drawing.Color.Black;
            this.label473.Location = new System.Drawing.Point(417, 123);
            this.label473.Name = "label473";
            this.label473.Size = new System.Drawing.Size(65, 12);
            this.label473.TabIndex = 11121;
            this.label473.Text = "공식고객명";
            // 
            // txtAccMainCustName
            // 
            this.txtAccMainCustName.BackColor = System.Drawing.Color.White;
            this.txtAccMainCustName.Location = new System.Drawing.Point(484, 67);
            this.txtAccMainCustName.MaxLength = 100;
            this.txtAccMainCustName.Multiline = true;
            this.txtAccMainCustName.Name = "txtAccMainCustName";
            this.txtAccMainCustName.Size = new System.Drawing.Size(83, 21);
            this.txtAccMainCustName.TabIndex = 11120;
            // 
            // label472
            // 
            this.label472.AutoSize = true;
            this.label472.ForeColor = System.Drawing.Color.Black;
            this.label472.Location = new System.Drawing.Point(417, 70);
            this.label472.Name = "label472";
            this.label472.Size = new System.Drawing.Size(41, 12);
            this.label472.TabIndex = 11119;
            this.label472.Text = "고객명";
            // 
            // lblAccMainAinc
            // 
            this.lblAccMainAinc.AutoSize = true;
            this.lblAccMainAinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAccMainAinc.Location = new System.Drawing.Point(296, 21);
            this.lblAccMainAinc.Name = "lblAccMainAinc";
            this.lblAccMainAinc.Size = new System.Drawing.Size(29, 12);
            this.lblAccMainAinc.TabIndex = 11115;
            this.lblAccMainAinc.Text = "준비";
            // 
            // label460
            // 
            this.label460.AutoSize = true;
            this.label460.Location = new System.Drawing.Point(242, 21);
            this.label460.Name = "label460";
            this.label460.Size = new System.Drawing.Size(29, 12);
            this.label460.TabIndex = 11114;
            this.label460.Text = "코드";
            // 
            // btnAccMain초기화S
            // 
            this.btnAccMain초기화S.Location = new System.Drawing.Point(359, 15);
            this.btnAccMain초기화S.Name = "btnAccMain초기화S";
            this.btnAccMain초기화S.Size = new System.Drawing.Size(53, 23);
            this.btnAccMain초기화S.TabIndex = 11118;
            this.btnAccMain초기화S.Text = "초기화";
            this.btnAccMain초기화S.UseVisualStyleBackColor = true;
            this.btnAccMain초기화S.Click += new System.EventHandler(this.btnAccMain초기화S_Click);
            // 
            // txtAccMainCustIDKeyword
            // 
            this.txtAccMainCustIDKeyword.Location = new System.Drawing.Point(49, 14);
            this.txtAccMainCustIDKeyword.Name = "txtAccMainCustIDKeyword";
            this.txtAccMainCustIDKeyword.Size = new System.Drawing.Size(100, 21);
            this.txtAccMainCustIDKeyword.TabIndex = 11117;
            this.txtAccMainCustIDKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccMainCustIDKeyword_KeyDown);
            // 
            // txtAccMainCustID
            // 
            this.txtAccMainCustID.BackColor = System.Drawing.Color.White;
            this.txtAccMainCustID.Location = new System.Drawing.Point(296, 65);
            this.txtAccMainCustID.MaxLength = 100;
            this.txtAccMainCustID.Multiline = true;
            this.txtAccMainCustID.Name = "txtAccMainCustID";
            this.txtAccMainCustID.Size = new System.Drawing.Size(83, 21);
            this.txtAccMainCustID.TabIndex = 11104;
            // 
            // btnAccMainCustID목록보기
            // 
            this.btnAccMainCustID목록보기.Location = new System.Drawing.Point(153, 14);
            this.btnAccMainCustID목록보기.Name = "btnAccMainCustID목록보기";
            this.btnAccMainCustID목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnAccMainCustID목록보기.TabIndex = 11116;
            this.btnAccMainCustID목록보기.Text = "목록보기";
            this.btnAccMainCustID목록보기.UseVisualStyleBackColor = true;
            this.btnAccMainCustID목록보기.Click += new System.EventHandler(this.btnAccMainCustID목록보기_Click);
            // 
            // label441
            // 
            this.label441.AutoSize = true;
            this.label441.ForeColor = System.Drawing.Color.Black;
            this.label441.Location = new System.Drawing.Point(242, 70);
            this.label441.Name = "label441";
            this.label441.Size = new System.Drawing.Size(41, 12);
            this.label441.TabIndex = 11103;
            this.label441.Text = "고객사";
            // 
            // label440
            // 
            this.label440.AutoSize = true;
            this.label440.ForeColor = System.Drawing.Color.Black;
            this.label440.Location = new System.Drawing.Point(4, 19);
            this.label440.Name = "label440";
            this.label440.Size = new System.Drawing.Size(41, 12);
            this.label440.TabIndex = 11114;
            this.label440.Text = "고객사";
            // 
            // label436
            // 
            this.label436.AutoSize = true;
            this.label436.ForeColor = System.Drawing.Color.Black;
            this.label436.Location = new System.Drawing.Point(242, 96);
            this.label436.Name = "label436";
            this.label436.Size = new System.Drawing.Size(53, 12);
            this.label436.TabIndex = 11103;
            this.label436.Text = "고객금액";
            // 
            // lvwAccMainCustID
            // 
            this.lvwAccMainCustID.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)| System.Windows.Forms.AnchorStyles.Left));
            this.lvwAccMainCustID.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.chAccMainCustID순서,this.chAccMainCustID고객사});
            this.lvwAccMainCustID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvwAccMainCustID.FullRowSelect = true;
            this.lvwAccMainCustID.GridLines = true;
            this.lvwAccMainCustID.HideSelection = false;
            this.lvwAccMainCustID.Location = new System.Drawing.Point(6, 40);
            this.lvwAccMainCustID.MultiSelect = false;
            this.lvwAccMainCustID.Name = "lvwAccMainCustID";
            this.lvwAccMainCustID.Size = new System.Drawing.Size(222, 157);
            this.lvwAccMainCustID.TabIndex = 11113;
            this.lvwAccMainCustID.UseCompatibleStateImageBehavior = false;
            this.lvwAccMainCustID.View = System.Windows.Forms.View.Details;
            this.lvwAccMainCustID.Click += new System.EventHandler(this.lvwAccMainCustID_Click);
            // 
            // chAccMainCustID순서
            // 
            this.chAccMainCustID순서.Text = "순서";
            this.chAccMainCustID순서.Width = 50;
            // 
            // chAccMainCustID고객사
            // 
            this.chAccMainCustID고객사.Text = "고객사";
            this.chAccMainCustID고객사.Width = 120;
            // 
            // txtAccMainFeeDate8
            // 
            this.txtAccMainFeeDate8.BackColor = System.Drawing.Color.White;
            this.txtAccMainFeeDate8.Location = new System.Drawing.Point(296, 118);
            this.txtAccMainFeeDate8.MaxLength = 100;
            this.txtAccMainFeeDate8.Multiline = true;
            this.txtAccMainFeeDate8.Name = "txtAccMainFeeDate8";
            this.txtAccMainFeeDate8.Size = new System.Drawing.Size(83, 21);
            this.txtAccMainFeeDate8.TabIndex = 11108;
            // 
            // btnAccMain저장
            // 
            this.btnAccMain저장.Location = new System.Drawing.Point(489, 15);
            this.btnAccMain저장.Name = "btnAccMain저장";
            this.btnAccMain저장.Size = new System.Drawing.Size(78, 23);
            this.btnAccMain저장.TabIndex = 11111;
            this.btnAccMain저장.Text = "저장하기";
            this.btnAccMain저장.UseVisualStyleBackColor = true;
            this.btnAccMain저장.Click += new System.EventHandler(this.btnAccMain저장_Click);
            // 
            // label433
            // 
            this.label433.AutoSize = true;
            this.label433.ForeColor = System.Drawing.Color.Black;
            this.label433.Location = new System.Drawing.Point(242, 182);
            this.label433.Name = "label433";
            this.label433.Size = new System.Drawing.Size(53, 12);
            this.label433.TabIndex = 11109;
            this.label433.Text = "입금메모";
            // 
            // label437
            // 
            this.label437.AutoSize = true;
            this.label437.ForeColor = System.Drawing.Color.Black;
            this.label437.Location = new System.Drawing.Point(242, 45);
            this.label437.Name = "label437";
            this.label437.Size = new System.Drawing.Size(41, 12);
            this.label437.TabIndex = 11103;
            this.label437.Text = "협력사";
            // 
            // txtAccMainCustFee
            // 
            this.txtAccMainCustFee.BackColor = System.Drawing.Color.White;
            this.txtAccMainCustFee.Location = new System.Drawing.Point(296, 91);
            this.txtAccMainCustFee.MaxLength = 100;
            this.txtAccMainCustFee.Multiline = true;
            this.txtAccMainCustFee.Name = "txtAccMainCustFee";
            this.txtAccMainCustFee.Size = new System.Drawing.Size(83, 21);
            this.txtAccMainCustFee.TabIndex = 11104;
            this.txtAccMainCustFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label434
            // 
            this.label434.AutoSize = true;
            this.label434.ForeColor = System.Drawing.Color.Black;
            this.label434.Location = new System.Drawing.Point(242, 123);
            this.label434.Name = "label434";
            this.label434.Size = new System.Drawing.Size(53, 12);
            this.label434.TabIndex = 11107;
            this.label434.Text = "입금일자";
            // 
            // cboAccMainCowID
            // 
            this.cboAccMainCowID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccMainCowID.FormattingEnabled = true;
            this.cboAccMainCowID.Location = new System.Drawing.Point(296, 41);
            this.cboAccMainCowID.Name = "cboAccMainCowID";
            this.cboAccMainCowID.Size = new System.Drawing.Size(83, 20);
            this.cboAccMainCowID.TabIndex = 11093;
            // 
            // cboAccMainFeeID
            // 
            this.cboAccMainFeeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccMainFeeID.FormattingEnabled = true;
            this.cboAccMainFeeID.Location = new System.Drawing.Point(484, 41);
            this.cboAccMainFeeID.Name = "cboAccMainFeeID";
            this.cboAccMainFeeID.Size = new System.Drawing.Size(83, 20);
            this.cboAccMainFeeID.TabIndex = 11093;
            // 
            // txtAccMainSellFee
            // 
            this.txtAccMainSellFee.BackColor = System.Drawing.Color.White;
            this.txtAccMainSellFee.Location = new System.Drawing.Point(484, 91);
            this.txtAccMainSellFee.MaxLength = 100;
            this.txtAccMainSellFee.Multiline = true;
            this.txtAccMainSellFee.Name = "txtAccMainSellFee";
            this.txtAccMainSellFee.Size = new System.Drawing.Size(83, 21);
            this.txtAccMainSellFee.TabIndex = 11106;
            this.txtAccMainSellFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label439
            // 
            this.label439.AutoSize = true;
            this.label439.ForeColor = System.Drawing.Color.Black;
            this.label439.Location = new System.Drawing.Point(417, 45);
            this.label439.Name = "label439";
            this.label439.Size = new System.Drawing.Size(53, 12);
            this.label439.TabIndex = 11103;
            this.label439.Text = "비용구분";
            // 
            // txtAccMainFeeMemo
            // 
            this.txtAccMainFeeMemo.BackColor = System.Drawing.Color.White;
            this.txtAccMainFeeMemo.Location = new System.Drawing.Point(296, 176);
            this.txtAccMainFeeMemo.MaxLength = 100;
            this.txtAccMainFeeMemo.Multiline = true;
            this.txtAccMainFeeMemo.Name = "txtAccMainFeeMemo";
            this.txtAccMainFeeMemo.Size = new System.Drawing.Size(271, 21);
            this.txtAccMainFeeMemo.TabIndex = 11110;
            // 
            // label435
            // 
            this.label435.AutoSize = true;
            this.label435.ForeColor = System.Drawing.Color.Black;
            this.label435.Location = new System.Drawing.Point(417, 96);
            this.label435.Name = "label435";
            this.label435.Size = new System.Drawing.Size(53, 12);
            this.label435.TabIndex = 11105;
            this.label435.Text = "실제금액";
            // 
            // label443
            // 
            this.label443.AutoSize = true;
            this.label443.ForeColor = System.Drawing.Color.Black;
            this.label443.Location = new System.Drawing.Point(288, 241);
            this.label443.Name = "label443";
            this.label443.Size = new System.Drawing.Size(41, 12);
            this.label443.TabIndex = 11092;
            this.label443.Text = "비용월";
            // 
            // label442
            // 
            this.label442.AutoSize = true;
            this.label442.ForeColor = System.Drawing.Color.Black;
            this.label442.Location = new System.Drawing.Point(142, 241);
            this.label442.Name = "label442";
            this.label442.Size = new System.Drawing.Size(53, 12);
            this.label442.TabIndex = 11092;
            this.label442.Text = "비용구분";
            // 
            // label432
            // 
            this.label432.AutoSize = true;
            this.label432.ForeColor = System.Drawing.Color.Black;
            this.label432.Location = new System.Drawing.Point(7, 241);
            this.label432.Name = "label432";
            this.label432.Size = new System.Drawing.Size(41, 12);
            this.label432.TabIndex = 11092;
            this.label432.Text = "협력사";
            // 
            // cboAccMainFeeMonthS
            // 
            this.cboAccMainFeeMonthS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccMainFeeMonthS.FormattingEnabled = true;
            this.cboAccMainFeeMonthS.Location = new System.Drawing.Point(331, 237);
            this.cboAccMainFeeMonthS.Name = "cboAccMainFeeMonthS";
            this.cboAccMainFeeMonthS.Size = new System.Drawing.Size(78, 20);
            this.cboAccMainFeeMonthS.TabIndex = 11091;
            // 
            // cboAccMainFeeIDS
            // 
            this.cboAccMainFeeIDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccMainFeeIDS.FormattingEnabled = true;
            this.cboAccMainFeeIDS.Location = new System.Drawing.Point(197, 237);
            this.cboAccMainFeeIDS.Name = "cboAccMainFeeIDS";
            this.cboAccMainFeeIDS.Size = new System.Drawing.Size(78, 20);
            this.cboAccMainFeeIDS.TabIndex = 11091;
            // 
            // cboAccMainCowIDS
            // 
            this.cboAccMainCowIDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccMainCowIDS.FormattingEnabled = true;
            this.cboAccMainCowIDS.Location = new System.Drawing.Point(50, 237);
            this.cboAccMainCowIDS.Name = "cboAccMainCowIDS";
            this.cboAccMainCowIDS.Size = new System.Drawing.Size(78, 20);
            this.cboAccMainCowIDS.TabIndex = 11091;
            // 
            // btnAccMain삭제
            // 
            this.btnAccMain삭제.Location = new System.Drawing.Point(758, 236);
            this.btnAccMain삭제.Name = "btnAccMain삭제";
            this.btnAccMain삭제.Size = new System.Drawing.Size(53, 23);
            this.btnAccMain삭제.TabIndex = 11090;
            this.btnAccMain삭제.Text = "삭제";
            this.btnAccMain삭제.UseVisualStyleBackColor = true;
            this.btnAccMain삭제.Click += new System.EventHandler(this.btnAccMain삭제_Click);
            // 
            // lblAccMainMsg
            // 
            this.lblAccMainMsg.AutoSize = true;
            this.lblAccMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAccMainMsg.Location = new System.Drawing.Point(6, 219);
            this.lblAccMainMsg.Name = "lblAccMainMsg";
            this.lblAccMainMsg.Size = new System.Drawing.Size(149, 12);
            this.lblAccMainMsg.TabIndex = 11088;
            this.lblAccMainMsg.Text = "목록보기를 클릭해 주세요.";
            // 
            // btnAccMain초기화
            // 
            this.btnAccMain초기화.Location = new System.Drawing.Point(552, 236);
            this.btnAccMain초기화.Name = "btnAccMain초기화";
            this.btnAccMain초기화.Size = new System.Drawing.Size(53, 23);
            this.btnAccMain초기화.TabIndex = 11048;
            this.btnAccMain초기화.Text = "초기화";
            this.btnAccMain초기화.UseVisualStyleBackColor = true;
            this.btnAccMain초기화.Click += new System.EventHandler(this.btnAccMain초기화_Click);
            // 
            // txtAccMainKeyword
            // 
            this.txtAccMainKeyword.Location = new System.Drawing.Point(428, 237);
            this.txtAccMainKeyword.Name = "txtAccMainKeyword";
            this.txtAccMainKeyword.Size = new System.Drawing.Size(120, 21);
            this.txtAccMainKeyword.TabIndex = 11046;
            this.txtAccMainKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccMainKeyword_KeyDown);
            // 
            // btnAccMain목록보기
            // 
            this.btnAccMain목록보기.Location = new System.Drawing.Point(606, 236);
            this.btnAccMain목록보기.Name = "btnAccMain목록보기";
            this.btnAccMain목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnAccMain목록보기.TabIndex = 26;
            this.btnAccMain목록보기.Text = "목록보기";
            this.btnAccMain목록보기.UseVisualStyleBackColor = true;
            this.btnAccMain목록보기.Click += new System.EventHandler(this.btnAccMain목록보기_Click);
            // 
            // lvwAccMain
            // 
            this.lvwAccMain.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)| System.Windows.Forms.AnchorStyles.Left));
            this.lvwAccMain.CheckBoxes = true;
            this.lvwAccMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chAccMain순서,
            this.chAccMain코드,
            this.chAccMain협력사,
            this.chAccMain고객사,
            this.chAccMain고객명,
            this.chAccMain공식고객명,
            this.chAccMain비용구분,
            this.chAccMain고객금액,
            this.chAccMain실제금액,
            this.chAccMain정산건수,
            this.chAccMain입금월,
            this.chAccMain입금일자,
            this.chAccMain비용일자,
            this.chAccMain입금메모,
            this.chAccMain생성일자,
            this.chAccMain경과일});
            this.lvwAccMain.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvwAccMain.FullRowSelect = true;
            this.lvwAccMain.GridLines = true;
            this.lvwAccMain.HideSelection = false;
            this.lvwAccMain.Location = new System.Drawing.Point(3, 273);
            this.lvwAccMain.MultiSelect = false;
            this.lvwAccMain.Name = "lvwAccMain";
            this.lvwAccMain.Size = new System.Drawing.Size(1416, 692);
            this.lvwAccMain.TabIndex = 25;
            this.lvwAccMain.UseCompatibleStateImageBehavior = false;
            this.lvwAccMain.View = System.Windows.Forms.View.Details;
            this.lvwAccMain.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwAccMain_ColumnClick);
            this.lvwAccMain.SelectedIndexChanged += new System.EventHandler(this.lvwAccMain_SelectedIndexChanged);
            this.lvwAccMain.Click += new System.EventHandler(this.lvwAccMain_Click);
            // 
            // chAccMain순서
            // 
            this.chAccMain순서.Text = "순서";
            this.chAccMain순서.Width = 50;
            // 
            // chAccMain코드
            // 
            this.chAccMain코드.Text = "코드";
            this.chAccMain코드.Width = 45;
            // 
            // chAccMain협력사
            // 
            this.chAccMain협력사.Text = "협력사";
            this.chAccMain협력사.Width = 100;
            // 
            // chAccMain고객사
            // 
            this.chAccMain고객사.Text = "고객사";
            this.chAccMain고객사.Width = 120;
            // 
            // chAccMain고객명
            // 
            this.chAccMain고객명.Text = "고객명";
            this.chAccMain고객명.Width = 105;
            // 
            // chAccMain공식고객명
            // 
            this.chAccMain공식고객명.Text = "공식고객명";
            this.chAccMain공식고객명.Width = 105;
            // 
            // chAccMain비용구분
            // 
            this.chAccMain비용구분.Text = "비용구분";
            this.chAccMain비용구분.Width = 65;
            // 
            // chAccMain고객금액
            // 
            this.chAccMain고객금액.Text = "고객금액";
            this.chAccMain고객금액.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chAccMain고객금액.Width = 65;
            // 
            // chAccMain실제금액
            // 
            this.chAccMain실제금액.Text = "실제금액";
            this.chAccMain실제금액.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chAccMain실제금액.Width = 65;
            // 
            // chAccMain정산건수
            // 
            this.chAccMain정산건수.Text = "정산건수";
            this.chAccMain정산건수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chAccMain정산건수.Width = 65;
            // 
            // chAccMain입금월
            // 
            this.chAccMain입금월.Text = "협력사정산월";
            this.chAccMain입금월.Width = 85;
            // 
            // chAccMain입금일자
            // 
            this.chAccMain입금일자.Text = "협력사입금일";
            this.chAccMain입금일자.Width = 85;
            // 
            // chAccMain비용일자
            // 
            this.chAccMain비용일자.Text = "비용일자";
            this.chAccMain비용일자.Width = 70;
            // 
            // chAccMain입금메모
            // 
            this.chAccMain입금메모.Text = "입금메모";
            this.chAccMain입금메모.Width = 200;
            // 
            // chAccMain생성일자
            // 
            this.chAccMain생성일자.Text = "생성일자";
            this.chAccMain생성일자.Width = 85;
            // 
            // chAccMain경과일
            // 
            this.chAccMain경과일.Text = "경과일";
            this.chAccMain경과일.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chAccMain경과일.Width = 55;
            // 
            // tbpACCMAIN마이카페종료일자
            // 
            this.tbpACCMAIN마이카페종료일자.Controls.Add(this.txtAccMyCafeEndDateMemo);
            this.tbpACCMAIN마이카페종료일자.Controls.Add(this.label148);
            this.tbpACCMAIN마이카페종료일자.Controls.Add(this.lblAccMyCafeEndDateMsg);
            this.tbpACCMAIN마이카페종료일자.Controls.Add(this.txtAccMyCafeEndDateCustID);
            this.tbpACCMAIN마이카페종료일자.Controls.Add(this.label521);
            this.tbpACCMAIN마이카페종료일자.Controls.Add(this.txtAccMyCafeEndDateEndDate);
            this.tbpACCMAIN마이카페종료일자.Controls.Add(this.label522);
            this.tbpACCMAIN마이카페종료일자.Controls.Add(this.btnAccMyCafeEndDate저장하기);
            this.tbpACCMAIN마이카페종료일자.Controls.Add(this.btnAccMyCafeEndDate목록보기);
            this.tbpACCMAIN마이카페종료일자.Controls.Add(this.lvwAccMyCafeEndDate);
            this.tbpACCMAIN마이카페종료일자.Location = new System.Drawing.Point(4, 22);
            this.tbpACCMAIN마이카페종료일자.Name = "tbpACCMAIN마이카페종료일자";
            this.tbpACCMAIN마이카페종료일자.Size = new System.Drawing.Size(1447, 968);
            this.tbpACCMAIN마이카페종료일자.TabIndex = 4;
            this.tbpACCMAIN마이카페종료일자.Text = "마이카페종료일자";
            this.tbpACCMAIN마이카페종료일자.UseVisualStyleBackColor = true;
            // 
            // txtAccMyCafeEndDateMemo
            // 
            this.txtAccMyCafeEndDateMemo.BackColor = System.Drawing.Color.White;
            this.txtAccMyCafeEndDateMemo.Location = new System.Drawing.Point(290, 29);
            this.txtAccMyCafeEndDateMemo.MaxLength = 100;
            this.txtAccMyCafeEndDateMemo.Multiline = true;
            this.txtAccMyCafeEndDateMemo.Name = "txtAccMyCafeEndDateMemo";
            this.txtAccMyCafeEndDateMemo.Size = new System.Drawing.Size(136, 21);
            this.txtAccMyCafeEndDateMemo.TabIndex = 11126;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.ForeColor = System.Drawing.Color.Black;
            this.label148.Location = new System.Drawing.Point(235, 35);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(29, 12);
            this.label148.TabIndex = 11125;
            this.label148.Text = "메모";
            // 
            // lblAccMyCafeEndDateMsg
            // 
            this.lblAccMyCafeEndDateMsg.AutoSize = true;
            this.lblAccMyCafeEndDateMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAccMyCafeEndDateMsg.Location = new System.Drawing.Point(5, 9);
            this.lblAccMyCafeEndDateMsg.Name = "lblAccMyCafeEndDateMsg";
            this.lblAccMyCafeEndDateMsg.Size = new System.Drawing.Size(173, 12);
            this.lblAccMyCafeEndDateMsg.TabIndex = 11124;
            this.lblAccMyCafeEndDateMsg.Text = "목록보기버튼을 클릭해 주세요.";
            // 
            // txtAccMyCafeEndDateCustID
            // 
            this.txtAccMyCafeEndDateCustID.BackColor = System.Drawing.Color.White;
            this.txtAccMyCafeEndDateCustID.Location = new System.Drawing.Point(53, 29);
            this.txtAccMyCafeEndDateCustID.MaxLength = 100;
            this.txtAccMyCafeEndDateCustID.Multiline = true;
            this.txtAccMyCafeEndDateCustID.Name = "txtAccMyCafeEndDateCustID";
            this.txtAccMyCafeEndDateCustID.Size = new System.Drawing.Size(110, 21);
            this.txtAccMyCafeEndDateCustID.TabIndex = 11121;
            // 
            // label521
            // 
            this.label521.AutoSize = true;
            this.label521.ForeColor = System.Drawing.Color.Black;
            this.label521.Location = new System.Drawing.Point(10, 33);
            this.label521.Name = "label521";
            this.label521.Size = new System.Drawing.Size(41, 12);
            this.label521.TabIndex = 11120;
            this.label521.Text = "고객사";
            // 
            // txtAccMyCafeEndDateEndDate
            // 
            this.txtAccMyCafeEndDateEndDate.BackColor = System.Drawing.Color.White;
            this.txtAccMyCafeEndDateEndDate.Location = new System.Drawing.Point(290, 6);
            this.txtAccMyCafeEndDateEndDate.MaxLength = 100;
            this.txtAccMyCafeEndDateEndDate.Multiline = true;
            this.txtAccMyCafeEndDateEndDate.Name = "txtAccMyCafeEndDateEndDate";
            this.txtAccMyCafeEndDateEndDate.Size = new System.Drawing.Size(70, 21);
            this.txtAccMyCafeEndDateEndDate.TabIndex = 11123;
            // 
            // label522
            // 
            this.label522.AutoSize = true;
            this.label522.ForeColor = System.Drawing.Color.Black;
            this.label522.Location = new System.Drawing.Point(235, 10);
            this.label522.Name = "label522";
            this.label522.Size = new System.Drawing.Size(53, 12);
            this.label522.TabIndex = 11122;
            this.label522.Text = "종료일자";
            // 
            // btnAccMyCafeEndDate저장하기
            // 
            this.btnAccMyCafeEndDate저장하기.Location = new System.Drawing.Point(429, 28);
            this.btnAccMyCafeEndDate저장하기.Name = "btnAccMyCafeEndDate저장하기";
            this.btnAccMyCafeEndDate저장하기.Size = new System.Drawing.Size(75, 23);
            this.btnAccMyCafeEndDate저장하기.TabIndex = 11119;
            this.btnAccMyCafeEndDate저장하기.Text = "저장하기";
            this.btnAccMyCafeEndDate저장하기.UseVisualStyleBackColor = true;
            this.btnAccMyCafeEndDate저장하기.Click += new System.EventHandler(this.btnAccMyCafeEndDate저장하기_Click);
            // 
            // btnAccMyCafeEndDate목록보기
            // 
            this.btnAccMyCafeEndDate목록보기.Location = new System.Drawing.Point(429, 3);
            this.btnAccMyCafeEndDate목록보기.Name = "btnAccMyCafeEndDate목록보기";
            this.btnAccMyCafeEndDate목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnAccMyCafeEndDate목록보기.TabIndex = 11118;
            this.btnAccMyCafeEndDate목록보기.Text = "목록보기";
            this.btnAccMyCafeEndDate목록보기.UseVisualStyleBackColor = true;
            this.btnAccMyCafeEndDate목록보기.Click += new System.EventHandler(this.btnAccMyCafeEndDate목록보기_Click);
            // 
            // lvwAccMyCafeEndDate
            // 
            this.lvwAccMyCafeEndDate.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)| System.Windows.Forms.AnchorStyles.Left));
            this.lvwAccMyCafeEndDate.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.chAccMyCafeEndDate순서,this.chAccMyCafeEndDate고객사,this.chAccMyCafeEndDate종료일자,this.chAccMyCafeEndDate메모,this.chAccMyCafeEndDate변경일자});
            this.lvwAccMyCafeEndDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvwAccMyCafeEndDate.FullRowSelect = true;
            this.lvwAccMyCafeEndDate.GridLines = true;
            this.lvwAccMyCafeEndDate.HideSelection = false;
            this.lvwAccMyCafeEndDate.Location = new System.Drawing.Point(3, 58);
            this.lvwAccMyCafeEndDate.MultiSelect = false;
            this.lvwAccMyCafeEndDate.Name = "lvwAccMyCafeEndDate";
            this.lvwAccMyCafeEndDate.Size = new System.Drawing.Size(501, 907);
            this.lvwAccMyCafeEndDate.TabIndex = 11117;
            this.lvwAccMyCafeEndDate.UseCompatibleStateImageBehavior = false;
            this.lvwAccMyCafeEndDate.View = System.Windows.Forms.View.Details;
            this.lvwAccMyCafeEndDate.SelectedIndexChanged += new System.EventHandler(this.lvwAccMyCafeEndDate_SelectedIndexChanged);
            // 
            // chAccMyCafeEndDate순서
            // 
            this.chAccMyCafeEndDate순서.Text = "순서";
            this.chAccMyCafeEndDate순서.Width = 40;
            // 
            // chAccMyCafeEndDate고객사
            // 
            this.chAccMyCafeEndDate고객사.Text = "고객사";
            this.chAccMyCafeEndDate고객사.Width = 120;
            // 
            // chAccMyCafeEndDate종료일자
            // 
            this.chAccMyCafeEndDate종료일자.Text = "종료일자";
            this.chAccMyCafeEndDate종료일자.Width = 80;
            // 
            // chAccMyCafeEndDate메모
            // 
            this.chAccMyCafeEndDate메모.Text = "메모";
            this.chAccMyCafeEndDate메모.Width = 130;
            // 
            // chAccMyCafeEndDate변경일자
            // 
            this.chAccMyCafeEndDate변경일자.Text = "변경일자";
            this.chAccMyCafeEndDate변경일자.Width = 80;
            #endregion dsMain.Designer.cs - 정산관리

            #region dsMain.Designer.cs - 서버관리
            // 
            // tbpServerMain
            // 
            this.tbpServerMain.Controls.Add(this.lblServerMainIincMsg);
            this.tbpServerMain.Controls.Add(this.btnServerMain업데이트저장);
            this.tbpServerMain.Controls.Add(this.btnServerMain메모장);
            this.tbpServerMain.Controls.Add(this.button15);
            this.tbpServerMain.Controls.Add(this.richServerDetail);
            this.tbpServerMain.Controls.Add(this.groupBox29);
            this.tbpServerMain.Controls.Add(this.lvwServerMain);
            this.tbpServerMain.Location = new System.Drawing.Point(4, 22);
            this.tbpServerMain.Name = "tbpServerMain";
            this.tbpServerMain.Size = new System.Drawing.Size(1664, 1002);
            this.tbpServerMain.TabIndex = 15;
            this.tbpServerMain.Text = "서버관리";
            this.tbpServerMain.UseVisualStyleBackColor = true;
            // 
            // lblServerMainIincMsg
            // 
            this.lblServerMainIincMsg.AutoSize = true;
            this.lblServerMainIincMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblServerMainIincMsg.Location = new System.Drawing.Point(933, 140);
            this.lblServerMainIincMsg.Name = "lblServerMainIincMsg";
            this.lblServerMainIincMsg.Size = new System.Drawing.Size(354, 12);
            this.lblServerMainIincMsg.TabIndex = 11115;
            this.lblServerMainIincMsg.Text = "가람서버내역 업데이트시 [업데이트저장] 버튼을 클릭해주세요~";
            // 
            // btnServerMain업데이트저장
            // 
            this.btnServerMain업데이트저장.Location = new System.Drawing.Point(1312, 106);
            this.btnServerMain업데이트저장.Name = "btnServerMain업데이트저장";
            this.btnServerMain업데이트저장.Size = new System.Drawing.Size(101, 23);
            this.btnServerMain업데이트저장.TabIndex = 11114;
            this.btnServerMain업데이트저장.Text = "업데이트저장";
            this.btnServerMain업데이트저장.UseVisualStyleBackColor = true;
            this.btnServerMain업데이트저장.Click += new System.EventHandler(this.btnServerMain업데이트저장_Click);
            // 
            // btnServerMain메모장
            // 
            this.btnServerMain메모장.Location = new System.Drawing.Point(1415, 106);
            this.btnServerMain메모장.Name = "btnServerMain메모장";
            this.btnServerMain메모장.Size = new System.Drawing.Size(58, 23);
            this.btnServerMain메모장.TabIndex = 11111;
            this.btnServerMain메모장.Text = "메모장";
            this.btnServerMain메모장.UseVisualStyleBackColor = true;
            this.btnServerMain메모장.Click += new System.EventHandler(this.btnServerMain메모장_Click);
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.Color.PowderBlue;
            this.button15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button15.Location = new System.Drawing.Point(933, 106);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(119, 23);
            this.button15.TabIndex = 11110;
            this.button15.Text = "# 가람서버내역 #";
            this.button15.UseVisualStyleBackColor = false;
            // 
            // richServerDetail
            // 
            this.richServerDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richServerDetail.Location = new System.Drawing.Point(933, 158);
            this.richServerDetail.Name = "richServerDetail";
            this.richServerDetail.Size = new System.Drawing.Size(540, 841);
            this.richServerDetail.TabIndex = 11096;
            this.richServerDetail.Text = "";
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.lblServerMainMsg);
            this.groupBox29.Controls.Add(this.lblServerMainSinc);
            this.groupBox29.Controls.Add(this.btnServerMain새로고침);
            this.groupBox29.Controls.Add(this.label536);
            this.groupBox29.Controls.Add(this.btnServerMain삭제하기);
            this.groupBox29.Controls.Add(this.cboServerMainSname);
            this.groupBox29.Controls.Add(this.txtServerMainKeyword);
            this.groupBox29.Controls.Add(this.btnServerMain저장하기);
            this.groupBox29.Controls.Add(this.btnServerMain목록보기);
            this.groupBox29.Controls.Add(this.btnServerMain초기화);
            this.groupBox29.Controls.Add(this.txtServerMainCustID);
            this.groupBox29.Controls.Add(this.label539);
            this.groupBox29.Controls.Add(this.txtServerMainSname);
            this.groupBox29.Controls.Add(this.label533);
            this.groupBox29.Controls.Add(this.label535);
            this.groupBox29.Controls.Add(this.txtServerMainIPTxt);
            this.groupBox29.Location = new System.Drawing.Point(8, 3);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(725, 149);
            this.groupBox29.TabIndex = 11095;
            this.groupBox29.TabStop = false;
            // 
            // lblServerMainMsg
            // 
            this.lblServerMainMsg.AutoSize = true;
            this.lblServerMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblServerMainMsg.Location = new System.Drawing.Point(10, 13);
            this.lblServerMainMsg.Name = "lblServerMainMsg";
            this.lblServerMainMsg.Size = new System.Drawing.Size(169, 12);
            this.lblServerMainMsg.TabIndex = 11112;
            this.lblServerMainMsg.Text = "목록보기 버튼을 클릭해주세요";
            // 
            // lblServerMainSinc
            // 
            this.lblServerMainSinc.AutoSize = true;
            this.lblServerMainSinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblServerMainSinc.Location = new System.Drawing.Point(62, 44);
            this.lblServerMainSinc.Name = "lblServerMainSinc";
            this.lblServerMainSinc.Size = new System.Drawing.Size(29, 12);
            this.lblServerMainSinc.TabIndex = 11111;
            this.lblServerMainSinc.Text = "준비";
            // 
            // btnServerMain새로고침
            // 
            this.btnServerMain새로고침.Location = new System.Drawing.Point(494, 13);
            this.btnServerMain새로고침.Name = "btnServerMain새로고침";
            this.btnServerMain새로고침.Size = new System.Drawing.Size(22, 23);
            this.btnServerMain새로고침.TabIndex = 11096;
            this.btnServerMain새로고침.Text = "+";
            this.btnServerMain새로고침.UseVisualStyleBackColor = true;
            this.btnServerMain새로고침.Click += new System.EventHandler(this.btnServerMain새로고침_Click);
            // 
            // label536
            // 
            this.label536.AutoSize = true;
            this.label536.ForeColor = System.Drawing.Color.Black;
            this.label536.Location = new System.Drawing.Point(10, 44);
            this.label536.Name = "label536";
            this.label536.Size = new System.Drawing.Size(29, 12);
            this.label536.TabIndex = 11110;
            this.label536.Text = "코드";
            // 
            // btnServerMain삭제하기
            // 
            this.btnServerMain삭제하기.Location = new System.Drawing.Point(644, 41);
            this.btnServerMain삭제하기.Name = "btnServerMain삭제하기";
            this.btnServerMain삭제하기.Size = new System.Drawing.Size(75, 23);
            this.btnServerMain삭제하기.TabIndex = 11109;
            this.btnServerMain삭제하기.Text = "삭제하기";
            this.btnServerMain삭제하기.UseVisualStyleBackColor = true;
            this.btnServerMain삭제하기.Click += new System.EventHandler(this.btnServerMain삭제하기_Click);
            // 
            // cboServerMainSname
            // 
            this.cboServerMainSname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServerMainSname.FormattingEnabled = true;
            this.cboServerMainSname.Location = new System.Drawing.Point(372, 14);
            this.cboServerMainSname.Name = "cboServerMainSname";
            this.cboServerMainSname.Size = new System.Drawing.Size(119, 20);
            this.cboServerMainSname.TabIndex = 11094;
            // 
            // txtServerMainKeyword
            // 
            this.txtServerMainKeyword.Location = new System.Drawing.Point(520, 14);
            this.txtServerMainKeyword.Name = "txtServerMainKeyword";
            this.txtServerMainKeyword.Size = new System.Drawing.Size(120, 21);
            this.txtServerMainKeyword.TabIndex = 11049;
            this.txtServerMainKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtServerMainKeyword_KeyDown);
            // 
            // btnServerMain저장하기
            // 
            this.btnServerMain저장하기.Location = new System.Drawing.Point(567, 41);
            this.btnServerMain저장하기.Name = "btnServerMain저장하기";
            this.btnServerMain저장하기.Size = new System.Drawing.Size(75, 23);
            this.btnServerMain저장하기.TabIndex = 11109;
            this.btnServerMain저장하기.Text = "저장하기";
            this.btnServerMain저장하기.UseVisualStyleBackColor = true;
            this.btnServerMain저장하기.Click += new System.EventHandler(this.btnServerMain저장하기_Click);
            // 
            // btnServerMain목록보기
            // 
            this.btnServerMain목록보기.Location = new System.Drawing.Point(644, 13);
            this.btnServerMain목록보기.Name = "btnServerMain목록보기";
            this.btnServerMain목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnServerMain목록보기.TabIndex = 11048;
            this.btnServerMain목록보기.Text = "목록보기";
            this.btnServerMain목록보기.UseVisualStyleBackColor = true;
            this.btnServerMain목록보기.Click += new System.EventHandler(this.btnServerMain목록보기_Click);
            // 
            // btnServerMain초기화
            // 
            this.btnServerMain초기화.Location = new System.Drawing.Point(490, 41);
            this.btnServerMain초기화.Name = "btnServerMain초기화";
            this.btnServerMain초기화.Size = new System.Drawing.Size(75, 23);
            this.btnServerMain초기화.TabIndex = 11109;
            this.btnServerMain초기화.Text = "초기화";
            this.btnServerMain초기화.UseVisualStyleBackColor = true;
            this.btnServerMain초기화.Click += new System.EventHandler(this.btnServerMain초기화_Click);
            // 
            // txtServerMainCustID
            // 
            this.txtServerMainCustID.BackColor = System.Drawing.Color.White;
            this.txtServerMainCustID.Location = new System.Drawing.Point(64, 65);
            this.txtServerMainCustID.MaxLength = 100;
            this.txtServerMainCustID.Multiline = true;
            this.txtServerMainCustID.Name = "txtServerMainCustID";
            this.txtServerMainCustID.Size = new System.Drawing.Size(210, 21);
            this.txtServerMainCustID.TabIndex = 11107;
            // 
            // label539
            // 
            this.label539.AutoSize = true;
            this.label539.ForeColor = System.Drawing.Color.Black;
            this.label539.Location = new System.Drawing.Point(10, 70);
            this.label539.Name = "label539";
            this.label539.Size = new System.Drawing.Size(41, 12);
            this.label539.TabIndex = 11105;
            this.label539.Text = "고객사";
            // 
            // txtServerMainSname
            // 
            this.txtServerMainSname.BackColor = System.Drawing.Color.White;
            this.txtServerMainSname.Location = new System.Drawing.Point(64, 92);
            this.txtServerMainSname.MaxLength = 100;
            this.txtServerMainSname.Multiline = true;
            this.txtServerMainSname.Name = "txtServerMainSname";
            this.txtServerMainSname.Size = new System.Drawing.Size(210, 21);
            this.txtServerMainSname.TabIndex = 11107;
            // 
            // label533
            // 
            this.label533.AutoSize = true;
            this.label533.ForeColor = System.Drawing.Color.Black;
            this.label533.Location = new System.Drawing.Point(10, 97);
            this.label533.Name = "label533";
            this.label533.Size = new System.Drawing.Size(41, 12);
            this.label533.TabIndex = 11105;
            this.label533.Text = "서버명";
            // 
            // label535
            // 
            this.label535.AutoSize = true;
            this.label535.ForeColor = System.Drawing.Color.Black;
            this.label535.Location = new System.Drawing.Point(10, 123);
            this.label535.Name = "label535";
            this.label535.Size = new System.Drawing.Size(41, 12);
            this.label535.TabIndex = 11106;
            this.label535.Text = "아이피";
            // 
            // txtServerMainIPTxt
            // 
            this.txtServerMainIPTxt.BackColor = System.Drawing.Color.White;
            this.txtServerMainIPTxt.Location = new System.Drawing.Point(64, 118);
            this.txtServerMainIPTxt.MaxLength = 100;
            this.txtServerMainIPTxt.Multiline = true;
            this.txtServerMainIPTxt.Name = "txtServerMainIPTxt";
            this.txtServerMainIPTxt.Size = new System.Drawing.Size(210, 21);
            this.txtServerMainIPTxt.TabIndex = 11108;
            // 
            // lvwServerMain
            // 
            this.lvwServerMain.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)| System.Windows.Forms.AnchorStyles.Left));
            this.lvwServerMain.CheckBoxes = true;
            this.lvwServerMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.chServerMain순서,this.chServerMain코드,this.chServerMain서버명,this.chServerMain아이피,this.chServerMain고객명,this.chServerMain사용건수,this.chServerMain비용일자,this.chServerMain사용여부,this.chServerMain유효일,this.chServerMain생성일자,this.chServerMain변경일자});
            this.lvwServerMain.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvwServerMain.FullRowSelect = true;
            this.lvwServerMain.GridLines = true;
            this.lvwServerMain.HideSelection = false;
            this.lvwServerMain.Location = new System.Drawing.Point(7, 158);
            this.lvwServerMain.MultiSelect = false;
            this.lvwServerMain.Name = "lvwServerMain";
            this.lvwServerMain.Size = new System.Drawing.Size(919, 841);
            this.lvwServerMain.TabIndex = 11047;
            this.lvwServerMain.UseCompatibleStateImageBehavior = false;
            this.lvwServerMain.View = System.Windows.Forms.View.Details;
            this.lvwServerMain.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwServerMain_ColumnClick);
            this.lvwServerMain.Click += new System.EventHandler(this.lvwServerMain_Click);
            // 
            // chServerMain순서
            // 
            this.chServerMain순서.Text = "순서";
            this.chServerMain순서.Width = 50;
            // 
            // chServerMain코드
            // 
            this.chServerMain코드.Text = "코드";
            this.chServerMain코드.Width = 45;
            // 
            // chServerMain서버명
            // 
            this.chServerMain서버명.Text = "서버명";
            this.chServerMain서버명.Width = 100;
            // 
            // chServerMain아이피
            // 
            this.chServerMain아이피.Text = "아이피";
            #endregion dsMain.Designer.cs - 서버관리
        }
    }
}

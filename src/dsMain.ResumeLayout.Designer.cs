using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace pelroVio
{
    public partial class dsMain : Form
    {
        /// <summary>
        /// Resumes layout on every container, children first, then the form's final pass.
        /// </summary>
        private void InitializeComponentResumeLayout()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dsMain));

            this.btnCustDallefenDetail고객정보에올리기.Text = "고객정보반영";
            this.btnCustDallefenDetail고객정보에올리기.UseVisualStyleBackColor = true;
            this.btnCustDallefenDetail고객정보에올리기.Click += new System.EventHandler(this.btnCustDallefenDetail고객정보에올리기_Click);

            this.txtCustDallefenDetailRemotePW.BackColor = System.Drawing.Color.White;
            this.txtCustDallefenDetailRemotePW.Location = new System.Drawing.Point(806, 123);
            this.txtCustDallefenDetailRemotePW.MaxLength = 100;
            this.txtCustDallefenDetailRemotePW.Multiline = true;
            this.txtCustDallefenDetailRemotePW.Name = "txtCustDallefenDetailRemotePW";
            this.txtCustDallefenDetailRemotePW.Size = new System.Drawing.Size(110, 21);
            this.txtCustDallefenDetailRemotePW.TabIndex = 11105;

            this.label327.AutoSize = true;
            this.label327.ForeColor = System.Drawing.Color.Black;
            this.label327.Location = new System.Drawing.Point(754, 129);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(47, 12);
            this.label327.TabIndex = 11108;

            this.chkCustDallefenDetailPayDone.AutoSize = true;
            this.chkCustDallefenDetailPayDone.Location = new System.Drawing.Point(68, 44);
            this.chkCustDallefenDetailPayDone.Name = "chkCustDallefenDetailPayDone";
            this.chkCustDallefenDetailPayDone.Size = new System.Drawing.Size(72, 16);
            this.chkCustDallefenDetailPayDone.TabIndex = 11109;
            this.chkCustDallefenDetailPayDone.Text = "구매완료";
            this.chkCustDallefenDetailPayDone.UseVisualStyleBackColor = true;

            this.btnCustDallefenDetail초기화.Location = new System.Drawing.Point(777, 17);
            this.btnCustDallefenDetail초기화.Name = "btnCustDallefenDetail초기화";
            this.btnCustDallefenDetail초기화.Size = new System.Drawing.Size(64, 23);
            this.btnCustDallefenDetail초기화.TabIndex = 11116;
            this.btnCustDallefenDetail초기화.Text = "초기화";
            this.btnCustDallefenDetail초기화.UseVisualStyleBackColor = true;
            this.btnCustDallefenDetail초기화.Click += new System.EventHandler(this.btnCustDallefenDetail초기화_Click);

            this.trmAutoDBBackup.Enabled = true;
            this.trmAutoDBBackup.Interval = 1000;
            this.trmAutoDBBackup.Tick += new System.EventHandler(this.trmAutoDBBackup_Tick);

            this.ofdMain.FileName = "openFileDialog1";

            this.tmrCateSave.Tick += new System.EventHandler(this.tmrCateSave_Tick);

            this.tmrModifyOper.Tick += new System.EventHandler(this.tmrModifyOper_Tick);

            this.tmrCafeV2Sec.Interval = 1000;
            this.tmrCafeV2Sec.Tick += new System.EventHandler(this.tmrCafeV2Sec_Tick);

            this.tmrCafeV2Token.Tick += new System.EventHandler(this.tmrCafeV2Token_Tick);

            this.tmrWorkNow.Interval = 60000;
            this.tmrWorkNow.Tick += new System.EventHandler(this.tmrWorkNow_Tick);

            this.btnDEVHtmlString빈줄지우기.Location = new System.Drawing.Point(1079, 8);
            this.btnDEVHtmlString빈줄지우기.Name = "btnDEVHtmlString빈줄지우기";
            this.btnDEVHtmlString빈줄지우기.Size = new System.Drawing.Size(95, 23);
            this.btnDEVHtmlString빈줄지우기.TabIndex = 11058;
            this.btnDEVHtmlString빈줄지우기.Text = "빈줄지우기";
            this.btnDEVHtmlString빈줄지우기.UseVisualStyleBackColor = true;
            this.btnDEVHtmlString빈줄지우기.Click += new System.EventHandler(this.btnDEVHtmlString빈줄지우기_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.BackColor = System.Drawing.Color.Honeydew;
            this.ClientSize = new System.Drawing.Size(1684, 1061);

            this.Controls.Add(this.tbcMain);
            this.Controls.Add(this.ssMain);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "dsMain";
            this.Text = "ZENLEBEX";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(dsMain_FormClosed);
            this.Load += new System.EventHandler(dsMain_Load);
            this.Resize += new System.EventHandler(dsMain_Resize);


            this.tbpMALL.ResumeLayout(false);

            this.tbcMALL.ResumeLayout(false);
            this.tbpMALL쇼핑몰관리.ResumeLayout(false);
            this.tbpMALL쇼핑몰관리.PerformLayout();

            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();

            this.tbpMALL신규분석입력.ResumeLayout(false);
            this.tbpMALL신규분석입력.PerformLayout();
            this.tbpMALL신규분석관리.ResumeLayout(false);
            this.tbpMALL신규분석관리.PerformLayout();

            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();

            this.tbpMALL몰세팅관리.ResumeLayout(false);
            this.tbcMallSet.ResumeLayout(false);
            this.tbpMallSet소스생성.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.tbpMallSet신규보기.ResumeLayout(false);
            this.tbpMallSet신규보기.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.tbpMallSet문자열변환.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tbpMALL6단계세팅.ResumeLayout(false);

            this.tbpMALL6단계세팅.PerformLayout();
            this.tbpMall몰유효성관리.ResumeLayout(false);
            this.tbpMall몰유효성관리.PerformLayout();
            this.tbpMALL몰분석관리.ResumeLayout(false);
            this.tbpMALL몰분석관리.PerformLayout();
            this.tbpMALL개발매뉴얼.ResumeLayout(false);
            this.tbpMALL개발매뉴얼.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();

            this.tbpMALL인기쇼핑몰.ResumeLayout(false);
            this.tabControl7.ResumeLayout(false);
            this.tbpMallInfo쇼핑몰별정보.ResumeLayout(false);
            this.tbpMallInfo쇼핑몰별정보.PerformLayout();
            this.tbpMallInfo고객사별정보.ResumeLayout(false);
            this.tbpMallInfo고객사별정보.PerformLayout();
            this.tbpMallInfo최신인기몰.ResumeLayout(false);
            this.tbpMallInfo최신인기몰.PerformLayout();
            this.tbpMALL몰오픈.ResumeLayout(false);
            this.tabControl13.ResumeLayout(false);
            this.tbpMallOpen몰오픈.ResumeLayout(false);
            this.tbpMallOpen몰오픈.PerformLayout();
            this.tbpMallOpen몰동기화관리.ResumeLayout(false);
            this.tbpMallOpen몰동기화관리.PerformLayout();
            this.tbpMALL트리다운.ResumeLayout(false);
            this.tbpMALL트리다운.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();

            this.tbpMall경로관리.ResumeLayout(false);
            this.tbpMall경로관리.PerformLayout();
            this.tbpMALL신규사이트관리.ResumeLayout(false);
            this.tbpMALL신규사이트관리.PerformLayout();

            this.groupBox14.ResumeLayout(false);

            this.groupBox14.PerformLayout();
            this.tbpMALL경로변경로그.ResumeLayout(false);
            this.tbpMALL경로변경로그.PerformLayout();
            this.tbpMALL메뉴관리.ResumeLayout(false);
            this.tbpMALL메뉴관리.PerformLayout();


            this.tbpCUST.ResumeLayout(false);

            this.tbcCUST.ResumeLayout(false);
            this.tbpCUST신규상담관리.ResumeLayout(false);
            this.tbpCUST신규상담관리.PerformLayout();
            this.tbpCUST판매관리.ResumeLayout(false);
            this.tbpCUST판매관리.PerformLayout();
            this.tbpCUST고객정보관리.ResumeLayout(false);
            this.tbpCUST고객정보관리.PerformLayout();

            this.CUST_InfoDetail.ResumeLayout(false);
            this.tbpCUST_Info상세정보.ResumeLayout(false);
            this.tbpCUST_Info상세정보.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();

            this.tbpCUST고객계정관리.ResumeLayout(false);
            this.tbpCUST고객계정관리.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tbpCUST고객비용관리.ResumeLayout(false);
            this.tbpCUST고객비용관리.PerformLayout();


            this.tbcCustFee.ResumeLayout(false);
            this.tbpCust_Fee입금내역.ResumeLayout(false);
            this.tbpCust_Fee카드결제내역.ResumeLayout(false);
            this.tbpCust_Fee카드결제내역.PerformLayout();

            this.tbpCust_Fee예금주관리.ResumeLayout(false);
            this.tbpCust_Fee예금주관리.PerformLayout();
            this.groupBox2.ResumeLayout(false);

            this.groupBox2.PerformLayout();
            this.tbpCUST구매신청관리.ResumeLayout(false);

            this.tbpCUST구매신청관리.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);

            this.groupBox17.PerformLayout();
            this.tbpCUST나우앤신청.ResumeLayout(false);
            this.tbpCUST나우앤신청.PerformLayout();
            this.tbpCUST고객사세팅.ResumeLayout(false);
            this.tbpCUST고객사세팅.PerformLayout();

            this.CustSetDetail.ResumeLayout(false);
            this.tbpCustSet상세정보.ResumeLayout(false);
            this.tbpCustSet상세정보.PerformLayout();
            this.grpCustSetMyInfo.ResumeLayout(false);
            this.grpCustSetMyInfo.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();

            this.tbpCustSet고객사세팅추가.ResumeLayout(false);
            this.tbpCustSet고객사세팅추가.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.tbpCustSet스크립트.ResumeLayout(false);
            this.tbpCustSet스크립트.PerformLayout();
            this.tbpCustSet완료메일.ResumeLayout(false);
            this.tbpCustSet완료메일.PerformLayout();

            this.tbpCUST고객로그.ResumeLayout(false);
            this.tabControl10.ResumeLayout(false);
            this.tbpCustByCowork고객로그.ResumeLayout(false);
            this.tbpCustByCowork고객로그.PerformLayout();
            this.tbpCustByCowork협력사별고객현황.ResumeLayout(false);
            this.tbpCustByCowork협력사별고객현황.PerformLayout();
            this.tbpCustByCowork마이엔현황.ResumeLayout(false);
            this.tabControl17.ResumeLayout(false);
            this.tbpMyNH마이엔전송내역.ResumeLayout(false);
            this.tbpMyNH마이엔전송내역.PerformLayout();

            this.tbpCUST계산서발행.ResumeLayout(false);
            this.tbpCUST계산서발행.PerformLayout();
            this.groupBox5.ResumeLayout(false);

            this.groupBox5.PerformLayout();
            this.tbpCUST매출관리.ResumeLayout(false);
            this.tbpCUST매출관리.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();


            this.tbpCUST접속로그.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tbpCUST_Login_CosMos.ResumeLayout(false);
            this.tbpCUST_Login_CosMos.PerformLayout();
            this.tbpCUST_Login_Canna.ResumeLayout(false);
            this.tbpCUST_Login_Canna.PerformLayout();


            this.tbcMain.ResumeLayout(false);
            this.tbpWORK.ResumeLayout(false);

            this.tbcWork.ResumeLayout(false);
            this.tbpWORK고객게시판.ResumeLayout(false);
            this.tbpWORK고객게시판.PerformLayout();
            this.tabControl19.ResumeLayout(false);
            this.tbpWorkTechD고객합계.ResumeLayout(false);
            this.tbpWorkTechD고객합계.PerformLayout();
            this.tbpWorkTechD고객담당.ResumeLayout(false);
            this.tbpWorkTechD고객담당.PerformLayout();
            this.tbpWorkTechD업무관리.ResumeLayout(false);
            this.tbpWorkTechD업무관리.PerformLayout();
            this.tbpWorkTechD몰별합계.ResumeLayout(false);
            this.tbpWorkTechD몰별합계.PerformLayout();
            this.tbpWorkTechD상세정보.ResumeLayout(false);
            this.tbpWorkTechD상세정보.PerformLayout();

            this.tbcWorkTechDetail.ResumeLayout(false);
            this.tbpWorkTechDetail게시판관리.ResumeLayout(false);
            this.grpWorkTech.ResumeLayout(false);
            this.grpWorkTech.PerformLayout();
            this.tbpWorkTechDetail게시판상세.ResumeLayout(false);
            this.tbpWorkTechDetail게시판상세.PerformLayout();
            this.tbpWorkTechDetail문자메일전송.ResumeLayout(false);
            this.tbpWorkTechDetail문자메일전송.PerformLayout();
            this.tbpWorkTechDetail신규분석관리.ResumeLayout(false);
            this.tbpWorkTechDetail신규분석관리.PerformLayout();
            this.tbpWorkTechDetail자동백업.ResumeLayout(false);
            this.tbpWorkTechDetail자동백업.PerformLayout();
            this.tbpWorkTechDetail정산관리.ResumeLayout(false);

            this.tbcAccount.ResumeLayout(false);
            this.tbpAccount정산확인.ResumeLayout(false);
            this.tbpAccount고도정산.ResumeLayout(false);
            this.tbpAccount고도정산.PerformLayout();
            this.tbpWorkTechDetail신규분석관리B.ResumeLayout(false);
            this.tbpWorkTechDetail신규분석관리B.PerformLayout();
            this.tbpWorkTechDetail보관함.ResumeLayout(false);
            this.tbpWorkTechDetail보관함.PerformLayout();
            this.tbpWorkTechDetail신규등록.ResumeLayout(false);
            this.tbpWorkTechDetail신규등록.PerformLayout();
            this.tbpWORK일일업무.ResumeLayout(false);
            this.tbpWORK일일업무.PerformLayout();
            this.tbpWORK업무보고.ResumeLayout(false);
            this.tbpWORK업무보고.PerformLayout();
            this.tbpWORK재택관리.ResumeLayout(false);
            this.tbpWORK재택관리.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tbpWORK업무로그.ResumeLayout(false);
            this.tbpWORK업무로그.PerformLayout();
            this.tbpWORK종합관리.ResumeLayout(false);
            this.tbpWORK종합관리.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.tbpWORK업무버전관리.ResumeLayout(false);
            this.tbpWORK업무버전관리.PerformLayout();
            this.tbpWORK아마존관리.ResumeLayout(false);
            this.tbcAmazon.ResumeLayout(false);
            this.tbpAmazon정보관리.ResumeLayout(false);
            this.tbpAmazon정보관리.PerformLayout();

            this.tbpAmazon대분류관리.ResumeLayout(false);
            this.tbpAmazon대분류관리.PerformLayout();
            this.tbpWORK출퇴근관리.ResumeLayout(false);
            this.tbpWORK출퇴근관리.PerformLayout();
            this.gbWorkGoWork.ResumeLayout(false);
            this.gbWorkGoWork.PerformLayout();
            this.tbpWORK업무처리내역.ResumeLayout(false);
            this.tbpWORK업무처리내역.PerformLayout();
            this.tbpWORK개발업무.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();

            this.tbpWORK전화업무.ResumeLayout(false);
            this.tbpWORK전화업무.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);

            this.groupBox8.PerformLayout();
            this.tbpWORK현재업무관리.ResumeLayout(false);

            this.tbpSales.ResumeLayout(false);

            this.tabControl18.ResumeLayout(false);
            this.tbpBlogMain.ResumeLayout(false);
            this.tbpBlogMain.PerformLayout();
            this.tbpEstimateCust.ResumeLayout(false);
            this.tbpEstimateCust.PerformLayout();
            this.groupBox35.ResumeLayout(false);

            this.groupBox35.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();


            this.tbpBill.ResumeLayout(false);
            this.tbpBill.PerformLayout();

            this.tbpEstimate.ResumeLayout(false);
            this.tbpEstimate.PerformLayout();


            
            this.tbpTECH.ResumeLayout(false);
            this.tbcTECH_Faq.ResumeLayout(false);
            this.tbpTECH_Faq.ResumeLayout(false);
            this.tbpTECH_Faq.PerformLayout();
            this.tbcTechFaqDetail.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tbpTECH_Guide.ResumeLayout(false);
            this.tbpTECH_Guide.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();


            this.tbpTree.ResumeLayout(false);
            this.tabControl6.ResumeLayout(false);
            this.tbpTreeFTP.ResumeLayout(false);
            this.tbpTreeFTP.PerformLayout();
            this.tbpTreeImage.ResumeLayout(false);
            this.tbpTreeImage.PerformLayout();


            this.tbpHOME.ResumeLayout(false);
            this.tbcHOME.ResumeLayout(false);
            this.tbpHOME_Main홈페이지관리.ResumeLayout(false);

            this.tbpHOME_Main홈페이지관리.PerformLayout();
            this.tabControl4.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);

            this.tabPage4.PerformLayout();
            this.tbpHOME_Main공지목록관리.ResumeLayout(false);

            this.tbpHOME_Main공지목록관리.PerformLayout();
            this.tbpHOME_Main메뉴얼관리.ResumeLayout(false);
            this.tbpHOME_Main메뉴얼관리.PerformLayout();

            this.tabControl14.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);

            this.tabPage7.PerformLayout();


            this.tbpDEV.ResumeLayout(false);
            this.tbcDEV.ResumeLayout(false);

            this.tbpDEV코드생성.ResumeLayout(false);
            this.tbpDEV코드생성.PerformLayout();

            this.tbpDEV프로시저생성.ResumeLayout(false);
            this.tbpDEV프로시저생성.PerformLayout();
            this.tbpDEV이벤트소스.ResumeLayout(false);
            this.tbpDEV이벤트소스.PerformLayout();

            this.tbpDEV프로시저관리.ResumeLayout(false);
            this.tbpDEV프로시저관리.PerformLayout();
            this.tbpDEV컬럼생성.ResumeLayout(false);
            this.tbpDEV컬럼생성.PerformLayout();
            this.tbpDEVQueryStringBuilder.ResumeLayout(false);
            this.tbpDEVQueryStringBuilder.PerformLayout();
            this.tbpDEVHtml줄바꿈.ResumeLayout(false);
            this.tbpDEVHtml줄바꿈.PerformLayout();

            this.tbpMyLG.ResumeLayout(false);
            this.tabControl9.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);

            this.tbcMyLG.ResumeLayout(false);
            this.tbpMyLG마이LG분류.ResumeLayout(false);
            this.tbpMyLG마이LG분류.PerformLayout();
            this.tbpMyLG저장쿼리.ResumeLayout(false);


            this.tbpMYSHOP.ResumeLayout(false);
            this.tabControl11.ResumeLayout(false);

            this.tbp품목관리.ResumeLayout(false);
            this.tbp품목관리.PerformLayout();
            this.tbp디비xml.ResumeLayout(false);
            this.tbp디비xml.PerformLayout();
            this.tbp이미지테스트.ResumeLayout(false);
            this.tbp이미지테스트.PerformLayout();
            this.tbp버젼관리.ResumeLayout(false);
            this.tbp버젼관리.PerformLayout();


            this.tbpMYCAFE.ResumeLayout(false);
            this.tabControl12.ResumeLayout(false);
            this.tbpMyCafeAPI카페2토큰관리.ResumeLayout(false);
            this.tbpMyCafeAPI카페2토큰관리.PerformLayout();

            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();

            this.tbpMyCafeAPI카페2FTP관리.ResumeLayout(false);

            this.tbpMyCafeAPI카페2FTP관리.PerformLayout();
            this.tbpMyCafe전송데이터관리.ResumeLayout(false);
            this.tbpMyCafe전송데이터관리.PerformLayout();
            this.tbpMyCafe고객관리.ResumeLayout(false);

            this.tbpMyCafe고객관리.PerformLayout();
            this.tbpMyCafe승인관리.ResumeLayout(false);

            this.tbpMyCafe승인관리.PerformLayout();
            this.tbpMyCafeAPI연장관리.ResumeLayout(false);

            this.tbpMyCafeAPI연장관리.PerformLayout();
            this.tbpMyCafeAPI토큰관리.ResumeLayout(false);

            this.tbpMyCafeAPI토큰관리.PerformLayout();
            this.tbpMyCafe접속관리.ResumeLayout(false);
            this.tbpMyCafe접속관리.PerformLayout();
            this.tbpMyCafeAPI관리.ResumeLayout(false);
            this.tbpMyCafeAPI관리.PerformLayout();

            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();


            this.tbpMyCafe이니관리.ResumeLayout(false);
            this.tbpMyCafe이니관리.PerformLayout();
            this.tbpMyCafe설정관리.ResumeLayout(false);
            this.tbpMyCafe설정관리.PerformLayout();
            this.tbpMyCafe스타카페최종실행.ResumeLayout(false);
            this.tbpMyCafe스타카페최종실행.PerformLayout();


            this.tbpMYPLAY.ResumeLayout(false);
            this.tabControl15.ResumeLayout(false);

            this.tbpMyPlayCate.ResumeLayout(false);
            this.tbcCateWeb.ResumeLayout(false);
            this.tbpCate_분류업데이트.ResumeLayout(false);
            this.tbpCate_분류업데이트.PerformLayout();
            this.grbCateCafeXmlBtn.ResumeLayout(false);

            this.tbpCate_마이플분류.ResumeLayout(false);
            this.tbpCate_마이플분류.PerformLayout();
            this.tbpCate_저장쿼리.ResumeLayout(false);


            this.tbpBACKUP.ResumeLayout(false);
            this.tabControl8.ResumeLayout(false);

            this.tbpBACKUP백업관리.ResumeLayout(false);
            this.tbpBACKUP백업관리.PerformLayout();


            this.tbpACC.ResumeLayout(false);
            this.tbcACCMain.ResumeLayout(false);
            this.tbpACCMAIN협력사정산.ResumeLayout(false);
            this.tbpACCMAIN협력사정산.PerformLayout();
            this.groupBox26.ResumeLayout(false);

            this.groupBox26.PerformLayout();


            this.tbpACCMAIN마이카페종료일자.ResumeLayout(false);
            this.tbpACCMAIN마이카페종료일자.PerformLayout();

            this.tbpServerMain.ResumeLayout(false);
            this.tbpServerMain.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();


            this.tbpDBBackup.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabControl1.ResumeLayout(false);

            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox13.ResumeLayout(false);

            this.groupBox13.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

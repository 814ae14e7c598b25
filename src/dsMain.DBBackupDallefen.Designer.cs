namespace pelroVio
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Net.Mail;
    using System.Net.NetworkInformation;

    public partial class dsMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Controls must already be constructed here; this only sets their layout and event
        /// handlers.
        /// </summary>
        private void InitializeComponentDBBackupDallefen()
        {
            // 
            // chServerMain아이피
            // 
            this.chServerMain아이피.Width = 120;
            // 
            // chServerMain고객명
            // 
            this.chServerMain고객명.Text = "고객명";
            this.chServerMain고객명.Width = 105;
            // 
            // chServerMain사용건수
            // 
            this.chServerMain사용건수.Text = "사용건수";
            this.chServerMain사용건수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chServerMain사용건수.Width = 65;
            // 
            // chServerMain비용일자
            // 
            this.chServerMain비용일자.Text = "비용일자";
            this.chServerMain비용일자.Width = 85;
            // 
            // chServerMain사용여부
            // 
            this.chServerMain사용여부.Text = "사용여부";
            this.chServerMain사용여부.Width = 65;
            // 
            // chServerMain유효일
            // 
            this.chServerMain유효일.Text = "유효일";
            this.chServerMain유효일.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chServerMain유효일.Width = 55;
            // 
            // chServerMain생성일자
            // 
            this.chServerMain생성일자.Text = "생성일자";
            this.chServerMain생성일자.Width = 85;
            // 
            // chServerMain변경일자
            // 
            this.chServerMain변경일자.Text = "변경일자";
            this.chServerMain변경일자.Width = 85;

            //DB관리
            this.tbpDBBackup.Controls.Add(this.btnDBBackup백업파일확인);
            this.tbpDBBackup.Controls.Add(this.btnDBBackup백업실행);
            this.tbpDBBackup.Controls.Add(this.btnDBBackup백업하기);
            this.tbpDBBackup.Controls.Add(this.richDBBackup);
            this.tbpDBBackup.Location = new System.Drawing.Point(4, 22);
            this.tbpDBBackup.Name = "tbpDBBackup";
            this.tbpDBBackup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbpDBBackup.Size = new System.Drawing.Size(1664, 1002);
            this.tbpDBBackup.TabIndex = 18;
            this.tbpDBBackup.Text = "백업관리";
            this.tbpDBBackup.UseVisualStyleBackColor = true;
            // 
            // btnDBBackup백업파일확인
            // 
            this.btnDBBackup백업파일확인.Location = new System.Drawing.Point(178, 15);
            this.btnDBBackup백업파일확인.Name = "btnDBBackup백업파일확인";
            this.btnDBBackup백업파일확인.Size = new System.Drawing.Size(89, 23);
            this.btnDBBackup백업파일확인.TabIndex = 11098;
            this.btnDBBackup백업파일확인.Text = "백업파일확인";
            this.btnDBBackup백업파일확인.UseVisualStyleBackColor = true;
            this.btnDBBackup백업파일확인.Click += new System.EventHandler(this.btnDBBackup백업파일확인_Click);
            // 
            // btnDBBackup백업실행
            // 
            this.btnDBBackup백업실행.Location = new System.Drawing.Point(97, 15);
            this.btnDBBackup백업실행.Name = "btnDBBackup백업실행";
            this.btnDBBackup백업실행.Size = new System.Drawing.Size(75, 23);
            this.btnDBBackup백업실행.TabIndex = 11098;
            this.btnDBBackup백업실행.Text = "백업실행";
            this.btnDBBackup백업실행.UseVisualStyleBackColor = true;
            this.btnDBBackup백업실행.Click += new System.EventHandler(this.btnDBBackup백업실행_Click);
            // 
            // btnDBBackup백업하기
            // 
            this.btnDBBackup백업하기.Location = new System.Drawing.Point(16, 15);
            this.btnDBBackup백업하기.Name = "btnDBBackup백업하기";
            this.btnDBBackup백업하기.Size = new System.Drawing.Size(75, 23);
            this.btnDBBackup백업하기.TabIndex = 11098;
            this.btnDBBackup백업하기.Text = "백업하기";
            this.btnDBBackup백업하기.UseVisualStyleBackColor = true;
            this.btnDBBackup백업하기.Click += new System.EventHandler(this.btnDBBackup백업하기_Click);
            // 
            // richDBBackup
            // 
            this.richDBBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.richDBBackup.Location = new System.Drawing.Point(3, 3);
            this.richDBBackup.Name = "richDBBackup";
            this.richDBBackup.Size = new System.Drawing.Size(1579, 846);
            this.richDBBackup.TabIndex = 11097;
            this.richDBBackup.Text = "";
            this.tmrDEVProc.Tick += new System.EventHandler(this.tmrDEVProc_Tick);

            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.CUST_InfoDetailOmail);
            this.groupBox11.Controls.Add(this.label65);
            this.groupBox11.Controls.Add(this.CUST_InfoDetailOtel);
            this.groupBox11.Controls.Add(this.label64);
            this.groupBox11.Controls.Add(this.CUST_InfoDetailOcell);
            this.groupBox11.Controls.Add(this.label63);
            this.groupBox11.Controls.Add(this.CUST_InfoDetailOname);
            this.groupBox11.Controls.Add(this.label62);
            this.groupBox11.Controls.Add(this.textBox6);
            this.groupBox11.Controls.Add(this.textBox9);
            this.groupBox11.Controls.Add(this.label59);
            this.groupBox11.Controls.Add(this.label61);
            this.groupBox11.Controls.Add(this.label60);
            this.groupBox11.Controls.Add(this.textBox8);
            this.groupBox11.Location = new System.Drawing.Point(11, 257);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(848, 81);
            this.groupBox11.TabIndex = 440;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "운영자정보";
            // 
            // CUST_InfoDetailOmail
            // 
            this.CUST_InfoDetailOmail.Location = new System.Drawing.Point(62, 52);
            this.CUST_InfoDetailOmail.Name = "CUST_InfoDetailOmail";
            this.CUST_InfoDetailOmail.Size = new System.Drawing.Size(574, 21);
            this.CUST_InfoDetailOmail.TabIndex = 445;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ForeColor = System.Drawing.Color.Black;
            this.label65.Location = new System.Drawing.Point(17, 55);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(41, 12);
            this.label65.TabIndex = 444;
            this.label65.Text = "이메일";
            // 
            // CUST_InfoDetailOtel
            // 
            this.CUST_InfoDetailOtel.Location = new System.Drawing.Point(202, 21);
            this.CUST_InfoDetailOtel.Name = "CUST_InfoDetailOtel";
            this.CUST_InfoDetailOtel.Size = new System.Drawing.Size(77, 21);
            this.CUST_InfoDetailOtel.TabIndex = 443;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ForeColor = System.Drawing.Color.Black;
            this.label64.Location = new System.Drawing.Point(289, 28);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 442;
            this.label64.Text = "핸드폰번호";
            // 
            // CUST_InfoDetailOcell
            // 
            this.CUST_InfoDetailOcell.Location = new System.Drawing.Point(358, 22);
            this.CUST_InfoDetailOcell.Name = "CUST_InfoDetailOcell";
            this.CUST_InfoDetailOcell.Size = new System.Drawing.Size(77, 21);
            this.CUST_InfoDetailOcell.TabIndex = 441;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.Color.Black;
            this.label63.Location = new System.Drawing.Point(145, 25);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(53, 12);
            this.label63.TabIndex = 440;
            this.label63.Text = "전화번호";
            // 
            // CUST_InfoDetailOname
            // 
            this.CUST_InfoDetailOname.Location = new System.Drawing.Point(62, 20);
            this.CUST_InfoDetailOname.Name = "CUST_InfoDetailOname";
            this.CUST_InfoDetailOname.Size = new System.Drawing.Size(77, 21);
            this.CUST_InfoDetailOname.TabIndex = 435;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.Black;
            this.label62.Location = new System.Drawing.Point(-315, 26);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(41, 12);
            this.label62.TabIndex = 438;
            this.label62.Text = "운영자";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(-270, -2);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(77, 21);
            this.textBox6.TabIndex = 433;
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(-270, 21);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(77, 21);
            this.textBox9.TabIndex = 439;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(-315, 3);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(41, 12);
            this.label59.TabIndex = 432;
            this.label59.Text = "운영자";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Location = new System.Drawing.Point(-315, 53);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(41, 12);
            this.label61.TabIndex = 436;
            this.label61.Text = "운영자";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(17, 25);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(41, 12);
            this.label60.TabIndex = 434;
            this.label60.Text = "운영자";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(-270, 48);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(77, 21);
            this.textBox8.TabIndex = 437;
            // 
            // CUST_InfoDetailUrl
            // 
            this.CUST_InfoDetailUrl.Location = new System.Drawing.Point(63, 149);
            this.CUST_InfoDetailUrl.Name = "CUST_InfoDetailUrl";
            this.CUST_InfoDetailUrl.Size = new System.Drawing.Size(583, 21);
            this.CUST_InfoDetailUrl.TabIndex = 431;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(10, 152);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(53, 12);
            this.label58.TabIndex = 430;
            this.label58.Text = "홈페이지";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(16, 127);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(41, 12);
            this.label57.TabIndex = 429;
            this.label57.Text = "이메일";
            // 
            // CUST_InfoDetailMail
            // 
            this.CUST_InfoDetailMail.Location = new System.Drawing.Point(63, 120);
            this.CUST_InfoDetailMail.Name = "CUST_InfoDetailMail";
            this.CUST_InfoDetailMail.Size = new System.Drawing.Size(583, 21);
            this.CUST_InfoDetailMail.TabIndex = 428;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Location = new System.Drawing.Point(114, 293);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(0, 12);
            this.label56.TabIndex = 427;
            // 
            // CUST_InfoDetailMemoT
            // 
            this.CUST_InfoDetailMemoT.Location = new System.Drawing.Point(63, 230);
            this.CUST_InfoDetailMemoT.Name = "CUST_InfoDetailMemoT";
            this.CUST_InfoDetailMemoT.Size = new System.Drawing.Size(583, 21);
            this.CUST_InfoDetailMemoT.TabIndex = 426;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(15, 233);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(37, 12);
            this.label55.TabIndex = 425;
            this.label55.Text = "메모T";
            // 
            // CUST_InfoDetailMemoW
            // 
            this.CUST_InfoDetailMemoW.Location = new System.Drawing.Point(63, 203);
            this.CUST_InfoDetailMemoW.Name = "CUST_InfoDetailMemoW";
            this.CUST_InfoDetailMemoW.Size = new System.Drawing.Size(583, 21);
            this.CUST_InfoDetailMemoW.TabIndex = 424;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(15, 206);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(39, 12);
            this.label54.TabIndex = 423;
            this.label54.Text = "메모W";
            // 
            // CUST_InfoDetailAddr1
            // 
            this.CUST_InfoDetailAddr1.Location = new System.Drawing.Point(63, 68);
            this.CUST_InfoDetailAddr1.Name = "CUST_InfoDetailAddr1";
            this.CUST_InfoDetailAddr1.Size = new System.Drawing.Size(583, 21);
            this.CUST_InfoDetailAddr1.TabIndex = 416;
            // 
            // CUST_InfoDetailMemoC
            // 
            this.CUST_InfoDetailMemoC.Location = new System.Drawing.Point(63, 176);
            this.CUST_InfoDetailMemoC.Name = "CUST_InfoDetailMemoC";
            this.CUST_InfoDetailMemoC.Size = new System.Drawing.Size(583, 21);
            this.CUST_InfoDetailMemoC.TabIndex = 422;
            // 
            // label386
            // 
            this.label386.AutoSize = true;
            this.label386.ForeColor = System.Drawing.Color.Black;
            this.label386.Location = new System.Drawing.Point(9, 21);
            this.label386.Name = "label386";
            this.label386.Size = new System.Drawing.Size(53, 12);
            this.label386.TabIndex = 409;
            this.label386.Text = "전화번호";
            // 
            // label393
            // 
            this.label393.AutoSize = true;
            this.label393.ForeColor = System.Drawing.Color.Black;
            this.label393.Location = new System.Drawing.Point(15, 179);
            this.label393.Name = "label393";
            this.label393.Size = new System.Drawing.Size(38, 12);
            this.label393.TabIndex = 421;
            this.label393.Text = "메모C";
            // 
            // CUST_InfoDetailTel
            // 
            this.CUST_InfoDetailTel.Location = new System.Drawing.Point(65, 16);
            this.CUST_InfoDetailTel.Name = "CUST_InfoDetailTel";
            this.CUST_InfoDetailTel.Size = new System.Drawing.Size(165, 21);
            this.CUST_InfoDetailTel.TabIndex = 410;
            // 
            // CUST_InfoDetailZipCode
            // 
            this.CUST_InfoDetailZipCode.Location = new System.Drawing.Point(65, 43);
            this.CUST_InfoDetailZipCode.Name = "CUST_InfoDetailZipCode";
            this.CUST_InfoDetailZipCode.Size = new System.Drawing.Size(111, 21);
            this.CUST_InfoDetailZipCode.TabIndex = 420;
            // 
            // label392
            // 
            this.label392.AutoSize = true;
            this.label392.ForeColor = System.Drawing.Color.Black;
            this.label392.Location = new System.Drawing.Point(8, 48);
            this.label392.Name = "label392";
            this.label392.Size = new System.Drawing.Size(53, 12);
            this.label392.TabIndex = 419;
            this.label392.Text = "우편번호";
            // 
            // CUST_InfoDetailAddr2
            // 
            this.CUST_InfoDetailAddr2.Location = new System.Drawing.Point(63, 93);
            this.CUST_InfoDetailAddr2.Name = "CUST_InfoDetailAddr2";
            this.CUST_InfoDetailAddr2.Size = new System.Drawing.Size(583, 21);
            this.CUST_InfoDetailAddr2.TabIndex = 418;
            // 
            // label387
            // 
            this.label387.AutoSize = true;
            this.label387.ForeColor = System.Drawing.Color.Black;
            this.label387.Location = new System.Drawing.Point(236, 21);
            this.label387.Name = "label387";
            this.label387.Size = new System.Drawing.Size(65, 12);
            this.label387.TabIndex = 413;
            this.label387.Text = "핸드폰번호";
            // 
            // CUST_InfoDetailCell
            // 
            this.CUST_InfoDetailCell.Location = new System.Drawing.Point(307, 16);
            this.CUST_InfoDetailCell.Name = "CUST_InfoDetailCell";
            this.CUST_InfoDetailCell.Size = new System.Drawing.Size(131, 21);
            this.CUST_InfoDetailCell.TabIndex = 414;
            // 
            // label390
            // 
            this.label390.AutoSize = true;
            this.label390.ForeColor = System.Drawing.Color.Black;
            this.label390.Location = new System.Drawing.Point(9, 71);
            this.label390.Name = "label390";
            this.label390.Size = new System.Drawing.Size(53, 12);
            this.label390.TabIndex = 415;
            this.label390.Text = "기본주소";
            // 
            // label391
            // 
            this.label391.AutoSize = true;
            this.label391.ForeColor = System.Drawing.Color.Black;
            this.label391.Location = new System.Drawing.Point(9, 95);
            this.label391.Name = "label391";
            this.label391.Size = new System.Drawing.Size(53, 12);
            this.label391.TabIndex = 417;
            this.label391.Text = "상세주소";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(558, 8);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(202, 21);
            this.textBox1.TabIndex = 11046;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.ForeColor = System.Drawing.Color.SteelBlue;
            this.label89.Location = new System.Drawing.Point(494, 12);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(59, 12);
            this.label89.TabIndex = 11045;
            this.label89.Text = "* 검색어 :";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(846, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(39, 23);
            this.button1.TabIndex = 28;
            this.button1.Text = "삭제";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(4, 348);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(948, 518);
            this.tabControl1.TabIndex = 19;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.button4);
            this.tabPage2.Controls.Add(this.richTextBox1);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.richTextBox2);
            this.tabPage2.Controls.Add(this.groupBox13);
            this.tabPage2.Controls.Add(this.richTextBox3);
            this.tabPage2.Controls.Add(this.label115);
            this.tabPage2.Controls.Add(this.label116);
            this.tabPage2.Controls.Add(this.label117);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(940, 492);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "상세정보";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(776, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(53, 23);
            this.button2.TabIndex = 398;
            this.button2.Text = "초기화";
            this.button2.UseVisualStyleBackColor = true;            
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(833, 6);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(53, 23);
            this.button4.TabIndex = 399;
            this.button4.Text = "저장";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(66, 418);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(820, 69);
            this.richTextBox1.TabIndex = 419;
            this.richTextBox1.Text = "";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBox2);
            this.groupBox4.Controls.Add(this.label90);
            this.groupBox4.Controls.Add(this.textBox3);
            this.groupBox4.Controls.Add(this.label91);
            this.groupBox4.Controls.Add(this.textBox4);
            this.groupBox4.Controls.Add(this.label93);
            this.groupBox4.Controls.Add(this.textBox5);
            this.groupBox4.Controls.Add(this.label95);
            this.groupBox4.Controls.Add(this.textBox12);
            this.groupBox4.Controls.Add(this.textBox13);
            this.groupBox4.Controls.Add(this.label96);
            this.groupBox4.Controls.Add(this.label97);
            this.groupBox4.Controls.Add(this.label98);
            this.groupBox4.Controls.Add(this.textBox14);
            this.groupBox4.Location = new System.Drawing.Point(5, 211);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(881, 47);
            this.groupBox4.TabIndex = 441;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "운영자정보";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(545, 20);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(189, 21);
            this.textBox2.TabIndex = 416;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.ForeColor = System.Drawing.Color.Black;
            this.label90.Location = new System.Drawing.Point(500, 25);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(41, 12);
            this.label90.TabIndex = 444;
            this.label90.Text = "이메일";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(220, 20);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(77, 21);
            this.textBox3.TabIndex = 414;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.ForeColor = System.Drawing.Color.Black;
            this.label91.Location = new System.Drawing.Point(303, 25);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(65, 12);
            this.label91.TabIndex = 442;
            this.label91.Text = "핸드폰번호";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(370, 20);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(125, 21);
            this.textBox4.TabIndex = 415;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.ForeColor = System.Drawing.Color.Black;
            this.label93.Location = new System.Drawing.Point(163, 25);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(53, 12);
            this.label93.TabIndex = 440;
            this.label93.Text = "전화번호";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(82, 20);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(77, 21);
            this.textBox5.TabIndex = 413;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.ForeColor = System.Drawing.Color.Black;
            this.label95.Location = new System.Drawing.Point(-315, 26);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(41, 12);
            this.label95.TabIndex = 438;
            this.label95.Text = "운영자";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(-270, -2);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(77, 21);
            this.textBox12.TabIndex = 433;
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(-270, 21);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(77, 21);
            this.textBox13.TabIndex = 439;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.ForeColor = System.Drawing.Color.Black;
            this.label96.Location = new System.Drawing.Point(-315, 3);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(41, 12);
            this.label96.TabIndex = 432;
            this.label96.Text = "운영자";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.ForeColor = System.Drawing.Color.Black;
            this.label97.Location = new System.Drawing.Point(-315, 53);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(41, 12);
            this.label97.TabIndex = 436;
            this.label97.Text = "운영자";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.ForeColor = System.Drawing.Color.Black;
            this.label98.Location = new System.Drawing.Point(37, 25);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(41, 12);
            this.label98.TabIndex = 434;
            this.label98.Text = "운영자";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(-270, 48);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(77, 21);
            this.textBox14.TabIndex = 437;
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new System.Drawing.Point(66, 341);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(820, 75);
            this.richTextBox2.TabIndex = 418;
            this.richTextBox2.Text = "";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label99);
            this.groupBox13.Controls.Add(this.label100);
            this.groupBox13.Controls.Add(this.textBox15);
            this.groupBox13.Controls.Add(this.label101);
            this.groupBox13.Controls.Add(this.label102);
            this.groupBox13.Controls.Add(this.textBox16);
            this.groupBox13.Controls.Add(this.label103);
            this.groupBox13.Controls.Add(this.textBox17);
            this.groupBox13.Controls.Add(this.label104);
            this.groupBox13.Controls.Add(this.label105);
            this.groupBox13.Controls.Add(this.label106);
            this.groupBox13.Controls.Add(this.textBox18);
            this.groupBox13.Controls.Add(this.textBox19);
            this.groupBox13.Controls.Add(this.textBox20);
            this.groupBox13.Controls.Add(this.textBox21);
            this.groupBox13.Controls.Add(this.label107);
            this.groupBox13.Controls.Add(this.textBox22);
            this.groupBox13.Controls.Add(this.label108);
            this.groupBox13.Controls.Add(this.textBox23);
            this.groupBox13.Controls.Add(this.label109);
            this.groupBox13.Controls.Add(this.label110);
            this.groupBox13.Controls.Add(this.label111);
            this.groupBox13.Controls.Add(this.textBox24);
            this.groupBox13.Controls.Add(this.textBox25);
            this.groupBox13.Controls.Add(this.textBox26);
            this.groupBox13.Controls.Add(this.label112);
            this.groupBox13.Controls.Add(this.textBox27);
            this.groupBox13.Controls.Add(this.label113);
            this.groupBox13.Controls.Add(this.label114);
            this.groupBox13.Location = new System.Drawing.Point(6, 28);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(880, 177);
            this.groupBox13.TabIndex = 22;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "고객정보";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label99.ForeColor = System.Drawing.Color.Black;
            this.label99.Location = new System.Drawing.Point(44, 28);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(29, 12);
            this.label99.TabIndex = 11010;
            this.label99.Text = "코드";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.ForeColor = System.Drawing.Color.SteelBlue;
            this.label100.Location = new System.Drawing.Point(82, 28);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(29, 12);
            this.label100.TabIndex = 11011;
            this.label100.Text = "준비";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(682, 72);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(177, 21);
            this.textBox15.TabIndex = 407;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.ForeColor = System.Drawing.Color.Black;
            this.label101.Location = new System.Drawing.Point(627, 77);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(53, 12);
            this.label101.TabIndex = 430;
            this.label101.Text = "홈페이지";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.ForeColor = System.Drawing.Color.Black;
            this.label102.Location = new System.Drawing.Point(639, 52);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(41, 12);
            this.label102.TabIndex = 429;
            this.label102.Text = "이메일";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(681, 47);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(178, 21);
            this.textBox16.TabIndex = 403;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.ForeColor = System.Drawing.Color.Black;
            this.label103.Location = new System.Drawing.Point(115, 264);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(0, 12);
            this.label103.TabIndex = 427;
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(80, 123);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(583, 21);
            this.textBox17.TabIndex = 411;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.ForeColor = System.Drawing.Color.Black;
            this.label104.Location = new System.Drawing.Point(12, 77);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(65, 12);
            this.label104.TabIndex = 409;
            this.label104.Text = "사업자번호";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.ForeColor = System.Drawing.Color.Black;
            this.label105.Location = new System.Drawing.Point(24, 52);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(53, 12);
            this.label105.TabIndex = 409;
            this.label105.Text = "고객사명";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.ForeColor = System.Drawing.Color.Black;
            this.label106.Location = new System.Drawing.Point(24, 102);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(53, 12);
            this.label106.TabIndex = 409;
            this.label106.Text = "전화번호";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(80, 72);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(165, 21);
            this.textBox18.TabIndex = 404;
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(509, 72);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(111, 21);
            this.textBox19.TabIndex = 406;
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(80, 47);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(165, 21);
            this.textBox20.TabIndex = 400;
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(509, 47);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(111, 21);
            this.textBox21.TabIndex = 402;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.ForeColor = System.Drawing.Color.Black;
            this.label107.Location = new System.Drawing.Point(477, 77);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(29, 12);
            this.label107.TabIndex = 419;
            this.label107.Text = "종목";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(80, 97);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(165, 21);
            this.textBox22.TabIndex = 408;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.ForeColor = System.Drawing.Color.Black;
            this.label108.Location = new System.Drawing.Point(465, 52);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(41, 12);
            this.label108.TabIndex = 419;
            this.label108.Text = "대표자";
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(509, 97);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(111, 21);
            this.textBox23.TabIndex = 410;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.ForeColor = System.Drawing.Color.Black;
            this.label109.Location = new System.Drawing.Point(289, 77);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(29, 12);
            this.label109.TabIndex = 413;
            this.label109.Text = "업태";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.ForeColor = System.Drawing.Color.Black;
            this.label110.Location = new System.Drawing.Point(453, 102);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(53, 12);
            this.label110.TabIndex = 419;
            this.label110.Text = "우편번호";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.ForeColor = System.Drawing.Color.Black;
            this.label111.Location = new System.Drawing.Point(266, 52);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(52, 12);
            this.label111.TabIndex = 413;
            this.label111.Text = "고객사ID";
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(318, 72);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(131, 21);
            this.textBox24.TabIndex = 405;
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(80, 149);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(583, 21);
            this.textBox25.TabIndex = 412;
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(318, 47);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(131, 21);
            this.textBox26.TabIndex = 401;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.ForeColor = System.Drawing.Color.Black;
            this.label112.Location = new System.Drawing.Point(253, 102);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(65, 12);
            this.label112.TabIndex = 413;
            this.label112.Text = "핸드폰번호";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(319, 97);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(131, 21);
            this.textBox27.TabIndex = 409;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.ForeColor = System.Drawing.Color.Black;
            this.label113.Location = new System.Drawing.Point(24, 126);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(53, 12);
            this.label113.TabIndex = 415;
            this.label113.Text = "기본주소";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.ForeColor = System.Drawing.Color.Black;
            this.label114.Location = new System.Drawing.Point(24, 151);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(53, 12);
            this.label114.TabIndex = 417;
            this.label114.Text = "상세주소";
            // 
            // richTextBox3
            // 
            this.richTextBox3.Location = new System.Drawing.Point(66, 264);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(820, 75);
            this.richTextBox3.TabIndex = 417;
            this.richTextBox3.Text = "";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.ForeColor = System.Drawing.Color.Black;
            this.label115.Location = new System.Drawing.Point(11, 290);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(53, 12);
            this.label115.TabIndex = 421;
            this.label115.Text = "고객정보";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.ForeColor = System.Drawing.Color.Black;
            this.label116.Location = new System.Drawing.Point(9, 370);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(53, 12);
            this.label116.TabIndex = 423;
            this.label116.Text = "업무메모";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.ForeColor = System.Drawing.Color.Black;
            this.label117.Location = new System.Drawing.Point(12, 443);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(53, 12);
            this.label117.TabIndex = 425;
            this.label117.Text = "기술메모";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(766, 6);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 26;
            this.button5.Text = "목록보기";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader21});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(4, 34);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(948, 308);
            this.listView1.TabIndex = 25;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "순서";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "코드";
            this.columnHeader2.Width = 50;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "고객사명";
            this.columnHeader3.Width = 85;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "고객사ID";
            this.columnHeader4.Width = 85;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "대표자";
            this.columnHeader5.Width = 65;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "이메일";
            this.columnHeader6.Width = 120;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "연락처";
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "핸드폰";
            this.columnHeader8.Width = 95;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "운영자";
            this.columnHeader9.Width = 70;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "전화번호";
            this.columnHeader10.Width = 65;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "핸드폰번호";
            this.columnHeader11.Width = 95;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "생성일자";
            this.columnHeader21.Width = 65;

            //
            // label121
            //
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(73, 418);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(29, 12);
            this.label121.TabIndex = 11018;
            this.label121.Text = "준비";
            //
            // label122
            //
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(8, 418);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(59, 12);
            this.label122.TabIndex = 11017;
            this.label122.Text = "* 고객사 :";
            //
            // richTextBox4
            //
            this.richTextBox4.Location = new System.Drawing.Point(3, 494);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Size = new System.Drawing.Size(640, 29);
            this.richTextBox4.TabIndex = 11016;
            this.richTextBox4.Text = "";
            //
            // button10
            //
            this.button10.Location = new System.Drawing.Point(605, 3);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(38, 23);
            this.button10.TabIndex = 11015;
            this.button10.Text = "삭제";
            this.button10.UseVisualStyleBackColor = true;
            //
            // button11
            //
            this.button11.Location = new System.Drawing.Point(546, 409);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(57, 23);
            this.button11.TabIndex = 31;
            this.button11.Text = "초기화";
            this.button11.UseVisualStyleBackColor = true;
            //
            // button12
            //
            this.button12.Location = new System.Drawing.Point(604, 409);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(39, 23);
            this.button12.TabIndex = 31;
            this.button12.Text = "저장";
            this.button12.UseVisualStyleBackColor = true;
            //
            // button13
            //
            this.button13.Location = new System.Drawing.Point(529, 3);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(75, 23);
            this.button13.TabIndex = 30;
            this.button13.Text = "목록보기";
            this.button13.UseVisualStyleBackColor = true;
            //
            // listView3
            //
            this.listView3.CheckBoxes = true;
            this.listView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26});
            this.listView3.FullRowSelect = true;
            this.listView3.GridLines = true;
            this.listView3.HideSelection = false;
            this.listView3.Location = new System.Drawing.Point(3, 29);
            this.listView3.MultiSelect = false;
            this.listView3.Name = "listView3";
            this.listView3.Size = new System.Drawing.Size(640, 359);
            this.listView3.TabIndex = 29;
            this.listView3.UseCompatibleStateImageBehavior = false;
            this.listView3.View = System.Windows.Forms.View.Details;
            //
            // columnHeader22
            //
            this.columnHeader22.Text = "순서";
            this.columnHeader22.Width = 50;
            //
            // columnHeader23
            //
            this.columnHeader23.Text = "코드";
            this.columnHeader23.Width = 65;
            //
            // columnHeader24
            //
            this.columnHeader24.Text = "제목";
            this.columnHeader24.Width = 120;
            //
            // columnHeader25
            //
            this.columnHeader25.Text = "영업내용";
            this.columnHeader25.Width = 200;
            //
            // columnHeader26
            //
            this.columnHeader26.Text = "생성일자";
            this.columnHeader26.Width = 120;
            //
            // button6
            //
            this.button6.Location = new System.Drawing.Point(672, 3);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(64, 23);
            this.button6.TabIndex = 11037;
            this.button6.Text = "목록보기";
            this.button6.UseVisualStyleBackColor = true;
            //
            // listView2
            //
            this.listView2.CheckBoxes = true;
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader32});
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.HideSelection = false;
            this.listView2.Location = new System.Drawing.Point(3, 28);
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(733, 598);
            this.listView2.TabIndex = 11038;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            //
            // columnHeader27
            //
            this.columnHeader27.Text = "순서";
            //
            // columnHeader28
            //
            this.columnHeader28.Text = "글번호";
            //
            // columnHeader29
            //
            this.columnHeader29.Text = "제목";
            this.columnHeader29.Width = 300;
            //
            // columnHeader30
            //
            this.columnHeader30.Text = "고객사";
            this.columnHeader30.Width = 110;
            //
            // columnHeader31
            //
            this.columnHeader31.Text = "작성자";
            this.columnHeader31.Width = 90;
            //
            // columnHeader32
            //
            this.columnHeader32.Text = "작성일";
            this.columnHeader32.Width = 75;
            //
            // button7
            //
            this.button7.Location = new System.Drawing.Point(672, 3);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(64, 23);
            this.button7.TabIndex = 11037;
            this.button7.Text = "목록보기";
            this.button7.UseVisualStyleBackColor = true;
            //
            // listView4
            //
            this.listView4.CheckBoxes = true;
            this.listView4.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader36,
            this.columnHeader37,
            this.columnHeader38});
            this.listView4.FullRowSelect = true;
            this.listView4.GridLines = true;
            this.listView4.HideSelection = false;
            this.listView4.Location = new System.Drawing.Point(3, 28);
            this.listView4.MultiSelect = false;
            this.listView4.Name = "listView4";
            this.listView4.Size = new System.Drawing.Size(733, 598);
            this.listView4.TabIndex = 11038;
            this.listView4.UseCompatibleStateImageBehavior = false;
            this.listView4.View = System.Windows.Forms.View.Details;
            //
            // columnHeader33
            //
            this.columnHeader33.Text = "순서";
            //
            // columnHeader34
            //
            this.columnHeader34.Text = "글번호";
            //
            // columnHeader35
            //
            this.columnHeader35.Text = "제목";
            this.columnHeader35.Width = 300;
            //
            // columnHeader36
            //
            this.columnHeader36.Text = "고객사";
            this.columnHeader36.Width = 110;
            //
            // columnHeader37
            //
            this.columnHeader37.Text = "작성자";
            this.columnHeader37.Width = 90;
            //
            // columnHeader38
            //
            this.columnHeader38.Text = "작성일";
            this.columnHeader38.Width = 75;

            this.tmrWorkTech.Interval = 1000;
            this.tmrWorkTech.Tick += new System.EventHandler(this.tmrWorkTech_Tick);
            // 
            // lvwCustDallefen
            // 
            this.lvwCustDallefen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCustNowand순서,
            this.chCustNowand코드,
            this.chCustNowand고객사명,
            this.chCustNowand고객ID,
            this.chCustNowand고객비번,
            this.chCustNowand대표자,
            this.chCustNowand핸드폰,
            this.chCustNowand이메일,
            this.chCustNowand서버사,
            this.chCustNowand서버ID,
            this.chCustNowand서버PW,
            this.chCustNowand원격IP,
            this.chCustNowand원격ID,
            this.chCustNowand원격PW,
            this.chCustNowand구매완료,
            this.chCustNowand작성일자});
            // 
            // chCustNowand순서
            // 
            this.chCustNowand순서.DisplayIndex = 0;
            this.chCustNowand순서.Text = "순서";
            // 
            // chCustNowand코드
            // 
            this.chCustNowand코드.DisplayIndex = 1;
            this.chCustNowand코드.Text = "코드";
            this.chCustNowand코드.Width = 55;
            // 
            // chCustNowand고객사명
            // 
            this.chCustNowand고객사명.DisplayIndex = 2;
            this.chCustNowand고객사명.Text = "고객사명";
            this.chCustNowand고객사명.Width = 105;
            // 
            // chCustNowand고객ID
            // 
            this.chCustNowand고객ID.DisplayIndex = 3;
            this.chCustNowand고객ID.Text = "고객ID";
            this.chCustNowand고객ID.Width = 95;
            // 
            // chCustNowand고객비번
            // 
            this.chCustNowand고객비번.DisplayIndex = 4;
            this.chCustNowand고객비번.Text = "고객PW";
            this.chCustNowand고객비번.Width = 95;
            // 
            // chCustNowand대표자
            // 
            this.chCustNowand대표자.DisplayIndex = 5;
            this.chCustNowand대표자.Text = "대표자";
            this.chCustNowand대표자.Width = 65;
            // 
            // chCustNowand핸드폰
            // 
            this.chCustNowand핸드폰.DisplayIndex = 6;
            this.chCustNowand핸드폰.Text = "핸드폰";
            this.chCustNowand핸드폰.Width = 120;
            // 
            // chCustNowand이메일
            // 
            this.chCustNowand이메일.DisplayIndex = 7;
            this.chCustNowand이메일.Text = "이메일";
            this.chCustNowand이메일.Width = 140;
            // 
            // chCustNowand서버사
            // 
            this.chCustNowand서버사.DisplayIndex = 8;
            this.chCustNowand서버사.Text = "서버사";
            this.chCustNowand서버사.Width = 65;
            // 
            // chCustNowand서버ID
            // 
            this.chCustNowand서버ID.DisplayIndex = 9;
            this.chCustNowand서버ID.Text = "서버사ID";
            this.chCustNowand서버ID.Width = 75;
            // 
            // chCustNowand서버PW
            // 
            this.chCustNowand서버PW.DisplayIndex = 10;
            this.chCustNowand서버PW.Text = "서버사PW";
            this.chCustNowand서버PW.Width = 75;
            // 
            // chCustNowand원격IP
            // 
            this.chCustNowand원격IP.DisplayIndex = 11;
            this.chCustNowand원격IP.Text = "원격IP";
            this.chCustNowand원격IP.Width = 130;
            // 
            // chCustNowand원격ID
            // 
            this.chCustNowand원격ID.DisplayIndex = 12;
            this.chCustNowand원격ID.Text = "원격ID";
            this.chCustNowand원격ID.Width = 75;
            // 
            // chCustNowand원격PW
            // 
            this.chCustNowand원격PW.DisplayIndex = 13;
            this.chCustNowand원격PW.Text = "원격PW";
            this.chCustNowand원격PW.Width = 75;
            // 
            // chCustNowand구매완료
            // 
            this.chCustNowand구매완료.DisplayIndex = 14;
            this.chCustNowand구매완료.Text = "구매";
            this.chCustNowand구매완료.Width = 45;
            // 
            // chCustNowand작성일자
            // 
            this.chCustNowand작성일자.DisplayIndex = 15;
            this.chCustNowand작성일자.Text = "작성일자";
            this.chCustNowand작성일자.Width = 95;

            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage6);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox22);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1404, 397);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "나우앤신청정보";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox22
            // 
            this.groupBox22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox22.Controls.Add(this.label348);
            this.groupBox22.Controls.Add(this.label347);
            this.groupBox22.Controls.Add(this.lblCustDallefenDetailNinc);
            this.groupBox22.Controls.Add(this.label346);
            this.groupBox22.Controls.Add(this.txtCustDallefenDetailSerID);
            this.groupBox22.Controls.Add(this.label344);
            this.groupBox22.Controls.Add(this.btnCustDallefenDetail수정저장);
            this.groupBox22.Controls.Add(this.lblCustDallefenDetailCreateDate8);
            this.groupBox22.Controls.Add(this.txtCustDallefenDetailCname);
            this.groupBox22.Controls.Add(this.richCustDallefenDetailMemo);
            this.groupBox22.Controls.Add(this.label343);
            this.groupBox22.Controls.Add(this.label342);
            this.groupBox22.Controls.Add(this.label341);
            this.groupBox22.Controls.Add(this.label340);
            this.groupBox22.Controls.Add(this.txtCustDallefenDetailSerPW);
            this.groupBox22.Controls.Add(this.label339);
            this.groupBox22.Controls.Add(this.txtCustDallefenDetailSerCom);
            this.groupBox22.Controls.Add(this.txtCustDallefenDetailCustPW);
            this.groupBox22.Controls.Add(this.txtCustDallefenDetailCustID);
            this.groupBox22.Controls.Add(this.lblCustDallefenDetailMsg);
            this.groupBox22.Controls.Add(this.lblCustDallefenDetailUpdateMsg);
            this.groupBox22.Controls.Add(this.label338);
            this.groupBox22.Controls.Add(this.txtCustDallefenDetailEmail);
            this.groupBox22.Controls.Add(this.label333);
            this.groupBox22.Controls.Add(this.txtCustDallefenDetailCeo);
            this.groupBox22.Controls.Add(this.label332);
            this.groupBox22.Controls.Add(this.txtCustDallefenDetailRemoteIP);
            this.groupBox22.Controls.Add(this.label330);
            this.groupBox22.Controls.Add(this.txtCustDallefenDetailRemoteID);
            this.groupBox22.Controls.Add(this.label329);
            this.groupBox22.Controls.Add(this.txtCustDallefenDetailCell);
            this.groupBox22.Controls.Add(this.btnCustDallefenDetail고객정보에올리기);
            this.groupBox22.Controls.Add(this.txtCustDallefenDetailRemotePW);
            this.groupBox22.Controls.Add(this.label327);
            this.groupBox22.Controls.Add(this.chkCustDallefenDetailPayDone);
            this.groupBox22.Controls.Add(this.btnCustDallefenDetail초기화);
            this.groupBox22.Location = new System.Drawing.Point(6, -2);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(1395, 393);
            this.groupBox22.TabIndex = 11058;
            this.groupBox22.TabStop = false;
            // 
            // label348
            // 
            this.label348.AutoSize = true;
            this.label348.ForeColor = System.Drawing.Color.Black;
            this.label348.Location = new System.Drawing.Point(15, 15);
            this.label348.Name = "label348";
            this.label348.Size = new System.Drawing.Size(41, 12);
            this.label348.TabIndex = 11056;
            // 
            // label347
            // 
            this.label347.AutoSize = true;
            this.label347.ForeColor = System.Drawing.Color.Black;
            this.label347.Location = new System.Drawing.Point(16, 156);
            this.label347.Name = "label347";
            this.label347.Size = new System.Drawing.Size(29, 12);
            this.label347.TabIndex = 11048;
            // 
            // lblCustDallefenDetailNinc
            // 
            this.lblCustDallefenDetailNinc.AutoSize = true;
            this.lblCustDallefenDetailNinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCustDallefenDetailNinc.Location = new System.Drawing.Point(56, 15);
            this.lblCustDallefenDetailNinc.Name = "lblCustDallefenDetailNinc";
            this.lblCustDallefenDetailNinc.Size = new System.Drawing.Size(29, 12);
            this.lblCustDallefenDetailNinc.TabIndex = 11057;
            // 
            // label346
            // 
            this.label346.AutoSize = true;
            this.label346.ForeColor = System.Drawing.Color.Black;
            this.label346.Location = new System.Drawing.Point(234, 103);
            this.label346.Name = "label346";
            this.label346.Size = new System.Drawing.Size(52, 12);
            this.label346.TabIndex = 11048;
            // 
            // txtCustDallefenDetailSerID
            // 
            this.txtCustDallefenDetailSerID.BackColor = System.Drawing.Color.White;
            this.txtCustDallefenDetailSerID.Location = new System.Drawing.Point(293, 98);
            this.txtCustDallefenDetailSerID.MaxLength = 100;
            this.txtCustDallefenDetailSerID.Multiline = true;
            this.txtCustDallefenDetailSerID.Name = "txtCustDallefenDetailSerID";
            this.txtCustDallefenDetailSerID.Size = new System.Drawing.Size(150, 21);
            this.txtCustDallefenDetailSerID.TabIndex = 11049;
            // 
            // label344
            //
            this.label344.AutoSize = true;
            this.label344.ForeColor = System.Drawing.Color.Black;
            this.label344.Location = new System.Drawing.Point(439, 15);
            this.label344.Name = "label344";
            this.label344.Size = new System.Drawing.Size(65, 12);
            this.label344.TabIndex = 11068;
            // 
            // btnCustDallefenDetail수정저장
            // 
            this.btnCustDallefenDetail수정저장.Location = new System.Drawing.Point(843, 17);
            this.btnCustDallefenDetail수정저장.Name = "btnCustDallefenDetail수정저장";
            this.btnCustDallefenDetail수정저장.Size = new System.Drawing.Size(71, 23);
            this.btnCustDallefenDetail수정저장.TabIndex = 11061;
            this.btnCustDallefenDetail수정저장.Text = "저장하기";
            this.btnCustDallefenDetail수정저장.UseVisualStyleBackColor = true;
            this.btnCustDallefenDetail수정저장.Click += new System.EventHandler(this.btnCustDallefenDetail수정저장_Click);
            // 
            // lblCustDallefenDetailCreateDate8
            // 
            this.lblCustDallefenDetailCreateDate8.AutoSize = true;
            this.lblCustDallefenDetailCreateDate8.Font = new System.Drawing.Font("굴림", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCustDallefenDetailCreateDate8.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblCustDallefenDetailCreateDate8.Location = new System.Drawing.Point(499, 13);
            this.lblCustDallefenDetailCreateDate8.Name = "lblCustDallefenDetailCreateDate8";
            this.lblCustDallefenDetailCreateDate8.Size = new System.Drawing.Size(39, 15);
            this.lblCustDallefenDetailCreateDate8.TabIndex = 11069;
            // 
            // txtCustDallefenDetailCname
            // 
            this.txtCustDallefenDetailCname.BackColor = System.Drawing.Color.White;
            this.txtCustDallefenDetailCname.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCustDallefenDetailCname.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCustDallefenDetailCname.Location = new System.Drawing.Point(68, 72);
            this.txtCustDallefenDetailCname.MaxLength = 100;
            this.txtCustDallefenDetailCname.Multiline = true;
            this.txtCustDallefenDetailCname.Name = "txtCustDallefenDetailCname";
            this.txtCustDallefenDetailCname.Size = new System.Drawing.Size(150, 21);
            this.txtCustDallefenDetailCname.TabIndex = 11076;
            // 
            // richCustDallefenDetailMemo
            // 
            this.richCustDallefenDetailMemo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.richCustDallefenDetailMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richCustDallefenDetailMemo.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
            this.richCustDallefenDetailMemo.Location = new System.Drawing.Point(50, 155);
            this.richCustDallefenDetailMemo.Name = "richCustDallefenDetailMemo";
            this.richCustDallefenDetailMemo.Size = new System.Drawing.Size(1246, 232);
            this.richCustDallefenDetailMemo.TabIndex = 11081;
            this.richCustDallefenDetailMemo.Text = "";
            // 
            // label343
            // 
            this.label343.AutoSize = true;
            this.label343.ForeColor = System.Drawing.Color.Black;
            this.label343.Location = new System.Drawing.Point(16, 103);
            this.label343.Name = "label343";
            this.label343.Size = new System.Drawing.Size(44, 12);
            this.label343.TabIndex = 11082;
            // 
            // label342
            // 
            this.label342.AutoSize = true;
            this.label342.ForeColor = System.Drawing.Color.Black;
            this.label342.Location = new System.Drawing.Point(16, 129);
            this.label342.Name = "label342";
            this.label342.Size = new System.Drawing.Size(51, 12);
            this.label342.TabIndex = 11084;
            // 
            // label341
            // 
            this.label341.AutoSize = true;
            this.label341.ForeColor = System.Drawing.Color.Black;
            this.label341.Location = new System.Drawing.Point(16, 75);
            this.label341.Name = "label341";
            this.label341.Size = new System.Drawing.Size(41, 12);
            this.label341.TabIndex = 11082;
            // 
            // label340
            // 
            this.label340.AutoSize = true;
            this.label340.ForeColor = System.Drawing.Color.Black;
            this.label340.Location = new System.Drawing.Point(234, 129);
            this.label340.Name = "label340";
            this.label340.Size = new System.Drawing.Size(59, 12);
            this.label340.TabIndex = 11086;
            // 
            // txtCustDallefenDetailSerPW
            // 
            this.txtCustDallefenDetailSerPW.BackColor = System.Drawing.Color.White;
            this.txtCustDallefenDetailSerPW.Location = new System.Drawing.Point(293, 123);
            this.txtCustDallefenDetailSerPW.MaxLength = 100;
            this.txtCustDallefenDetailSerPW.Multiline = true;
            this.txtCustDallefenDetailSerPW.Name = "txtCustDallefenDetailSerPW";
            this.txtCustDallefenDetailSerPW.Size = new System.Drawing.Size(150, 21);
            this.txtCustDallefenDetailSerPW.TabIndex = 11087;
            // 
            // label339
            // 
            this.label339.AutoSize = true;
            this.label339.ForeColor = System.Drawing.Color.Black;
            this.label339.Location = new System.Drawing.Point(234, 75);
            this.label339.Name = "label339";
            this.label339.Size = new System.Drawing.Size(41, 12);
            this.label339.TabIndex = 11088;
            // 
            // txtCustDallefenDetailSerCom
            // 
            this.txtCustDallefenDetailSerCom.BackColor = System.Drawing.Color.White;
            this.txtCustDallefenDetailSerCom.Location = new System.Drawing.Point(293, 73);
            this.txtCustDallefenDetailSerCom.MaxLength = 100;
            this.txtCustDallefenDetailSerCom.Multiline = true;
            this.txtCustDallefenDetailSerCom.Name = "txtCustDallefenDetailSerCom";
            this.txtCustDallefenDetailSerCom.Size = new System.Drawing.Size(150, 21);
            this.txtCustDallefenDetailSerCom.TabIndex = 11089;
            // 
            // txtCustDallefenDetailCustPW
            // 
            this.txtCustDallefenDetailCustPW.BackColor = System.Drawing.Color.White;
            this.txtCustDallefenDetailCustPW.Location = new System.Drawing.Point(68, 123);
            this.txtCustDallefenDetailCustPW.MaxLength = 100;
            this.txtCustDallefenDetailCustPW.Multiline = true;
            this.txtCustDallefenDetailCustPW.Name = "txtCustDallefenDetailCustPW";
            this.txtCustDallefenDetailCustPW.Size = new System.Drawing.Size(150, 21);
            this.txtCustDallefenDetailCustPW.TabIndex = 11090;
            // 
            // txtCustDallefenDetailCustID
            // 
            this.txtCustDallefenDetailCustID.BackColor = System.Drawing.Color.White;
            this.txtCustDallefenDetailCustID.Location = new System.Drawing.Point(68, 98);
            this.txtCustDallefenDetailCustID.MaxLength = 100;
            this.txtCustDallefenDetailCustID.Multiline = true;
            this.txtCustDallefenDetailCustID.Name = "txtCustDallefenDetailCustID";
            this.txtCustDallefenDetailCustID.Size = new System.Drawing.Size(150, 21);
            this.txtCustDallefenDetailCustID.TabIndex = 11091;
            // 
            // lblCustDallefenDetailMsg
            // 
            this.lblCustDallefenDetailMsg.AutoSize = true;
            this.lblCustDallefenDetailMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCustDallefenDetailMsg.Location = new System.Drawing.Point(920, 23);
            this.lblCustDallefenDetailMsg.Name = "lblCustDallefenDetailMsg";
            this.lblCustDallefenDetailMsg.Size = new System.Drawing.Size(237, 12);
            this.lblCustDallefenDetailMsg.TabIndex = 11092;
            // 
            // lblCustDallefenDetailUpdateMsg
            // 
            this.lblCustDallefenDetailUpdateMsg.AutoSize = true;
            this.lblCustDallefenDetailUpdateMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCustDallefenDetailUpdateMsg.Location = new System.Drawing.Point(920, 48);
            this.lblCustDallefenDetailUpdateMsg.Name = "lblCustDallefenDetailUpdateMsg";
            this.lblCustDallefenDetailUpdateMsg.Size = new System.Drawing.Size(297, 12);
            this.lblCustDallefenDetailUpdateMsg.TabIndex = 11092;
            // 
            // label338
            // 
            this.label338.AutoSize = true;
            this.label338.ForeColor = System.Drawing.Color.Black;
            this.label338.Location = new System.Drawing.Point(464, 129);
            this.label338.Name = "label338";
            this.label338.Size = new System.Drawing.Size(41, 12);
            this.label338.TabIndex = 11093;
            // 
            // txtCustDallefenDetailEmail
            // 
            this.txtCustDallefenDetailEmail.BackColor = System.Drawing.Color.White;
            this.txtCustDallefenDetailEmail.Location = new System.Drawing.Point(514, 123);
            this.txtCustDallefenDetailEmail.MaxLength = 100;
            this.txtCustDallefenDetailEmail.Multiline = true;
            this.txtCustDallefenDetailEmail.Name = "txtCustDallefenDetailEmail";
            this.txtCustDallefenDetailEmail.Size = new System.Drawing.Size(220, 21);
            this.txtCustDallefenDetailEmail.TabIndex = 11094;
            // 
            // label333
            // 
            this.label333.AutoSize = true;
            this.label333.ForeColor = System.Drawing.Color.Black;
            this.label333.Location = new System.Drawing.Point(464, 75);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(41, 12);
            this.label333.TabIndex = 11095;
            // 
            // txtCustDallefenDetailCeo
            // 
            this.txtCustDallefenDetailCeo.BackColor = System.Drawing.Color.White;
            this.txtCustDallefenDetailCeo.Location = new System.Drawing.Point(514, 73);
            this.txtCustDallefenDetailCeo.MaxLength = 100;
            this.txtCustDallefenDetailCeo.Multiline = true;
            this.txtCustDallefenDetailCeo.Name = "txtCustDallefenDetailCeo";
            this.txtCustDallefenDetailCeo.Size = new System.Drawing.Size(95, 21);
            this.txtCustDallefenDetailCeo.TabIndex = 11096;
            // 
            // label332
            // 
            this.label332.AutoSize = true;
            this.label332.ForeColor = System.Drawing.Color.Black;
            this.label332.Location = new System.Drawing.Point(754, 75);
            this.label332.Name = "label332";
            this.label332.Size = new System.Drawing.Size(40, 12);
            this.label332.TabIndex = 11097;
            // 
            // txtCustDallefenDetailRemoteIP
            // 
            this.txtCustDallefenDetailRemoteIP.BackColor = System.Drawing.Color.White;
            this.txtCustDallefenDetailRemoteIP.Location = new System.Drawing.Point(804, 75);
            this.txtCustDallefenDetailRemoteIP.MaxLength = 100;
            this.txtCustDallefenDetailRemoteIP.Multiline = true;
            this.txtCustDallefenDetailRemoteIP.Name = "txtCustDallefenDetailRemoteIP";
            this.txtCustDallefenDetailRemoteIP.Size = new System.Drawing.Size(110, 21);
            this.txtCustDallefenDetailRemoteIP.TabIndex = 11098;
            // 
            // label330
            // 
            this.label330.AutoSize = true;
            this.label330.ForeColor = System.Drawing.Color.Black;
            this.label330.Location = new System.Drawing.Point(754, 103);
            this.label330.Name = "label330";
            this.label330.Size = new System.Drawing.Size(40, 12);
            this.label330.TabIndex = 11099;
            // 
            // txtCustDallefenDetailRemoteID
            // 
            this.txtCustDallefenDetailRemoteID.BackColor = System.Drawing.Color.White;
            this.txtCustDallefenDetailRemoteID.Location = new System.Drawing.Point(804, 98);
            this.txtCustDallefenDetailRemoteID.MaxLength = 100;
            this.txtCustDallefenDetailRemoteID.Multiline = true;
            this.txtCustDallefenDetailRemoteID.Name = "txtCustDallefenDetailRemoteID";
            this.txtCustDallefenDetailRemoteID.Size = new System.Drawing.Size(110, 21);
            this.txtCustDallefenDetailRemoteID.TabIndex = 11100;
            // 
            // label329
            // 
            this.label329.AutoSize = true;
            this.label329.ForeColor = System.Drawing.Color.Black;
            this.label329.Location = new System.Drawing.Point(464, 103);
            this.label329.Name = "label329";
            this.label329.Size = new System.Drawing.Size(41, 12);
            this.label329.TabIndex = 11101;
            // 
            // txtCustDallefenDetailCell
            // 
            this.txtCustDallefenDetailCell.BackColor = System.Drawing.Color.White;
            this.txtCustDallefenDetailCell.Location = new System.Drawing.Point(514, 98);
            this.txtCustDallefenDetailCell.MaxLength = 100;
            this.txtCustDallefenDetailCell.Multiline = true;
            this.txtCustDallefenDetailCell.Name = "txtCustDallefenDetailCell";
            this.txtCustDallefenDetailCell.Size = new System.Drawing.Size(110, 21);
            this.txtCustDallefenDetailCell.TabIndex = 11102;
            //
            // btnCustDallefenDetail고객정보에올리기
            //
            this.btnCustDallefenDetail고객정보에올리기.Location = new System.Drawing.Point(829, 42);
            this.btnCustDallefenDetail고객정보에올리기.Name = "btnCustDallefenDetail고객정보에올리기";
            this.btnCustDallefenDetail고객정보에올리기.Size = new System.Drawing.Size(85, 23);
            this.btnCustDallefenDetail고객정보에올리기.TabIndex = 11103;
        }

    }
}

namespace pelroVio
{
    partial class dsMain
    {
        #region Windows Form Designer generated code
        private void InitializeComponentMyCafe()
        {
            this.groupBox37.Controls.Add(this.txtCafeV2TokenAppKey);
            this.groupBox37.Controls.Add(this.label693);
            this.groupBox37.Controls.Add(this.label703);
            this.groupBox37.Controls.Add(this.label694);
            this.groupBox37.Controls.Add(this.label697);
            this.groupBox37.Controls.Add(this.label702);
            this.groupBox37.Controls.Add(this.label696);
            this.groupBox37.Controls.Add(this.label695);
            this.groupBox37.Location = new System.Drawing.Point(9, 29);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(643, 414);
            this.groupBox37.TabIndex = 11132;
            this.groupBox37.TabStop = false;

            this.txtCafeV2TokenCafePwd.BackColor = System.Drawing.Color.LightYellow;
            this.txtCafeV2TokenCafePwd.Location = new System.Drawing.Point(316, 41);
            this.txtCafeV2TokenCafePwd.Name = "txtCafeV2TokenCafePwd";
            this.txtCafeV2TokenCafePwd.Size = new System.Drawing.Size(182, 21);
            this.txtCafeV2TokenCafePwd.TabIndex = 11139;

            this.label477.AutoSize = true;
            this.label477.Location = new System.Drawing.Point(258, 45);
            this.label477.Name = "label477";
            this.label477.Size = new System.Drawing.Size(53, 12);
            this.label477.TabIndex = 11140;
            this.label477.Text = "카페암호";

            this.label476.AutoSize = true;
            this.label476.Location = new System.Drawing.Point(28, 312);
            this.label476.Name = "label476";
            this.label476.Size = new System.Drawing.Size(76, 12);
            this.label476.TabIndex = 11138;
            this.label476.Text = "클라이언트ID";

            this.txtCafeV2TokenClientID.BackColor = System.Drawing.Color.Azure;
            this.txtCafeV2TokenClientID.Location = new System.Drawing.Point(113, 308);
            this.txtCafeV2TokenClientID.Name = "txtCafeV2TokenClientID";
            this.txtCafeV2TokenClientID.Size = new System.Drawing.Size(385, 21);
            this.txtCafeV2TokenClientID.TabIndex = 11137;

            this.btnCafeV2Token앱정보저장.Location = new System.Drawing.Point(504, 307);
            this.btnCafeV2Token앱정보저장.Name = "btnCafeV2Token앱정보저장";
            this.btnCafeV2Token앱정보저장.Size = new System.Drawing.Size(87, 23);
            this.btnCafeV2Token앱정보저장.TabIndex = 11136;
            this.btnCafeV2Token앱정보저장.Text = "앱정보저장";
            this.btnCafeV2Token앱정보저장.UseVisualStyleBackColor = true;
            this.btnCafeV2Token앱정보저장.Click += new System.EventHandler(this.btnCafeV2Token앱정보저장_Click);

            this.txtCafeV2TokenTokenDate8.Location = new System.Drawing.Point(113, 145);
            this.txtCafeV2TokenTokenDate8.Name = "txtCafeV2TokenTokenDate8";
            this.txtCafeV2TokenTokenDate8.Size = new System.Drawing.Size(385, 21);
            this.txtCafeV2TokenTokenDate8.TabIndex = 11132;

            this.txtCafeV2TokenTokenOper.Location = new System.Drawing.Point(113, 170);
            this.txtCafeV2TokenTokenOper.Name = "txtCafeV2TokenTokenOper";
            this.txtCafeV2TokenTokenOper.Size = new System.Drawing.Size(385, 21);
            this.txtCafeV2TokenTokenOper.TabIndex = 11133;

            this.label708.AutoSize = true;
            this.label708.Location = new System.Drawing.Point(51, 149);
            this.label708.Name = "label708";
            this.label708.Size = new System.Drawing.Size(53, 12);
            this.label708.TabIndex = 11134;
            this.label708.Text = "토큰날짜";

            this.label710.AutoSize = true;
            this.label710.Location = new System.Drawing.Point(39, 174);
            this.label710.Name = "label710";
            this.label710.Size = new System.Drawing.Size(65, 12);
            this.label710.TabIndex = 11135;
            this.label710.Text = "토큰담당자";

            this.label692.AutoSize = true;
            this.label692.Location = new System.Drawing.Point(40, 17);
            this.label692.Name = "label692";
            this.label692.Size = new System.Drawing.Size(64, 12);
            this.label692.TabIndex = 11123;
            this.label692.Text = "코스모스ID";

            this.label700.AutoSize = true;
            this.label700.Location = new System.Drawing.Point(41, 390);
            this.label700.Name = "label700";
            this.label700.Size = new System.Drawing.Size(63, 12);
            this.label700.TabIndex = 11130;
            this.label700.Text = "서비스Key";

            this.txtCafeV2TokenUserID.BackColor = System.Drawing.Color.LightYellow;
            this.txtCafeV2TokenUserID.Location = new System.Drawing.Point(113, 67);
            this.txtCafeV2TokenUserID.Name = "txtCafeV2TokenUserID";
            this.txtCafeV2TokenUserID.Size = new System.Drawing.Size(138, 21);
            this.txtCafeV2TokenUserID.TabIndex = 11125;

            this.label711.AutoSize = true;
            this.label711.Location = new System.Drawing.Point(52, 71);
            this.label711.Name = "label711";
            this.label711.Size = new System.Drawing.Size(52, 12);
            this.label711.TabIndex = 11127;
            this.label711.Text = "사용자ID";

            this.txtCafeV2TokenCafeMallID.BackColor = System.Drawing.Color.LightYellow;
            this.txtCafeV2TokenCafeMallID.Location = new System.Drawing.Point(113, 40);
            this.txtCafeV2TokenCafeMallID.Name = "txtCafeV2TokenCafeMallID";
            this.txtCafeV2TokenCafeMallID.Size = new System.Drawing.Size(138, 21);
            this.txtCafeV2TokenCafeMallID.TabIndex = 11125;

            this.label699.AutoSize = true;
            this.label699.Location = new System.Drawing.Point(40, 44);
            this.label699.Name = "label699";
            this.label699.Size = new System.Drawing.Size(64, 12);
            this.label699.TabIndex = 11127;
            this.label699.Text = "카페MallID";

            this.txtCafeV2TokenCustID.BackColor = System.Drawing.Color.LightYellow;
            this.txtCafeV2TokenCustID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCafeV2TokenCustID.Location = new System.Drawing.Point(113, 13);
            this.txtCafeV2TokenCustID.Name = "txtCafeV2TokenCustID";
            this.txtCafeV2TokenCustID.Size = new System.Drawing.Size(385, 21);
            this.txtCafeV2TokenCustID.TabIndex = 11107;

            this.label701.AutoSize = true;
            this.label701.Location = new System.Drawing.Point(29, 365);
            this.label701.Name = "label701";
            this.label701.Size = new System.Drawing.Size(75, 12);
            this.label701.TabIndex = 11131;
            this.label701.Text = "앱SecretKey";

            this.txtCafeV2TokenCodeTxt.Location = new System.Drawing.Point(316, 68);
            this.txtCafeV2TokenCodeTxt.Name = "txtCafeV2TokenCodeTxt";
            this.txtCafeV2TokenCodeTxt.Size = new System.Drawing.Size(182, 21);
            this.txtCafeV2TokenCodeTxt.TabIndex = 11107;

            this.txtCafeV2TokenServiceKey.BackColor = System.Drawing.Color.Azure;
            this.txtCafeV2TokenServiceKey.Location = new System.Drawing.Point(113, 386);
            this.txtCafeV2TokenServiceKey.Name = "txtCafeV2TokenServiceKey";
            this.txtCafeV2TokenServiceKey.Size = new System.Drawing.Size(385, 21);
            this.txtCafeV2TokenServiceKey.TabIndex = 11128;

            this.txtCafeV2TokenTokenTxt1.BackColor = System.Drawing.Color.AliceBlue;
            this.txtCafeV2TokenTokenTxt1.Location = new System.Drawing.Point(113, 95);
            this.txtCafeV2TokenTokenTxt1.Name = "txtCafeV2TokenTokenTxt1";
            this.txtCafeV2TokenTokenTxt1.Size = new System.Drawing.Size(385, 21);
            this.txtCafeV2TokenTokenTxt1.TabIndex = 11107;

            this.txtCafeV2TokenAppSecretKey.BackColor = System.Drawing.Color.Azure;
            this.txtCafeV2TokenAppSecretKey.Location = new System.Drawing.Point(113, 361);
            this.txtCafeV2TokenAppSecretKey.Name = "txtCafeV2TokenAppSecretKey";
            this.txtCafeV2TokenAppSecretKey.Size = new System.Drawing.Size(385, 21);
            this.txtCafeV2TokenAppSecretKey.TabIndex = 11129;

            this.txtCafeV2TokenTokenTxt2.BackColor = System.Drawing.Color.AliceBlue;
            this.txtCafeV2TokenTokenTxt2.Location = new System.Drawing.Point(113, 120);
            this.txtCafeV2TokenTokenTxt2.Name = "txtCafeV2TokenTokenTxt2";
            this.txtCafeV2TokenTokenTxt2.Size = new System.Drawing.Size(385, 21);
            this.txtCafeV2TokenTokenTxt2.TabIndex = 11107;

            this.label698.AutoSize = true;
            this.label698.Location = new System.Drawing.Point(65, 339);
            this.label698.Name = "label698";
            this.label698.Size = new System.Drawing.Size(39, 12);
            this.label698.TabIndex = 11126;
            this.label698.Text = "앱Key";

            this.txtCafeV2TokenEtime2.Location = new System.Drawing.Point(113, 248);
            this.txtCafeV2TokenEtime2.Name = "txtCafeV2TokenEtime2";
            this.txtCafeV2TokenEtime2.Size = new System.Drawing.Size(385, 21);
            this.txtCafeV2TokenEtime2.TabIndex = 11107;

            this.txtCafeV2TokenEtime1.Location = new System.Drawing.Point(113, 196);
            this.txtCafeV2TokenEtime1.Name = "txtCafeV2TokenEtime1";
            this.txtCafeV2TokenEtime1.Size = new System.Drawing.Size(385, 21);
            this.txtCafeV2TokenEtime1.TabIndex = 11107;

            this.txtCafeV2TokenEtimeTxt2.Location = new System.Drawing.Point(113, 274);
            this.txtCafeV2TokenEtimeTxt2.Name = "txtCafeV2TokenEtimeTxt2";
            this.txtCafeV2TokenEtimeTxt2.Size = new System.Drawing.Size(385, 21);
            this.txtCafeV2TokenEtimeTxt2.TabIndex = 11107;

            this.txtCafeV2TokenEtimeTxt1.Location = new System.Drawing.Point(113, 222);
            this.txtCafeV2TokenEtimeTxt1.Name = "txtCafeV2TokenEtimeTxt1";
            this.txtCafeV2TokenEtimeTxt1.Size = new System.Drawing.Size(385, 21);
            this.txtCafeV2TokenEtimeTxt1.TabIndex = 11107;

            this.txtCafeV2TokenAppKey.BackColor = System.Drawing.Color.Azure;
            this.txtCafeV2TokenAppKey.Location = new System.Drawing.Point(113, 335);
            this.txtCafeV2TokenAppKey.Name = "txtCafeV2TokenAppKey";
            this.txtCafeV2TokenAppKey.Size = new System.Drawing.Size(385, 21);
            this.txtCafeV2TokenAppKey.TabIndex = 11124;

            this.label693.AutoSize = true;
            this.label693.Location = new System.Drawing.Point(258, 72);
            this.label693.Name = "label693";
            this.label693.Size = new System.Drawing.Size(53, 12);
            this.label693.TabIndex = 11123;
            this.label693.Text = "인증코드";

            this.label703.AutoSize = true;
            this.label703.Location = new System.Drawing.Point(9, 278);
            this.label703.Name = "label703";
            this.label703.Size = new System.Drawing.Size(95, 12);
            this.label703.TabIndex = 11123;
            this.label703.Text = "만료시간텍스트2";

            this.label694.AutoSize = true;
            this.label694.Location = new System.Drawing.Point(69, 99);
            this.label694.Name = "label694";
            this.label694.Size = new System.Drawing.Size(35, 12);
            this.label694.TabIndex = 11123;
            this.label694.Text = "토큰1";

            this.label697.AutoSize = true;
            this.label697.Location = new System.Drawing.Point(9, 226);
            this.label697.Name = "label697";
            this.label697.Size = new System.Drawing.Size(95, 12);
            this.label697.TabIndex = 11123;
            this.label697.Text = "만료시간텍스트1";

            this.label702.AutoSize = true;
            this.label702.Location = new System.Drawing.Point(45, 252);
            this.label702.Name = "label702";
            this.label702.Size = new System.Drawing.Size(59, 12);
            this.label702.TabIndex = 11123;
            this.label702.Text = "만료시간2";

            this.label696.AutoSize = true;
            this.label696.Location = new System.Drawing.Point(69, 124);
            this.label696.Name = "label696";
            this.label696.Size = new System.Drawing.Size(35, 12);
            this.label696.TabIndex = 11123;
            this.label696.Text = "토큰2";

            this.label695.AutoSize = true;
            this.label695.Location = new System.Drawing.Point(45, 200);
            this.label695.Name = "label695";
            this.label695.Size = new System.Drawing.Size(59, 12);
            this.label695.TabIndex = 11123;
            this.label695.Text = "만료시간1";

            this.btnCafeV2Token삭제하기.Location = new System.Drawing.Point(323, 5);
            this.btnCafeV2Token삭제하기.Name = "btnCafeV2Token삭제하기";
            this.btnCafeV2Token삭제하기.Size = new System.Drawing.Size(67, 23);
            this.btnCafeV2Token삭제하기.TabIndex = 11109;
            this.btnCafeV2Token삭제하기.Text = "삭제하기";
            this.btnCafeV2Token삭제하기.UseVisualStyleBackColor = true;
            this.btnCafeV2Token삭제하기.Click += new System.EventHandler(this.btnCafeV2Token삭제하기_Click);

            this.btnCafeV2Token목록보기.Location = new System.Drawing.Point(169, 5);
            this.btnCafeV2Token목록보기.Name = "btnCafeV2Token목록보기";
            this.btnCafeV2Token목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnCafeV2Token목록보기.TabIndex = 11108;
            this.btnCafeV2Token목록보기.Text = "목록보기";
            this.btnCafeV2Token목록보기.UseVisualStyleBackColor = true;
            this.btnCafeV2Token목록보기.Click += new System.EventHandler(this.btnCafeV2Token목록보기_Click);

            this.txtCafeV2TokenKeyword.Location = new System.Drawing.Point(76, 7);
            this.txtCafeV2TokenKeyword.Name = "txtCafeV2TokenKeyword";
            this.txtCafeV2TokenKeyword.Size = new System.Drawing.Size(89, 21);
            this.txtCafeV2TokenKeyword.TabIndex = 11107;

            this.btnCafeV2Token저장하기.Location = new System.Drawing.Point(246, 5);
            this.btnCafeV2Token저장하기.Name = "btnCafeV2Token저장하기";
            this.btnCafeV2Token저장하기.Size = new System.Drawing.Size(75, 23);
            this.btnCafeV2Token저장하기.TabIndex = 11106;
            this.btnCafeV2Token저장하기.Text = "저장하기";
            this.btnCafeV2Token저장하기.UseVisualStyleBackColor = true;
            this.btnCafeV2Token저장하기.Click += new System.EventHandler(this.btnCafeV2Token저장하기_Click);

            this.lvwCafeV2Token.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCafeV2Token.CheckBoxes = true;
            this.lvwCafeV2Token.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCafeV2Token순서,
            this.chCafeV2Token고객아이디,
            this.chCafeV2Token카페ID,
            this.chCafeV2Token카페암호,
            this.chCafeV2Token사용자ID,
            this.chCafeV2Token코드텍스트,
            this.chCafeV2Token토큰텍스트1,
            this.chCafeV2Token토큰텍스트2,
            this.chCafeV2Token토큰날짜,
            this.chCafeV2Token토큰담당자,
            this.chCafeV2Token만료시간1,
            this.chCafeV2Token만료시간텍스트1,
            this.chCafeV2Token만료시간2,
            this.chCafeV2Token만료시간텍스트2,
            this.chCafeV2Token클라이언트ID,
            this.chCafeV2Token앱Key,
            this.chCafeV2Token앱SecretKey,
            this.chCafeV2Token서버스Key,
            this.chCafeV2Token생성일자,
            this.chCafeV2Token변경일자,
            this.chCafeV2Token코드});
            this.lvwCafeV2Token.FullRowSelect = true;
            this.lvwCafeV2Token.GridLines = true;
            this.lvwCafeV2Token.HideSelection = false;
            this.lvwCafeV2Token.Location = new System.Drawing.Point(4, 449);
            this.lvwCafeV2Token.MultiSelect = false;
            this.lvwCafeV2Token.Name = "lvwCafeV2Token";
            this.lvwCafeV2Token.Size = new System.Drawing.Size(1443, 518);
            this.lvwCafeV2Token.TabIndex = 11105;
            this.lvwCafeV2Token.UseCompatibleStateImageBehavior = false;
            this.lvwCafeV2Token.View = System.Windows.Forms.View.Details;
            this.lvwCafeV2Token.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwCafeV2Token_ColumnClick);
            this.lvwCafeV2Token.SelectedIndexChanged += new System.EventHandler(this.lvwCafeV2Token_SelectedIndexChanged);
            this.lvwCafeV2Token.Click += new System.EventHandler(this.lvwCafeV2Token_Click);

            this.chCafeV2Token순서.Text = "순서";
            this.chCafeV2Token순서.Width = 45;
            this.chCafeV2Token고객아이디.Text = "코스모스ID";
            this.chCafeV2Token고객아이디.Width = 100;
            this.chCafeV2Token카페ID.Text = "카페MallID";
            this.chCafeV2Token카페ID.Width = 90;
            this.chCafeV2Token카페암호.Text = "카페암호";
            this.chCafeV2Token카페암호.Width = 90;
            this.chCafeV2Token사용자ID.Text = "사용자ID";
            this.chCafeV2Token사용자ID.Width = 90;
            this.chCafeV2Token코드텍스트.Text = "인증코드";
            this.chCafeV2Token코드텍스트.Width = 90;
            this.chCafeV2Token토큰텍스트1.Text = "토큰텍스트1";
            this.chCafeV2Token토큰텍스트1.Width = 85;
            this.chCafeV2Token토큰텍스트2.Text = "토큰텍스트2";
            this.chCafeV2Token토큰텍스트2.Width = 85;
            this.chCafeV2Token토큰날짜.Text = "토큰날짜";
            this.chCafeV2Token토큰날짜.Width = 75;
            this.chCafeV2Token토큰담당자.Text = "토큰담당자";
            this.chCafeV2Token토큰담당자.Width = 75;
            this.chCafeV2Token만료시간1.Text = "만료시간1";
            this.chCafeV2Token만료시간1.Width = 85;
            this.chCafeV2Token만료시간텍스트1.Text = "만료시간텍스트1";
            this.chCafeV2Token만료시간텍스트1.Width = 105;
            this.chCafeV2Token만료시간2.Text = "만료시간2";
            this.chCafeV2Token만료시간2.Width = 85;
            this.chCafeV2Token만료시간텍스트2.Text = "만료시간텍스트2";
            this.chCafeV2Token만료시간텍스트2.Width = 105;
            this.chCafeV2Token클라이언트ID.Text = "클라이언트ID";
            this.chCafeV2Token클라이언트ID.Width = 90;
            this.chCafeV2Token앱Key.Text = "앱Key";
            this.chCafeV2Token앱Key.Width = 90;
            this.chCafeV2Token앱SecretKey.Text = "앱SecretKey";
            this.chCafeV2Token앱SecretKey.Width = 90;
            this.chCafeV2Token서버스Key.Text = "서비스Key";
            this.chCafeV2Token서버스Key.Width = 90;
            this.chCafeV2Token생성일자.Text = "생성일자";
            this.chCafeV2Token생성일자.Width = 85;
            this.chCafeV2Token변경일자.Text = "변경일자";
            this.chCafeV2Token변경일자.Width = 85;
            this.chCafeV2Token코드.Text = "코드";
            this.chCafeV2Token코드.Width = 0;
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.chkCafe2FTPPassiveMode);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.txtCafe2FTPFTPID);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.txtCafe2FTPPathS);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.label714);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.txtCafe2FTPCafeUrl);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.label495);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.label713);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.btnCafe2FTP삭제하기);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.btnCafe2FTP저장하기);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.lblCafe2FTPMsg);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.btnCafe2FTP목록보기);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.lvwCafe2FTP);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.txtCafe2FTPCustID);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.txtCafe2FTPKeyword);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.label490);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.txtCafe2FTPCafeMallID);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.txtCafe2FTPPwd);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.btnCafe2FTP초기화);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.label492);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.label493);
            this.tbpMyCafeAPI카페2FTP관리.Controls.Add(this.label494);
            this.tbpMyCafeAPI카페2FTP관리.Location = new System.Drawing.Point(4, 22);
            this.tbpMyCafeAPI카페2FTP관리.Name = "tbpMyCafeAPI카페2FTP관리";
            this.tbpMyCafeAPI카페2FTP관리.Size = new System.Drawing.Size(1450, 970);
            this.tbpMyCafeAPI카페2FTP관리.TabIndex = 14;
            this.tbpMyCafeAPI카페2FTP관리.Text = "카페2FTP관리";
            this.tbpMyCafeAPI카페2FTP관리.UseVisualStyleBackColor = true;

            this.chkCafe2FTPPassiveMode.AutoSize = true;
            this.chkCafe2FTPPassiveMode.Location = new System.Drawing.Point(87, 191);
            this.chkCafe2FTPPassiveMode.Name = "chkCafe2FTPPassiveMode";
            this.chkCafe2FTPPassiveMode.Size = new System.Drawing.Size(84, 16);
            this.chkCafe2FTPPassiveMode.TabIndex = 11202;
            this.chkCafe2FTPPassiveMode.Text = "패시브모드";
            this.chkCafe2FTPPassiveMode.UseVisualStyleBackColor = true;

            this.txtCafe2FTPFTPID.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCafe2FTPFTPID.Location = new System.Drawing.Point(87, 136);
            this.txtCafe2FTPFTPID.Name = "txtCafe2FTPFTPID";
            this.txtCafe2FTPFTPID.Size = new System.Drawing.Size(186, 22);
            this.txtCafe2FTPFTPID.TabIndex = 11199;

            this.txtCafe2FTPPathS.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCafe2FTPPathS.Location = new System.Drawing.Point(87, 110);
            this.txtCafe2FTPPathS.Name = "txtCafe2FTPPathS";
            this.txtCafe2FTPPathS.Size = new System.Drawing.Size(186, 22);
            this.txtCafe2FTPPathS.TabIndex = 11199;

            this.label714.AutoSize = true;
            this.label714.Location = new System.Drawing.Point(7, 139);
            this.label714.Name = "label714";
            this.label714.Size = new System.Drawing.Size(64, 12);
            this.label714.TabIndex = 11201;
            this.label714.Text = "FTP아이디";

            this.txtCafe2FTPCafeUrl.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCafe2FTPCafeUrl.Location = new System.Drawing.Point(87, 84);
            this.txtCafe2FTPCafeUrl.Name = "txtCafe2FTPCafeUrl";
            this.txtCafe2FTPCafeUrl.Size = new System.Drawing.Size(186, 22);
            this.txtCafe2FTPCafeUrl.TabIndex = 11198;

            this.label495.AutoSize = true;
            this.label495.Location = new System.Drawing.Point(7, 113);
            this.label495.Name = "label495";
            this.label495.Size = new System.Drawing.Size(52, 12);
            this.label495.TabIndex = 11201;
            this.label495.Text = "FTP경로";

            this.label713.AutoSize = true;
            this.label713.Location = new System.Drawing.Point(7, 87);
            this.label713.Name = "label713";
            this.label713.Size = new System.Drawing.Size(65, 12);
            this.label713.TabIndex = 11200;
            this.label713.Text = "이미지경로";

            this.btnCafe2FTP삭제하기.Location = new System.Drawing.Point(384, 4);
            this.btnCafe2FTP삭제하기.Name = "btnCafe2FTP삭제하기";
            this.btnCafe2FTP삭제하기.Size = new System.Drawing.Size(78, 23);
            this.btnCafe2FTP삭제하기.TabIndex = 11195;
            this.btnCafe2FTP삭제하기.Text = "삭제하기";
            this.btnCafe2FTP삭제하기.UseVisualStyleBackColor = true;
            this.btnCafe2FTP삭제하기.Click += new System.EventHandler(this.btnCafe2FTP삭제하기_Click);

            this.btnCafe2FTP저장하기.Location = new System.Drawing.Point(305, 4);
            this.btnCafe2FTP저장하기.Name = "btnCafe2FTP저장하기";
            this.btnCafe2FTP저장하기.Size = new System.Drawing.Size(78, 23);
            this.btnCafe2FTP저장하기.TabIndex = 11194;
            this.btnCafe2FTP저장하기.Text = "저장하기";
            this.btnCafe2FTP저장하기.UseVisualStyleBackColor = true;
            this.btnCafe2FTP저장하기.Click += new System.EventHandler(this.btnCafe2FTP저장하기_Click);

            this.lblCafe2FTPMsg.AutoSize = true;
            this.lblCafe2FTPMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCafe2FTPMsg.Location = new System.Drawing.Point(7, 216);
            this.lblCafe2FTPMsg.Name = "lblCafe2FTPMsg";
            this.lblCafe2FTPMsg.Size = new System.Drawing.Size(169, 12);
            this.lblCafe2FTPMsg.TabIndex = 11197;
            this.lblCafe2FTPMsg.Text = "목록보기 버튼을 클릭해주세요";

            this.btnCafe2FTP목록보기.Location = new System.Drawing.Point(226, 4);
            this.btnCafe2FTP목록보기.Name = "btnCafe2FTP목록보기";
            this.btnCafe2FTP목록보기.Size = new System.Drawing.Size(78, 23);
            this.btnCafe2FTP목록보기.TabIndex = 11196;
            this.btnCafe2FTP목록보기.Text = "목록보기";
            this.btnCafe2FTP목록보기.UseVisualStyleBackColor = true;
            this.btnCafe2FTP목록보기.Click += new System.EventHandler(this.btnCafe2FTP목록보기_Click);

            this.lvwCafe2FTP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCafe2FTP.CheckBoxes = true;
            this.lvwCafe2FTP.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMyCafeFTP순서,
            this.chMyCafeFTP코드,
            this.chMyCafeFTP고객사ID,
            this.chMyCafeFTP카페몰ID,
            this.chMyCafeFTP이미지경로,
            this.chMyCafeFTPFTP경로,
            this.chMyCafeFTPFTP아이디,
            this.chMyCafeFTPFTP패스워드,
            this.chMyCafeFTP패시브모드,
            this.chMyCafeFTP생성일자,
            this.chMyCafeFTP수정일자});
            this.lvwCafe2FTP.FullRowSelect = true;
            this.lvwCafe2FTP.GridLines = true;
            this.lvwCafe2FTP.HideSelection = false;
            this.lvwCafe2FTP.Location = new System.Drawing.Point(3, 234);
            this.lvwCafe2FTP.MultiSelect = false;
            this.lvwCafe2FTP.Name = "lvwCafe2FTP";
            this.lvwCafe2FTP.Size = new System.Drawing.Size(1061, 731);
            this.lvwCafe2FTP.TabIndex = 11183;
            this.lvwCafe2FTP.UseCompatibleStateImageBehavior = false;
            this.lvwCafe2FTP.View = System.Windows.Forms.View.Details;
            this.lvwCafe2FTP.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwCafe2FTP_ColumnClick);
            this.lvwCafe2FTP.SelectedIndexChanged += new System.EventHandler(this.lvwCafe2FTP_SelectedIndexChanged);
            this.lvwCafe2FTP.Click += new System.EventHandler(this.lvwCafe2FTP_Click);

            this.chMyCafeFTP순서.Text = "순서";
            this.chMyCafeFTP순서.Width = 55;
            this.chMyCafeFTP코드.Text = "코드";
            this.chMyCafeFTP코드.Width = 0;
            this.chMyCafeFTP고객사ID.Text = "고객사";
            this.chMyCafeFTP고객사ID.Width = 110;
            this.chMyCafeFTP카페몰ID.Text = "카페몰ID";
            this.chMyCafeFTP카페몰ID.Width = 120;
            this.chMyCafeFTP이미지경로.Text = "이미지경로";
            this.chMyCafeFTP이미지경로.Width = 150;
            this.chMyCafeFTPFTP경로.Text = "FTP경로";
            this.chMyCafeFTPFTP경로.Width = 150;
            this.chMyCafeFTPFTP아이디.Text = "FTP아이디";
            this.chMyCafeFTPFTP아이디.Width = 80;
            this.chMyCafeFTPFTP패스워드.Text = "FTP패스워드";
            this.chMyCafeFTPFTP패스워드.Width = 85;
            this.chMyCafeFTP패시브모드.Text = "패시브모드";
            this.chMyCafeFTP패시브모드.Width = 75;
            this.chMyCafeFTP생성일자.Text = "생성일자";
            this.chMyCafeFTP생성일자.Width = 85;
            this.chMyCafeFTP수정일자.Text = "수정일자";
            this.chMyCafeFTP수정일자.Width = 85;

            this.txtCafe2FTPCustID.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCafe2FTPCustID.Location = new System.Drawing.Point(87, 32);
            this.txtCafe2FTPCustID.Name = "txtCafe2FTPCustID";
            this.txtCafe2FTPCustID.Size = new System.Drawing.Size(186, 22);
            this.txtCafe2FTPCustID.TabIndex = 11186;

            this.txtCafe2FTPKeyword.Location = new System.Drawing.Point(48, 5);
            this.txtCafe2FTPKeyword.Name = "txtCafe2FTPKeyword";
            this.txtCafe2FTPKeyword.Size = new System.Drawing.Size(109, 21);
            this.txtCafe2FTPKeyword.TabIndex = 11182;

            this.label490.AutoSize = true;
            this.label490.ForeColor = System.Drawing.Color.SteelBlue;
            this.label490.Location = new System.Drawing.Point(5, 9);
            this.label490.Name = "label490";
            this.label490.Size = new System.Drawing.Size(41, 12);
            this.label490.TabIndex = 11181;
            this.label490.Text = "검색어";

            this.txtCafe2FTPCafeMallID.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCafe2FTPCafeMallID.Location = new System.Drawing.Point(87, 57);
            this.txtCafe2FTPCafeMallID.Name = "txtCafe2FTPCafeMallID";
            this.txtCafe2FTPCafeMallID.Size = new System.Drawing.Size(186, 22);
            this.txtCafe2FTPCafeMallID.TabIndex = 11188;

            this.txtCafe2FTPPwd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCafe2FTPPwd.Location = new System.Drawing.Point(87, 163);
            this.txtCafe2FTPPwd.Name = "txtCafe2FTPPwd";
            this.txtCafe2FTPPwd.Size = new System.Drawing.Size(186, 22);
            this.txtCafe2FTPPwd.TabIndex = 11187;

            this.btnCafe2FTP초기화.Location = new System.Drawing.Point(161, 4);
            this.btnCafe2FTP초기화.Name = "btnCafe2FTP초기화";
            this.btnCafe2FTP초기화.Size = new System.Drawing.Size(63, 23);
            this.btnCafe2FTP초기화.TabIndex = 11180;
            this.btnCafe2FTP초기화.Text = "초기화";
            this.btnCafe2FTP초기화.UseVisualStyleBackColor = true;
            this.btnCafe2FTP초기화.Click += new System.EventHandler(this.btnCafe2FTP초기화_Click);

            this.label492.AutoSize = true;
            this.label492.Location = new System.Drawing.Point(7, 166);
            this.label492.Name = "label492";
            this.label492.Size = new System.Drawing.Size(76, 12);
            this.label492.TabIndex = 11190;
            this.label492.Text = "FTP패스워드";

            this.label493.AutoSize = true;
            this.label493.Location = new System.Drawing.Point(7, 61);
            this.label493.Name = "label493";
            this.label493.Size = new System.Drawing.Size(52, 12);
            this.label493.TabIndex = 11193;
            this.label493.Text = "카페몰ID";

            this.label494.AutoSize = true;
            this.label494.Location = new System.Drawing.Point(7, 36);
            this.label494.Name = "label494";
            this.label494.Size = new System.Drawing.Size(41, 12);
            this.label494.TabIndex = 11192;
            this.label494.Text = "고객사";
            this.tbpMyCafe전송데이터관리.Controls.Add(this.txtCafeV2TransCustIDKeyword);
            this.tbpMyCafe전송데이터관리.Controls.Add(this.txtCafeV2TransKeyword);
            this.tbpMyCafe전송데이터관리.Controls.Add(this.lblCafeV2TransTinc);
            this.tbpMyCafe전송데이터관리.Controls.Add(this.label750);
            this.tbpMyCafe전송데이터관리.Controls.Add(this.txtCafeV2TransTransTxt);
            this.tbpMyCafe전송데이터관리.Controls.Add(this.btnCafeV2Trans완전삭제);
            this.tbpMyCafe전송데이터관리.Controls.Add(this.btnCafeV2Trans삭제하기);
            this.tbpMyCafe전송데이터관리.Controls.Add(this.btnCafeV2Trans수정하기);
            this.tbpMyCafe전송데이터관리.Controls.Add(this.btnCafeV2Trans목록보기);
            this.tbpMyCafe전송데이터관리.Controls.Add(this.lvwCafeV2TransCustID);
            this.tbpMyCafe전송데이터관리.Controls.Add(this.btnCafeV2TransMallID목록보기);
            this.tbpMyCafe전송데이터관리.Controls.Add(this.lvwCafeV2Trans);
            this.tbpMyCafe전송데이터관리.Location = new System.Drawing.Point(4, 22);
            this.tbpMyCafe전송데이터관리.Name = "tbpMyCafe전송데이터관리";
            this.tbpMyCafe전송데이터관리.Size = new System.Drawing.Size(1450, 970);
            this.tbpMyCafe전송데이터관리.TabIndex = 15;
            this.tbpMyCafe전송데이터관리.Text = "전송데이터관리";
            this.tbpMyCafe전송데이터관리.UseVisualStyleBackColor = true;
            this.txtCafeV2TransCustIDKeyword.Location = new System.Drawing.Point(69, 5);
            this.txtCafeV2TransCustIDKeyword.Name = "txtCafeV2TransCustIDKeyword";
            this.txtCafeV2TransCustIDKeyword.Size = new System.Drawing.Size(80, 21);
            this.txtCafeV2TransCustIDKeyword.TabIndex = 11100;
            this.txtCafeV2TransKeyword.Location = new System.Drawing.Point(458, 5);
            this.txtCafeV2TransKeyword.Name = "txtCafeV2TransKeyword";
            this.txtCafeV2TransKeyword.Size = new System.Drawing.Size(91, 21);
            this.txtCafeV2TransKeyword.TabIndex = 11099;
            this.lblCafeV2TransTinc.AutoSize = true;
            this.lblCafeV2TransTinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCafeV2TransTinc.Location = new System.Drawing.Point(261, 9);
            this.lblCafeV2TransTinc.Name = "lblCafeV2TransTinc";
            this.lblCafeV2TransTinc.Size = new System.Drawing.Size(29, 12);
            this.lblCafeV2TransTinc.TabIndex = 11098;
            this.lblCafeV2TransTinc.Text = "준비";
            this.label750.AutoSize = true;
            this.label750.ForeColor = System.Drawing.Color.Black;
            this.label750.Location = new System.Drawing.Point(231, 9);
            this.label750.Name = "label750";
            this.label750.Size = new System.Drawing.Size(29, 12);
            this.label750.TabIndex = 11097;
            this.label750.Text = "코드";
            this.txtCafeV2TransTransTxt.Location = new System.Drawing.Point(233, 32);
            this.txtCafeV2TransTransTxt.Multiline = true;
            this.txtCafeV2TransTransTxt.Name = "txtCafeV2TransTransTxt";
            this.txtCafeV2TransTransTxt.Size = new System.Drawing.Size(625, 53);
            this.txtCafeV2TransTransTxt.TabIndex = 11096;
            this.btnCafeV2Trans완전삭제.Location = new System.Drawing.Point(783, 4);
            this.btnCafeV2Trans완전삭제.Name = "btnCafeV2Trans완전삭제";
            this.btnCafeV2Trans완전삭제.Size = new System.Drawing.Size(75, 23);
            this.btnCafeV2Trans완전삭제.TabIndex = 11095;
            this.btnCafeV2Trans완전삭제.Text = "완전삭제";
            this.btnCafeV2Trans완전삭제.UseVisualStyleBackColor = true;
            this.btnCafeV2Trans삭제하기.Location = new System.Drawing.Point(706, 4);
            this.btnCafeV2Trans삭제하기.Name = "btnCafeV2Trans삭제하기";
            this.btnCafeV2Trans삭제하기.Size = new System.Drawing.Size(75, 23);
            this.btnCafeV2Trans삭제하기.TabIndex = 11095;
            this.btnCafeV2Trans삭제하기.Text = "삭제하기";
            this.btnCafeV2Trans삭제하기.UseVisualStyleBackColor = true;
            this.btnCafeV2Trans삭제하기.Click += new System.EventHandler(this.btnCafeV2Trans삭제하기_Click);
            this.btnCafeV2Trans수정하기.Location = new System.Drawing.Point(629, 4);
            this.btnCafeV2Trans수정하기.Name = "btnCafeV2Trans수정하기";
            this.btnCafeV2Trans수정하기.Size = new System.Drawing.Size(75, 23);
            this.btnCafeV2Trans수정하기.TabIndex = 11095;
            this.btnCafeV2Trans수정하기.Text = "수정하기";
            this.btnCafeV2Trans수정하기.UseVisualStyleBackColor = true;
            this.btnCafeV2Trans수정하기.Click += new System.EventHandler(this.btnCafeV2Trans수정하기_Click);
            this.btnCafeV2Trans목록보기.Location = new System.Drawing.Point(552, 4);
            this.btnCafeV2Trans목록보기.Name = "btnCafeV2Trans목록보기";
            this.btnCafeV2Trans목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnCafeV2Trans목록보기.TabIndex = 11095;
            this.btnCafeV2Trans목록보기.Text = "목록보기";
            this.btnCafeV2Trans목록보기.UseVisualStyleBackColor = true;
            this.btnCafeV2Trans목록보기.Click += new System.EventHandler(this.btnCafeV2Trans목록보기_Click);
            this.lvwCafeV2TransCustID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwCafeV2TransCustID.CheckBoxes = true;
            this.lvwCafeV2TransCustID.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCafeV2TransMallID순서,
            this.chCafeV2TransMallID고객사});
            this.lvwCafeV2TransCustID.FullRowSelect = true;
            this.lvwCafeV2TransCustID.GridLines = true;
            this.lvwCafeV2TransCustID.HideSelection = false;
            this.lvwCafeV2TransCustID.Location = new System.Drawing.Point(3, 32);
            this.lvwCafeV2TransCustID.MultiSelect = false;
            this.lvwCafeV2TransCustID.Name = "lvwCafeV2TransCustID";
            this.lvwCafeV2TransCustID.Size = new System.Drawing.Size(224, 935);
            this.lvwCafeV2TransCustID.TabIndex = 11094;
            this.lvwCafeV2TransCustID.UseCompatibleStateImageBehavior = false;
            this.lvwCafeV2TransCustID.View = System.Windows.Forms.View.Details;
            this.lvwCafeV2TransCustID.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwCafeV2TransCustID_ColumnClick);
            this.chCafeV2TransMallID순서.Text = "순서";
            this.chCafeV2TransMallID순서.Width = 50;
            this.chCafeV2TransMallID고객사.Text = "고객사";
            this.chCafeV2TransMallID고객사.Width = 120;
            this.btnCafeV2TransMallID목록보기.Location = new System.Drawing.Point(152, 4);
            this.btnCafeV2TransMallID목록보기.Name = "btnCafeV2TransMallID목록보기";
            this.btnCafeV2TransMallID목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnCafeV2TransMallID목록보기.TabIndex = 11093;
            this.btnCafeV2TransMallID목록보기.Text = "목록보기";
            this.btnCafeV2TransMallID목록보기.UseVisualStyleBackColor = true;
            this.btnCafeV2TransMallID목록보기.Click += new System.EventHandler(this.btnCafeV2TransMallID목록보기_Click);
            this.lvwCafeV2Trans.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwCafeV2Trans.CheckBoxes = true;
            this.lvwCafeV2Trans.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCafeV2Trans순서,
            this.chCafeV2Trans코드,
            this.chCafeV2Trans고객사ID,
            this.chCafeV2Trans국가,
            this.chCafeV2Trans쇼핑몰,
            this.chCafeV2Trans상품코드,
            this.chCafeV2Trans구분,
            this.chCafeV2Trans전송내역,
            this.chCafeV2Trans전송결과,
            this.chCafeV2Trans전송일자,
            this.chCafeV2Trans생성일자,
            this.chCafeV2Trans변경일자});
            this.lvwCafeV2Trans.FullRowSelect = true;
            this.lvwCafeV2Trans.GridLines = true;
            this.lvwCafeV2Trans.HideSelection = false;
            this.lvwCafeV2Trans.Location = new System.Drawing.Point(233, 91);
            this.lvwCafeV2Trans.MultiSelect = false;
            this.lvwCafeV2Trans.Name = "lvwCafeV2Trans";
            this.lvwCafeV2Trans.Size = new System.Drawing.Size(973, 876);
            this.lvwCafeV2Trans.TabIndex = 11092;
            this.lvwCafeV2Trans.UseCompatibleStateImageBehavior = false;
            this.lvwCafeV2Trans.View = System.Windows.Forms.View.Details;
            this.lvwCafeV2Trans.SelectedIndexChanged += new System.EventHandler(this.lvwCafeV2Trans_SelectedIndexChanged);
            this.lvwCafeV2Trans.Click += new System.EventHandler(this.lvwCafeV2Trans_Click);
            this.chCafeV2Trans순서.Text = "순서";
            this.chCafeV2Trans순서.Width = 50;
            this.chCafeV2Trans코드.Text = "코드";
            this.chCafeV2Trans코드.Width = 50;
            this.chCafeV2Trans고객사ID.Text = "고객사ID";
            this.chCafeV2Trans고객사ID.Width = 85;
            this.chCafeV2Trans국가.Text = "국가";
            this.chCafeV2Trans국가.Width = 45;
            this.chCafeV2Trans쇼핑몰.Text = "쇼핑몰";
            this.chCafeV2Trans쇼핑몰.Width = 120;
            this.chCafeV2Trans상품코드.Text = "상품코드";
            this.chCafeV2Trans상품코드.Width = 75;
            this.chCafeV2Trans구분.Text = "구분";
            this.chCafeV2Trans전송내역.Text = "전송내역";
            this.chCafeV2Trans전송내역.Width = 85;
            this.chCafeV2Trans전송결과.Text = "전송결과";
            this.chCafeV2Trans전송결과.Width = 85;
            this.chCafeV2Trans전송일자.Text = "전송일자";
            this.chCafeV2Trans전송일자.Width = 85;
            this.chCafeV2Trans생성일자.Text = "생성일자";
            this.chCafeV2Trans생성일자.Width = 85;
            this.chCafeV2Trans변경일자.Text = "변경일자";
            this.chCafeV2Trans변경일자.Width = 85;
            this.tbpMyCafe고객관리.Controls.Add(this.lblMyCafeCustMsg);
            this.tbpMyCafe고객관리.Controls.Add(this.btnMyCafeCust삭제하기);
            this.tbpMyCafe고객관리.Controls.Add(this.btnMyCafeCust초기화);
            this.tbpMyCafe고객관리.Controls.Add(this.txtMyCafeCustKeyword);
            this.tbpMyCafe고객관리.Controls.Add(this.btnMyCafeCust목록보기);
            this.tbpMyCafe고객관리.Controls.Add(this.lvwMyCafeCust);
            this.tbpMyCafe고객관리.Location = new System.Drawing.Point(4, 22);
            this.tbpMyCafe고객관리.Name = "tbpMyCafe고객관리";
            this.tbpMyCafe고객관리.Size = new System.Drawing.Size(1450, 970);
            this.tbpMyCafe고객관리.TabIndex = 5;
            this.tbpMyCafe고객관리.Text = "고객관리";
            this.tbpMyCafe고객관리.UseVisualStyleBackColor = true;
            this.lblMyCafeCustMsg.AutoSize = true;
            this.lblMyCafeCustMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMyCafeCustMsg.Location = new System.Drawing.Point(680, 9);
            this.lblMyCafeCustMsg.Name = "lblMyCafeCustMsg";
            this.lblMyCafeCustMsg.Size = new System.Drawing.Size(169, 12);
            this.lblMyCafeCustMsg.TabIndex = 11105;
            this.lblMyCafeCustMsg.Text = "목록보기 버튼을 클릭해주세요";
            this.btnMyCafeCust삭제하기.Location = new System.Drawing.Point(598, 4);
            this.btnMyCafeCust삭제하기.Name = "btnMyCafeCust삭제하기";
            this.btnMyCafeCust삭제하기.Size = new System.Drawing.Size(67, 23);
            this.btnMyCafeCust삭제하기.TabIndex = 11104;
            this.btnMyCafeCust삭제하기.Text = "삭제하기";
            this.btnMyCafeCust삭제하기.UseVisualStyleBackColor = true;
            this.btnMyCafeCust삭제하기.Click += new System.EventHandler(this.btnMyCafeCust삭제하기_Click);
            this.btnMyCafeCust초기화.Location = new System.Drawing.Point(464, 4);
            this.btnMyCafeCust초기화.Name = "btnMyCafeCust초기화";
            this.btnMyCafeCust초기화.Size = new System.Drawing.Size(53, 23);
            this.btnMyCafeCust초기화.TabIndex = 11072;
            this.btnMyCafeCust초기화.Text = "초기화";
            this.btnMyCafeCust초기화.UseVisualStyleBackColor = true;
            this.btnMyCafeCust초기화.Click += new System.EventHandler(this.btnMyCafeCust초기화_Click);
            this.txtMyCafeCustKeyword.Location = new System.Drawing.Point(342, 5);
            this.txtMyCafeCustKeyword.Name = "txtMyCafeCustKeyword";
            this.txtMyCafeCustKeyword.Size = new System.Drawing.Size(116, 21);
            this.txtMyCafeCustKeyword.TabIndex = 11071;
            this.btnMyCafeCust목록보기.Location = new System.Drawing.Point(520, 4);
            this.btnMyCafeCust목록보기.Name = "btnMyCafeCust목록보기";
            this.btnMyCafeCust목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnMyCafeCust목록보기.TabIndex = 11070;
            this.btnMyCafeCust목록보기.Text = "목록보기";
            this.btnMyCafeCust목록보기.UseVisualStyleBackColor = true;
            this.btnMyCafeCust목록보기.Click += new System.EventHandler(this.btnMyCafeCust목록보기_Click);
            this.lvwMyCafeCust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMyCafeCust.CheckBoxes = true;
            this.lvwMyCafeCust.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMyCafeCust순서,
            this.chMyCafeCust코드,
            this.chMyCafeCust고객사,
            this.chMyCafeCust고객사명,
            this.chMyCafeCust아이디,
            this.chMyCafeCust카페24암호,
            this.chMyCafeCust비용일자,
            this.chMyCafeCust몰URL,
            this.chMyCafeCust품목,
            this.chMyCafeCust대표자,
            this.chMyCafeCust이메일,
            this.chMyCafeCust전화,
            this.chMyCafeCust핸드폰,
            this.chMyCafeCust담당자,
            this.chMyCafeCust담당자이메일,
            this.chMyCafeCust담당자연락처,
            this.chMyCafeCust상품수량,
            this.chMyCafeCust구매가,
            this.chMyCafeCust월비용,
            this.chMyCafeCust결제여부,
            this.chMyCafeCust결제일자});
            this.lvwMyCafeCust.FullRowSelect = true;
            this.lvwMyCafeCust.GridLines = true;
            this.lvwMyCafeCust.HideSelection = false;
            this.lvwMyCafeCust.Location = new System.Drawing.Point(4, 31);
            this.lvwMyCafeCust.MultiSelect = false;
            this.lvwMyCafeCust.Name = "lvwMyCafeCust";
            this.lvwMyCafeCust.Size = new System.Drawing.Size(1443, 937);
            this.lvwMyCafeCust.TabIndex = 11069;
            this.lvwMyCafeCust.UseCompatibleStateImageBehavior = false;
            this.lvwMyCafeCust.View = System.Windows.Forms.View.Details;
            this.lvwMyCafeCust.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwMyCafeCust_ColumnClick);
            this.chMyCafeCust순서.Text = "순서";
            this.chMyCafeCust순서.Width = 45;
            this.chMyCafeCust코드.Text = "코드";
            this.chMyCafeCust코드.Width = 50;
            this.chMyCafeCust고객사.Text = "고객아이디";
            this.chMyCafeCust고객사.Width = 100;
            this.chMyCafeCust고객사명.Text = "고객사명";
            this.chMyCafeCust고객사명.Width = 75;
            this.chMyCafeCust아이디.Text = "카페24아이디";
            this.chMyCafeCust아이디.Width = 95;
            this.chMyCafeCust카페24암호.Text = "카페24암호";
            this.chMyCafeCust카페24암호.Width = 120;
            this.chMyCafeCust비용일자.Text = "비용일자";
            this.chMyCafeCust비용일자.Width = 80;
            this.chMyCafeCust몰URL.Text = "몰URL";
            this.chMyCafeCust몰URL.Width = 140;
            this.chMyCafeCust품목.Text = "품목";
            this.chMyCafeCust품목.Width = 120;
            this.chMyCafeCust대표자.Text = "대표자";
            this.chMyCafeCust대표자.Width = 65;
            this.chMyCafeCust이메일.Text = "이메일";
            this.chMyCafeCust이메일.Width = 130;
            this.chMyCafeCust전화.Text = "전화";
            this.chMyCafeCust전화.Width = 90;
            this.chMyCafeCust핸드폰.Text = "핸드폰";
            this.chMyCafeCust핸드폰.Width = 100;
            this.chMyCafeCust담당자.Text = "담당자";
            this.chMyCafeCust담당자이메일.Text = "담당자이메일";
            this.chMyCafeCust담당자이메일.Width = 110;
            this.chMyCafeCust담당자연락처.Text = "담당자연락처";
            this.chMyCafeCust담당자연락처.Width = 95;
            this.chMyCafeCust상품수량.Text = "상품수량";
            this.chMyCafeCust상품수량.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chMyCafeCust구매가.Text = "구매가";
            this.chMyCafeCust구매가.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chMyCafeCust월비용.Text = "월비용";
            this.chMyCafeCust월비용.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chMyCafeCust결제여부.Text = "결제여부";
            this.chMyCafeCust결제일자.Text = "결제일자";
            this.chMyCafeCust결제일자.Width = 80;
            this.tbpMyCafe승인관리.Controls.Add(this.label514);
            this.tbpMyCafe승인관리.Controls.Add(this.txtMyCafeInicisAmount);
            this.tbpMyCafe승인관리.Controls.Add(this.label515);
            this.tbpMyCafe승인관리.Controls.Add(this.btnMyCafeInicis월비용변경);
            this.tbpMyCafe승인관리.Controls.Add(this.label510);
            this.tbpMyCafe승인관리.Controls.Add(this.txtMyCafeInicisEndDate8);
            this.tbpMyCafe승인관리.Controls.Add(this.label509);
            this.tbpMyCafe승인관리.Controls.Add(this.btnMyCafeInicis만료일자변경);
            this.tbpMyCafe승인관리.Controls.Add(this.btnMyCafeInicis승인취소);
            this.tbpMyCafe승인관리.Controls.Add(this.btnMyCafeInicis상태변경);
            this.tbpMyCafe승인관리.Controls.Add(this.cboMyCafeInicisStatus);
            this.tbpMyCafe승인관리.Controls.Add(this.btnMyCafeInicis가상계좌입금완료);
            this.tbpMyCafe승인관리.Controls.Add(this.lblMyCafeInicisMsg);
            this.tbpMyCafe승인관리.Controls.Add(this.btnMyCafeInicis삭제하기);
            this.tbpMyCafe승인관리.Controls.Add(this.btnMyCafeInicis초기화);
            this.tbpMyCafe승인관리.Controls.Add(this.txtMyCafeInicisKeyword);
            this.tbpMyCafe승인관리.Controls.Add(this.btnMyCafeInicis목록보기);
            this.tbpMyCafe승인관리.Controls.Add(this.lvwMyCafeInicis);
            this.tbpMyCafe승인관리.Location = new System.Drawing.Point(4, 22);
            this.tbpMyCafe승인관리.Name = "tbpMyCafe승인관리";
            this.tbpMyCafe승인관리.Size = new System.Drawing.Size(1450, 970);
            this.tbpMyCafe승인관리.TabIndex = 4;
            this.tbpMyCafe승인관리.Text = "승인관리";
            this.tbpMyCafe승인관리.UseVisualStyleBackColor = true;
            this.label514.AutoSize = true;
            this.label514.ForeColor = System.Drawing.Color.SteelBlue;
            this.label514.Location = new System.Drawing.Point(982, 34);
            this.label514.Name = "label514";
            this.label514.Size = new System.Drawing.Size(60, 12);
            this.label514.TabIndex = 11123;
            this.label514.Text = "ex)110000";
            this.txtMyCafeInicisAmount.Location = new System.Drawing.Point(875, 29);
            this.txtMyCafeInicisAmount.Name = "txtMyCafeInicisAmount";
            this.txtMyCafeInicisAmount.Size = new System.Drawing.Size(101, 21);
            this.txtMyCafeInicisAmount.TabIndex = 11120;
            this.label515.AutoSize = true;
            this.label515.Location = new System.Drawing.Point(816, 34);
            this.label515.Name = "label515";
            this.label515.Size = new System.Drawing.Size(41, 12);
            this.label515.TabIndex = 11122;
            this.label515.Text = "월비용";
            this.btnMyCafeInicis월비용변경.Location = new System.Drawing.Point(1076, 28);
            this.btnMyCafeInicis월비용변경.Name = "btnMyCafeInicis월비용변경";
            this.btnMyCafeInicis월비용변경.Size = new System.Drawing.Size(112, 23);
            this.btnMyCafeInicis월비용변경.TabIndex = 11121;
            this.btnMyCafeInicis월비용변경.Text = "월비용변경";
            this.btnMyCafeInicis월비용변경.UseVisualStyleBackColor = true;
            this.label510.AutoSize = true;
            this.label510.ForeColor = System.Drawing.Color.SteelBlue;
            this.label510.Location = new System.Drawing.Point(982, 9);
            this.label510.Name = "label510";
            this.label510.Size = new System.Drawing.Size(88, 12);
            this.label510.TabIndex = 11119;
            this.label510.Text = "ex)yyyyMMdd";
            this.txtMyCafeInicisEndDate8.Location = new System.Drawing.Point(875, 4);
            this.txtMyCafeInicisEndDate8.Name = "txtMyCafeInicisEndDate8";
            this.txtMyCafeInicisEndDate8.Size = new System.Drawing.Size(101, 21);
            this.txtMyCafeInicisEndDate8.TabIndex = 11109;
            this.label509.AutoSize = true;
            this.label509.Location = new System.Drawing.Point(816, 9);
            this.label509.Name = "label509";
            this.label509.Size = new System.Drawing.Size(53, 12);
            this.label509.TabIndex = 11118;
            this.label509.Text = "만료일자";
            this.btnMyCafeInicis만료일자변경.Location = new System.Drawing.Point(1076, 3);
            this.btnMyCafeInicis만료일자변경.Name = "btnMyCafeInicis만료일자변경";
            this.btnMyCafeInicis만료일자변경.Size = new System.Drawing.Size(112, 23);
            this.btnMyCafeInicis만료일자변경.TabIndex = 11117;
            this.btnMyCafeInicis만료일자변경.Text = "만료일자변경";
            this.btnMyCafeInicis만료일자변경.UseVisualStyleBackColor = true;
            this.btnMyCafeInicis승인취소.Location = new System.Drawing.Point(554, 3);
            this.btnMyCafeInicis승인취소.Name = "btnMyCafeInicis승인취소";
            this.btnMyCafeInicis승인취소.Size = new System.Drawing.Size(75, 23);
            this.btnMyCafeInicis승인취소.TabIndex = 11116;
            this.btnMyCafeInicis승인취소.Text = "승인취소";
            this.btnMyCafeInicis승인취소.UseVisualStyleBackColor = true;
            this.btnMyCafeInicis승인취소.Click += new System.EventHandler(this.btnMyCafeInicis승인취소_Click);
            this.btnMyCafeInicis상태변경.Location = new System.Drawing.Point(730, 3);
            this.btnMyCafeInicis상태변경.Name = "btnMyCafeInicis상태변경";
            this.btnMyCafeInicis상태변경.Size = new System.Drawing.Size(75, 23);
            this.btnMyCafeInicis상태변경.TabIndex = 11114;
            this.btnMyCafeInicis상태변경.Text = "상태변경";
            this.btnMyCafeInicis상태변경.UseVisualStyleBackColor = true;
            this.btnMyCafeInicis상태변경.Click += new System.EventHandler(this.btnMyCafeInicis상태변경_Click);
            this.cboMyCafeInicisStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMyCafeInicisStatus.FormattingEnabled = true;
            this.cboMyCafeInicisStatus.Location = new System.Drawing.Point(632, 5);
            this.cboMyCafeInicisStatus.Name = "cboMyCafeInicisStatus";
            this.cboMyCafeInicisStatus.Size = new System.Drawing.Size(95, 20);
            this.cboMyCafeInicisStatus.TabIndex = 11113;
            this.btnMyCafeInicis가상계좌입금완료.Location = new System.Drawing.Point(440, 3);
            this.btnMyCafeInicis가상계좌입금완료.Name = "btnMyCafeInicis가상계좌입금완료";
            this.btnMyCafeInicis가상계좌입금완료.Size = new System.Drawing.Size(112, 23);
            this.btnMyCafeInicis가상계좌입금완료.TabIndex = 11112;
            this.btnMyCafeInicis가상계좌입금완료.Text = "가상계좌입금완료";
            this.btnMyCafeInicis가상계좌입금완료.UseVisualStyleBackColor = true;
            this.btnMyCafeInicis가상계좌입금완료.Click += new System.EventHandler(this.btnMyCafeInicis가상계좌입금완료_Click);
            this.lblMyCafeInicisMsg.AutoSize = true;
            this.lblMyCafeInicisMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMyCafeInicisMsg.Location = new System.Drawing.Point(1195, 9);
            this.lblMyCafeInicisMsg.Name = "lblMyCafeInicisMsg";
            this.lblMyCafeInicisMsg.Size = new System.Drawing.Size(169, 12);
            this.lblMyCafeInicisMsg.TabIndex = 11111;
            this.lblMyCafeInicisMsg.Text = "목록보기 버튼을 클릭해주세요";
            this.btnMyCafeInicis삭제하기.Location = new System.Drawing.Point(371, 3);
            this.btnMyCafeInicis삭제하기.Name = "btnMyCafeInicis삭제하기";
            this.btnMyCafeInicis삭제하기.Size = new System.Drawing.Size(67, 23);
            this.btnMyCafeInicis삭제하기.TabIndex = 11110;
            this.btnMyCafeInicis삭제하기.Text = "삭제하기";
            this.btnMyCafeInicis삭제하기.UseVisualStyleBackColor = true;
            this.btnMyCafeInicis삭제하기.Click += new System.EventHandler(this.btnMyCafeInicis삭제하기_Click);
            this.btnMyCafeInicis초기화.Location = new System.Drawing.Point(241, 3);
            this.btnMyCafeInicis초기화.Name = "btnMyCafeInicis초기화";
            this.btnMyCafeInicis초기화.Size = new System.Drawing.Size(53, 23);
            this.btnMyCafeInicis초기화.TabIndex = 11109;
            this.btnMyCafeInicis초기화.Text = "초기화";
            this.btnMyCafeInicis초기화.UseVisualStyleBackColor = true;
            this.btnMyCafeInicis초기화.Click += new System.EventHandler(this.btnMyCafeInicis초기화_Click);
            this.txtMyCafeInicisKeyword.Location = new System.Drawing.Point(119, 4);
            this.txtMyCafeInicisKeyword.Name = "txtMyCafeInicisKeyword";
            this.txtMyCafeInicisKeyword.Size = new System.Drawing.Size(116, 21);
            this.txtMyCafeInicisKeyword.TabIndex = 11108;
            this.btnMyCafeInicis목록보기.Location = new System.Drawing.Point(295, 3);
            this.btnMyCafeInicis목록보기.Name = "btnMyCafeInicis목록보기";
            this.btnMyCafeInicis목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnMyCafeInicis목록보기.TabIndex = 11107;
            this.btnMyCafeInicis목록보기.Text = "목록보기";
            this.btnMyCafeInicis목록보기.UseVisualStyleBackColor = true;
            this.btnMyCafeInicis목록보기.Click += new System.EventHandler(this.btnMyCafeInicis목록보기_Click);
            this.lvwMyCafeInicis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMyCafeInicis.CheckBoxes = true;
            this.lvwMyCafeInicis.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMyCafeInicis순서,
            this.chMyCafeInicis코드,
            this.chMyCafeInicis카페ID,
            this.chMyCafeInicis유형,
            this.chMyCafeInicis상품명,
            this.chMyCafeInicis결제방법,
            this.chMyCafeInicis합계금액,
            this.chMyCafeInicis가상일자,
            this.chMyCafeInicis생성일자,
            this.chMyCafeInicis상세일자,
            this.chMyCafeInicis결과코드,
            this.chMyCafeInicis결과매시지,
            this.chMyCafeInicis관리코드,
            this.chMyCafeInicis관리일자,
            this.chMyCafeInicis관리상세일자,
            this.chMyCafeInicis관리자,
            this.chMyCafeInicisT아이디,
            this.chMyCafeInicisMo아이디,
            this.chMyCafeInicis가상계좌,
            this.chMyCafeInicis가상은행코드,
            this.chMyCafeInicis가상시간,
            this.chMyCafeInicis가상송금자,
            this.chMyCafeInicis가상예금주});
            this.lvwMyCafeInicis.FullRowSelect = true;
            this.lvwMyCafeInicis.GridLines = true;
            this.lvwMyCafeInicis.HideSelection = false;
            this.lvwMyCafeInicis.Location = new System.Drawing.Point(4, 54);
            this.lvwMyCafeInicis.MultiSelect = false;
            this.lvwMyCafeInicis.Name = "lvwMyCafeInicis";
            this.lvwMyCafeInicis.Size = new System.Drawing.Size(1443, 912);
            this.lvwMyCafeInicis.TabIndex = 11106;
            this.lvwMyCafeInicis.UseCompatibleStateImageBehavior = false;
            this.lvwMyCafeInicis.View = System.Windows.Forms.View.Details;
            this.lvwMyCafeInicis.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwMyCafeInicis_ColumnClick);
            this.chMyCafeInicis순서.Text = "순서";
            this.chMyCafeInicis순서.Width = 45;
            this.chMyCafeInicis코드.Text = "코드";
            this.chMyCafeInicis코드.Width = 70;
            this.chMyCafeInicis카페ID.Text = "카페아이디";
            this.chMyCafeInicis카페ID.Width = 100;
            this.chMyCafeInicis유형.Text = "유형";
            this.chMyCafeInicis유형.Width = 55;
            this.chMyCafeInicis상품명.Text = "상품명";
            this.chMyCafeInicis상품명.Width = 120;
            this.chMyCafeInicis결제방법.Text = "결제방법";
            this.chMyCafeInicis결제방법.Width = 65;
            this.chMyCafeInicis합계금액.Text = "합계금액";
            this.chMyCafeInicis합계금액.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chMyCafeInicis합계금액.Width = 65;
            this.chMyCafeInicis가상일자.Text = "가상일자";
            this.chMyCafeInicis가상일자.Width = 65;
            this.chMyCafeInicis생성일자.Text = "생성일자";
            this.chMyCafeInicis생성일자.Width = 65;
            this.chMyCafeInicis상세일자.Text = "상세일자";
            this.chMyCafeInicis상세일자.Width = 150;
            this.chMyCafeInicis결과코드.Text = "결과코드";
            this.chMyCafeInicis결과코드.Width = 75;
            this.chMyCafeInicis결과매시지.Text = "결과메시지";
            this.chMyCafeInicis결과매시지.Width = 95;
            this.chMyCafeInicis관리코드.Text = "관리코드";
            this.chMyCafeInicis관리코드.Width = 65;
            this.chMyCafeInicis관리일자.Text = "관리일자";
            this.chMyCafeInicis관리일자.Width = 65;
            this.chMyCafeInicis관리상세일자.Text = "관리상세일자";
            this.chMyCafeInicis관리상세일자.Width = 150;
            this.chMyCafeInicis관리자.Text = "관리자";
            this.chMyCafeInicisT아이디.Text = "T아이디";
            this.chMyCafeInicisT아이디.Width = 120;
            this.chMyCafeInicisMo아이디.Text = "Mo아이디";
            this.chMyCafeInicisMo아이디.Width = 80;
            this.chMyCafeInicis가상계좌.Text = "가상계좌";
            this.chMyCafeInicis가상계좌.Width = 120;
            this.chMyCafeInicis가상은행코드.Text = "가상은행코드";
            this.chMyCafeInicis가상은행코드.Width = 120;
            this.chMyCafeInicis가상시간.Text = "가상시간";
            this.chMyCafeInicis가상시간.Width = 85;
            this.chMyCafeInicis가상송금자.Text = "가상송금자";
            this.chMyCafeInicis가상송금자.Width = 85;
            this.chMyCafeInicis가상예금주.Text = "가상예금주";
            this.chMyCafeInicis가상예금주.Width = 85;
            this.tbpMyCafeAPI연장관리.Controls.Add(this.txtMyCafeEndDateEndDate8);
            this.tbpMyCafeAPI연장관리.Controls.Add(this.label523);
            this.tbpMyCafeAPI연장관리.Controls.Add(this.txtMyCafeEndDateCustID);
            this.tbpMyCafeAPI연장관리.Controls.Add(this.label524);
            this.tbpMyCafeAPI연장관리.Controls.Add(this.btnMyCafeEndDate목록보기);
            this.tbpMyCafeAPI연장관리.Controls.Add(this.btnMyCafeEndDate저장하기);
            this.tbpMyCafeAPI연장관리.Controls.Add(this.lvwMyCafeEndDate);
            this.tbpMyCafeAPI연장관리.Controls.Add(this.lblMyCafeEndDateCustMsg);
            this.tbpMyCafeAPI연장관리.Controls.Add(this.txtMyCafeEndDateCust초기화);
            this.tbpMyCafeAPI연장관리.Controls.Add(this.txtMyCafeEndDateCustCustID);
            this.tbpMyCafeAPI연장관리.Controls.Add(this.btnMyCafeEndDateCust고객사목록);
            this.tbpMyCafeAPI연장관리.Controls.Add(this.lvwMyCafeEndDateCust);
            this.tbpMyCafeAPI연장관리.Location = new System.Drawing.Point(4, 22);
            this.tbpMyCafeAPI연장관리.Name = "tbpMyCafeAPI연장관리";
            this.tbpMyCafeAPI연장관리.Size = new System.Drawing.Size(1450, 970);
            this.tbpMyCafeAPI연장관리.TabIndex = 10;
            this.tbpMyCafeAPI연장관리.Text = "API연장관리";
            this.tbpMyCafeAPI연장관리.UseVisualStyleBackColor = true;
            this.txtMyCafeEndDateEndDate8.Location = new System.Drawing.Point(457, 6);
            this.txtMyCafeEndDateEndDate8.Name = "txtMyCafeEndDateEndDate8";
            this.txtMyCafeEndDateEndDate8.Size = new System.Drawing.Size(82, 21);
            this.txtMyCafeEndDateEndDate8.TabIndex = 11125;
            this.label523.AutoSize = true;
            this.label523.Location = new System.Drawing.Point(398, 11);
            this.label523.Name = "label523";
            this.label523.Size = new System.Drawing.Size(53, 12);
            this.label523.TabIndex = 11126;
            this.label523.Text = "만료일자";
            this.txtMyCafeEndDateCustID.Location = new System.Drawing.Point(289, 6);
            this.txtMyCafeEndDateCustID.Name = "txtMyCafeEndDateCustID";
            this.txtMyCafeEndDateCustID.Size = new System.Drawing.Size(101, 21);
            this.txtMyCafeEndDateCustID.TabIndex = 11123;
            this.label524.AutoSize = true;
            this.label524.Location = new System.Drawing.Point(241, 11);
            this.label524.Name = "label524";
            this.label524.Size = new System.Drawing.Size(41, 12);
            this.label524.TabIndex = 11124;
            this.label524.Text = "고객사";
            this.btnMyCafeEndDate목록보기.Location = new System.Drawing.Point(620, 5);
            this.btnMyCafeEndDate목록보기.Name = "btnMyCafeEndDate목록보기";
            this.btnMyCafeEndDate목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnMyCafeEndDate목록보기.TabIndex = 11118;
            this.btnMyCafeEndDate목록보기.Text = "목록보기";
            this.btnMyCafeEndDate목록보기.UseVisualStyleBackColor = true;
            this.btnMyCafeEndDate목록보기.Click += new System.EventHandler(this.btnMyCafeEndDate목록보기_Click);
            this.btnMyCafeEndDate저장하기.Location = new System.Drawing.Point(543, 5);
            this.btnMyCafeEndDate저장하기.Name = "btnMyCafeEndDate저장하기";
            this.btnMyCafeEndDate저장하기.Size = new System.Drawing.Size(75, 23);
            this.btnMyCafeEndDate저장하기.TabIndex = 11118;
            this.btnMyCafeEndDate저장하기.Text = "저장하기";
            this.btnMyCafeEndDate저장하기.UseVisualStyleBackColor = true;
            this.btnMyCafeEndDate저장하기.Click += new System.EventHandler(this.btnMyCafeEndDate저장하기_Click);
            this.lvwMyCafeEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
        }

        #endregion
    }
}

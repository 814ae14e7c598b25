using System;
using System.Drawing;
using System.Windows.Forms;

namespace pelroVio
{
    public partial class dsMain : System.Windows.Forms.Form
    {	
		/// <summary>
		/// Lays out the client settings, script, mail and log tabs and wires their events.
		/// </summary>
		private void InitializeComponentCustSetLog()
        {
            // txtCustSetMyPwd
            this.txtCustSetMyPwd.Location = new System.Drawing.Point(238, 13);
            this.txtCustSetMyPwd.Name = "txtCustSetMyPwd";
            this.txtCustSetMyPwd.Size = new System.Drawing.Size(100, 21);
            this.txtCustSetMyPwd.TabIndex = 11012;
            
			// label420
            this.label420.AutoSize = true;
            this.label420.ForeColor = System.Drawing.Color.Black;
            this.label420.Location = new System.Drawing.Point(181, 18);
            this.label420.Name = "label420";
            this.label420.Size = new System.Drawing.Size(53, 12);
            this.label420.TabIndex = 11013;
            this.label420.Text = "마이암호";
			
			// label421
            this.label421.AutoSize = true;
            this.label421.ForeColor = System.Drawing.Color.Black;
            this.label421.Location = new System.Drawing.Point(115, 264);
            this.label421.Name = "label421";
            this.label421.Size = new System.Drawing.Size(0, 12);
            this.label421.TabIndex = 427;           
            
			// label423
            this.label423.AutoSize = true;
            this.label423.ForeColor = System.Drawing.Color.Black;
            this.label423.Location = new System.Drawing.Point(11, 18);
            this.label423.Name = "label423";
            this.label423.Size = new System.Drawing.Size(40, 12);
            this.label423.TabIndex = 409;
            this.label423.Text = "마이ID";
			
			// label424
            this.label424.AutoSize = true;
            this.label424.ForeColor = System.Drawing.Color.Black;
            this.label424.Location = new System.Drawing.Point(11, 69);
            this.label424.Name = "label424";
            this.label424.Size = new System.Drawing.Size(65, 12);
            this.label424.TabIndex = 409;
            this.label424.Text = "이미지경로";
			
			// txtCustSetMyID
            this.txtCustSetMyID.BackColor = System.Drawing.Color.LightCyan;
            this.txtCustSetMyID.Location = new System.Drawing.Point(67, 13);
            this.txtCustSetMyID.Name = "txtCustSetMyID";
            this.txtCustSetMyID.Size = new System.Drawing.Size(110, 21);
            this.txtCustSetMyID.TabIndex = 400;
        			
			// txtCustSetMyUrlMain
			this.txtCustSetMyUrlMain.Location = new System.Drawing.Point(80, 38);
			this.txtCustSetMyUrlMain.Name = "txtCustSetMyUrlMain";
			this.txtCustSetMyUrlMain.Size = new System.Drawing.Size(527, 21);
			this.txtCustSetMyUrlMain.TabIndex = 402;
			
			// txtCustSetMyUrlMainUrlImg
			this.txtCustSetMyUrlMainUrlImg.Location = new System.Drawing.Point(80, 64);
			this.txtCustSetMyUrlMainUrlImg.Name = "txtCustSetMyUrlMainUrlImg";
			this.txtCustSetMyUrlMainUrlImg.Size = new System.Drawing.Size(527, 21);
			this.txtCustSetMyUrlMainUrlImg.TabIndex = 408;
			
			// label426
            this.label426.AutoSize = true;
            this.label426.ForeColor = System.Drawing.Color.Black;
            this.label426.Location = new System.Drawing.Point(11, 43);
            this.label426.Name = "label426";
            this.label426.Size = new System.Drawing.Size(53, 12);
            this.label426.TabIndex = 419;
            this.label426.Text = "서버경로";
			
			// label429
            this.label429.AutoSize = true;
            this.label429.ForeColor = System.Drawing.Color.Black;
            this.label429.Location = new System.Drawing.Point(341, 18);
            this.label429.Name = "label429";
            this.label429.Size = new System.Drawing.Size(51, 12);
            this.label429.TabIndex = 413;
            this.label429.Text = "마이Key";
			
			// txtCustSetMyKey
            this.txtCustSetMyKey.BackColor = System.Drawing.Color.Honeydew;
            this.txtCustSetMyKey.Location = new System.Drawing.Point(392, 13);
            this.txtCustSetMyKey.Name = "txtCustSetMyKey";
            this.txtCustSetMyKey.Size = new System.Drawing.Size(215, 21);
            this.txtCustSetMyKey.TabIndex = 401;
            
			// label417
            this.label417.AutoSize = true;
            this.label417.ForeColor = System.Drawing.Color.Black;
            this.label417.Location = new System.Drawing.Point(9, 184);
            this.label417.Name = "label417";
            this.label417.Size = new System.Drawing.Size(53, 12);
            this.label417.TabIndex = 11096;
            this.label417.Text = "개발메모";
            
			// richCustSetDevMemo
			this.richCustSetDevMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.richCustSetDevMemo.Location = new System.Drawing.Point(6, 200);
			this.richCustSetDevMemo.Name = "richCustSetDevMemo";
			this.richCustSetDevMemo.Size = new System.Drawing.Size(1621, 95);
			this.richCustSetDevMemo.TabIndex = 11095;
			this.richCustSetDevMemo.Text = "";
			
			// btnCustSet메모장
			this.btnCustSet메모장.Location = new System.Drawing.Point(818, 157);
			this.btnCustSet메모장.Name = "btnCustSet메모장";
			this.btnCustSet메모장.Size = new System.Drawing.Size(94, 23);
			this.btnCustSet메모장.TabIndex = 11094;
			this.btnCustSet메모장.Text = "메모장";
			this.btnCustSet메모장.UseVisualStyleBackColor = true;
			this.btnCustSet메모장.Click += new System.EventHandler(this.btnCustSet메모장_Click);
			
			// btnCustSet연결테스트
			this.btnCustSet연결테스트.Location = new System.Drawing.Point(818, 129);
			this.btnCustSet연결테스트.Name = "btnCustSet연결테스트";
			this.btnCustSet연결테스트.Size = new System.Drawing.Size(94, 23);
			this.btnCustSet연결테스트.TabIndex = 11093;
			this.btnCustSet연결테스트.Text = "연결테스트";
			this.btnCustSet연결테스트.UseVisualStyleBackColor = true;
			this.btnCustSet연결테스트.Click += new System.EventHandler(this.btnCustSet연결테스트_Click);
			
			// label308
            this.label308.AutoSize = true;
            this.label308.ForeColor = System.Drawing.Color.Black;
            this.label308.Location = new System.Drawing.Point(8, 300);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(65, 12);
            this.label308.TabIndex = 11092;
            this.label308.Text = "세팅리스트";
            
			// btnCustSetDBO
			this.btnCustSetDBO.Location = new System.Drawing.Point(485, 5);
			this.btnCustSetDBO.Name = "btnCustSetDBO";
			this.btnCustSetDBO.Size = new System.Drawing.Size(81, 23);
			this.btnCustSetDBO.TabIndex = 11091;
			this.btnCustSetDBO.Text = "DB접속정보";
			this.btnCustSetDBO.UseVisualStyleBackColor = true;
			this.btnCustSetDBO.Click += new System.EventHandler(this.btnCustSetDBO_Click);
			
			// label310
            this.label310.AutoSize = true;
            this.label310.ForeColor = System.Drawing.Color.Black;
            this.label310.Location = new System.Drawing.Point(9, 134);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(69, 12);
            this.label310.TabIndex = 429;
            this.label310.Text = "DB접속정보";
			
			// txtCustSetConString
            this.txtCustSetConString.BackColor = System.Drawing.Color.LightCyan;
            this.txtCustSetConString.Location = new System.Drawing.Point(81, 129);
            this.txtCustSetConString.Multiline = true;
            this.txtCustSetConString.Name = "txtCustSetConString";
            this.txtCustSetConString.Size = new System.Drawing.Size(731, 51);
            this.txtCustSetConString.TabIndex = 403;

            // lblCustSetMsg
            this.lblCustSetMsg.AutoSize = true;
            this.lblCustSetMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCustSetMsg.Location = new System.Drawing.Point(106, 9);
            this.lblCustSetMsg.Name = "lblCustSetMsg";
            this.lblCustSetMsg.Size = new System.Drawing.Size(109, 12);
            this.lblCustSetMsg.TabIndex = 11087;
            this.lblCustSetMsg.Text = "버튼을 눌러주세요.";
            
			// btnCustSet초기화
			this.btnCustSet초기화.Location = new System.Drawing.Point(680, 5);
			this.btnCustSet초기화.Name = "btnCustSet초기화";
			this.btnCustSet초기화.Size = new System.Drawing.Size(53, 23);
			this.btnCustSet초기화.TabIndex = 398;
			this.btnCustSet초기화.Text = "초기화";
			this.btnCustSet초기화.UseVisualStyleBackColor = true;
			this.btnCustSet초기화.Click += new System.EventHandler(this.btnCustSet초기화_Click);
			
			// btnCustSet저장
			this.btnCustSet저장.BackColor = System.Drawing.Color.PowderBlue;
			this.btnCustSet저장.Location = new System.Drawing.Point(735, 5);
			this.btnCustSet저장.Name = "btnCustSet저장";
			this.btnCustSet저장.Size = new System.Drawing.Size(79, 23);
			this.btnCustSet저장.TabIndex = 399;
			this.btnCustSet저장.Text = "저장하기";
			this.btnCustSet저장.UseVisualStyleBackColor = false;
			this.btnCustSet저장.Click += new System.EventHandler(this.btnCustSet저장_Click);
            
			// groupBox23:
            this.groupBox23.Controls.Add(this.txtCustSetAmmiKind);
            this.groupBox23.Controls.Add(this.label474);
            this.groupBox23.Controls.Add(this.txtCustSetUrlAdd);
            this.groupBox23.Controls.Add(this.label383);
            this.groupBox23.Controls.Add(this.txtCustSetDBOTxt);
            this.groupBox23.Controls.Add(this.label331);
            this.groupBox23.Controls.Add(this.label311);
            this.groupBox23.Controls.Add(this.label312);
            this.groupBox23.Controls.Add(this.label313);
            this.groupBox23.Controls.Add(this.label314);
            this.groupBox23.Controls.Add(this.txtCustSetTransKind);
            this.groupBox23.Controls.Add(this.txtCustSetStockTransKind);
            this.groupBox23.Controls.Add(this.txtCustSetCustID);
            this.groupBox23.Controls.Add(this.txtCustSetCateKind);
            this.groupBox23.Controls.Add(this.label315);
            this.groupBox23.Controls.Add(this.txtCustSetDoUrl);
            this.groupBox23.Controls.Add(this.label316);
			this.groupBox23.Controls.Add(this.txtCustSetMDName);
			this.groupBox23.Controls.Add(this.label317);
            this.groupBox23.Controls.Add(this.label318);
            this.groupBox23.Controls.Add(this.label319);
            this.groupBox23.Controls.Add(this.txtCustSetStockListKind);
            this.groupBox23.Controls.Add(this.txtCustSetVersion);
            this.groupBox23.Controls.Add(this.label320);
            this.groupBox23.Controls.Add(this.txtCustSetMDID);
            this.groupBox23.Location = new System.Drawing.Point(6, 26);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(806, 97);
            this.groupBox23.TabIndex = 22;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "고객정보";
			
			// txtCustSetAmmiKind
			this.txtCustSetAmmiKind.Location = new System.Drawing.Point(760, 13);
			this.txtCustSetAmmiKind.Name = "txtCustSetAmmiKind";
			this.txtCustSetAmmiKind.Size = new System.Drawing.Size(38, 21);
			this.txtCustSetAmmiKind.TabIndex = 11016;
			
			// label474
			this.label474.AutoSize = true;
			this.label474.ForeColor = System.Drawing.Color.Black;
			this.label474.Location = new System.Drawing.Point(721, 18);
			this.label474.Name = "label474";
			this.label474.Size = new System.Drawing.Size(29, 12);
			this.label474.TabIndex = 11017;
			this.label474.Text = "암미";
			
			// txtCustSetUrlAdd
			this.txtCustSetUrlAdd.Location = new System.Drawing.Point(687, 64);
			this.txtCustSetUrlAdd.Name = "txtCustSetUrlAdd";
			this.txtCustSetUrlAdd.Size = new System.Drawing.Size(111, 21);
			this.txtCustSetUrlAdd.TabIndex = 11014;
			
			// label383
			this.label383.AutoSize = true;
			this.label383.ForeColor = System.Drawing.Color.Black;
			this.label383.Location = new System.Drawing.Point(630, 69);
			this.label383.Name = "label383";
			this.label383.Size = new System.Drawing.Size(53, 12);
			this.label383.TabIndex = 11015;
			this.label383.Text = "경로추가";

            // txtCustSetDBOTxt
            this.txtCustSetDBOTxt.Location = new System.Drawing.Point(211, 13);
            this.txtCustSetDBOTxt.Name = "txtCustSetDBOTxt";
            this.txtCustSetDBOTxt.Size = new System.Drawing.Size(100, 21);
            this.txtCustSetDBOTxt.TabIndex = 11012;
			
			// label331
			this.label331.AutoSize = true;
			this.label331.ForeColor = System.Drawing.Color.Black;
			this.label331.Location = new System.Drawing.Point(179, 18);
			this.label331.Name = "label331";
			this.label331.Size = new System.Drawing.Size(30, 12);
			this.label331.TabIndex = 11013;
			this.label331.Text = "DBO";
			
			// label311
			this.label311.AutoSize = true;
			this.label311.ForeColor = System.Drawing.Color.Black;
			this.label311.Location = new System.Drawing.Point(115, 264);
			this.label311.Name = "label311";
			this.label311.Size = new System.Drawing.Size(0, 12);
			this.label311.TabIndex = 427;
			
			// label312
			this.label312.AutoSize = true;
			this.label312.ForeColor = System.Drawing.Color.Black;
			this.label312.Location = new System.Drawing.Point(172, 43);
			this.label312.Name = "label312";
			this.label312.Size = new System.Drawing.Size(77, 12);
			this.label312.TabIndex = 409;
			this.label312.Text = "상품전송방식";
			
			// label313
            this.label313.AutoSize = true;
            this.label313.ForeColor = System.Drawing.Color.Black;
            this.label313.Location = new System.Drawing.Point(11, 18);
            this.label313.Name = "label313";
            this.label313.Size = new System.Drawing.Size(52, 12);
            this.label313.TabIndex = 409;
            this.label313.Text = "고객사ID";
			
			// label314
			this.label314.AutoSize = true;
			this.label314.ForeColor = System.Drawing.Color.Black;
			this.label314.Location = new System.Drawing.Point(11, 69);
			this.label314.Name = "label314";
			this.label314.Size = new System.Drawing.Size(53, 12);
			this.label314.TabIndex = 409;
			this.label314.Text = "연동경로";

            // txtCustSetTransKind:
            this.txtCustSetTransKind.Location = new System.Drawing.Point(253, 38);
            this.txtCustSetTransKind.Name = "txtCustSetTransKind";
            this.txtCustSetTransKind.Size = new System.Drawing.Size(121, 21);
            this.txtCustSetTransKind.TabIndex = 404;
			
			// txtCustSetStockTransKind
			this.txtCustSetStockTransKind.Location = new System.Drawing.Point(687, 38);
			this.txtCustSetStockTransKind.Name = "txtCustSetStockTransKind";
			this.txtCustSetStockTransKind.Size = new System.Drawing.Size(111, 21);
			this.txtCustSetStockTransKind.TabIndex = 406;
			
			// txtCustSetCustID
			this.txtCustSetCustID.BackColor = System.Drawing.Color.LightCyan;
			this.txtCustSetCustID.Location = new System.Drawing.Point(67, 13);
			this.txtCustSetCustID.Name = "txtCustSetCustID";
			this.txtCustSetCustID.Size = new System.Drawing.Size(110, 21);
			this.txtCustSetCustID.TabIndex = 400;
			
			// txtCustSetCateKind
			this.txtCustSetCateKind.Location = new System.Drawing.Point(67, 38);
			this.txtCustSetCateKind.Name = "txtCustSetCateKind";
			this.txtCustSetCateKind.Size = new System.Drawing.Size(96, 21);
			this.txtCustSetCateKind.TabIndex = 402;
			
			// label315
			this.label315.AutoSize = true;
			this.label315.ForeColor = System.Drawing.Color.Black;
			this.label315.Location = new System.Drawing.Point(606, 43);
			this.label315.Name = "label315";
			this.label315.Size = new System.Drawing.Size(77, 12);
			this.label315.TabIndex = 419;
			this.label315.Text = "재고전송방식";
			
			// txtCustSetDoUrl:
            this.txtCustSetDoUrl.Location = new System.Drawing.Point(67, 64);
            this.txtCustSetDoUrl.Name = "txtCustSetDoUrl";
            this.txtCustSetDoUrl.Size = new System.Drawing.Size(557, 21);
            this.txtCustSetDoUrl.TabIndex = 408;
			
			// label316:
			this.label316.AutoSize = true;
			this.label316.ForeColor = System.Drawing.Color.Black;
			this.label316.Location = new System.Drawing.Point(11, 43);
			this.label316.Name = "label316";
			this.label316.Size = new System.Drawing.Size(53, 12);
			this.label316.TabIndex = 419;
			this.label316.Text = "분류방식";
			
			// txtCustSetMDName
			this.txtCustSetMDName.Location = new System.Drawing.Point(610, 13);
			this.txtCustSetMDName.Name = "txtCustSetMDName";
			this.txtCustSetMDName.Size = new System.Drawing.Size(93, 21);
			this.txtCustSetMDName.TabIndex = 410;
			
			// label317
            this.label317.AutoSize = true;
            this.label317.ForeColor = System.Drawing.Color.Black;
            this.label317.Location = new System.Drawing.Point(382, 43);
            this.label317.Name = "label317";
            this.label317.Size = new System.Drawing.Size(77, 12);
            this.label317.TabIndex = 413;
            this.label317.Text = "재고보기방식";

            // label318
            this.label318.AutoSize = true;
            this.label318.ForeColor = System.Drawing.Color.Black;
            this.label318.Location = new System.Drawing.Point(569, 18);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(36, 12);
            this.label318.TabIndex = 419;
            this.label318.Text = "MD명";

            // label319
            this.label319.AutoSize = true;
            this.label319.ForeColor = System.Drawing.Color.Black;
            this.label319.Location = new System.Drawing.Point(316, 18);
            this.label319.Name = "label319";
            this.label319.Size = new System.Drawing.Size(53, 12);
            this.label319.TabIndex = 413;
            this.label319.Text = "세팅버전";
			
			// txtCustSetStockListKind
			this.txtCustSetStockListKind.Location = new System.Drawing.Point(463, 38);
			this.txtCustSetStockListKind.Name = "txtCustSetStockListKind";
			this.txtCustSetStockListKind.Size = new System.Drawing.Size(131, 21);
			this.txtCustSetStockListKind.TabIndex = 405;
			
			// txtCustSetVersion
			this.txtCustSetVersion.Location = new System.Drawing.Point(370, 13);
			this.txtCustSetVersion.Name = "txtCustSetVersion";
			this.txtCustSetVersion.Size = new System.Drawing.Size(41, 21);
			this.txtCustSetVersion.TabIndex = 401;
			
			// label320
            this.label320.AutoSize = true;
            this.label320.ForeColor = System.Drawing.Color.Black;
            this.label320.Location = new System.Drawing.Point(416, 18);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(35, 12);
            this.label320.TabIndex = 413;
            this.label320.Text = "MDID";
			
			// txtCustSetMDID
			this.txtCustSetMDID.Location = new System.Drawing.Point(453, 13);
			this.txtCustSetMDID.Name = "txtCustSetMDID";
			this.txtCustSetMDID.Size = new System.Drawing.Size(110, 21);
			this.txtCustSetMDID.TabIndex = 409;
			
			// richCustSetSetList
			this.richCustSetSetList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.richCustSetSetList.Location = new System.Drawing.Point(5, 316);
			this.richCustSetSetList.Name = "richCustSetSetList";
			this.richCustSetSetList.Size = new System.Drawing.Size(1621, 95);
			this.richCustSetSetList.TabIndex = 417;
			this.richCustSetSetList.Text = "";
			
			// tbpCustSet고객사세팅추가
			this.tbpCustSet고객사세팅추가.Controls.Add(this.lblCustSetNewJoinMsg);
			this.tbpCustSet고객사세팅추가.Controls.Add(this.groupBox27);
			this.tbpCustSet고객사세팅추가.Location = new System.Drawing.Point(4, 22);
			this.tbpCustSet고객사세팅추가.Name = "tbpCustSet고객사세팅추가";
			this.tbpCustSet고객사세팅추가.Size = new System.Drawing.Size(1633, 414);
			this.tbpCustSet고객사세팅추가.TabIndex = 4;
			this.tbpCustSet고객사세팅추가.Text = "고객사세팅추가";
			this.tbpCustSet고객사세팅추가.UseVisualStyleBackColor = true;
			
			// lblCustSetNewJoinMsg
			this.lblCustSetNewJoinMsg.AutoSize = true;
			this.lblCustSetNewJoinMsg.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblCustSetNewJoinMsg.Location = new System.Drawing.Point(9, 10);
			this.lblCustSetNewJoinMsg.Name = "lblCustSetNewJoinMsg";
			this.lblCustSetNewJoinMsg.Size = new System.Drawing.Size(169, 12);
			this.lblCustSetNewJoinMsg.TabIndex = 11100;
			this.lblCustSetNewJoinMsg.Text = "저장하기 버튼을 클릭해주세요";
    		
			// groupBox27
			this.groupBox27.Controls.Add(this.txtCustSetNewJoinCname);
			this.groupBox27.Controls.Add(this.txtCustSetNewJoinCustID);
			this.groupBox27.Controls.Add(this.label513);
			this.groupBox27.Controls.Add(this.btnCustSetNewJoin저장하기);
			this.groupBox27.Controls.Add(this.label512);
			this.groupBox27.Controls.Add(this.txtCustSetNewJoinCoKind);
			this.groupBox27.Controls.Add(this.label511);
			this.groupBox27.Location = new System.Drawing.Point(3, 25);
			this.groupBox27.Name = "groupBox27";
			this.groupBox27.Size = new System.Drawing.Size(223, 128);
			this.groupBox27.TabIndex = 11099;
			this.groupBox27.TabStop = false;
			
			// txtCustSetNewJoinCname
			this.txtCustSetNewJoinCname.BackColor = System.Drawing.Color.White;
			this.txtCustSetNewJoinCname.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtCustSetNewJoinCname.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCustSetNewJoinCname.Location = new System.Drawing.Point(60, 66);
			this.txtCustSetNewJoinCname.MaxLength = 100;
			this.txtCustSetNewJoinCname.Multiline = true;
			this.txtCustSetNewJoinCname.Name = "txtCustSetNewJoinCname";
			this.txtCustSetNewJoinCname.Size = new System.Drawing.Size(142, 21);
			this.txtCustSetNewJoinCname.TabIndex = 11092;
			
			// txtCustSetNewJoinCustID
			this.txtCustSetNewJoinCustID.BackColor = System.Drawing.Color.White;
			this.txtCustSetNewJoinCustID.Location = new System.Drawing.Point(60, 39);
			this.txtCustSetNewJoinCustID.MaxLength = 100;
			this.txtCustSetNewJoinCustID.Multiline = true;
			this.txtCustSetNewJoinCustID.Name = "txtCustSetNewJoinCustID";
			this.txtCustSetNewJoinCustID.Size = new System.Drawing.Size(140, 21);
			this.txtCustSetNewJoinCustID.TabIndex = 11097;
		
			// label513
            this.label513.AutoSize = true;
            this.label513.ForeColor = System.Drawing.Color.Black;
            this.label513.Location = new System.Drawing.Point(4, 42);
            this.label513.Name = "label513";
            this.label513.Size = new System.Drawing.Size(56, 12);
            this.label513.TabIndex = 11094;
            this.label513.Text = "고객사ID ";
            
			// btnCustSetNewJoin저장하기
			this.btnCustSetNewJoin저장하기.Location = new System.Drawing.Point(127, 13);
			this.btnCustSetNewJoin저장하기.Name = "btnCustSetNewJoin저장하기";
			this.btnCustSetNewJoin저장하기.Size = new System.Drawing.Size(75, 23);
			this.btnCustSetNewJoin저장하기.TabIndex = 11098;
			this.btnCustSetNewJoin저장하기.Text = "저장하기";
			this.btnCustSetNewJoin저장하기.UseVisualStyleBackColor = true;
			this.btnCustSetNewJoin저장하기.Click += new System.EventHandler(this.btnCustSetNewJoin저장하기_Click);
		
			// label512
            this.label512.AutoSize = true;
            this.label512.ForeColor = System.Drawing.Color.Black;
            this.label512.Location = new System.Drawing.Point(4, 98);
            this.label512.Name = "label512";
            this.label512.Size = new System.Drawing.Size(41, 12);
            this.label512.TabIndex = 11095;
            this.label512.Text = "협력사";
			
			// txtCustSetNewJoinCoKind
			this.txtCustSetNewJoinCoKind.BackColor = System.Drawing.Color.White;
			this.txtCustSetNewJoinCoKind.Location = new System.Drawing.Point(60, 93);
			this.txtCustSetNewJoinCoKind.MaxLength = 100;
			this.txtCustSetNewJoinCoKind.Multiline = true;
			this.txtCustSetNewJoinCoKind.Name = "txtCustSetNewJoinCoKind";
			this.txtCustSetNewJoinCoKind.Size = new System.Drawing.Size(140, 21);
			this.txtCustSetNewJoinCoKind.TabIndex = 11096;
			
			// label511
            this.label511.AutoSize = true;
            this.label511.ForeColor = System.Drawing.Color.Black;
            this.label511.Location = new System.Drawing.Point(4, 69);
            this.label511.Name = "label511";
            this.label511.Size = new System.Drawing.Size(53, 12);
            this.label511.TabIndex = 11093;
            this.label511.Text = "고객사명";
			
			// tbpCustSet스크립트
			this.tbpCustSet스크립트.Controls.Add(this.btnCustSetScript실행하기);
            this.tbpCustSet스크립트.Controls.Add(this.label328);
            this.tbpCustSet스크립트.Controls.Add(this.txtCustSetScriptDBO);
            this.tbpCustSet스크립트.Controls.Add(this.label326);
            this.tbpCustSet스크립트.Controls.Add(this.lblCustSetScriptSinc);
            this.tbpCustSet스크립트.Controls.Add(this.label325);
            this.tbpCustSet스크립트.Controls.Add(this.txtCustSetScriptDBInfo);
            this.tbpCustSet스크립트.Controls.Add(this.label324);
            this.tbpCustSet스크립트.Controls.Add(this.txtCustSetScriptCustID);
            this.tbpCustSet스크립트.Controls.Add(this.lblCustSetScriptMsg);
            this.tbpCustSet스크립트.Controls.Add(this.btnCustSetScript목록보기);
            this.tbpCustSet스크립트.Controls.Add(this.btnCustSetScript초기화);
            this.tbpCustSet스크립트.Controls.Add(this.btnCustSetScript저장하기);
            this.tbpCustSet스크립트.Controls.Add(this.richCustSetCustScript);
			this.tbpCustSet스크립트.Location = new System.Drawing.Point(4, 22);
			this.tbpCustSet스크립트.Name = "tbpCustSet스크립트";
			this.tbpCustSet스크립트.Size = new System.Drawing.Size(1633, 414);
			this.tbpCustSet스크립트.TabIndex = 2;
			this.tbpCustSet스크립트.Text = "스크립트";
			this.tbpCustSet스크립트.UseVisualStyleBackColor = true;
			
			// btnCustSetScript실행하기
			this.btnCustSetScript실행하기.BackColor = System.Drawing.Color.LightGreen;
			this.btnCustSetScript실행하기.Location = new System.Drawing.Point(923, 7);
			this.btnCustSetScript실행하기.Name = "btnCustSetScript실행하기";
			this.btnCustSetScript실행하기.Size = new System.Drawing.Size(67, 23);
			this.btnCustSetScript실행하기.TabIndex = 11104;
			this.btnCustSetScript실행하기.Text = "실행하기";
			this.btnCustSetScript실행하기.UseVisualStyleBackColor = false;
			
			// label328
            this.label328.AutoSize = true;
            this.label328.ForeColor = System.Drawing.Color.Black;
            this.label328.Location = new System.Drawing.Point(880, 40);
            this.label328.Name = "label328";
            this.label328.Size = new System.Drawing.Size(30, 12);
            this.label328.TabIndex = 11103;
            this.label328.Text = "DBO";
			
			// txtCustSetScriptDBO
			this.txtCustSetScriptDBO.Location = new System.Drawing.Point(911, 36);
			this.txtCustSetScriptDBO.Name = "txtCustSetScriptDBO";
			this.txtCustSetScriptDBO.Size = new System.Drawing.Size(78, 21);
			this.txtCustSetScriptDBO.TabIndex = 11102;
			
			// label326
            this.label326.AutoSize = true;
            this.label326.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label326.ForeColor = System.Drawing.Color.Black;
            this.label326.Location = new System.Drawing.Point(18, 12);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(33, 12);
            this.label326.TabIndex = 11100;
            this.label326.Text = "코드:";
			
			// lblCustSetScriptSinc
			this.lblCustSetScriptSinc.AutoSize = true;
			this.lblCustSetScriptSinc.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblCustSetScriptSinc.Location = new System.Drawing.Point(53, 12);
			this.lblCustSetScriptSinc.Name = "lblCustSetScriptSinc";
			this.lblCustSetScriptSinc.Size = new System.Drawing.Size(29, 12);
			this.lblCustSetScriptSinc.TabIndex = 11101;
			this.lblCustSetScriptSinc.Text = "준비";
			
			// label325
            this.label325.AutoSize = true;
            this.label325.ForeColor = System.Drawing.Color.Black;
            this.label325.Location = new System.Drawing.Point(178, 40);
            this.label325.Name = "label325";
            this.label325.Size = new System.Drawing.Size(69, 12);
            this.label325.TabIndex = 11099;
            this.label325.Text = "DB접속정보";
			
			// txtCustSetScriptDBInfo
			this.txtCustSetScriptDBInfo.Location = new System.Drawing.Point(248, 36);
			this.txtCustSetScriptDBInfo.Name = "txtCustSetScriptDBInfo";
			this.txtCustSetScriptDBInfo.Size = new System.Drawing.Size(626, 21);
			this.txtCustSetScriptDBInfo.TabIndex = 11098;
			
			// label324
            this.label324.AutoSize = true;
            this.label324.ForeColor = System.Drawing.Color.Black;
            this.label324.Location = new System.Drawing.Point(12, 40);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(52, 12);
            this.label324.TabIndex = 11097;
            this.label324.Text = "고객사ID";
			
			// txtCustSetScriptCustID
			this.txtCustSetScriptCustID.Location = new System.Drawing.Point(68, 36);
			this.txtCustSetScriptCustID.Name = "txtCustSetScriptCustID";
			this.txtCustSetScriptCustID.Size = new System.Drawing.Size(104, 21);
			this.txtCustSetScriptCustID.TabIndex = 11096;
			
			// lblCustSetScriptMsg
			this.lblCustSetScriptMsg.AutoSize = true;
			this.lblCustSetScriptMsg.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblCustSetScriptMsg.Location = new System.Drawing.Point(254, 12);
			this.lblCustSetScriptMsg.Name = "lblCustSetScriptMsg";
			this.lblCustSetScriptMsg.Size = new System.Drawing.Size(149, 12);
			this.lblCustSetScriptMsg.TabIndex = 11095;
			this.lblCustSetScriptMsg.Text = "목록보기를 클릭해 주세요.";
			
			// btnCustSetScript목록보기
			this.btnCustSetScript목록보기.BackColor = System.Drawing.Color.LightGreen;
			this.btnCustSetScript목록보기.Location = new System.Drawing.Point(787, 7);
			this.btnCustSetScript목록보기.Name = "btnCustSetScript목록보기";
			this.btnCustSetScript목록보기.Size = new System.Drawing.Size(67, 23);
			this.btnCustSetScript목록보기.TabIndex = 11094;
			this.btnCustSetScript목록보기.Text = "목록보기";
			this.btnCustSetScript목록보기.UseVisualStyleBackColor = false;
			this.btnCustSetScript목록보기.Click += new System.EventHandler(this.btnCustSetScript목록보기_Click);
			
			// btnCustSetScript초기화
			this.btnCustSetScript초기화.Location = new System.Drawing.Point(733, 7);
			this.btnCustSetScript초기화.Name = "btnCustSetScript초기화";
			this.btnCustSetScript초기화.Size = new System.Drawing.Size(53, 23);
			this.btnCustSetScript초기화.TabIndex = 11091;
			this.btnCustSetScript초기화.Text = "초기화";
			this.btnCustSetScript초기화.UseVisualStyleBackColor = true;
			this.btnCustSetScript초기화.Click += new System.EventHandler(this.btnCustSetScript초기화_Click);
			
			// btnCustSetScript저장하기
			this.btnCustSetScript저장하기.BackColor = System.Drawing.Color.LightGreen;
			this.btnCustSetScript저장하기.Location = new System.Drawing.Point(855, 7);
			this.btnCustSetScript저장하기.Name = "btnCustSetScript저장하기";
			this.btnCustSetScript저장하기.Size = new System.Drawing.Size(67, 23);
			this.btnCustSetScript저장하기.TabIndex = 11092;
			this.btnCustSetScript저장하기.Text = "저장하기";
			this.btnCustSetScript저장하기.UseVisualStyleBackColor = false;
			this.btnCustSetScript저장하기.Click += new System.EventHandler(this.btnCustSetScript저장하기_Click);
			
			// richCustSetCustScript
			this.richCustSetCustScript.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.richCustSetCustScript.BackColor = System.Drawing.Color.Azure;
			this.richCustSetCustScript.Location = new System.Drawing.Point(3, 63);
			this.richCustSetCustScript.Name = "richCustSetCustScript";
			this.richCustSetCustScript.Size = new System.Drawing.Size(1542, 348);
			this.richCustSetCustScript.TabIndex = 418;
			this.richCustSetCustScript.Text = "";
			
			// tbpCustSet완료메일
			this.tbpCustSet완료메일.Controls.Add(this.label304);
			this.tbpCustSet완료메일.Controls.Add(this.label303);
			this.tbpCustSet완료메일.Controls.Add(this.label305);
			this.tbpCustSet완료메일.Controls.Add(this.label302);
			this.tbpCustSet완료메일.Controls.Add(this.label295);
			this.tbpCustSet완료메일.Controls.Add(this.txtCustSetMailCosMosPW);
			this.tbpCustSet완료메일.Controls.Add(this.txtCustSetMailCname);
			this.tbpCustSet완료메일.Controls.Add(this.txtCustSetMailCosMosID);
			this.tbpCustSet완료메일.Controls.Add(this.txtCustSetMailCeo);
			this.tbpCustSet완료메일.Controls.Add(this.txtCustSetMailCustID);
            this.tbpCustSet완료메일.Controls.Add(this.btnCustSetMail실행하기);
            this.tbpCustSet완료메일.Controls.Add(this.lblCustSetMailMsg);
            this.tbpCustSet완료메일.Controls.Add(this.btnCustSetMail목록보기);
            this.tbpCustSet완료메일.Controls.Add(this.btnCustSetMail저장하기);
            this.tbpCustSet완료메일.Controls.Add(this.richCustSetMail);
			this.tbpCustSet완료메일.Location = new System.Drawing.Point(4, 22);
			this.tbpCustSet완료메일.Name = "tbpCustSet완료메일";
			this.tbpCustSet완료메일.Size = new System.Drawing.Size(1633, 414);
			this.tbpCustSet완료메일.TabIndex = 3;
			this.tbpCustSet완료메일.Text = "완료메일";
			this.tbpCustSet완료메일.UseVisualStyleBackColor = true;
			
			// label304
            this.label304.AutoSize = true;
            this.label304.ForeColor = System.Drawing.Color.Black;
            this.label304.Location = new System.Drawing.Point(627, 34);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(71, 12);
            this.label304.TabIndex = 11111;
            this.label304.Text = "코스모스PW";
			
			// label303
            this.label303.AutoSize = true;
            this.label303.ForeColor = System.Drawing.Color.Black;
            this.label303.Location = new System.Drawing.Point(453, 34);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(64, 12);
            this.label303.TabIndex = 11111;
            this.label303.Text = "코스모스ID";
			
			// label305
            this.label305.AutoSize = true;
            this.label305.ForeColor = System.Drawing.Color.Black;
            this.label305.Location = new System.Drawing.Point(193, 34);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(41, 12);
            this.label305.TabIndex = 11111;
            this.label305.Text = "고객사";
			
			// label302
            this.label302.AutoSize = true;
            this.label302.ForeColor = System.Drawing.Color.Black;
            this.label302.Location = new System.Drawing.Point(329, 34);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(41, 12);
            this.label302.TabIndex = 11111;
            this.label302.Text = "고객명";
			
			// label295:
            this.label295.AutoSize = true;
            this.label295.ForeColor = System.Drawing.Color.Black;
            this.label295.Location = new System.Drawing.Point(30, 34);
            this.label295.Name = "label295";
            this.label295.Size = new System.Drawing.Size(52, 12);
            this.label295.TabIndex = 11111;
            this.label295.Text = "고객사ID";
			
			// txtCustSetMailCosMosPW
			this.txtCustSetMailCosMosPW.Location = new System.Drawing.Point(703, 30);
			this.txtCustSetMailCosMosPW.Name = "txtCustSetMailCosMosPW";
			this.txtCustSetMailCosMosPW.Size = new System.Drawing.Size(85, 21);
			this.txtCustSetMailCosMosPW.TabIndex = 11110;
			
			// txtCustSetMailCname
			this.txtCustSetMailCname.Location = new System.Drawing.Point(236, 30);
			this.txtCustSetMailCname.Name = "txtCustSetMailCname";
			this.txtCustSetMailCname.Size = new System.Drawing.Size(75, 21);
			this.txtCustSetMailCname.TabIndex = 11110;
			
			// txtCustSetMailCosMosID
			this.txtCustSetMailCosMosID.Location = new System.Drawing.Point(518, 30);
			this.txtCustSetMailCosMosID.Name = "txtCustSetMailCosMosID";
			this.txtCustSetMailCosMosID.Size = new System.Drawing.Size(95, 21);
			this.txtCustSetMailCosMosID.TabIndex = 11110;
			
			// txtCustSetMailCeo
			this.txtCustSetMailCeo.Location = new System.Drawing.Point(372, 30);
			this.txtCustSetMailCeo.Name = "txtCustSetMailCeo";
			this.txtCustSetMailCeo.Size = new System.Drawing.Size(65, 21);
			this.txtCustSetMailCeo.TabIndex = 11110;
			
			// txtCustSetMailCustID
			this.txtCustSetMailCustID.Location = new System.Drawing.Point(84, 30);
			this.txtCustSetMailCustID.Name = "txtCustSetMailCustID";
			this.txtCustSetMailCustID.Size = new System.Drawing.Size(95, 21);
			this.txtCustSetMailCustID.TabIndex = 11110;
			
			// btnCustSetMail실행하기
			this.btnCustSetMail실행하기.BackColor = System.Drawing.Color.LightGreen;
			this.btnCustSetMail실행하기.Location = new System.Drawing.Point(926, 5);
			this.btnCustSetMail실행하기.Name = "btnCustSetMail실행하기";
			this.btnCustSetMail실행하기.Size = new System.Drawing.Size(67, 23);
			this.btnCustSetMail실행하기.TabIndex = 11109;
			this.btnCustSetMail실행하기.Text = "실행하기";
			this.btnCustSetMail실행하기.UseVisualStyleBackColor = false;
			
			// lblCustSetMailMsg
			this.lblCustSetMailMsg.AutoSize = true;
			this.lblCustSetMailMsg.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblCustSetMailMsg.Location = new System.Drawing.Point(36, 10);
			this.lblCustSetMailMsg.Name = "lblCustSetMailMsg";
			this.lblCustSetMailMsg.Size = new System.Drawing.Size(149, 12);
			this.lblCustSetMailMsg.TabIndex = 11108;
			this.lblCustSetMailMsg.Text = "목록보기를 클릭해 주세요.";
			
			// btnCustSetMail목록보기
			this.btnCustSetMail목록보기.BackColor = System.Drawing.Color.LightGreen;
			this.btnCustSetMail목록보기.Location = new System.Drawing.Point(790, 5);
			this.btnCustSetMail목록보기.Name = "btnCustSetMail목록보기";
			this.btnCustSetMail목록보기.Size = new System.Drawing.Size(67, 23);
			this.btnCustSetMail목록보기.TabIndex = 11107;
			this.btnCustSetMail목록보기.Text = "목록보기";
			this.btnCustSetMail목록보기.UseVisualStyleBackColor = false;
			this.btnCustSetMail목록보기.Click += new System.EventHandler(this.btnCustSetMail목록보기_Click);
			
			// btnCustSetMail저장하기
			this.btnCustSetMail저장하기.BackColor = System.Drawing.Color.LightGreen;
			this.btnCustSetMail저장하기.Location = new System.Drawing.Point(858, 5);
			this.btnCustSetMail저장하기.Name = "btnCustSetMail저장하기";
			this.btnCustSetMail저장하기.Size = new System.Drawing.Size(67, 23);
			this.btnCustSetMail저장하기.TabIndex = 11106;
			this.btnCustSetMail저장하기.Text = "저장하기";
			this.btnCustSetMail저장하기.UseVisualStyleBackColor = false;
			this.btnCustSetMail저장하기.Click += new System.EventHandler(this.btnCustSetMail저장하기_Click);
			
			// richCustSetMail
			this.richCustSetMail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.richCustSetMail.BackColor = System.Drawing.Color.Azure;
			this.richCustSetMail.Location = new System.Drawing.Point(6, 57);
			this.richCustSetMail.Name 
            = "richCustSetMail";
			this.richCustSetMail.Size = new System.Drawing.Size(1542, 354);
			this.richCustSetMail.TabIndex = 11105;
			this.richCustSetMail.Text = "";
			
			// btnCustSet초기화_목록
			this.btnCustSet초기화_목록.Location = new System.Drawing.Point(876, 4);
			this.btnCustSet초기화_목록.Name = "btnCustSet초기화_목록";
			this.btnCustSet초기화_목록.Size = new System.Drawing.Size(53, 23);
			this.btnCustSet초기화_목록.TabIndex = 11063;
			this.btnCustSet초기화_목록.Text = "초기화";
			this.btnCustSet초기화_목록.UseVisualStyleBackColor = true;
			this.btnCustSet초기화_목록.Click += new System.EventHandler(this.btnCustSet초기화_목록_Click);
			
			// txtCustSetKeyword
			this.txtCustSetKeyword.Location = new System.Drawing.Point(722, 5);
			this.txtCustSetKeyword.Name = "txtCustSetKeyword";
			this.txtCustSetKeyword.Size = new System.Drawing.Size(150, 21);
			this.txtCustSetKeyword.TabIndex = 11061;
			this.txtCustSetKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustSetKeyword_KeyDown);
			
			// label323
            this.label323.AutoSize = true;
            this.label323.ForeColor = System.Drawing.Color.SteelBlue;
            this.label323.Location = new System.Drawing.Point(681, 9);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(41, 12);
            this.label323.TabIndex = 11060;
            this.label323.Text = "검색어";
			
			// tbnlvwCustSet삭제
			this.tbnlvwCustSet삭제.Location = new System.Drawing.Point(1086, 4);
			this.tbnlvwCustSet삭제.Name = "tbnlvwCustSet삭제";
			this.tbnlvwCustSet삭제.Size = new System.Drawing.Size(39, 23);
			this.tbnlvwCustSet삭제.TabIndex = 11059;
			this.tbnlvwCustSet삭제.Text = "삭제";
			this.tbnlvwCustSet삭제.UseVisualStyleBackColor = true;
			this.tbnlvwCustSet삭제.Click += new System.EventHandler(this.tbnlvwCustSet삭제_Click);
			
			// btnCustSet목록보기
			this.btnCustSet목록보기.Location = new System.Drawing.Point(931, 4);
			this.btnCustSet목록보기.Name = "btnCustSet목록보기";
			this.btnCustSet목록보기.Size = new System.Drawing.Size(75, 23);
			this.btnCustSet목록보기.TabIndex = 11058;
			this.btnCustSet목록보기.Text = "최신순보기";
			this.btnCustSet목록보기.UseVisualStyleBackColor = true;
			this.btnCustSet목록보기.Click += new System.EventHandler(this.btnCustSet목록보기_Click);
			
			// lvwCustSet
			this.lvwCustSet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lvwCustSet.CheckBoxes = true;
			this.lvwCustSet.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCustSet순서,
            this.chCustSet코드,
            this.chCustSet고객사ID,
            this.chCustSetSetVersion,
            this.chCustSet분류방식,
            this.chCustSet상품전송방식,
            this.chCustSet재고보기방식,
            this.chCustSet재고전송방식,
            this.chCustSet연동경로,
            this.chCustSet경로추가,
            this.chCustSetDB접속정보,
            this.chCustSetDBO,
            this.chCustSetMDID,
            this.chCustSetMD명,
            this.chCustSet암미,
            this.chCustSet세팅리스트,
            this.chCustSet세팅여부,
            this.chCustSet마이샵ID,
            this.chCustSet마이샵PW,
            this.chCustSet마이샵Key,
            this.chCustSet마이샵Url,
            this.chCustSet마이샵ImgUrl,
            this.chCustSet드라이버,
            this.chCustSet확장자,
            this.chCustSet개발메모,
            this.chCustSet생성일자,
            this.chCustSet변경일자});
			this.lvwCustSet.FullRowSelect = true;
			this.lvwCustSet.GridLines = true;
			this.lvwCustSet.HideSelection = false;
			this.lvwCustSet.Location = new System.Drawing.Point(438, 30);
			this.lvwCustSet.MultiSelect = false;
			this.lvwCustSet.Name = "lvwCustSet";
			this.lvwCustSet.Size = new System.Drawing.Size(1206, 488);
			this.lvwCustSet.TabIndex = 11057;
			this.lvwCustSet.UseCompatibleStateImageBehavior = false;
			this.lvwCustSet.View = System.Windows.Forms.View.Details;
			this.lvwCustSet.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwCustSet_ColumnClick);
			this.lvwCustSet.SelectedIndexChanged += new System.EventHandler(this.lvwCustSet_SelectedIndexChanged);
			this.lvwCustSet.Click += new System.EventHandler(this.lvwCustSet_Click);
			
			// chCustSet순서
			this.chCustSet순서.Text = "순서";
			this.chCustSet순서.Width = 50;
			
			// chCustSet코드
			this.chCustSet코드.Text = "코드";
			this.chCustSet코드.Width = 50;
			
			// chCustSet고객사ID
			this.chCustSet고객사ID.Text = "고객사ID";
			this.chCustSet고객사ID.Width = 85;
			
			// chCustSetSetVersion
			this.chCustSetSetVersion.Text = "세팅버전";
			this.chCustSetSetVersion.Width = 65;
			
			// chCustSet분류방식
			this.chCustSet분류방식.Text = "분류방식";
			this.chCustSet분류방식.Width = 85;
			
			// chCustSet상품전송방식
			this.chCustSet상품전송방식.Text = "상품전송방식";
			this.chCustSet상품전송방식.Width = 85;
			
			// chCustSet재고보기방식
			this.chCustSet재고보기방식.Text = "재고보기방식";
			this.chCustSet재고보기방식.Width = 85;
			
			// chCustSet재고전송방식
			this.chCustSet재고전송방식.Text = "재고전송방식";
			this.chCustSet재고전송방식.Width = 85;
			
			// chCustSet연동경로
			this.chCustSet연동경로.Text = "연동경로";
			this.chCustSet연동경로.Width = 85;
			
			// chCustSet경로추가
			this.chCustSet경로추가.Text = "경로추가";
			this.chCustSet경로추가.Width = 85;
			
			// chCustSetDB접속정보
			this.chCustSetDB접속정보.Text = "DB접속정보";
			this.chCustSetDB접속정보.Width = 85;
			
			// chCustSetDBO
			this.chCustSetDBO.Text = "DBO";
			this.chCustSetDBO.Width = 65;
			
			// chCustSetMDID
			this.chCustSetMDID.Text = "MDID";
			this.chCustSetMDID.Width = 75;
			
			// chCustSetMD명
			this.chCustSetMD명.Text = "MD명";
			this.chCustSetMD명.Width = 65;
			
			// chCustSet암미
			this.chCustSet암미.Text = "암미";
			
			// chCustSet세팅리스트
			this.chCustSet세팅리스트.Text = "세팅리스트";
			this.chCustSet세팅리스트.Width = 75;
			
			// chCustSet세팅여부
			this.chCustSet세팅여부.Text = "세팅여부";
			this.chCustSet세팅여부.Width = 65;
			
			// chCustSet마이샵ID
			this.chCustSet마이샵ID.Text = "마이ID";
			this.chCustSet마이샵ID.Width = 65;
			
			// chCustSet마이샵PW
			this.chCustSet마이샵PW.Text = "마이PW";
			this.chCustSet마이샵PW.Width = 70;
			
			// chCustSet마이샵Key
			this.chCustSet마이샵Key.Text = "마이Key";
			this.chCustSet마이샵Key.Width = 85;
			
			// chCustSet마이샵Url
			this.chCustSet마이샵Url.Text = "마이Url";
			this.chCustSet마이샵Url.Width = 85;
			
			// chCustSet마이샵ImgUrl
			this.chCustSet마이샵ImgUrl.Text = "마이ImgUrl";
			this.chCustSet마이샵ImgUrl.Width = 85;
			
			// chCustSet드라이버
			this.chCustSet드라이버.Text = "드라이버";
			
			// chCustSet확장자
			this.chCustSet확장자.Text = "확장자";
			
			// chCustSet개발메모
			this.chCustSet개발메모.Text = "개발메모";
			this.chCustSet개발메모.Width = 85;
			
			// chCustSet생성일자
			this.chCustSet생성일자.Text = "생성일자";
			this.chCustSet생성일자.Width = 65;
			
			// chCustSet변경일자
			this.chCustSet변경일자.Text = "변경일자";
			this.chCustSet변경일자.Width = 65;
			
			// tbpCUST고객로그
			this.tbpCUST고객로그.Controls.Add(this.tabControl10);
			this.tbpCUST고객로그.Location = new System.Drawing.Point(4, 22);
			this.tbpCUST고객로그.Name = "tbpCUST고객로그";
			this.tbpCUST고객로그.Size = new System.Drawing.Size(1647, 967);
			this.tbpCUST고객로그.TabIndex = 10;
			this.tbpCUST고객로그.Text = "고객현황";
			this.tbpCUST고객로그.UseVisualStyleBackColor = true;
		
			// tabControl10
			this.tabControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl10.Controls.Add(this.tbpCustByCowork고객로그);
			this.tabControl10.Controls.Add(this.tbpCustByCowork협력사별고객현황);
			this.tabControl10.Controls.Add(this.tbpCustByCowork마이엔현황);
			this.tabControl10.Location = new System.Drawing.Point(3, 3);
			this.tabControl10.Name = "tabControl10";
			this.tabControl10.SelectedIndex = 0;
			this.tabControl10.Size = new System.Drawing.Size(1520, 961);
			this.tabControl10.TabIndex = 11117;
			
			// tbpCustByCowork고객로그
			this.tbpCustByCowork고객로그.Controls.Add(this.lblLogCustMsg); 
			this.tbpCustByCowork고객로그.Controls.Add(this.btnLogCust삭제);
			this.tbpCustByCowork고객로그.Controls.Add(this.lvwLogCust);
			this.tbpCustByCowork고객로그.Controls.Add(this.btnLogCust엑셀다운로드);
			this.tbpCustByCowork고객로그.Controls.Add(this.btnLogCust목록보기);
			this.tbpCustByCowork고객로그.Controls.Add(this.btnLogCust초기화);
			this.tbpCustByCowork고객로그.Controls.Add(this.cboLogCustTransKind);
			this.tbpCustByCowork고객로그.Controls.Add(this.label307);
			this.tbpCustByCowork고객로그.Controls.Add(this.txtLogCustKeyword);
			this.tbpCustByCowork고객로그.Location = new System.Drawing.Point(4, 22);
			this.tbpCustByCowork고객로그.Name = "tbpCustByCowork고객로그";
			this.tbpCustByCowork고객로그.Padding = new System.Windows.Forms.Padding(3);
			this.tbpCustByCowork고객로그.Size = new System.Drawing.Size(1512, 935);
			this.tbpCustByCowork고객로그.TabIndex = 0;
			this.tbpCustByCowork고객로그.Text = "고객로그";
			this.tbpCustByCowork고객로그.UseVisualStyleBackColor = true;
			
			// lblLogCustMsg
			this.lblLogCustMsg.AutoSize = true;
			this.lblLogCustMsg.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblLogCustMsg.Location = new System.Drawing.Point(63, 10);
			this.lblLogCustMsg.Name = "lblLogCustMsg";
			this.lblLogCustMsg.Size = new System.Drawing.Size(141, 12);
			this.lblLogCustMsg.TabIndex = 11118;
			this.lblLogCustMsg.Text = "목록보기를 클릭해주세요";
			
			// btnLogCust삭제
			this.btnLogCust삭제.Location = new System.Drawing.Point(976, 3);
			this.btnLogCust삭제.Name = "btnLogCust삭제";
			this.btnLogCust삭제.Size = new System.Drawing.Size(50, 23);
			this.btnLogCust삭제.TabIndex = 11117;
			this.btnLogCust삭제.Text = "삭제";
			this.btnLogCust삭제.UseVisualStyleBackColor = true;
			this.btnLogCust삭제.Click += new System.EventHandler(this.btnLogCust삭제_Click);
    	
			// lvwLogCust
			this.lvwLogCust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.lvwLogCust.CheckBoxes = true;
			this.lvwLogCust.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLogCust순서,
            this.chLogCust코드,
            this.chLogCust고객사명,
            this.chLogCust전송방식,
            this.chLogCust최대상품수,
            this.chLogCust현재상품수,
            this.chLogCust버전,
            this.chLogCust분류경로,
            this.chLogCust전송경로,
            this.chLogCust생성일자,
            this.chLogCust변경일자,
            this.chLogCust경과일});
			this.lvwLogCust.FullRowSelect = true;
			this.lvwLogCust.GridLines = true;
			this.lvwLogCust.HideSelection = false;
			this.lvwLogCust.Location = new System.Drawing.Point(4, 29);
			this.lvwLogCust.MultiSelect = false;
			this.lvwLogCust.Name = "lvwLogCust";
			this.lvwLogCust.Size = new System.Drawing.Size(1073, 900);
			this.lvwLogCust.TabIndex = 11098;
			this.lvwLogCust.UseCompatibleStateImageBehavior = false;
			this.lvwLogCust.View = System.Windows.Forms.View.Details;
			this.lvwLogCust.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwLogCust_ColumnClick);
    	
			// chLogCust순서
			this.chLogCust순서.Text = "순서";
			this.chLogCust순서.Width = 45;
			
			// chLogCust코드
			this.chLogCust코드.Text = "코드";
			this.chLogCust코드.Width = 50;
			
			// chLogCust고객사명
			this.chLogCust고객사명.Text = "고객사";
			this.chLogCust고객사명.Width = 120;
			
			// chLogCust전송방식
			this.chLogCust전송방식.Text = "전송방식";
			this.chLogCust전송방식.Width = 85;
			
			// chLogCust최대상품수
			this.chLogCust최대상품수.Text = "최대상품수";
			this.chLogCust최대상품수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chLogCust최대상품수.Width = 75;
			
			// chLogCust현재상품수
			this.chLogCust현재상품수.Text = "현재상품수";
			this.chLogCust현재상품수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chLogCust현재상품수.Width = 75;
			
			// chLogCust버전
			this.chLogCust버전.Text = "CosMos버젼";
			this.chLogCust버전.Width = 85;
			
			// chLogCust분류경로
			this.chLogCust분류경로.Text = "분류경로";
			this.chLogCust분류경로.Width = 130;
			
			// chLogCust전송경로
			this.chLogCust전송경로.Text = "전송경로";
			this.chLogCust전송경로.Width = 130;
			
			// chLogCust생성일자
			this.chLogCust생성일자.Text = "생성일자";
			this.chLogCust생성일자.Width = 85;
			
			// chLogCust변경일자
			this.chLogCust변경일자.Text = "변경일자";
			this.chLogCust변경일자.Width = 85;
			
			// chLogCust경과일
			this.chLogCust경과일.Text = "경과일";
			this.chLogCust경과일.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chLogCust경과일.Width = 75;
			
			// btnLogCust엑셀다운로드
			this.btnLogCust엑셀다운로드.Location = new System.Drawing.Point(1027, 3);
			this.btnLogCust엑셀다운로드.Name = "btnLogCust엑셀다운로드";
			this.btnLogCust엑셀다운로드.Size = new System.Drawing.Size(50, 23);
			this.btnLogCust엑셀다운로드.TabIndex = 11116;
			this.btnLogCust엑셀다운로드.Text = "엑셀";
			this.btnLogCust엑셀다운로드.UseVisualStyleBackColor = true;
			this.btnLogCust엑셀다운로드.Click += new System.EventHandler(this.btnLogCust엑셀다운로드_Click);
    		
			// btnLogCust목록보기
			this.btnLogCust목록보기.BackColor = System.Drawing.Color.PowderBlue;
			this.btnLogCust목록보기.Location = new System.Drawing.Point(900, 3);
			this.btnLogCust목록보기.Name = "btnLogCust목록보기";
			this.btnLogCust목록보기.Size = new System.Drawing.Size(75, 23);
			this.btnLogCust목록보기.TabIndex = 11095;
			this.btnLogCust목록보기.Text = "목록보기";
			this.btnLogCust목록보기.UseVisualStyleBackColor = false;
			this.btnLogCust목록보기.Click += new System.EventHandler(this.btnLogCust목록보기_Click);
    		
			// btnLogCust초기화
			this.btnLogCust초기화.Location = new System.Drawing.Point(846, 3);
			this.btnLogCust초기화.Name = "btnLogCust초기화";
			this.btnLogCust초기화.Size = new System.Drawing.Size(53, 23);
			this.btnLogCust초기화.TabIndex = 11099;
			this.btnLogCust초기화.Text = "초기화";
			this.btnLogCust초기화.UseVisualStyleBackColor = true;
			this.btnLogCust초기화.Click += new System.EventHandler(this.btnLogCust초기화_Click);
    		
			// cboLogCustTransKind
			this.cboLogCustTransKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLogCustTransKind.FormattingEnabled = true;
			this.cboLogCustTransKind.Location = new System.Drawing.Point(611, 4);
			this.cboLogCustTransKind.Name = "cboLogCustTransKind";
			this.cboLogCustTransKind.Size = new System.Drawing.Size(95, 20);
			this.cboLogCustTransKind.TabIndex = 11096;
			
			// label307
            this.label307.AutoSize = true;
            this.label307.ForeColor = System.Drawing.Color.Black;
            this.label307.Location = new System.Drawing.Point(556, 8);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(53, 12);
            this.label307.TabIndex = 11097;
            this.label307.Text = "전송방식";

            // txtLogCustKeyword
            this.txtLogCustKeyword.Location = new System.Drawing.Point(710, 4);
            this.txtLogCustKeyword.Name = "txtLogCustKeyword";
            this.txtLogCustKeyword.Size = new System.Drawing.Size(132, 21);
            this.txtLogCustKeyword.TabIndex = 11094;
			this.txtLogCustKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLogCustKeyword_KeyDown);
			
			// tbpCustByCowork협력사별고객현황
			this.tbpCustByCowork협력사별고객현황.Controls.Add(this.btnCustCntByCowork엑셀);
			this.tbpCustByCowork협력사별고객현황.Controls.Add(this.lblCustCntByCoworkMsg);
			this.tbpCustByCowork협력사별고객현황.Controls.Add(this.btnCustListByCowork목록보기);
			this.tbpCustByCowork협력사별고객현황.Controls.Add(this.lblCustListByCoworkTransKind);
			this.tbpCustByCowork협력사별고객현황.Controls.Add(this.label413);
			this.tbpCustByCowork협력사별고객현황.Controls.Add(this.lvwCustListByCowork);
			this.tbpCustByCowork협력사별고객현황.Controls.Add(this.lvwCustCntByCowork);
			this.tbpCustByCowork협력사별고객현황.Controls.Add(this.btnCustCntByCowork목록보기);
			this.tbpCustByCowork협력사별고객현황.Location = new System.Drawing.Point(4, 22);
			this.tbpCustByCowork협력사별고객현황.Name = "tbpCustByCowork협력사별고객현황";
			this.tbpCustByCowork협력사별고객현황.Padding = new System.Windows.Forms.Padding(3);
			this.tbpCustByCowork협력사별고객현황.Size = new System.Drawing.Size(1512, 935);
			this.tbpCustByCowork협력사별고객현황.TabIndex = 1;
			this.tbpCustByCowork협력사별고객현황.Text = "협력사별 고객현황";
			this.tbpCustByCowork협력사별고객현황.UseVisualStyleBackColor = true;
    
			// btnCustCntByCowork엑셀
			this.btnCustCntByCowork엑셀.Location = new System.Drawing.Point(264, 5);
			this.btnCustCntByCowork엑셀.Name = "btnCustCntByCowork엑셀";
			this.btnCustCntByCowork엑셀.Size = new System.Drawing.Size(37, 23);
			this.btnCustCntByCowork엑셀.TabIndex = 11127;
			this.btnCustCntByCowork엑셀.Text = "엑셀";
			this.btnCustCntByCowork엑셀.UseVisualStyleBackColor = true;
			this.btnCustCntByCowork엑셀.Click += new System.EventHandler(this.btnCustCntByCowork엑셀_Click);
    		
			// lblCustCntByCoworkMsg
			this.lblCustCntByCoworkMsg.AutoSize = true;
			this.lblCustCntByCoworkMsg.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblCustCntByCoworkMsg.Location = new System.Drawing.Point(6, 11);
			this.lblCustCntByCoworkMsg.Name = "lblCustCntByCoworkMsg";
			this.lblCustCntByCoworkMsg.Size = new System.Drawing.Size(149, 12);
			this.lblCustCntByCoworkMsg.TabIndex = 11126;
			this.lblCustCntByCoworkMsg.Text = "목록보기를 클릭해 주세요.";
			
			// btnCustListByCowork목록보기
			this.btnCustListByCowork목록보기.BackColor = System.Drawing.Color.PowderBlue;
			this.btnCustListByCowork목록보기.Location = new System.Drawing.Point(595, 5);
			this.btnCustListByCowork목록보기.Name = "btnCustListByCowork목록보기";
			this.btnCustListByCowork목록보기.Size = new System.Drawing.Size(75, 23);
			this.btnCustListByCowork목록보기.TabIndex = 11125;
			this.btnCustListByCowork목록보기.Text = "목록보기";
			this.btnCustListByCowork목록보기.UseVisualStyleBackColor = false;
			this.btnCustListByCowork목록보기.Click += new System.EventHandler(this.btnCustListByCowork목록보기_Click);
			
			// lblCustListByCoworkTransKind
			this.lblCustListByCoworkTransKind.AutoSize = true;
			this.lblCustListByCoworkTransKind.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblCustListByCoworkTransKind.Location = new System.Drawing.Point(380, 11);
			this.lblCustListByCoworkTransKind.Name = "lblCustListByCoworkTransKind";
			this.lblCustListByCoworkTransKind.Size = new System.Drawing.Size(29, 12);
			this.lblCustListByCoworkTransKind.TabIndex = 11124;
			this.lblCustListByCoworkTransKind.Text = "준비";
			
			// label413
            this.label413.AutoSize = true;
            this.label413.Location = new System.Drawing.Point(324, 11);
            this.label413.Name = "label413";
            this.label413.Size = new System.Drawing.Size(53, 12);
            this.label413.TabIndex = 11123;
            this.label413.Text = "전송방식";

            // lvwCustListByCowork
            this.lvwCustListByCowork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCustListByCowork.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCustListByCowork순서,
            this.chCustListByCowork고객사,
            this.chCustListByCowork최대상품수,
            this.chCustListByCowork현재상품수});
            this.lvwCustListByCowork.FullRowSelect = true;
            this.lvwCustListByCowork.GridLines = true;
            this.lvwCustListByCowork.HideSelection = false;
            this.lvwCustListByCowork.Location = new System.Drawing.Point(314, 31);
            this.lvwCustListByCowork.MultiSelect = false;
            this.lvwCustListByCowork.Name = "lvwCustListByCowork";
            this.lvwCustListByCowork.Size = new System.Drawing.Size(356, 748);
            this.lvwCustListByCowork.TabIndex = 11122;
            this.lvwCustListByCowork.UseCompatibleStateImageBehavior = false;
            this.lvwCustListByCowork.View = System.Windows.Forms.View.Details;
    		
			// chCustListByCowork순서
            this.chCustListByCowork순서.Text = "순서";
            this.chCustListByCowork순서.Width = 45;
			
			// chCustListByCowork고객사
            this.chCustListByCowork고객사.Text = "고객사";
            this.chCustListByCowork고객사.Width = 105;

            // chCustListByCowork최대상품수
            this.chCustListByCowork최대상품수.Text = "최대상품수";
            this.chCustListByCowork최대상품수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCustListByCowork최대상품수.Width = 80;
			
			// chCustListByCowork현재상품수
			this.chCustListByCowork현재상품수.Text = "현재상품수";
			this.chCustListByCowork현재상품수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chCustListByCowork현재상품수.Width = 80;
    	
			// lvwCustCntByCowork
			this.lvwCustCntByCowork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.lvwCustCntByCowork.CheckBoxes = true;
			this.lvwCustCntByCowork.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCustByCowork순서,
            this.chCustByCowork전송방식,
            this.chCustByCowork고객사수});
			this.lvwCustCntByCowork.FullRowSelect = true;
			this.lvwCustCntByCowork.GridLines = true;
			this.lvwCustCntByCowork.HideSelection = false;
			this.lvwCustCntByCowork.Location = new System.Drawing.Point(4, 31);
			this.lvwCustCntByCowork.MultiSelect = false;
			this.lvwCustCntByCowork.Name = "lvwCustCntByCowork";
			this.lvwCustCntByCowork.Size = new System.Drawing.Size(297, 748);
			this.lvwCustCntByCowork.TabIndex = 11121;
			this.lvwCustCntByCowork.UseCompatibleStateImageBehavior = false;
			this.lvwCustCntByCowork.View = System.Windows.Forms.View.Details;
			this.lvwCustCntByCowork.SelectedIndexChanged += new System.EventHandler(this.lvwCustCntByCowork_SelectedIndexChanged);
    		
			// chCustByCowork순서
			this.chCustByCowork순서.Text = "순서";
			this.chCustByCowork순서.Width = 45;
			
			// chCustByCowork전송방식
			this.chCustByCowork전송방식.Text = "전송방식";
			this.chCustByCowork전송방식.Width = 85;
			
			// chCustByCowork고객사수
			this.chCustByCowork고객사수.Text = "고객사수";
			this.chCustByCowork고객사수.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chCustByCowork고객사수.Width = 65;
			
			// btnCustCntByCowork목록보기
			this.btnCustCntByCowork목록보기.BackColor = System.Drawing.Color.PowderBlue;
			this.btnCustCntByCowork목록보기.Location = new System.Drawing.Point(187, 5);
			this.btnCustCntByCowork목록보기.Name = "btnCustCntByCowork목록보기";
			this.btnCustCntByCowork목록보기.Size = new System.Drawing.Size(75, 23);
			this.btnCustCntByCowork목록보기.TabIndex = 11118;
			this.btnCustCntByCowork목록보기.Text = "목록보기";
			this.btnCustCntByCowork목록보기.UseVisualStyleBackColor = false;
			this.btnCustCntByCowork목록보기.Click += new System.EventHandler(this.btnCustCntByCowork목록보기_Click);
			
			// tbpCustByCowork마이엔현황
			this.tbpCustByCowork마이엔현황.Controls.Add(this.tabControl17);
			this.tbpCustByCowork마이엔현황.Location = new System.Drawing.Point(4, 22);
			this.tbpCustByCowork마이엔현황.Name = "tbpCustByCowork마이엔현황";
			this.tbpCustByCowork마이엔현황.Size = new System.Drawing.Size(1512, 935);
			this.tbpCustByCowork마이엔현황.TabIndex = 2;
			this.tbpCustByCowork마이엔현황.Text = "마이엔현황";
			this.tbpCustByCowork마이엔현황.UseVisualStyleBackColor = true;
			
			// tabControl17
			this.tabControl17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.tabControl17.Controls.Add(this.tbpMyNH마이엔전송내역);
			this.tabControl17.Location = new System.Drawing.Point(3, 3);
			this.tabControl17.Name = "tabControl17";
			this.tabControl17.SelectedIndex = 0;
			this.tabControl17.Size = new System.Drawing.Size(1427, 749);
			this.tabControl17.TabIndex = 0;
			
			// tbpMyNH마이엔전송내역
			this.tbpMyNH마이엔전송내역.Controls.Add(this.txtNHTransLogCustKeyword);
			this.tbpMyNH마이엔전송내역.Controls.Add(this.lblNHTransLogCustMsg);
        }
    }
}

namespace pelroVio
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class dsMain : System.Windows.Forms.Form
    {
        private void InitializeComponentMallPopular()
        {
            // 
            // btnMallAnasys목록보기
            // 
            this.btnMallAnasys목록보기.Location = new System.Drawing.Point(831, 5);
            this.btnMallAnasys목록보기.Name = "btnMallAnasys목록보기";
            this.btnMallAnasys목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnMallAnasys목록보기.TabIndex = 11143;
            this.btnMallAnasys목록보기.Text = "목록보기";
            this.btnMallAnasys목록보기.UseVisualStyleBackColor = true;
            this.btnMallAnasys목록보기.Click += new System.EventHandler(this.btnMallAnasys목록보기_Click);
            // 
            // lblMallAnasysMallKind
            // 
            this.lblMallAnasysMallKind.AutoSize = true;
            this.lblMallAnasysMallKind.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallAnasysMallKind.Location = new System.Drawing.Point(37, 9);
            this.lblMallAnasysMallKind.Name = "lblMallAnasysMallKind";
            this.lblMallAnasysMallKind.Size = new System.Drawing.Size(29, 12);
            this.lblMallAnasysMallKind.TabIndex = 11144;
            this.lblMallAnasysMallKind.Text = "준비";
            // 
            // lvwMallAnasys
            // 
            this.lvwMallAnasys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwMallAnasys.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallAnasys순서,
            this.chMallAnasys국가,
            this.chMallAnasys쇼핑몰,
            this.chMallAnasysHtml,
            this.chMallAnasysProd,
            this.chMallAnasysDetail,
            this.chMallAnasysStock,
            this.chMallAnasysPrice,
            this.chMallAnasysOption,
            this.chMallAnasys생성일자,
            this.chMallAnasys고객사일정,
            this.chMallAnasys비고,
            this.chMallAnasysHtmlYes,
            this.chMallAnasysProdYes,
            this.chMallAnasysDetailYes,
            this.chMallAnasysStockYes,
            this.chMallAnasysPriceYes,
            this.chMallAnasysOptionYes,
            this.chMallAnasys완료일자,
            this.chMallAnasys남은일자,
            this.chMallAnasys신청고객사,
            this.chMallAnasys담당자,
            this.chMallAnasys공개여부});
            this.lvwMallAnasys.FullRowSelect = true;
            this.lvwMallAnasys.GridLines = true;
            this.lvwMallAnasys.HideSelection = false;
            this.lvwMallAnasys.Location = new System.Drawing.Point(3, 60);
            this.lvwMallAnasys.MultiSelect = false;
            this.lvwMallAnasys.Name = "lvwMallAnasys";
            this.lvwMallAnasys.Size = new System.Drawing.Size(1559, 901);
            this.lvwMallAnasys.TabIndex = 11145;
            this.lvwMallAnasys.UseCompatibleStateImageBehavior = false;
            this.lvwMallAnasys.View = System.Windows.Forms.View.Details;
            this.lvwMallAnasys.SelectedIndexChanged += new System.EventHandler(this.lvwMallAnasys_SelectedIndexChanged);
            // 
            // chMallAnasys순서
            // 
            this.chMallAnasys순서.Text = "순서";
            this.chMallAnasys순서.Width = 45;
            // 
            // chMallAnasys국가
            // 
            this.chMallAnasys국가.Text = "국가";
            this.chMallAnasys국가.Width = 45;
            // 
            // chMallAnasys쇼핑몰
            // 
            this.chMallAnasys쇼핑몰.Text = "쇼핑몰";
            this.chMallAnasys쇼핑몰.Width = 120;
            // 
            // chMallAnasysHtml
            // 
            this.chMallAnasysHtml.Text = "Html";
            this.chMallAnasysHtml.Width = 60;
            // 
            // chMallAnasysProd
            // 
            this.chMallAnasysProd.Text = "Prod";
            this.chMallAnasysProd.Width = 60;
            // 
            // chMallAnasysDetail
            // 
            this.chMallAnasysDetail.Text = "Detail";
            this.chMallAnasysDetail.Width = 60;
            // 
            // chMallAnasysStock
            // 
            this.chMallAnasysStock.Text = "Stock";
            this.chMallAnasysStock.Width = 60;
            // 
            // chMallAnasysPrice
            // 
            this.chMallAnasysPrice.Text = "Price";
            this.chMallAnasysPrice.Width = 60;
            // 
            // chMallAnasysOption
            // 
            this.chMallAnasysOption.Text = "Option";
            this.chMallAnasysOption.Width = 60;
            // 
            // chMallAnasys생성일자
            // 
            this.chMallAnasys생성일자.Text = "생성일자";
            this.chMallAnasys생성일자.Width = 75;
            // 
            // chMallAnasys고객사일정
            // 
            this.chMallAnasys고객사일정.Text = "고객사일정";
            this.chMallAnasys고객사일정.Width = 120;
            // 
            // chMallAnasys비고
            // 
            this.chMallAnasys비고.Text = "비고";
            this.chMallAnasys비고.Width = 150;
            // 
            // chMallAnasysHtmlYes
            // 
            this.chMallAnasysHtmlYes.Text = "HtmlYes";
            this.chMallAnasysHtmlYes.Width = 60;
            // 
            // chMallAnasysProdYes
            // 
            this.chMallAnasysProdYes.Text = "ProdYes";
            this.chMallAnasysProdYes.Width = 60;
            // 
            // chMallAnasysDetailYes
            // 
            this.chMallAnasysDetailYes.Text = "DetailYes";
            this.chMallAnasysDetailYes.Width = 60;
            // 
            // chMallAnasysStockYes
            // 
            this.chMallAnasysStockYes.Text = "StockYes";
            this.chMallAnasysStockYes.Width = 60;
            // 
            // chMallAnasysPriceYes
            // 
            this.chMallAnasysPriceYes.Text = "PriceYes";
            this.chMallAnasysPriceYes.Width = 60;
            // 
            // chMallAnasysOptionYes
            // 
            this.chMallAnasysOptionYes.Text = "OptionYes";
            this.chMallAnasysOptionYes.Width = 65;
            // 
            // chMallAnasys완료일자
            // 
            this.chMallAnasys완료일자.Text = "완료일자";
            this.chMallAnasys완료일자.Width = 75;
            // 
            // chMallAnasys남은일자
            // 
            this.chMallAnasys남은일자.Text = "남은일자";
            this.chMallAnasys남은일자.Width = 75;
            // 
            // chMallAnasys신청고객사
            // 
            this.chMallAnasys신청고객사.Text = "신청고객사";
            this.chMallAnasys신청고객사.Width = 90;
            // 
            // chMallAnasys담당자
            // 
            this.chMallAnasys담당자.Text = "담당자";
            this.chMallAnasys담당자.Width = 70;
            // 
            // chMallAnasys공개여부
            // 
            this.chMallAnasys공개여부.Text = "공개여부";
            this.chMallAnasys공개여부.Width = 70;
            // 
            // tbpMALL개발매뉴얼
            // 
            this.tbpMALL개발매뉴얼.Controls.Add(this.lblMallDevMallIDView);
            this.tbpMALL개발매뉴얼.Controls.Add(this.btnMallDevC);
            this.tbpMALL개발매뉴얼.Controls.Add(this.txtMallDevMallKindView);
            this.tbpMALL개발매뉴얼.Controls.Add(this.label278);
            this.tbpMALL개발매뉴얼.Controls.Add(this.txtMallDevMallIDView);
            this.tbpMALL개발매뉴얼.Controls.Add(this.label279);
            this.tbpMALL개발매뉴얼.Controls.Add(this.btnMallDev메모장);
            this.tbpMALL개발매뉴얼.Controls.Add(this.btnMallDev저장하기);
            this.tbpMALL개발매뉴얼.Controls.Add(this.richMallDevDevTxt);
            this.tbpMALL개발매뉴얼.Controls.Add(this.groupBox18);
            this.tbpMALL개발매뉴얼.Controls.Add(this.label274);
            this.tbpMALL개발매뉴얼.Controls.Add(this.txtMallDevKeyword);
            this.tbpMALL개발매뉴얼.Controls.Add(this.btnMallDev목록보기);
            this.tbpMALL개발매뉴얼.Controls.Add(this.btnMallDev세팅목록);
            this.tbpMALL개발매뉴얼.Controls.Add(this.cboMallDevMallKindS);
            this.tbpMALL개발매뉴얼.Controls.Add(this.cboMallDevSecretYesS);
            this.tbpMALL개발매뉴얼.Controls.Add(this.cboMallDevViewYesS);
            this.tbpMALL개발매뉴얼.Controls.Add(this.cboMallDevDoneYesS);
            this.tbpMALL개발매뉴얼.Controls.Add(this.lvwMallDev);
            this.tbpMALL개발매뉴얼.Location = new System.Drawing.Point(4, 22);
            this.tbpMALL개발매뉴얼.Name = "tbpMALL개발매뉴얼";
            this.tbpMALL개발매뉴얼.Size = new System.Drawing.Size(1565, 964);
            this.tbpMALL개발매뉴얼.TabIndex = 5;
            this.tbpMALL개발매뉴얼.Text = "개발매뉴얼";
            this.tbpMALL개발매뉴얼.UseVisualStyleBackColor = true;
            // 
            // lblMallDevMallIDView
            // 
            this.lblMallDevMallIDView.AutoSize = true;
            this.lblMallDevMallIDView.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallDevMallIDView.Location = new System.Drawing.Point(889, 114);
            this.lblMallDevMallIDView.Name = "lblMallDevMallIDView";
            this.lblMallDevMallIDView.Size = new System.Drawing.Size(143, 12);
            this.lblMallDevMallIDView.TabIndex = 11201;
            this.lblMallDevMallIDView.Text = "목록보기를 클릭해주세요";
            // 
            // btnMallDevC
            // 
            this.btnMallDevC.Location = new System.Drawing.Point(509, 5);
            this.btnMallDevC.Name = "btnMallDevC";
            this.btnMallDevC.Size = new System.Drawing.Size(25, 23);
            this.btnMallDevC.TabIndex = 11202;
            this.btnMallDevC.Text = "C";
            this.btnMallDevC.UseVisualStyleBackColor = true;
            this.btnMallDevC.Click += new System.EventHandler(this.btnMallDevC_Click);
            // 
            // txtMallDevMallKindView
            // 
            this.txtMallDevMallKindView.Location = new System.Drawing.Point(924, 85);
            this.txtMallDevMallKindView.Name = "txtMallDevMallKindView";
            this.txtMallDevMallKindView.Size = new System.Drawing.Size(50, 21);
            this.txtMallDevMallKindView.TabIndex = 11203;
            // 
            // label278
            // 
            this.label278.AutoSize = true;
            this.label278.Location = new System.Drawing.Point(889, 89);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(29, 12);
            this.label278.TabIndex = 11204;
            this.label278.Text = "국가";
            // 
            // txtMallDevMallIDView
            // 
            this.txtMallDevMallIDView.Location = new System.Drawing.Point(1029, 85);
            this.txtMallDevMallIDView.Name = "txtMallDevMallIDView";
            this.txtMallDevMallIDView.Size = new System.Drawing.Size(150, 21);
            this.txtMallDevMallIDView.TabIndex = 11205;
            // 
            // label279
            // 
            this.label279.AutoSize = true;
            this.label279.Location = new System.Drawing.Point(984, 89);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(41, 12);
            this.label279.TabIndex = 11206;
            this.label279.Text = "쇼핑몰";
            // 
            // btnMallDev메모장
            // 
            this.btnMallDev메모장.Location = new System.Drawing.Point(1253, 84);
            this.btnMallDev메모장.Name = "btnMallDev메모장";
            this.btnMallDev메모장.Size = new System.Drawing.Size(65, 23);
            this.btnMallDev메모장.TabIndex = 11207;
            this.btnMallDev메모장.Text = "메모장";
            this.btnMallDev메모장.UseVisualStyleBackColor = true;
            this.btnMallDev메모장.Click += new System.EventHandler(this.btnMallDev메모장_Click);
            // 
            // btnMallDev저장하기
            // 
            this.btnMallDev저장하기.Location = new System.Drawing.Point(1185, 84);
            this.btnMallDev저장하기.Name = "btnMallDev저장하기";
            this.btnMallDev저장하기.Size = new System.Drawing.Size(65, 23);
            this.btnMallDev저장하기.TabIndex = 11208;
            this.btnMallDev저장하기.Text = "저장하기";
            this.btnMallDev저장하기.UseVisualStyleBackColor = true;
            this.btnMallDev저장하기.Click += new System.EventHandler(this.btnMallDev저장하기_Click);
            // 
            // richMallDevDevTxt
            // 
            this.richMallDevDevTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richMallDevDevTxt.Location = new System.Drawing.Point(889, 135);
            this.richMallDevDevTxt.Name = "richMallDevDevTxt";
            this.richMallDevDevTxt.Size = new System.Drawing.Size(640, 826);
            this.richMallDevDevTxt.TabIndex = 11209;
            this.richMallDevDevTxt.Text = "";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label276);
            this.groupBox18.Controls.Add(this.txtMallDevMallKind);
            this.groupBox18.Controls.Add(this.label277);
            this.groupBox18.Controls.Add(this.txtMallDevMallID);
            this.groupBox18.Controls.Add(this.label275);
            this.groupBox18.Controls.Add(this.txtMallDevMallUrl);
            this.groupBox18.Controls.Add(this.btnMallDev팝업보기);
            this.groupBox18.Location = new System.Drawing.Point(889, 6);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(640, 73);
            this.groupBox18.TabIndex = 11210;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "쇼핑몰정보";
            // 
            // label276
            // 
            this.label276.AutoSize = true;
            this.label276.Location = new System.Drawing.Point(10, 22);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(29, 12);
            this.label276.TabIndex = 11211;
            this.label276.Text = "국가";
            // 
            // txtMallDevMallKind
            // 
            this.txtMallDevMallKind.Location = new System.Drawing.Point(45, 18);
            this.txtMallDevMallKind.Name = "txtMallDevMallKind";
            this.txtMallDevMallKind.Size = new System.Drawing.Size(50, 21);
            this.txtMallDevMallKind.TabIndex = 11212;
            // 
            // label277
            // 
            this.label277.AutoSize = true;
            this.label277.Location = new System.Drawing.Point(105, 22);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(41, 12);
            this.label277.TabIndex = 11213;
            this.label277.Text = "쇼핑몰";
            // 
            // txtMallDevMallID
            // 
            this.txtMallDevMallID.Location = new System.Drawing.Point(150, 18);
            this.txtMallDevMallID.Name = "txtMallDevMallID";
            this.txtMallDevMallID.Size = new System.Drawing.Size(150, 21);
            this.txtMallDevMallID.TabIndex = 11214;
            // 
            // label275
            // 
            this.label275.AutoSize = true;
            this.label275.Location = new System.Drawing.Point(10, 49);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(29, 12);
            this.label275.TabIndex = 11215;
            this.label275.Text = "경로";
            // 
            // txtMallDevMallUrl
            // 
            this.txtMallDevMallUrl.Location = new System.Drawing.Point(45, 45);
            this.txtMallDevMallUrl.Name = "txtMallDevMallUrl";
            this.txtMallDevMallUrl.Size = new System.Drawing.Size(500, 21);
            this.txtMallDevMallUrl.TabIndex = 11216;
            // 
            // btnMallDev팝업보기
            // 
            this.btnMallDev팝업보기.Location = new System.Drawing.Point(551, 44);
            this.btnMallDev팝업보기.Name = "btnMallDev팝업보기";
            this.btnMallDev팝업보기.Size = new System.Drawing.Size(75, 23);
            this.btnMallDev팝업보기.TabIndex = 11217;
            this.btnMallDev팝업보기.Text = "팝업보기";
            this.btnMallDev팝업보기.UseVisualStyleBackColor = true;
            this.btnMallDev팝업보기.Click += new System.EventHandler(this.btnMallDev팝업보기_Click);
            // 
            // label274
            // 
            this.label274.AutoSize = true;
            this.label274.ForeColor = System.Drawing.Color.SteelBlue;
            this.label274.Location = new System.Drawing.Point(343, 10);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(41, 12);
            this.label274.TabIndex = 11218;
            this.label274.Text = "검색어";
            // 
            // txtMallDevKeyword
            // 
            this.txtMallDevKeyword.Location = new System.Drawing.Point(386, 6);
            this.txtMallDevKeyword.Name = "txtMallDevKeyword";
            this.txtMallDevKeyword.Size = new System.Drawing.Size(120, 21);
            this.txtMallDevKeyword.TabIndex = 11219;
            this.txtMallDevKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMallDevKeyword_KeyDown);
            // 
            // btnMallDev목록보기
            // 
            this.btnMallDev목록보기.Location = new System.Drawing.Point(537, 5);
            this.btnMallDev목록보기.Name = "btnMallDev목록보기";
            this.btnMallDev목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnMallDev목록보기.TabIndex = 11220;
            this.btnMallDev목록보기.Text = "목록보기";
            this.btnMallDev목록보기.UseVisualStyleBackColor = true;
            this.btnMallDev목록보기.Click += new System.EventHandler(this.btnMallDev목록보기_Click);
            // 
            // btnMallDev세팅목록
            // 
            this.btnMallDev세팅목록.Location = new System.Drawing.Point(605, 5);
            this.btnMallDev세팅목록.Name = "btnMallDev세팅목록";
            this.btnMallDev세팅목록.Size = new System.Drawing.Size(65, 23);
            this.btnMallDev세팅목록.TabIndex = 11221;
            this.btnMallDev세팅목록.Text = "세팅목록";
            this.btnMallDev세팅목록.UseVisualStyleBackColor = true;
            this.btnMallDev세팅목록.Click += new System.EventHandler(this.btnMallDev세팅목록_Click);
            // 
            // cboMallDevMallKindS
            // 
            this.cboMallDevMallKindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallDevMallKindS.FormattingEnabled = true;
            this.cboMallDevMallKindS.Location = new System.Drawing.Point(6, 6);
            this.cboMallDevMallKindS.Name = "cboMallDevMallKindS";
            this.cboMallDevMallKindS.Size = new System.Drawing.Size(67, 20);
            this.cboMallDevMallKindS.TabIndex = 11222;
            // 
            // cboMallDevSecretYesS
            // 
            this.cboMallDevSecretYesS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallDevSecretYesS.FormattingEnabled = true;
            this.cboMallDevSecretYesS.Location = new System.Drawing.Point(252, 6);
            this.cboMallDevSecretYesS.Name = "cboMallDevSecretYesS";
            this.cboMallDevSecretYesS.Size = new System.Drawing.Size(81, 20);
            this.cboMallDevSecretYesS.TabIndex = 11223;
            // 
            // cboMallDevViewYesS
            // 
            this.cboMallDevViewYesS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallDevViewYesS.FormattingEnabled = true;
            this.cboMallDevViewYesS.Location = new System.Drawing.Point(165, 6);
            this.cboMallDevViewYesS.Name = "cboMallDevViewYesS";
            this.cboMallDevViewYesS.Size = new System.Drawing.Size(81, 20);
            this.cboMallDevViewYesS.TabIndex = 11224;
            // 
            // cboMallDevDoneYesS
            // 
            this.cboMallDevDoneYesS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallDevDoneYesS.FormattingEnabled = true;
            this.cboMallDevDoneYesS.Location = new System.Drawing.Point(78, 6);
            this.cboMallDevDoneYesS.Name = "cboMallDevDoneYesS";
            this.cboMallDevDoneYesS.Size = new System.Drawing.Size(81, 20);
            this.cboMallDevDoneYesS.TabIndex = 11225;
            // 
            // lvwMallDev
            // 
            this.lvwMallDev.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMallDev.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallDev_순서,
            this.chMallDev_코드,
            this.chMallDev_국가,
            this.chMallDev_쇼핑몰,
            this.chMallDev_쇼핑몰경로,
            this.chMallDev_카테고리정보,
            this.chMallDev_분석,
            this.chMallDev_보기,
            this.chMallDev_비공개,
            this.chMallDev_관리자메모,
            this.chMallDev_생성일자,
            this.chMallDev_고객메모,
            this.chMallDev_중요도});
            this.lvwMallDev.FullRowSelect = true;
            this.lvwMallDev.GridLines = true;
            this.lvwMallDev.HideSelection = false;
            this.lvwMallDev.Location = new System.Drawing.Point(6, 35);
            this.lvwMallDev.MultiSelect = false;
            this.lvwMallDev.Name = "lvwMallDev";
            this.lvwMallDev.Size = new System.Drawing.Size(877, 926);
            this.lvwMallDev.TabIndex = 11226;
            this.lvwMallDev.UseCompatibleStateImageBehavior = false;
            this.lvwMallDev.View = System.Windows.Forms.View.Details;
            this.lvwMallDev.SelectedIndexChanged += new System.EventHandler(this.lvwMallDev_SelectedIndexChanged);
            // 
            // chMallDev_순서
            // 
            this.chMallDev_순서.Text = "순서";
            this.chMallDev_순서.Width = 45;
            // 
            // chMallDev_코드
            // 
            this.chMallDev_코드.Text = "코드";
            this.chMallDev_코드.Width = 45;
            // 
            // chMallDev_국가
            // 
            this.chMallDev_국가.Text = "국가";
            this.chMallDev_국가.Width = 45;
            // 
            // chMallDev_쇼핑몰
            // 
            this.chMallDev_쇼핑몰.Text = "쇼핑몰";
            this.chMallDev_쇼핑몰.Width = 120;
            // 
            // chMallDev_쇼핑몰경로
            // 
            this.chMallDev_쇼핑몰경로.Text = "쇼핑몰경로";
            this.chMallDev_쇼핑몰경로.Width = 150;
            // 
            // chMallDev_카테고리정보
            // 
            this.chMallDev_카테고리정보.Text = "카테고리정보";
            this.chMallDev_카테고리정보.Width = 90;
            // 
            // chMallDev_분석
            // 
            this.chMallDev_분석.Text = "분석";
            this.chMallDev_분석.Width = 40;
            // 
            // chMallDev_보기
            // 
            this.chMallDev_보기.Text = "보기";
            this.chMallDev_보기.Width = 40;
            // 
            // chMallDev_비공개
            // 
            this.chMallDev_비공개.Text = "비공개";
            this.chMallDev_비공개.Width = 50;
            // 
            // chMallDev_관리자메모
            // 
            this.chMallDev_관리자메모.Text = "관리자메모";
            this.chMallDev_관리자메모.Width = 100;
            // 
            // chMallDev_생성일자
            // 
            this.chMallDev_생성일자.Text = "생성일자";
            this.chMallDev_생성일자.Width = 75;
            // 
            // chMallDev_고객메모
            // 
            this.chMallDev_고객메모.Text = "고객메모";
            this.chMallDev_고객메모.Width = 100;
            // 
            // chMallDev_중요도
            // 
            this.chMallDev_중요도.Text = "중요도";
            this.chMallDev_중요도.Width = 50;
            // 
            // tbpMALL인기쇼핑몰
            // 
            this.tbpMALL인기쇼핑몰.Controls.Add(this.tabControl7);
            this.tbpMALL인기쇼핑몰.Location = new System.Drawing.Point(4, 22);
            this.tbpMALL인기쇼핑몰.Name = "tbpMALL인기쇼핑몰";
            this.tbpMALL인기쇼핑몰.Size = new System.Drawing.Size(1565, 964);
            this.tbpMALL인기쇼핑몰.TabIndex = 7;
            this.tbpMALL인기쇼핑몰.Text = "인기쇼핑몰";
            this.tbpMALL인기쇼핑몰.UseVisualStyleBackColor = true;
            // 
            // tabControl7
            // 
            this.tabControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl7.Controls.Add(this.tbpMallInfo쇼핑몰별정보);
            this.tabControl7.Controls.Add(this.tbpMallInfo고객사별정보);
            this.tabControl7.Controls.Add(this.tbpMallInfo최신인기몰);
            this.tabControl7.Location = new System.Drawing.Point(3, 3);
            this.tabControl7.Name = "tabControl7";
            this.tabControl7.SelectedIndex = 0;
            this.tabControl7.Size = new System.Drawing.Size(1559, 958);
            this.tabControl7.TabIndex = 11301;
            // 
            // tbpMallInfo쇼핑몰별정보
            // 
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.cboMallPopularInfoSecretYes);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.btnMallPopularInfo고객순);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.btnMallPopularInfoCustID상품수순);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.btnMallPopularInfoCustID고객순);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.label382);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.lblMallPopularInfoMalKind);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.lblMallPopularInfoMallID);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.label385);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.lvwMallPopularInfocustID);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.lbllvwMallPopularInfoMsg);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.btnMallPopularInfo엑셀);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.btnMallPopularInfo초기화);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.btnMallPopularInfo목록보기);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.lvwMallPopularInfo);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.txtMallPopularInfoKeyword);
            this.tbpMallInfo쇼핑몰별정보.Controls.Add(this.label380);
            this.tbpMallInfo쇼핑몰별정보.Location = new System.Drawing.Point(4, 22);
            this.tbpMallInfo쇼핑몰별정보.Name = "tbpMallInfo쇼핑몰별정보";
            this.tbpMallInfo쇼핑몰별정보.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMallInfo쇼핑몰별정보.Size = new System.Drawing.Size(1551, 932);
            this.tbpMallInfo쇼핑몰별정보.TabIndex = 0;
            this.tbpMallInfo쇼핑몰별정보.Text = "쇼핑몰별정보";
            this.tbpMallInfo쇼핑몰별정보.UseVisualStyleBackColor = true;
            // 
            // cboMallPopularInfoSecretYes
            // 
            this.cboMallPopularInfoSecretYes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallPopularInfoSecretYes.FormattingEnabled = true;
            this.cboMallPopularInfoSecretYes.Location = new System.Drawing.Point(414, 6);
            this.cboMallPopularInfoSecretYes.Name = "cboMallPopularInfoSecretYes";
            this.cboMallPopularInfoSecretYes.Size = new System.Drawing.Size(67, 20);
            this.cboMallPopularInfoSecretYes.TabIndex = 11302;
            // 
            // btnMallPopularInfo고객순
            // 
            this.btnMallPopularInfo고객순.Location = new System.Drawing.Point(230, 5);
            this.btnMallPopularInfo고객순.Name = "btnMallPopularInfo고객순";
            this.btnMallPopularInfo고객순.Size = new System.Drawing.Size(65, 23);
            this.btnMallPopularInfo고객순.TabIndex = 11303;
            this.btnMallPopularInfo고객순.Text = "고객순";
            this.btnMallPopularInfo고객순.UseVisualStyleBackColor = true;
            this.btnMallPopularInfo고객순.Click += new System.EventHandler(this.btnMallPopularInfo고객순_Click);
            // 
            // btnMallPopularInfoCustID상품수순
            // 
            this.btnMallPopularInfoCustID상품수순.Location = new System.Drawing.Point(888, 5);
            this.btnMallPopularInfoCustID상품수순.Name = "btnMallPopularInfoCustID상품수순";
            this.btnMallPopularInfoCustID상품수순.Size = new System.Drawing.Size(75, 23);
            this.btnMallPopularInfoCustID상품수순.TabIndex = 11304;
            this.btnMallPopularInfoCustID상품수순.Text = "상품수순";
            this.btnMallPopularInfoCustID상품수순.UseVisualStyleBackColor = true;
            this.btnMallPopularInfoCustID상품수순.Click += new System.EventHandler(this.btnMallPopularInfoCustID상품수순_Click);
            // 
            // btnMallPopularInfoCustID고객순
            // 
            this.btnMallPopularInfoCustID고객순.Location = new System.Drawing.Point(820, 5);
            this.btnMallPopularInfoCustID고객순.Name = "btnMallPopularInfoCustID고객순";
            this.btnMallPopularInfoCustID고객순.Size = new System.Drawing.Size(65, 23);
            this.btnMallPopularInfoCustID고객순.TabIndex = 11305;
            this.btnMallPopularInfoCustID고객순.Text = "고객순";
            this.btnMallPopularInfoCustID고객순.UseVisualStyleBackColor = true;
            this.btnMallPopularInfoCustID고객순.Click += new System.EventHandler(this.btnMallPopularInfoCustID고객순_Click);
            // 
            // label382
            // 
            this.label382.AutoSize = true;
            this.label382.Location = new System.Drawing.Point(572, 10);
            this.label382.Name = "label382";
            this.label382.Size = new System.Drawing.Size(29, 12);
            this.label382.TabIndex = 11306;
            this.label382.Text = "국가";
            // 
            // lblMallPopularInfoMalKind
            // 
            this.lblMallPopularInfoMalKind.AutoSize = true;
            this.lblMallPopularInfoMalKind.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallPopularInfoMalKind.Location = new System.Drawing.Point(605, 10);
            this.lblMallPopularInfoMalKind.Name = "lblMallPopularInfoMalKind";
            this.lblMallPopularInfoMalKind.Size = new System.Drawing.Size(29, 12);
            this.lblMallPopularInfoMalKind.TabIndex = 11307;
            this.lblMallPopularInfoMalKind.Text = "준비";
            // 
            // lblMallPopularInfoMallID
            // 
            this.lblMallPopularInfoMallID.AutoSize = true;
            this.lblMallPopularInfoMallID.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallPopularInfoMallID.Location = new System.Drawing.Point(697, 10);
            this.lblMallPopularInfoMallID.Name = "lblMallPopularInfoMallID";
            this.lblMallPopularInfoMallID.Size = new System.Drawing.Size(29, 12);
            this.lblMallPopularInfoMallID.TabIndex = 11308;
            this.lblMallPopularInfoMallID.Text = "준비";
            // 
            // label385
            // 
            this.label385.AutoSize = true;
            this.label385.Location = new System.Drawing.Point(650, 10);
            this.label385.Name = "label385";
            this.label385.Size = new System.Drawing.Size(41, 12);
            this.label385.TabIndex = 11309;
            this.label385.Text = "쇼핑몰";
            // 
            // lvwMallPopularInfocustID
            // 
            this.lvwMallPopularInfocustID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMallPopularInfocustID.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallPopularCustID순서,
            this.chMallPopularCustID고객사,
            this.chMallPopularCustID상품수,
            this.chMallPopularCustID분석수,
            this.chMallPopularCustID전송수});
            this.lvwMallPopularInfocustID.FullRowSelect = true;
            this.lvwMallPopularInfocustID.GridLines = true;
            this.lvwMallPopularInfocustID.HideSelection = false;
            this.lvwMallPopularInfocustID.Location = new System.Drawing.Point(572, 52);
            this.lvwMallPopularInfocustID.MultiSelect = false;
            this.lvwMallPopularInfocustID.Name = "lvwMallPopularInfocustID";
            this.lvwMallPopularInfocustID.Size = new System.Drawing.Size(420, 874);
            this.lvwMallPopularInfocustID.TabIndex = 11310;
            this.lvwMallPopularInfocustID.UseCompatibleStateImageBehavior = false;
            this.lvwMallPopularInfocustID.View = System.Windows.Forms.View.Details;
            // 
            // chMallPopularCustID순서
            // 
            this.chMallPopularCustID순서.Text = "순서";
            this.chMallPopularCustID순서.Width = 45;
            // 
            // chMallPopularCustID고객사
            // 
            this.chMallPopularCustID고객사.Text = "고객사";
            this.chMallPopularCustID고객사.Width = 150;
            // 
            // chMallPopularCustID상품수
            // 
            this.chMallPopularCustID상품수.Text = "상품수";
            this.chMallPopularCustID상품수.Width = 70;
            // 
            // chMallPopularCustID분석수
            // 
            this.chMallPopularCustID분석수.Text = "분석수";
            this.chMallPopularCustID분석수.Width = 70;
            // 
            // chMallPopularCustID전송수
            // 
            this.chMallPopularCustID전송수.Text = "전송수";
            this.chMallPopularCustID전송수.Width = 70;
            // 
            // lbllvwMallPopularInfoMsg
            // 
            this.lbllvwMallPopularInfoMsg.AutoSize = true;
            this.lbllvwMallPopularInfoMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbllvwMallPopularInfoMsg.Location = new System.Drawing.Point(6, 36);
            this.lbllvwMallPopularInfoMsg.Name = "lbllvwMallPopularInfoMsg";
            this.lbllvwMallPopularInfoMsg.Size = new System.Drawing.Size(143, 12);
            this.lbllvwMallPopularInfoMsg.TabIndex = 11311;
            this.lbllvwMallPopularInfoMsg.Text = "목록보기를 클릭해주세요";
            // 
            // btnMallPopularInfo엑셀
            // 
            this.btnMallPopularInfo엑셀.Location = new System.Drawing.Point(356, 5);
            this.btnMallPopularInfo엑셀.Name = "btnMallPopularInfo엑셀";
            this.btnMallPopularInfo엑셀.Size = new System.Drawing.Size(55, 23);
            this.btnMallPopularInfo엑셀.TabIndex = 11312;
            this.btnMallPopularInfo엑셀.Text = "엑셀";
            this.btnMallPopularInfo엑셀.UseVisualStyleBackColor = true;
            this.btnMallPopularInfo엑셀.Click += new System.EventHandler(this.btnMallPopularInfo엑셀_Click);
            // 
            // btnMallPopularInfo초기화
            // 
            this.btnMallPopularInfo초기화.Location = new System.Drawing.Point(298, 5);
            this.btnMallPopularInfo초기화.Name = "btnMallPopularInfo초기화";
            this.btnMallPopularInfo초기화.Size = new System.Drawing.Size(55, 23);
            this.btnMallPopularInfo초기화.TabIndex = 11313;
            this.btnMallPopularInfo초기화.Text = "초기화";
            this.btnMallPopularInfo초기화.UseVisualStyleBackColor = true;
            this.btnMallPopularInfo초기화.Click += new System.EventHandler(this.btnMallPopularInfo초기화_Click);
            // 
            // btnMallPopularInfo목록보기
            // 
            this.btnMallPopularInfo목록보기.Location = new System.Drawing.Point(162, 5);
            this.btnMallPopularInfo목록보기.Name = "btnMallPopularInfo목록보기";
            this.btnMallPopularInfo목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnMallPopularInfo목록보기.TabIndex = 11314;
            this.btnMallPopularInfo목록보기.Text = "목록보기";
            this.btnMallPopularInfo목록보기.UseVisualStyleBackColor = true;
            this.btnMallPopularInfo목록보기.Click += new System.EventHandler(this.btnMallPopularInfo목록보기_Click);
            // 
            // lvwMallPopularInfo
            // 
            this.lvwMallPopularInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMallPopularInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallPopularInfo순서,
            this.chMallPopularInfo국가,
            this.chMallPopularInfo쇼핑몰,
            this.chMallPopularInfo상품수,
            this.chMallPopularInfo분석수,
            this.chMallPopularInfo전송수,
            this.chMallPopularInfo고객수});
            this.lvwMallPopularInfo.FullRowSelect = true;
            this.lvwMallPopularInfo.GridLines = true;
            this.lvwMallPopularInfo.HideSelection = false;
            this.lvwMallPopularInfo.Location = new System.Drawing.Point(6, 52);
            this.lvwMallPopularInfo.MultiSelect = false;
            this.lvwMallPopularInfo.Name = "lvwMallPopularInfo";
            this.lvwMallPopularInfo.Size = new System.Drawing.Size(560, 874);
            this.lvwMallPopularInfo.TabIndex = 11315;
            this.lvwMallPopularInfo.UseCompatibleStateImageBehavior = false;
            this.lvwMallPopularInfo.View = System.Windows.Forms.View.Details;
            this.lvwMallPopularInfo.SelectedIndexChanged += new System.EventHandler(this.lvwMallPopularInfo_SelectedIndexChanged);
            // 
            // chMallPopularInfo순서
            // 
            this.chMallPopularInfo순서.Text = "순서";
            this.chMallPopularInfo순서.Width = 45;
            // 
            // chMallPopularInfo국가
            // 
            this.chMallPopularInfo국가.Text = "국가";
            this.chMallPopularInfo국가.Width = 45;
            // 
            // chMallPopularInfo쇼핑몰
            // 
            this.chMallPopularInfo쇼핑몰.Text = "쇼핑몰";
            this.chMallPopularInfo쇼핑몰.Width = 150;
            // 
            // chMallPopularInfo상품수
            // 
            this.chMallPopularInfo상품수.Text = "상품수";
            this.chMallPopularInfo상품수.Width = 70;
            // 
            // chMallPopularInfo분석수
            // 
            this.chMallPopularInfo분석수.Text = "분석수";
            this.chMallPopularInfo분석수.Width = 70;
            // 
            // chMallPopularInfo전송수
            // 
            this.chMallPopularInfo전송수.Text = "전송수";
            this.chMallPopularInfo전송수.Width = 70;
            // 
            // chMallPopularInfo고객수
            // 
            this.chMallPopularInfo고객수.Text = "고객수";
            this.chMallPopularInfo고객수.Width = 70;
            // 
            // txtMallPopularInfoKeyword
            // 
            this.txtMallPopularInfoKeyword.Location = new System.Drawing.Point(49, 6);
            this.txtMallPopularInfoKeyword.Name = "txtMallPopularInfoKeyword";
            this.txtMallPopularInfoKeyword.Size = new System.Drawing.Size(110, 21);
            this.txtMallPopularInfoKeyword.TabIndex = 11316;
            // 
            // label380
            // 
            this.label380.AutoSize = true;
            this.label380.ForeColor = System.Drawing.Color.SteelBlue;
            this.label380.Location = new System.Drawing.Point(6, 10);
            this.label380.Name = "label380";
            this.label380.Size = new System.Drawing.Size(41, 12);
            this.label380.TabIndex = 11317;
            this.label380.Text = "검색어";
            // 
            // tbpMallInfo고객사별정보
            // 
            this.tbpMallInfo고객사별정보.Controls.Add(this.btnMallPopularMallInfo상품수순);
            this.tbpMallInfo고객사별정보.Controls.Add(this.btnMallPopularMallInfo쇼핑몰순);
            this.tbpMallInfo고객사별정보.Controls.Add(this.lblMallPopularCustInfoCustID);
            this.tbpMallInfo고객사별정보.Controls.Add(this.label395);
            this.tbpMallInfo고객사별정보.Controls.Add(this.lvwMallPopularCustInfoMallID);
            this.tbpMallInfo고객사별정보.Controls.Add(this.lblMallPopularCustInfoMsg);
            this.tbpMallInfo고객사별정보.Controls.Add(this.btnMallPopularCustInfo엑셀);
            this.tbpMallInfo고객사별정보.Controls.Add(this.btnMallPopularCustInfo초기화);
            this.tbpMallInfo고객사별정보.Controls.Add(this.btnMallPopularCustInfo목록보기);
            this.tbpMallInfo고객사별정보.Controls.Add(this.lvwMallPopularCustInfo);
            this.tbpMallInfo고객사별정보.Controls.Add(this.txtMallPopularCustInfoKeyword);
            this.tbpMallInfo고객사별정보.Controls.Add(this.label381);
            this.tbpMallInfo고객사별정보.Location = new System.Drawing.Point(4, 22);
            this.tbpMallInfo고객사별정보.Name = "tbpMallInfo고객사별정보";
            this.tbpMallInfo고객사별정보.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMallInfo고객사별정보.Size = new System.Drawing.Size(1551, 932);
            this.tbpMallInfo고객사별정보.TabIndex = 1;
            this.tbpMallInfo고객사별정보.Text = "고객사별정보";
            this.tbpMallInfo고객사별정보.UseVisualStyleBackColor = true;
            // 
            // btnMallPopularMallInfo상품수순
            // 
            this.btnMallPopularMallInfo상품수순.Location = new System.Drawing.Point(888, 5);
            this.btnMallPopularMallInfo상품수순.Name = "btnMallPopularMallInfo상품수순";
            this.btnMallPopularMallInfo상품수순.Size = new System.Drawing.Size(75, 23);
            this.btnMallPopularMallInfo상품수순.TabIndex = 11318;
            this.btnMallPopularMallInfo상품수순.Text = "상품수순";
            this.btnMallPopularMallInfo상품수순.UseVisualStyleBackColor = true;
            this.btnMallPopularMallInfo상품수순.Click += new System.EventHandler(this.btnMallPopularMallInfo상품수순_Click);
            // 
            // btnMallPopularMallInfo쇼핑몰순
            // 
            this.btnMallPopularMallInfo쇼핑몰순.Location = new System.Drawing.Point(820, 5);
            this.btnMallPopularMallInfo쇼핑몰순.Name = "btnMallPopularMallInfo쇼핑몰순";
            this.btnMallPopularMallInfo쇼핑몰순.Size = new System.Drawing.Size(65, 23);
            this.btnMallPopularMallInfo쇼핑몰순.TabIndex = 11319;
            this.btnMallPopularMallInfo쇼핑몰순.Text = "쇼핑몰순";
            this.btnMallPopularMallInfo쇼핑몰순.UseVisualStyleBackColor = true;
            this.btnMallPopularMallInfo쇼핑몰순.Click += new System.EventHandler(this.btnMallPopularMallInfo쇼핑몰순_Click);
            // 
            // lblMallPopularCustInfoCustID
            // 
            this.lblMallPopularCustInfoCustID.AutoSize = true;
            this.lblMallPopularCustInfoCustID.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallPopularCustInfoCustID.Location = new System.Drawing.Point(617, 10);
            this.lblMallPopularCustInfoCustID.Name = "lblMallPopularCustInfoCustID";
            this.lblMallPopularCustInfoCustID.Size = new System.Drawing.Size(29, 12);
            this.lblMallPopularCustInfoCustID.TabIndex = 11320;
            this.lblMallPopularCustInfoCustID.Text = "준비";
            // 
            // label395
            // 
            this.label395.AutoSize = true;
            this.label395.Location = new System.Drawing.Point(572, 10);
            this.label395.Name = "label395";
            this.label395.Size = new System.Drawing.Size(41, 12);
            this.label395.TabIndex = 11321;
            this.label395.Text = "고객사";
            // 
            // lvwMallPopularCustInfoMallID
            // 
            this.lvwMallPopularCustInfoMallID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMallPopularCustInfoMallID.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallPopularMallIDInfo순서,
            this.chMallPopularMallIDInfo국가,
            this.chMallPopularMallIDInfo쇼핑몰,
            this.chMallPopularMallIDInfo상품수,
            this.chMallPopularMallIDInfo분석수,
            this.chMallPopularMallIDInfo전송수});
            this.lvwMallPopularCustInfoMallID.FullRowSelect = true;
            this.lvwMallPopularCustInfoMallID.GridLines = true;
            this.lvwMallPopularCustInfoMallID.HideSelection = false;
            this.lvwMallPopularCustInfoMallID.Location = new System.Drawing.Point(572, 52);
            this.lvwMallPopularCustInfoMallID.MultiSelect = false;
            this.lvwMallPopularCustInfoMallID.Name = "lvwMallPopularCustInfoMallID";
            this.lvwMallPopularCustInfoMallID.Size = new System.Drawing.Size(480, 874);
            this.lvwMallPopularCustInfoMallID.TabIndex = 11322;
            this.lvwMallPopularCustInfoMallID.UseCompatibleStateImageBehavior = false;
            this.lvwMallPopularCustInfoMallID.View = System.Windows.Forms.View.Details;
            // 
            // chMallPopularMallIDInfo순서
            // 
            this.chMallPopularMallIDInfo순서.Text = "순서";
            this.chMallPopularMallIDInfo순서.Width = 45;
            // 
            // chMallPopularMallIDInfo국가
            // 
            this.chMallPopularMallIDInfo국가.Text = "국가";
            this.chMallPopularMallIDInfo국가.Width = 45;
            // 
            // chMallPopularMallIDInfo쇼핑몰
            // 
            this.chMallPopularMallIDInfo쇼핑몰.Text = "쇼핑몰";
            this.chMallPopularMallIDInfo쇼핑몰.Width = 150;
            // 
            // chMallPopularMallIDInfo상품수
            // 
            this.chMallPopularMallIDInfo상품수.Text = "상품수";
            this.chMallPopularMallIDInfo상품수.Width = 70;
            // 
            // chMallPopularMallIDInfo분석수
            // 
            this.chMallPopularMallIDInfo분석수.Text = "분석수";
            this.chMallPopularMallIDInfo분석수.Width = 70;
            // 
            // chMallPopularMallIDInfo전송수
            // 
            this.chMallPopularMallIDInfo전송수.Text = "전송수";
            this.chMallPopularMallIDInfo전송수.Width = 70;
            // 
            // lblMallPopularCustInfoMsg
            // 
            this.lblMallPopularCustInfoMsg.AutoSize = true;
            this.lblMallPopularCustInfoMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallPopularCustInfoMsg.Location = new System.Drawing.Point(6, 36);
            this.lblMallPopularCustInfoMsg.Name = "lblMallPopularCustInfoMsg";
            this.lblMallPopularCustInfoMsg.Size = new System.Drawing.Size(143, 12);
            this.lblMallPopularCustInfoMsg.TabIndex = 11323;
            this.lblMallPopularCustInfoMsg.Text = "목록보기를 클릭해주세요";
            // 
            // btnMallPopularCustInfo엑셀
            // 
            this.btnMallPopularCustInfo엑셀.Location = new System.Drawing.Point(288, 5);
            this.btnMallPopularCustInfo엑셀.Name = "btnMallPopularCustInfo엑셀";
            this.btnMallPopularCustInfo엑셀.Size = new System.Drawing.Size(55, 23);
            this.btnMallPopularCustInfo엑셀.TabIndex = 11324;
            this.btnMallPopularCustInfo엑셀.Text = "엑셀";
            this.btnMallPopularCustInfo엑셀.UseVisualStyleBackColor = true;
            this.btnMallPopularCustInfo엑셀.Click += new System.EventHandler(this.btnMallPopularCustInfo엑셀_Click);
            // 
            // btnMallPopularCustInfo초기화
            // 
            this.btnMallPopularCustInfo초기화.Location = new System.Drawing.Point(230, 5);
            this.btnMallPopularCustInfo초기화.Name = "btnMallPopularCustInfo초기화";
            this.btnMallPopularCustInfo초기화.Size = new System.Drawing.Size(55, 23);
            this.btnMallPopularCustInfo초기화.TabIndex = 11325;
            this.btnMallPopularCustInfo초기화.Text = "초기화";
            this.btnMallPopularCustInfo초기화.UseVisualStyleBackColor = true;
            this.btnMallPopularCustInfo초기화.Click += new System.EventHandler(this.btnMallPopularCustInfo초기화_Click);
            // 
            // btnMallPopularCustInfo목록보기
            // 
            this.btnMallPopularCustInfo목록보기.Location = new System.Drawing.Point(162, 5);
            this.btnMallPopularCustInfo목록보기.Name = "btnMallPopularCustInfo목록보기";
            this.btnMallPopularCustInfo목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnMallPopularCustInfo목록보기.TabIndex = 11326;
            this.btnMallPopularCustInfo목록보기.Text = "목록보기";
            this.btnMallPopularCustInfo목록보기.UseVisualStyleBackColor = true;
            this.btnMallPopularCustInfo목록보기.Click += new System.EventHandler(this.btnMallPopularCustInfo목록보기_Click);
            // 
            // lvwMallPopularCustInfo
            // 
            this.lvwMallPopularCustInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMallPopularCustInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallPopularCustInfo순서,
            this.chMallPopularCustInfo고객사,
            this.chMallPopularCustInfo상품수,
            this.chMallPopularCustInfo분석수,
            this.chMallPopularCustInfo전송수,
            this.chMallPopularCustInfo쇼핑몰수});
            this.lvwMallPopularCustInfo.FullRowSelect = true;
            this.lvwMallPopularCustInfo.GridLines = true;
            this.lvwMallPopularCustInfo.HideSelection = false;
            this.lvwMallPopularCustInfo.Location = new System.Drawing.Point(6, 52);
            this.lvwMallPopularCustInfo.MultiSelect = false;
            this.lvwMallPopularCustInfo.Name = "lvwMallPopularCustInfo";
            this.lvwMallPopularCustInfo.Size = new System.Drawing.Size(560, 874);
            this.lvwMallPopularCustInfo.TabIndex = 11327;
            this.lvwMallPopularCustInfo.UseCompatibleStateImageBehavior = false;
            this.lvwMallPopularCustInfo.View = System.Windows.Forms.View.Details;
            this.lvwMallPopularCustInfo.SelectedIndexChanged += new System.EventHandler(this.lvwMallPopularCustInfo_SelectedIndexChanged);
            // 
            // chMallPopularCustInfo순서
            // 
            this.chMallPopularCustInfo순서.Text = "순서";
            this.chMallPopularCustInfo순서.Width = 45;
            // 
            // chMallPopularCustInfo고객사
            // 
            this.chMallPopularCustInfo고객사.Text = "고객사";
            this.chMallPopularCustInfo고객사.Width = 150;
            // 
            // chMallPopularCustInfo상품수
            // 
            this.chMallPopularCustInfo상품수.Text = "상품수";
            this.chMallPopularCustInfo상품수.Width = 70;
            // 
            // chMallPopularCustInfo분석수
            // 
            this.chMallPopularCustInfo분석수.Text = "분석수";
            this.chMallPopularCustInfo분석수.Width = 70;
            // 
            // chMallPopularCustInfo전송수
            // 
            this.chMallPopularCustInfo전송수.Text = "전송수";
            this.chMallPopularCustInfo전송수.Width = 70;
            // 
            // chMallPopularCustInfo쇼핑몰수
            // 
            this.chMallPopularCustInfo쇼핑몰수.Text = "쇼핑몰수";
            this.chMallPopularCustInfo쇼핑몰수.Width = 70;
            // 
            // txtMallPopularCustInfoKeyword
            // 
            this.txtMallPopularCustInfoKeyword.Location = new System.Drawing.Point(49, 6);
            this.txtMallPopularCustInfoKeyword.Name = "txtMallPopularCustInfoKeyword";
            this.txtMallPopularCustInfoKeyword.Size = new System.Drawing.Size(110, 21);
            this.txtMallPopularCustInfoKeyword.TabIndex = 11328;
            // 
            // label381
            // 
            this.label381.AutoSize = true;
            this.label381.ForeColor = System.Drawing.Color.SteelBlue;
            this.label381.Location = new System.Drawing.Point(6, 10);
            this.label381.Name = "label381";
            this.label381.Size = new System.Drawing.Size(41, 12);
            this.label381.TabIndex = 11329;
            this.label381.Text = "검색어";
            // 
            // tbpMallInfo최신인기몰
            // 
            this.tbpMallInfo최신인기몰.Controls.Add(this.btnMallPopular엑셀다운로드);
            this.tbpMallInfo최신인기몰.Controls.Add(this.btnMallPopularCust엑셀다운로드);
            this.tbpMallInfo최신인기몰.Controls.Add(this.btnMallPopularC);
            this.tbpMallInfo최신인기몰.Controls.Add(this.lblMallPopularCustMsg);
            this.tbpMallInfo최신인기몰.Controls.Add(this.btnMallPopularCust목록보기);
            this.tbpMallInfo최신인기몰.Controls.Add(this.label322);
            this.tbpMallInfo최신인기몰.Controls.Add(this.lblMallPopularCustMallKind);
            this.tbpMallInfo최신인기몰.Controls.Add(this.lblMallPopularCustMallID);
            this.tbpMallInfo최신인기몰.Controls.Add(this.label309);
            this.tbpMallInfo최신인기몰.Controls.Add(this.lvwMallPopularCust);
            this.tbpMallInfo최신인기몰.Controls.Add(this.txtMallPopularKeyword);
            this.tbpMallInfo최신인기몰.Controls.Add(this.label351);
            this.tbpMallInfo최신인기몰.Controls.Add(this.lblMallPopularMsg);
            this.tbpMallInfo최신인기몰.Controls.Add(this.btnMallPopular상품순보기);
            this.tbpMallInfo최신인기몰.Controls.Add(this.btnMallPopular고객순보기);
            this.tbpMallInfo최신인기몰.Controls.Add(this.lvwMallPopular);
            this.tbpMallInfo최신인기몰.Location = new System.Drawing.Point(4, 22);
            this.tbpMallInfo최신인기몰.Name = "tbpMallInfo최신인기몰";
            this.tbpMallInfo최신인기몰.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMallInfo최신인기몰.Size = new System.Drawing.Size(1551, 932);
            this.tbpMallInfo최신인기몰.TabIndex = 2;
            this.tbpMallInfo최신인기몰.Text = "최신인기몰";
            this.tbpMallInfo최신인기몰.UseVisualStyleBackColor = true;
            // 
            // btnMallPopular엑셀다운로드
            // 
            this.btnMallPopular엑셀다운로드.Location = new System.Drawing.Point(346, 5);
            this.btnMallPopular엑셀다운로드.Name = "btnMallPopular엑셀다운로드";
            this.btnMallPopular엑셀다운로드.Size = new System.Drawing.Size(85, 23);
            this.btnMallPopular엑셀다운로드.TabIndex = 11330;
            this.btnMallPopular엑셀다운로드.Text = "엑셀다운로드";
            this.btnMallPopular엑셀다운로드.UseVisualStyleBackColor = true;
            this.btnMallPopular엑셀다운로드.Click += new System.EventHandler(this.btnMallPopular엑셀다운로드_Click);
            // 
            // btnMallPopularCust엑셀다운로드
            // 
            this.btnMallPopularCust엑셀다운로드.Location = new System.Drawing.Point(828, 5);
            this.btnMallPopularCust엑셀다운로드.Name = "btnMallPopularCust엑셀다운로드";
            this.btnMallPopularCust엑셀다운로드.Size = new System.Drawing.Size(85, 23);
            this.btnMallPopularCust엑셀다운로드.TabIndex = 11331;
            this.btnMallPopularCust엑셀다운로드.Text = "엑셀다운로드";
            this.btnMallPopularCust엑셀다운로드.UseVisualStyleBackColor = true;
            this.btnMallPopularCust엑셀다운로드.Click += new System.EventHandler(this.btnMallPopularCust엑셀다운로드_Click);
            // 
            // btnMallPopularC
            // 
            this.btnMallPopularC.Location = new System.Drawing.Point(318, 5);
            this.btnMallPopularC.Name = "btnMallPopularC";
            this.btnMallPopularC.Size = new System.Drawing.Size(25, 23);
            this.btnMallPopularC.TabIndex = 11332;
            this.btnMallPopularC.Text = "C";
            this.btnMallPopularC.UseVisualStyleBackColor = true;
            this.btnMallPopularC.Click += new System.EventHandler(this.btnMallPopularC_Click);
            // 
            // lblMallPopularCustMsg
            // 
            this.lblMallPopularCustMsg.AutoSize = true;
            this.lblMallPopularCustMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallPopularCustMsg.Location = new System.Drawing.Point(492, 36);
            this.lblMallPopularCustMsg.Name = "lblMallPopularCustMsg";
            this.lblMallPopularCustMsg.Size = new System.Drawing.Size(143, 12);
            this.lblMallPopularCustMsg.TabIndex = 11333;
            this.lblMallPopularCustMsg.Text = "목록보기를 클릭해주세요";
            // 
            // btnMallPopularCust목록보기
            // 
            this.btnMallPopularCust목록보기.Location = new System.Drawing.Point(760, 5);
            this.btnMallPopularCust목록보기.Name = "btnMallPopularCust목록보기";
            this.btnMallPopularCust목록보기.Size = new System.Drawing.Size(65, 23);
            this.btnMallPopularCust목록보기.TabIndex = 11334;
            this.btnMallPopularCust목록보기.Text = "목록보기";
            this.btnMallPopularCust목록보기.UseVisualStyleBackColor = true;
            this.btnMallPopularCust목록보기.Click += new System.EventHandler(this.btnMallPopularCust목록보기_Click);
            // 
            // label322
            // 
            this.label322.AutoSize = true;
            this.label322.Location = new System.Drawing.Point(492, 10);
            this.label322.Name = "label322";
            this.label322.Size = new System.Drawing.Size(29, 12);
            this.label322.TabIndex = 11335;
            this.label322.Text = "국가";
            // 
            // lblMallPopularCustMallKind
            // 
            this.lblMallPopularCustMallKind.AutoSize = true;
            this.lblMallPopularCustMallKind.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallPopularCustMallKind.Location = new System.Drawing.Point(525, 10);
            this.lblMallPopularCustMallKind.Name = "lblMallPopularCustMallKind";
            this.lblMallPopularCustMallKind.Size = new System.Drawing.Size(29, 12);
            this.lblMallPopularCustMallKind.TabIndex = 11336;
            this.lblMallPopularCustMallKind.Text = "준비";
            // 
            // lblMallPopularCustMallID
            // 
            this.lblMallPopularCustMallID.AutoSize = true;
            this.lblMallPopularCustMallID.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallPopularCustMallID.Location = new System.Drawing.Point(615, 10);
            this.lblMallPopularCustMallID.Name = "lblMallPopularCustMallID";
            this.lblMallPopularCustMallID.Size = new System.Drawing.Size(29, 12);
            this.lblMallPopularCustMallID.TabIndex = 11337;
            this.lblMallPopularCustMallID.Text = "준비";
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.Location = new System.Drawing.Point(570, 10);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(41, 12);
            this.label309.TabIndex = 11338;
            this.label309.Text = "쇼핑몰";
            // 
            // lvwMallPopularCust
            // 
            this.lvwMallPopularCust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMallPopularCust.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallPopularCust순서,
            this.chMallPopularCust코드,
            this.chMallPopularCust고객사,
            this.chMallPopularCust몰수집일,
            this.chMallPopularCust국가,
            this.chMallPopularCust쇼핑몰,
            this.chMallPopularCust상품수,
            this.chMallPopularCust생성일});
            this.lvwMallPopularCust.FullRowSelect = true;
            this.lvwMallPopularCust.GridLines = true;
            this.lvwMallPopularCust.HideSelection = false;
            this.lvwMallPopularCust.Location = new System.Drawing.Point(492, 52);
            this.lvwMallPopularCust.MultiSelect = false;
            this.lvwMallPopularCust.Name = "lvwMallPopularCust";
            this.lvwMallPopularCust.Size = new System.Drawing.Size(700, 874);
            this.lvwMallPopularCust.TabIndex = 11339;
            this.lvwMallPopularCust.UseCompatibleStateImageBehavior = false;
            this.lvwMallPopularCust.View = System.Windows.Forms.View.Details;
            // 
            // chMallPopularCust순서
            // 
            this.chMallPopularCust순서.Text = "순서";
            this.chMallPopularCust순서.Width = 45;
            // 
            // chMallPopularCust코드
            // 
            this.chMallPopularCust코드.Text = "코드";
            this.chMallPopularCust코드.Width = 55;
            // 
            // chMallPopularCust고객사
            // 
            this.chMallPopularCust고객사.Text = "고객사";
            this.chMallPopularCust고객사.Width = 120;
            // 
            // chMallPopularCust몰수집일
            // 
            this.chMallPopularCust몰수집일.Text = "몰수집일";
            this.chMallPopularCust몰수집일.Width = 85;
            // 
            // chMallPopularCust국가
            // 
            this.chMallPopularCust국가.Text = "국가";
            this.chMallPopularCust국가.Width = 45;
            // 
            // chMallPopularCust쇼핑몰
            // 
            this.chMallPopularCust쇼핑몰.Text = "쇼핑몰";
            this.chMallPopularCust쇼핑몰.Width = 150;
            // 
            // chMallPopularCust상품수
            // 
            this.chMallPopularCust상품수.Text = "상품수";
            this.chMallPopularCust상품수.Width = 70;
            // 
            // chMallPopularCust생성일
            // 
            this.chMallPopularCust생성일.Text = "생성일";
            this.chMallPopularCust생성일.Width = 85;
            // 
            // txtMallPopularKeyword
            // 
            this.txtMallPopularKeyword.Location = new System.Drawing.Point(49, 6);
            this.txtMallPopularKeyword.Name = "txtMallPopularKeyword";
            this.txtMallPopularKeyword.Size = new System.Drawing.Size(110, 21);
            this.txtMallPopularKeyword.TabIndex = 11340;
            // 
            // label351
            // 
            this.label351.AutoSize = true;
            this.label351.ForeColor = System.Drawing.Color.SteelBlue;
            this.label351.Location = new System.Drawing.Point(6, 10);
            this.label351.Name = "label351";
            this.label351.Size = new System.Drawing.Size(41, 12);
            this.label351.TabIndex = 11341;
            this.label351.Text = "검색어";
            // 
            // lblMallPopularMsg
            // 
            this.lblMallPopularMsg.AutoSize = true;
            this.lblMallPopularMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallPopularMsg.Location = new System.Drawing.Point(6, 36);
            this.lblMallPopularMsg.Name = "lblMallPopularMsg";
            this.lblMallPopularMsg.Size = new System.Drawing.Size(143, 12);
            this.lblMallPopularMsg.TabIndex = 11342;
            this.lblMallPopularMsg.Text = "목록보기를 클릭해주세요";
            // 
            // btnMallPopular상품순보기
            // 
            this.btnMallPopular상품순보기.Location = new System.Drawing.Point(240, 5);
            this.btnMallPopular상품순보기.Name = "btnMallPopular상품순보기";
            this.btnMallPopular상품순보기.Size = new System.Drawing.Size(75, 23);
            this.btnMallPopular상품순보기.TabIndex = 11343;
            this.btnMallPopular상품순보기.Text = "상품순보기";
            this.btnMallPopular상품순보기.UseVisualStyleBackColor = true;
            this.btnMallPopular상품순보기.Click += new System.EventHandler(this.btnMallPopular상품순보기_Click);
            // 
            // btnMallPopular고객순보기
            // 
            this.btnMallPopular고객순보기.Location = new System.Drawing.Point(162, 5);
            this.btnMallPopular고객순보기.Name = "btnMallPopular고객순보기";
            this.btnMallPopular고객순보기.Size = new System.Drawing.Size(75, 23);
            this.btnMallPopular고객순보기.TabIndex = 11344;
            this.btnMallPopular고객순보기.Text = "고객순보기";
            this.btnMallPopular고객순보기.UseVisualStyleBackColor = true;
            this.btnMallPopular고객순보기.Click += new System.EventHandler(this.btnMallPopular고객순보기_Click);
            // 
            // lvwMallPopular
            // 
            this.lvwMallPopular.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwMallPopular.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMallPopular순서,
            this.chMallPopular국가,
            this.chMallPopular쇼핑몰,
            this.chMallPopular고객수,
            this.chMallPopular상품수});
            this.lvwMallPopular.FullRowSelect = true;
            this.lvwMallPopular.GridLines = true;
            this.lvwMallPopular.HideSelection = false;
            this.lvwMallPopular.Location = new System.Drawing.Point(6, 52);
            this.lvwMallPopular.MultiSelect = false;
            this.lvwMallPopular.Name = "lvwMallPopular";
            this.lvwMallPopular.Size = new System.Drawing.Size(480, 874);
            this.lvwMallPopular.TabIndex = 11345;
            this.lvwMallPopular.UseCompatibleStateImageBehavior = false;
            this.lvwMallPopular.View = System.Windows.Forms.View.Details;
            this.lvwMallPopular.SelectedIndexChanged += new System.EventHandler(this.lvwMallPopular_SelectedIndexChanged);
            // 
            // chMallPopular순서
            // 
            this.chMallPopular순서.Text = "순서";
            this.chMallPopular순서.Width = 45;
            // 
            // chMallPopular국가
            // 
            this.chMallPopular국가.Text = "국가";
            this.chMallPopular국가.Width = 45;
            // 
            // chMallPopular쇼핑몰
            // 
            this.chMallPopular쇼핑몰.Text = "쇼핑몰";
            this.chMallPopular쇼핑몰.Width = 150;
            // 
            // chMallPopular고객수
            // 
            this.chMallPopular고객수.Text = "고객수";
            this.chMallPopular고객수.Width = 70;
            // 
            // chMallPopular상품수
            // 
            this.chMallPopular상품수.Text = "상품수";
            this.chMallPopular상품수.Width = 70;
            // 
            // tbpMALL몰오픈
            // 
            this.tbpMALL몰오픈.Controls.Add(this.tabControl13);
            this.tbpMALL몰오픈.Location = new System.Drawing.Point(4, 22);
            this.tbpMALL몰오픈.Name = "tbpMALL몰오픈";
            this.tbpMALL몰오픈.Size = new System.Drawing.Size(1565, 964);
            this.tbpMALL몰오픈.TabIndex = 10;
            this.tbpMALL몰오픈.Text = "몰오픈";
            this.tbpMALL몰오픈.UseVisualStyleBackColor = true;
            // 
            // tabControl13
            // 
            this.tabControl13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl13.Controls.Add(this.tbpMallOpen몰오픈);
            this.tabControl13.Controls.Add(this.tbpMallOpen몰동기화관리);
            this.tabControl13.Location = new System.Drawing.Point(3, 3);
            this.tabControl13.Name = "tabControl13";
            this.tabControl13.SelectedIndex = 0;
            this.tabControl13.Size = new System.Drawing.Size(1438, 958);
            this.tabControl13.TabIndex = 11401;
            // 
            // tbpMallOpen몰오픈
            // 
            this.tbpMallOpen몰오픈.Controls.Add(this.btnMallOpen선택공개);
            this.tbpMallOpen몰오픈.Controls.Add(this.btnMallOpen초기화);
            this.tbpMallOpen몰오픈.Controls.Add(this.lblMalllMainMsg);
            this.tbpMallOpen몰오픈.Controls.Add(this.btnMallOpen사용안함);
            this.tbpMallOpen몰오픈.Controls.Add(this.btnMallOpen사용하기);
            this.tbpMallOpen몰오픈.Controls.Add(this.label418);
            this.tbpMallOpen몰오픈.Controls.Add(this.lblMallOpenCustID);
            this.tbpMallOpen몰오픈.Controls.Add(this.cboMallOpenMallKindS);
            this.tbpMallOpen몰오픈.Controls.Add(this.cboMalllMainMallKindS);
            this.tbpMallOpen몰오픈.Controls.Add(this.txtMallOpenKeyword);
            this.tbpMallOpen몰오픈.Controls.Add(this.label416);
            this.tbpMallOpen몰오픈.Controls.Add(this.btnMallOpen목록보기);
            this.tbpMallOpen몰오픈.Controls.Add(this.lvwMallOpen);
            this.tbpMallOpen몰오픈.Controls.Add(this.txtLoginMainKeyword);
            this.tbpMallOpen몰오픈.Controls.Add(this.label415);
            this.tbpMallOpen몰오픈.Controls.Add(this.btnLoginMain목록보기);
            this.tbpMallOpen몰오픈.Controls.Add(this.lvwLoginMain);
            this.tbpMallOpen몰오픈.Controls.Add(this.txtMalllMainKeyword);
            this.tbpMallOpen몰오픈.Controls.Add(this.label403);
            this.tbpMallOpen몰오픈.Controls.Add(this.btnMalllMain목록보기);
            this.tbpMallOpen몰오픈.Controls.Add(this.lvwMallMain);
            this.tbpMallOpen몰오픈.Location = new System.Drawing.Point(4, 22);
            this.tbpMallOpen몰오픈.Name = "tbpMallOpen몰오픈";
            this.tbpMallOpen몰오픈.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMallOpen몰오픈.Size = new System.Drawing.Size(1430, 932);
            this.tbpMallOpen몰오픈.TabIndex = 0;
            this.tbpMallOpen몰오픈.Text = "몰오픈";
            this.tbpMallOpen몰오픈.UseVisualStyleBackColor = true;
            // 
            // btnMallOpen선택공개
            // 
            this.btnMallOpen선택공개.Location = new System.Drawing.Point(642, 1);
            this.btnMallOpen선택공개.Name = "btnMallOpen선택공개";
            this.btnMallOpen선택공개.Size = new System.Drawing.Size(65, 23);
            this.btnMallOpen선택공개.TabIndex = 11402;
            this.btnMallOpen선택공개.Text = "선택공개";
            this.btnMallOpen선택공개.UseVisualStyleBackColor = true;
            this.btnMallOpen선택공개.Click += new System.EventHandler(this.btnMallOpen선택공개_Click);
            // 
            // btnMallOpen초기화
            // 
            this.btnMallOpen초기화.Location = new System.Drawing.Point(1077, 25);
            this.btnMallOpen초기화.Name = "btnMallOpen초기화";
            this.btnMallOpen초기화.Size = new System.Drawing.Size(55, 23);
            this.btnMallOpen초기화.TabIndex = 11403;
            this.btnMallOpen초기화.Text = "초기화";
            this.btnMallOpen초기화.UseVisualStyleBackColor = true;
            this.btnMallOpen초기화.Click += new System.EventHandler(this.btnMallOpen초기화_Click);
            // 
            // lblMalllMainMsg
            // 
            this.lblMalllMainMsg.AutoSize = true;
            this.lblMalllMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMalllMainMsg.Location = new System.Drawing.Point(6, 30);
            this.lblMalllMainMsg.Name = "lblMalllMainMsg";
            this.lblMalllMainMsg.Size = new System.Drawing.Size(143, 12);
            this.lblMalllMainMsg.TabIndex = 11404;
            this.lblMalllMainMsg.Text = "목록보기를 클릭해주세요";
            // 
            // btnMallOpen사용안함
            // 
            this.btnMallOpen사용안함.Location = new System.Drawing.Point(1270, 25);
            this.btnMallOpen사용안함.Name = "btnMallOpen사용안함";
            this.btnMallOpen사용안함.Size = new System.Drawing.Size(65, 23);
            this.btnMallOpen사용안함.TabIndex = 11405;
            this.btnMallOpen사용안함.Text = "사용안함";
            this.btnMallOpen사용안함.UseVisualStyleBackColor = true;
            this.btnMallOpen사용안함.Click += new System.EventHandler(this.btnMallOpen사용안함_Click);
            // 
            // btnMallOpen사용하기
            // 
            this.btnMallOpen사용하기.Location = new System.Drawing.Point(1202, 25);
            this.btnMallOpen사용하기.Name = "btnMallOpen사용하기";
            this.btnMallOpen사용하기.Size = new System.Drawing.Size(65, 23);
            this.btnMallOpen사용하기.TabIndex = 11406;
            this.btnMallOpen사용하기.Text = "사용하기";
            this.btnMallOpen사용하기.UseVisualStyleBackColor = true;
            this.btnMallOpen사용하기.Click += new System.EventHandler(this.btnMallOpen사용하기_Click);
            // 
            // label418
            // 
            this.label418.AutoSize = true;
            this.label418.Location = new System.Drawing.Point(713, 30);
            this.label418.Name = "label418";
            this.label418.Size = new System.Drawing.Size(41, 12);
            this.label418.TabIndex = 11407;
            this.label418.Text = "고객사";
            // 
            // lblMallOpenCustID
            // 
            this.lblMallOpenCustID.AutoSize = true;
            this.lblMallOpenCustID.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMallOpenCustID.Location = new System.Drawing.Point(758, 30);
            this.lblMallOpenCustID.Name = "lblMallOpenCustID";
            this.lblMallOpenCustID.Size = new System.Drawing.Size(29, 12);
            this.lblMallOpenCustID.TabIndex = 11408;
            this.lblMallOpenCustID.Text = "준비";
            // 
            // cboMallOpenMallKindS
            // 
            this.cboMallOpenMallKindS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMallOpenMallKindS.FormattingEnabled = true;
        }
    }
}

using System.Windows.Forms;
using System.Drawing;

namespace pelroVio {
    public partial class dsMain : Form {
        #region 사용자_정의_함수_모음.dsMain_Designer
        private void InitializeComponentCustInfo() {
            this.chSellMain사이트명.Text = "사이트명";
            this.chSellMain사이트명.Width = 85;
            this.chSellMain사이트경로.Text = "사이트경로";
            this.chSellMain사이트경로.Width = 110;
            this.chSellMain오픈마켓경로.Text = "오픈마켓경로";
            this.chSellMain오픈마켓경로.Width = 85;
            this.chSellMain메일.Text = "메일";
            this.chSellMain메일.Width = 90;
            this.chSellMain연락처.Text = "연락처";
            this.chSellMain연락처.Width = 85;
            this.chSellMain기타연락처.Text = "기타연락처";
            this.chSellMain기타연락처.Width = 85;
            this.chSellMain담당자.Text = "담당자";
            this.chSellMain담당자.Width = 65;
            this.chSellMain대표자.Text = "대표자";
            this.chSellMain대표자.Width = 65;
            this.chSellMain주소.Text = "주소";
            this.chSellMain주소.Width = 85;
            this.chSellMain관심상품.Text = "관심상품";
            this.chSellMain관심상품.Width = 85;
            this.chSellMain구매상품.Text = "구매상품";
            this.chSellMain구매상품.Width = 85;
            this.chSellMain예상수량.Text = "예상수량";
            this.chSellMain예상수량.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chSellMain예상수량.Width = 65;
            this.chSellMain구매수량.Text = "구매수량";
            this.chSellMain구매수량.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chSellMain구매수량.Width = 65;
            this.chSellMain구매신청일.Text = "구매신청일";
            this.chSellMain구매신청일.Width = 75;
            this.chSellMain구매일.Text = "구매일";
            this.chSellMain신청비.Text = "신청비";
            this.chSellMain신청비.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chSellMain신청비.Width = 55;
            this.chSellMain구매비.Text = "구매비";
            this.chSellMain구매비.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chSellMain구매비.Width = 55;
            this.chSellMain판매상태.Text = "판매상태";
            this.chSellMain판매상태.Width = 65;
            this.chSellMain완료.Text = "구매";
            this.chSellMain완료.Width = 50;
            this.chSellMain취소.Text = "환불";
            this.chSellMain취소.Width = 50;
            this.chSellMain생성일자.Text = "생성일자";
            this.chSellMain생성일자.Width = 65;
            this.chSellMain생성일자상세.Text = "생성일자상세";
            this.chSellMain생성일자상세.Width = 85;
            this.chSellMain수정일자.Text = "수정일자";
            this.chSellMain수정일자.Width = 65;
            // 
            // btnSellMain초기화
            // 
            this.btnSellMain초기화.Location = new System.Drawing.Point(963, 5);
            this.btnSellMain초기화.Name = "btnSellMain초기화";
            this.btnSellMain초기화.Size = new System.Drawing.Size(53, 23);
            this.btnSellMain초기화.TabIndex = 11120;
            this.btnSellMain초기화.Text = "초기화";
            this.btnSellMain초기화.UseVisualStyleBackColor = true;
            this.btnSellMain초기화.Click += new System.EventHandler(this.btnSellMain초기화_Click);
            // 
            // btnSellMain삭제하기
            // 
            this.btnSellMain삭제하기.Location = new System.Drawing.Point(1019, 32);
            this.btnSellMain삭제하기.Name = "btnSellMain삭제하기";
            this.btnSellMain삭제하기.Size = new System.Drawing.Size(75, 23);
            this.btnSellMain삭제하기.TabIndex = 11094;
            this.btnSellMain삭제하기.Text = "삭제하기";
            this.btnSellMain삭제하기.UseVisualStyleBackColor = true;
            this.btnSellMain삭제하기.Click += new System.EventHandler(this.btnSellMain삭제하기_Click);
            // 
            // btnSellMain저장하기
            // 
            this.btnSellMain저장하기.Location = new System.Drawing.Point(941, 32);
            this.btnSellMain저장하기.Name = "btnSellMain저장하기";
            this.btnSellMain저장하기.Size = new System.Drawing.Size(75, 23);
            this.btnSellMain저장하기.TabIndex = 11093;
            this.btnSellMain저장하기.Text = "저장하기";
            this.btnSellMain저장하기.UseVisualStyleBackColor = true;
            this.btnSellMain저장하기.Click += new System.EventHandler(this.btnSellMain저장하기_Click);
            // 
            // btnSellMain목록보기
            // 
            this.btnSellMain목록보기.Location = new System.Drawing.Point(1019, 5);
            this.btnSellMain목록보기.Name = "btnSellMain목록보기";
            this.btnSellMain목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnSellMain목록보기.TabIndex = 11092;
            this.btnSellMain목록보기.Text = "목록보기";
            this.btnSellMain목록보기.UseVisualStyleBackColor = true;
            this.btnSellMain목록보기.Click += new System.EventHandler(this.btnSellMain목록보기_Click);
            // 
            // label718
            // 
            this.label718.AutoSize = true;
            this.label718.ForeColor = System.Drawing.Color.Black;
            this.label718.Location = new System.Drawing.Point(5, 200);
            this.label718.Name = "label718";
            this.label718.Size = new System.Drawing.Size(29, 12);
            this.label718.TabIndex = 11119;
            this.label718.Text = "메일";
            // 
            // txtSellMainCustUrl1
            // 
            this.txtSellMainCustUrl1.Location = new System.Drawing.Point(71, 141);
            this.txtSellMainCustUrl1.Name = "txtSellMainCustUrl1";
            this.txtSellMainCustUrl1.Size = new System.Drawing.Size(432, 21);
            this.txtSellMainCustUrl1.TabIndex = 11098;
            // 
            // txtSellMainSiteTxt
            // 
            this.txtSellMainSiteTxt.Location = new System.Drawing.Point(71, 223);
            this.txtSellMainSiteTxt.MaxLength = 327670;
            this.txtSellMainSiteTxt.Multiline = true;
            this.txtSellMainSiteTxt.Name = "txtSellMainSiteTxt";
            this.txtSellMainSiteTxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSellMainSiteTxt.Size = new System.Drawing.Size(432, 100);
            this.txtSellMainSiteTxt.TabIndex = 11109;
            // 
            // label753
            // 
            this.label753.AutoSize = true;
            this.label753.ForeColor = System.Drawing.Color.Black;
            this.label753.Location = new System.Drawing.Point(1103, 10);
            this.label753.Name = "label753";
            this.label753.Size = new System.Drawing.Size(29, 12);
            this.label753.TabIndex = 11105;
            this.label753.Text = "코드";
            // 
            // label719
            // 
            this.label719.AutoSize = true;
            this.label719.ForeColor = System.Drawing.Color.Black;
            this.label719.Location = new System.Drawing.Point(213, 94);
            this.label719.Name = "label719";
            this.label719.Size = new System.Drawing.Size(41, 12);
            this.label719.TabIndex = 11106;
            this.label719.Text = "개발자";
            // 
            // label720
            // 
            this.label720.AutoSize = true;
            this.label720.ForeColor = System.Drawing.Color.Black;
            this.label720.Location = new System.Drawing.Point(4, 41);
            this.label720.Name = "label720";
            this.label720.Size = new System.Drawing.Size(29, 12);
            this.label720.TabIndex = 11105;
            this.label720.Text = "코드";
            // 
            // label721
            // 
            this.label721.AutoSize = true;
            this.label721.ForeColor = System.Drawing.Color.Black;
            this.label721.Location = new System.Drawing.Point(520, 90);
            this.label721.Name = "label721";
            this.label721.Size = new System.Drawing.Size(53, 12);
            this.label721.TabIndex = 11104;
            this.label721.Text = "사이트명";
            // 
            // label736
            // 
            this.label736.AutoSize = true;
            this.label736.ForeColor = System.Drawing.Color.Black;
            this.label736.Location = new System.Drawing.Point(901, 169);
            this.label736.Name = "label736";
            this.label736.Size = new System.Drawing.Size(41, 12);
            this.label736.TabIndex = 11103;
            this.label736.Text = "구매비";
            // 
            // label741
            // 
            this.label741.AutoSize = true;
            this.label741.ForeColor = System.Drawing.Color.Black;
            this.label741.Location = new System.Drawing.Point(901, 90);
            this.label741.Name = "label741";
            this.label741.Size = new System.Drawing.Size(65, 12);
            this.label741.TabIndex = 11103;
            this.label741.Text = "구매신청일";
            // 
            // label733
            // 
            this.label733.AutoSize = true;
            this.label733.ForeColor = System.Drawing.Color.Black;
            this.label733.Location = new System.Drawing.Point(715, 116);
            this.label733.Name = "label733";
            this.label733.Size = new System.Drawing.Size(53, 12);
            this.label733.TabIndex = 11103;
            this.label733.Text = "관심상품";
            // 
            // label740
            // 
            this.label740.AutoSize = true;
            this.label740.ForeColor = System.Drawing.Color.Black;
            this.label740.Location = new System.Drawing.Point(520, 227);
            this.label740.Name = "label740";
            this.label740.Size = new System.Drawing.Size(53, 12);
            this.label740.TabIndex = 11103;
            this.label740.Text = "판매메모";
            // 
            // label735
            // 
            this.label735.AutoSize = true;
            this.label735.ForeColor = System.Drawing.Color.Black;
            this.label735.Location = new System.Drawing.Point(901, 143);
            this.label735.Name = "label735";
            this.label735.Size = new System.Drawing.Size(41, 12);
            this.label735.TabIndex = 11103;
            this.label735.Text = "신청비";
            // 
            // label739
            // 
            this.label739.AutoSize = true;
            this.label739.ForeColor = System.Drawing.Color.Black;
            this.label739.Location = new System.Drawing.Point(900, 65);
            this.label739.Name = "label739";
            this.label739.Size = new System.Drawing.Size(53, 12);
            this.label739.TabIndex = 11103;
            this.label739.Text = "구매수량";
            // 
            // label732
            // 
            this.label732.AutoSize = true;
            this.label732.ForeColor = System.Drawing.Color.Black;
            this.label732.Location = new System.Drawing.Point(715, 143);
            this.label732.Name = "label732";
            this.label732.Size = new System.Drawing.Size(53, 12);
            this.label732.TabIndex = 11103;
            this.label732.Text = "구매상품";
            // 
            // label738
            // 
            this.label738.AutoSize = true;
            this.label738.ForeColor = System.Drawing.Color.Black;
            this.label738.Location = new System.Drawing.Point(5, 333);
            this.label738.Name = "label738";
            this.label738.Size = new System.Drawing.Size(53, 12);
            this.label738.TabIndex = 11103;
            this.label738.Text = "판매정보";
            // 
            // label734
            // 
            this.label734.AutoSize = true;
            this.label734.ForeColor = System.Drawing.Color.Black;
            this.label734.Location = new System.Drawing.Point(901, 116);
            this.label734.Name = "label734";
            this.label734.Size = new System.Drawing.Size(41, 12);
            this.label734.TabIndex = 11103;
            this.label734.Text = "구매일";
            // 
            // label737
            // 
            this.label737.AutoSize = true;
            this.label737.ForeColor = System.Drawing.Color.Black;
            this.label737.Location = new System.Drawing.Point(715, 169);
            this.label737.Name = "label737";
            this.label737.Size = new System.Drawing.Size(53, 12);
            this.label737.TabIndex = 11103;
            this.label737.Text = "예상수량";
            // 
            // label731
            // 
            this.label731.AutoSize = true;
            this.label731.ForeColor = System.Drawing.Color.Black;
            this.label731.Location = new System.Drawing.Point(520, 198);
            this.label731.Name = "label731";
            this.label731.Size = new System.Drawing.Size(29, 12);
            this.label731.TabIndex = 11103;
            this.label731.Text = "주소";
            // 
            // label745
            // 
            this.label745.AutoSize = true;
            this.label745.ForeColor = System.Drawing.Color.Black;
            this.label745.Location = new System.Drawing.Point(330, 66);
            this.label745.Name = "label745";
            this.label745.Size = new System.Drawing.Size(29, 12);
            this.label745.TabIndex = 11103;
            this.label745.Text = "환불";
            // 
            // label743
            // 
            this.label743.AutoSize = true;
            this.label743.ForeColor = System.Drawing.Color.Black;
            this.label743.Location = new System.Drawing.Point(213, 66);
            this.label743.Name = "label743";
            this.label743.Size = new System.Drawing.Size(29, 12);
            this.label743.TabIndex = 11103;
            this.label743.Text = "구매";
            // 
            // label744
            // 
            this.label744.AutoSize = true;
            this.label744.ForeColor = System.Drawing.Color.Black;
            this.label744.Location = new System.Drawing.Point(5, 122);
            this.label744.Name = "label744";
            this.label744.Size = new System.Drawing.Size(53, 12);
            this.label744.TabIndex = 11103;
            this.label744.Text = "고객설명";
            // 
            // label722
            // 
            this.label722.AutoSize = true;
            this.label722.ForeColor = System.Drawing.Color.Black;
            this.label722.Location = new System.Drawing.Point(520, 116);
            this.label722.Name = "label722";
            this.label722.Size = new System.Drawing.Size(41, 12);
            this.label722.TabIndex = 11103;
            this.label722.Text = "연락처";
            // 
            // txtSellMainDevID
            // 
            this.txtSellMainDevID.Location = new System.Drawing.Point(257, 88);
            this.txtSellMainDevID.Name = "txtSellMainDevID";
            this.txtSellMainDevID.Size = new System.Drawing.Size(102, 21);
            this.txtSellMainDevID.TabIndex = 11099;
            // 
            // txtSellMainCustOper
            // 
            this.txtSellMainCustOper.Location = new System.Drawing.Point(585, 165);
            this.txtSellMainCustOper.Name = "txtSellMainCustOper";
            this.txtSellMainCustOper.Size = new System.Drawing.Size(120, 21);
            this.txtSellMainCustOper.TabIndex = 11101;
            // 
            // txtSellMainSiteName
            // 
            this.txtSellMainSiteName.Location = new System.Drawing.Point(585, 85);
            this.txtSellMainSiteName.Name = "txtSellMainSiteName";
            this.txtSellMainSiteName.Size = new System.Drawing.Size(120, 21);
            this.txtSellMainSiteName.TabIndex = 11095;
            // 
            // txtSellMainCustID
            // 
            this.txtSellMainCustID.Location = new System.Drawing.Point(70, 90);
            this.txtSellMainCustID.Name = "txtSellMainCustID";
            this.txtSellMainCustID.Size = new System.Drawing.Size(126, 21);
            this.txtSellMainCustID.TabIndex = 11097;
            // 
            // label723
            // 
            this.label723.AutoSize = true;
            this.label723.ForeColor = System.Drawing.Color.Black;
            this.label723.Location = new System.Drawing.Point(520, 169);
            this.label723.Name = "label723";
            this.label723.Size = new System.Drawing.Size(41, 12);
            this.label723.TabIndex = 11117;
            this.label723.Text = "담당자";
            // 
            // txtSellMainBuyFee
            // 
            this.txtSellMainBuyFee.Location = new System.Drawing.Point(968, 165);
            this.txtSellMainBuyFee.Name = "txtSellMainBuyFee";
            this.txtSellMainBuyFee.Size = new System.Drawing.Size(125, 21);
            this.txtSellMainBuyFee.TabIndex = 11102;
            // 
            // txtSellMainSellKind
            // 
            this.txtSellMainSellKind.Location = new System.Drawing.Point(769, 85);
            this.txtSellMainSellKind.Name = "txtSellMainSellKind";
            this.txtSellMainSellKind.Size = new System.Drawing.Size(127, 21);
            this.txtSellMainSellKind.TabIndex = 11102;
            // 
            // txtSellMainWriteDate8
            // 
            this.txtSellMainWriteDate8.Location = new System.Drawing.Point(968, 85);
            this.txtSellMainWriteDate8.Name = "txtSellMainWriteDate8";
            this.txtSellMainWriteDate8.Size = new System.Drawing.Size(125, 21);
            this.txtSellMainWriteDate8.TabIndex = 11102;
            // 
            // txtSellMainGoodsEx
            // 
            this.txtSellMainGoodsEx.Location = new System.Drawing.Point(769, 112);
            this.txtSellMainGoodsEx.Name = "txtSellMainGoodsEx";
            this.txtSellMainGoodsEx.Size = new System.Drawing.Size(127, 21);
            this.txtSellMainGoodsEx.TabIndex = 11102;
            // 
            // txtSellMainWriteFee
            // 
            this.txtSellMainWriteFee.Location = new System.Drawing.Point(968, 137);
            this.txtSellMainWriteFee.Name = "txtSellMainWriteFee";
            this.txtSellMainWriteFee.Size = new System.Drawing.Size(125, 21);
            this.txtSellMainWriteFee.TabIndex = 11102;
            // 
            // txtSellMainCntBuy
            // 
            this.txtSellMainCntBuy.Location = new System.Drawing.Point(966, 59);
            this.txtSellMainCntBuy.Name = "txtSellMainCntBuy";
            this.txtSellMainCntBuy.Size = new System.Drawing.Size(127, 21);
            this.txtSellMainCntBuy.TabIndex = 11102;
            // 
            // txtSellMainAddrTxt
            // 
            this.txtSellMainAddrTxt.Location = new System.Drawing.Point(585, 196);
            this.txtSellMainAddrTxt.Name = "txtSellMainAddrTxt";
            this.txtSellMainAddrTxt.Size = new System.Drawing.Size(509, 21);
            this.txtSellMainAddrTxt.TabIndex = 11102;
            // 
            // txtSellMainCntEx
            // 
            this.txtSellMainCntEx.Location = new System.Drawing.Point(769, 165);
            this.txtSellMainCntEx.Name = "txtSellMainCntEx";
            this.txtSellMainCntEx.Size = new System.Drawing.Size(127, 21);
            this.txtSellMainCntEx.TabIndex = 11102;
            // 
            // txtSellMainBuyDate8
            // 
            this.txtSellMainBuyDate8.Location = new System.Drawing.Point(968, 112);
            this.txtSellMainBuyDate8.Name = "txtSellMainBuyDate8";
            this.txtSellMainBuyDate8.Size = new System.Drawing.Size(125, 21);
            this.txtSellMainBuyDate8.TabIndex = 11102;
            // 
            // txtSellMainGoodsBuy
            // 
            this.txtSellMainGoodsBuy.Location = new System.Drawing.Point(769, 137);
            this.txtSellMainGoodsBuy.Name = "txtSellMainGoodsBuy";
            this.txtSellMainGoodsBuy.Size = new System.Drawing.Size(127, 21);
            this.txtSellMainGoodsBuy.TabIndex = 11102;
            // 
            // txtSellMainCnameList
            // 
            this.txtSellMainCnameList.Location = new System.Drawing.Point(71, 117);
            this.txtSellMainCnameList.Name = "txtSellMainCnameList";
            this.txtSellMainCnameList.Size = new System.Drawing.Size(432, 21);
            this.txtSellMainCnameList.TabIndex = 11102;
            // 
            // txtSellMainCellTxt
            // 
            this.txtSellMainCellTxt.Location = new System.Drawing.Point(585, 112);
            this.txtSellMainCellTxt.Name = "txtSellMainCellTxt";
            this.txtSellMainCellTxt.Size = new System.Drawing.Size(120, 21);
            this.txtSellMainCellTxt.TabIndex = 11102;
            // 
            // txtSellMainCustUrl2
            // 
            this.txtSellMainCustUrl2.Location = new System.Drawing.Point(81, 169);
            this.txtSellMainCustUrl2.Name = "txtSellMainCustUrl2";
            this.txtSellMainCustUrl2.Size = new System.Drawing.Size(422, 21);
            this.txtSellMainCustUrl2.TabIndex = 11108;
            // 
            // label724
            // 
            this.label724.AutoSize = true;
            this.label724.ForeColor = System.Drawing.Color.Black;
            this.label724.Location = new System.Drawing.Point(4, 96);
            this.label724.Name = "label724";
            this.label724.Size = new System.Drawing.Size(52, 12);
            this.label724.TabIndex = 11116;
            this.label724.Text = "고객사ID";
            // 
            // label742
            // 
            this.label742.AutoSize = true;
            this.label742.ForeColor = System.Drawing.Color.Black;
            this.label742.Location = new System.Drawing.Point(520, 65);
            this.label742.Name = "label742";
            this.label742.Size = new System.Drawing.Size(41, 12);
            this.label742.TabIndex = 11113;
            this.label742.Text = "영문명";
            // 
            // txtSellMainCustCeo
            // 
            this.txtSellMainCustCeo.Location = new System.Drawing.Point(769, 59);
            this.txtSellMainCustCeo.Name = "txtSellMainCustCeo";
            this.txtSellMainCustCeo.Size = new System.Drawing.Size(127, 21);
            this.txtSellMainCustCeo.TabIndex = 11108;
            // 
            // label715
            // 
            this.label715.AutoSize = true;
            this.label715.ForeColor = System.Drawing.Color.Black;
            this.label715.Location = new System.Drawing.Point(5, 173);
            this.label715.Name = "label715";
            this.label715.Size = new System.Drawing.Size(77, 12);
            this.label715.TabIndex = 11118;
            this.label715.Text = "오픈마켓경로";
            // 
            // label725
            // 
            this.label725.AutoSize = true;
            this.label725.ForeColor = System.Drawing.Color.Black;
            this.label725.Location = new System.Drawing.Point(520, 143);
            this.label725.Name = "label725";
            this.label725.Size = new System.Drawing.Size(65, 12);
            this.label725.TabIndex = 11113;
            this.label725.Text = "기타연락처";
            // 
            // label726
            // 
            this.label726.AutoSize = true;
            this.label726.ForeColor = System.Drawing.Color.Black;
            this.label726.Location = new System.Drawing.Point(715, 65);
            this.label726.Name = "label726";
            this.label726.Size = new System.Drawing.Size(41, 12);
            this.label726.TabIndex = 11118;
            this.label726.Text = "대표자";
            // 
            // txtSellMainCustDomain
            // 
            this.txtSellMainCustDomain.Location = new System.Drawing.Point(585, 59);
            this.txtSellMainCustDomain.Name = "txtSellMainCustDomain";
            this.txtSellMainCustDomain.Size = new System.Drawing.Size(120, 21);
            this.txtSellMainCustDomain.TabIndex = 11100;
            // 
            // label727
            // 
            this.label727.AutoSize = true;
            this.label727.ForeColor = System.Drawing.Color.Black;
            this.label727.Location = new System.Drawing.Point(4, 69);
            this.label727.Name = "label727";
            this.label727.Size = new System.Drawing.Size(53, 12);
            this.label727.TabIndex = 11112;
            this.label727.Text = "고객사명";
            // 
            // txtSellMainContactTxt
            // 
            this.txtSellMainContactTxt.Location = new System.Drawing.Point(585, 137);
            this.txtSellMainContactTxt.Name = "txtSellMainContactTxt";
            this.txtSellMainContactTxt.Size = new System.Drawing.Size(120, 21);
            this.txtSellMainContactTxt.TabIndex = 11100;
            // 
            // txtSellMainStarTxt
            // 
            this.txtSellMainStarTxt.Location = new System.Drawing.Point(585, 329);
            this.txtSellMainStarTxt.MaxLength = 327670;
            this.txtSellMainStarTxt.Multiline = true;
            this.txtSellMainStarTxt.Name = "txtSellMainStarTxt";
            this.txtSellMainStarTxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSellMainStarTxt.Size = new System.Drawing.Size(509, 100);
            this.txtSellMainStarTxt.TabIndex = 11110;
            // 
            // txtSellMainCname
            // 
            this.txtSellMainCname.Location = new System.Drawing.Point(70, 64);
            this.txtSellMainCname.Name = "txtSellMainCname";
            this.txtSellMainCname.Size = new System.Drawing.Size(126, 21);
            this.txtSellMainCname.TabIndex = 11096;
            // 
            // label728
            // 
            this.label728.AutoSize = true;
            this.label728.ForeColor = System.Drawing.Color.Black;
            this.label728.Location = new System.Drawing.Point(5, 147);
            this.label728.Name = "label728";
            this.label728.Size = new System.Drawing.Size(65, 12);
            this.label728.TabIndex = 11111;
            this.label728.Text = "사이트경로";
            this.label728.Click += new System.EventHandler(this.label728_Click);
            // 
            // txtSellMainMailTxt
            // 
            this.txtSellMainMailTxt.Location = new System.Drawing.Point(71, 196);
            this.txtSellMainMailTxt.Name = "txtSellMainMailTxt";
            this.txtSellMainMailTxt.Size = new System.Drawing.Size(432, 21);
            this.txtSellMainMailTxt.TabIndex = 11107;
            // 
            // label729
            // 
            this.label729.AutoSize = true;
            this.label729.ForeColor = System.Drawing.Color.Black;
            this.label729.Location = new System.Drawing.Point(5, 227);
            this.label729.Name = "label729";
            this.label729.Size = new System.Drawing.Size(41, 12);
            this.label729.TabIndex = 11114;
            this.label729.Text = "올린글";
            // 
            // label730
            // 
            this.label730.AutoSize = true;
            this.label730.ForeColor = System.Drawing.Color.Black;
            this.label730.Location = new System.Drawing.Point(520, 333);
            this.label730.Name = "label730";
            this.label730.Size = new System.Drawing.Size(65, 12);
            this.label730.TabIndex = 11115;
            this.label730.Text = "여름별메모";
            // 
            // tbpCUST고객정보관리
            // 
            this.tbpCUST고객정보관리.Controls.Add(this.btnCUST_Info초기화_목록);
            this.tbpCUST고객정보관리.Controls.Add(this.chkCUST_Info최신);
            this.tbpCUST고객정보관리.Controls.Add(this.txtCUST_InfoKeyword);
            this.tbpCUST고객정보관리.Controls.Add(this.label84);
            this.tbpCUST고객정보관리.Controls.Add(this.tbnlvwCUST_Info삭제);
            this.tbpCUST고객정보관리.Controls.Add(this.CUST_InfoDetail);
            this.tbpCUST고객정보관리.Controls.Add(this.btnCUST_Info목록보기);
            this.tbpCUST고객정보관리.Controls.Add(this.lvwCUST_Info);
            this.tbpCUST고객정보관리.Location = new System.Drawing.Point(4, 22);
            this.tbpCUST고객정보관리.Name = "tbpCUST고객정보관리";
            this.tbpCUST고객정보관리.Size = new System.Drawing.Size(1647, 967);
            this.tbpCUST고객정보관리.TabIndex = 3;
            this.tbpCUST고객정보관리.Text = "고객정보관리";
            this.tbpCUST고객정보관리.UseVisualStyleBackColor = true;
            // 
            // btnCUST_Info초기화_목록
            // 
            this.btnCUST_Info초기화_목록.Location = new System.Drawing.Point(760, 4);
            this.btnCUST_Info초기화_목록.Name = "btnCUST_Info초기화_목록";
            this.btnCUST_Info초기화_목록.Size = new System.Drawing.Size(53, 23);
            this.btnCUST_Info초기화_목록.TabIndex = 11048;
            this.btnCUST_Info초기화_목록.Text = "초기화";
            this.btnCUST_Info초기화_목록.UseVisualStyleBackColor = true;
            this.btnCUST_Info초기화_목록.Click += new System.EventHandler(this.btnCUST_Info초기화_목록_Click);
            // 
            // chkCUST_Info최신
            // 
            this.chkCUST_Info최신.AutoSize = true;
            this.chkCUST_Info최신.Checked = true;
            this.chkCUST_Info최신.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCUST_Info최신.Location = new System.Drawing.Point(824, 8);
            this.chkCUST_Info최신.Name = "chkCUST_Info최신";
            this.chkCUST_Info최신.Size = new System.Drawing.Size(60, 16);
            this.chkCUST_Info최신.TabIndex = 11047;
            this.chkCUST_Info최신.Text = "최신순";
            this.chkCUST_Info최신.UseVisualStyleBackColor = true;
            // 
            // txtCUST_InfoKeyword
            // 
            this.txtCUST_InfoKeyword.Location = new System.Drawing.Point(552, 5);
            this.txtCUST_InfoKeyword.Name = "txtCUST_InfoKeyword";
            this.txtCUST_InfoKeyword.Size = new System.Drawing.Size(202, 21);
            this.txtCUST_InfoKeyword.TabIndex = 11046;
            this.txtCUST_InfoKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCUST_InfoKeyword_KeyDown);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.ForeColor = System.Drawing.Color.SteelBlue;
            this.label84.Location = new System.Drawing.Point(498, 9);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(49, 12);
            this.label84.TabIndex = 11045;
            this.label84.Text = "검색어 :";
            // 
            // tbnlvwCUST_Info삭제
            // 
            this.tbnlvwCUST_Info삭제.Location = new System.Drawing.Point(970, 4);
            this.tbnlvwCUST_Info삭제.Name = "tbnlvwCUST_Info삭제";
            this.tbnlvwCUST_Info삭제.Size = new System.Drawing.Size(39, 23);
            this.tbnlvwCUST_Info삭제.TabIndex = 28;
            this.tbnlvwCUST_Info삭제.Text = "삭제";
            this.tbnlvwCUST_Info삭제.UseVisualStyleBackColor = true;
            this.tbnlvwCUST_Info삭제.Click += new System.EventHandler(this.tbnlvwCUST_Info삭제_Click);
            // 
            // CUST_InfoDetail
            // 
            this.CUST_InfoDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CUST_InfoDetail.Controls.Add(this.tbpCUST_Info상세정보);
            this.CUST_InfoDetail.Location = new System.Drawing.Point(2, 524);
            this.CUST_InfoDetail.Name = "CUST_InfoDetail";
            this.CUST_InfoDetail.SelectedIndex = 0;
            this.CUST_InfoDetail.Size = new System.Drawing.Size(1007, 440);
            this.CUST_InfoDetail.TabIndex = 19;
            // 
            // tbpCUST_Info상세정보
            // 
            this.tbpCUST_Info상세정보.Controls.Add(this.lblCust_InfoMsg);
            this.tbpCUST_Info상세정보.Controls.Add(this.btnCUST_Info메모장);
            this.tbpCUST_Info상세정보.Controls.Add(this.btnCUST_Info초기화);
            this.tbpCUST_Info상세정보.Controls.Add(this.btnCUST_Info저장);
            this.tbpCUST_Info상세정보.Controls.Add(this.groupBox12);
            this.tbpCUST_Info상세정보.Controls.Add(this.groupBox10);
            this.tbpCUST_Info상세정보.Controls.Add(this.richCUST_InfoMemo);
            this.tbpCUST_Info상세정보.Location = new System.Drawing.Point(4, 22);
            this.tbpCUST_Info상세정보.Name = "tbpCUST_Info상세정보";
            this.tbpCUST_Info상세정보.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCUST_Info상세정보.Size = new System.Drawing.Size(999, 414);
            this.tbpCUST_Info상세정보.TabIndex = 1;
            this.tbpCUST_Info상세정보.Text = "상세정보";
            this.tbpCUST_Info상세정보.UseVisualStyleBackColor = true;
            // 
            // lblCust_InfoMsg
            // 
            this.lblCust_InfoMsg.AutoSize = true;
            this.lblCust_InfoMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCust_InfoMsg.Location = new System.Drawing.Point(484, 10);
            this.lblCust_InfoMsg.Name = "lblCust_InfoMsg";
            this.lblCust_InfoMsg.Size = new System.Drawing.Size(149, 12);
            this.lblCust_InfoMsg.TabIndex = 11087;
            this.lblCust_InfoMsg.Text = "목록보기를 클릭해 주세요.";
            // 
            // btnCUST_Info메모장
            // 
            this.btnCUST_Info메모장.Location = new System.Drawing.Point(935, 4);
            this.btnCUST_Info메모장.Name = "btnCUST_Info메모장";
            this.btnCUST_Info메모장.Size = new System.Drawing.Size(58, 23);
            this.btnCUST_Info메모장.TabIndex = 11086;
            this.btnCUST_Info메모장.Text = "메모장";
            this.btnCUST_Info메모장.UseVisualStyleBackColor = true;
            this.btnCUST_Info메모장.Click += new System.EventHandler(this.btnCUST_Info메모장_Click);
            // 
            // btnCUST_Info초기화
            // 
            this.btnCUST_Info초기화.Location = new System.Drawing.Point(797, 4);
            this.btnCUST_Info초기화.Name = "btnCUST_Info초기화";
            this.btnCUST_Info초기화.Size = new System.Drawing.Size(53, 23);
            this.btnCUST_Info초기화.TabIndex = 398;
            this.btnCUST_Info초기화.Text = "초기화";
            this.btnCUST_Info초기화.UseVisualStyleBackColor = true;
            this.btnCUST_Info초기화.Click += new System.EventHandler(this.btnCUST_Info초기화_Click);
            // 
            // btnCUST_Info저장
            // 
            this.btnCUST_Info저장.BackColor = System.Drawing.Color.PowderBlue;
            this.btnCUST_Info저장.Location = new System.Drawing.Point(854, 4);
            this.btnCUST_Info저장.Name = "btnCUST_Info저장";
            this.btnCUST_Info저장.Size = new System.Drawing.Size(79, 23);
            this.btnCUST_Info저장.TabIndex = 399;
            this.btnCUST_Info저장.Text = "저장하기";
            this.btnCUST_Info저장.UseVisualStyleBackColor = false;
            this.btnCUST_Info저장.Click += new System.EventHandler(this.btnCUST_Info저장_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txtCUST_InfoOmail);
            this.groupBox12.Controls.Add(this.label66);
            this.groupBox12.Controls.Add(this.txtCUST_InfoOtel);
            this.groupBox12.Controls.Add(this.label67);
            this.groupBox12.Controls.Add(this.txtCUST_InfoOcell);
            this.groupBox12.Controls.Add(this.label68);
            this.groupBox12.Controls.Add(this.txtCUST_InfoOname);
            this.groupBox12.Controls.Add(this.label69);
            this.groupBox12.Controls.Add(this.textBox7);
            this.groupBox12.Controls.Add(this.textBox10);
            this.groupBox12.Controls.Add(this.label70);
            this.groupBox12.Controls.Add(this.label71);
            this.groupBox12.Controls.Add(this.label72);
            this.groupBox12.Controls.Add(this.textBox11);
            this.groupBox12.Location = new System.Drawing.Point(5, 152);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(988, 47);
            this.groupBox12.TabIndex = 441;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "운영자정보";
            // 
            // txtCUST_InfoOmail
            // 
            this.txtCUST_InfoOmail.Location = new System.Drawing.Point(692, 20);
            this.txtCUST_InfoOmail.Name = "txtCUST_InfoOmail";
            this.txtCUST_InfoOmail.Size = new System.Drawing.Size(290, 21);
            this.txtCUST_InfoOmail.TabIndex = 416;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.Location = new System.Drawing.Point(647, 25);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(41, 12);
            this.label66.TabIndex = 444;
            this.label66.Text = "이메일";
            // 
            // txtCUST_InfoOtel
            // 
            this.txtCUST_InfoOtel.Location = new System.Drawing.Point(236, 20);
            this.txtCUST_InfoOtel.Name = "txtCUST_InfoOtel";
            this.txtCUST_InfoOtel.Size = new System.Drawing.Size(135, 21);
            this.txtCUST_InfoOtel.TabIndex = 414;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Location = new System.Drawing.Point(375, 25);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(65, 12);
            this.label67.TabIndex = 442;
            this.label67.Text = "핸드폰번호";
            // 
            // txtCUST_InfoOcell
            // 
            this.txtCUST_InfoOcell.Location = new System.Drawing.Point(442, 20);
            this.txtCUST_InfoOcell.Name = "txtCUST_InfoOcell";
            this.txtCUST_InfoOcell.Size = new System.Drawing.Size(202, 21);
            this.txtCUST_InfoOcell.TabIndex = 415;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.ForeColor = System.Drawing.Color.Black;
            this.label68.Location = new System.Drawing.Point(179, 25);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(53, 12);
            this.label68.TabIndex = 440;
            this.label68.Text = "전화번호";
            // 
            // txtCUST_InfoOname
            // 
            this.txtCUST_InfoOname.Location = new System.Drawing.Point(52, 20);
            this.txtCUST_InfoOname.Name = "txtCUST_InfoOname";
            this.txtCUST_InfoOname.Size = new System.Drawing.Size(124, 21);
            this.txtCUST_InfoOname.TabIndex = 413;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.Color.Black;
            this.label69.Location = new System.Drawing.Point(-315, 26);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(41, 12);
            this.label69.TabIndex = 438;
            this.label69.Text = "운영자";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(-270, -2);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(77, 21);
            this.textBox7.TabIndex = 433;
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(-270, 21);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(77, 21);
            this.textBox10.TabIndex = 439;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.ForeColor = System.Drawing.Color.Black;
            this.label70.Location = new System.Drawing.Point(-315, 3);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(41, 12);
            this.label70.TabIndex = 432;
            this.label70.Text = "운영자";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.ForeColor = System.Drawing.Color.Black;
            this.label71.Location = new System.Drawing.Point(-315, 53);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(41, 12);
            this.label71.TabIndex = 436;
            this.label71.Text = "운영자";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.ForeColor = System.Drawing.Color.Black;
            this.label72.Location = new System.Drawing.Point(7, 25);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(41, 12);
            this.label72.TabIndex = 434;
            this.label72.Text = "운영자";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(-270, 48);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(77, 21);
            this.textBox11.TabIndex = 437;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnCUST_Info메일);
            this.groupBox10.Controls.Add(this.label85);
            this.groupBox10.Controls.Add(this.lblCUST_InfoIinc);
            this.groupBox10.Controls.Add(this.txtCUST_InfoUrl);
            this.groupBox10.Controls.Add(this.label73);
            this.groupBox10.Controls.Add(this.label74);
            this.groupBox10.Controls.Add(this.txtCUST_InfoMail);
            this.groupBox10.Controls.Add(this.label75);
            this.groupBox10.Controls.Add(this.txtCUST_Infoaddr1);
            this.groupBox10.Controls.Add(this.label88);
            this.groupBox10.Controls.Add(this.label10);
            this.groupBox10.Controls.Add(this.label78);
            this.groupBox10.Controls.Add(this.txtCUST_InfoBizNo);
            this.groupBox10.Controls.Add(this.txtCUST_InfoBizKind);
            this.groupBox10.Controls.Add(this.txtCUST_InfoCustID);
            this.groupBox10.Controls.Add(this.txtCUST_InfoCeo);
            this.groupBox10.Controls.Add(this.label87);
            this.groupBox10.Controls.Add(this.txtCUST_InfoTel);
            this.groupBox10.Controls.Add(this.label9);
            this.groupBox10.Controls.Add(this.txtCUST_InfoZipCode);
            this.groupBox10.Controls.Add(this.label86);
            this.groupBox10.Controls.Add(this.label80);
            this.groupBox10.Controls.Add(this.label8);
            this.groupBox10.Controls.Add(this.txtCUST_InfoBizType);
            this.groupBox10.Controls.Add(this.txtCUST_Infoaddr2);
            this.groupBox10.Controls.Add(this.txtCUST_InfoCname);
            this.groupBox10.Controls.Add(this.label81);
            this.groupBox10.Controls.Add(this.txtCUST_InfoCell);
            this.groupBox10.Controls.Add(this.label82);
            this.groupBox10.Controls.Add(this.label83);
            this.groupBox10.Location = new System.Drawing.Point(6, 26);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(987, 120);
            this.groupBox10.TabIndex = 22;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "고객정보";
            // 
            // btnCUST_Info메일
            // 
            this.btnCUST_Info메일.Location = new System.Drawing.Point(941, 12);
            this.btnCUST_Info메일.Name = "btnCUST_Info메일";
            this.btnCUST_Info메일.Size = new System.Drawing.Size(43, 23);
            this.btnCUST_Info메일.TabIndex = 11012;
            this.btnCUST_Info메일.Text = "메일";
            this.btnCUST_Info메일.UseVisualStyleBackColor = true;
            this.btnCUST_Info메일.Click += new System.EventHandler(this.btnCUST_Info메일_Click);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label85.ForeColor = System.Drawing.Color.Black;
            this.label85.Location = new System.Drawing.Point(642, 68);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(29, 12);
            this.label85.TabIndex = 11010;
            this.label85.Text = "코드";
            // 
            // lblCUST_InfoIinc
            // 
            this.lblCUST_InfoIinc.AutoSize = true;
            this.lblCUST_InfoIinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCUST_InfoIinc.Location = new System.Drawing.Point(680, 68);
            this.lblCUST_InfoIinc.Name = "lblCUST_InfoIinc";
            this.lblCUST_InfoIinc.Size = new System.Drawing.Size(29, 12);
            this.lblCUST_InfoIinc.TabIndex = 11011;
            this.lblCUST_InfoIinc.Text = "준비";
            // 
            // txtCUST_InfoUrl
            // 
            this.txtCUST_InfoUrl.Location = new System.Drawing.Point(681, 38);
            this.txtCUST_InfoUrl.Name = "txtCUST_InfoUrl";
            this.txtCUST_InfoUrl.Size = new System.Drawing.Size(300, 21);
            this.txtCUST_InfoUrl.TabIndex = 407;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.ForeColor = System.Drawing.Color.Black;
            this.label73.Location = new System.Drawing.Point(627, 43);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(53, 12);
            this.label73.TabIndex = 430;
            this.label73.Text = "홈페이지";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.ForeColor = System.Drawing.Color.Black;
            this.label74.Location = new System.Drawing.Point(639, 18);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(41, 12);
            this.label74.TabIndex = 429;
            this.label74.Text = "이메일";
            // 
            // txtCUST_InfoMail
            // 
            this.txtCUST_InfoMail.Location = new System.Drawing.Point(681, 13);
            this.txtCUST_InfoMail.Name = "txtCUST_InfoMail";
            this.txtCUST_InfoMail.Size = new System.Drawing.Size(257, 21);
            this.txtCUST_InfoMail.TabIndex = 403;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.ForeColor = System.Drawing.Color.Black;
            this.label75.Location = new System.Drawing.Point(115, 264);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(0, 12);
            this.label75.TabIndex = 427;
            // 
            // txtCUST_Infoaddr1
            // 
            this.txtCUST_Infoaddr1.Location = new System.Drawing.Point(80, 89);
            this.txtCUST_Infoaddr1.Name = "txtCUST_Infoaddr1";
            this.txtCUST_Infoaddr1.Size = new System.Drawing.Size(350, 21);
            this.txtCUST_Infoaddr1.TabIndex = 411;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.ForeColor = System.Drawing.Color.Black;
            this.label88.Location = new System.Drawing.Point(12, 43);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(65, 12);
            this.label88.TabIndex = 409;
            this.label88.Text = "사업자번호";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(24, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 12);
            this.label10.TabIndex = 409;
            this.label10.Text = "고객사ID";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.ForeColor = System.Drawing.Color.Black;
            this.label78.Location = new System.Drawing.Point(24, 68);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(53, 12);
            this.label78.TabIndex = 409;
            this.label78.Text = "전화번호";
            // 
            // txtCUST_InfoBizNo
            // 
            this.txtCUST_InfoBizNo.Location = new System.Drawing.Point(80, 38);
            this.txtCUST_InfoBizNo.Name = "txtCUST_InfoBizNo";
            this.txtCUST_InfoBizNo.Size = new System.Drawing.Size(165, 21);
            this.txtCUST_InfoBizNo.TabIndex = 404;
            // 
            // txtCUST_InfoBizKind
            // 
            this.txtCUST_InfoBizKind.Location = new System.Drawing.Point(509, 38);
            this.txtCUST_InfoBizKind.Name = "txtCUST_InfoBizKind";
            this.txtCUST_InfoBizKind.Size = new System.Drawing.Size(111, 21);
            this.txtCUST_InfoBizKind.TabIndex = 406;
            // 
            // txtCUST_InfoCustID
            // 
            this.txtCUST_InfoCustID.Location = new System.Drawing.Point(80, 13);
            this.txtCUST_InfoCustID.Name = "txtCUST_InfoCustID";
            this.txtCUST_InfoCustID.Size = new System.Drawing.Size(165, 21);
            this.txtCUST_InfoCustID.TabIndex = 400;
            // 
            // txtCUST_InfoCeo
            // 
            this.txtCUST_InfoCeo.Location = new System.Drawing.Point(509, 13);
            this.txtCUST_InfoCeo.Name = "txtCUST_InfoCeo";
            this.txtCUST_InfoCeo.Size = new System.Drawing.Size(111, 21);
            this.txtCUST_InfoCeo.TabIndex = 402;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.ForeColor = System.Drawing.Color.Black;
            this.label87.Location = new System.Drawing.Point(477, 43);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(29, 12);
            this.label87.TabIndex = 419;
            this.label87.Text = "종목";
            // 
            // txtCUST_InfoTel
            // 
            this.txtCUST_InfoTel.Location = new System.Drawing.Point(80, 63);
            this.txtCUST_InfoTel.Name = "txtCUST_InfoTel";
            this.txtCUST_InfoTel.Size = new System.Drawing.Size(165, 21);
            this.txtCUST_InfoTel.TabIndex = 408;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(465, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 419;
            this.label9.Text = "대표자";
            // 
            // txtCUST_InfoZipCode
            // 
            this.txtCUST_InfoZipCode.Location = new System.Drawing.Point(509, 63);
            this.txtCUST_InfoZipCode.Name = "txtCUST_InfoZipCode";
            this.txtCUST_InfoZipCode.Size = new System.Drawing.Size(111, 21);
            this.txtCUST_InfoZipCode.TabIndex = 410;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.ForeColor = System.Drawing.Color.Black;
            this.label86.Location = new System.Drawing.Point(289, 43);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(29, 12);
            this.label86.TabIndex = 413;
            this.label86.Text = "업태";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.ForeColor = System.Drawing.Color.Black;
            this.label80.Location = new System.Drawing.Point(453, 68);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(53, 12);
            this.label80.TabIndex = 419;
            this.label80.Text = "우편번호";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(265, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 413;
            this.label8.Text = "고객사명";
            // 
            // txtCUST_InfoBizType
            // 
            this.txtCUST_InfoBizType.Location = new System.Drawing.Point(318, 38);
            this.txtCUST_InfoBizType.Name = "txtCUST_InfoBizType";
            this.txtCUST_InfoBizType.Size = new System.Drawing.Size(131, 21);
            this.txtCUST_InfoBizType.TabIndex = 405;
            // 
            // txtCUST_Infoaddr2
            // 
            this.txtCUST_Infoaddr2.Location = new System.Drawing.Point(499, 89);
            this.txtCUST_Infoaddr2.Name = "txtCUST_Infoaddr2";
            this.txtCUST_Infoaddr2.Size = new System.Drawing.Size(350, 21);
            this.txtCUST_Infoaddr2.TabIndex = 412;
            // 
            // txtCUST_InfoCname
            // 
            this.txtCUST_InfoCname.Location = new System.Drawing.Point(318, 13);
            this.txtCUST_InfoCname.Name = "txtCUST_InfoCname";
            this.txtCUST_InfoCname.Size = new System.Drawing.Size(131, 21);
            this.txtCUST_InfoCname.TabIndex = 401;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.ForeColor = System.Drawing.Color.Black;
            this.label81.Location = new System.Drawing.Point(253, 68);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(65, 12);
            this.label81.TabIndex = 413;
            this.label81.Text = "핸드폰번호";
            // 
            // txtCUST_InfoCell
            // 
            this.txtCUST_InfoCell.Location = new System.Drawing.Point(319, 63);
            this.txtCUST_InfoCell.Name = "txtCUST_InfoCell";
            this.txtCUST_InfoCell.Size = new System.Drawing.Size(131, 21);
            this.txtCUST_InfoCell.TabIndex = 409;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.ForeColor = System.Drawing.Color.Black;
            this.label82.Location = new System.Drawing.Point(24, 92);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(53, 12);
            this.label82.TabIndex = 415;
            this.label82.Text = "기본주소";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.ForeColor = System.Drawing.Color.Black;
            this.label83.Location = new System.Drawing.Point(440, 92);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(53, 12);
            this.label83.TabIndex = 417;
            this.label83.Text = "상세주소";
            // 
            // richCUST_InfoMemo
            // 
            this.richCUST_InfoMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richCUST_InfoMemo.Location = new System.Drawing.Point(5, 205);
            this.richCUST_InfoMemo.Name = "richCUST_InfoMemo";
            this.richCUST_InfoMemo.Size = new System.Drawing.Size(987, 203);
            this.richCUST_InfoMemo.TabIndex = 417;
            this.richCUST_InfoMemo.Text = "";
            // 
            // btnCUST_Info목록보기
            // 
            this.btnCUST_Info목록보기.Location = new System.Drawing.Point(890, 4);
            this.btnCUST_Info목록보기.Name = "btnCUST_Info목록보기";
            this.btnCUST_Info목록보기.Size = new System.Drawing.Size(75, 23);
            this.btnCUST_Info목록보기.TabIndex = 26;
            this.btnCUST_Info목록보기.Text = "목록보기";
            this.btnCUST_Info목록보기.UseVisualStyleBackColor = true;
            this.btnCUST_Info목록보기.Click += new System.EventHandler(this.btnCUST_Info목록보기_Click);
            // 
            // lvwCUST_Info
            // 
            this.lvwCUST_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwCUST_Info.CheckBoxes = true;
            this.lvwCUST_Info.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCUST_Info_순서,
            this.chCUST_Info_코드,
            this.chCUST_Info_고객사ID,
            this.chCUST_Info_고객사명,
            this.chCUST_Info_대표자,
            this.chCUST_Info_이메일,
            this.chCUST_Info_연락처,
            this.chCUST_Info_핸드폰,
            this.chCUST_Info_운영자,
            this.chCUST_Info_전화번호,
            this.chCUST_Info_핸드폰번호,
            this.chCUST_Info_생성일자});
            this.lvwCUST_Info.FullRowSelect = true;
            this.lvwCUST_Info.GridLines = true;
            this.lvwCUST_Info.HideSelection = false;
            this.lvwCUST_Info.Location = new System.Drawing.Point(4, 32);
            this.lvwCUST_Info.MultiSelect = false;
            this.lvwCUST_Info.Name = "lvwCUST_Info";
            this.lvwCUST_Info.Size = new System.Drawing.Size(1005, 488);
            this.lvwCUST_Info.TabIndex = 25;
            this.lvwCUST_Info.UseCompatibleStateImageBehavior = false;
            this.lvwCUST_Info.View = System.Windows.Forms.View.Details;
            this.lvwCUST_Info.SelectedIndexChanged += new System.EventHandler(this.lvwCUST_Info_SelectedIndexChanged);
            this.chCUST_Info_순서.Text = "순서";
            this.chCUST_Info_순서.Width = 50;
            this.chCUST_Info_코드.Text = "코드";
            this.chCUST_Info_코드.Width = 50;
            this.chCUST_Info_고객사ID.Text = "고객사ID";
            this.chCUST_Info_고객사ID.Width = 85;
            this.chCUST_Info_고객사명.Text = "고객사명";
            this.chCUST_Info_고객사명.Width = 85;
            this.chCUST_Info_대표자.Text = "대표자";
            this.chCUST_Info_대표자.Width = 65;
            this.chCUST_Info_이메일.Text = "이메일";
            this.chCUST_Info_이메일.Width = 120;
            this.chCUST_Info_연락처.Text = "연락처";
            this.chCUST_Info_연락처.Width = 80;
            this.chCUST_Info_핸드폰.Text = "핸드폰";
            this.chCUST_Info_핸드폰.Width = 95;
            this.chCUST_Info_운영자.Text = "운영자";
            this.chCUST_Info_운영자.Width = 70;
            this.chCUST_Info_전화번호.Text = "전화번호";
            this.chCUST_Info_전화번호.Width = 65;
            this.chCUST_Info_핸드폰번호.Text = "핸드폰번호";
            this.chCUST_Info_핸드폰번호.Width = 95;
            this.chCUST_Info_생성일자.Text = "생성일자";
            this.chCUST_Info_생성일자.Width = 65;
            // 
            // tbpCUST고객계정관리
            // 
            this.tbpCUST고객계정관리.Controls.Add(this.btnCUST_LoginC);
            this.tbpCUST고객계정관리.Controls.Add(this.lblCUST_LoginLinc);
            this.tbpCUST고객계정관리.Controls.Add(this.label237);
            this.tbpCUST고객계정관리.Controls.Add(this.txtCUST_LoginSearch);
            this.tbpCUST고객계정관리.Controls.Add(this.btnCUST_Login백업);
            this.tbpCUST고객계정관리.Controls.Add(this.btnCUST_Login감추기);
            this.tbpCUST고객계정관리.Controls.Add(this.btnCUST_Login보이기);
            this.tbpCUST고객계정관리.Controls.Add(this.cboCUST_LoginViewYes);
            this.tbpCUST고객계정관리.Controls.Add(this.btnCUST_Login삭제);
            this.tbpCUST고객계정관리.Controls.Add(this.groupBox1);
            this.tbpCUST고객계정관리.Controls.Add(this.btnCUST_Login목록보기);
            this.tbpCUST고객계정관리.Controls.Add(this.btnSearch상품저장);
            this.tbpCUST고객계정관리.Controls.Add(this.lvwCUST_Login);
            this.tbpCUST고객계정관리.Location = new System.Drawing.Point(4, 22);
            this.tbpCUST고객계정관리.Name = "tbpCUST고객계정관리";
            this.tbpCUST고객계정관리.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCUST고객계정관리.Size = new System.Drawing.Size(1647, 967);
            this.tbpCUST고객계정관리.TabIndex = 0;
            this.tbpCUST고객계정관리.Text = "고객계정관리";
            this.tbpCUST고객계정관리.UseVisualStyleBackColor = true;
            // 
            // btnCUST_LoginC
            // 
            this.btnCUST_LoginC.Location = new System.Drawing.Point(790, 7);
            this.btnCUST_LoginC.Name = "btnCUST_LoginC";
            this.btnCUST_LoginC.Size = new System.Drawing.Size(23, 23);
            this.btnCUST_LoginC.TabIndex = 11029;
            this.btnCUST_LoginC.Text = "C";
            this.btnCUST_LoginC.UseVisualStyleBackColor = true;
            this.btnCUST_LoginC.Click += new System.EventHandler(this.btnCUST_LoginC_Click);
            // 
            // lblCUST_LoginLinc
            // 
            this.lblCUST_LoginLinc.AutoSize = true;
            this.lblCUST_LoginLinc.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCUST_LoginLinc.Location = new System.Drawing.Point(65, 14);
            this.lblCUST_LoginLinc.Name = "lblCUST_LoginLinc";
            this.lblCUST_LoginLinc.Size = new System.Drawing.Size(29, 12);
            this.lblCUST_LoginLinc.TabIndex = 11028;
            this.lblCUST_LoginLinc.Text = "준비";
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.Location = new System.Drawing.Point(11, 14);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(53, 12);
            this.label237.TabIndex = 11027;
            this.label237.Text = "글번호 : ";
            // 
            // txtCUST_LoginSearch
            // 
            this.txtCUST_LoginSearch.Location = new System.Drawing.Point(675, 8);
            this.txtCUST_LoginSearch.Name = "txtCUST_LoginSearch";
            this.txtCUST_LoginSearch.Size = new System.Drawing.Size(112, 21);
            this.txtCUST_LoginSearch.TabIndex = 11025;
            this.txtCUST_LoginSearch.TextChanged += new System.EventHandler(this.txtCUST_LoginSearch_TextChanged);
            this.txtCUST_LoginSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCUST_LoginSearch_KeyDown);
            // 
            // btnCUST_Login백업
            // 
            this.btnCUST_Login백업.Location = new System.Drawing.Point(917, 7);
            this.btnCUST_Login백업.Name = "btnCUST_Login백업";
            this.btnCUST_Login백업.Size = new System.Drawing.Size(37, 23);
            this.btnCUST_Login백업.TabIndex = 11024;
            this.btnCUST_Login백업.Text = "백업";
            this.btnCUST_Login백업.UseVisualStyleBackColor = true;
            this.btnCUST_Login백업.Click += new System.EventHandler(this.btnCUST_Login백업_Click);
            // 
            // btnCUST_Login감추기
            // 
            this.btnCUST_Login감추기.Location = new System.Drawing.Point(541, 8);
            this.btnCUST_Login감추기.Name = "btnCUST_Login감추기";
            this.btnCUST_Login감추기.Size = new System.Drawing.Size(59, 23);
            this.btnCUST_Login감추기.TabIndex = 11022;
            this.btnCUST_Login감추기.Text = "감추기";
            this.btnCUST_Login감추기.UseVisualStyleBackColor = true;
            this.btnCUST_Login감추기.Click += new System.EventHandler(this.btnCUST_Login감추기_Click);
            // 
            // btnCUST_Login보이기
            // 
            this.btnCUST_Login보이기.Location = new System.Drawing.Point(480, 8);
            this.btnCUST_Login보이기.Name = "btnCUST_Login보이기";
            this.btnCUST_Login보이기.Size = new System.Drawing.Size(59, 23);
            this.btnCUST_Login보이기.TabIndex = 11021;
            this.btnCUST_Login보이기.Text = "보이기";
            this.btnCUST_Login보이기.UseVisualStyleBackColor = true;
            this.btnCUST_Login보이기.Click += new System.EventHandler(this.btnCUST_Login보이기_Click);
            // 
            // cboCUST_LoginViewYes
            // 
            this.cboCUST_LoginViewYes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCUST_LoginViewYes.FormattingEnabled = true;
            this.cboCUST_LoginViewYes.Location = new System.Drawing.Point(604, 9);
            this.cboCUST_LoginViewYes.Name = "cboCUST_LoginViewYes";
            this.cboCUST_LoginViewYes.Size = new System.Drawing.Size(67, 20);
            this.cboCUST_LoginViewYes.TabIndex = 11012;
            // 
            // btnCUST_Login삭제
            // 
            this.btnCUST_Login삭제.Location = new System.Drawing.Point(878, 7);
            this.btnCUST_Login삭제.Name = "btnCUST_Login삭제";
            this.btnCUST_Login삭제.Size = new System.Drawing.Size(37, 23);
            this.btnCUST_Login삭제.TabIndex = 11009;
            this.btnCUST_Login삭제.Text = "삭제";
            this.btnCUST_Login삭제.UseVisualStyleBackColor = true;
            this.btnCUST_Login삭제.Click += new System.EventHandler(this.btnCUST_Login삭제_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCUST_LoginMallMsg);
            this.groupBox1.Controls.Add(this.label233);
            this.groupBox1.Controls.Add(this.label248);
            this.groupBox1.Controls.Add(this.txtCUST_LoginMallMkind);
            this.groupBox1.Controls.Add(this.label230);
            this.groupBox1.Controls.Add(this.label234);
            this.groupBox1.Controls.Add(this.txtCUST_LoginMallLkname);
            this.groupBox1.Controls.Add(this.txtCust_LoginAccountName);
            this.groupBox1.Controls.Add(this.label235);
            this.groupBox1.Controls.Add(this.btnCUST_Login글번호초기화);
            this.groupBox1.Controls.Add(this.txtCUST_LoginMallMname);
            this.groupBox1.Controls.Add(this.label221);
            this.groupBox1.Controls.Add(this.label236);
            this.groupBox1.Controls.Add(this.label218);
            this.groupBox1.Controls.Add(this.txtCUST_LoginMallLename);
            this.groupBox1.Controls.Add(this.txtCUST_LoginMaxCnt);
            this.groupBox1.Controls.Add(this.txtCUST_LoginCustFee);
            this.groupBox1.Controls.Add(this.btnCUST_Login초기화);
            this.groupBox1.Controls.Add(this.label219);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtCUST_LoginSellFee);
            this.groupBox1.Controls.Add(this.txtCUST_LoginFeeDate8);
            this.groupBox1.Controls.Add(this.txtCUST_LoginLoginID);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtCUST_LoginLoginKind);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtCUST_LoginLoginPwd);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.btnCUST_Login저장);
            this.groupBox1.Location = new System.Drawing.Point(5, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(949, 118);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            // 
            // lblCUST_LoginMallMsg
            // 
            this.lblCUST_LoginMallMsg.AutoSize = true;
            this.lblCUST_LoginMallMsg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCUST_LoginMallMsg.Location = new System.Drawing.Point(6, 97);
            this.lblCUST_LoginMallMsg.Name = "lblCUST_LoginMallMsg";
            this.lblCUST_LoginMallMsg.Size = new System.Drawing.Size(161, 12);
            this.lblCUST_LoginMallMsg.TabIndex = 11029;
            this.lblCUST_LoginMallMsg.Text = "[목록보기]를 클릭해 주세요.";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Location = new System.Drawing.Point(494, 72);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(73, 12);
            this.label233.TabIndex = 50;
            this.label233.Text = "마케팅업체 :";
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Location = new System.Drawing.Point(310, 46);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(61, 12);
            this.label248.TabIndex = 11009;
            this.label248.Text = "예금주명 :";
            // 
            // txtCUST_LoginMallMkind
            // 
            this.txtCUST_LoginMallMkind.BackColor = System.Drawing.Color.LightYellow;
            this.txtCUST_LoginMallMkind.Location = new System.Drawing.Point(572, 68);
            this.txtCUST_LoginMallMkind.Name = "txtCUST_LoginMallMkind";
            this.txtCUST_LoginMallMkind.Size = new System.Drawing.Size(76, 21);
            this.txtCUST_LoginMallMkind.TabIndex = 49;
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Location = new System.Drawing.Point(776, 18);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(29, 12);
            this.label230.TabIndex = 11010;
            this.label230.Text = "만건";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Location = new System.Drawing.Point(4, 71);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(85, 12);
            this.label234.TabIndex = 48;
            this.label234.Text = "한글고객사명 :";
            // 
            // txtCUST_LoginMallLkname
            // 
            this.txtCUST_LoginMallLkname.BackColor = System.Drawing.Color.LightYellow;
            this.txtCUST_LoginMallLkname.Location = new System.Drawing.Point(91, 67);
            this.txtCUST_LoginMallLkname.Name = "txtCUST_LoginMallLkname";
            this.txtCUST_LoginMallLkname.Size = new System.Drawing.Size(147, 21);
            this.txtCUST_LoginMallLkname.TabIndex = 47;
            // 
            // txtCust_LoginAccountName
            // 
            this.txtCust_LoginAccountName.BackColor = System.Drawing.Color.Azure;
            this.txtCust_LoginAccountName.Location = new System.Drawing.Point(381, 41);
            this.txtCust_LoginAccountName.Name = "txtCust_LoginAccountName";
            this.txtCust_LoginAccountName.Size = new System.Drawing.Size(150, 21);
            this.txtCust_LoginAccountName.TabIndex = 11008;
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Location = new System.Drawing.Point(657, 72);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(73, 12);
            this.label235.TabIndex = 46;
            this.label235.Text = "마케팅상세 :";
            // 
            // btnCUST_Login글번호초기화
            // 
            this.btnCUST_Login글번호초기화.Location = new System.Drawing.Point(833, 39);
            this.btnCUST_Login글번호초기화.Name = "btnCUST_Login글번호초기화";
            this.btnCUST_Login글번호초기화.Size = new System.Drawing.Size(110, 23);
            this.btnCUST_Login글번호초기화.TabIndex = 11007;
            this.btnCUST_Login글번호초기화.Text = "글번호초기화";
            this.btnCUST_Login글번호초기화.UseVisualStyleBackColor = true;
            this.btnCUST_Login글번호초기화.Click += new System.EventHandler(this.btnCUST_Login글번호초기화_Click);
            // 
            // txtCUST_LoginMallMname
            // 
            this.txtCUST_LoginMallMname.BackColor = System.Drawing.Color.LightYellow;
            this.txtCUST_LoginMallMname.Location = new System.Drawing.Point(735, 67);
            this.txtCUST_LoginMallMname.Name = "txtCUST_LoginMallMname";
            this.txtCUST_LoginMallMname.Size = new System.Drawing.Size(76, 21);
            this.txtCUST_LoginMallMname.TabIndex = 45;
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.Location = new System.Drawing.Point(672, 18);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(53, 12);
            this.label221.TabIndex = 11008;
            this.label221.Text = "상품수 : ";
        }
        #endregion
    }
}

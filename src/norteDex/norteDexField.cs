/*
 * Turns stored code strings into display labels, one switch per method, matched exactly and
 * case-sensitively. The methods follow two fallbacks: some return an empty string for an unknown
 * code, and the others hand the input back unchanged. CosMosBuyKind alone falls back to a fixed
 * "10000". A null code matches no case and takes the same fallback path, so the pass-through
 * methods return null.
 */
namespace pelroVio.norteDex
{
    class norteDexField
    {
        /// <summary>
        /// Maps four status codes to Korean labels. Any other value, including a different case
        /// such as Complete, gives an empty string.
        /// </summary>
        public string Status(string sValue)
        {
            string sName = string.Empty;

            switch (sValue)
            {
                case "complete":
                    sName = "세팅완료";
                    break;
                case "cancel":
                    sName = "세팅취소";
                    break;

                case "expiration":
                    sName = "만료";
                    break;

                case "warning":
                    sName = "만료7일전경고";
                    break;
            }//switch

            return sName;
        }//func

        /// <summary>
        /// Only the three keys exactly as written match; New or any other value returns an empty
        /// string.
        /// </summary>
        public string PayType(string sValue)
        {
            string sName = string.Empty;

            switch (sValue)
            {
                case "new":
                    sName = "신규";
                    break;
                case "extention":
                    sName = "연장";
                    break;

                case "change":
                    sName = "사양변경";
                    break;
            }//switch

            return sName;
        }//func

        /// <summary>
        /// ReceiveYes, SendYes and PayYes accept only "1" and "0". Values such as "true" or " 1"
        /// return an empty string.
        /// </summary>
        public string ReceiveYes(string sValue)
        {
            string sName = string.Empty;

            switch (sValue)
            {
                case "1":
                    sName = "수신O";
                    break;
                case "0":
                    sName = "수신X";
                    break;
            }//switch

            return sName;
        }//func

        public string SendYes(string sValue)
        {
            string sName = string.Empty;

            switch (sValue)
            {
                case "1":
                    sName = "발송O";
                    break;
                case "0":
                    sName = "발송X";
                    break;
            }//switch

            return sName;
        }//func

        public string PayYes(string sValue)
        {
            string sName = string.Empty;

            switch (sValue)
            {
                case "1":
                    sName = "결제";
                    break;
                case "0":
                    sName = "미결";
                    break;
            }//switch

            return sName;
        }//func

        //회계처리-계정종류/구분
        public string AccKind(string sValue)
        {
            string sName = string.Empty;

            // Only the upper-case SETTING and MONTHFEE match; other values return an empty string.
            switch (sValue)
            {
                case "SETTING":
                    sName = "세팅비";
                    break;
                case "MONTHFEE":
                    sName = "월비용";
                    break;
            }//switch

            return sName;
        }//func

        /// <summary>
        /// Only the upper-case NOTICE and STORY match; other values give an empty string.
        /// </summary>
        public string Starkind(string sValue)
        {
            string sName = string.Empty;

            switch (sValue)
            {
                case "NOTICE":
                    sName = "창업정보";
                    break;
                case "STORY":
                    sName = "구매대행이야기";
                    break;
            }//switch

            return sName;
        }//func

        //구매대행해피콜ShowYN
        public string ShowYN(string sValue)
        {
            string sName = string.Empty;

            // Only "0" and "1" get labels; anything else returns an empty string.
            switch (sValue)
            {
                case "0":
                    sName = "정상건";
                    break;
                case "1":
                    sName = "삭제건";
                    break;
            }//switch

            return sName;
        }//func

        /// <summary>
        /// Returns a numeric string for each known product code. Several codes share a value:
        /// COSMOS1, MYSHOP1, MYSHOPB and ADDLITE all give 10000, so a result cannot be traced back
        /// to a single code. COSMOS05 gives 5000.
        /// </summary>
        public string CosMosBuyKind(string sValue)
        {
            // The initial sValue never survives: a matched case sets its own value, and the
            // fallback below covers everything else.
            string sName = sValue;
            bool isYes = false;

            switch (sValue)
            {
                case "COSMOS03":
                    sName = "3000";
                    isYes = true;
                    break;

                case "COSMOS05":
                    sName = "5000";
                    isYes = true;
                    break;

                case "COSMOS1":
                    sName = "10000";
                    isYes = true;
                    break;

                case "COSMOS2":
                    sName = "20000";
                    isYes = true;
                    break;

                case "COSMOS3":
                    sName = "30000";
                    isYes = true;
                    break;

                case "COSMOS4":
                    sName = "40000";
                    isYes = true;
                    break;

                case "COSMOS5":
                    sName = "50000";
                    isYes = true;
                    break;

                case "COSMOS7":
                    sName = "70000";
                    isYes = true;
                    break;

                case "COSMOS10":
                    sName = "100000";
                    isYes = true;
                    break;

                case "COSMOS20":
                    sName = "200000";
                    isYes = true;
                    break;

                case "COSMOS30":
                    sName = "300000";
                    isYes = true;
                    break;

                case "COSMOS40":
                    sName = "400000";
                    isYes = true;
                    break;

                case "COSMOS70":
                    sName = "700000";
                    isYes = true;
                    break;

                case "COSMOS100":
                    sName = "1000000";
                    isYes = true;
                    break;

                case "COSMOS150":
                    sName = "1500000";
                    isYes = true;
                    break;

                case "COSMOS200":
                    sName = "2000000";
                    isYes = true;
                    break;

                case "COSMOS250":
                    sName = "2500000";
                    isYes = true;
                    break;

                case "COSMOS300":
                    sName = "3000000";
                    isYes = true;
                    break;

                case "MYSHOP1":
                    sName = "10000";
                    isYes = true;
                    break;

                case "MYSHOP2":
                    sName = "20000";
                    isYes = true;
                    break;
                case "MYSHOPB":
                    sName = "10000";
                    isYes = true;
                    break;

                case "MYSHOP3":
                    sName = "30000";
                    isYes = true;
                    break;

                case "MYSHOP5":
                    sName = "50000";
                    isYes = true;
                    break;

                case "MYSHOP7":
                    sName = "70000";
                    isYes = true;
                    break;

                case "MYSHOP10":
                    sName = "100000";
                    isYes = true;
                    break;

                case "MYSHOP20":
                    sName = "200000";
                    isYes = true;
                    break;

                case "MYSHOP30":
                    sName = "300000";
                    isYes = true;
                    break;
                case "MYPLAY05":
                    sName = "5000";
                    isYes = true;
                    break;

                case "ADDSTD":
                    sName = "1000000";
                    isYes = true;
                    break;
                case "ADDLITE":
                    sName = "10000";
                    isYes = true;
                    break;
            }//switch

            // Any code not listed, including a lower-case cosmos05 or null, ends up as 10000, the
            // same value several listed codes give.
            if (isYes == false)
            {
                sName = "10000";
            }

            return sName;
        }//func

        /// <summary>
        /// "0" gives O and "1" gives X, the reverse of Chang01ToXO. Other values come back
        /// unchanged.
        /// </summary>
        public string NewSecretYes(string sValue)
        {
            string sName = sValue;

            switch (sValue)
            {
                case "0":
                    sName = "O";
                    break;
                case "1":
                    sName = "X";
                    break;
            }//switch

            return sName;
        }//func

        /// <summary>
        /// Only "1" becomes O, while "0", "2" and "3" become X. Anything else, such as "4", comes
        /// back unchanged.
        /// </summary>
        public string Chang012ToXOX(string sValue)
        {
            string sName = sValue;

            switch (sValue)
            {
                case "0":
                    sName = "X";
                    break;
                case "1":
                    sName = "O";
                    break;
                case "2":
                    sName = "X";
                    break;
                case "3":
                    sName = "X";
                    break;
            }//switch

            return sName;
        }//func

        public string Chang01ToXO(string sValue)
        {
            string sName = sValue;

            switch (sValue)
            {
                case "0":
                    sName = "X";
                    break;
                case "1":
                    sName = "O";
                    break;
            }//switch

            return sName;
        }//func    


        /// <summary>
        /// K and P become unit names; other values, including a lower-case k, pass through
        /// unchanged.
        /// </summary>
        public string WunitTxt(string sValue)
        {
            string sName = sValue;

            switch (sValue)
            {
                case "K":
                    sName = "KG";
                    break;
                case "P":
                    sName = "POUND";
                    break;
            }//switch

            return sName;
        }//func   

        /// <summary>
        /// Uses the same table as CstdTypeTxt; a change to one is not carried into the other.
        /// </summary>
        public string PunitTxt(string sValue)
        {
            string sName = sValue;

            switch (sValue)
            {
                case "D":
                    sName = "$";
                    break;
                case "E":
                    sName = "EURO";
                    break;
                case "W":
                    sName = "WON";
                    break;
            }//switch

            return sName;
        }//func   

        public string CstdTypeTxt(string sValue)
        {
            string sName = sValue;

            switch (sValue)
            {
                case "D":
                    sName = "$";
                    break;
                case "E":
                    sName = "EURO";
                    break;
                case "W":
                    sName = "WON";
                    break;
            }//switch

            return sName;
        }//func

        /// <summary>
        /// W and P map to two labels; other values pass through unchanged.
        /// </summary>
        public string DkindTransDicTxt(string sValue)
        {
            string sName = sValue;

            switch (sValue)
            {
                case "W":
                    sName = "단어";
                    break;
                case "P":
                    sName = "어구";
                    break;
            }//switch

            return sName;
        }//func   

        /// <summary>
        /// Unlike the pass-through methods around it, this one yields an empty string for an
        /// unknown code.
        /// </summary>
        public string GkindGoWork(string sValue)
        {
            string sName = string.Empty;

            switch (sValue)
            {
                case "I":
                    sName = "출근";
                    break;
                case "O":
                    sName = "퇴근";
                    break;
            }//switch

            return sName;
        }//func     

        /// <summary>
        /// "1" and "0" map to labels; anything else passes through unchanged.
        /// </summary>
        public string CyesTxt(string sValue)
        {
            string sName = sValue;

            switch (sValue)
            {
                case "1":
                    sName = "분류";
                    break;
                case "0":
                    sName = "쇼핑몰";
                    break;
            }//switch

            return sName;
        }//func  

        /// <summary>
        /// Codes 0, 1 and 2 each get a label; anything else, such as 3, comes back unchanged.
        /// </summary>
        public string TransYesTxtTrans(string sValue)
        {
            string sName = sValue;

            switch (sValue)
            {
                case "0":
                    sName = "번역대기";
                    break;
                case "1":
                    sName = "번역완료";
                    break;
                case "2":
                    sName = "번역중";
                    break;
            }//switch

            return sName;
        }//func  

        /// <summary>
        /// Uses the same keys as NewSecretYes but maps them to text labels instead of O and X.
        /// Other values pass through unchanged.
        /// </summary>
        public string SecretYes(string sValue)
        {
            string sName = sValue;

            switch (sValue)
            {
                case "0":
                    sName = "공개";
                    break;
                case "1":
                    sName = "비공개";
                    break;
            }//switch

            return sName;
        }//func

    }//class        
}//namespace

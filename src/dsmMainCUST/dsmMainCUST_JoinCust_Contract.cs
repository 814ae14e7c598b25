/*
 * Prints a three-page contract for one joined customer, one page per PrintPage call. Each call
 * downloads an HTML contract template and fills its bracketed placeholders from the dnJoinCust row
 * whose Jinc matches, then adds today's month and day. It then cuts the text into three slices at
 * two article headings and an end marker. The caller's piPageCont is shared state passed by ref.
 * It picks the slice (2 is the first page, 1 the second, 0 the third) and is decremented after
 * each page, so the caller must start it at 2.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using pelroVio.norteDex;
using pelroVio.renbelixTake;

namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_JoinCust_Contract
    {
        norteDexLogin login = new norteDexLogin();
        norteDexDB db = new norteDexDB();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        renbelixTakeCommon tcommon = new renbelixTakeCommon();
        dsmMainMYCAFE.dsmMainMYCAFE_MyCafeInicis thtml = new dsmMainMYCAFE.dsmMainMYCAFE_MyCafeInicis();

        /// <summary>
        /// Called once per printed page. The same sJinc must be passed on every call, because each
        /// call rebuilds the whole contract before picking its slice.
        /// </summary>
        public void DiplayContractPrint(string sJinc, object sender, System.Drawing.Printing.PrintPageEventArgs e, ref int piPageCont)
        {
            System.Drawing.Font printFont = new System.Drawing.Font("굴림", 20, System.Drawing.FontStyle.Regular);
            // Only the first page (counter 2) gets the 20-point heading above the body text.
            if (piPageCont == 2)
            {
                e.Graphics.DrawString("코스모스 솔루션 계약서", printFont, System.Drawing.Brushes.Black, 250, 100);
            }

            //계약서 서식
            string sURL = "http://203.0.113.10:8008/FilesHome/ContractCosmosStd.htm";
            // The template is fetched and filled again on every page, so all three slices come
            // from the same freshly built text.
            string sContract = thtml.GetHtml(sURL);

            try
            {
                //로그인ID
                string sLoginID = login.GetLoginID();

                //db에서 데이터 가져오기
                string sSql = string.Empty;
                SqlConnection cnn = db.Open("zenlebex");
                string sCompanyDb = db.GetDBO("zenlebex");

                sSql = "select * from [" + sCompanyDb + "].dnJoinCust where Jinc = @Jinc and DeleteYes =0";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@Jinc", sJinc);
                SqlDataReader dr;
                dr = cmd.ExecuteReader();
                // Replace swaps every occurrence of a token. With several matching rows, the first
                // row fills the tokens and later rows find none left. With no row, the bracketed
                // tokens print as they are.
                while (dr.Read())
                {
                    string sShopKind = dr["ProdKind"].ToString();
                    string sFeeSet = dr["FeeSet"].ToString();
                    string sFeeMonth = dr["FeeMonth"].ToString();
                    string sAddr = dr["Addr"].ToString();
                    string sCname = dr["Cname"].ToString();
                    string sCeo = dr["Ceo"].ToString();
                    string sBizNo = dr["BizNo"].ToString();

                    sContract = sContract.Replace("[버전]", sShopKind);
                    sContract = sContract.Replace("[설치비용]", sFeeSet);
                    sContract = sContract.Replace("[월사용료]", sFeeMonth);
                    sContract = sContract.Replace("[주소]", sAddr);
                    sContract = sContract.Replace("[상호]", sCname);
                    sContract = sContract.Replace("[대표자]", sCeo);
                    sContract = sContract.Replace("[사업자번호]", sBizNo);
                }
                dr.Close();
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                // A failed query is reported, and printing goes on with the unfilled template.
                msgbox.Error("계약고객사 정보 불러오기", ex, true);
            }
            //계약일
            sContract = sContract.Replace("[월]", DateTime.Today.Month.ToString());
            sContract = sContract.Replace("[일]", DateTime.Today.Day.ToString());

            //페이지 나누기
            string s1page =tcommon.StartEnd("|" + sContract, "|", "제 6 조");
            string s2page =tcommon.StartEnd(sContract, "제 6 조", "제 12 조");
            string s3page =tcommon.StartEnd(sContract, "제 12 조", "(*^^*)");

            string sPrint = string.Empty;

            if (piPageCont == 2)
            {
                sPrint = s1page;
            }
            else if (piPageCont == 1)
            {
                sPrint = "제 6 조" + s2page;
            }
            else if (piPageCont == 0)
            {
                sPrint = "제 12 조" + s3page;
            }
            else
            {
                // A counter outside 0 to 2 prints this text. For example, 3 prints it, still sets
                // HasMorePages and drops to 2, so the normal first page follows.
                sPrint = "내용없음:PageNum:" + piPageCont.ToString();
            }

            printFont = new System.Drawing.Font("굴림", 10, System.Drawing.FontStyle.Regular);
            e.Graphics.DrawString(sPrint,
                printFont,
                System.Drawing.Brushes.Black, 50, 150);

            printFont = new System.Drawing.Font("굴림", 10, System.Drawing.FontStyle.Regular);
            // The footer number is 3 minus the counter: 2 gives "- 1 -", 1 gives "- 2 -" and 0
            // gives "- 3 -".
            e.Graphics.DrawString("- " + (3 - piPageCont).ToString() + " -",
                printFont, System.Drawing.Brushes.Black, 400, 1100);

            //다음페이지
            if (piPageCont == 0)
            {
                // Counter 0 is the last page, so printing stops here without decrementing.
                e.HasMorePages = false;
                return;
            }
            e.HasMorePages = true;
            piPageCont--;
        }
    }
}

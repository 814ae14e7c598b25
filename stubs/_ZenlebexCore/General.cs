// Stand-in for the _ZenlebexCore library (not part of these files): only the two Godo-mall
// calls that dsMain.MyEvents.cs makes. Each posts its fields to the Godo API at the GodoAPI setting
// (App.config) and keeps the reply in csAccountAlrovio.ResultTxt of the row.
using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace _ZenlebexCore
{
    public static class General
    {
        internal static GodoTrans accountgodo_transcustid = new GodoTrans();
        internal static GodoTrans accountgodo_transstatus = new GodoTrans();
    }

    internal class GodoTrans
    {
        norteDexDB db = new norteDexDB();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        public void UpdateTransCustID(string sAinc, TextBox txtGoodsNo, TextBox txtOrderNo, TextBox txtTokenTxt, TextBox txtClientID)
        {
            Trans(sAinc, "TransCustID", new NameValueCollection
            {
                { "GoodsNo", txtGoodsNo.Text.Trim() },
                { "OrderNo", txtOrderNo.Text.Trim() },
                { "TokenTxt", txtTokenTxt.Text.Trim() },
                { "ClientID", txtClientID.Text.Trim() }
            });
        }

        public void UpdateTransStatus(string sAinc, TextBox txtAPIKey, ComboBox cboStatusTxt, TextBox txtTokenTxt)
        {
            Trans(sAinc, "TransStatus", new NameValueCollection
            {
                { "APIKey", txtAPIKey.Text.Trim() },
                { "StatusTxt", cboStatusTxt.SelectedValue.ToString().Trim() },
                { "TokenTxt", txtTokenTxt.Text.Trim() }
            });
        }

        void Trans(string sAinc, string sApi, NameValueCollection nvc)
        {
            try
            {
                WebClient wc = new WebClient();
                string sResult = Encoding.UTF8.GetString(wc.UploadValues(System.Configuration.ConfigurationManager.AppSettings["GodoAPI"] + "/" + sApi, "POST", nvc));

                SqlConnection conn = db.Open("zenlebex");
                SqlCommand cmd = new SqlCommand("update [" + db.GetDBO("zenlebex") + "].csAccountAlrovio set ResultTxt = @ResultTxt where Ainc = @Ainc", conn);
                cmd.Parameters.AddWithValue("@ResultTxt", sResult);
                cmd.Parameters.AddWithValue("@Ainc", sAinc);
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고도 " + sApi, ex, true);
            }
        }
    }
}

/*
 * Exports the login table as text. One query fetches every csLoginMain row whose DeleteYes is 0
 * and whose LoginID does not begin with "academy", ordered by LoginID. Each row becomes a
 * pipe-separated line ending in "[EOF]" and a newline. A header naming the table and its 24
 * columns in the same order goes in front, and the whole text is written into the given
 * RichTextBox and also returned. If the query or the reading fails, the error goes to
 * msgbox.Error, and the header is still written, followed by any lines built before the failure.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using pelroVio.norteDex;

using sm = pelroVio.norteDex.norteDexSelect; 

namespace pelroVio.dsmMainBACKUP {
    class dsmMainBACKUP_Main_LoginMain {
        #region "COMMON"
        norteDexCommon common      = new norteDexCommon();
        norteDexDate date          = new norteDexDate();
        norteDexField field        = new norteDexField();
        norteDexSelect select      = new norteDexSelect();
        norteDexDB db              = new norteDexDB();
        norteDexLogin login        = new norteDexLogin();
        norteDexMsgBox msgbox      = new norteDexMsgBox();
        #endregion
        public string DisplayLoginMain(RichTextBox richLoginList){
            string Sql     = string.Empty;
            string str     = string.Empty;
            string list    = string.Empty;
            string oMinc   = string.Empty;
            try { 
                SqlConnection cn = db.Open("zenlebex");
                string oDBO = db.GetDBO("zenlebex");
                StringBuilder oSB = new StringBuilder();
                oSB.AppendLine("select LoginID,LoginPwd,LoginKind,MaxCnt, CustFee, AddTax, SellFee, AccountName, Lkname, Lename, Mkind,Mname,LoginCnt,LoginCntM,");
                // FeeDay is the number of days from today to FeeDate8, so it is negative once that
                // date has passed (-9989 for a FeeDate8 that isdate rejects). LoginDay counts the
                // days since LoginDate.
                oSB.AppendLine(" LoginDate8, FeeDay=case when isdate(FeeDate8) = 1 then datediff(day,getdate(),FeeDate8) else -9989 end, FeeDate8, MaxCnt, LoginDay=datediff(day,LoginDate,getdate()),");
                oSB.AppendLine("CreateDate, CreateDate8,CreateOper, ModifyDate, ModifyDate8, ModifyOper"); 
                // The value from GetDBO is placed inside brackets in the statement text. Rows
                // whose DeleteYes is not 0, and LoginIDs starting with "academy", are left out.
                oSB.AppendLine(" from [" + oDBO + "].csLoginMain where DeleteYes =0 and LoginID not like 'academy%'");
                oSB.AppendLine(" order by LoginID"); 

           
                // Trim drops the final line break left by AppendLine. This same text is shown in
                // the error message if anything fails.
                Sql = oSB.ToString().Trim();
                SqlCommand oCmd = new SqlCommand();
                oCmd.Connection = cn;
                oCmd.CommandType = CommandType.Text;
                oCmd.CommandText = Sql; 
                SqlDataReader oRd = oCmd.ExecuteReader(); 
                while (oRd.Read()) {
                    // Columns are fetched by name, so their order in the SELECT does not matter. A
                    // NULL column comes back as DBNull, whose ToString is empty, so it gives an
                    // empty field.
                    string LoginID     =   oRd["LoginID"].ToString().Trim();
                    string LoginPwd    =   oRd["LoginPwd"].ToString().Trim();
                    string LoginKind   =   oRd["LoginKind"].ToString().Trim();
                    string MaxCnt      =   oRd["MaxCnt"].ToString().Trim();
                    string CustFee     =   oRd["CustFee"].ToString().Trim();
                    string AddTax      =   oRd["AddTax"].ToString().Trim();
                    string SellFee     =   oRd["SellFee"].ToString().Trim();
                    string AccountName =   oRd["AccountName"].ToString().Trim();
                    string Lkname      =   oRd["Lkname"].ToString().Trim();
                    string Lename      =   oRd["Lename"].ToString().Trim();
                    string Mkind       =   oRd["Mkind"].ToString().Trim();
                    string Mname       =   oRd["Mname"].ToString().Trim(); 
                    string LoginCnt    =   oRd["LoginCnt"].ToString().Trim();
                    string LoginCntM   =   oRd["LoginCntM"].ToString().Trim();
                    string LoginDate8  =   oRd["LoginDate8"].ToString().Trim();
                    string FeeDate8    =   oRd["FeeDate8"].ToString().Trim();
                    string FeeDay      =   oRd["FeeDay"].ToString().Trim();
                    string LoginDay    =   oRd["LoginDay"].ToString().Trim();
                    string CreateDate  =   oRd["CreateDate"].ToString().Trim();
                    string CreateDate8 =   oRd["CreateDate8"].ToString().Trim();
                    string CreateOper  =   oRd["CreateOper"].ToString().Trim();
                    string ModifyDate  =   oRd["ModifyDate"].ToString().Trim();
                    string ModifyDate8 =   oRd["ModifyDate8"].ToString().Trim();
                    string ModifyOper  =   oRd["ModifyOper"].ToString().Trim();
                    // An empty MaxCnt (NULL) counts as 0, so the export goes on past that row.
                    int Minc1;
                    int.TryParse(MaxCnt, out Minc1);
                    // Dropping the minus sign keeps only the size of the gap. A FeeDate8 three
                    // days ago (FeeDay -3) and one three days ahead (3) both export as "3", and
                    // the -9989 marker becomes 9989.
                    FeeDay             =   FeeDay.Replace("-","");
                    // The fields follow the header's column order exactly. Each field but the last
                    // is followed by "|", and the last is followed by "[EOF]" and a newline, so a
                    // reader can split rows on that marker.
                    str                =   LoginID+"|"+LoginPwd+"|"+LoginKind+"|"+MaxCnt+"|"+CustFee+"|"+
                                           AddTax+"|"+SellFee+"|"+AccountName+"|"+Lkname+"|"+Lename+"|";
                    str                =   str+ Mkind+"|"+Mname+"|"+LoginCnt+"|"+LoginCntM+"|"+LoginDate8+"|"+
                                           FeeDate8+"|"+FeeDay+"|"+LoginDay+"|"+CreateDate+"|";
                    str                =   str+CreateDate8+"|"+CreateOper+"|"+ModifyDate+"|"+ModifyDate8+"|"+ModifyOper+"[EOF]\n";       
                    list+=str;
                }
                oRd.Close();
                db.Close(cn);
            }catch (Exception ex) {
                // The caught error is shown with the SQL text. Execution then carries on to build
                // the header, so the box is always given new text.
                msgbox.Error("고객정보:"+Sql,ex,true);
            }
            // The header has the table name on its first line, then the column names separated by
            // "|", then a blank line before the data rows.
            string msg = "테이블:csLoginMain\nLoginID|LoginPwd|LoginKind|MaxCnt|CustFee|AddTax|SellFee|AccountName|Lkname|Lename|Mkind|Mname|LoginCnt|LoginCntM|LoginDate8|FeeDate8|FeeDay|"+
                          "LoginDay|CreateDate|CreateDate8|CreateOper|ModifyDate|ModifyDate8|ModifyOper\n\n";
            msg +=list;
            richLoginList.Text = msg;
            return msg;
        }        
    }//-
}//-

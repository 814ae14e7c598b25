/*
 * Exports the mall table as text in the same form as the login export. Rows of csMallMain with
 * DeleteYes 0, leaving out MallIDs that begin with "amzn_0" or "alix_0", are read in MallKind then
 * MallID order. Each row becomes a pipe-separated line ending in "[EOF]" and a newline. A table
 * name and column header come first, and the text is written into the given RichTextBox and
 * returned. On an exception, the SQL and the error go to msgbox.Error, and the header plus any
 * lines already built are still output.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using pelroVio.norteDex;


namespace pelroVio.dsmMainBACKUP {
    class dsmMainBACKUP_Main_MallMain {
        #region "COMMON"
        norteDexCommon common      = new norteDexCommon();
        norteDexDate date          = new norteDexDate();
        norteDexField field        = new norteDexField();
        norteDexSelect select      = new norteDexSelect();
        norteDexDB db              = new norteDexDB();
        norteDexLogin login        = new norteDexLogin();
        norteDexMsgBox msgbox      = new norteDexMsgBox();
        #endregion
        public string DisplayMallMain(RichTextBox richMallList){
            string Sql     = string.Empty;
            string str     = string.Empty;
            string list    = string.Empty;
            string oMinc   = string.Empty;
            try { 
                SqlConnection cn = db.Open("zenlebex");
                string oDBO = db.GetDBO("zenlebex");
                // The statement is built by appending pieces. Each piece ends in a space so that
                // "ModifyOper", the last "not like" test and "order by" do not run into the next
                // keyword.
                Sql = "select Minc,MallKind,MallID,MallUrl,CateTxt,Score,DoneYes,SecretYes,ViewYes,MemoA,MemoC,CreateDate,CreateDate8,CreateOper,SetOper, SetDate8, ModifyDate,ModifyDate8, ModifyOper ";
                Sql+="from ["+oDBO+"].csMallMain where DeleteYes = 0 and MallID not like 'amzn_0%' and MallID not like  'alix_0%' ";          

                Sql+="order by MallKind,MallID ";            
                SqlCommand oCmd = new SqlCommand();
                oCmd.Connection = cn;
                oCmd.CommandType = CommandType.Text;
                oCmd.CommandText = Sql; 
                SqlDataReader oRd = oCmd.ExecuteReader(); 
                while (oRd.Read()) {
                    // Values are read by column name, so the order here and the SELECT order need
                    // not match. NULL values become empty strings.
                    string Minc        =   oRd["Minc"].ToString().Trim(); 
                    string MallKind    =   oRd["MallKind"].ToString().Trim();
                    string MallID      =   oRd["MallID"].ToString().Trim();
                    string MallUrl     =   oRd["MallUrl"].ToString().Trim();
                    string CateTxt     =   oRd["CateTxt"].ToString().Trim();
                    string Score       =   oRd["Score"].ToString().Trim();
                    string DoneYes     =   oRd["DoneYes"].ToString().Trim();
                    string ViewYes     =   oRd["ViewYes"].ToString().Trim();
                    string SecretYes   =   oRd["SecretYes"].ToString().Trim();
                    string MemoA       =   oRd["MemoA"].ToString().Trim();
                    string MemoC       =   oRd["MemoC"].ToString().Trim();
                    string CreateDate  =   oRd["CreateDate"].ToString().Trim();
                    string CreateDate8 =   oRd["CreateDate8"].ToString().Trim();
                    string CreateOper  =   oRd["CreateOper"].ToString().Trim();
                    string ModifyDate  =   oRd["ModifyDate"].ToString().Trim();
                    string ModifyDate8 =   oRd["ModifyDate8"].ToString().Trim();
                    string ModifyOper  =   oRd["ModifyOper"].ToString().Trim();
                    string SetOper     =   oRd["SetOper"].ToString().Trim();
                    string SetDate8    =   oRd["SetDate8"].ToString().Trim();
                    // The output order differs from the SELECT list, with ViewYes before SecretYes
                    // and SetOper and SetDate8 before the create and modify fields. It matches the
                    // header built below, which is what a reader of the export relies on.
                    str                =   MallKind+"|"+MallID+"|"+MallUrl+"|"+CateTxt+"|"+
                                           Score+"|"+DoneYes+"|"+ViewYes+"|"+
                                           SecretYes+"|"+MemoA+"|"+MemoC+"|";
                    str                =   str+ SetOper+"|"+SetDate8+"|"+
                                           CreateDate+"|"+CreateDate8+"|"+CreateOper+"|";
                    str                =   str+ModifyDate+"|"+ModifyDate8+"|"+ModifyOper+"[EOF]\n";       
                    list+=str;
                }
                oRd.Close();
                db.Close(cn);
            }catch (Exception ex) {
                // The label and SQL text are passed to msgbox.Error. Because the exception is
                // caught here, the method still returns the header and any rows gathered before
                // the failure.
                msgbox.Error("고객정보:"+Sql,ex,true);
            }
           
            // Column names are listed in the same order the row lines use, after the table name
            // and before a blank line.
            string msg = "테이블:csMallMain\nMallKind|MallID|MallUrl|CateTxt|Score|DoneYes|"+
                                            "ViewYes|SecretYes|MemoA|MemoC|SetOper|SetDate8|CreateDate|CreateDate8|CreateOper|"+
                                            " ModifyDate|ModifyDate8|ModifyOper\n\n";
            msg +=list;
            richMallList.Text = msg;
            return msg;
        }
                
    }//-
}//-

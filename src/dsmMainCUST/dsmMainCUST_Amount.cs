/*
 * Fills a deposit list from the stored procedure dsmMainCUST_Amount_List_Main and saves one
 * deposit through dsmMainCUST_Amount_Update_Main. Search and edit values come straight from the
 * WinForms controls passed in. Each database method opens its own connection through norteDexDB
 * and prefixes the procedure name with the schema from GetDBO. DisplayMain turns the kind,
 * new/monthly and bank codes into Korean display names with Inkind, NewYes and Bank. SelectedItems
 * then reads the chosen row back by the same column positions, so the two methods must keep one
 * column order.
 */
using pelroVio.norteDex;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_Amount
    {        
        norteDexCommon common      = new norteDexCommon();
        norteDexSelect select      = new norteDexSelect();
        /// <summary>
        /// Gives each database method its connection and schema name; nothing here keeps a
        /// connection open between calls.
        /// </summary>
        norteDexDB             db  = new norteDexDB();
        /// <summary>
        /// Supplies the operator ID that both procedures receive.
        /// </summary>
        norteDexLogin      login   = new norteDexLogin();
        norteDexMsgBox     msgbox  = new norteDexMsgBox();

        /// <summary>
        /// 세팅하기
        /// </summary>
        /// <param name="lvwMain"></param>
        /// <param name="cboInYearS"></param>
        /// <param name="cboInMonthS"></param>
        /// <param name="cboNewYesS"></param>
        /// <param name="cboBankS"></param>
        /// <param name="txtKeyword"></param>
        public void DisplayMain(ListView lvwMain, ComboBox cboInYearS, ComboBox cboInMonthS, ComboBox cboNewYesS, ComboBox cboBankS, TextBox txtKeyword)
        {
            // Every search combo must have a selected value, since SelectedValue.ToString() throws
            // on null; these reads sit before the try, so such an error is not shown through
            // msgbox.
            string sInYear = cboInYearS.SelectedValue.ToString().Trim();
            string sInMonth = cboInMonthS.SelectedValue.ToString().Trim();
            string sNewYes = cboNewYesS.SelectedValue.ToString().Trim();
            string sBank = cboBankS.SelectedValue.ToString().Trim();
            string sKeyword= txtKeyword.Text.ToString().Trim();
            string sLoginID = login.GetLoginID();

            // The list is cleared before the query runs, so a failed query leaves only the rows
            // added before the failure, never rows from an earlier search.
            lvwMain.Items.Clear();

            try
            {
                // Running row number for column 0, starting at 1 for the first row read.
                int li = 0;
                SqlConnection _cn = db.Open("zenlebex");
                string n = db.GetDBO("zenlebex");
                string tn = "dsmMainCUST_Amount_List_Main";
                // The command text becomes "<schema>.dsmMainCUST_Amount_List_Main", using the
                // schema name returned for the same database key.
                SqlCommand _cmd = new SqlCommand(n + "." + tn, _cn);
                _cmd.CommandType = System.Data.CommandType.StoredProcedure;
                _cmd.Parameters.Add("@InYear", System.Data.SqlDbType.Char, 4).Value = sInYear; //년
                // Six characters, holding year and month together, while @InYear holds only the
                // four-digit year.
                _cmd.Parameters.Add("@InMonth", System.Data.SqlDbType.Char, 6).Value = sInMonth; //년월
                _cmd.Parameters.Add("@NewYes", System.Data.SqlDbType.Char, 3).Value = sNewYes; //신규(1) 월비(0)
                _cmd.Parameters.Add("@BanK", System.Data.SqlDbType.Char, 3).Value = sBank; //입금계좌명
                _cmd.Parameters.Add("@Keyword", System.Data.SqlDbType.VarChar, 100).Value = sKeyword; //검색어            
                _cmd.Parameters.Add("@OperID", System.Data.SqlDbType.VarChar, 12).Value = sLoginID;
                SqlDataReader dr = _cmd.ExecuteReader();
                while (dr.Read())
                {
                    li += 1;
                    string sIndate8     = dr["Indate8"].ToString().Trim();
                    string sCustID      = dr["CustID"].ToString().Trim(); //고객사
                    string sIncome      = dr["Income"].ToString().Trim(); //입금금액
                    string sInKind      = dr["InKind"].ToString().Trim(); //입금구분
                    string sRowNewYes   = dr["NewYes"].ToString().Trim(); //구분
                    string sRowBank     = dr["Bank"].ToString().Trim(); //입금계좌
                    string sCustName    = dr["CustName"].ToString().Trim(); //고객사명                    
                    string sMemo        = dr["Memo"].ToString().Trim();

                    // Codes become display names here, so columns 4 to 6 hold names rather than
                    // codes, and SelectedItems does not read those three columns back into combos.
                    string sInkind = Inkind(sInKind);
                    string sBankName= Bank(sRowBank);                   
                    string sNewYesName = NewYes(sRowNewYes);

                    // Column 2 then holds display text instead of the code "NEW"; SelectedItems maps
                    // it back to the code for the combo.
                    if(sCustID == "NEW")
                    {
                        sCustID = "신규고객사";
                    }

                    // Column order: 0 row number, 1 Indate8, 2 CustID, 3 Income, 4 kind name, 5
                    // new/monthly name, 6 bank name, 7 CustName, 8 Memo. SelectedItems reads 2, 3,
                    // 7 and 8 by index.
                    ListViewItem itmx = lvwMain.Items.Add(li.ToString());
                    itmx.SubItems.Add(sIndate8);
                    itmx.SubItems.Add(sCustID);
                    itmx.SubItems.Add(sIncome);
                    itmx.SubItems.Add(sInkind);
                    itmx.SubItems.Add(sNewYesName);
                    itmx.SubItems.Add(sBankName);
                    itmx.SubItems.Add(sCustName);
                    itmx.SubItems.Add(sMemo);
                    // Every row starts checked.
                    itmx.Checked = true;
                }
                dr.Close();
                db.Close(_cn);

            }
            catch (Exception exsub)
            {
                // Reports any failure from the procedure or the reader, with the procedure name as
                // the first argument, and returns.
                msgbox.Error("dsmMainCUST_Amount_List_Main", exsub, true);
                return;
            }
        }
        /// <summary>
        /// 입금액 저장하기
        /// </summary>
        /// <param name="dtpIndate8"></param>
        /// <param name="cboCustID"></param>
        /// <param name="txtIncome"></param>
        /// <param name="cboInKind"></param>
        /// <param name="cboNewYes"></param>
        /// <param name="cboBank"></param>
        /// <param name="txtCustName"></param>
        /// <param name="txtMemo"></param>
        public void SaveAmount(DateTimePicker dtpIndate8, ComboBox cboCustID, TextBox txtIncome, ComboBox cboInKind, ComboBox cboNewYes, ComboBox cboBank, TextBox txtCustName, TextBox txtMemo)
        {          
            // Gets yyyyMMdd only when the culture's date string starts with year, month and day
            // joined by dashes; removing the dashes and keeping the first eight characters leaves
            // those digits.
            string sInDate8 = dtpIndate8.Value.ToString();
            sInDate8 = sInDate8.Replace("-", String.Empty);
            sInDate8 = sInDate8.Substring(0, 8);

            // The same null rule as the search combos applies: each of these combos needs a
            // selected value, and any error here is thrown before the try.
            string sCustID = cboCustID.SelectedValue.ToString().Trim();
            string sIncome = txtIncome.Text.ToString().Trim();
            string sInKind = cboInKind.SelectedValue.ToString().Trim();
            string sNewYes = cboNewYes.SelectedValue.ToString().Trim();
            string sBank = cboBank.SelectedValue.ToString().Trim();
            string sCustName = txtCustName.Text.ToString().Trim();
            string sMemo = txtMemo.Text.ToString().Trim();

            string sLoginID = login.GetLoginID();
           
            try
            {                
                SqlConnection _cn = db.Open("zenlebex");
                string n = db.GetDBO("zenlebex");
                string tn = "dsmMainCUST_Amount_Update_Main";
                SqlCommand _cmd = new SqlCommand(n + "." + tn, _cn);
                _cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Parameters are declared with their SQL types first and given values afterwards;
                // the values are still strings and are converted when the command runs.
                _cmd.Parameters.Add("@Indate8", System.Data.SqlDbType.Char, 8);
                _cmd.Parameters.Add("@CustID", System.Data.SqlDbType.VarChar, 30);
                _cmd.Parameters.Add("@Income", System.Data.SqlDbType.Int);
                _cmd.Parameters.Add("@InKind", System.Data.SqlDbType.VarChar, 20);
                _cmd.Parameters.Add("@NewYes", System.Data.SqlDbType.TinyInt);
                _cmd.Parameters.Add("@Bank", System.Data.SqlDbType.Char, 1);
                _cmd.Parameters.Add("@CustName", System.Data.SqlDbType.VarChar, 100);
                _cmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar, 100);
                _cmd.Parameters.Add("@Oper", System.Data.SqlDbType.VarChar, 12);

                _cmd.Parameters["@Indate8"].Value    = sInDate8;
                _cmd.Parameters["@CustID"].Value     = sCustID;
                // A string goes into an Int parameter, so the text must parse as an integer.
                // "15000" is sent as 15000, but an empty box or "15,000" fails at ExecuteNonQuery
                // and is reported in the catch.
                _cmd.Parameters["@Income"].Value     = sIncome;              
                _cmd.Parameters["@InKind"].Value     = sInKind;
                // The combo value, expected to be "0" or "1", is converted to TinyInt on
                // execution.
                _cmd.Parameters["@NewYes"].Value     = sNewYes;
                _cmd.Parameters["@Bank"].Value       = sBank;              
                _cmd.Parameters["@CustName"].Value   = sCustName;
                _cmd.Parameters["@Memo"].Value       = sMemo;
                _cmd.Parameters["@Oper"].Value       = sLoginID;
                // No result or row count is read back; success only means the procedure raised no
                // error.
                _cmd.ExecuteNonQuery();
                db.Close(_cn);
            }
            catch(Exception exsub)
            {
                msgbox.Error("dsmMainCUST_Amount_Update_Main", exsub, true);
                return;
            }
        }

        /// <summary>
        /// 입금구분
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public String Inkind(string sValue)
        {
            // Unknown codes pass through unchanged, so "Other" is shown as "Other". A null input
            // matches no case and comes back null.
            String ReturnValue = sValue;

            switch (sValue)
            {
                case "MonthFee":
                    ReturnValue = "월사용료";
                    break;
                case "NewBuy":
                    ReturnValue = "신규구매";
                    break;
                case "NewAnalysis":
                    ReturnValue = "신규분석";
                    break;
                case "WorkFix":
                    ReturnValue = "기능수정";
                    break;
            }
            return ReturnValue;
        }
        /// <summary>
        /// 입금계좌명
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public String Bank(string sValue)
        {
            // Same pass-through rule: "K", "S", "M" and "C" map to names, and any other code is
            // shown as stored.
            String ReturnValue = sValue;

            switch (sValue)
            {
                case "K":
                    ReturnValue = "국민은행";
                    break;
                case "S":
                    ReturnValue = "신한은행";
                    break;
                case "M":
                    ReturnValue = "현금";
                    break;
                case "C":
                    ReturnValue = "카드";
                    break;
            }
            return ReturnValue;
        }
        /// <summary>
        /// 신규구매인지, 월마감비 인지
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public String NewYes(string sValue)
        {
            // "0" becomes 월비 and "1" becomes 신규; any other value, such as "2", is returned as is.
            String ReturnValue = sValue;

            switch (sValue)
            {
                case "0":
                    ReturnValue = "월비";
                    break;
                case "1":
                    ReturnValue = "신규";
                    break;
            }
            return ReturnValue;
        }
        /// <summary>
        /// 선택한 아이템의 값들을 셋팅해라
        /// </summary>
        /// <param name="lvwMain"></param>
        /// <param name="cboCustID"></param>
        /// <param name="txtIncome"></param>
        /// <param name="txtCustName"></param>
        /// <param name="txtMemo"></param>
        public void SelectedItems(ListView lvwMain, ComboBox cboCustID, TextBox txtIncome, TextBox txtCustName, TextBox txtMemo)
        {
            // Needs at least one selected row: SelectedItems[0] throws when nothing is selected,
            // and there is no try here. Only the first selected row is used.
            string sCustID     = lvwMain.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string sIncome     = lvwMain.SelectedItems[0].SubItems[3].Text.ToString().Trim();
            string sCustName   = lvwMain.SelectedItems[0].SubItems[7].Text.ToString().Trim();
            string sMemo       = lvwMain.SelectedItems[0].SubItems[8].Text.ToString().Trim();            

            // The list shows the code "NEW" as "신규고객사"; the combo's value is the code.
            if (sCustID == "신규고객사")
            {
                sCustID = "NEW";
            }
            // Only the customer, income, name and memo are restored; the date, kind, new/monthly
            // and bank controls keep their current values.
            cboCustID.SelectedValue = sCustID;
            txtIncome.Text = sIncome;
            txtCustName.Text = sCustName;
            txtMemo.Text = sMemo;
            
        }

    }
}

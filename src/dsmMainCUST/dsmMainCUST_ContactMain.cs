/*
 * Manages contract-sending records in the csContactMain table with inline parameterized SQL, with
 * the schema name from GetDBO placed in brackets. DisplayContactMain lists the records with Cinc
 * in column 1. DeleteContactMain takes Cinc from that column of each checked row, and
 * SelectedContactMain loads one record by Cinc into the edit controls. SaveContactMain inserts or
 * updates depending on whether the Cinc in a label already exists, writing create and modify
 * stamps as yyyymmdd strings. Each method opens and closes its own connection, and failures are
 * shown through norteDexMsgBox.
 */
using pelroVio.norteDex;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;

namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_ContactMain
    {
        norteDexDB              db    = new norteDexDB();
        norteDexField        field    = new norteDexField();
        norteDexLogin        login    = new norteDexLogin();
        norteDexMsgBox       msgbox   = new norteDexMsgBox();
        norteDexSelect       select   = new norteDexSelect();
        dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        /// <summary>
        /// 계약서 발송 관리 데이터에 선택한 아이템의 정보를 삭제하기
        /// </summary>
        /// <param name="lvwMain"></param>
        public void DeleteContactMain(ListView lvwMain)
        {
            // Declared outside the try so the catch can show the last query built.
            string sQry         = string.Empty;
            string sCinc        = string.Empty;
            string sLoginID     = login.GetLoginID();
            string sLoginName   = login.GetLoginID();

            try
            {               
                SqlConnection      _cn = db.Open("zenlebex");
                string    _dbn = db.GetDBO("zenlebex");                

                // Each checked row is deleted by its own command on the shared connection, with no
                // transaction, so rows deleted before a failure stay deleted. With no checked rows
                // the connection is opened and closed with nothing sent.
                foreach (ListViewItem myItem in lvwMain.CheckedItems)
                {                    
                    // Column 1 holds Cinc because DisplayContactMain adds Cinc right after the row
                    // number.
                    sCinc = myItem.SubItems[1].Text.ToString().Trim();
                    // Only the schema name is concatenated into the text; Cinc is passed as a
                    // parameter.
                    sQry = "delete from [" + _dbn + "].csContactMain where Cinc = @Cinc";
                    SqlCommand _cmd = new SqlCommand();
                    _cmd.Connection = _cn;
                    _cmd.CommandType = System.Data.CommandType.Text;
                    _cmd.CommandText = sQry;
                    _cmd.Parameters.AddWithValue("@Cinc", sCinc);
                    _cmd.ExecuteNonQuery();
                }
                db.Close(_cn);
            }
            catch (Exception exsub)
            {
                msgbox.Error("계약서 발송관리 삭제하기:Query:" + sQry, exsub, true);
                return;
            }
        }
        /// <summary>
        /// 선택한 계약서발송관리 목록
        /// </summary>
        /// <param name="lvwMain"></param>
        /// <param name="sCinc"></param>
        /// <param name="cboSendYes"></param>
        /// <param name="cboReceiveYes"></param>
        /// <param name="txtCustID"></param>
        /// <param name="txtCustName"></param>
        /// <param name="txtSendDate8"></param>
        /// <param name="txtReceiveDate8"></param>
        /// <param name="txtContractNum"></param>
        /// <param name="txtMemoTxt"></param>
        public void SelectedContactMain(ListView lvwMain, string sCinc,  
            ComboBox cboSendYes, ComboBox cboReceiveYes,TextBox txtCustID, TextBox txtCustName,
            TextBox txtSendDate8, TextBox txtReceiveDate8,
            TextBox txtContractNum, TextBox txtMemoTxt)
        {            
            string sLoginID     = login.GetLoginID();
            // Kept outside the try like in the other methods, though the catch here does not
            // include it in the message.
            string sQry        = string.Empty;

            try
            {
                SqlConnection _cn = db.Open("zenlebex");
                string _dbn       = db.GetDBO("zenlebex");
                StringBuilder strQry = new StringBuilder();
                strQry.AppendLine("select Cinc,CustID, CustName, SendYes, SendDate8, ReceiveYes, ReceiveDate8,");
                strQry.AppendLine(" ContactNum, MemoTxt, CreateDate8, ModifyDate8");
                strQry.AppendLine(" from [" + _dbn + "].csContactMain");
                strQry.AppendLine(" where Cinc = @Cinc");
                sQry = strQry.ToString().Trim();
                SqlCommand _cmd = new SqlCommand();
                _cmd.Connection = _cn;
                _cmd.CommandType = System.Data.CommandType.Text;
                _cmd.CommandText = sQry;
                // A null sCinc becomes an empty string, because AddWithValue with a null value
                // makes SQL Server report the parameter as not supplied.
                _cmd.Parameters.AddWithValue("@Cinc", sCinc ?? string.Empty);
                SqlDataReader dr = _cmd.ExecuteReader();
                // Controls are overwritten once per row read. If no record matches, the controls
                // keep their previous contents; if several match, the last one wins.
                while (dr.Read())
                {                    
                    string sCustID          = dr["CustID"].ToString().Trim();
                    string sCustName        = dr["CustName"].ToString().Trim();                    
                    string sSendYes         = dr["SendYes"].ToString().Trim();
                    string sReceiveYes      = dr["ReceiveYes"].ToString().Trim();                   
                    string sSendDate8       = dr["SendDate8"].ToString().Trim();
                    string sReceiveDate8    = dr["ReceiveDate8"].ToString().Trim();
                    string sContactNum      = dr["ContactNum"].ToString().Trim();
                    string sMemoTxt         = dr["MemoTxt"].ToString().Trim();            
                   
                    string sSendXO          = field.SendYes(sSendYes);
                    string sReceiveXO       = field.ReceiveYes(sReceiveYes);

                    txtCustID.Text          = sCustID;
                    txtCustName.Text        = sCustName;
                    // The combos receive the stored codes themselves and select the item whose
                    // value matches.
                    cboSendYes.SelectedValue = sSendYes;                   
                    cboReceiveYes.SelectedValue = sReceiveYes;
                    txtSendDate8.Text       = sSendDate8;
                    txtReceiveDate8.Text    = sReceiveDate8;
                    txtContractNum.Text     = sContactNum;
                    txtMemoTxt.Text         = sMemoTxt;
                }
                dr.Close();
                db.Close(_cn);
                
            }
            catch (Exception exsub)
            {
                msgbox.Error("계약서발송관리 상세정보", exsub, true);
                return;
            }
        }
        /// <summary>
        /// 계약서발송관리 정보 저장하기
        /// </summary>
        /// <param name="lblCinc"></param>
        /// <param name="txtCustID"></param>
        /// <param name="cboSendYes"></param>
        /// <param name="cboReceiveYes"></param>
        /// <param name="txtSendDate8"></param>
        /// <param name="txtContractNum"></param>
        public void SaveContactMain(Label lblCinc, TextBox txtCustID, TextBox txtCustName,
            ComboBox cboSendYes, ComboBox cboReceiveYes,TextBox txtSendDate8,
            TextBox txtReceiveDate8, TextBox txtContractNum, TextBox txtMemoTxt)
        {
            string sQry                  = string.Empty;
            string sLoginID              = login.GetLoginID();
            string sLoginName            = login.GetLoginID();

            // The label reads "준비" for a record not yet saved. That text becomes "0", and the
            // insert branch runs when no record with that Cinc exists.
            string sCinc                 = lblCinc.Text.ToString().Trim();
            if (sCinc.Equals("준비"))
            {
                sCinc = "0";
            }            
            string sCustID               = txtCustID.Text.ToString().Trim();
            string sCustName             = txtCustName.Text.ToString().Trim();
            // Both combos must have a selected value, and these reads run before the try, so a
            // null SelectedValue throws without the msgbox report.
            string sSendYes              = cboSendYes.SelectedValue.ToString().Trim();
            string sReceiveYes           = cboReceiveYes.SelectedValue.ToString().Trim();
            string sSendDate8            = txtSendDate8.Text.ToString().Trim();
            string sReceiveDate8         = txtReceiveDate8.Text.ToString().Trim();           
            string sContactNum           = txtContractNum.Text.ToString().Trim();
            string sMemoTxt              = txtMemoTxt.Text.ToString().Trim();

            try
            {               
                SqlConnection        _cn = db.Open("zenlebex");
                string _dbn              = db.GetDBO("zenlebex");                
                StringBuilder strQry = new StringBuilder();
                // One batch does insert-or-update. If Cinc is not found, a new row is inserted
                // without a Cinc value; otherwise that row is updated. Both paths set DeleteYes to
                // 0.
                strQry.AppendLine("if not exists(select Cinc from  [" + _dbn + "].csContactMain where Cinc = @Cinc)");
                strQry.AppendLine(" begin ");
                strQry.AppendLine("insert  [" + _dbn + "].csContactMain ");
                strQry.AppendLine("(CustID, CustName, SendYes, ReceiveYes, SendDate8, ReceiveDate8, DeleteYes, ContactNum, MemoTxt,");                
                strQry.AppendLine(" CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper) ");
                strQry.AppendLine("values ");
                strQry.AppendLine("(@CustID, @CustName, @SendYes, @ReceiveYes, @SendDate8,");
                strQry.AppendLine("@ReceiveDate8,0, @ContactNum, @MemoTxt, ");                
                // Style 112 of convert gives today as an eight-digit yyyymmdd string for the Date8
                // columns, next to the full getdate() timestamps. The same operator fills both
                // CreateOper and ModifyOper.
                strQry.AppendLine("getdate(),convert(varchar,getdate(),112),@Oper,getdate(),convert(varchar,getdate(),112),@Oper)");                
                strQry.AppendLine(" end ");
                strQry.AppendLine(" else ");
                strQry.AppendLine(" begin ");
                strQry.AppendLine(" update  [" + _dbn + "].csContactMain set ");
                strQry.AppendLine(" CustID = @CustID, CustName = @CustName, SendYes  = @SendYes, ReceiveYes = @ReceiveYes,");                
                strQry.AppendLine(" SendDate8 = @SendDate8, ReceiveDate8 = @ReceiveDate8,DeleteYes = 0, ContactNum= @ContactNum , MemoTxt= @MemoTxt,");               
                // The update rewrites only the Modify stamps, so CreateDate, CreateDate8 and
                // CreateOper keep their values from the insert.
                strQry.AppendLine(" ModifyDate = getdate(), ModifyDate8 = convert(varchar,getdate(),112), ModifyOper = @Oper");               
                strQry.AppendLine(" where Cinc = @Cinc");
                strQry.AppendLine(" end");
                sQry = strQry.ToString().Trim();                
                SqlCommand _cmd = new SqlCommand();
                _cmd.Connection = _cn;
                _cmd.CommandType = System.Data.CommandType.Text;
                _cmd.CommandText = sQry;
                _cmd.Parameters.AddWithValue("@Cinc", sCinc);
                _cmd.Parameters.AddWithValue("@CustID", sCustID);
                _cmd.Parameters.AddWithValue("@CustName", sCustName);
                _cmd.Parameters.AddWithValue("@SendYes", sSendYes);
                _cmd.Parameters.AddWithValue("@ReceiveYes", sReceiveYes);
                _cmd.Parameters.AddWithValue("@SendDate8", sSendDate8);
                _cmd.Parameters.AddWithValue("@ReceiveDate8", sReceiveDate8);
                _cmd.Parameters.AddWithValue("@ContactNum", sContactNum);
                _cmd.Parameters.AddWithValue("@MemoTxt", sMemoTxt);
                // Sends DBNull when the login lookup returns null, so the value still reaches
                // ModifyOper and CreateOper as a SQL NULL.
                _cmd.Parameters.AddWithValue("@Oper", (object)sLoginName ?? DBNull.Value);
                _cmd.ExecuteNonQuery();
                db.Close(_cn);
            }
            catch (Exception exsub)
            {
                msgbox.Error("세팅정보저장:Query:" + sQry, exsub, true);
                return;
            }


        }
        /// <summary>
        /// 계약서 발송 관리 목록보기
        /// </summary>
        /// <param name="lvwMain"></param>
        /// <param name="txtKeyword"></param>
        public void DisplayContactMain(ListView lvwMain, TextBox txtKeyword)
        {
            string sLoginID    = login.GetLoginID();
            string sQry        = string.Empty;
            string sKeyword    = txtKeyword.Text.ToString().Trim();

            lvwMain.Items.Clear();
            // The connection and reader are declared before the try so the catch can close
            // whichever of them was opened.
            SqlConnection _cn = null;
            SqlDataReader dr  = null;

            try
            {
                int li            = 0;
                _cn               = db.Open("zenlebex");
                string _dbn       = db.GetDBO("zenlebex");
                StringBuilder strQry = new StringBuilder();
                // PassDay is the number of day boundaries from SendDate8 to the current server
                // date. A contract sent ten days ago gives 10, and the value is computed whether
                // or not it has been received.
                strQry.AppendLine("select Cinc,CustID, CustName, SendYes, SendDate8, ReceiveYes, ReceiveDate8,PassDay = datediff(day,SendDate8,getdate()),DeleteYes,");
                strQry.AppendLine(" ContactNum, MemoTxt, CreateDate8, ModifyDate8");
                strQry.AppendLine(" from [" + _dbn + "].csContactMain");
                if (sKeyword.Length > 0)
                {
                    // The keyword is matched against "CustID|CustName", so "AB" matches either a
                    // CustID or a CustName containing AB. The keyword is a parameter, but % and _
                    // typed into it still act as LIKE wildcards.
                    strQry.AppendLine(" where CustID+'|'+ CustName like '%' + @Keyword + '%'");
                }
                strQry.AppendLine(" order by Cinc");
                sQry = strQry.ToString().Trim();
                SqlCommand _cmd = new SqlCommand();
                _cmd.Connection = _cn;
                _cmd.CommandType = System.Data.CommandType.Text;
                _cmd.CommandText = sQry;
                // The parameter is added under the same length test as the where clause; the two
                // tests must stay in step, or the query refers to an undeclared @Keyword or
                // carries an unused parameter.
                if (sKeyword.Length > 0)
                {
                    _cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }
                dr = _cmd.ExecuteReader();
                while (dr.Read())
                {
                    li += 1;
                    string sCinc        = dr["Cinc"].ToString().Trim();
                    string sCustID      = dr["CustID"].ToString().Trim();
                    string sCustName    = dr["CustName"].ToString().Trim();
                    string sSendYes     = dr["SendYes"].ToString().Trim();
                    string sReceiveYes  = dr["ReceiveYes"].ToString().Trim();                   
                    string sSendDate8   = dr["SendDate8"].ToString().Trim();
                    string sReceiveDate8 = dr["ReceiveDate8"].ToString().Trim();
                    string sPassDay     = dr["PassDay"].ToString().Trim();
                    string sDeleteYes   = dr["DeleteYes"].ToString().Trim();
                    string sContactNum  = dr["ContactNum"].ToString().Trim();                    
                    string sMemoTxt     = dr["MemoTxt"].ToString().Trim();
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = dr["ModifyDate8"].ToString().Trim();
                    
                    // The three stored flags are converted by Chang01ToXO for display; the raw
                    // codes are not kept in the list.
                    string sSendXO      = field.Chang01ToXO(sSendYes);
                    string sReceiveXO   = field.Chang01ToXO(sReceiveYes);               
                    string sDeleteXO    = field.Chang01ToXO(sDeleteYes);
                    
                    // Column order: 0 row number, 1 Cinc, 2 CustID, 3 CustName, 4 sent mark, 5
                    // SendDate8, 6 received mark, 7 ReceiveDate8, 8 PassDay, 9 deleted mark, 10
                    // ContactNum, 11 MemoTxt, 12 CreateDate8, 13 ModifyDate8.
                    ListViewItem itmx   = lvwMain.Items.Add(li.ToString());
                    itmx.SubItems.Add(sCinc);
                    itmx.SubItems.Add(sCustID);
                    itmx.SubItems.Add(sCustName);
                    itmx.SubItems.Add(sSendXO);
                    itmx.SubItems.Add(sSendDate8);
                    itmx.SubItems.Add(sReceiveXO);
                    itmx.SubItems.Add(sReceiveDate8);
                    itmx.SubItems.Add(sPassDay);
                    itmx.SubItems.Add(sDeleteXO);
                    itmx.SubItems.Add(sContactNum);                  
                    itmx.SubItems.Add(sMemoTxt);
                    itmx.SubItems.Add(sCreateDate8);
                    itmx.SubItems.Add(sModifyDate8);
                }
                dr.Close();
                db.Close(_cn);

                lvwMain.Refresh();
            }
            catch (Exception exsub)
            {
                // The reader is closed before the connection, and either may still be null if the
                // failure came earlier; rows already added stay in the list.
                if (dr != null) dr.Close();
                if (_cn != null) db.Close(_cn);
                msgbox.Error("계약서발송관리 목록보기", exsub, true);
                return;
            }
        }

    }
}

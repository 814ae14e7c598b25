/*
 * Manages subscriber rows in csMyCafeCust and copies them into dnJoinCust, using the "zenlebex"
 * connection throughout. DisplayMyCafeCust fills a ListView with rows not flagged DeleteYes. It
 * puts a running counter in the item text and Cinc in the first sub-item. DeleteMyCafeCust later
 * reads that sub-item from checked items, so both methods depend on the same layout.
 * InsertJoinCust copies, in one INSERT ... SELECT, each csMyCafeCust row whose CustID is not yet
 * in dnJoinCust. Each method opens its own connection and reports any exception through
 * msgbox.Error with the SQL text instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using pelroVio.norteDex;

namespace pelroVio.dsmMainMYCAFE
{
    /// <summary>
    /// Subscriber account operations on csMyCafeCust and dnJoinCust, both in the "zenlebex"
    /// database.
    /// </summary>
    class dsmMainMYCAFE_CustSet
    {
        #region ******************* 공통모듈 선언 **********************

        norteDexCommon         common = new norteDexCommon();
        norteDexField          field = new norteDexField();
        norteDexDate           date = new norteDexDate();
        /// <summary>
        /// db supplies each method's connection and the schema name that is spliced into every
        /// table reference.
        /// </summary>
        norteDexDB             db = new norteDexDB();
        norteDexLogin          login = new norteDexLogin();
        norteDexMsgBox         msgbox = new norteDexMsgBox();

        #endregion

        #region ******************** InsertJoinCust() *******************

        /// <summary>
        /// Takes no input and returns nothing. Because of the NOT IN filter, running it again only
        /// adds CustIDs that have appeared in csMyCafeCust since the last run.
        /// </summary>
        public void InsertJoinCust()
        {
            login.GetLoginID();

            string sSql = string.Empty;

            SqlCommand oCmd = new SqlCommand();

            StringBuilder oSb = new StringBuilder();

            try
            {
                SqlConnection oCon = db.Open("zenlebex");
                // The schema name is concatenated into the SQL as [schema].table rather than bound
                // as a parameter, because SQL Server parameters cannot name objects.
                string sDanSchema = db.GetDBO("zenlebex");

                // 마이카페 고객정보 등록

                oSb.AppendLine("insert [" + sDanSchema + "].dnJoinCust");
                // INSERT ... SELECT matches columns by position, not by the aliases on the SELECT
                // side, so this column list and the SELECT list must stay in the same order.
                oSb.AppendLine(" (ProdKind, CoKind,CustID, CustPwd, Cname, Ceo,BizNo, BizType, BizKind, Oper, Tel, Cell, Email,Addr, ZipCode, AddrMail, ZipCodeMail,");
                oSb.AppendLine(" Fyes, Fname, DBCom, Question, Answer, FeeSet, FeeMonth, PayDone, SetDone, ContDone, ReYes,DeleteYes,");
                oSb.AppendLine(" CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)");
                // ProdKind is 'COSMOS' plus CMMax as text after three replaces applied in turn.
                // 3000 becomes '03', giving 'COSMOS03', and 5000 gives 'COSMOS05'. 10000 passes
                // the first two replaces unchanged, then the last one turns '0000' into '', giving
                // 'COSMOS1'.
                oSb.AppendLine("  select ProdKind = 'COSMOS' + replace(replace(replace(convert(varchar, CMMax), '3000', '03'), '5000', '05'), '0000', ''), CoKind = 'CafeJoin',");
                // Cell and Email each join the customer value and the operator value with a comma;
                // for example, 'A' and 'B' become 'A,B'.
                oSb.AppendLine("  CustID, CustPwd, Cname = CustName, Ceo,BizNo = '', BizType = '', BizKind = '', Oper = OperName, Tel, Cell = Cell + ',' + OperCell, Email = Email + ',' + OperEmail,");
                // Columns with no source in csMyCafeCust are filled with '' or 0. FeeSet, FeeMonth
                // and PayDone are taken from SetFee, MonthFee and PayYes.
                oSb.AppendLine("  Addr = '', ZipCode = '', AddrMail = '', ZipCodeMail = '', Fyes = 0, Fname = '', DBCom = '', Question = '', Answer = '', FeeSet = SetFee, FeeMonth = MonthFee, ");
                // Convert style 112 writes the date as eight digits (yyyymmdd), which is the
                // format stored in CreateDate8 and ModifyDate8.
                oSb.AppendLine("  PayDone = PayYes, SetDone = 0, ContDone = 0, ReYes = 0, DeleteYes = 0, CreateDate8 = convert(varchar, getdate(), 112), CreateDate = getdate(),");
                // CreateOper and ModifyOper are the fixed text 'zenlebex', not the logged-in staff
                // ID.
                oSb.AppendLine(" CreateOper = 'zenlebex', ModifyDate8 = convert(varchar, getdate(), 112), ModifyDate = getdate(), ModifyOper = 'zenlebex' from[" + sDanSchema + "].[csMyCafeCust] ");
                // Duplicates are screened by CustID alone, so other fields of a customer who was
                // already copied are not refreshed. The only filter is on CustID, so source rows
                // are picked regardless of their DeleteYes value.
                oSb.AppendLine(" where CustID not in (select CustID from[" + sDanSchema + "].[dnJoinCust])");
                
                sSql = oSb.ToString();

                oCmd.Connection = oCon;
                oCmd.CommandType = CommandType.Text;
                oCmd.CommandText = sSql;
                // One statement inserts every qualifying row. When none qualify, it affects zero
                // rows and raises no error.
                oCmd.ExecuteNonQuery();

                db.Close(oCon);
            }
            catch (Exception ex)
            {
                // Any failure, including one from db.Open, ends up here. The caller gets neither
                // an exception nor a result, so it cannot tell that nothing was inserted.
                msgbox.Error("dnJoinCust 정보저장: " + sSql, ex, true);

            }
        }

        #endregion

        #region ******************** DeleteMyCafeCust() *******************

        /// <summary>
        /// Soft-deletes the checked rows by setting DeleteYes = 1. The rows stay in the table, and
        /// DisplayMyCafeCust hides them on its next load.
        /// </summary>
        public void DeleteMyCafeCust(ListView lvwMain)
        {
            login.GetLoginID();

            string sSql = string.Empty;

            SqlCommand oCmd = new SqlCommand();

            try
            {
                SqlConnection oCon = db.Open("zenlebex");
                string sDanSchema = db.GetDBO("zenlebex");

                // When nothing is checked, the loop does no work and the connection is simply
                // opened and closed.
                foreach (ListViewItem oItm in lvwMain.CheckedItems)
                {
                    // SubItems[1] holds Cinc because DisplayMyCafeCust adds the counter as item
                    // text and Cinc as the first sub-item. Changing that layout changes which rows
                    // get flagged.
                    string sInc = oItm.SubItems[1].Text.ToString().Trim();

                    sSql = "update [" + sDanSchema + "].csMyCafeCust set DeleteYes = 1 where Cinc = @Cinc";

                    oCmd.Connection = oCon;
                    oCmd.CommandType = CommandType.Text;
                    oCmd.CommandText = sSql;
                    // The same command serves every checked item, so its parameters are cleared
                    // before @Cinc is added again. Without this, the second iteration would carry
                    // a duplicate @Cinc.
                    oCmd.Parameters.Clear();
                    oCmd.Parameters.AddWithValue("@Cinc", sInc);
                    oCmd.ExecuteNonQuery();
                }

                db.Close(oCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이카페고객관리 정보삭제: " + sSql, ex, true);
            }
        }

        #endregion

        #region ******************** DisplayMyCafeCust() *******************

        /// <summary>
        /// The list is cleared before the query runs, so after a failure it stays empty or only
        /// partly filled.
        /// </summary>
        public void DisplayMyCafeCust(TextBox txtKeyword, ListView lvwMain)
        {
            lvwMain.Items.Clear();

            login.GetLoginID();
            string sSql = string.Empty;

            int nCnt = 0;

            string sKeyword = txtKeyword.Text.ToString().Trim();

            StringBuilder oSb = new StringBuilder();
            SqlCommand oCmd = new SqlCommand();

            try
            {
                SqlConnection oCon = db.Open("zenlebex");
                string sDanSchema = db.GetDBO("zenlebex");

                oSb.AppendLine("select  Cinc, CustID, CafeID, CustPwd, CustName, MallUrl, ItemsKind, Ceo, Email, Tel, Cell, OperName, OperEmail, OperCell, CMMax, ");
                oSb.AppendLine("SetFee, MonthFee, FeeDate8, PayYes, PayDate8 from [" + sDanSchema + "].[csMyCafeCust] where DeleteYes =0 ");

                // A blank keyword adds no filter and lists every non-deleted row. Otherwise the
                // keyword is matched as a substring of CustID + '|' + CafeID: CustID 'ab' and
                // CafeID 'cd' give 'ab|cd', which the keyword 'b|c' matches.
                if (sKeyword.Length > 0)
                {
                    oSb.AppendLine(" and CustID+'|'+CafeID like '%' + @Keyword + '%' ");
                    // The keyword is bound as a parameter, but % and _ inside it still act as LIKE
                    // wildcards.
                    oCmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }

                // Rows come newest Cinc first, and nCnt numbers them from 1 in that order.
                oSb.AppendLine(" order by Cinc desc ");

                sSql = oSb.ToString();

                oCmd.Connection = oCon;
                oCmd.CommandType = CommandType.Text;
                oCmd.CommandText = sSql;

                SqlDataReader oDr = oCmd.ExecuteReader();
                while (oDr.Read())
                {
                    nCnt++;

                    string sCinc = oDr["Cinc"].ToString().Trim();
                    string sCustID = oDr["CustID"].ToString().Trim();
                    string sCafeID = oDr["CafeID"].ToString().Trim();
                    string sCustPwd = oDr["CustPwd"].ToString().Trim();
                    string sCustName = oDr["CustName"].ToString().Trim();
                    string sMallurl = oDr["Mallurl"].ToString().Trim();
                    string sItemsKind = oDr["ItemsKind"].ToString().Trim();
                    string sCeo = oDr["Ceo"].ToString().Trim();
                    string sEmail = oDr["Email"].ToString().Trim();
                    string sTel = oDr["Tel"].ToString().Trim();
                    string sCell = oDr["Cell"].ToString().Trim();
                    string sOperName = oDr["OperName"].ToString().Trim();
                    string sOperEmail = oDr["OperEmail"].ToString().Trim();
                    string sOperCell = oDr["OperCell"].ToString().Trim();

                    string sCMMax = oDr["CMMax"].ToString().Trim();
                    string sSetFee = oDr["SetFee"].ToString().Trim();
                    string sMonthFee = oDr["MonthFee"].ToString().Trim();
                    string sFeeDate8 = oDr["FeeDate8"].ToString().Trim();
                    string sPayYes = oDr["PayYes"].ToString().Trim();
                    string sPayDate8 = oDr["PayDate8"].ToString().Trim();


                    // PayYes is displayed as the text returned by field.PayYes, not as its stored
                    // value.
                    string sPayYes_TXT = field.PayYes(sPayYes);

                    // Sub-item order differs from the SELECT order. The form's columns and
                    // DeleteMyCafeCust rely on this order, with Cinc at index 1.
                    ListViewItem oItm = lvwMain.Items.Add(nCnt.ToString());
                    oItm.SubItems.Add(sCinc);
                    oItm.SubItems.Add(sCustID);
                    oItm.SubItems.Add(sCustName);
                    oItm.SubItems.Add(sCafeID);
                    oItm.SubItems.Add(sCustPwd);
                    oItm.SubItems.Add(sFeeDate8);
                    oItm.SubItems.Add(sMallurl);
                    oItm.SubItems.Add(sItemsKind);
                    oItm.SubItems.Add(sCeo);
                    oItm.SubItems.Add(sEmail);
                    oItm.SubItems.Add(sTel);
                    oItm.SubItems.Add(sCell);
                    oItm.SubItems.Add(sOperName);
                    oItm.SubItems.Add(sOperEmail);
                    oItm.SubItems.Add(sOperCell);
                    oItm.SubItems.Add(sCMMax);
                    oItm.SubItems.Add(sSetFee);
                    oItm.SubItems.Add(sMonthFee);
                    oItm.SubItems.Add(sPayYes_TXT);
                    oItm.SubItems.Add(sPayDate8);
                }

                oDr.Close();
                db.Close(oCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이카페고객관리 정보보기: " + sSql, ex, true);
            }
        }
        #endregion
    }
}

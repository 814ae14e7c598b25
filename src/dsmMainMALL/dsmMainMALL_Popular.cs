/*
 * Fills WinForms ListViews with usage statistics read from the csLogMallProd and csLogMall log
 * tables. Some methods rank all malls or all customers, and others drill down to one customer or
 * one mall. Every method follows the same path: clear the list, open a connection through db,
 * build a SQL string whose optional filters are bound as parameters, stream the reader into
 * ListViewItems, then close the reader and the connection. Each item's text is its 1-based row
 * position, and the selected columns follow as subitems in query order. Exceptions raised while
 * querying are caught and shown through msgbox with the query text instead of being thrown to the
 * caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pelroVio.norteDex;
using System.Data.SqlClient;

namespace pelroVio.dsmMainMALL
{
	class dsmMainMALL_Popular
	{
        norteDexLogin login = new norteDexLogin();
        /// <summary>
        /// db opens and closes the connection each method uses. msgbox shows caught exceptions
        /// together with the query text that failed.
        /// </summary>
        norteDexDB db = new norteDexDB();
        norteDexCommon common = new norteDexCommon();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// Ranks malls by how many distinct customers appear for them in csLogMallProd, optionally
        /// narrowed to MallIDs containing the trimmed keyword. The mall IDs 'digikey' and 'mouser'
        /// are always left out. CntP, CntDetail and CntTrans are summed over all of a mall's rows.
        /// </summary>
        public void DisplayPopularMallInfoByCustID(TextBox txtKeyword, ListView lvwMain)
        {   
            string sQuery = string.Empty;
            string skeyword = txtKeyword.Text.ToString().Trim();

            // The list is cleared before the try. If the query fails, the list is left empty or
            // holds only the rows read before the failure.
            lvwMain.Items.Clear();
            try
            {
                // j counts the rows read and becomes each item's displayed rank, starting at 1.
                int j = 0;

                SqlConnection Conn = db.Open("zenlebex");
                db.GetDBO("zenlebex");

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // AppendLine ends each piece with a newline, which keeps adjacent clauses apart.
                // Trim removes the final newline.
                sb.AppendLine("select MallKind,MallID,sum(CntP) as CntP,sum(CntDetail) as CntDetail,sum(CntTrans) as CntTrans, count(distinct CustID) as CntCustID");
                sb.AppendLine(" from amseed.csLogMallProd where MallID not in ('digikey','mouser')");

                // An empty or whitespace-only keyword adds no filter and lists every mall. Inside
                // LIKE, % and _ typed in the keyword act as wildcards, so a keyword of 'a_c' also
                // matches 'abc'.
                if (skeyword.Length > 0)
                {
                    sb.AppendLine(" and MallID like '%' + @Keyword + '%'");
                }

                sb.AppendLine(" group by MallKind,MallID order by CntCustID desc");

                sQuery = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = Conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                // The parameter is bound whether or not the LIKE clause was appended above.
                cmd.Parameters.AddWithValue("@Keyword", skeyword);

                SqlDataReader D = cmd.ExecuteReader();

                while (D.Read())
                {
                    j++;
                    // ToString on a NULL column gives an empty string, so a NULL sum shows as a
                    // blank cell.
                    string MallKind = D["MallKind"].ToString().Trim();
                    string MallID = D["MallID"].ToString().Trim();
                    string CntP = D["CntP"].ToString().Trim();
                    string CntDetail = D["CntDetail"].ToString().Trim();
                    string CntTrans = D["CntTrans"].ToString().Trim();
                    string CntCustID = D["CntCustID"].ToString().Trim();

                    // Subitems go in this order: rank, MallKind, MallID, CntP, CntDetail,
                    // CntTrans, then the distinct-customer count.
                    ListViewItem lvitem = lvwMain.Items.Add(j.ToString());
                    lvitem.SubItems.Add(MallKind);
                    lvitem.SubItems.Add(MallID);
                    lvitem.SubItems.Add(CntP);
                    lvitem.SubItems.Add(CntDetail);
                    lvitem.SubItems.Add (CntTrans);
                    lvitem.SubItems.Add(CntCustID);
                  
                    // Only the first 30 rows get a LightCyan background. j is 30 on the thirtieth
                    // row and 31 on the next, so under the customer-count ordering the top 30
                    // malls stand out.
                    if (j < 31)
                    {
                        lvitem.BackColor = System.Drawing.Color.LightCyan;
                    }

                }

                D.Close();
                db.Close(Conn);

            }
            catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }


        /// <summary>
        /// Same mall ranking as DisplayPopularMallInfoByCustID, with the same exclusions and
        /// keyword filter, but ordered by total CntP instead of by distinct customers.
        /// </summary>
        public void DisplayPopularMallInfo(TextBox txtKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            string skeyword = txtKeyword.Text.ToString().Trim();

            lvwMain.Items.Clear();
            try
            {
                int j = 0;

                SqlConnection Conn = db.Open("zenlebex");
                db.GetDBO("zenlebex");

                // The query is built by concatenation here. Each appended piece starts with a
                // space so that clauses do not run together.
                sQuery = "select MallKind,MallID,sum(CntP) as CntP,sum(CntDetail) as CntDetail,sum(CntTrans) as CntTrans, count(distinct CustID) as CntCustID";
                sQuery += " from amseed.csLogMallProd where MallID not in ('digikey','mouser')";
                       
                if (skeyword.Length > 0)
                {
                     sQuery += " and MallID like '%' + @Keyword + '%'";
                }

               sQuery += " group by MallKind,MallID order by sum(CntP) desc";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = Conn;
                cmd.CommandType = System.Data.CommandType.Text;                
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@Keyword", skeyword);

                SqlDataReader D = cmd.ExecuteReader();

                while (D.Read())
                {
                    j++;
                    string MallKind = D["MallKind"].ToString().Trim();
                    string MallID = D["MallID"].ToString().Trim();
                    string CntP = D["CntP"].ToString().Trim();
                    string CntDetail = D["CntDetail"].ToString().Trim();
                    string CntTrans = D["CntTrans"].ToString().Trim();
                    string CntCustID = D["CntCustID"].ToString().Trim();

                    ListViewItem lvitem = lvwMain.Items.Add(j.ToString());
                    lvitem.SubItems.Add(MallKind);
                    lvitem.SubItems.Add(MallID);
                    lvitem.SubItems.Add(CntP);
                    lvitem.SubItems.Add(CntDetail);
                    lvitem.SubItems.Add(CntTrans);
                    lvitem.SubItems.Add(CntCustID);

                    // Highlights the top 30 rows by total CntP, counting j from 1.
                    if (j < 31)
                    {
                        lvitem.BackColor = System.Drawing.Color.LightCyan;
                    }

                }

                D.Close();
                db.Close(Conn);

            }
            catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }

        /// <summary>
        /// For one customer, lists each mall found in csLogMallProd. Each row shows the largest
        /// CntP, CntDetail and CntTrans recorded, plus how many rows that customer has for the
        /// mall.
        /// </summary>
        public void DisplayMallIDByCustID(string sCustID, ListView lvwMain, string sOrder)
        {
            string sQuery = string.Empty;
      
            lvwMain.Items.Clear();
               try
               {
     
                   int j = 0;

                   SqlConnection Conn = db.Open("zenlebex");
                   db.GetDBO("zenlebex");

                   // max is taken per MallKind and MallID group rather than sum, so each cell
                   // shows the single largest logged value. CntMallID is the number of rows in the
                   // group.
                   sQuery = "select MallKind ,MallID,CntP=max(CntP), CntDetail=max(CntDetail), CntTrans= max(CntTrans), CntMallID = count(MallID) from amseed.csLogMallProd";
                   sQuery = sQuery + " where CustID = @CustID group by MallKind, MallID";
                   // 'Morder' sorts by kind and then ID, and 'Porder' sorts by CntP descending.
                   // Any other sOrder adds no ORDER BY, so rows come back in whatever order the
                   // server returns them.
                   if (sOrder == "Morder") sQuery += " order by MallKind, MallID";
                   else if (sOrder == "Porder") sQuery += " order by CntP desc";

                   SqlCommand cmd = new SqlCommand();
                   cmd.Connection = Conn;
                   cmd.CommandType = System.Data.CommandType.Text;
                   cmd.CommandText = sQuery;
                   // A null sCustID is sent as an empty string rather than as a null parameter.
                   cmd.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);

                   SqlDataReader D = cmd.ExecuteReader();

                   while (D.Read())
                   {
                       j++;
                       string MallKind = D["MallKind"].ToString().Trim();
                       string MallID = D["MallID"].ToString().Trim();
                       string CntP = D["CntP"].ToString().Trim();
                       string CntDetail = D["CntDetail"].ToString().Trim();
                       string CntTrans = D["CntTrans"].ToString().Trim();
                       string CntMallID = D["CntMallID"].ToString().Trim();

                       // No highlighting is applied here, so every row keeps the default
                       // background.
                       ListViewItem lvitem = lvwMain.Items.Add(j.ToString());
                       lvitem.SubItems.Add(MallKind);
                       lvitem.SubItems.Add(MallID);
                       lvitem.SubItems.Add(CntP);
                       lvitem.SubItems.Add(CntDetail);
                       lvitem.SubItems.Add(CntTrans);
                       lvitem.SubItems.Add(CntMallID);
                   }

                   D.Close();
                   db.Close(Conn);

               }
               catch (Exception Ex)
               {
                   msgbox.Error("Query:" + sQuery, Ex, true);
               }
        }

        /// <summary>
        /// For one mall, identified by both MallKind and MallID, lists each customer with the
        /// largest CntP, CntDetail and CntTrans logged for that mall in csLogMallProd.
        /// </summary>
        public void DisplayCustIDByMallID(string sMallKind, string sMallID, ListView lvwMain, string sOrder)
        {
            string sQuery = string.Empty;

            lvwMain.Items.Clear();
            try
            {
                int j = 0;

                SqlConnection Conn = db.Open("zenlebex");
                db.GetDBO("zenlebex");

                
                sQuery = "select CustID,CntP=max(CntP), CntDetail=max(CntDetail), CntTrans= max(CntTrans) from amseed.csLogMallProd";
                sQuery = sQuery + " where MallKind = @MallKind and MallID = @MallID group by CustID ";

                // 'Corder' sorts by CustID, and 'Porder' sorts by CntP descending. Any other value
                // adds no ORDER BY, so the row order is not specified.
                if (sOrder == "Corder") sQuery += " order by CustID";
                else if (sOrder == "Porder") sQuery += " order by CntP desc";


                SqlCommand cmd = new SqlCommand();
                cmd.Connection = Conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                // A null kind or ID is sent as an empty string, so both filters always receive a
                // value.
                cmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
                cmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);

                SqlDataReader D = cmd.ExecuteReader();

                while (D.Read())
                {
                    j++;
                    string CustID = D["CustID"].ToString().Trim();
                    string CntP = D["CntP"].ToString().Trim();
                    string CntDetail = D["CntDetail"].ToString().Trim();
                    string CntTrans = D["CntTrans"].ToString().Trim();

                    ListViewItem lvitem = lvwMain.Items.Add(j.ToString());
                    lvitem.SubItems.Add(CustID);
                    lvitem.SubItems.Add(CntP);
                    lvitem.SubItems.Add(CntDetail);
                    lvitem.SubItems.Add(CntTrans);
                }

                D.Close();
                db.Close(Conn);

            }
            catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }

        /// <summary>
        /// Ranks customers by total CntP across all malls. CntMallID counts the distinct malls each
        /// customer used. This table has no fixed exclusions, so the keyword filter on CustID opens
        /// the WHERE clause itself.
        /// </summary>
        public void DisplayPopularCustInfo(TextBox txtKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            string skeyword = txtKeyword.Text.ToString().Trim();

            lvwMain.Items.Clear();
            try
            {
                int j = 0;

                SqlConnection Conn = db.Open("zenlebex");
                db.GetDBO("zenlebex");

                 sQuery = " select CustID,sum(CntP) as CntP,sum(CntDetail) as CntDetail,sum(CntTrans) as CntTrans, count(distinct MallID)  as CntMallID";
                sQuery += " from amseed.csLogMallProd ";
              
                    if (skeyword.Length > 0)
                    {
                        sQuery = sQuery + " where CustID like '%' + @Keyword + '%'";
                    }

                sQuery += " group by CustID order by sum(CntP) desc";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = Conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@Keyword", skeyword);

                SqlDataReader D = cmd.ExecuteReader();

                while (D.Read())
                {
                    j++;
                    string CustID = D["CustID"].ToString().Trim();
                    string CntP = D["CntP"].ToString().Trim();
                    string CntDetail = D["CntDetail"].ToString().Trim();
                    string CntTrans = D["CntTrans"].ToString().Trim();
                    string CntMallID = D["CntMallID"].ToString().Trim();

                    ListViewItem lvitem = lvwMain.Items.Add(j.ToString());
                    lvitem.SubItems.Add(CustID);
                    lvitem.SubItems.Add(CntP);
                    lvitem.SubItems.Add(CntDetail);
                    lvitem.SubItems.Add(CntTrans);
                    lvitem.SubItems.Add(CntMallID);

                    // The top 30 customers by total CntP get the LightCyan background.
                    if (j < 31)
                    {
                        lvitem.BackColor = System.Drawing.Color.LightCyan;
                    }

                }

                D.Close();
                db.Close(Conn);

            }
            catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }

        /// <summary>
        /// Shows raw csLogMall rows for one mall, one item per row with no grouping. Rows are
        /// sorted by CustID so that each customer's entries sit together.
        /// </summary>
        public void DisplayPopularCust(string sMallKind, string sMallID, ListView lvwMain)
        {
            string sQuery = string.Empty;

            lvwMain.Items.Clear();
            try
            {
                int j = 0;

                SqlConnection Conn = db.Open("zenlebex");
                db.GetDBO("zenlebex");

              
                    // Reads csLogMall, not csLogMallProd, and both MallKind and MallID must match
                    // exactly.
                    sQuery = "select Minc,CustID,MallDate8,MallKind,MallID,CntP,CreateDate8 from amseed.csLogMall where MallKind=@MallKind and MallID=@MallID order by CustID";
                var Cmd = new SqlCommand(){Connection = Conn, CommandType = System.Data.CommandType.Text, CommandText = sQuery};
                Cmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
                Cmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
                var D = Cmd.ExecuteReader();

                while (D.Read())
                {
                    j++;
                    // Every column is shown as trimmed text exactly as stored, with no
                    // reformatting.
                    var Minc = D["Minc"].ToString().Trim();
                    var CustID = D["CustID"].ToString().Trim();
                    var MallDate8 = D["MallDate8"].ToString().Trim();
                    var MallKind = D["MallKind"].ToString().Trim();
                    var MallID = D["MallID"].ToString().Trim();
                    var CntP = D["CntP"].ToString().Trim();
                    var CreateDate8 = D["CreateDate8"].ToString().Trim();

                    // Subitems go in this order: rank, Minc, CustID, MallDate8, MallKind, MallID,
                    // CntP, CreateDate8.
                    var lvitem = lvwMain.Items.Add(j.ToString());
                    lvitem.SubItems.Add(Minc);
                    lvitem.SubItems.Add(CustID);
                    lvitem.SubItems.Add(MallDate8);
                    lvitem.SubItems.Add(MallKind);
                    lvitem.SubItems.Add(MallID);
                    lvitem.SubItems.Add(CntP);
                    lvitem.SubItems.Add(CreateDate8);
                }

                D.Close();
                db.Close(Conn);
            }
            catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }

        /// <summary>
        /// Ranks malls in csLogMall by Cnt, the number of distinct customers, and also shows total
        /// CntP. Unlike the csLogMallProd rankings, no mall IDs are excluded and no rows are
        /// highlighted.
        /// </summary>
        public void DisplayCntMain(TextBox txtKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            string skeyword = txtKeyword.Text.ToString().Trim();

            lvwMain.Items.Clear();
            try
            {
                int j = 0;

                SqlConnection Conn = db.Open("zenlebex");
                db.GetDBO("zenlebex");

              
                sQuery = "select MallKind,MallID,Cnt=count(distinct CustID), CntP=sum(CntP) from amseed.csLogMall";
                if (skeyword.Length > 0)
                {
                    // With no other condition, the keyword filter starts the WHERE clause. An
                    // empty keyword lists every mall.
                    sQuery = sQuery + " where MallID like '%' + @Keyword + '%'";
                }
                sQuery += " group by MallKind,MallID order by  Cnt desc";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = Conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@Keyword", skeyword);

                SqlDataReader D = cmd.ExecuteReader();

                while (D.Read())
                {
                    j++;
                    string MallKind = D["MallKind"].ToString().Trim();
                    string MallID = D["MallID"].ToString().Trim();
                    string Cnt = D["Cnt"].ToString().Trim();
                    string CntP = D["CntP"].ToString().Trim();

                    // Cnt goes before CntP, the same layout DisplayCntPMain uses, so both rankings
                    // share one column order.
                    ListViewItem lvitem = lvwMain.Items.Add(j.ToString());
                    lvitem.SubItems.Add(MallKind);
                    lvitem.SubItems.Add(MallID);
                    lvitem.SubItems.Add(Cnt);
                    lvitem.SubItems.Add(CntP);
                }

                D.Close();
                db.Close(Conn);

            }
            catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }

        /// <summary>
        /// Same grouping and columns as DisplayCntMain, but ordered by total CntP descending
        /// instead of by customer count.
        /// </summary>
        public void DisplayCntPMain(TextBox txtKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            string skeyword = txtKeyword.Text.ToString().Trim();

            lvwMain.Items.Clear();
            try
            {
                int j = 0;

                SqlConnection Conn = db.Open("zenlebex");
                db.GetDBO("zenlebex");

              
                sQuery = "select MallKind,MallID,Cnt=count(distinct CustID), CntP=sum(CntP) from amseed.csLogMall ";

                if (skeyword.Length > 0)
                {
                    sQuery = sQuery + " where MallID like '%' + @Keyword + '%'";
                }
                // This piece adds no leading space of its own. Keep a separator before 'group' if
                // the clauses above are changed.
                sQuery += "group by MallKind,MallID order by sum(CntP) desc";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = Conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@Keyword", skeyword);

                SqlDataReader D = cmd.ExecuteReader();

                while (D.Read())
                {
                    j++;
                    string MallKind = D["MallKind"].ToString().Trim();
                    string MallID = D["MallID"].ToString().Trim();
                    string CntP = D["CntP"].ToString().Trim();
                    // The read order differs from the display order; subitems still go Cnt and
                    // then CntP.
                    string Cnt = D["Cnt"].ToString().Trim();


                    ListViewItem lvitem = lvwMain.Items.Add(j.ToString());
                    lvitem.SubItems.Add(MallKind);
                    lvitem.SubItems.Add(MallID);
                    lvitem.SubItems.Add(Cnt);
                    lvitem.SubItems.Add(CntP);
                }

                D.Close();
                db.Close(Conn);
            }
            catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }
    }

}

/*
 * Moves tabular data between Excel workbooks, ListViews and DataTables. Reading goes through the
 * ACE OLE DB provider with HDR=YES. ExcelReadWithSheetName returns one sheet as a DataTable, and
 * OpenExcelFile lets the user pick a workbook and reads its first sheet. The two exports write a
 * ListView under c:\ExportExcel with a timestamped name and then start Excel on the result:
 * ExcelListView builds an .xls with CREATE TABLE and one INSERT per row, and CSVListView writes a
 * .csv. DataTableFormListView and DisplayMyPlayCateExcel convert between a ListView and a
 * DataTable. Errors that these methods catch are shown through the msgbox field, while the two
 * exports let exceptions reach the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.IO;
using System.Diagnostics;

namespace pelroVio.norteDex
{
    class norteDexExcel
    {
        /// <summary>
        /// Shows the errors that OpenExcelFile and DataTableFormListView catch.
        /// </summary>
        norteDexMsgBox msgbox = new norteDexMsgBox();
        norteDexNotepad notepad = new norteDexNotepad();

        /// <summary>
        /// Reads one sheet of the workbook through the ACE OLE DB provider, as OpenExcelFile does;
        /// an empty sSheetName takes the first sheet. HDR=YES makes the first row the column
        /// names. Errors come back in sErrMsg with an empty table.
        /// </summary>
        public DataTable ExcelReadWithSheetName(string sFname, string sSheetName, out string sErrMsg)
        {
            DataTable ts_dt = new DataTable();
            sErrMsg = string.Empty;
            try
            {
                string sConn = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties=\"Excel 12.0;HDR=YES;\";Data Source={0}", sFname);
                using (OleDbConnection ExConn = new OleDbConnection(sConn))
                {
                    ExConn.Open();

                    // A null sSheetName throws on Length below, and the catch turns that into the
                    // message in sErrMsg.
                    string TName = sSheetName;
                    if (TName.Length < 1)
                    {
                        DataTable ExSchema = ExConn.GetSchema("Tables");
                        // Takes the first row of the provider's table list. A workbook with no
                        // tables makes Rows[0] throw, and that message lands in sErrMsg.
                        TName = ExSchema.Rows[0]["TABLE_NAME"].ToString();
                    }

                    // The sheet name sits in square brackets, so a name with spaces or a dollar
                    // sign is accepted.
                    OleDbDataAdapter da = new OleDbDataAdapter(new OleDbCommand(string.Format("select A.* From [{0}] as A", TName), ExConn));
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    if (ds.Tables.Count > 0)
                    {
                        // Only the first table of the DataSet is kept. If Fill made none, the
                        // empty table created at the top is returned.
                        ts_dt = ds.Tables[0];
                    }
                    ExConn.Close();
                }
            }
            catch (Exception ex)
            {
                sErrMsg = ex.Message;
            }
            return ts_dt;
        }//func

        /// <summary>
        /// Lets the user pick a workbook and reads its first sheet the way ExcelReadWithSheetName
        /// does with an empty sheet name. The filled DataSet stays local to this method, so what
        /// the caller sees is the dialog and, on failure, an error box.
        /// </summary>
        public void OpenExcelFile()
        {
            OpenFileDialog fdlg = new OpenFileDialog();

            // The *.xl* pattern matches .xls, .xlsx, .xlsm and any other extension starting with
            // .xl.
            fdlg.Filter = "Excel파일|*.xl*";

            // Cancelling the dialog skips everything and returns silently.
            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string sConn = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties=\"Excel 12.0;HDR=YES;\";Data Source={0}", fdlg.FileName);
                    using (OleDbConnection ExConn = new OleDbConnection(sConn))
                    {
                        ExConn.Open();
                        if (ExConn.State != ConnectionState.Open)
                        {
                            MessageBox.Show("엑셀파일에 연결할수 없습니다", "에러", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        //해당엑셀파일의 테이블이름을 얻어오는 코드
                        DataTable ExSchema = ExConn.GetSchema("Tables");

                        string TName = ExSchema.Rows[0]["TABLE_NAME"].ToString();

                        string sQ = string.Empty;
                        sQ = sQ + "select A.*";
                        sQ = sQ + string.Format("From [{0}] as A", TName);
                        OleDbCommand ExCmd = new OleDbCommand(sQ, ExConn);

                        OleDbDataAdapter da = new OleDbDataAdapter(ExCmd);

                        DataSet ds = new DataSet();
                        da.Fill(ds);//디비에 차례로 쓴다면 여기서 읽는다!

                        // Returning here skips Close, but leaving the using block still disposes
                        // the connection.
                        if (ds.Tables.Count < 1) return;

                        ExConn.Close();
                    }
                }
                catch (Exception ex)
                {
                    // ex.ToString() puts the exception type, message and stack trace into the box.
                    msgbox.Infomation("엑셀을 열때 오류가 발생하였습니다:오류내용:" + ex.ToString(), "엑셀오류");
                }
            }
        }

        /// <summary>
        /// Copies ListView rows into dt as string columns named col0, col1 and so on, not by header
        /// text. The column count is the smaller of iColCntMax and the ListView's column count:
        /// with 5 columns and iColCntMax 3 the table gets col0, col1 and col2. With bOnlyCheckItem
        /// false every item becomes a row; with true only checked items do.
        /// </summary>
        public void DataTableFormListView(ListView lvwMain, bool bOnlyCheckItem, int iColCntMax, out DataTable dt)
        {
            ///////////////////////////////////////////////////////////////////////////
            dt = new DataTable();
            try
            {
                Int32 iCnt = 0;
                string sColName = string.Empty;

                foreach (ColumnHeader ch in lvwMain.Columns)
                {
                    iCnt++;
                    // iCnt is 1-based, so the loop stops once iColCntMax columns have been added.
                    if (iCnt >= iColCntMax + 1) break;

                    sColName = ch.Text.ToString();
                    string sColNamePlus = "col" + (iCnt-1).ToString();

                    dt.Columns.Add(sColNamePlus, typeof(string));
                }

                Int32 iChkCnt = 0;
                string cat1 = string.Empty;

                foreach (ListViewItem lvi in lvwMain.Items)
                {
                    bool isCheck = false;
                    if (bOnlyCheckItem == false) isCheck = true;
                    else if (bOnlyCheckItem && lvi.Checked) isCheck = true;

                    if (isCheck == true)
                    {
                        iChkCnt++;

                        Int32 iSubitemIndex=0;
                        cat1 = lvi.Text.ToString().Trim();

                        DataRow dr = dt.NewRow();
                        // The item's own Text fills col0, and subitems 1 to iColCntMax-1 fill the
                        // remaining columns.
                        dr["col" + (iSubitemIndex).ToString()] = cat1;

                        // Each item needs iColCntMax-1 subitems, and dt needs iColCntMax columns.
                        // If either is short, the exception goes to the catch below and dt keeps
                        // only the rows added before it.
                        for (int j = 0; j < iColCntMax - 1; j++)
                        {
                            iSubitemIndex++;
                            string sContent = lvi.SubItems[iSubitemIndex].Text.ToString().Trim();

                            dr["col" + (iSubitemIndex).ToString()] = sContent;
                        }

                        dt.Rows.Add(dr);
                    }//if
                }//foreach
            }//try
            catch (Exception ex)
            {
                // dt is still handed back through the out parameter, holding the columns and any
                // rows built before the error.
                msgbox.Infomation("엑셀을 위한 DataTable생성시 오류발생 : " + ex.ToString(),"엑셀오류");
            }
            ///////////////////////////////////////////////////////////////////////////
        }//func DataTableFormListView

        /// <summary>
        /// Exports to c:\ExportExcel\sFname_yyyyMMdd_HHmmss.xls. A table named sSname gets one TEXT
        /// column per ListView header. Each item then becomes one INSERT: all items, or only
        /// checked ones when bOnlyCheckItem is true. Finally Excel is started on the file. Nothing
        /// is caught here, so a failure at any step reaches the caller.
        /// </summary>
        public void ExcelListView(ListView lvw, string sFname, string sSname, bool bOnlyCheckItem)
        {
            DateTime now = DateTime.Now;
            string dttime = now.ToString("yyyyMMdd_HHmmss");

            string sDirPath = "c:\\ExportExcel";

            if (!(System.IO.Directory.Exists(sDirPath)))
            {
                System.IO.Directory.CreateDirectory(sDirPath);
            }//if

            // sFname now holds the full path, which is used both as the data source and as Excel's
            // argument.
            sFname = sDirPath + "\\" + sFname + "_" + dttime + ".xls";

            OleDbConnection oConn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties=\"Excel 12.0;HDR=YES;\";Data Source=" + sFname);
            oConn.Open();

            System.Data.OleDb.OleDbCommand dab = new System.Data.OleDb.OleDbCommand("SELECT * FROM [Sheet1$]", oConn);

            string sColName = string.Empty;
            string sColName2 = string.Empty;
            string sSql = string.Empty;
            int iCnt = 0;
            foreach (ColumnHeader ch in lvw.Columns)
            {
                iCnt++;
                sColName = "[" + ch.Text.ToString() + "]";
                // Header texts go into the SQL in square brackets, so a space or a reserved word
                // works. Every column but the last gets a trailing comma. Headers A, B, C give
                // "[A] TEXT,[B] TEXT,[C] TEXT" and "[A],[B],[C]".
                if (iCnt < (lvw.Columns.Count))
                {
                    sSql = sSql + sColName + " TEXT,";
                    sColName2 = sColName2 + sColName + ",";
                }
                else
                {
                    sSql = sSql + sColName + " TEXT";
                    sColName2 = sColName2 + sColName;
                }
            }

            string sValues = string.Empty;
            // sSname is inserted without brackets, so it has to be a table name the provider
            // accepts as written. The same name is used in every INSERT below.
            string SendQ = string.Format("CREATE TABLE {0} (" + sSql + ")", sSname);
            OleDbCommand createCmd = new OleDbCommand(SendQ, oConn);
            createCmd.ExecuteNonQuery();

            if (bOnlyCheckItem == true)
            {
                foreach (ListViewItem lvi in lvw.CheckedItems)
                {
                    sValues = string.Empty;
                    iCnt = 0;
                    foreach (ColumnHeader ch in lvw.Columns)
                    {
                        iCnt++;

                        // Column 1 reads the item's Text and column n reads SubItems[n-1]. With
                        // headers A, B, C the values are Text, SubItems[1] and SubItems[2], each
                        // in single quotes with a comma after all but the last.
                        if (iCnt < 2)
                        {
                            // Single quotes are stripped because each value sits inside a quoted
                            // literal, so it's is stored as its.
                            sValues = sValues + "'" + lvi.Text.ToString().Trim().Replace("'", string.Empty) + "',";
                        }

                        else if (iCnt < (lvw.Columns.Count))
                        {
                            // An item with fewer subitems than the ListView has columns throws
                            // here.
                            sValues = sValues + "'" + lvi.SubItems[iCnt - 1].Text.ToString().Trim().Replace("'", string.Empty) + "',";
                        }
                        else
                        {
                            sValues = sValues + "'" + lvi.SubItems[iCnt - 1].Text.ToString().Trim().Replace("'", string.Empty) + "'";
                        }
                    }

                    // One INSERT per item. It lists the bracketed header names from sColName2 in
                    // the same order as the values in sValues.
                    SendQ = string.Format("INSERT INTO {0} (" + sColName2 + ") VALUES (" + sValues + ")", sSname);

                    OleDbCommand insertCmd = new OleDbCommand(SendQ, oConn);

                    insertCmd.ExecuteNonQuery();

                }//for

            }//if
            else
            {
                // Builds values the same way as the checked branch, but for every item regardless
                // of its check state.
                foreach (ListViewItem lvi in lvw.Items)
                {
                    sValues = string.Empty;
                    iCnt = 0;
                    foreach (ColumnHeader ch in lvw.Columns)
                    {
                        iCnt++;

                        if (iCnt < 2)
                        {
                            sValues = sValues + "'" + lvi.Text.ToString().Trim().Replace("'", string.Empty) + "',";
                        }
                        else if (iCnt < (lvw.Columns.Count))
                        {
                            sValues = sValues + "'" + lvi.SubItems[iCnt - 1].Text.ToString().Trim().Replace("'", string.Empty) + "',";
                        }
                        else
                        {
                            sValues = sValues + "'" + lvi.SubItems[iCnt - 1].Text.ToString().Trim().Replace("'", string.Empty) + "'";
                        }
                    }

                    SendQ = string.Format("INSERT INTO {0} (" + sColName2 + ") VALUES (" + sValues + ")", sSname);

                    OleDbCommand insertCmd = new OleDbCommand(SendQ, oConn);

                    insertCmd.ExecuteNonQuery();
                }//foreach

            }//else

            oConn.Close();

            // The full path of the new file is passed as Excel's command-line argument.
            Process.Start(new ProcessStartInfo("Excel.exe", sFname));
        }//func			

        /// <summary>
        /// Writes the ListView as comma-separated text, header texts first, to
        /// c:\ExportExcel\sFname_yyyyMMdd_HHmmss.csv (UTF-8 with BOM) and opens it in Excel. A
        /// field holding a comma, quote or line break is quoted. Exceptions reach the caller.
        /// </summary>
        public void CSVListView(ListView lvw, string sFname, bool bOnlyCheckItem)
        {
            string sDirPath = "c:\\ExportExcel";

            if (!(System.IO.Directory.Exists(sDirPath)))
            {
                System.IO.Directory.CreateDirectory(sDirPath);
            }//if

            sFname = sDirPath + "\\" + sFname + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The header row keeps the column texts untrimmed, while the data cells below are
            // trimmed.
            sb.AppendLine(string.Join(",", lvw.Columns.Cast<ColumnHeader>().Select(ch => CSVField(ch.Text))));
            foreach (ListViewItem lvi in lvw.Items)
            {
                if (bOnlyCheckItem && !lvi.Checked) continue;
                // SubItems[0] is the item's own text, so Take(column count) lines the fields up
                // with the headers. Extra subitems are dropped, and an item with fewer subitems
                // gives a shorter row.
                sb.AppendLine(string.Join(",", lvi.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(lvw.Columns.Count).Select(si => CSVField(si.Text.Trim()))));
            }//foreach

            // UTF8Encoding(true) writes a byte-order mark at the start, marking the file as UTF-8;
            // an existing file of the same name is overwritten.
            File.WriteAllText(sFname, sb.ToString(), new System.Text.UTF8Encoding(true));

            Process.Start(new ProcessStartInfo("Excel.exe", sFname));
        }//func

        /// <summary>
        /// Quotes a field only when it holds a comma, double quote, CR or LF, and doubles any inner
        /// quotes: a"b,c becomes "a""b,c". Other text is returned as is.
        /// </summary>
        string CSVField(string sValue)
        {
            if (sValue.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) > -1)
            {
                return "\"" + sValue.Replace("\"", "\"\"") + "\"";
            }
            return sValue;
        }//func

        /// <summary>
        /// Refills lvwMain from the first five columns of dt and writes one ▦-joined string per
        /// kept row into asCate. asCate needs at least as many slots as kept rows, and dt at least
        /// five columns; otherwise an exception escapes to the caller.
        /// </summary>
        public void DisplayMyPlayCateExcel(DataTable dt, ListView lvwMain, ref string[] asCate)
        {
            lvwMain.Items.Clear();

            int iCnt = 0;
            int i = 0;

            foreach (DataRow dr in dt.Rows)
            {
                string part = dr[0].ToString().Trim().Replace("'", string.Empty);
                string major = dr[1].ToString().Trim();
                string med = dr[2].ToString().Trim();
                string minor = dr[3].ToString().Trim();
                string minor2 = dr[4].ToString().Trim();

                // A row whose first cell is exactly 분류코드 is skipped and takes no number and no
                // asCate slot.
                if (part == "분류코드") continue;

                iCnt++;
                // iCnt gives a 1-based display number, while i below is the 0-based asCate index.
                // Both advance only for kept rows.
                ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                lvi.SubItems.Add(part);
                lvi.SubItems.Add(major);
                lvi.SubItems.Add(med);
                lvi.SubItems.Add(minor);
                lvi.SubItems.Add(minor2);
                lvi.Checked = true;

                // The level is the depth of the deepest filled column, checked from minor2 upward.
                // A row with an empty med but a filled minor still gets 3.
                string sLev = "1";
                if (minor2.Length > 0) sLev = "4";
                else if (minor.Length > 0) sLev = "3";
                else if (med.Length > 0) sLev = "2";

                // For part A01, major X, med Y and both minors empty, the string is A01▦2▦X▦Y▦▦.
                asCate[i] = part + "▦" + sLev + "▦" + major + "▦" + med + "▦" + minor + "▦" + minor2;
                i++;


            }//for
        }//func
    }//class
}//namespace

/*
 * Exports a ListView to an .xls file through the ACE OLE DB provider in a single method. The
 * headers become TEXT columns of a new table, the items become INSERT rows, and Excel is then
 * opened on the result. Nothing here is caught, so any failure reaches the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Diagnostics;

namespace pelroVio.norteDex
{
    /// <summary>
    /// Same export as norteDexExcel.ExcelListView, kept as a separate class. A change to one is not
    /// carried into the other.
    /// </summary>
    class norteDexExcel_Backup
    {

        /// <summary>
        /// Writes to c:\ExportExcel\sFname_yyyyMMdd_HHmmss.xls. When bOnlyCheckItem is true only
        /// checked items are written; otherwise all of them are.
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

            sFname = sDirPath + "\\" + sFname + "_" + dttime + ".xls";

            OleDbConnection oConn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties=\"Excel 12.0;HDR=YES;\";Data Source=" + sFname);
            oConn.Open();

            System.Data.OleDb.OleDbCommand dab = new System.Data.OleDb.OleDbCommand("SELECT * FROM [Sheet1$]", oConn);

            string sColName = string.Empty;
            string sColName2 = string.Empty;
            string sSql = string.Empty;
            // i counts columns from 1, first in the header loop and then again, reset, for each
            // item's values.
            int i = 0;
            foreach (ColumnHeader ch in lvw.Columns)
            {
                i++;
                sColName = "[" + ch.Text.ToString() + "]";
                // Header texts go into CREATE TABLE and INSERT in square brackets, with a comma after every
                // column except the last.
                if (i < (lvw.Columns.Count))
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
            // sSname goes in without brackets, so it must be usable as written. Every INSERT below
            // targets the same name.
            string SendQ = string.Format("CREATE TABLE {0} (" + sSql + ")", sSname);
            OleDbCommand createCmd = new OleDbCommand(SendQ, oConn);
            createCmd.ExecuteNonQuery();

            if (bOnlyCheckItem == true)
            {
                foreach (ListViewItem lvi in lvw.CheckedItems)
                {
                    sValues = string.Empty;
                    i = 0;
                    foreach (ColumnHeader ch in lvw.Columns)
                    {
                        i++;

                        // Column 1 comes from the item's Text and column n from SubItems[n-1].
                        // With three columns that is Text, SubItems[1] and SubItems[2].
                        if (i < 2)
                        {
                            // Single quotes are removed because values are written inside quoted
                            // literals. An item with fewer subitems than columns throws on the
                            // SubItems index.
                            sValues = sValues + "'" + lvi.Text.ToString().Trim().Replace("'", string.Empty) + "',";
                        }

                        else if (i < (lvw.Columns.Count))
                        {
                            sValues = sValues + "'" + lvi.SubItems[i - 1].Text.ToString().Trim().Replace("'", string.Empty) + "',";
                        }
                        else
                        {
                            sValues = sValues + "'" + lvi.SubItems[i - 1].Text.ToString().Trim().Replace("'", string.Empty) + "'";
                        }
                    }

                    // Column names come from sColName2 in header order, which matches the order of
                    // sValues.
                    SendQ = string.Format("INSERT INTO {0} (" + sColName2 + ") VALUES (" + sValues + ")", sSname);

                    OleDbCommand insertCmd = new OleDbCommand(SendQ, oConn);

                    insertCmd.ExecuteNonQuery();

                }//for
                
            }//if
            else
            {
                // Builds values the same way as above, for every item regardless of its check
                // state.
                foreach (ListViewItem lvi in lvw.Items)
                {
                    sValues = string.Empty;
                    i = 0;
                    foreach (ColumnHeader ch in lvw.Columns)
                    {
                        i++;

                        if (i < 2)
                        {
                            sValues = sValues + "'" + lvi.Text.ToString().Trim().Replace("'", string.Empty) + "',";
                        }
                        else if (i < (lvw.Columns.Count))
                        {
                            sValues = sValues + "'" + lvi.SubItems[i - 1].Text.ToString().Trim().Replace("'", string.Empty) + "',";
                        }
                        else
                        {
                            sValues = sValues + "'" + lvi.SubItems[i - 1].Text.ToString().Trim().Replace("'", string.Empty) + "'";
                        }
                    }

                    SendQ = string.Format("INSERT INTO {0} (" + sColName2 + ") VALUES (" + sValues + ")", sSname);

                    OleDbCommand insertCmd = new OleDbCommand(SendQ, oConn);

                    insertCmd.ExecuteNonQuery();
                }//foreach
                
            }//else

            oConn.Close();

            // The new file's full path is the argument Excel is started with.
            Process.Start(new ProcessStartInfo("Excel.exe", sFname));
        }//func			



    }//class
}//namespace

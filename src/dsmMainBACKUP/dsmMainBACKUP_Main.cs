/*
 * Builds T-SQL backup and verify scripts by asking the server to generate one statement per
 * database, shows the script in a RichTextBox, and later runs whatever text the box holds.
 * DBBackup and DBBackupCheck each open a connection, run a UNION query whose rows are ready-made
 * statements, and write them to the box with a "go" line after each; neither executes a backup or
 * a check. DBBackupRun reads the box back, splits it on those "go" lines and executes each piece
 * on one connection, so the script can be edited between the two calls. Errors in every method go
 * to msgbox.Error and are not rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainBACKUP
{
    /// <summary>
    /// Backup screen. It builds, checks and runs the backup script of the databases on the
    /// "zenlebex" server.
    /// </summary>
    class dsmMainBACKUP_Main
    {

        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexField field = new norteDexField();
        norteDexSelect select = new norteDexSelect();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();



        /// <summary>
        /// Reads a column named Restore from each result row: one RESTORE VERIFYONLY statement per
        /// backup file that DBBackup names for today. The box shows all of them, each followed by
        /// "go".
        /// </summary>
        public void DBBackupCheck(RichTextBox richDBBackup)
        {
            string sSql = string.Empty;


            try
            {
                string sLoginID = login.GetLoginID();
                string sLoginGaekID = login.GetLoginID();
                


                StringBuilder sbSql = new StringBuilder();
                SqlConnection objConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sbSql2 = new StringBuilder();

                // Convert with style 112 gives today's date as yyyymmdd, so each file name matches
                // what DBBackup writes on the same day; the doubled quotes put a literal quote
                // around the path inside the generated statement.
                sbSql.AppendLine(" select [Restore] = 'RESTORE VERIFYONLY FROM DISK = ''D:\\MyFTP\\DBBackup\\Last_Full_'+name+'_'+ convert(varchar(8),getdate(),112) +'_A.BAK''' ");
                sbSql.AppendLine(" from master.dbo.sysdatabases where name in ('amseed', 'amlove') ");
                sbSql.AppendLine(" union ");
                sbSql.AppendLine(" select [Restore] = 'RESTORE VERIFYONLY FROM DISK = ''D:\\MyFTP\\DBBackup\\Last_Full_'+name+'_'+ convert(varchar(8),getdate(),112) +'_B.BAK''' ");
                // amseed and amlove are checked against their _A full file and every other
                // database against its _B full file, matching the two full-backup branches of
                // DBBackup.
                sbSql.AppendLine(" from sys.databases where name not in  ('amseed', 'amlove') ");
                sbSql.AppendLine(" union ");
                // The third branch checks the .trn log file of each database outside amseed and
                // amlove; UNION also drops duplicate lines, and with no ORDER BY the line order is
                // the server's.
                sbSql.AppendLine(" select [Restore] = 'RESTORE VERIFYONLY FROM DISK = ''D:\\MyFTP\\DBBackup\\Last_Trn_'+name+'_'+ convert(varchar(8),getdate(),112) +'.trn''' ");
                sbSql.AppendLine(" from sys.databases where name not in  ('amseed', 'amlove') ");

                sSql = sbSql.ToString();

                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = objConn;
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sSql;

                SqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    string sRestore = myReader["Restore"].ToString();

                    // The " go " line after each statement is the separator DBBackupRun splits on,
                    // so each statement becomes its own batch.
                    sbSql2.AppendLine(sRestore);
                    sbSql2.AppendLine(" go ");

                }
                myReader.Close();
                db.Close(objConn);
                // The box is filled only after the reader is done; if anything above throws, the
                // catch shows the error and the box keeps its earlier text.
                richDBBackup.Text = sbSql2.ToString();

            }
            catch (Exception ex)
            {
                msgbox.Error("백업파일확인", ex, true);
            }
        }

       
        /// <summary>
        /// Generates the backup script for today without running it: one compressed BACKUP DATABASE
        /// per database, plus one BACKUP LOG per database outside amseed and amlove, written to the
        /// box one statement per batch for DBBackupRun to execute. A successful call replaces any
        /// script the box held.
        /// </summary>
        public void DBBackup(RichTextBox richDBBackup)
        {
            string sSql = string.Empty;


            try
            {
                string sLoginID = login.GetLoginID();
                string sLoginGaekID = login.GetLoginID();



                StringBuilder sbSql = new StringBuilder();
                SqlConnection objConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sbSql2 = new StringBuilder();


                sbSql.AppendLine(" select QueryTxt = 'BACKUP DATABASE ['+name+'] TO DISK = ''D:\\MyFTP\\DBBackup\\' ");
                // STATS = 10 makes the server report progress every ten percent; for amseed and
                // amlove the file is Last_Full_name_yyyymmdd_A.BAK.
                sbSql.AppendLine(" + 'Last_Full_'+name+'_'+ convert(varchar(8),getdate(),112) +'_A.BAK''' + ' WITH COMPRESSION, STATS = 10 ' ");
                sbSql.AppendLine(" from master.dbo.sysdatabases ");
                sbSql.AppendLine(" where name in ('amseed', 'amlove') ");
                sbSql.AppendLine(" union ");

                sbSql.AppendLine(" select QueryTxt = 'BACKUP DATABASE ['+name+'] TO DISK = ''D:\\MyFTP\\DBBackup\\' ");
                sbSql.AppendLine(" + 'Last_Full_'+name+'_'+ convert(varchar(8),getdate(),112) +'_B.BAK''' + ' WITH COMPRESSION, STATS = 10 ' from sys.databases where name not in  ('amseed', 'amlove') ");
                sbSql.AppendLine(" union ");

                // Log backups go to Last_Trn_name_yyyymmdd.trn, the same files DBBackupCheck
                // verifies.
                sbSql.AppendLine(" select QueryTxt = 'BACKUP LOG ['+name+'] TO DISK = ''D:\\MyFTP\\DBBackup\\' ");
                sbSql.AppendLine(" + 'Last_Trn_'+name+'_'+ convert(varchar(8),getdate(),112) +'.trn''' + ' WITH COMPRESSION, STATS = 10 ' ");
                sbSql.AppendLine(" from sys.databases ");
                sbSql.AppendLine(" where name not in  ('amseed', 'amlove') ");


                sSql = sbSql.ToString();

                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = objConn;
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sSql;

                SqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    string sRestore = myReader["QueryTxt"].ToString();
                    sbSql2.AppendLine(sRestore);
                    sbSql2.AppendLine(" go ");

                }
                myReader.Close();
                db.Close(objConn);
                richDBBackup.Text = sbSql2.ToString();

            }
            catch (Exception ex)
            {
                msgbox.Error("백업실행", ex, true);
            }
        }

        /// <summary>
        /// Runs the script in the box batch by batch; a line holding only "go" ends a batch, as
        /// DBBackup writes it. Returns the number of batches run.
        /// </summary>
        public int DBBackupRun(RichTextBox richDBBackup)
        {
            string sSql = string.Empty;
            int iCnt = 0;

            try
            {
                SqlConnection objConn = db.Open("zenlebex");

                // Multiline makes ^ and $ match at each line, so only lines holding "go" and
                // blanks split the text, in any letter case; "go" inside a statement is left
                // alone.
                foreach (string sBatch in System.Text.RegularExpressions.Regex.Split(richDBBackup.Text, "^\\s*go\\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    sSql = sBatch.Trim();
                    // Blank pieces, such as the text after the last "go", are skipped and not
                    // counted.
                    if (sSql.Length < 1) { continue; }

                    SqlCommand myCommand = new SqlCommand();
                    myCommand.Connection = objConn;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = sSql;
                    // CommandTimeout counts seconds, so each batch may run for up to 300000
                    // seconds before the client gives up.
                    myCommand.CommandTimeout = 300 * 1000;
                    myCommand.ExecuteNonQuery();
                    iCnt++;
                }
                db.Close(objConn);
            }
            catch (Exception ex)
            {
                // The first failing batch stops the loop and later batches are not run; sSql then
                // holds that batch, so the message shows which statement failed.
                msgbox.Error("백업실행:" + sSql, ex, true);
            }
            // After a failure the count covers only the batches that finished before it.
            return iCnt;
        }




    }
}

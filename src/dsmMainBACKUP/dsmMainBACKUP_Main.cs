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
    /// Backup screen. Unlike the other screens, its connection and DBO are looked up by the current
    /// login ID, not by "zenlebex".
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
        /// Reads a column named Restore from each result row. The box shows only the value from the
        /// last row.
        /// </summary>
        public void DBBackupCheck(RichTextBox richDBBackup)
        {
            string sSql = string.Empty;


            try
            {
                string sLoginID = login.GetLoginID();
                string sLoginGaekID = login.GetLoginID();
                


                StringBuilder sbSql = new StringBuilder();
                SqlConnection objConn = db.Open(sLoginID);
                string sDBO = db.GetDBO(sLoginID);

                StringBuilder sbSql2 = new StringBuilder();



                sSql = sbSql.ToString();

                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = objConn;
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sSql;
                myCommand.CommandText = sSql;

                SqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    string sRestore = myReader["Restore"].ToString();

                    richDBBackup.Text = sRestore;

                }
                myReader.Close();
                db.Close(objConn);

            }
            catch (Exception ex)
            {
                msgbox.Error("백업파일확인", ex, true);
            }
        }

       
        /// <summary>
        /// Each result row is expected to carry one backup statement in a column named QueryTxt.
        /// </summary>
        public void DBBackup(RichTextBox richDBBackup)
        {
            string sSql = string.Empty;


            try
            {
                string sLoginID = login.GetLoginID();
                string sLoginGaekID = login.GetLoginID();



                StringBuilder sbSql = new StringBuilder();
                SqlConnection objConn = db.Open(sLoginID);
                string sDBO = db.GetDBO(sLoginID);

                StringBuilder sbSql2 = new StringBuilder();


                // File names join the database name and today's date in yyyymmdd form (style 112).
                // Adding the date keeps one file per database per day.
                sbSql.AppendLine(" + 'Last_Full_'+name+'_'+ convert(varchar(8),getdate(),112) +'_A.BAK''' + ' WITH COMPRESSION, STATS = 10 ' ");
                sbSql.AppendLine(" from master.dbo.sysdatabases ");
                // The two names listed here get an _A full backup. Every other database gets a _B
                // full backup and a .trn log backup.
                sbSql.AppendLine(" where name in ('amseed', 'amlove') ");
                // UNION also removes duplicate rows across the three parts.
                sbSql.AppendLine(" union ");

                sbSql.AppendLine(" + 'Last_Full_'+name+'_'+ convert(varchar(8),getdate(),112) +'_B.BAK''' + ' WITH COMPRESSION, STATS = 10 ' from sys.databases where name not in  ('amseed', 'amlove') ");
                sbSql.AppendLine(" union ");

                sbSql.AppendLine(" + 'Last_Trn_'+name+'_'+ convert(varchar(8),getdate(),112) +'.trn''' + ' WITH COMPRESSION, STATS = 10 ' ");
                sbSql.AppendLine(" from sys.databases ");
                sbSql.AppendLine(" where name not in  ('amseed', 'amlove') ");


                sSql = sbSql.ToString();

                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = objConn;
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sSql;
                myCommand.CommandText = sSql;

                SqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    string sRestore = myReader["QueryTxt"].ToString();
                    // Each statement is followed by "go" so the collected text runs as separate
                    // batches in a script tool.
                    sbSql2.AppendLine(sRestore);
                    sbSql2.AppendLine(" go ");

                    // The box is overwritten each row, so it shows only the last statement.
                    richDBBackup.Text = sRestore;

                }
                myReader.Close();
                db.Close(objConn);

            }
            catch (Exception ex)
            {
                msgbox.Error("백업실행", ex, true);
            }
        }




    }
}

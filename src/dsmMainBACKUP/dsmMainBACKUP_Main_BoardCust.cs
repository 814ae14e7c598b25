/*
 * Renders rows of the dnBoardCust table as plain text for a RichTextBox: a header naming the table
 * and its columns, then one pipe-separated record per row, each ended by [EOF] and a ruler of
 * equals signs. The two methods run nearly the same query and loop; they differ in the NewYes
 * value they filter on and in the columns they print, the NewYes = 1 listing adding WorkKind,
 * NewSecretYes, PayDone and PayDate8. Each call opens its own connection, reads at most 2000
 * undeleted rows, writes the text into the box and also returns it. After a query error the header
 * and any rows already read are still shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainBACKUP
{
    /// <summary>
    /// The two listing methods share no state between calls, since each builds its text in local
    /// strings.
    /// </summary>
    class dsmMainBACKUP_Main_BoardCust
    {
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexField field = new norteDexField();
        norteDexSelect select = new norteDexSelect();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();



        /// <summary>
        /// Lists the rows with NewYes = 1 in the wider 19-column layout; the returned string is the
        /// same text placed in richBoardCustList.
        /// </summary>
        public string DisplayBoardCust2(RichTextBox richBoardCustList)
        {
            string sSql = string.Empty;
            string sSql3 = string.Empty;
            string sData = string.Empty;
            string sData2 = string.Empty;
            try
            {


                SqlConnection objConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");




                // TOP 2000 with the ORDER BY below keeps the first 2000 rows in that order; every
                // column read in the loop must be named here, since the reader indexer throws for
                // a column the query did not return.
                sSql = "select top 2000 Binc,Fyes,Title,MallKind, MallID, WorkKind,CustID,AcceptYes,AnswerYes,NewYes,Accept,Question,Answer,";
                // PassDay is computed on the server as the number of day boundaries between
                // CreateDate8 and the current time, e.g. 3 for a row created three calendar days
                // ago.
                sSql = sSql + " Createdate, CreateDate8, CreateOper,BoardInc,ModifyDate, ModifyDate8, ModifyOper,PassDay=datediff(day,CreateDate8,getdate()),ClickCnt, PayDone, ";
                sSql = sSql + " NewSecretYes,NewIngYes,PayDate8,NewOper, AcceptDate, AcceptDate8, AnswerDate,AnswerDate8";
                // sDBO is put between the brackets as text, so the table resolves under whatever
                // name db.GetDBO returns for "zenlebex".
                sSql = sSql + " from [" + sDBO + "].dnBoardCust";
                // DeleteYes = 0 hides deleted rows; AnswerYes ascending puts smaller values first,
                // e.g. 0 before 1, with the highest Binc first within each group.
                sSql = sSql + " where DeleteYes=0 and NewYes = 1 order by AnswerYes, Binc desc ";

                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = objConn;
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sSql;


                SqlDataReader myReader = myCommand.ExecuteReader();
                // Every value is read as trimmed text, so a NULL column becomes an empty string
                // rather than failing.
                while (myReader.Read())
                {
                    string sBinc = myReader["Binc"].ToString().Trim();
                    string sBoardInc = myReader["BoardInc"].ToString().Trim();
                    string sCustID = myReader["CustID"].ToString().Trim();
                    string sFyes = myReader["Fyes"].ToString().Trim();
                    string sTitle = myReader["Title"].ToString().Trim();
                    string sQuestion = myReader["Question"].ToString().Trim();
                    string sMallKind = myReader["MallKind"].ToString().Trim();
                    string sMallID = myReader["MallID"].ToString().Trim();
                    string sWorkKind = myReader["WorkKind"].ToString().Trim();
                    string sAccept = myReader["Accept"].ToString().Trim();
                    string sAcceptYes = myReader["AcceptYes"].ToString().Trim();
                    string sAnswerYes = myReader["AnswerYes"].ToString().Trim();

                    string sCreateDate = myReader["CreateDate"].ToString().Trim();
                    string sCreateDate8 = myReader["CreateDate8"].ToString().Trim();
                    string sCreateOper = myReader["CreateOper"].ToString().Trim();
                    string sModifyDate = myReader["ModifyDate"].ToString().Trim();
                    string sModifyDate8 = myReader["ModifyDate8"].ToString().Trim();
                    string sModifyOper = myReader["ModifyOper"].ToString().Trim();

                    string sPassDay = myReader["PassDay"].ToString().Trim();
                    string sNewYes = myReader["NewYes"].ToString().Trim();
                    string sClickCnt = myReader["ClickCnt"].ToString().Trim();
                    string sAnswer = myReader["Answer"].ToString().Trim();
                    string sPayDone = myReader["PayDone"].ToString().Trim();
                    string sNewSecretYes = myReader["NewSecretYes"].ToString().Trim();
                    string sNewIngYes = myReader["NewIngYes"].ToString().Trim();
                    string sPayDate8 = myReader["PayDate8"].ToString().Trim();
                    string sNewOper = myReader["NewOper"].ToString().Trim();

                    string sAcceptDate = myReader["AcceptDate"].ToString().Trim();
                    string sAcceptDate8 = myReader["AcceptDate8"].ToString().Trim();
                    string sAnswerDate = myReader["AnswerDate"].ToString().Trim();
                    string sAnswerDate8 = myReader["AnswerDate8"].ToString().Trim();


                    date.ChangeDateDot(sAnswerDate);
                    date.ChangeDate8Dot(sAnswerDate8);
                    date.ChangeDateDot(sCreateDate);
                    date.ChangeDate8Dot(sCreateDate8);
                    date.ChangeDateDot(sModifyDate);
                    date.ChangeDate8Dot(sModifyDate8);
                    date.ChangeDateDot(sAcceptDate);
                    date.ChangeDate8Dot(sAcceptDate8);
                    date.ChangeDate8Dot(sPayDate8);


                    field.Chang01ToXO(sFyes);
                    field.Chang01ToXO(sAcceptYes);
                    field.Chang01ToXO(sAnswerYes);
                    field.Chang01ToXO(sNewYes);
                    field.Chang01ToXO(sPayDone);
                    string sPassDay2 = common.IntToCurrency(sPassDay) + " 일경과";


                    // The record uses CreateDate with its hyphens turned into dots, so a date
                    // written as year-month-day text appears with dots instead.
                    sCreateDate = sCreateDate.Replace("-", ".");


                    field.NewSecretYes(sNewSecretYes);

                    field.Chang01ToXO(sNewIngYes);

                    // Question is cut to its first 100 characters to keep each record short; a
                    // question of 100 characters or fewer, or an empty one, is kept as it is.
                    if (sQuestion.Length > 100)
                    {
                        sQuestion = sQuestion.Substring(0, 100);
                    }

                    // Fields are joined with "|" in the same order as the header written after the
                    // loop, 19 in all, with [EOF] in place of the last separator; values are not
                    // escaped, so a "|" or line break inside Title, Question or Answer appears in
                    // the text as it is.
                    sData2 = sCustID + "|" + sTitle + "|" + sQuestion + "|" + sWorkKind + "|" + sAccept + "|" + sAnswer + "|" + sNewSecretYes + "|";
                    sData2 = sData2 + sPayDone + "|" + sPayDate8 + "|" + sAnswerDate + "|" + sAnswerDate8 + "|" + sAcceptDate + "|" + sAcceptDate8 + "|" + sCreateDate + "|";
                    sData2 = sData2 + sCreateDate8 + "|" + sCreateOper + "|" + sModifyDate + "|" + sModifyDate8 + "|" + sModifyOper + "[EOF]\n";
                    // The two halves form one ruler line after each record, followed by a blank
                    // line.
                    sData2 = sData2 + "========================================================================================";
                    sData2 = sData2 + "========================================================================================\n\n";
                    // Records are appended in reader order, so the text follows the ORDER BY of
                    // the query.
                    sData = sData + sData2;
                }
                myReader.Close();
                db.Close(objConn);
            }
            catch (Exception ex)
            {
                // The message carries the SQL text; the header below is still written, so a failed
                // query shows the header with whatever records were read before the error.
                msgbox.Error("기술게시판리스트:" + sSql, ex, true);
            }

            // The header gives the table name on its own line, then the 19 column names on one
            // line, then a blank line before the records.
            sSql3 = "테이블:dnBoardCust\nCustID|Title|Question|WorkKind|Accept|Answer|NewSecretYes|PayDone|PayDate8|AnswerDate|AnswerDate8|";
            sSql3 = sSql3 + "AcceptDate|AcceptDate8|CreateDate|CreateDate8|CreateOper|ModifyDate|ModifyDate8|ModifyOper\n\n" + sData;

            richBoardCustList.Text = sSql3;

            // Returns exactly the text put in the box, header included, even when no row matched.
            return sSql3;
        }








        /// <summary>
        /// Lists the rows with NewYes = 0 in a narrower 15-column layout without WorkKind,
        /// NewSecretYes, PayDone and PayDate8; the row limit, ordering and error handling match
        /// DisplayBoardCust2.
        /// </summary>
        public string DisplayBoardCust(RichTextBox richBoardCustList)
        {
            string sSql = string.Empty;
            string sSql3 = string.Empty;
            string sData = string.Empty;
            string sData2 = string.Empty;
            try
            {


                SqlConnection objConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");




                sSql = "select top 2000 Binc,Fyes,Title,MallKind, MallID, WorkKind,CustID,AcceptYes,AnswerYes,NewYes,Accept,Question,Answer,";
                sSql = sSql + " Createdate, CreateDate8, CreateOper,AcceptDate, AcceptDate8, BoardInc,ModifyDate, ModifyDate8, ModifyOper,PassDay=datediff(day,CreateDate8,getdate()),ClickCnt, PayDone, ";
                sSql = sSql + " NewSecretYes,NewIngYes,PayDate8,NewOper, AnswerDate, AnswerDate8";
                sSql = sSql + " from [" + sDBO + "].dnBoardCust";
                // NewYes = 0 is the only filter that differs from DisplayBoardCust2, so the two
                // listings together cover undeleted rows with NewYes 0 or 1, up to 2000 each.
                sSql = sSql + " where DeleteYes=0 and NewYes = 0 order by AnswerYes, Binc desc ";

                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = objConn;
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sSql;


                SqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    string sBinc = myReader["Binc"].ToString().Trim();
                    string sBoardInc = myReader["BoardInc"].ToString().Trim();
                    string sCustID = myReader["CustID"].ToString().Trim();
                    string sFyes = myReader["Fyes"].ToString().Trim();
                    string sTitle = myReader["Title"].ToString().Trim();
                    string sQuestion = myReader["Question"].ToString().Trim();
                    string sMallKind = myReader["MallKind"].ToString().Trim();
                    string sMallID = myReader["MallID"].ToString().Trim();
                    string sWorkKind = myReader["WorkKind"].ToString().Trim();
                    string sAccept = myReader["Accept"].ToString().Trim();
                    string sAcceptYes = myReader["AcceptYes"].ToString().Trim();
                    string sAnswerYes = myReader["AnswerYes"].ToString().Trim();

                    string sCreateDate = myReader["CreateDate"].ToString().Trim();
                    string sCreateDate8 = myReader["CreateDate8"].ToString().Trim();
                    string sCreateOper = myReader["CreateOper"].ToString().Trim();
                    string sModifyDate = myReader["ModifyDate"].ToString().Trim();
                    string sModifyDate8 = myReader["ModifyDate8"].ToString().Trim();
                    string sModifyOper = myReader["ModifyOper"].ToString().Trim();

                    string sPassDay = myReader["PassDay"].ToString().Trim();
                    string sNewYes = myReader["NewYes"].ToString().Trim();
                    string sClickCnt = myReader["ClickCnt"].ToString().Trim();
                    string sAnswer = myReader["Answer"].ToString().Trim();
                    string sPayDone = myReader["PayDone"].ToString().Trim();
                    string sNewSecretYes = myReader["NewSecretYes"].ToString().Trim();
                    string sNewIngYes = myReader["NewIngYes"].ToString().Trim();
                    string sPayDate8 = myReader["PayDate8"].ToString().Trim();
                    string sNewOper = myReader["NewOper"].ToString().Trim();

                    string sAcceptDate = myReader["AcceptDate"].ToString().Trim();
                    string sAcceptDate8 = myReader["AcceptDate8"].ToString().Trim();
                    string sAnswerDate = myReader["AnswerDate"].ToString().Trim();
                    string sAnswerDate8 = myReader["AnswerDate8"].ToString().Trim();


                    date.ChangeDateDot(sAnswerDate);
                    date.ChangeDate8Dot(sAnswerDate8);
                    date.ChangeDateDot(sCreateDate);
                    date.ChangeDate8Dot(sCreateDate8);
                    date.ChangeDateDot(sModifyDate);
                    date.ChangeDate8Dot(sModifyDate8);
                    date.ChangeDateDot(sAcceptDate);
                    date.ChangeDate8Dot(sAcceptDate8);
                    date.ChangeDate8Dot(sPayDate8);


                    field.Chang01ToXO(sFyes);
                    field.Chang01ToXO(sAcceptYes);
                    field.Chang01ToXO(sAnswerYes);
                    field.Chang01ToXO(sNewYes);
                    field.Chang01ToXO(sPayDone);
                    string sPassDay2 = common.IntToCurrency(sPassDay) + " 일경과";


                    sCreateDate = sCreateDate.Replace("-", ".");


                    field.NewSecretYes(sNewSecretYes);

                    field.Chang01ToXO(sNewIngYes);

                    if (sQuestion.Length > 100)
                    {
                        sQuestion = sQuestion.Substring(0, 100);
                    }

                    // Fifteen fields in header order, with [EOF] in place of the last separator
                    // and no escaping of the values.
                    sData2 = sCustID + "|" + sTitle + "|" + sQuestion + "|"  +  sAccept + "|"  + sAnswer + "|" ;
                    sData2 = sData2 + sAnswerDate+ "|" + sAnswerDate8+ "|" + sAcceptDate + "|" + sAcceptDate8 + "|" + sCreateDate + "|";
                    sData2 = sData2 + sCreateDate8 + "|" + sCreateOper + "|" + sModifyDate + "|" + sModifyDate8 + "|" + sModifyOper + "[EOF]\n";
                    // As in DisplayBoardCust2, a ruler line and a blank line follow each record.
                    sData2 = sData2 + "===============================================================================";
                    sData2 = sData2 + "===============================================================================\n\n";
                    sData = sData + sData2;
                }
                myReader.Close();
                db.Close(objConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("기술게시판리스트:" + sSql, ex, true);
            }

            // The header column names match the 15 fields written in each record.
            sSql3 = "테이블:dnBoardCust\nCustID|Title|Question|Accept|Answer|AnswerDate|AnswerDate8|";
            sSql3 = sSql3 + "AcceptDate|AcceptDate8|CreateDate|CreateDate8|CreateOper|ModifyDate|ModifyDate8|ModifyOper\n\n" + sData;

            richBoardCustList.Text = sSql3;

            return sSql3;
        }







    }
}

/*
 * Backs a mall-analysis screen that tracks six work areas per mall (Html, Prod, Detail, Stock,
 * Price, Option) in csMallWork, each with a column holding a user or operator name and a matching
 * ...Yes status code. DisplayAnalysisMall first adds csMallWork rows for eligible csMallMain
 * malls, fills empty name columns, then lists the joined rows in a ListView with status colours
 * and a days-left label. SelectedAnalysisMall loads one mall's status codes into six check boxes.
 * UpdateAnalysis writes a chosen code into the checked areas and stamps the login ID as their
 * name, keeping the stored codes of unchecked areas. Each method opens its own connection and
 * reports any exception through msgbox along with the last SQL text built.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using System.Data.SqlClient;

namespace pelroVio.dsmMainMALL
{
  /// <summary>
  /// Keeps no state beyond the helper objects below; every call works only from the controls and
  /// IDs passed in and the database.
  /// </summary>
  class dsmMainMALL_Analysis
  {
    /// <summary>
    /// Helper objects used by all three methods. db opens and closes the connection under the fixed
    /// key and supplies the schema put in brackets before each table name, login gives the current
    /// user ID, and msgbox shows failures.
    /// </summary>
    norteDex.norteDexCommon common = new norteDex.norteDexCommon();
    norteDex.norteDexDate date = new norteDex.norteDexDate();
    norteDex.norteDexDB db = new norteDex.norteDexDB();
    norteDex.norteDexField field = new norteDex.norteDexField();
    norteDex.norteDexLogin login = new norteDex.norteDexLogin();
    norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();

    /// <summary>
    /// Builds six status values, reads the stored row to fill in the unchecked areas, then rewrites
    /// all six status columns in one update. Example: with only chkHtml checked and sChk "2", and a
    /// stored row with HtmlYes "1" and ProdYes "0", HtmlYes becomes "2" and Html gets the login ID,
    /// while ProdYes is written back as "0" and Prod is left alone.
    /// </summary>
    public string UpdateAnalysis(string sMallID, CheckBox chkHtml, CheckBox chkProd, CheckBox chkDetail, CheckBox chkStock, CheckBox chkPrice, CheckBox chkOption, string sChk)         
    {
      string sLoginID = login.GetLoginID();

      string sErr = string.Empty;

      string sSQL = string.Empty;

      // Status values to write. Each checked box takes sChk here, and every unchecked one is
      // replaced below by the value already stored.
      string sHtmlYes = string.Empty;
      string sProdYes = string.Empty;
      string sDetailYes = string.Empty;
      string sStockYes = "o";
      string sPriceYes = "0";
      string sOptionYes = "0";


      if (chkHtml.Checked == true)
      {
        sHtmlYes = sChk;
      }

      if (chkProd.Checked == true)
      {
        sProdYes = sChk;
      }

      if (chkDetail.Checked == true)
      {
        sDetailYes = sChk;
      }

      if (chkStock.Checked == true)
      {
        sStockYes = sChk;
      }

      if (chkPrice.Checked == true)
      {
        sPriceYes = sChk;
      }

      if (chkOption.Checked == true)
      {
        sOptionYes = sChk;
      }

      SqlCommand cmd = new SqlCommand();

      try
      {                  
        
        SqlConnection conn = db.Open("zenlebex");
        string sDBO = db.GetDBO("zenlebex");
        
        
        // Matches on MallID alone, so rows of every MallKind sharing that ID are read and the last
        // one read wins. If no row matches, unchecked areas keep the strings set above.
        sSQL = "select MallKind, MallID, Html, Prod, Detail, Stock, Price, [Option], HtmlYes, ProdYes, DetailYes, StockYes, PriceYes, OptionYes from [" + sDBO + "].csMallWork";
        sSQL = sSQL + " where MallID = @MallID ";

        cmd = new SqlCommand();
        cmd.Connection = conn;
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = sSQL;
        cmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
        SqlDataReader dr = cmd.ExecuteReader();
        while ( dr.Read() )
        {          
          string sHtmlYesChk = dr["HtmlYes"].ToString().Trim();
          string sProdYesChk = dr["ProdYes"].ToString().Trim();
          string sDetailYesChk = dr["DetailYes"].ToString().Trim();
          string sStockYesChk = dr["StockYes"].ToString().Trim();
          string sPriceYesChk = dr["PriceYes"].ToString().Trim();
          string sOptionYesChk = dr["OptionYes"].ToString().Trim();
        
          // Copying the stored value is what lets the update below set all six status columns
          // without changing the unchecked areas.
          if (chkHtml.Checked == false)
          {
            sHtmlYes = sHtmlYesChk;
          }

          if (chkProd.Checked == false)
          {
            sProdYes = sProdYesChk;
          }

          if (chkDetail.Checked == false)
          {
            sDetailYes = sDetailYesChk;
          }

          if (chkStock.Checked == false)
          {
            sStockYes = sStockYesChk;
          }

          if (chkPrice.Checked == false)
          {
            sPriceYes = sPriceYesChk;
          }

          if (chkOption.Checked == false)
          {
            sOptionYes = sOptionYesChk;
          }

        }
        // The reader has to be closed before the same connection runs the update, because a
        // connection without multiple active result sets allows only one open reader.
        dr.Close();


        // Status columns are always written. A name column is added only for a checked box, so an
        // unchecked area keeps its stored name.
        sSQL = " update [" + sDBO + "].csMallWork set HtmlYes = @HtmlYes,ProdYes = @ProdYes,DetailYes = @DetailYes";   
        sSQL = sSQL + ",StockYes = @StockYes,PriceYes = @PriceYes,OptionYes = @OptionYes";

        if (chkHtml.Checked == true)
        {
          sSQL = sSQL + ", Html = @LoginID";
        }
        if (chkProd.Checked == true)
        {
          sSQL = sSQL + ", Prod = @LoginID";
        }
        if (chkDetail.Checked == true)
        {
          sSQL = sSQL + ", Detail = @LoginID";
        }
        if (chkStock.Checked == true)
        {
          sSQL = sSQL + ", Stock = @LoginID";
        }
        if (chkPrice.Checked == true)
        {
          sSQL = sSQL + ", Price = @LoginID";
        }
        if (chkOption.Checked == true)
        {
          sSQL = sSQL + ", [Option] = @LoginID";
        }



        // Like the select, this matches on MallID alone and so updates every MallKind row with
        // that ID.
        sSQL = sSQL + " where MallID = @MallID";


        cmd.Connection = conn;
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = sSQL;
        // The command object still carries the select's @MallID, so the list is emptied before the
        // update's own parameters are added.
        cmd.Parameters.Clear();
        cmd.Parameters.AddWithValue("@HtmlYes", sHtmlYes ?? string.Empty);
        cmd.Parameters.AddWithValue("@ProdYes", sProdYes ?? string.Empty);
        cmd.Parameters.AddWithValue("@DetailYes", sDetailYes ?? string.Empty);
        cmd.Parameters.AddWithValue("@StockYes", sStockYes ?? string.Empty);
        cmd.Parameters.AddWithValue("@PriceYes", sPriceYes ?? string.Empty);
        cmd.Parameters.AddWithValue("@OptionYes", sOptionYes ?? string.Empty);
        // @LoginID is sent even when no box is checked and the text has no @LoginID; an unused
        // parameter does not stop the statement.
        cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
        cmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
        cmd.ExecuteNonQuery();
                
        db.Close(conn);
      }
      catch (Exception ex)
      {
        // Any failure, including the open, ends up here and is shown with the SQL being run; the
        // method then returns normally.
        msgbox.Error("몰분석세팅: " + sSQL, ex, true);
      }

      return sErr;
    }

   

    /// <summary>
    /// Sets each box from the stored status of the row matching both MallKind and MallID. If no row
    /// matches, the boxes keep their current state. If several rows match, the last one read
    /// decides.
    /// </summary>
    public void SelectedAnalysisMall(string sMallKind, string sMallID, CheckBox chkHtml, CheckBox chkProd, CheckBox chkDetail, CheckBox chkStock, CheckBox chkPrice, CheckBox chkOption)     
    {
      string sSQL = string.Empty;
      string sLoginID = login.GetLoginID();

      try
      {
        SqlConnection conn = db.Open("zenlebex");
        string sDBO = db.GetDBO("zenlebex");

        sSQL = "select HtmlYes, ProdYes, DetailYes, StockYes, PriceYes, OptionYes";
        sSQL = sSQL + " from [" + sDBO + "].csMallWork ";
        sSQL = sSQL + " where MallKind = @MallKind and MallID = @MallID ";
        
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = conn;
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = sSQL;
        cmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
        cmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
        SqlDataReader dr = cmd.ExecuteReader();
        while (dr.Read())
        {
          string sHtmlYes = dr["HtmlYes"].ToString().Trim();
          string sProdYes = dr["ProdYes"].ToString().Trim();
          string sDetailYes = dr["DetailYes"].ToString().Trim();
          string sStockYes = dr["StockYes"].ToString().Trim();
          string sPriceYes = dr["PriceYes"].ToString().Trim();
          string sOptionYes = dr["OptionYes"].ToString().Trim();

          // Only the exact code "1" ticks a box, and codes 2, 3 and 4 show as unticked. Saving
          // through UpdateAnalysis with such a box left unticked therefore keeps the stored 2, 3
          // or 4.
          if (sHtmlYes == "1")
          {
            chkHtml.Checked = true;
          }
          else
          {
            chkHtml.Checked = false;
          }

          if (sProdYes == "1")
          {
            chkProd.Checked = true;
          }
          else
          {
            chkProd.Checked = false;
          }

          if (sDetailYes == "1")
          {
            chkDetail.Checked = true;
          }
          else
          {
            chkDetail.Checked = false;
          }

          if (sStockYes == "1")
          {
            chkStock.Checked = true;
          }
          else
          {
            chkStock.Checked = false;
          }

          if (sPriceYes == "1")
          {
            chkPrice.Checked = true;
          }
          else
          {
            chkPrice.Checked = false;
          }

          if (sOptionYes == "1")
          {
            chkOption.Checked = true;
          }
          else
          {
            chkOption.Checked = false;
          }
        }
        dr.Close();
        db.Close(conn);
      }
      catch (Exception ex)
      {
        msgbox.Error("몰분석관리:" + sSQL, ex, true);
      }
    }

    /// <summary>
    /// Runs three steps on one connection: add work rows for new malls, fill empty name columns,
    /// then list the filtered join of csMallWork and csMallMain, colouring the cells.
    /// </summary>
    public void DisplayAnalysisMall(ComboBox cboMallKind, ComboBox cboDoneYesS, TextBox txtKeyword, ListView lvwMain)
    {
      string sSQL = string.Empty;
      int nCnt = 0;

      string sLoginID = login.GetLoginID();

      SqlCommand cmd = new SqlCommand();

      // These reads happen before the try, so each combo must have a selected value or the call
      // throws without the error box.
      string sOrderGubun = cboMallKind.SelectedValue.ToString();
      string sGoAnalyMall = cboDoneYesS.SelectedValue.ToString();
      string sKeyword = txtKeyword.Text.ToString().Trim();

      // The list is cleared first, so a failure part way through leaves it empty or partly filled.
      lvwMain.Items.Clear();

      try
      {
        SqlConnection conn = db.Open("zenlebex");
        string sDBO = db.GetDBO("zenlebex");

        // Adds a work row for each mall with all name columns blank and all statuses 0. CustID and
        // both operator columns get the login ID. Style 112 gives the yyyymmdd text for the Date8
        // columns.
        sSQL = " insert [" + sDBO + "].csMallWork";
        sSQL += " (CustID, MallKind, MallID, Html, Prod, Detail, Stock, Price, [Option], HtmlYes, ProdYes, DetailYes, StockYes, PriceYes, OptionYes, DeleteYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper) ";       
        sSQL = sSQL + " select CustID = @LoginID, MallKind, MallID, '', '','','', '', '', 0, 0, 0, 0, 0, 0, 0, convert(varchar,getdate(),112), getdate(), @LoginID, convert(varchar,getdate(),112), getdate(), @LoginID";
     
        // A mall qualifies when it is visible, not deleted, not done and its MallKind|MallID key
        // is not yet in csMallWork. The '|' keeps, for example, kind "AB" with ID "C" apart from
        // kind "A" with ID "BC".
        sSQL = sSQL + " from [" + sDBO + "]. csMallMain where MallKind +'|'+ MallID not in (select MallKind +'|'+ MallID from [" + sDBO + "]. csMallWork) and ViewYes =1 and DeleteYes =0 and DoneYes =0";
        cmd.Connection = conn;
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = sSQL;
        cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
        cmd.ExecuteNonQuery();

        // Six statements go out as one batch, and the trailing spaces keep them apart. Html, Prod,
        // Detail and Stock are filled from MallKind ('US' or not) only while still empty.
        // Price and Option are filled only while still empty, split by whether winc is even or
        // odd.
        sSQL = "update [" + sDBO + "].csMallWork set Html = case when MallKind='US' then 'oper_a' else 'oper_b' end where Html ='' ";
        sSQL = sSQL + "update [" + sDBO + "].csMallWork set Prod = case when MallKind='US' then 'oper_a' else 'oper_b' end where Prod ='' ";
        sSQL = sSQL + "update [" + sDBO + "].csMallWork set Detail = case when MallKind ='US' then 'oper_a' else 'oper_b' end where Detail ='' ";
        sSQL = sSQL + "update [" + sDBO + "].csMallWork set Stock = case when MallKind ='US' then 'oper_a' else 'oper_b' end where Stock ='' ";
        sSQL = sSQL + "update [" + sDBO + "].csMallWork set price = case when winc%2=0 then 'oper_c' else 'before' end where price =''";
        sSQL = sSQL + "update [" + sDBO + "].csMallWork set [option] = case when winc%2=0 then 'oper_c' else 'before' end where [option] =''";
        
        cmd.Connection = conn;
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();


        // LeftDay counts days from now to EndDate8, so it is negative once the end date has passed
        // and null when EndDate8 is null.
        sSQL = "select w.MallKind, w.MallID, Html, Prod, Detail, Stock, Price, [Option], HtmlYes, ProdYes, DetailYes, StockYes, PriceYes, OptionYes, m.CreateDate8, m.MemoC, m.MemoA";
        sSQL += ",m.EndDate8,LeftDay=datediff(day,getdate(),EndDate8),m.ReqCust,m.SecretName,m.AnalyOper,m.DoneYes";
        sSQL = sSQL + " from [" + sDBO + "].csMallWork w inner join [" + sDBO + "].csMallMain m on w.MallKind = m.MallKind and w.MallID = m.MallID";
        // A combo value of "all" turns this into w.MallKind = w.MallKind, which matches every kind
        // with a non-null MallKind.
        sSQL = sSQL + " where w.MallKind = case when @MallKind ='all' then w.MallKind else @MallKind end ";
        
        if (sKeyword.Length > 0)
        {
          // The keyword goes in as a parameter and is wrapped in % here, so any MallID containing
          // it matches.
          sSQL = sSQL + " and w.MallID like '%' + @Keyword + '%'";
        }

        sSQL += "and m.DeleteYes = 0 and m.ViewYes = 1  and m.SetYes=1 ";

        // Only "1" and "0" add a done filter; any other combo value lists both done and open
        // malls.
        if (sGoAnalyMall == "1")
        {
          sSQL += "and m.DoneYes = 1";
        }
        else if (sGoAnalyMall == "0")
        {
          sSQL += "and m.DoneYes = 0";
        }



        // CreateDate8 is yyyymmdd text, so a descending text sort puts the newest malls first.
        sSQL += " order by m.CreateDate8 desc";

        cmd = new SqlCommand();
        cmd.Connection = conn;
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = sSQL;
        cmd.Parameters.AddWithValue("@MallKind", sOrderGubun);
        cmd.Parameters.AddWithValue("@Keyword", sKeyword);
        SqlDataReader dr = cmd.ExecuteReader();

        while (dr.Read())
        {
          // nCnt is the 1-based row number shown in the first column.
          nCnt = nCnt + 1;
          //Display
          string sMallKind = dr["MallKind"].ToString().Trim();
          string sMallID = dr["MallID"].ToString().Trim();
          string sHtml = dr["Html"].ToString().Trim();
          string sProd = dr["Prod"].ToString().Trim();
          string sDetail = dr["Detail"].ToString().Trim();
          string sStock = dr["Stock"].ToString().Trim();
          string sPrice = dr["Price"].ToString().Trim();
          string sOption = dr["Option"].ToString().Trim();
          string sHtmlYes = dr["HtmlYes"].ToString().Trim();
          string sProdYes = dr["ProdYes"].ToString().Trim();
          string sDetailYes = dr["DetailYes"].ToString().Trim();
          string sStockYes = dr["StockYes"].ToString().Trim();
          string sPriceYes = dr["PriceYes"].ToString().Trim();
          string sOptionYes = dr["OptionYes"].ToString().Trim();
          string sCreateDate8 = dr["CreateDate8"].ToString().Trim();
          string sMemoC = dr["MemoC"].ToString().Trim();
          string sMemoA = dr["MemoA"].ToString().Trim();
          string sEndDate8 = dr["EndDate8"].ToString().Trim();
          string sReqCust = dr["ReqCust"].ToString().Trim();
          string sAnalyOper = dr["AnalyOper"].ToString().Trim();
          string sSecretName = dr["SecretName"].ToString().Trim();
          string sLeftDay = dr["LeftDay"].ToString().Trim();
          string sDoneYes = dr["DoneYes"].ToString().Trim();

          string sLeftDayChg = sLeftDay;
          int iLeftDay = 0;

          // A blank or non-numeric LeftDay leaves iLeftDay at 0, which is why the label and colour
          // tests below also check EndDate8.
          if (common.IsNumeric(sLeftDay)==true)
          {
            iLeftDay = int.Parse(sLeftDay);
          }

          // The first matching branch builds the label. With no end date it is blank, and 0 gives
          // the today text. With 3 it reads "3 일". With -5 the minus is stripped and it reads "5
          // 일경과". Values below -4000 are blanked.
          if (sEndDate8.Length <1)
          {  
            sLeftDayChg = string.Empty;
          }
          else if (iLeftDay ==0)
          {          
            sLeftDayChg = "오늘(^^*)";  
          }          
          else if (iLeftDay >0)
          {
            sLeftDayChg = sLeftDay.Replace("-", string.Empty) + " 일";              
          }
          else if (iLeftDay < -4000)
          {
            sLeftDayChg = string.Empty;
          }
          else if (iLeftDay < 0)
          {
            sLeftDayChg = sLeftDay.Replace("-", string.Empty) + " 일경과";
          }

          // Display forms of the six status codes go into cells 12 to 17, while the raw codes
          // colour the name cells 3 to 8 further down.
          string sHtmlShow = field.Chang012ToXOX(sHtmlYes);
          string sProdShow = field.Chang012ToXOX(sProdYes);
          string sDetailShow = field.Chang012ToXOX(sDetailYes);
          string sStockShow = field.Chang012ToXOX(sStockYes);
          string sPriceShow = field.Chang012ToXOX(sPriceYes);
          string sOptionShow = field.Chang012ToXOX(sOptionYes);
          
          // Cell order: 0 row number, 1 kind, 2 ID, 3 to 8 the six name columns, 9 created date,
          // 10 MemoC, 11 MemoA, 12 to 17 the shown statuses, 18 end date, 19 days-left label, 20
          // ReqCust, 21 AnalyOper, 22 SecretName. The colour code below indexes by this order.
          ListViewItem item = lvwMain.Items.Add(nCnt.ToString());
          // Per-cell BackColor shows only while this is false.
          item.UseItemStyleForSubItems = false;
          item.SubItems.Add(sMallKind);
          item.SubItems.Add(sMallID);
          item.SubItems.Add(sHtml);
          item.SubItems.Add(sProd);
          item.SubItems.Add(sDetail);
          item.SubItems.Add(sStock);
          item.SubItems.Add(sPrice);
          item.SubItems.Add(sOption);
          item.SubItems.Add(sCreateDate8);          
          item.SubItems.Add(sMemoC);
          item.SubItems.Add(sMemoA);
          item.SubItems.Add(sHtmlShow);
          item.SubItems.Add(sProdShow);
          item.SubItems.Add(sDetailShow);
          item.SubItems.Add(sStockShow);
          item.SubItems.Add(sPriceShow);
          item.SubItems.Add(sOptionShow);
          item.SubItems.Add(sEndDate8);
          item.SubItems.Add(sLeftDayChg);
          item.SubItems.Add(sReqCust);
          item.SubItems.Add(sAnalyOper);
          item.SubItems.Add(sSecretName);

          // Index 19 is the days-left cell, and the first matching branch wins. Due today is
          // aquamarine, 1 to 4 days left is light sky blue, 5 to 9 is yellow-green, and overdue is
          // light pink (orange-red past 3 days). Ten or more days left stays uncoloured. The length-8 test keeps a blank
          // deadline, where iLeftDay defaults to 0, from counting as today.
          if (sEndDate8.Length ==8 && iLeftDay ==0)
          {
            item.SubItems[19].BackColor = Color.Aquamarine;
          }
          else if (iLeftDay > 0 && iLeftDay < 5)
          {
            item.SubItems[19].BackColor = Color.LightSkyBlue;
          }
          else if (iLeftDay > 0 && iLeftDay < 10)
          {
            item.SubItems[19].BackColor = Color.YellowGreen;
          }
          else if (sEndDate8.Length == 8 && iLeftDay < -3)
          {
            item.SubItems[19].BackColor = Color.OrangeRed;
          }
          else if (sEndDate8.Length == 8 && iLeftDay < 0)
          {
            item.SubItems[19].BackColor = Color.LightPink;
          }

          //html
          if (sHtmlYes == "0")
          {
            item.SubItems[3].BackColor = Color.White;
          }

          //Prod
          if (sProdYes == "0")
          {
            item.SubItems[4].BackColor = Color.White;
          }

          //Detail
          if (sDetailYes == "0")
          {
            item.SubItems[5].BackColor = Color.White;
          }

          //Stock
          if (sStockYes == "0")
          {
            item.SubItems[6].BackColor = Color.White;
          }

          //Price
          if (sPriceYes == "0")
          {
            item.SubItems[7].BackColor = Color.White;
          }

          //Option
          if (sOptionYes == "0")
          {
            item.SubItems[8].BackColor = Color.White;
          }          

          if (sHtmlYes == "1")
          {
            item.SubItems[3].BackColor = Color.LightSkyBlue;
          }          

          if (sProdYes == "1")
          {
            item.SubItems[4].BackColor = Color.LightSkyBlue;
          }          

          if (sDetailYes == "1")
          {
            item.SubItems[5].BackColor = Color.LightSkyBlue;
          }          

          if (sStockYes == "1")
          {
            item.SubItems[6].BackColor = Color.LightSkyBlue;
          }         

          if (sPriceYes == "1")
          {
            item.SubItems[7].BackColor = Color.LightSkyBlue;
          }          

          if (sOptionYes == "1")
          {
            item.SubItems[8].BackColor = Color.LightSkyBlue;
          } 
          
          if (sHtmlYes== "2")
          {
            item.SubItems[3].BackColor = Color.GreenYellow;            
          }

          if (sProdYes == "2")
          {
            item.SubItems[4].BackColor = Color.GreenYellow;                        
          }

          if (sDetailYes == "2")
          {
            item.SubItems[5].BackColor = Color.GreenYellow;            
          }
          
          if (sStockYes == "2")
          {
            item.SubItems[6].BackColor = Color.GreenYellow;
           
          }

          if (sPriceYes == "2")
          {
            item.SubItems[7].BackColor = Color.GreenYellow;
            
          }

          if (sOptionYes == "2")
          {
            item.SubItems[8].BackColor = Color.GreenYellow;           
          }

          if (sHtmlYes == "3")
          {
            item.SubItems[3].BackColor = Color.Cyan;
          }

          if (sProdYes == "3")
          {
            item.SubItems[4].BackColor = Color.Cyan;
          }

          if (sDetailYes == "3")
          {
            item.SubItems[5].BackColor = Color.Cyan;
          }

          if (sStockYes == "3")
          {
            item.SubItems[6].BackColor = Color.Cyan;
          }

          if (sPriceYes == "3")
          {
            item.SubItems[7].BackColor = Color.Cyan;
          }

          if (sOptionYes == "3")
          {
            item.SubItems[8].BackColor = Color.Cyan;
          }

          if (sHtmlYes == "4")
          {
            item.SubItems[3].BackColor = Color.Aquamarine;
          }

          if (sProdYes == "4")
          {
            item.SubItems[4].BackColor = Color.Aquamarine;
          }

          if (sDetailYes == "4")
          {
            item.SubItems[5].BackColor = Color.Aquamarine;
          }

          if (sStockYes == "4")
          {
            item.SubItems[6].BackColor = Color.Aquamarine;
          }

          if (sPriceYes == "4")
          {
            item.SubItems[7].BackColor = Color.Aquamarine;
          }

          if (sOptionYes == "4")
          {
            item.SubItems[8].BackColor = Color.Aquamarine;
          }

          // For a done mall, the whole row takes the item style, which hides the per-cell colours
          // set above.
          if (sDoneYes == "1")
          {
            item.UseItemStyleForSubItems = true;
            item.BackColor = Color.LightSkyBlue;
          }

          // MemoA sits in cell 11. It turns yellow-green when MemoA contains the fixed text.
          if (sMemoA.IndexOf("사장님") > -1 )
          {
            item.SubItems[11].BackColor = Color.YellowGreen;
          }
        }

        // The connection is closed only here on success.
        dr.Close();
        db.Close(conn);
      }
      catch (Exception ex)
      {
        msgbox.Error("몰분석관리:" + sSQL, ex, true);
      }

    }





  }
}

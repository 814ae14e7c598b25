/*
 * Backs a screen for per-mall development notes held in csMallDev under MallKind and MallID.
 * DisplayMain lists csMallMain malls through filter combos and marks those that already have a
 * note. DetailMain loads one mall's note into a rich text box, and SaveMain inserts the note on
 * first save and afterwards overwrites only its text. Each method opens its own connection and
 * shows any exception through msgbox with the last SQL text built.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace pelroVio.dsmMainMALL
{
  class dsmMainMALL_Dev
  {
    /// <summary>
    /// Helpers shared by the three methods: db for the connection and schema prefix, login for the
    /// user ID, msgbox for errors, common for display conversion.
    /// </summary>
    norteDex.norteDexCommon common = new norteDex.norteDexCommon();
    norteDex.norteDexDB db = new norteDex.norteDexDB();
    norteDex.norteDexLogin login = new norteDex.norteDexLogin();
    norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();    

    /// <summary>
    /// The box is cleared before the query, so it stays empty when the mall has no note. If several
    /// rows match, the last one read is shown.
    /// </summary>
    public void DetailMain(string sMallKind, string sMallID, RichTextBox richDevTxt)  
    {
      string sSQL = string.Empty;
      int nCnt = 0;

      richDevTxt.Text = string.Empty;

      try
      {
        SqlConnection conn = db.Open("zenlebex");
        string sDBO = db.GetDBO("zenlebex");

        
        sSQL = "select DevTxt ";        
        sSQL = sSQL + " from [" + sDBO + "].csMallDev where MallKind = @MallKind and MallID = @MallID";

        SqlCommand cmd = new SqlCommand();
        cmd.Connection = conn;
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = sSQL;
        cmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
        cmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
        SqlDataReader dr = cmd.ExecuteReader();
        while (dr.Read())
        {
          nCnt = nCnt + 1;
          //Display          
          string sDevTxt = dr["DevTxt"].ToString().Trim();

          richDevTxt.Text = sDevTxt;
        }

        dr.Close();
        db.Close(conn);
      }
      catch (Exception ex)
      {
        msgbox.Error("Query:" + sSQL, ex, true);
      }
    }

    /// <summary>
    /// Saves the note for one mall as an insert or an update. The four IDs all come from the same
    /// login call, so every person column gets the current user.
    /// </summary>
    public void SaveMain(string sMallKind, string sMallID, string sDevTxt)
    {
      string sSQL = string.Empty;
      string sCustID = login.GetLoginID();
      string sServiceID = login.GetLoginID();
      string sModifyOper = login.GetLoginID();
      string sCreateOper = login.GetLoginID();

      

      try
      {
        SqlConnection conn = db.Open("zenlebex");
        string sDBO = db.GetDBO("zenlebex");

        sSQL = "select Cnt = count(*) from [" + sDBO + "].csMallDev where MallKind = @MallKind and MallID = @MallID";
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = conn;
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = sSQL;
        cmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
        cmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
        

        // A count of "0" means there is no note yet, so one is inserted. Any other count updates
        // the text of every matching row.
        if (cmd.ExecuteScalar().ToString() == "0")
        {
          // The @CreateOper value goes into CustID and @CustID into the operator columns. All of
          // them carry the login ID, so the stored result is the same. Style 112 writes the Date8
          // columns as yyyymmdd.
          sSQL = "insert [" + sDBO + "].csMallDev";
          sSQL += " (CustID, ServiceID, MallKind, MallID, DevTxt, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)";
          sSQL += " values";
          sSQL = sSQL + " (@CreateOper, @ServiceID, @MallKind, @MallID, @DevTxt,";
          sSQL = sSQL + " convert(varchar,getdate(),112),getdate(),@CustID,convert(varchar,getdate(),112),getdate(),@CustID)";

          cmd = new SqlCommand();
          cmd.Connection = conn;
          cmd.CommandType = CommandType.Text;
          cmd.CommandText = sSQL;
          cmd.Parameters.AddWithValue("@CreateOper", sCreateOper ?? string.Empty);
          cmd.Parameters.AddWithValue("@ServiceID", sServiceID ?? string.Empty);
          cmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
          cmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
          cmd.Parameters.AddWithValue("@DevTxt", sDevTxt ?? string.Empty);
          cmd.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
          cmd.ExecuteNonQuery();
        }
        else
        {
          // Only DevTxt changes here; the modify date and operator columns keep their values from
          // the insert.
          sSQL = "update [" + sDBO + "].csMallDev set DevTxt = @DevTxt";      
          sSQL = sSQL + " where MallKind = @MallKind and MallID = @MallID";

          cmd = new SqlCommand();
          cmd.Connection = conn;
          cmd.CommandType = CommandType.Text;
          cmd.CommandText = sSQL;
          cmd.Parameters.AddWithValue("@DevTxt", sDevTxt ?? string.Empty);
          cmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
          cmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
          cmd.ExecuteNonQuery();

        }

        db.Close(conn);
      }
      catch (Exception ex)
      {
        msgbox.Error("MALLDev:Query:" + sSQL, ex, true);
      }
    }


    /// <summary>
    /// Lists malls that are not deleted, filtered by the four combos and the keyword. With bSetOnly
    /// only malls that have a note are shown, otherwise every mall is shown with a saved-note flag.
    /// </summary>
    public void DisplayMain(ComboBox cboMallKind, ComboBox cboDoneYes, ComboBox cboViewYes       
      , ComboBox cboSecretYes, TextBox txtSearch, ListView lvwMain, Boolean bSetOnly)
    {
      string sOrderGubun = cboMallKind.SelectedValue.ToString();
      string sDoneYes = cboDoneYes.SelectedValue.ToString();
      string sViewYes = cboViewYes.SelectedValue.ToString();
      string sSecretYes = cboSecretYes.SelectedValue.ToString();
      string sKeyword = txtSearch.Text.ToString().Trim();      
      string sSQL = string.Empty;      

      lvwMain.Items.Clear();

      try
      {
        int nCnt = 0;
        SqlConnection conn = db.Open("zenlebex");
        string sDBO = db.GetDBO("zenlebex");
                
        // SaveYes is 1 when the join found a note row (d.Dinc is not null) and 0 otherwise. It
        // drives the row colour below.
        sSQL = "select m.Minc,m.MallKind,m.MallID,m.MallUrl,CateTxt,Score,DoneYes,SecretYes,ViewYes,MemoA,MemoC,m.CreateDate8,SaveYes = case when d.Dinc is null then 0 else 1 end ";

        //제작요청 기능만 출력하기 (2016-04-28)
        if (bSetOnly == true)
        {
          // The inner join drops malls without a note, while the outer join below keeps them with
          // null note columns.
          sSQL = sSQL + " from [" + sDBO + "].csMallMain m inner join [" + sDBO + "].csMallDev d  ";
        }
        else
        {
          sSQL = sSQL + " from [" + sDBO + "].csMallMain m left outer join [" + sDBO + "].csMallDev d  ";
        }
        

        sSQL += " on m.MallKind =d.MallKind and m.MallID = d.MallID";
        // Each combo value "all" makes its condition compare the column with itself; any other
        // value must match exactly.
        sSQL = sSQL + " where m.MallKind = case when @MallKind = 'all' then m.MallKind else @MallKind end";  
        sSQL = sSQL + " and DoneYes = case when @DoneYes ='all' then DoneYes else @DoneYes end ";    
        sSQL = sSQL + " and ViewYes = case when @ViewYes ='all' then ViewYes else @ViewYes end";          
        sSQL = sSQL + " and SecretYes = case when @SecretYes ='all' then SecretYes else @SecretYes end";      
        sSQL += " and DeleteYes = 0";

        if (sKeyword.Length > 0)
        {
          sSQL = sSQL + " and m.MallID like '%' + @Keyword + '%'";
        }

        sSQL += " order by m.MallKind,m.MallID";

        SqlCommand cmd = new SqlCommand();
        cmd.Connection = conn;
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = sSQL;
        cmd.Parameters.AddWithValue("@MallKind", sOrderGubun);
        cmd.Parameters.AddWithValue("@DoneYes", sDoneYes);
        cmd.Parameters.AddWithValue("@ViewYes", sViewYes);
        cmd.Parameters.AddWithValue("@SecretYes", sSecretYes);
        cmd.Parameters.AddWithValue("@Keyword", sKeyword);
        SqlDataReader dr = cmd.ExecuteReader();

        while (dr.Read())
        {
          nCnt = nCnt + 1;
          //Display
          string Minc = dr["Minc"].ToString().Trim();
          string sMallKind = dr["MallKind"].ToString().Trim();
          string sMallID = dr["MallID"].ToString().Trim();
          string sMallUrl = dr["MallUrl"].ToString().Trim();
          string sCateTxt = dr["CateTxt"].ToString().Trim();

          string sScore = dr["Score"].ToString().Trim();
          string sDoneYesChk = dr["DoneYes"].ToString().Trim();
          string sViewYesChk = dr["ViewYes"].ToString().Trim();
          string sSecretYesChk = dr["SecretYes"].ToString().Trim();
          
          string sMemoA = dr["MemoA"].ToString().Trim();
          string sMemoC = dr["MemoC"].ToString().Trim();
          string sCreateDate8 = dr["CreateDate8"].ToString().Trim();

          string sSaveYes = dr["SaveYes"].ToString().Trim();

          string sDoneYesShow = common.ChangeO1ToXO(sDoneYesChk);
          string sViewYesShow = common.ChangeO1ToXO(sViewYesChk);
          string sSecretYesShow = common.ChangeO1ToXO(sSecretYesChk);


          // Cell order: 0 row number, 1 Minc, 2 kind, 3 ID, 4 URL, 5 category, 6 to 8 done, view
          // and secret flags, 9 MemoA, 10 created date, 11 MemoC, 12 score.
          ListViewItem item = lvwMain.Items.Add(nCnt.ToString());
          item.SubItems.Add(Minc);
          item.SubItems.Add(sMallKind);
          item.SubItems.Add(sMallID);
          item.SubItems.Add(sMallUrl);
          item.SubItems.Add(sCateTxt);
          item.SubItems.Add(sDoneYesShow);
          item.SubItems.Add(sViewYesShow); 
          item.SubItems.Add(sSecretYesShow);
          item.SubItems.Add(sMemoA);
          item.SubItems.Add(sCreateDate8);
          item.SubItems.Add(sMemoC);          
          item.SubItems.Add(sScore);
         

          // The later test wins. A mall that is not done but has a saved note ends up light sky
          // blue rather than gainsboro.
          if (sDoneYesChk == "0")
          {
            item.BackColor = Color.Gainsboro;
          }

          if (sSaveYes == "1")
          {
            item.BackColor = Color.LightSkyBlue;
          }
        }

        dr.Close();
        db.Close(conn);
      }
      catch (Exception ex)
      {
        msgbox.Error("Query:" + sSQL, ex, true);
      }
    }
  }
}

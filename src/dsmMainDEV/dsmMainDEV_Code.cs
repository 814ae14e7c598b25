/*
 * Generates boilerplate text (C# statements, ASP.NET markup and T-SQL) from a comma-separated
 * column list typed into the form, and writes it into text controls without running any of it.
 * DisplayKind fills a checklist of snippet kinds, and DisplayResult walks the checked kinds and
 * asks GetCode for one section per kind. GetCode is the shared generator: it splits the column
 * list, skips empty entries, and appends one fragment per column according to the kind, keeping a
 * per-column counter and a running index. DisplayEventSrc and DisplayProcMake call GetCode with
 * fixed kinds to assemble event-handler code and stored procedures.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using pelroVio.norteDex;

namespace pelroVio.dsmMainDEV
{
    /// <summary>
    /// Holds no state besides the helper below, so its methods can be called in any order; each
    /// method overwrites its output control.
    /// </summary>
    class dsmMainDEV_Code
    {
        /// <summary>
        /// Used here only for the numeric check on the start index in DisplayResult.
        /// </summary>
        norteDexCommon common = new norteDexCommon();
        /// <summary>
        /// Fills the template box with fixed sample lines that show the placeholder syntax, so they
        /// can be copied into the format box for the Format kind.
        /// </summary>
        public void DisplayTemplate(RichTextBox richTemplate)
        {
            // GetCode replaces (_col_) with the column as written, (_coll_) and (_colu_) with its
            // lower- and upper-case forms, and (_num_) with the running index; DisplayResult
            // replaces (_blank_) with a space.
            String sTemplate = "(_col_) (_coll_) (_colu_) (_blank_) (_num_): coll : 소문자, colu:대문자\n";
            sTemplate = sTemplate + "TextBox txt(_col_),(_blank_)\n";
            sTemplate = sTemplate + "txt(_col_).Text = s(_col_);\n";
            sTemplate = sTemplate + "chk(_col_).Checked = false; if (s(_col_) == \"1\") { chk(_col_).Checked = true; }\n";
            sTemplate = sTemplate + "chk(_col_).Checked = true;(_blank_)\n";
            sTemplate = sTemplate + "string s(_col_) = txt(_col_).Text.ToString().Trim();\n";
            sTemplate = sTemplate + "else if (s(_col_).Length < 1) { sMsg = \"o가 입력되지 않았습니다.\"; txt(_col_).Focus(); }\n";
            sTemplate = sTemplate + "@(_col_),(_blank_)\n";
            sTemplate = sTemplate + "convert(varchar,getdate(),112),@Oper,convert(varchar,getdate(),112),@Oper\n";
            sTemplate = sTemplate + "ModifyDate8 = convert(varchar,getdate(),112),ModifyOper = @Oper where Ginc = @Gin\n";
            
            // Replaces any earlier content instead of appending to it.
            richTemplate.Text = sTemplate;
        }
        /// <summary>
        /// Adds the snippet kinds as checked rows, with the kind name in SubItems[1]. DisplayResult
        /// passes that name to GetCode, so each name must match a GetCode case label exactly,
        /// except "Display", which DisplayResult expands into Display1 and Display2. The list is
        /// not cleared first, so each call appends another 19 rows.
        /// </summary>
        public void DisplayKind(ListView lvwKind, TextBox txtFormat)
        {
            // Format
            ListViewItem lvwItemKind;
            // The number in the first column only labels the row; DisplayResult reads the name in
            // SubItems[1].
            lvwItemKind = lvwKind.Items.Add("1");
            lvwItemKind.SubItems.Add("Format");
            lvwItemKind.Checked = true;

            // "Display" has no GetCode case of its own; DisplayResult turns it into two calls.
            lvwItemKind = lvwKind.Items.Add("2");
            lvwItemKind.SubItems.Add("Display");
            lvwItemKind.Checked = true;

            lvwItemKind = lvwKind.Items.Add("3");
            lvwItemKind.SubItems.Add("LblReader");
            lvwItemKind.Checked = true;

            lvwItemKind = lvwKind.Items.Add("4");
            lvwItemKind.SubItems.Add("TxtReader");
            lvwItemKind.Checked = true;

            lvwItemKind = lvwKind.Items.Add("5");
            lvwItemKind.SubItems.Add("GridViewList");
            lvwItemKind.Checked = true;

            lvwItemKind = lvwKind.Items.Add("6");
            lvwItemKind.SubItems.Add("GridViewDetail_Lbl");
            lvwItemKind.Checked = true;

            lvwItemKind = lvwKind.Items.Add("7");
            lvwItemKind.SubItems.Add("GridViewDetail_Txt");
            lvwItemKind.Checked = true;

            lvwItemKind = lvwKind.Items.Add("8");
            lvwItemKind.SubItems.Add("SelectedItem");
            lvwItemKind.Checked = true;

            lvwItemKind = lvwKind.Items.Add("9");
            lvwItemKind.SubItems.Add("Param");
            lvwItemKind.Checked = true;

            // The "s" and "string" kinds produce a single comma-terminated line instead of one
            // line per column.
            lvwItemKind = lvwKind.Items.Add("10");
            lvwItemKind.SubItems.Add("s");
            lvwItemKind.Checked = true;

            lvwItemKind = lvwKind.Items.Add("11");
            lvwItemKind.SubItems.Add("string");
            lvwItemKind.Checked = true;
            lvwItemKind = lvwKind.Items.Add("12");
            lvwItemKind.SubItems.Add("string=txt");
            lvwItemKind.Checked = true;
            lvwItemKind = lvwKind.Items.Add("13");
            lvwItemKind.SubItems.Add("txt_Clear");
            lvwItemKind.Checked = true;
            lvwItemKind = lvwKind.Items.Add("14");
            lvwItemKind.SubItems.Add("TextBox_txt");
            lvwItemKind.Checked = true;
            lvwItemKind = lvwKind.Items.Add("15");
            lvwItemKind.SubItems.Add("TextList");
            lvwItemKind.Checked = true;
            lvwItemKind = lvwKind.Items.Add("16");
            lvwItemKind.SubItems.Add("msgbox");
            lvwItemKind.Checked = true;

            // These three kinds are also what DisplayProcMake uses to build the save procedure.
            lvwItemKind = lvwKind.Items.Add("17");
            lvwItemKind.SubItems.Add("proc_param");
            lvwItemKind.Checked = true;

            lvwItemKind = lvwKind.Items.Add("18");
            lvwItemKind.SubItems.Add("proc_set");
            lvwItemKind.Checked = true;

            lvwItemKind = lvwKind.Items.Add("19");
            lvwItemKind.SubItems.Add("proc_insert");
            lvwItemKind.Checked = true;
        }


        /// <summary>
        /// Builds the output for every checked kind in list order, each section under a header
        /// line, and overwrites the result box with it.
        /// </summary>
        public void DisplayResult(ListView lvwKind, TextBox txtCol, RichTextBox richResult, TextBox txtInit, TextBox txtFormat, TextBox txtName, CheckBox chkCR)
        {
            string sColList = txtCol.Text.ToString().Trim();
            string sIndex = txtInit.Text.ToString().Trim();
            // A non-numeric start index falls back to 0. For example, "abc" gives 0, and "3" makes
            // the first column's (_num_) and SelectedItem index start from 3.
            if (!common.IsNumeric(sIndex)) { sIndex = "0"; }
            int iIndex = Int32.Parse(sIndex);
            // (_blank_) is turned into a space once here, before the per-column substitution. For
            // example, "TextBox txt(_col_),(_blank_)" becomes "TextBox txtName, " for the column
            // Name.
            string sFormat = txtFormat.Text.ToString().Trim().Replace("(_blank_)", " ");
            string sName = txtName.Text.ToString().Trim();
            // When checked, each column's Format output ends with a newline; otherwise all columns
            // run together on one line.
            bool bCR = chkCR.Checked;
            
            string sResult = string.Empty;
            string sKind = string.Empty;
            // CheckedItems keeps list order, so the sections come out in the order DisplayKind
            // added them.
            foreach (ListViewItem lvItem in lvwKind.CheckedItems)
            {
                sKind = lvItem.SubItems[1].Text.ToString().Trim();

                // Format is only emitted when the format box has text. Otherwise the last branch
                // also excludes Format, so the section is dropped with no header.
                if (sKind == "Format" && txtFormat.Text.ToString().Trim().Length > 0)
                {
                    sResult = sResult + "=========== " + sKind + " ===================\n";
                    sResult = sResult + GetCode(sColList, sKind, iIndex, sFormat, sName, bCR) + "\n";
                }
                else if (sKind == "Display")
                {
                    sResult = sResult + "=========== " + sKind + " ===================\n";
                    // Display1 declares one variable per column and Display2 adds them to a list
                    // row; both go under the single Display header.
                    sResult = sResult + GetCode(sColList, "Display1", iIndex, sFormat, sName, bCR);
                    sResult = sResult + GetCode(sColList, "Display2", iIndex, sFormat, sName, bCR) + "\n";
                }
                else if (sKind != "Format")
                {
                    sResult = sResult + "=========== " + sKind + " ===================\n";
                    sResult = sResult + GetCode(sColList, sKind, iIndex, sFormat, sName, bCR) + "\n";
                }
            }

            richResult.Text = sResult;
        }

        /// <summary>
        /// Returns the concatenated fragments for one kind. iCnt counts non-empty columns from 1,
        /// and iInit advances once per column whatever the kind, so it equals the start value plus
        /// the column's position. An unknown kind matches no case and yields an empty string, or
        /// only the Display2 prefix.
        /// </summary>
        public String GetCode(String sColList, String sKind, int iInit, String sFormat, String sName, bool bCR)
        {
            int iCnt = 0;
            string sParam = string.Empty;
            string sLabelName = string.Empty;
            string sCode = string.Empty;
            // The Display2 prefix is written once before the column lines, even when the list has
            // no columns.
            if (sKind == "Display2") { sCode = "ListViewItem itmx;\n" + "itmx = lvwMain.Items.Add(iCnt.ToString());\n"; }
            foreach (string s in sColList.Split(','))
            {
                // Entries that are empty after splitting (for example from "a,,b" or a trailing
                // comma) are skipped without advancing iCnt or iInit.
                if (s != null && s.Length > 0)
                {
                    iCnt++;
                    string sCol = s.Trim();

                    switch (sKind)
                    {
                        case "Display1":
                            // The generated code reads from a reader named sReader. Display2
                            // refers to the s<col> variables declared here, so the two kinds are
                            // used as a pair.
                            sCode = sCode + "string s" + sCol + " = sReader[\"" + sCol + "\"].ToString().Trim();\n";
                            break;
                        case "Display2":
                            sCode = sCode + "itmx.SubItems.Add(s" + sCol + ");\n";
                            break;
                        case "LblReader":
                            sCode = sCode + "lbl" + sCol + ".Text = sReader[\"" + sCol + "\"].ToString().Trim();\n";
                            break;
                        case "TxtReader":
                            sCode = sCode + "txt" + sCol + ".Text = sReader[\"" + sCol + "\"].ToString().Trim();\n";
                            break;
                        case "GridViewList":
                            // The header text defaults to a fixed prefix plus the column name, and
                            // the case-sensitive substring tests below override it. They are
                            // separate ifs, so the last match wins: a column containing both "inc"
                            // and "Day" gets the "Day" label. The CreateDate8 and CreateOper tests
                            // are else branches of the MallID test, so they only apply when the
                            // name lacks "MallID".
                            sLabelName = "제목" + sCol;
                            if (sCol.IndexOf("inc") > -1) { sLabelName = "번호"; }
                            if (sCol.IndexOf("Pwd") > -1) { sLabelName = "비밀번호"; }
                            if (sCol.IndexOf("Day") > -1) { sLabelName = "경과일"; }
                            if (sCol.IndexOf("LoginID") > -1) { sLabelName = "고객사"; }
                            if (sCol.IndexOf("CustID") > -1) { sLabelName = "고객사"; }
                            if (sCol.IndexOf("MallKind") > -1) { sLabelName = "국가"; }
                            if (sCol.IndexOf("MallID") > -1) { sLabelName = "쇼핑몰"; }
                            else if (sCol.IndexOf("CreateDate8") > -1) { sLabelName = "생성일자"; }
                            else if (sCol.IndexOf("CreateOper") > -1) { sLabelName = "담당자"; }

                            // The sort expression, the bound field and the label id all use the
                            // raw column name; only the header text uses the derived label.
                            sCode = sCode + "<asp:TemplateField SortExpression=\"" + sCol + "\" HeaderText=\"" + sLabelName + "\">\n";
                            sCode = sCode + "    <HeaderStyle HorizontalAlign=\"Center\" Width=\"50px\" VerticalAlign=\"Middle\"  Height=\"15px\"></HeaderStyle>\n";
                            sCode = sCode + "    <ItemStyle HorizontalAlign=\"Center\" VerticalAlign=\"Middle\"  Height=\"15px\"></ItemStyle>\n";
                            sCode = sCode + "    <ItemTemplate>\n";
                            sCode = sCode + "        <asp:Label runat=\"server\" id=\"lbl" + sCol + "Cell\" Text='<%# DataBinder.Eval(Container, \"DataItem." + sCol + "\") %>'>\n";
                            sCode = sCode + "        </asp:Label>\n";
                            sCode = sCode + "    </ItemTemplate>\n";
                            sCode = sCode + "</asp:TemplateField>\n";
                            break;
                        case "GridViewDetail_Lbl":
                            // Uses the same label rules as GridViewList. The three copies are
                            // separate, so a label change has to be made in each.
                            sLabelName = "제목" + sCol;
                            if (sCol.IndexOf("inc") > -1) { sLabelName = "번호"; }
                            if (sCol.IndexOf("Pwd") > -1) { sLabelName = "비밀번호"; }
                            if (sCol.IndexOf("Day") > -1) { sLabelName = "경과일"; }
                            if (sCol.IndexOf("LoginID") > -1) { sLabelName = "고객사"; }
                            if (sCol.IndexOf("CustID") > -1) { sLabelName = "고객사"; }
                            if (sCol.IndexOf("MallKind") > -1) { sLabelName = "국가"; }
                            if (sCol.IndexOf("MallID") > -1) { sLabelName = "쇼핑몰"; }
                            else if (sCol.IndexOf("CreateDate8") > -1) { sLabelName = "생성일자"; }
                            else if (sCol.IndexOf("CreateOper") > -1) { sLabelName = "담당자"; }

                            // Writes one table row per column: a shaded caption cell with the
                            // label, and a cell holding a Label control named lbl<col>.
                            sCode = sCode + "<tr><td height='30px' width='90px' bgcolor=\"#eeeeee\" align='center' nowrap>" + sLabelName + "</td>\n";
                            sCode = sCode + "   <td colspan=3><asp:Label ID=\"lbl" + sCol + "\" runat=\"server\"></asp:Label></td>\n";
                            sCode = sCode + "</tr>\n";
                            break;
                        case "GridViewDetail_Txt":
                            sLabelName = "제목" + sCol;
                            if (sCol.IndexOf("inc") > -1) { sLabelName = "번호"; }
                            if (sCol.IndexOf("Pwd") > -1) { sLabelName = "비밀번호"; }
                            if (sCol.IndexOf("Day") > -1) { sLabelName = "경과일"; }
                            if (sCol.IndexOf("LoginID") > -1) { sLabelName = "고객사"; }
                            if (sCol.IndexOf("CustID") > -1) { sLabelName = "고객사"; }
                            if (sCol.IndexOf("MallKind") > -1) { sLabelName = "국가"; }
                            if (sCol.IndexOf("MallID") > -1) { sLabelName = "쇼핑몰"; }
                            else if (sCol.IndexOf("CreateDate8") > -1) { sLabelName = "생성일자"; }
                            else if (sCol.IndexOf("CreateOper") > -1) { sLabelName = "담당자"; }

                            sCode = sCode + "<tr><td height='30px' width='90px' bgcolor=\"#eeeeee\" align='center' nowrap>" + sLabelName + "</td>\n";
                            // Same row layout as GridViewDetail_Lbl, but with an editable TextBox
                            // named txt<col>.
                            sCode = sCode + "    <td colspan=3><asp:TextBox ID=\"txt" + sCol + "\" runat=\"server\" Width=\"347px\"></asp:TextBox></td>\n";
                            sCode = sCode + "</tr>\n";
                            break;
                        case "SelectedItem":
                            // Only the first column can become a label, and only when it contains
                            // "inc" (case-sensitive). The subitem index is iInit + 1 because
                            // subitem 0 holds the row number. With iInit 0, "Ginc,Title" reads
                            // Ginc into a label from SubItems[1] and Title into a text box from
                            // SubItems[2].
                            if (iCnt < 2 && sCol.IndexOf("inc") > -1)
                            {
                                // sName goes between the prefix and the column name, so sName
                                // "Faq" with column "Ginc" gives lblFaqGinc.
                                sCode = sCode + "lbl" + sName + sCol + ".Text = lvwMain.SelectedItems[0].SubItems[" + (iInit + 1).ToString() + "].Text.ToString();\n";
                            }
                            else
                            {
                                sCode = sCode + "txt" + sName + sCol + ".Text = lvwMain.SelectedItems[0].SubItems[" + (iInit + 1).ToString() + "].Text.ToString();\n";
                            }
                            break;
                        case "Param":
                            // The first matching test wins, and anything unmatched stays VarChar
                            // 30. Exact-name tests come before substring tests, and matching is
                            // case-sensitive except where ToLower is applied. For example, "Ginc"
                            // reaches the "inc" test and becomes Int, "CreateDate8" reaches
                            // "Date8" and becomes Char 8, and "CreateOper" passes every earlier
                            // test and becomes VarChar 12 at the "Oper" test.
                            sParam = "VarChar, 30";
                            if (sCol == "Lprice" || sCol == "Sprice") { sParam = "Decimal"; }
                            else if (sCol.IndexOf("Prot") > -1) { sParam = "TinyInt"; }
                            else if (sCol == "Stock") { sParam = "TinyInt"; }
                            else if (sCol == "Still") { sParam = "VarChar, 500"; }
                            else if (sCol == "Story") { sParam = "VarChar, 6000"; }
                            else if (sCol == "VenID") { sParam = "VarChar, 30"; }
                            else if (sCol == "ColorTxt") { sParam = "VarChar, 50"; }
                            else if (sCol == "SizeTxt") { sParam = "VarChar, 50"; }
                            else if (sCol == "OtherTxt") { sParam = "VarChar, 50"; }

                            else if (sCol.IndexOf("inc") > -1) { sParam = "Int"; }
                            else if (sCol.IndexOf("Date8") > -1) { sParam = "Char, 8"; }
                            else if (sCol == "MallKind" || sCol == "ProdKind" || sCol == "VenID" || sCol == "ServiceID") { sParam = "VarChar, 10"; }
                            else if (sCol.IndexOf("Pname") > -1) { sParam = "VarChar, 200"; }
                            else if (sCol == "Brand" || sCol == "BrandID") { sParam = "VarChar, 50"; }
                            else if (sCol.IndexOf("price") > -1 || sCol.IndexOf("Price") > -1 || sCol == "Profit") { sParam = "Decimal"; }
                            else if (sCol.IndexOf("Yes") > -1 || sCol.IndexOf("Done") > -1) { sParam = "TinyInt"; }
                            else if (sCol.IndexOf("url") > -1 || sCol.IndexOf("img") > -1) { sParam = "VarChar, 500"; }

                            else if (sCol.IndexOf("Oper") > -1 || sCol == "MDID") { sParam = "VarChar, 12"; }
                            else if (sCol == "Amount" || sCol.IndexOf("Cnt") > -1) { sParam = "Int"; }
                            else if (sCol.IndexOf("Unit") > -1 || sCol.IndexOf("unit") > -1) { sParam = "Char, 1"; }
                            else if (sCol == "Crate" || sCol == "Arate") { sParam = "Decimal"; }
                            else if (sCol == "Score") { sParam = "SmallInt"; }
                            else if (sCol == "ItemList") { sParam = "VarChar, 100"; }
                            else if (sCol == "HSCode") { sParam = "VarChar, 10"; }
                            else if (sCol == "Hname") { sParam = "VarChar, 30"; }
                            else if (sCol == "Awt" || sCol == "Cwt" || sCol == "Gwt" || sCol == "Vwt") { sParam = "Decimal"; }
                            else if (sCol == "Bkind") { sParam = "Char, 1"; }
                            else if (sCol == "BmallKind") { sParam = "Decimal"; }
                            else if (sCol == "ComB" || sCol == "ComD") { sParam = "VarChar, 10"; }
                            else if (sCol.ToLower() == "rainfo") { sParam = "VarChar, 50"; }
                            else if (sCol == "DimW" || sCol == "DimL" || sCol == "DimH") { sParam = "Int"; }
                            else if (sCol == "OtherFee") { sParam = "Decimal"; }
                            else if (sCol == "Pkind") { sParam = "VarChar, 10"; }
                            else if (sCol == "Pcate") { sParam = "VarChar, 50"; }
                            else if (sCol == "Shipping") { sParam = "Decimal"; }
                            else if (sCol == "USNo") { sParam = "VarChar, 20"; }
                            else if (sCol == "UsTax") { sParam = "Decimal"; }
                            else if (sCol.ToLower().IndexOf("year") > -1) { sParam = "Char, 4"; }
                            else if (sCol.ToLower().IndexOf("month") > -1) { sParam = "Char, 6"; }
                            else if (sCol.ToLower().IndexOf("memid") > -1) { sParam = "VarChar, 12"; }
                            else if (sCol.IndexOf("tel") > -1) { sParam = "VarChar, 30"; }
                            else if (sCol.IndexOf("cell") > -1) { sParam = "VarChar, 30"; }
                            else if (sCol.IndexOf("gender") > -1) { sParam = "Char, 1"; }
                            else if (sCol.IndexOf("regNo1") > -1) { sParam = "Char, 8"; }
                            else if (sCol.IndexOf("RegNo") > -1 || sCol.IndexOf("regNo") > -1) { sParam = "Char, 13"; }
                            else if (sCol.IndexOf("kname") > -1) { sParam = "VarChar, 10"; }
                            else if (sCol.IndexOf("efname") > -1) { sParam = "VarChar, 30"; }
                            else if (sCol.IndexOf("elname") > -1) { sParam = "VarChar, 10"; }
                            else if (sCol.ToLower().IndexOf("zipcode") > -1) { sParam = "Char, 6"; }
                            else if (sCol.IndexOf("addr1") > -1 || sCol.IndexOf("addr2") > -1) { sParam = "VarChar, 200"; }
                            else if (sCol.IndexOf("Addr1") > -1 || sCol.IndexOf("Addr2") > -1) { sParam = "VarChar, 200"; }
                            else if (sCol.ToLower().IndexOf("kname") > -1) { sParam = "VarChar, 10"; }
                            else if (sCol.IndexOf("Yes") > -1) { sParam = "TinyInt"; }
                            else if (sCol.IndexOf("Memo") > -1) { sParam = "VarChar, 1000"; }
                            else if (sCol.Length == 5 && sCol.IndexOf("kind") > -1) { sParam = "Char, 1"; }

                            // Writes a SqlDbType member name, optionally followed by a size
                            // argument to Parameters.Add. The value is the s<col> variable that
                            // the string=txt kind declares, so the two kinds go together.
                            sCode = sCode + "sqlCom.Parameters.Add(\"@" + sCol + "\", System.Data.SqlDbType." + sParam + ").Value = s" + sCol + ";\n";

                            break;
                        case "proc_param":
                            // Follows the same test order as Param but writes T-SQL type text,
                            // with varchar(30) as the default. The chains are separate, so a
                            // column's type has to be changed in both to keep the procedure and
                            // the C# parameters matching.
                            sParam = "varchar(30)";
                            if (sCol == "Lprice" || sCol == "Sprice") { sParam = "decimal(9,2)"; }
                            else if (sCol.IndexOf("Prot") > -1) { sParam = "tinyint"; }
                            else if (sCol == "Stock") { sParam = "tinyint"; }
                            else if (sCol == "Still") { sParam = "varchar(500)"; }
                            else if (sCol == "Story") { sParam = "varchar(6000)"; }
                            else if (sCol == "VenID") { sParam = "varchar(30)"; }
                            else if (sCol == "ColorTxt") { sParam = "varchar(50)"; }
                            else if (sCol == "SizeTxt") { sParam = "varchar(50)"; }
                            else if (sCol == "OtherTxt") { sParam = "varchar(50)"; }

                            else if (sCol.IndexOf("inc") > -1) { sParam = "int"; }
                            else if (sCol.IndexOf("Date8") > -1) { sParam = "char(8)"; }
                            else if (sCol == "MallKind" || sCol == "ProdKind" || sCol == "VenID" || sCol == "ServiceID") { sParam = "varchar(10)"; }
                            else if (sCol.IndexOf("Pname") > -1) { sParam = "varchar(200)"; }
                            else if (sCol == "Brand" || sCol == "BrandID") { sParam = "varchar(50)"; }
                            else if (sCol.IndexOf("price") > -1 || sCol.IndexOf("Price") > -1 || sCol == "Profit") { sParam = "decimal(9,2)"; }
                            else if (sCol.IndexOf("Yes") > -1 || sCol.IndexOf("Done") > -1) { sParam = "tinyint"; }
                            else if (sCol.IndexOf("url") > -1 || sCol.IndexOf("img") > -1) { sParam = "varchar(500)"; }

                            else if (sCol.IndexOf("Oper") > -1 || sCol == "MDID") { sParam = "varchar(12)"; }
                            else if (sCol == "Amount" || sCol.IndexOf("Cnt") > -1) { sParam = "int"; }
                            else if (sCol.IndexOf("Unit") > -1 || sCol.IndexOf("unit") > -1) { sParam = "char(1)"; }
                            else if (sCol == "Crate" || sCol == "Arate") { sParam = "decimal(4,2)"; }
                            else if (sCol == "Score") { sParam = "smallint"; }
                            else if (sCol == "ItemList") { sParam = "varchar(100)"; }
                            else if (sCol == "HSCode") { sParam = "varchar(10)"; }
                            else if (sCol == "Hname") { sParam = "varchar(30)"; }
                            else if (sCol == "Awt" || sCol == "Cwt" || sCol == "Gwt" || sCol == "Vwt") { sParam = "decimal(7,3)"; }
                            else if (sCol == "Bkind") { sParam = "char(1)"; }
                            else if (sCol == "BmallKind") { sParam = "varchar(10)"; }
                            else if (sCol == "ComB" || sCol == "ComD") { sParam = "varchar(10)"; }
                            else if (sCol == "DimW" || sCol == "DimL" || sCol == "DimH") { sParam = "int"; }
                            else if (sCol == "OtherFee") { sParam = "decimal(9,2)"; }
                            else if (sCol == "Pcate") { sParam = "varchar(50)"; }
                            else if (sCol == "Pkind") { sParam = "varchar(10)"; }
                            else if (sCol.ToLower() == "rainfo") { sParam = "varchar(50)"; }
                            else if (sCol == "Shipping") { sParam = "decimal(9,2)"; }
                            else if (sCol == "USNo") { sParam = "varchar(20)"; }
                            else if (sCol == "UsTax") { sParam = "decimal(9,2)"; }
                            else if (sCol.ToLower().IndexOf("year") > -1) { sParam = "char(4)"; }
                            else if (sCol.ToLower().IndexOf("month") > -1) { sParam = "char(6)"; }
                            else if (sCol.ToLower().IndexOf("memid") > -1) { sParam = "varchar(12)"; }
                            else if (sCol.IndexOf("tel") > -1) { sParam = "varchar(30)"; }
                            else if (sCol.IndexOf("cell") > -1) { sParam = "varchar(30)"; }
                            else if (sCol.IndexOf("gender") > -1) { sParam = "char(1)"; }
                            else if (sCol.IndexOf("regNo1") > -1) { sParam = "char(8)"; }
                            else if (sCol.IndexOf("RegNo") > -1 || sCol.IndexOf("regNo") > -1) { sParam = "char(13)"; }
                            else if (sCol.IndexOf("kname") > -1) { sParam = "varchar(10)"; }
                            else if (sCol.IndexOf("efname") > -1) { sParam = "varchar(30)"; }
                            else if (sCol.IndexOf("elname") > -1) { sParam = "varchar(10)"; }
                            else if (sCol.ToLower().IndexOf("zipcode") > -1) { sParam = "char(6)"; }
                            else if (sCol.IndexOf("addr1") > -1 || sCol.IndexOf("addr2") > -1) { sParam = "varchar(200)"; }
                            else if (sCol.IndexOf("Addr1") > -1 || sCol.IndexOf("Addr2") > -1) { sParam = "varchar(200)"; }
                            else if (sCol.ToLower().IndexOf("kname") > -1) { sParam = "varchar(10)"; }
                            else if (sCol.IndexOf("Yes") > -1) { sParam = "tinyInt"; }
                            else if (sCol.IndexOf("Memo") > -1) { sParam = "varchar(1000)"; }
                            else if (sCol.Length == 5 && sCol.IndexOf("kind") > -1) { sParam = "char(1)"; }

                            // Every line ends with a comma, so the caller must finish the list
                            // with a parameter that has none; DisplayProcMake appends @Oper
                            // varchar(12).
                            sCode = sCode + "@" + sCol + " " + sParam + ",\n";

                            break;
                        case "proc_set":
                            // Each assignment ends with ",\n", and DisplayProcMake closes the list
                            // with the Modify assignments.
                            sCode = sCode + sCol + " = @" + sCol + ",\n";

                            break;
                        case "proc_insert":
                            // Builds the insert values list. CustKind and ServiceID get fixed
                            // literals, Date8 columns get today as yyyymmdd (style 112), other
                            // Date columns get getdate(), Oper columns get @Oper, ImgYes gets 0,
                            // and anything else gets its parameter. The Date8 test must stay ahead
                            // of the broader Date test, or CreateDate8 would get a full datetime.
                            // Each item ends with ", ".
                            if (sCol == "CustKind") { sCode = sCode + "'CUST', "; }
                            else if (sCol == "ServiceID") { sCode = sCode + "'MALL', "; }
                            else if (sCol.IndexOf("Date8") > -1) { sCode = sCode + "convert(varchar,getdate(),112), "; }
                            else if (sCol.IndexOf("Date") > -1) { sCode = sCode + "getdate(), "; }
                            else if (sCol.IndexOf("Oper") > -1) { sCode = sCode + "@Oper, "; }
                            else if (sCol.IndexOf("ImgYes") > -1) { sCode = sCode + "0, "; }
                            else { sCode = sCode + "@" + sCol + ", "; }
                            break;
                        case "s":
                            // For example, "Ginc,Name" gives "sGinc,sName," with a trailing comma
                            // left for the user to trim.
                            sCode = sCode + "s" + sCol + ",";
                            break;
                        case "string":
                            sCode = sCode + "string s" + sCol + ",";
                            break;
                        case "string=txt":
                            // Declares s<col> from the page text box txt<sName><col>; the Param
                            // and msgbox lines refer to these variables.
                            sCode = sCode + "string s" + sCol + " = txt" + sName + sCol + ".Text.ToString().Trim();\n";
                            break;
                        case "txt_Clear":
                            // Uses the same first-column label rule as SelectedItem: that label
                            // gets fixed text and the text boxes are cleared, all on one line.
                            if (iCnt < 2 && sCol.IndexOf("inc") > -1)
                            {
                                sCode = sCode + "lbl" + sName + sCol + ".Text = \"준비\"; ";
                            }
                            else
                            {
                                sCode = sCode + "txt" + sName + sCol + ".Clear(); ";
                            }
                            break;
                        case "TextBox_txt":
                            // Produces declarations for a parameter list, each ending with ", ".
                            if (iCnt < 2 && sCol.IndexOf("inc") > -1)
                            {
                                sCode = sCode + "Label lbl" + sName + sCol + ", ";
                            }
                            else
                            {
                                sCode = sCode + "TextBox txt" + sName + sCol + ", ";
                            }
                            break;
                        case "TextList":
                            if (iCnt < 2 && sCol.IndexOf("inc") > -1)
                            {
                                sCode = sCode + "lbl" + sName + sCol + ", ";
                            }
                            else
                            {
                                sCode = sCode + "txt" + sName + sCol + ", ";
                            }
                            break;
                        case "msgbox":
                            // Writes one early-return guard per column with placeholder message
                            // text to be edited. It relies on the s<col> variables from string=txt
                            // and on a msgbox object in the target code.
                            sCode = sCode + "if (s" + sCol + ".Length <1) { msgbox.Exclamation(\"OOOO 입력해 주세요.\", \"OOOO 입력안됨\"); txt" + sName + sCol + ".Focus(); return; }\n";
                            break;
                        case "Format":
                            // The three placeholders do not overlap, since "(_col_)" needs "_)"
                            // right after "col", so the order of replacement does not matter. For
                            // example, "txt(_col_) (_colu_) (_num_)" with Name at index 2 gives
                            // "txtName NAME 2".
                            string sF = sFormat.Replace("(_col_)", sCol);
                            sF = sF.Replace("(_coll_)", sCol.ToLower());
                            sF = sF.Replace("(_colu_)", sCol.ToUpper());

                            sCode = sCode + sF.Replace("(_num_)", iInit.ToString());
                            if (bCR) { sCode = sCode + "\n"; }
                            break;
                    }
                    // Advances for every kind, which keeps SelectedItem indices and (_num_) tied
                    // to the column's position.
                    iInit++;
                }
            }
            return sCode;
        }

        /// <summary>
        /// 이벤트소스: one section per column list, made by GetCode with the page name as sName.
        /// Detail gives the SelectedItem lines, Init the txt_Clear line, Check the string=txt and
        /// msgbox lines, Save the string=txt and Param lines, Display the Display1/Display2 lines.
        /// A key column is read from SubItems[1] (Detail) and from its label (Save), as the list
        /// handlers do.
        /// </summary>
        public void DisplayEventSrc(TextBox txtPname, TextBox txtKeyCol, TextBox txtDetail, TextBox txtInit, TextBox txtCheck, TextBox txtSave, TextBox txtDisplay, RichTextBox richSrc)
        {
            // Each input box holds its own comma-separated column list, so each section can use
            // different columns.
            string sPname = txtPname.Text.ToString().Trim();
            string sKeyCol = txtKeyCol.Text.ToString().Trim();
            string sDetail = txtDetail.Text.ToString().Trim();
            string sInit = txtInit.Text.ToString().Trim();
            string sCheck = txtCheck.Text.ToString().Trim();
            string sSave = txtSave.Text.ToString().Trim();
            string sDisplay = txtDisplay.Text.ToString().Trim();

            string sResult = "=========== Detail ===================\n";
            // With a key column, Detail starts with an early return when nothing is selected, then
            // reads the key from subitem 1.
            if (sKeyCol.Length > 0)
            {
                sResult = sResult + "if (lvw" + sPname + ".SelectedItems.Count < 1) { return; }\n";
                sResult = sResult + "string s" + sKeyCol + " = lvw" + sPname + ".SelectedItems[0].SubItems[1].Text.ToString().Trim();\n";
            }
            // Starts at index 0, so the first Detail column also maps to subitem 1.
            sResult = sResult + GetCode(sDetail, "SelectedItem", 0, string.Empty, sPname, false) + "\n";

            sResult = sResult + "=========== Init ===================\n";
            // The extra blank line is there because txt_Clear output has no newline of its own.
            sResult = sResult + GetCode(sInit, "txt_Clear", 0, string.Empty, sPname, false) + "\n\n";

            sResult = sResult + "=========== Check ===================\n";
            // Check declares every column first, then adds the guards that use those declarations.
            sResult = sResult + GetCode(sCheck, "string=txt", 0, string.Empty, sPname, false);
            sResult = sResult + GetCode(sCheck, "msgbox", 0, string.Empty, sPname, false) + "\n";

            sResult = sResult + "=========== Save ===================\n";
            // The key is read from its label; the other columns from their text boxes.
            string sSaveTxt = string.Empty;
            // Removes blanks and the key column from the Save list. For example, key "Finc" and
            // Save list "Finc, Title ,Memo" give "Title,Memo".
            foreach (string s in sSave.Split(','))
            {
                if (s.Trim().Length < 1 || s.Trim() == sKeyCol) { continue; }
                sSaveTxt = sSaveTxt + (sSaveTxt.Length > 0 ? "," : string.Empty) + s.Trim();
            }
            if (sKeyCol.Length > 0)
            {
                sResult = sResult + "string s" + sKeyCol + " = lbl" + sPname + sKeyCol + ".Text.ToString().Trim();\n";
            }
            sResult = sResult + GetCode(sSaveTxt, "string=txt", 0, string.Empty, sPname, false);
            // Param uses the full Save list, key included, so the key's parameter reads the s<key>
            // variable taken from the label above.
            sResult = sResult + GetCode(sSave, "Param", 0, string.Empty, sPname, false) + "\n";

            sResult = sResult + "=========== Display ===================\n";
            // Display1 is written before Display2 because Display2 uses the variables Display1
            // declares.
            sResult = sResult + GetCode(sDisplay, "Display1", 0, string.Empty, sPname, false);
            sResult = sResult + GetCode(sDisplay, "Display2", 0, string.Empty, sPname, false) + "\n";

            richSrc.Text = sResult;
        }

        /// <summary>
        /// 프로시저생성: the save procedure (insert when the key is 0, else update) and the delete
        /// procedure for a table, in the form of the amseed procedures (dsmMainTECH_Faq_Delete_Main
        /// and _Delete_Main_All with @Finc Int, @Oper VarChar 12). A first column containing "inc"
        /// is the key; without one only the insert is written. chkAllDelete (완전삭제) makes the
        /// delete procedure a real delete. richSrcCol gets the proc_param/proc_set/proc_insert
        /// pieces and richSrc the C# lines that pass the parameters.
        /// </summary>
        public void DisplayProcMake(TextBox txtTable, TextBox txtColList, CheckBox chkAllDelete, RichTextBox richSrc, RichTextBox richSrcCol, RichTextBox richProc)
        {
            string sTable = txtTable.Text.ToString().Trim();
            string sKey = string.Empty;
            string sColList = string.Empty;
            // The key is taken only from the first non-empty column, and only if it contains
            // "inc"; a later "inc" column stays an ordinary column. For example, "Finc, Title,
            // Memo" gives key Finc and the column list "Title,Memo".
            foreach (string s in txtColList.Text.ToString().Trim().Split(','))
            {
                string sCol = s.Trim();
                if (sCol.Length < 1) { continue; }
                if (sKey.Length < 1 && sColList.Length < 1 && sCol.IndexOf("inc") > -1)
                {
                    sKey = sCol;
                    continue;
                }
                sColList = sColList + (sColList.Length > 0 ? "," : string.Empty) + sCol;
            }

            // All three pieces come from the non-key columns only. For example, Title and Memo
            // give the parameters "@Title varchar(30),\n@Memo varchar(1000),\n".
            string sParam = GetCode(sColList, "proc_param", 0, string.Empty, string.Empty, false);
            string sSet = GetCode(sColList, "proc_set", 0, string.Empty, string.Empty, false);
            string sInsert = GetCode(sColList, "proc_insert", 0, string.Empty, string.Empty, false);

            richSrcCol.Text = "=========== proc_param ===================\n" + sParam + "\n"
                + "=========== proc_set ===================\n" + sSet + "\n"
                + "=========== proc_insert ===================\n" + sInsert + "\n";

            // Oper is added only to the Param list, where the "Oper" test makes it VarChar 12,
            // matching the procedure's @Oper varchar(12).
            string sAllCol = (sKey.Length > 0 ? sKey + "," : string.Empty) + sColList;
            richSrc.Text = GetCode(sAllCol, "string=txt", 0, string.Empty, string.Empty, false)
                + GetCode(sAllCol + ",Oper", "Param", 0, string.Empty, string.Empty, false);

            string sProc = "create proc " + sTable + "_Save_Main\n";
            // The key parameter comes first and @Oper comes last; @Oper has no comma, which closes
            // the comma-terminated list from proc_param.
            if (sKey.Length > 0) { sProc = sProc + "@" + sKey + " int,\n"; }
            sProc = sProc + sParam;
            sProc = sProc + "@Oper varchar(12)\n";
            sProc = sProc + "as\n";
            if (sKey.Length > 0) { sProc = sProc + "if @" + sKey + " = 0\nbegin\n"; }
            // Names the non-key columns plus the fixed audit columns. The values line appends its
            // audit values right after sInsert's trailing ", ", so columns and values line up as
            // long as proc_insert writes exactly one item per column.
            sProc = sProc + "insert " + sTable + " (" + sColList.Replace(",", ", ") + ", DeleteYes, CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)\n";
            sProc = sProc + "values (" + sInsert + "0, getdate(), convert(varchar,getdate(),112), @Oper, getdate(), convert(varchar,getdate(),112), @Oper)\n";
            if (sKey.Length > 0)
            {
                sProc = sProc + "end\nelse\nbegin\n";
                // sSet ends with ",\n", so the Modify assignments that follow complete the set
                // list.
                sProc = sProc + "update " + sTable + " set\n" + sSet;
                sProc = sProc + "ModifyDate = getdate(), ModifyDate8 = convert(varchar,getdate(),112), ModifyOper = @Oper\n";
                sProc = sProc + "where " + sKey + " = @" + sKey + "\n";
                sProc = sProc + "end\n";
                sProc = sProc + "go\n\n";

                // A delete procedure is written only when there is a key to filter on.
                if (chkAllDelete.Checked)
                {
                    sProc = sProc + "create proc " + sTable + "_Delete_Main_All\n";
                    sProc = sProc + "@" + sKey + " int,\n@Oper varchar(12)\nas\n";
                    sProc = sProc + "delete " + sTable + " where " + sKey + " = @" + sKey + "\n";
                }
                else
                {
                    sProc = sProc + "create proc " + sTable + "_Delete_Main\n";
                    sProc = sProc + "@" + sKey + " int,\n@Oper varchar(12)\nas\n";
                    sProc = sProc + "update " + sTable + " set DeleteYes = 1, ModifyDate = getdate(), ModifyDate8 = convert(varchar,getdate(),112), ModifyOper = @Oper\n";
                    sProc = sProc + "where " + sKey + " = @" + sKey + "\n";
                }
            }
            // This final "go" closes either the delete procedure or, when there is no key, the
            // insert-only save procedure.
            sProc = sProc + "go\n";

            richProc.Text = sProc;
        }

    }

}

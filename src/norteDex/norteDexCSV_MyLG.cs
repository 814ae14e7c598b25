/*
 * Loads a comma-separated category file into a main ListView, then builds a deduplicated category
 * tree from that list into a result ListView. CSVToListView_MyLG_Cate clears both lists and reads
 * every line. It skips header lines, splits the second field on '>' into up to four category
 * levels plus a user id, and adds one main row per data line with its deepest level.
 * ListMainToListResult_MyLG_Cate reads the category columns back from those main rows by subitem
 * index. It must therefore run after the main list is filled, and it depends on that column order.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace pelroVio.norteDex
{
    internal class norteDexCSV_MyLG
    {
        /// <summary>
        /// Used only by the load method's error path; one is created per instance of this class.
        /// </summary>
        norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// sFpath is the CSV path, and bChecked sets the check state of every main row added. sMsg
        /// is set to empty at the start and is not changed afterwards, so errors reach the user
        /// only through the message box in the catch.
        /// </summary>
        public void CSVToListView_MyLG_Cate(string sFpath, ListView lvwMain, ListView lvwResult, bool bChecked, out string sMsg)
        {
            System.Collections.ArrayList alData = new System.Collections.ArrayList();

            sMsg = string.Empty;
            //리스트뷰 초기화
            lvwMain.Items.Clear();
            // The result list is cleared here but filled only by ListMainToListResult_MyLG_Cate,
            // so after a load it stays empty until that method runs.
            lvwResult.Items.Clear();

            try
            {
                System.IO.StreamReader reader = new StreamReader(sFpath);
                string sLineStr = string.Empty;
                System.Collections.ArrayList alFile = new ArrayList();

                // The whole file is read into memory first; the loop ends when ReadLine returns
                // null at end of file.
                while (sLineStr != null)
                {
                    sLineStr = reader.ReadLine();
                    if (sLineStr != null)
                    {
                        alFile.Add(sLineStr); // 추가
                    }
                }



                reader.Close();
                // iRow numbers data rows only, starting at 1, so skipped header lines use no
                // numbers.
                int iRow = 0;

                foreach (string kuang in alFile)
                {
                    string[] arrCategory = kuang.Split(',');

                    // A line with fewer than two comma fields ends the whole load at once and
                    // keeps the rows already added. This check runs before the header test, so it
                    // applies to header lines too.
                    if (arrCategory.Length < 2)
                    {
                        return;
                    }

                    // Lines that begin with the header text are skipped, and every other line is
                    // treated as data.
                    if (kuang.StartsWith("서비스명") == false)
                    {

                        string sSERVICE_NM = string.Empty;
                        string sCateG_1 = string.Empty;
                        string sCateG_2 = string.Empty;
                        string sCateG_3 = string.Empty;
                        string sCateG_4 = string.Empty;

                        string sCATEGORY_1 = string.Empty;
                        string sCATEGORY_2 = string.Empty;
                        string sCATEGORY_3 = string.Empty;
                        string sCATEGORY_4 = string.Empty;
                        string sUSERID = string.Empty;
                        string sCategoryLevel = string.Empty;

                        // The first comma field becomes the service value shown in the main list's
                        // second column.
                        string sSERVICE_CD = arrCategory[0];


                        // Replacing '>' with ▦ and appending seven more gives at least eight
                        // parts, so indexes 0 to 4 exist even for short paths. For example "A>B"
                        // becomes "A▦B▦▦▦▦▦▦▦", which gives categories A and B, empty third and
                        // fourth categories and an empty user id. A fifth path segment, if
                        // present, becomes the user id.
                        string[] arrCate = (arrCategory[1].Replace(">", "▦") + "▦▦▦▦▦▦▦").Split('▦');

                        sCATEGORY_1 = arrCate[0].Trim();
                        sCATEGORY_2 = arrCate[1].Trim();
                        sCATEGORY_3 = arrCate[2].Trim();
                        sCATEGORY_4 = arrCate[3].Trim();
                        sUSERID = arrCate[4].Trim();

                        sCateG_1 = sCATEGORY_1;      //대분류
                        sCateG_2 = sCATEGORY_2;      //중분류
                        sCateG_3 = sCATEGORY_3;      //소분류
                        sCateG_4 = sCATEGORY_4;      //세분류
                        // The third and fourth comma fields hold the product name and the order
                        // value.
                        string sPRODUCT_NM = arrCategory[2];
                        string sORDER = arrCategory[3];

                        // The level is the deepest non-empty category: with categories A, B and C
                        // and an empty fourth, it is 3. When all four are empty it stays 1 from
                        // this default.
                        sCategoryLevel = "1";
                        if (sCateG_4.Length > 0)
                        {
                            sCategoryLevel = "4";
                        }
                        else if (sCateG_3.Length > 0)
                        {
                            sCategoryLevel = "3";
                        }
                        else if (sCateG_2.Length > 0)
                        {
                            sCategoryLevel = "2";
                        }
                        else if (sCateG_1.Length > 0)
                        {
                            sCategoryLevel = "1";
                        }

                        //2018-09-10 ==> Main
                        //서비스명
                        //대분류
                        //중분류
                        //소분류
                        //세분류
                        //사용자id
                        //주문형상품명
                        //레벨
                        //주문서순서
                        iRow = iRow + 1;

                        //메인
                        ListViewItem lvwMain0 = lvwMain.Items.Add(iRow.ToString());
                        // Column order matters here. The item text holds the row number and
                        // subitem 1 the service value. Subitems 2 to 5 hold the four categories
                        // that ListMainToListResult_MyLG_Cate reads back by index.
                        lvwMain0.SubItems.Add(sSERVICE_CD);
                        lvwMain0.SubItems.Add(sCateG_1);
                        lvwMain0.SubItems.Add(sCateG_2);
                        lvwMain0.SubItems.Add(sCateG_3);
                        lvwMain0.SubItems.Add(sCateG_4);
                        lvwMain0.SubItems.Add(sUSERID);
                        lvwMain0.SubItems.Add(sPRODUCT_NM);
                        lvwMain0.SubItems.Add(sCategoryLevel);
                        lvwMain0.SubItems.Add(sORDER);
                        lvwMain0.Checked = bChecked;

                        //요약으로사용하기위해서
                        string sVALUE = sSERVICE_CD + "▥" + sCateG_1 + "▥" + sCateG_2 + "▥" + sCateG_3 + "▥" + sCateG_4 + "▥" + sORDER;
                        alData.Add(sVALUE);

                    }
                }
            }

            catch (Exception e)
            {
                // The full exception text, stack trace included, goes into the message.
                string sError = e.ToString();
                StringBuilder sb = new StringBuilder();

                // When the exception text contains this phrase, as an in-use error does, three
                // banner lines asking the user to close the open document come before the error
                // text.
                if (sError.IndexOf("사용 중") > -1)
                {
                    sb.AppendLine("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
                    sb.AppendLine("문서가 열려 있으면 닫으신 후에 다시 진행해 주세요.(^^*)");
                    sb.AppendLine("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
                }
                sb.AppendLine(sError);
                string sError1 = sb.ToString();
                msgbox.Infomation("오류가 발생하였습니다.:" + sError1, "오류발생");
            }
        }

        //MyLG분류체계를 결과에로드하기
        public void ListMainToListResult_MyLG_Cate(ListView lvwMain, ListView lvwResult)
        {
            lvwResult.Items.Clear();

            // Each list holds the keys already emitted for one level, joined with '_'. Lookups are
            // linear scans, so the cost grows with the number of distinct paths.
            System.Collections.ArrayList alLevel00 = new System.Collections.ArrayList();
            System.Collections.ArrayList alLevel00_10 = new System.Collections.ArrayList();
            System.Collections.ArrayList alLevel00_10_20 = new System.Collections.ArrayList();
            System.Collections.ArrayList alLevel00_10_20_30 = new System.Collections.ArrayList();
            int iRow = 0;

            foreach (ListViewItem lvi in lvwMain.Items)
            {
                // Indexes 2 to 5 match the category columns written by CSVToListView_MyLG_Cate.
                string sCateG_1 = lvi.SubItems[2].Text.ToString().Trim();
                string sCateG_2 = lvi.SubItems[3].Text.ToString().Trim();
                string sCateG_3 = lvi.SubItems[4].Text.ToString().Trim();
                string sCateG_4 = lvi.SubItems[5].Text.ToString().Trim();

                string sLevel00 = sCateG_1;
                string sLevel00_10 = sCateG_2;
                string sLevel00_10_20 = sCateG_3;
                string sLevel00_10_20_30 = sCateG_4;

                bool bLevel00YN = false;
                foreach (string kuang in alLevel00)
                {
                    if (kuang.Equals(sCateG_1))
                    {
                        bLevel00YN = true;
                        break;
                    }
                }

                // An empty first category is marked as found, so no level-1 row is made for it.
                if (sCateG_1.Length < 1)
                {
                    bLevel00YN = true;
                }


                if (bLevel00YN == false)
                {
                    alLevel00.Add(sCateG_1);
                    //그리드에쌓기
                    iRow = iRow + 1;

                    // Result columns are the four categories (blank below the row's level), then
                    // the level and the name of the deepest category at that level. After them
                    // come the row's own number as its order and a fixed "O", and every result row
                    // is checked.
                    ListViewItem lvwResult0 = lvwResult.Items.Add(iRow.ToString());
                    lvwResult0.SubItems.Add(sCateG_1);
                    lvwResult0.SubItems.Add("");
                    lvwResult0.SubItems.Add("");
                    lvwResult0.SubItems.Add("");
                    lvwResult0.SubItems.Add("1");
                    lvwResult0.SubItems.Add(sLevel00);
                    lvwResult0.SubItems.Add(iRow.ToString());
                    lvwResult0.SubItems.Add("O");
                    lvwResult0.Checked = true;
                }

                //1레벨 만들기
                bool bLevel00_10YN = false;
                // A level is skipped only when its own category is empty, and deeper levels are
                // still checked. So a row with an empty second category but a non-empty third
                // still adds a level-3 row.
                if (sCateG_2.Length < 1)
                {
                    bLevel00_10YN = true;
                }

                if (bLevel00_10YN == false)
                {
                    //찾기
                    foreach (string kuang in alLevel00_10)
                    {
                        // The key includes the parent category, so the same second category under
                        // two different first categories gives two rows.
                        if (kuang.Equals(sCateG_1 + "_" + sCateG_2))
                        {
                            bLevel00_10YN = true;
                            break;
                        }
                    }
                }

                if (bLevel00_10YN == false)
                {
                    //리스트에 추가
                    alLevel00_10.Add(sCateG_1 + "_" + sCateG_2);
                    iRow = iRow + 1;
                    //그리드에쌓기
                    ListViewItem lvwResult0 = lvwResult.Items.Add(iRow.ToString());
                    lvwResult0.SubItems.Add(sCateG_1);
                    lvwResult0.SubItems.Add(sCateG_2);
                    lvwResult0.SubItems.Add("");
                    lvwResult0.SubItems.Add("");
                    lvwResult0.SubItems.Add("2");
                    lvwResult0.SubItems.Add(sLevel00_10);
                    lvwResult0.SubItems.Add(iRow.ToString());
                    lvwResult0.SubItems.Add("O");
                    lvwResult0.Checked = true;
                }

                //2레벨 만들기
                bool bLevel00_10_20YN = false;
                if (sCateG_3.Length < 1)
                {
                    bLevel00_10_20YN = true;
                }

                if (bLevel00_10_20YN == false)
                {
                    //찾기
                    foreach (string kuang in alLevel00_10_20)
                    {
                        if (kuang.Equals(sCateG_1 + "_" + sCateG_2 + "_" + sCateG_3))
                        {
                            bLevel00_10_20YN = true;
                            break;
                        }
                    }
                }

                if (bLevel00_10_20YN == false)
                {
                    //리스트에 추가
                    alLevel00_10_20.Add(sCateG_1 + "_" + sCateG_2 + "_" + sCateG_3);
                    iRow = iRow + 1;
                    //그리드에쌓기
                    ListViewItem lvwResult0 = lvwResult.Items.Add(iRow.ToString());
                    lvwResult0.SubItems.Add(sCateG_1);
                    lvwResult0.SubItems.Add(sCateG_2);
                    lvwResult0.SubItems.Add(sCateG_3);
                    lvwResult0.SubItems.Add("");
                    lvwResult0.SubItems.Add("3");
                    lvwResult0.SubItems.Add(sLevel00_10_20);
                    lvwResult0.SubItems.Add(iRow.ToString());
                    lvwResult0.SubItems.Add("O");
                    lvwResult0.Checked = true;
                }

                //3레벨 만들기
                bool bLevel00_10_20_30YN = false;
                if (sCateG_4.Length < 1)
                {
                    bLevel00_10_20_30YN = true;
                }

                if (bLevel00_10_20_30YN == false)
                {
                    //찾기
                    foreach (string kuang in alLevel00_10_20_30)
                    {
                        if (kuang.Equals(sCateG_1 + "_" + sCateG_2 + "_" + sCateG_3 + "_" + sCateG_4))
                        {
                            bLevel00_10_20_30YN = true;
                            break;
                        }
                    }
                }

                if (bLevel00_10_20_30YN == false)
                {
                    //리스트에 추가
                    alLevel00_10_20_30.Add(sCateG_1 + "_" + sCateG_2 + "_" + sCateG_3 + "_" + sCateG_4);
                    iRow = iRow + 1;
                    //그리드에쌓기
                    ListViewItem lvwResult0 = lvwResult.Items.Add(iRow.ToString());
                    lvwResult0.SubItems.Add(sCateG_1);
                    lvwResult0.SubItems.Add(sCateG_2);
                    lvwResult0.SubItems.Add(sCateG_3);
                    lvwResult0.SubItems.Add(sCateG_4);
                    lvwResult0.SubItems.Add("4");
                    lvwResult0.SubItems.Add(sLevel00_10_20_30);
                    lvwResult0.SubItems.Add(iRow.ToString());
                    lvwResult0.SubItems.Add("O");
                    lvwResult0.Checked = true;
                }
            }
        }
    }
}

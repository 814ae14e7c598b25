/*
 * Gives a ListView a numbered first column, bulk checking and header-click handling.
 * ColumnClickMain sends a click on column 0 to Column0Check, which toggles every item's check. A
 * click on any other column goes to SortByCol, which cycles the sort order. It then calls
 * Numbering, so column 0 again shows 1 to n in the current row order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;

namespace pelroVio.norteDex
{
    class norteDexListView
    {
        /// <summary>
        /// Writes 1 to n into each item's Text, which is what column 0 displays.
        /// </summary>
        public void Numbering(ListView lvw)
        {
            //순번
            int i = 0;
            for (int j = 0; j < lvw.Items.Count; j++)
            {
                i++;
                string sNo = i.ToString();
                lvw.Items[j].Text = sNo;
            }//for
        }//func

        public void AllCheck(ListView lvw, bool bCheck)
        {
            for (int j = 0; j < lvw.Items.Count; j++)
            {
                lvw.Items[j].Checked = bCheck;
            }//for
        }//func

        public void ColumnClickMain(ListView lvw, ColumnClickEventArgs e)
        {
            /////////////////////////////////////////////////////////
            int iColIndex = e.Column; //몇번째
            // Column 0 holds positions, so clicking it toggles checks instead of sorting.
            if (iColIndex == 0)
            {//전체선택/취소-col0번째
                Column0Check(lvw, iColIndex);
            }
            else
            {
                SortByCol(lvw, e, iColIndex);
            }

            Numbering(lvw);
            /////////////////////////////////////////////////////////
        }//func

        public void Column0Check(ListView lvw, int iColIndex)
        {
            /////////////////////////////////////////////////////////
            //첫번째 컬럼전체 체크되기 함수
            if (iColIndex == 0 && lvw.Items.Count > 0)
            {
                // The new state is the inverse of the first item's. With the first item checked
                // and the rest mixed, every item becomes unchecked.
                bool bCheck = !(lvw.Items[0].Checked);
                AllCheck(lvw, bCheck);
            }//if
            /////////////////////////////////////////////////////////
        }//func

        public void SortByCol(ListView lvw, ColumnClickEventArgs e, int iColIndex)
        {
            /////////////////////////////////////////////////////////
            //가나다순 정렬 //첫번째 컬럼에서 숫자로 정렬하면 순번이 달라짐 그래서 아예 못하게 함
            if (iColIndex > 0)
            {
                // Cycles from None to ascending, ascending to descending, and descending back to
                // ascending. A new comparer is set each time with the clicked column.
                if (lvw.Sorting == SortOrder.None)
                {
                    lvw.ListViewItemSorter = new ListViewItemComparer(e.Column, "asc");
                    lvw.Sorting = SortOrder.Ascending;
                }
                else
                {
                    if (lvw.Sorting == SortOrder.Ascending)
                    {
                        lvw.ListViewItemSorter = new ListViewItemComparer(e.Column, "desc");
                        lvw.Sorting = SortOrder.Descending;
                    }
                    else
                    {
                        lvw.ListViewItemSorter = new ListViewItemComparer(e.Column, "asc");
                        lvw.Sorting = SortOrder.Ascending;
                    }
                }

                lvw.Sort();
            }//if
            /////////////////////////////////////////////////////////
        }//func


        #region "custom sort class"
        // Implements the manual sorting of items by columns.
        class ListViewItemComparer : IComparer
        {
            private int col;
            public string sort = "asc";
            public ListViewItemComparer()
            {
                col = 0;
            }
            public ListViewItemComparer(int column, string sort)
            {
                col = column;
                this.sort = sort;
            }
            public int Compare(object x, object y)
            {
                // An item with fewer than two subitems compares as equal to anything.
                if (((ListViewItem)x).SubItems.Count < 2 || ((ListViewItem)y).SubItems.Count < 2) return 0;
                if (sort == "asc")
                {
                    // String.Compare orders text, not numbers, so 10 sorts before 9.
                    return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
                }
                else
                {
                    return String.Compare(((ListViewItem)y).SubItems[col].Text, ((ListViewItem)x).SubItems[col].Text);
                }
            }
        }
        #endregion

    }//class
}//namespace

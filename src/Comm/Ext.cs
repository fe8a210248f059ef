/*
 * WinForms helpers that find the selected ListView item and the DataGridView row under a mouse Y
 * position, plus an exception type that carries no extra data.
 */
using System;
using System.Windows.Forms;

namespace Ralmevik.Cps.Comm
{
    public static class Ext
    {
        /// <summary>
        /// Return -1 if not selected ,otherwise return index.
        /// </summary>
        public static int GetSelecteIndex(this ListView lv)
        {
            if (lv.SelectedIndices.Count == 0)
            {
                return -1;
            }
            return lv.SelectedIndices[0];
        }

        /// <summary>
        /// Not selected,return null
        /// </summary>
        public static T GetSelectedTag<T>(this ListView lv) where T : class
        {
            int index = lv.GetSelecteIndex();
            // Tag is cast with as, so a tag of some other type also gives null.
            if (index < 0)
                return null;
            return lv.Items[index].Tag as T;
        }

        public static int GetRowIndexAt(this System.Windows.Forms.DataGridView View, int mouseLocation_Y)
        {
            // No displayed rows, or a Y inside the visible column header, means no row is under
            // the mouse.
            if (View.FirstDisplayedScrollingRowIndex < 0)
            { return -1; }
            if (View.ColumnHeadersVisible && mouseLocation_Y <= View.ColumnHeadersHeight)
            { return -1; }
            int rowIndex = View.FirstDisplayedScrollingRowIndex;
            int displayedRowCount = View.DisplayedRowCount(true);
            // i counts only visible rows, while rowIndex also steps over hidden ones. The loop
            // therefore checks as many visible rows as are displayed, including a partly shown
            // last row.
            int i = 1;
            while (i <= displayedRowCount)
            {
                if (View.Rows[rowIndex].Visible)
                {
                    System.Drawing.Rectangle rect = View.GetRowDisplayRectangle(rowIndex, true);
                    // Top is inclusive and Bottom exclusive, so a Y on a shared border belongs to
                    // the lower row.
                    if (rect.Top <= mouseLocation_Y && mouseLocation_Y < rect.Bottom)
                    { return rowIndex; }
                    ++i;
                }
                ++rowIndex;
            }
            return -1;
        }
    }

    public class CustomErrorConfigException : Exception
    {
        public CustomErrorConfigException()
        { }
    }
}

/*
 * Replaces coded flag values in the rows of the dataGridSubprogramData grid with display symbols,
 * and writes each symbol straight back into the row's underlying DataRow. The single method goes
 * through a fixed list of column indexes: 0 to 2, 6 to 62, and 64. For each index it makes two
 * full passes over the grid's items. The first pass turns the text "1" into "■" and the second
 * turns "0" into "×", except that columns 61 and 62 use the three-character codes "001" and "000".
 * The grid is the only state involved. The method expects the grid to be bound already, with each
 * item a DataRowView whose table has at least 65 columns.
 */
using System;
using System.Data;
using System.Windows.Controls;
using System.Windows.Markup;

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    public partial class UCDeviceGM_483_T : UserControl, IComponentConnector
    {
        /// <summary>
        /// Returns nothing; its whole result is the set of changed cell values. Every check
        /// compares the cell's text form, not its typed value, so the outcome depends on how
        /// Convert.ToString renders the stored object. One call changes a cell at most once. After
        /// a "1" becomes "■", the later "0" pass for that column cannot match it, and a second call
        /// finds nothing left to convert. Example: if column 0 holds "1", "0" and "2" in three
        /// rows, it ends as "■", "×" and "2".
        /// </summary>
        void ShowIcons()
        {
            // The bound is read from Items.Count on every iteration. Items reflects the grid's
            // current view, so a row hidden by a filter on the bound DataView is not visited and
            // keeps its code. With zero items every loop body is skipped and the method ends with
            // nothing changed. As with any WPF control, Items must be accessed on the thread that
            // owns the grid.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                // Convert.ToString(object) gives an empty string for null and for DBNull.Value, so
                // empty cells never match and stay empty. Typed values are compared by their text.
                // An int, long or double 1 renders as "1" and matches. A decimal 1.0 renders as
                // "1.0" and a bool true as "True", so neither is converted. Only an exact match
                // counts; " 1" or "01" stays as it is.
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[0]) == "1")
                {
                    // The item is cast a second time here and reaches the same DataRowView that
                    // passed the check, because both use the same index within one iteration. Each
                    // item is expected to be a DataRowView. For any other item type the as-cast
                    // yields null, and the member access in the check above throws
                    // NullReferenceException. The method then stops with every earlier column
                    // already converted and the remaining columns still holding codes.
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    // Writing through the DataRow indexer changes the table itself, not only the
                    // grid cell, so any other view over the same table also shows the symbol. The
                    // column at this index must accept a string; if its DataType were Int32, the
                    // assignment would throw ArgumentException. For a row whose RowState was
                    // Unchanged, the write makes it Modified, and the "1" stays available as the
                    // row's original version until AcceptChanges is called.
                    item.Row[0] = "■";
                }
            }

            // The "0" pass runs after the "1" pass for the same column, but the two cannot
            // interfere, because "■" is not "0" and "×" is not "1". Swapping the two passes would
            // give the same result. Example: column 0 holds "1" in row A and "0" in row B. The
            // first pass gives A "■"; this pass skips A and gives B "×".
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                // Again only an exact text match counts. "00", "0.0" and " 0" stay unchanged, as
                // does a bool false, which renders as "False". A numeric 0 stored as an int
                // renders as "0" and is converted, as long as the column can then hold the string
                // "×".
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[0]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    // After this write the row no longer holds the digit. Code that later reads
                    // column 0 as a flag must look for "×", not "0", or read the row's original
                    // version.
                    item.Row[0] = "×";
                }
            }

            // Column 1 goes through the same pair of passes, independent of column 0. A row with
            // "0" in column 0 and "1" in column 1 ends with "×" and "■". Each pass starts again at
            // index 0 and reads the count afresh.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[1]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[1] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[1]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[1] = "×";
                }
            }

            // Column 2 ends the first run of handled indexes. The method does not touch indexes 3,
            // 4 and 5, so whatever they hold, including "1" or "0", reaches the grid unchanged.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[2]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[2] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[2]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[2] = "×";
                }
            }

            // From index 6 the handled columns run without a gap up to 62. If the table is
            // narrower than the index being read, the ItemArray read throws
            // IndexOutOfRangeException. For example, a table of 6 columns fails here, after
            // columns 0 to 2 are done.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[6]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[6] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[6]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[6] = "×";
                }
            }

            // The method makes 122 passes in total: 61 columns times two. Each pass reads every
            // item once, so with 40 rows one call performs 4,880 checks. Each check reads
            // ItemArray, which builds a new object array holding all the row's values; only one
            // element of that array is used.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[7]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[7] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[7]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[7] = "×";
                }
            }

            // Calling the method twice is harmless. On the second call every former "1" and "0" in
            // these columns already reads "■" or "×", no check matches, and no row is written.
            // Cells set to a new "1" or "0" between the two calls are converted by the second
            // call.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[8]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[8] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[8]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[8] = "×";
                }
            }

            // The code is replaced rather than stored beside the symbol. For rows that were
            // Unchanged before the call, RejectChanges on the row or table brings the digits back,
            // and AcceptChanges makes the symbols the new original values. A row still in the
            // Added state has no original version, so RejectChanges removes that row instead of
            // restoring the digit.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[9]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[9] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[9]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[9] = "×";
                }
            }

            // Each converted cell raises the table's ColumnChanging, ColumnChanged and RowChanged
            // events once. Any handler attached to the table therefore runs once per symbol
            // written, up to 122 times per row in one call if every handled cell holds a code.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[10]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[10] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[10]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[10] = "×";
                }
            }

            // The write goes through the same DataRow that the DataRowView wraps, so the view's
            // change notification reaches the grid and the bound cell shows the symbol without
            // rebinding the grid.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[11]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[11] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[11]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[11] = "×";
                }
            }

            // Columns are addressed by position, not by name, so the mapping depends on the
            // table's column order. Inserting or removing a column before index 12 changes which
            // data this index, and every index after it, refers to.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[12]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[12] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[12]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[12] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[13]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[13] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[13]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[13] = "×";
                }
            }

            // Worked row: column 13 holds "1", column 14 holds "0" and column 15 holds an empty
            // string. After the passes for 13, 14 and 15 the row reads "■", "×" and "" in those
            // columns.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[14]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[14] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[14]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[14] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[15]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[15] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[15]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[15] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[16]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[16] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[16]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[16] = "×";
                }
            }

            // All passes for column 17 finish over every row before column 18 is read. If a later
            // column throws, column 17 and every column before it are already converted in all
            // visited rows, while later columns keep their codes.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[17]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[17] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[17]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[17] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[18]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[18] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[18]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[18] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[19]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[19] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[19]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[19] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[20]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[20] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[20]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[20] = "×";
                }
            }

            // Text read from files or user input is compared as it stands. A cell holding "1"
            // followed by a line break, or a full-width digit, does not match and keeps its value.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[21]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[21] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[21]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[21] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[22]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[22] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[22]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[22] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[23]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[23] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[23]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[23] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[24]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[24] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[24]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[24] = "×";
                }
            }

            // Other integral types also render as plain digits: a long 1, a byte 0 or a char '1'
            // match through Convert.ToString. A column of that numeric type still cannot store the
            // symbol afterwards, so such values only convert in columns of type String or Object.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[25]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[25] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[25]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[25] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[26]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[26] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[26]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[26] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[27]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[27] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[27]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[27] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[28]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[28] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[28]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[28] = "×";
                }
            }

            // A cell that already holds "■" or "×", whether from an earlier call or from the data
            // source, is not matched by either pass and is left as it is.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[29]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[29] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[29]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[29] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[30]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[30] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[30]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[30] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[31]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[31] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[31]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[31] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[32]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[32] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[32]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[32] = "×";
                }
            }

            // In a column whose DataType is Object, each row may hold a different type. After this
            // pass such a column can hold the string "■" in some rows next to an untouched int 2
            // in others.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[33]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[33] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[33]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[33] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[34]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[34] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[34]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[34] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[35]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[35] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[35]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[35] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[36]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[36] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[36]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[36] = "×";
                }
            }

            // Only rows present in Items at the time of the pass are converted. A row added to the
            // table after the method has passed a column keeps its "1" or "0" in that column until
            // the method runs again.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[37]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[37] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[37]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[37] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[38]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[38] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[38]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[38] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[39]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[39] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[39]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[39] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[40]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[40] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[40]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[40] = "×";
                }
            }

            // The fetch for the check and the fetch for the write use the same loop index within
            // one iteration. They reach the same row as long as nothing changes the item
            // collection between them.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[41]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[41] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[41]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[41] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[42]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[42] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[42]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[42] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[43]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[43] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[43]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[43] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[44]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[44] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[44]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[44] = "×";
                }
            }

            // Worked column: 10 rows hold six "1", three "0" and one null in column 45. After both
            // passes they hold six "■", three "×" and the null, which renders as an empty string
            // and is not matched.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[45]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[45] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[45]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[45] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[46]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[46] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[46]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[46] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[47]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[47] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[47]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[47] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[48]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[48] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[48]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[48] = "×";
                }
            }

            // A double 1.0 renders as "1" and a double 0.0 as "0", so floating-point cells with
            // whole values match. A double 0.5 renders as "0.5" and stays.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[49]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[49] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[49]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[49] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[50]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[50] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[50]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[50] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[51]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[51] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[51]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[51] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[52]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[52] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[52]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[52] = "×";
                }
            }

            // The compared text comes from the stored value, not from what the grid displays. A
            // cell column that formats its content differently does not affect which cells match.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[53]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[53] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[53]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[53] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[54]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[54] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[54]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[54] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[55]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[55] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[55]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[55] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[56]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[56] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[56]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[56] = "×";
                }
            }

            // A string "True" or "False" in these columns is not converted. Only the digit codes
            // turn into symbols.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[57]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[57] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[57]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[57] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[58]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[58] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[58]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[58] = "×";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[59]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[59] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[59]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[59] = "×";
                }
            }

            // Column 60 is the last single-digit pair. The next two columns use a different code
            // width.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[60]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[60] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[60]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[60] = "×";
                }
            }

            // Columns 61 and 62 match the three-character codes: "001" becomes "■" and "000"
            // becomes "×". A plain "1" or "0" in these columns does not match and stays a digit,
            // and an int 1 stored here renders as "1" and is also left alone.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[61]) == "001")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[61] = "■";
                }
            }

            // As in the single-digit columns, the "000" pass cannot match a "■" written by the
            // previous pass, so the order of the two passes does not change the result. "0000" and
            // "00" stay unchanged.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[61]) == "000")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[61] = "×";
                }
            }

            // Column 62 uses the same three-character codes. Other values such as "010" or "002"
            // keep their text.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[62]) == "001")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[62] = "■";
                }
            }

            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[62]) == "000")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[62] = "×";
                }
            }

            // Index 63 is not handled, so its content is shown as stored. Column 64 goes back to
            // the single-digit codes. It is also the highest index read, which sets the 65-column
            // minimum for the method to finish.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[64]) == "1")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[64] = "■";
                }
            }

            // After this pass the method returns. The changes stay in the DataTable, with the
            // affected rows marked as changed, until AcceptChanges or RejectChanges is called on
            // them.
            for (int index = 0; index < (dataGridSubprogramData.Items.Count); ++index)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[index] as DataRowView).Row.ItemArray[64]) == "0")
                {
                    var item = dataGridSubprogramData.Items[index] as DataRowView;
                    item.Row[64] = "×";
                }
            }
        }
    }
}

/*
 * Replaces the 0/1 codes in the subprogram grid's rows with display symbols. For each of columns 0
 * to 2 and 6 to 60, every row whose cell reads as the text "1" gets "■", and every row whose cell
 * reads as "0" gets "×". The writes go to the DataRow behind each DataRowView item of
 * dataGridSubprogramData, so the underlying table changes and not only the display. Columns are
 * handled one after another, each with a "1" pass followed by a "0" pass. Any other value,
 * including a symbol written by an earlier call, is left alone, so code that reads these columns
 * afterwards sees symbols instead of codes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Data.SQLite;

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    /// <summary>
    /// Interaction logic for UCDeviceGM_320_T.xaml
    /// </summary>
    public partial class UCDeviceGM_320_T : UserControl
    {
        //Update the switches and pushbutton icons
        private void ShowIcons()
        {
            //SW0_0
            for (int SW0_0f = 0; SW0_0f < dataGridSubprogramData.Items.Count; SW0_0f++)
            {
                // Rows are visited by position, and Items.Count is read again before each pass, so
                // an empty grid skips the body entirely. Every item must be a DataRowView: the
                // as-cast gives null for any other item type, and reading .Row from that null
                // throws NullReferenceException before the test runs.
                if (Convert.ToString((dataGridSubprogramData.Items[SW0_0f] as DataRowView).Row.ItemArray[0]) == "1")
                {
                    // The test above keeps no reference to the row, so the item at the same
                    // position is cast again here. SW0_0f does not change between the test and
                    // this line, so the row written is the row that was tested.
                    DataRowView SW0_0a = dataGridSubprogramData.Items[SW0_0f] as DataRowView;
                    // This writes to the DataRow in the table, not just to the cell on screen, so
                    // column 0 must accept text. If the column were typed as a number, assigning
                    // "■" would throw on the first row holding a 1. Example: an int 1 converts to
                    // "1", matches, and becomes "■".
                    SW0_0a.Row[0] = "■";
                }
            }
            //SW0_0
            for (int SW0_0f = 0; SW0_0f < dataGridSubprogramData.Items.Count; SW0_0f++)
            {
                // This pass starts only after the "1" pass has covered every row. Because "■"
                // never equals "0", it cannot pick up a cell the previous pass just wrote, and
                // swapping the two passes would give the same result. Example: an int 0 converts
                // to "0" and becomes "×".
                if (Convert.ToString((dataGridSubprogramData.Items[SW0_0f] as DataRowView).Row.ItemArray[0]) == "0")
                {
                    DataRowView SW0_0a = dataGridSubprogramData.Items[SW0_0f] as DataRowView;
                    // Cells in column 0 that hold neither code, such as 2, DBNull, null or text
                    // like "on", fail both tests and keep their value, because Convert.ToString
                    // gives neither "1" nor "0" for them.
                    SW0_0a.Row[0] = "×";
                }
            }

            //SW0_1
            for (int SW0_1f = 0; SW0_1f < dataGridSubprogramData.Items.Count; SW0_1f++)
            {
                // Column 1 uses the same exact, ordinal text comparison. Only a value whose string
                // form is exactly "1" matches, so " 1", "01", a bool true (which converts to
                // "True") and a decimal stored as 1.0 are not converted.
                if (Convert.ToString((dataGridSubprogramData.Items[SW0_1f] as DataRowView).Row.ItemArray[1]) == "1")
                {
                    DataRowView SW0_1a = dataGridSubprogramData.Items[SW0_1f] as DataRowView;
                    // Setting a value marks an Unchanged DataRow as Modified. Any later step that
                    // saves the table or inspects its changes will therefore see these symbols as
                    // edits to column 1.
                    SW0_1a.Row[1] = "■";
                }
            }
            //SW0_1
            for (int SW0_1f = 0; SW0_1f < dataGridSubprogramData.Items.Count; SW0_1f++)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[SW0_1f] as DataRowView).Row.ItemArray[1]) == "0")
                {
                    DataRowView SW0_1a = dataGridSubprogramData.Items[SW0_1f] as DataRowView;
                    // Example for column 1 over three rows holding 1, 0 and DBNull: the first pass
                    // turns the first row into "■", this pass turns the second into "×", and the
                    // third stays DBNull.
                    SW0_1a.Row[1] = "×";
                }
            }

            //SW0_2
            for (int SW0_2f = 0; SW0_2f < dataGridSubprogramData.Items.Count; SW0_2f++)
            {
                // The test for a column reads only that column's value, so one row can show "■" in
                // column 2 and "×" in column 1. No column's conversion depends on another's.
                if (Convert.ToString((dataGridSubprogramData.Items[SW0_2f] as DataRowView).Row.ItemArray[2]) == "1")
                {
                    DataRowView SW0_2a = dataGridSubprogramData.Items[SW0_2f] as DataRowView;
                    // If this assignment throws, for instance because column 2 is read-only
                    // (ReadOnlyException) or is not a text column, columns 0 and 1 have already
                    // been rewritten in every row, while column 2 and the later columns keep their
                    // raw values. Nothing already written is restored.
                    SW0_2a.Row[2] = "■";
                }
            }
            //SW0_2
            for (int SW0_2f = 0; SW0_2f < dataGridSubprogramData.Items.Count; SW0_2f++)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[SW0_2f] as DataRowView).Row.ItemArray[2]) == "0")
                {
                    DataRowView SW0_2a = dataGridSubprogramData.Items[SW0_2f] as DataRowView;
                    SW0_2a.Row[2] = "×";
                }
            }


            //L5V
            for (int L5Vf = 0; L5Vf < dataGridSubprogramData.Items.Count; L5Vf++)
            {
                // The indexes jump from 2 to 6 here. Columns 3, 4 and 5 are never read or written
                // by this method and keep whatever values they hold.
                if (Convert.ToString((dataGridSubprogramData.Items[L5Vf] as DataRowView).Row.ItemArray[6]) == "1")
                {
                    DataRowView L5Va = dataGridSubprogramData.Items[L5Vf] as DataRowView;
                    // ItemArray and Row address columns by position. Inserting or removing a table
                    // column before index 6 would move every index from here on onto a different
                    // column, even though the labels above each block would stay the same.
                    L5Va.Row[6] = "■";
                }
            }
            //L5V
            for (int L5Vf = 0; L5Vf < dataGridSubprogramData.Items.Count; L5Vf++)
            {
                // Indexing Items by position assumes the writes do not move rows. If the grid's
                // view were sorted or filtered on column 6, changing a cell to "×" could shift
                // rows during the loop, and some rows could be passed over and left unconverted.
                if (Convert.ToString((dataGridSubprogramData.Items[L5Vf] as DataRowView).Row.ItemArray[6]) == "0")
                {
                    DataRowView L5Va = dataGridSubprogramData.Items[L5Vf] as DataRowView;
                    L5Va.Row[6] = "×";
                }
            }

            //FlT
            for (int FlTf = 0; FlTf < dataGridSubprogramData.Items.Count; FlTf++)
            {
                // The value is compared as text. In a column typed as object, a 1 stored as int,
                // long, byte or the string "1" gives the same text, so all of them match.
                if (Convert.ToString((dataGridSubprogramData.Items[FlTf] as DataRowView).Row.ItemArray[7]) == "1")
                {
                    DataRowView FlTa = dataGridSubprogramData.Items[FlTf] as DataRowView;
                    FlTa.Row[7] = "■";
                }
            }
            //FlT
            for (int FlTf = 0; FlTf < dataGridSubprogramData.Items.Count; FlTf++)
            {
                // Column 7's "0" pass. A "0 " with a trailing space, or a double 0.5 whose text is
                // "0.5", is not exactly "0" and stays unchanged.
                if (Convert.ToString((dataGridSubprogramData.Items[FlTf] as DataRowView).Row.ItemArray[7]) == "0")
                {
                    DataRowView FlTa = dataGridSubprogramData.Items[FlTf] as DataRowView;
                    FlTa.Row[7] = "×";
                }
            }

            //PEV
            for (int PEVf = 0; PEVf < dataGridSubprogramData.Items.Count; PEVf++)
            {
                // Nothing carries over from column 7's loops. Each loop declares its own counter
                // and cast variable scoped to that loop, which is why the same names can be
                // declared again in the next loop.
                if (Convert.ToString((dataGridSubprogramData.Items[PEVf] as DataRowView).Row.ItemArray[8]) == "1")
                {
                    DataRowView PEVa = dataGridSubprogramData.Items[PEVf] as DataRowView;
                    // Example in column 8 with four rows holding "1", "1", "0", "1": this pass
                    // writes "■" into rows 0, 1 and 3, and the next pass writes "×" into row 2.
                    PEVa.Row[8] = "■";
                }
            }
            //PEV
            for (int PEVf = 0; PEVf < dataGridSubprogramData.Items.Count; PEVf++)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[PEVf] as DataRowView).Row.ItemArray[8]) == "0")
                {
                    DataRowView PEVa = dataGridSubprogramData.Items[PEVf] as DataRowView;
                    PEVa.Row[8] = "×";
                }
            }

            //L2V
            for (int L2Vf = 0; L2Vf < dataGridSubprogramData.Items.Count; L2Vf++)
            {
                // Every column costs two full passes over the rows. With 20 rows, column 9 costs
                // 40 item reads, and the 58 columns together cost 116 passes and 2320 item reads.
                if (Convert.ToString((dataGridSubprogramData.Items[L2Vf] as DataRowView).Row.ItemArray[9]) == "1")
                {
                    DataRowView L2Va = dataGridSubprogramData.Items[L2Vf] as DataRowView;
                    L2Va.Row[9] = "■";
                }
            }
            //L2V
            for (int L2Vf = 0; L2Vf < dataGridSubprogramData.Items.Count; L2Vf++)
            {
                // After this pass, column 9 holds symbols in the current row version. The numeric
                // codes can still be read only from the row's original version, where the row has
                // one, or before this method runs.
                if (Convert.ToString((dataGridSubprogramData.Items[L2Vf] as DataRowView).Row.ItemArray[9]) == "0")
                {
                    DataRowView L2Va = dataGridSubprogramData.Items[L2Vf] as DataRowView;
                    L2Va.Row[9] = "×";
                }
            }

            //Lo
            for (int Lof = 0; Lof < dataGridSubprogramData.Items.Count; Lof++)
            {
                // Convert.ToString formats with the current culture, but 1 and 0 as integers
                // produce the same text in every culture. The test on column 10 therefore does not
                // vary with the user's settings for integer data.
                if (Convert.ToString((dataGridSubprogramData.Items[Lof] as DataRowView).Row.ItemArray[10]) == "1")
                {
                    DataRowView Loa = dataGridSubprogramData.Items[Lof] as DataRowView;
                    // Each assignment raises the table's column-changing and row-changed events.
                    // Any handlers attached to the table run once for every converted cell, here
                    // for each "■" written into column 10.
                    Loa.Row[10] = "■";
                }
            }
            //Lo
            for (int Lof = 0; Lof < dataGridSubprogramData.Items.Count; Lof++)
            {
                if (Convert.ToString((dataGridSubprogramData.Items[Lof] as DataRowView).Row.ItemArray[10]) == "0")
                {
                    DataRowView Loa = dataGridSubprogramData.Items[Lof] as DataRowView;
                    Loa.Row[10] = "×";
                }
            }

            //LED
            for (int LEDf = 0; LEDf < dataGridSubprogramData.Items.Count; LEDf++)
            {
                // A char '1' converts to the text "1" and matches, so column 11 is converted
                // whether it holds chars, strings or integers. Only the string form decides.
                if (Convert.ToString((dataGridSubprogramData.Items[LEDf] as DataRowView).Row.ItemArray[11]) == "1")
                {
                    DataRowView LEDa = dataGridSubprogramData.Items[LEDf] as DataRowView;
                    LEDa.Row[11] = "■";
                }
            }
            //LED
            for (int LEDf = 0; LEDf < dataGridSubprogramData.Items.Count; LEDf++)
            {
                // Example for column 11: if a user entered "1" into a row after an earlier call
                // had already converted it, a new call turns only that cell into "■". Cells that
                // already hold symbols fail both tests.
                if (Convert.ToString((dataGridSubprogramData.Items[LEDf] as DataRowView).Row.ItemArray[11]) == "0")
                {
                    DataRowView LEDa = dataGridSubprogramData.Items[LEDf] as DataRowView;
                    LEDa.Row[11] = "×";
                }
            }

            //MUTE
            for (int MUTEf = 0; MUTEf < dataGridSubprogramData.Items.Count; MUTEf++)
            {
                // Column 12 is reached only if every earlier column's writes succeeded. An
                // exception from any row or column above stops the method, and this column and the
                // later ones keep their codes.
                if (Convert.ToString((dataGridSubprogramData.Items[MUTEf] as DataRowView).Row.ItemArray[12]) == "1")
                {
                    DataRowView MUTEa = dataGridSubprogramData.Items[MUTEf] as DataRowView;
                    MUTEa.Row[12] = "■";
                }
            }
            //MUTE
            for (int MUTEf = 0; MUTEf < dataGridSubprogramData.Items.Count; MUTEf++)
            {
                // At most one write happens per row in each pass. With n rows, column 12 receives
                // between 0 and n writes across its two passes together, and a row holding 1 is
                // never written twice.
                if (Convert.ToString((dataGridSubprogramData.Items[MUTEf] as DataRowView).Row.ItemArray[12]) == "0")
                {
                    DataRowView MUTEa = dataGridSubprogramData.Items[MUTEf] as DataRowView;
                    MUTEa.Row[12] = "×";
                }
            }

            //CMPS
            for (int CMPSf = 0; CMPSf < dataGridSubprogramData.Items.Count; CMPSf++)
            {
                // Items belongs to a WPF control, so this method must run on the thread that owns
                // dataGridSubprogramData. Reading Items from another thread throws
                // InvalidOperationException before column 13 or any other column is touched.
                if (Convert.ToString((dataGridSubprogramData.Items[CMPSf] as DataRowView).Row.ItemArray[13]) == "1")
                {
                    DataRowView CMPSa = dataGridSubprogramData.Items[CMPSf] as DataRowView;
                    CMPSa.Row[13] = "■";
                }
            }
            //CMPS
            for (int CMPSf = 0; CMPSf < dataGridSubprogramData.Items.Count; CMPSf++)
            {
                // Example for column 13 holding 1 in every row: the "1" pass converts each row,
                // and this "0" pass then finds no match and writes nothing.
                if (Convert.ToString((dataGridSubprogramData.Items[CMPSf] as DataRowView).Row.ItemArray[13]) == "0")
                {
                    DataRowView CMPSa = dataGridSubprogramData.Items[CMPSf] as DataRowView;
                    CMPSa.Row[13] = "×";
                }
            }

            //LN2V
            for (int LN2Vf = 0; LN2Vf < dataGridSubprogramData.Items.Count; LN2Vf++)
            {
                // Column 14 follows the same rule as the columns before it: the index in ItemArray
                // and the index in Row must be equal. If they differed, the code of one column
                // would be replaced with a symbol in another.
                if (Convert.ToString((dataGridSubprogramData.Items[LN2Vf] as DataRowView).Row.ItemArray[14]) == "1")
                {
                    DataRowView LN2Va = dataGridSubprogramData.Items[LN2Vf] as DataRowView;
                    LN2Va.Row[14] = "■";
                }
            }
            //LN2V
            for (int LN2Vf = 0; LN2Vf < dataGridSubprogramData.Items.Count; LN2Vf++)
            {
                // A string "0" and an int 0 both read as "0" here, so column 14 may mix text and
                // numbers from different sources and still be converted uniformly.
                if (Convert.ToString((dataGridSubprogramData.Items[LN2Vf] as DataRowView).Row.ItemArray[14]) == "0")
                {
                    DataRowView LN2Va = dataGridSubprogramData.Items[LN2Vf] as DataRowView;
                    LN2Va.Row[14] = "×";
                }
            }

            //LNVLV
            for (int LNVLVf = 0; LNVLVf < dataGridSubprogramData.Items.Count; LNVLVf++)
            {
                // The label comment above each pair only names it. The number passed to ItemArray
                // and Row is what selects column 15, so a label and its index can drift apart
                // without any effect on what is converted.
                if (Convert.ToString((dataGridSubprogramData.Items[LNVLVf] as DataRowView).Row.ItemArray[15]) == "1")
                {
                    DataRowView LNVLVa = dataGridSubprogramData.Items[LNVLVf] as DataRowView;
                    LNVLVa.Row[15] = "■";
                }
            }
            //LNVLV
            for (int LNVLVf = 0; LNVLVf < dataGridSubprogramData.Items.Count; LNVLVf++)
            {
                // Column 15's "0" pass. An empty string or whitespace fails this test as well as
                // the "1" test, so such a cell is shown as is and not as "×".
                if (Convert.ToString((dataGridSubprogramData.Items[LNVLVf] as DataRowView).Row.ItemArray[15]) == "0")
                {
                    DataRowView LNVLVa = dataGridSubprogramData.Items[LNVLVf] as DataRowView;
                    LNVLVa.Row[15] = "×";
                }
            }

            //HFT
            for (int HFTf = 0; HFTf < dataGridSubprogramData.Items.Count; HFTf++)
            {
                // Column 16: the DataRowView is read afresh from Items at each position, so the
                // row the grid currently shows at that position is the one tested.
                if (Convert.ToString((dataGridSubprogramData.Items[HFTf] as DataRowView).Row.ItemArray[16]) == "1")
                {
                    DataRowView HFTa = dataGridSubprogramData.Items[HFTf] as DataRowView;
                    HFTa.Row[16] = "■";
                }
            }
            //HFT
            for (int HFTf = 0; HFTf < dataGridSubprogramData.Items.Count; HFTf++)
            {
                // Example for column 16 with five rows holding 0, 0, 1, 2 and 0: this pass writes
                // "×" into rows 0, 1 and 4, row 2 already holds "■", and row 3 keeps 2.
                if (Convert.ToString((dataGridSubprogramData.Items[HFTf] as DataRowView).Row.ItemArray[16]) == "0")
                {
                    DataRowView HFTa = dataGridSubprogramData.Items[HFTf] as DataRowView;
                    HFTa.Row[16] = "×";
                }
            }

            //HL3V
            for (int HL3Vf = 0; HL3Vf < dataGridSubprogramData.Items.Count; HL3Vf++)
            {
                // Column 17 must exist in the table whenever the grid has rows. An index beyond
                // the table's last column makes ItemArray throw IndexOutOfRangeException on the
                // first row.
                if (Convert.ToString((dataGridSubprogramData.Items[HL3Vf] as DataRowView).Row.ItemArray[17]) == "1")
                {
                    DataRowView HL3Va = dataGridSubprogramData.Items[HL3Vf] as DataRowView;
                    HL3Va.Row[17] = "■";
                }
            }
            //HL3V
            for (int HL3Vf = 0; HL3Vf < dataGridSubprogramData.Items.Count; HL3Vf++)
            {
                // With zero rows no column index is ever read. A table narrower than the indexes
                // used here therefore passes through this method silently when it is empty and
                // fails only once it has rows.
                if (Convert.ToString((dataGridSubprogramData.Items[HL3Vf] as DataRowView).Row.ItemArray[17]) == "0")
                {
                    DataRowView HL3Va = dataGridSubprogramData.Items[HL3Vf] as DataRowView;
                    HL3Va.Row[17] = "×";
                }
            }

            //L6T
            for (int L6Tf = 0; L6Tf < dataGridSubprogramData.Items.Count; L6Tf++)
            {
                // Column 18 is converted on its own value. Its result does not depend on whether
                // column 17 in the same row held a code.
                if (Convert.ToString((dataGridSubprogramData.Items[L6Tf] as DataRowView).Row.ItemArray[18]) == "1")
                {
                    DataRowView L6Ta = dataGridSubprogramData.Items[L6Tf] as DataRowView;
                    L6Ta.Row[18] = "■";
                }
            }
            //L6T
            for (int L6Tf = 0; L6Tf < dataGridSubprogramData.Items.Count; L6Tf++)
            {
                // Example for column 18 holding a long 0: the text is "0", so it becomes "×" if
                // the column's type accepts the string, and the assignment throws if the column is
                // typed long.
                if (Convert.ToString((dataGridSubprogramData.Items[L6Tf] as DataRowView).Row.ItemArray[18]) == "0")
                {
                    DataRowView L6Ta = dataGridSubprogramData.Items[L6Tf] as DataRowView;
                    L6Ta.Row[18] = "×";
                }
            }

            //CT1V
            for (int CT1Vf = 0; CT1Vf < dataGridSubprogramData.Items.Count; CT1Vf++)
            {
                // For column 19, the test reads ItemArray and the write uses the Row indexer. Both
                // act on the same current version of the row, so a value written here is what
                // ItemArray returns on a later read.
                if (Convert.ToString((dataGridSubprogramData.Items[CT1Vf] as DataRowView).Row.ItemArray[19]) == "1")
                {
                    DataRowView CT1Va = dataGridSubprogramData.Items[CT1Vf] as DataRowView;
                    CT1Va.Row[19] = "■";
                }
            }
            //CT1V
            for (int CT1Vf = 0; CT1Vf < dataGridSubprogramData.Items.Count; CT1Vf++)
            {
                // Column 19's "×" writes happen only after all "■" writes for that column. Once
                // both passes finish, every row's column 19 is settled before column 20 is
                // examined.
                if (Convert.ToString((dataGridSubprogramData.Items[CT1Vf] as DataRowView).Row.ItemArray[19]) == "0")
                {
                    DataRowView CT1Va = dataGridSubprogramData.Items[CT1Vf] as DataRowView;
                    CT1Va.Row[19] = "×";
                }
            }

            //CTRL
            for (int CTRLf = 0; CTRLf < dataGridSubprogramData.Items.Count; CTRLf++)
            {
                // Column 20 has the same string requirement. A DataColumn with a MaxLength smaller
                // than one character would reject both symbols, and the first matching row would
                // throw.
                if (Convert.ToString((dataGridSubprogramData.Items[CTRLf] as DataRowView).Row.ItemArray[20]) == "1")
                {
                    DataRowView CTRLa = dataGridSubprogramData.Items[CTRLf] as DataRowView;
                    CTRLa.Row[20] = "■";
                }
            }
            //CTRL
            for (int CTRLf = 0; CTRLf < dataGridSubprogramData.Items.Count; CTRLf++)
            {
                // Example for column 20 holding true and false as booleans: they read as "True"
                // and "False", neither test matches, and both keep their values.
                if (Convert.ToString((dataGridSubprogramData.Items[CTRLf] as DataRowView).Row.ItemArray[20]) == "0")
                {
                    DataRowView CTRLa = dataGridSubprogramData.Items[CTRLf] as DataRowView;
                    CTRLa.Row[20] = "×";
                }
            }

            //VS
            for (int VSf = 0; VSf < dataGridSubprogramData.Items.Count; VSf++)
            {
                // Column 21's pair follows column 20 with nothing in between. Only the order
                // across columns is fixed; within a column, the two passes could be reordered with
                // no change in outcome.
                if (Convert.ToString((dataGridSubprogramData.Items[VSf] as DataRowView).Row.ItemArray[21]) == "1")
                {
                    DataRowView VSa = dataGridSubprogramData.Items[VSf] as DataRowView;
                    VSa.Row[21] = "■";
                }
            }
            //VS
            for (int VSf = 0; VSf < dataGridSubprogramData.Items.Count; VSf++)
            {
                // A row deleted from the table while this method runs would drop out of the
                // DataView and shift later positions. The loop for column 21 assumes the row set
                // stays fixed for the whole call.
                if (Convert.ToString((dataGridSubprogramData.Items[VSf] as DataRowView).Row.ItemArray[21]) == "0")
                {
                    DataRowView VSa = dataGridSubprogramData.Items[VSf] as DataRowView;
                    VSa.Row[21] = "×";
                }
            }

            //MIC
            for (int MICf = 0; MICf < dataGridSubprogramData.Items.Count; MICf++)
            {
                // Column 22: a cell converted in an earlier call already holds "■" and fails this
                // test, so repeated calls write only into cells that hold a code again.
                if (Convert.ToString((dataGridSubprogramData.Items[MICf] as DataRowView).Row.ItemArray[22]) == "1")
                {
                    DataRowView MICa = dataGridSubprogramData.Items[MICf] as DataRowView;
                    MICa.Row[22] = "■";
                }
            }
            //MIC
            for (int MICf = 0; MICf < dataGridSubprogramData.Items.Count; MICf++)
            {
                // Example for column 22 with two rows holding "0" and "×": the first becomes "×",
                // and the second, already a symbol, is not written, so its row state is not
                // touched by this pass.
                if (Convert.ToString((dataGridSubprogramData.Items[MICf] as DataRowView).Row.ItemArray[22]) == "0")
                {
                    DataRowView MICa = dataGridSubprogramData.Items[MICf] as DataRowView;
                    MICa.Row[22] = "×";
                }
            }

            //SpL
            for (int SpLf = 0; SpLf < dataGridSubprogramData.Items.Count; SpLf++)
            {
                // Column 23 is tested in every row, whether or not the row is visible on screen.
                // Items covers all rows in the view, not only those scrolled into sight.
                if (Convert.ToString((dataGridSubprogramData.Items[SpLf] as DataRowView).Row.ItemArray[23]) == "1")
                {
                    DataRowView SpLa = dataGridSubprogramData.Items[SpLf] as DataRowView;
                    SpLa.Row[23] = "■";
                }
            }
            //SpL
            for (int SpLf = 0; SpLf < dataGridSubprogramData.Items.Count; SpLf++)
            {
                // For column 23 the result per row is one of three outcomes: "■" from a 1, "×"
                // from a 0, or the original value for anything else. No other text is ever
                // written.
                if (Convert.ToString((dataGridSubprogramData.Items[SpLf] as DataRowView).Row.ItemArray[23]) == "0")
                {
                    DataRowView SpLa = dataGridSubprogramData.Items[SpLf] as DataRowView;
                    SpLa.Row[23] = "×";
                }
            }

            //SAI1
            for (int SAI1f = 0; SAI1f < dataGridSubprogramData.Items.Count; SAI1f++)
            {
                // Column 24 starts the second half of the converted range, which runs up to column
                // 60. Each of these columns is processed with the same pair of passes in ascending
                // index order.
                if (Convert.ToString((dataGridSubprogramData.Items[SAI1f] as DataRowView).Row.ItemArray[24]) == "1")
                {
                    DataRowView SAI1a = dataGridSubprogramData.Items[SAI1f] as DataRowView;
                    SAI1a.Row[24] = "■";
                }
            }
            //SAI1
            for (int SAI1f = 0; SAI1f < dataGridSubprogramData.Items.Count; SAI1f++)
            {
                // Example for column 24 with 3 rows holding 0, "0" and 0.0 as a double: the first
                // two read as "0" and become "×", and the double also reads as "0" and becomes
                // "×", since a whole double formats without a fraction.
                if (Convert.ToString((dataGridSubprogramData.Items[SAI1f] as DataRowView).Row.ItemArray[24]) == "0")
                {
                    DataRowView SAI1a = dataGridSubprogramData.Items[SAI1f] as DataRowView;
                    SAI1a.Row[24] = "×";
                }
            }

            //SENS
            for (int SENSf = 0; SENSf < dataGridSubprogramData.Items.Count; SENSf++)
            {
                // For column 25, a value that was never a code, such as an integer 5, reads as "5"
                // and stays as it is. The grid then shows 5 beside symbols in the neighbouring
                // columns.
                if (Convert.ToString((dataGridSubprogramData.Items[SENSf] as DataRowView).Row.ItemArray[25]) == "1")
                {
                    DataRowView SENSa = dataGridSubprogramData.Items[SENSf] as DataRowView;
                    SENSa.Row[25] = "■";
                }
            }
            //SENS
            for (int SENSf = 0; SENSf < dataGridSubprogramData.Items.Count; SENSf++)
            {
                // The "0" pass for column 25 reads Items.Count again, so it covers the same rows
                // as the "1" pass only because nothing in between adds or removes rows.
                if (Convert.ToString((dataGridSubprogramData.Items[SENSf] as DataRowView).Row.ItemArray[25]) == "0")
                {
                    DataRowView SENSa = dataGridSubprogramData.Items[SENSf] as DataRowView;
                    SENSa.Row[25] = "×";
                }
            }

            //CALL HOLD
            for (int HOLDf = 0; HOLDf < dataGridSubprogramData.Items.Count; HOLDf++)
            {
                // The loop variable names below follow a different label, but column 26 is
                // selected by index alone, as everywhere else in this method.
                if (Convert.ToString((dataGridSubprogramData.Items[HOLDf] as DataRowView).Row.ItemArray[26]) == "1")
                {
                    DataRowView HOLDa = dataGridSubprogramData.Items[HOLDf] as DataRowView;
                    HOLDa.Row[26] = "■";
                }
            }
            //CALL HOLD
            for (int HOLDf = 0; HOLDf < dataGridSubprogramData.Items.Count; HOLDf++)
            {
                // Example for column 26 holding "1" in row 0 and "0" in row 1: row 0 was set to
                // "■" by the previous pass and is skipped here, and row 1 becomes "×".
                if (Convert.ToString((dataGridSubprogramData.Items[HOLDf] as DataRowView).Row.ItemArray[26]) == "0")
                {
                    DataRowView HOLDa = dataGridSubprogramData.Items[HOLDf] as DataRowView;
                    HOLDa.Row[26] = "×";
                }
            }

            //otHOLD
            for (int otHOLDf = 0; otHOLDf < dataGridSubprogramData.Items.Count; otHOLDf++)
            {
                // Column 27 takes the same route as the rest: cast the item, read the cell as
                // text, and compare it with "1". Any exception from a cast, index or write stops
                // the whole method here.
                if (Convert.ToString((dataGridSubprogramData.Items[otHOLDf] as DataRowView).Row.ItemArray[27]) == "1")
                {
                    DataRowView otHOLDa = dataGridSubprogramData.Items[otHOLDf] as DataRowView;
                    otHOLDa.Row[27] = "■";
                }
            }
            //otHOLD
            for (int otHOLDf = 0; otHOLDf < dataGridSubprogramData.Items.Count; otHOLDf++)
            {
                // After column 27's "0" pass, its rows hold no exact "1" or "0" text, so a second
                // call makes no writes to it unless new codes have been entered.
                if (Convert.ToString((dataGridSubprogramData.Items[otHOLDf] as DataRowView).Row.ItemArray[27]) == "0")
                {
                    DataRowView otHOLDa = dataGridSubprogramData.Items[otHOLDf] as DataRowView;
                    otHOLDa.Row[27] = "×";
                }
            }

            //HS
            for (int HSf = 0; HSf < dataGridSubprogramData.Items.Count; HSf++)
            {
                // A column 28 defined with a default value still shows that default until this
                // test matches it. A default of 0 is converted to "×" like any other 0.
                if (Convert.ToString((dataGridSubprogramData.Items[HSf] as DataRowView).Row.ItemArray[28]) == "1")
                {
                    DataRowView HSa = dataGridSubprogramData.Items[HSf] as DataRowView;
                    HSa.Row[28] = "■";
                }
            }
            //HS
            for (int HSf = 0; HSf < dataGridSubprogramData.Items.Count; HSf++)
            {
                // Example for column 28 with an int 1 and an int 0: the previous pass wrote "■"
                // into the first row, this pass writes "×" into the second, and the column then
                // holds strings only if its type allows them.
                if (Convert.ToString((dataGridSubprogramData.Items[HSf] as DataRowView).Row.ItemArray[28]) == "0")
                {
                    DataRowView HSa = dataGridSubprogramData.Items[HSf] as DataRowView;
                    HSa.Row[28] = "×";
                }
            }

            //PU
            for (int PUf = 0; PUf < dataGridSubprogramData.Items.Count; PUf++)
            {
                // Column 29 also requires each item to be a DataRowView. A grid that shows a
                // placeholder row for adding new items would make the cast return null at that
                // position.
                if (Convert.ToString((dataGridSubprogramData.Items[PUf] as DataRowView).Row.ItemArray[29]) == "1")
                {
                    DataRowView PUa = dataGridSubprogramData.Items[PUf] as DataRowView;
                    PUa.Row[29] = "■";
                }
            }
            //PU
            for (int PUf = 0; PUf < dataGridSubprogramData.Items.Count; PUf++)
            {
                // For column 29, cells are compared only against "0" here. A cell left as "■" by
                // the pass above is never mistaken for a code.
                if (Convert.ToString((dataGridSubprogramData.Items[PUf] as DataRowView).Row.ItemArray[29]) == "0")
                {
                    DataRowView PUa = dataGridSubprogramData.Items[PUf] as DataRowView;
                    PUa.Row[29] = "×";
                }
            }

            //INIT
            for (int INITf = 0; INITf < dataGridSubprogramData.Items.Count; INITf++)
            {
                // Column 30: every write is immediate and individual. No BeginLoadData or batching
                // wraps these assignments, so each write raises its own table events.
                if (Convert.ToString((dataGridSubprogramData.Items[INITf] as DataRowView).Row.ItemArray[30]) == "1")
                {
                    DataRowView INITa = dataGridSubprogramData.Items[INITf] as DataRowView;
                    INITa.Row[30] = "■";
                }
            }
            //INIT
            for (int INITf = 0; INITf < dataGridSubprogramData.Items.Count; INITf++)
            {
                // Example for column 30 with ten rows all holding 0: this pass makes ten writes
                // and raises ten sets of change events, one per row.
                if (Convert.ToString((dataGridSubprogramData.Items[INITf] as DataRowView).Row.ItemArray[30]) == "0")
                {
                    DataRowView INITa = dataGridSubprogramData.Items[INITf] as DataRowView;
                    INITa.Row[30] = "×";
                }
            }

            //SC
            for (int SCf = 0; SCf < dataGridSubprogramData.Items.Count; SCf++)
            {
                // For column 31, the comparison is between whole strings, so "10" or "11" does not
                // match "1" even though it starts with that character.
                if (Convert.ToString((dataGridSubprogramData.Items[SCf] as DataRowView).Row.ItemArray[31]) == "1")
                {
                    DataRowView SCa = dataGridSubprogramData.Items[SCf] as DataRowView;
                    SCa.Row[31] = "■";
                }
            }
            //SC
            for (int SCf = 0; SCf < dataGridSubprogramData.Items.Count; SCf++)
            {
                // In column 31, "00" or "-0" likewise fails the exact "0" test, so only a value
                // whose whole text is "0" becomes "×".
                if (Convert.ToString((dataGridSubprogramData.Items[SCf] as DataRowView).Row.ItemArray[31]) == "0")
                {
                    DataRowView SCa = dataGridSubprogramData.Items[SCf] as DataRowView;
                    SCa.Row[31] = "×";
                }
            }

            //SPEED
            for (int SPEEDf = 0; SPEEDf < dataGridSubprogramData.Items.Count; SPEEDf++)
            {
                // Column 32 is converted with the same two passes. The two symbols are fixed
                // string literals, so every converted column shows the identical characters.
                if (Convert.ToString((dataGridSubprogramData.Items[SPEEDf] as DataRowView).Row.ItemArray[32]) == "1")
                {
                    DataRowView SPEEDa = dataGridSubprogramData.Items[SPEEDf] as DataRowView;
                    SPEEDa.Row[32] = "■";
                }
            }
            //SPEED
            for (int SPEEDf = 0; SPEEDf < dataGridSubprogramData.Items.Count; SPEEDf++)
            {
                // Example for column 32 over rows holding 1, 0, 1, 0: after both passes the column
                // reads "■", "×", "■", "×", with two writes in each pass.
                if (Convert.ToString((dataGridSubprogramData.Items[SPEEDf] as DataRowView).Row.ItemArray[32]) == "0")
                {
                    DataRowView SPEEDa = dataGridSubprogramData.Items[SPEEDf] as DataRowView;
                    SPEEDa.Row[32] = "×";
                }
            }

            //RING
            for (int RINGf = 0; RINGf < dataGridSubprogramData.Items.Count; RINGf++)
            {
                // Column 33 is reached after 66 passes, two for each of the 33 columns before it,
                // so in a large grid the later columns change last during a single call.
                if (Convert.ToString((dataGridSubprogramData.Items[RINGf] as DataRowView).Row.ItemArray[33]) == "1")
                {
                    DataRowView RINGa = dataGridSubprogramData.Items[RINGf] as DataRowView;
                    RINGa.Row[33] = "■";
                }
            }
            //RING
            for (int RINGf = 0; RINGf < dataGridSubprogramData.Items.Count; RINGf++)
            {
                // In column 33, the "0" pass writes only where the "1" pass did not. Each row's
                // cell is written at most once, so the number of writes across the two passes
                // never exceeds the row count.
                if (Convert.ToString((dataGridSubprogramData.Items[RINGf] as DataRowView).Row.ItemArray[33]) == "0")
                {
                    DataRowView RINGa = dataGridSubprogramData.Items[RINGf] as DataRowView;
                    RINGa.Row[33] = "×";
                }
            }

            //BZI1
            for (int BZI1f = 0; BZI1f < dataGridSubprogramData.Items.Count; BZI1f++)
            {
                // Column 34 starts the next pair. As everywhere, a DBNull from a nullable column
                // fails both tests, so missing values stay visible as empty cells and are not
                // shown as "×".
                if (Convert.ToString((dataGridSubprogramData.Items[BZI1f] as DataRowView).Row.ItemArray[34]) == "1")
                {
                    DataRowView BZI1a = dataGridSubprogramData.Items[BZI1f] as DataRowView;
                    BZI1a.Row[34] = "■";
                }
            }
            //BZI1
            for (int BZI1f = 0; BZI1f < dataGridSubprogramData.Items.Count; BZI1f++)
            {
                // Example for column 34 holding DBNull, 0 and 1: DBNull stays, 0 becomes "×" here,
                // and 1 became "■" in the previous pass.
                if (Convert.ToString((dataGridSubprogramData.Items[BZI1f] as DataRowView).Row.ItemArray[34]) == "0")
                {
                    DataRowView BZI1a = dataGridSubprogramData.Items[BZI1f] as DataRowView;
                    BZI1a.Row[34] = "×";
                }
            }

            //BZB2
            for (int BZB2f = 0; BZB2f < dataGridSubprogramData.Items.Count; BZB2f++)
            {
                // Column 35 is read through ItemArray and then written through Row. Neither access
                // checks the column's name, so renaming the column does not affect this code.
                if (Convert.ToString((dataGridSubprogramData.Items[BZB2f] as DataRowView).Row.ItemArray[35]) == "1")
                {
                    DataRowView BZB2a = dataGridSubprogramData.Items[BZB2f] as DataRowView;
                    BZB2a.Row[35] = "■";
                }
            }
            //BZB2
            for (int BZB2f = 0; BZB2f < dataGridSubprogramData.Items.Count; BZB2f++)
            {
                // In column 35, an earlier "×" fails this test and is not written again, so those
                // rows keep their row state from before the call.
                if (Convert.ToString((dataGridSubprogramData.Items[BZB2f] as DataRowView).Row.ItemArray[35]) == "0")
                {
                    DataRowView BZB2a = dataGridSubprogramData.Items[BZB2f] as DataRowView;
                    BZB2a.Row[35] = "×";
                }
            }

            //CALL
            for (int CALLf = 0; CALLf < dataGridSubprogramData.Items.Count; CALLf++)
            {
                // Column 36 must accept strings. If earlier columns have succeeded and this one is
                // typed as an integer, the method stops here with columns 0 to 35 converted and
                // the rest left as codes.
                if (Convert.ToString((dataGridSubprogramData.Items[CALLf] as DataRowView).Row.ItemArray[36]) == "1")
                {
                    DataRowView CALLa = dataGridSubprogramData.Items[CALLf] as DataRowView;
                    CALLa.Row[36] = "■";
                }
            }
            //CALL
            for (int CALLf = 0; CALLf < dataGridSubprogramData.Items.Count; CALLf++)
            {
                // Example for column 36 with rows holding "0", "1" and "0": this pass writes "×"
                // into the first and third rows, and the middle row already holds "■".
                if (Convert.ToString((dataGridSubprogramData.Items[CALLf] as DataRowView).Row.ItemArray[36]) == "0")
                {
                    DataRowView CALLa = dataGridSubprogramData.Items[CALLf] as DataRowView;
                    CALLa.Row[36] = "×";
                }
            }

            //BZ
            for (int BZf = 0; BZf < dataGridSubprogramData.Items.Count; BZf++)
            {
                // In column 37, a code stored as a string with surrounding quotes or padding does
                // not equal "1" and is shown as stored.
                if (Convert.ToString((dataGridSubprogramData.Items[BZf] as DataRowView).Row.ItemArray[37]) == "1")
                {
                    DataRowView BZa = dataGridSubprogramData.Items[BZf] as DataRowView;
                    BZa.Row[37] = "■";
                }
            }
            //BZ
            for (int BZf = 0; BZf < dataGridSubprogramData.Items.Count; BZf++)
            {
                // After this pass column 37 is settled. The next pair moves on to column 38
                // without reading column 37 again.
                if (Convert.ToString((dataGridSubprogramData.Items[BZf] as DataRowView).Row.ItemArray[37]) == "0")
                {
                    DataRowView BZa = dataGridSubprogramData.Items[BZf] as DataRowView;
                    BZa.Row[37] = "×";
                }
            }

            //BOOT
            for (int BOOTf = 0; BOOTf < dataGridSubprogramData.Items.Count; BOOTf++)
            {
                // Column 38: the index is fixed in code, so the conversion does not adapt if the
                // table's column order differs from the layout these indexes assume.
                if (Convert.ToString((dataGridSubprogramData.Items[BOOTf] as DataRowView).Row.ItemArray[38]) == "1")
                {
                    DataRowView BOOTa = dataGridSubprogramData.Items[BOOTf] as DataRowView;
                    BOOTa.Row[38] = "■";
                }
            }
            //BOOT
            for (int BOOTf = 0; BOOTf < dataGridSubprogramData.Items.Count; BOOTf++)
            {
                // Example for column 38 holding 0 in a row that is Added rather than Unchanged:
                // the row stays Added after the write, since only Unchanged rows become Modified.
                if (Convert.ToString((dataGridSubprogramData.Items[BOOTf] as DataRowView).Row.ItemArray[38]) == "0")
                {
                    DataRowView BOOTa = dataGridSubprogramData.Items[BOOTf] as DataRowView;
                    BOOTa.Row[38] = "×";
                }
            }

            //ERROR
            for (int ERRORf = 0; ERRORf < dataGridSubprogramData.Items.Count; ERRORf++)
            {
                // Column 39 is converted only where its text is exactly "1". A numeric type that
                // formats 1 with a fraction, such as a decimal stored as 1.00, does not match.
                if (Convert.ToString((dataGridSubprogramData.Items[ERRORf] as DataRowView).Row.ItemArray[39]) == "1")
                {
                    DataRowView ERRORa = dataGridSubprogramData.Items[ERRORf] as DataRowView;
                    ERRORa.Row[39] = "■";
                }
            }
            //ERROR
            for (int ERRORf = 0; ERRORf < dataGridSubprogramData.Items.Count; ERRORf++)
            {
                // For column 39 this pass completes the pair. Re-reading the column afterwards
                // returns only symbols and values that were never 0 or 1.
                if (Convert.ToString((dataGridSubprogramData.Items[ERRORf] as DataRowView).Row.ItemArray[39]) == "0")
                {
                    DataRowView ERRORa = dataGridSubprogramData.Items[ERRORf] as DataRowView;
                    ERRORa.Row[39] = "×";
                }
            }

            //INI
            for (int INIf = 0; INIf < dataGridSubprogramData.Items.Count; INIf++)
            {
                // Column 40 is handled exactly like column 39. Its index is the next one up, and
                // no column between 39 and 60 is skipped.
                if (Convert.ToString((dataGridSubprogramData.Items[INIf] as DataRowView).Row.ItemArray[40]) == "1")
                {
                    DataRowView INIa = dataGridSubprogramData.Items[INIf] as DataRowView;
                    INIa.Row[40] = "■";
                }
            }
            //INI
            for (int INIf = 0; INIf < dataGridSubprogramData.Items.Count; INIf++)
            {
                // Example for column 40 over an empty grid: Items.Count is 0, the loop body never
                // runs, and column 40 is not read at all.
                if (Convert.ToString((dataGridSubprogramData.Items[INIf] as DataRowView).Row.ItemArray[40]) == "0")
                {
                    DataRowView INIa = dataGridSubprogramData.Items[INIf] as DataRowView;
                    INIa.Row[40] = "×";
                }
            }

            //AI1
            for (int AI1f = 0; AI1f < dataGridSubprogramData.Items.Count; AI1f++)
            {
                // Column 41 starts a run of four-column groups up to index 60. Each group occupies
                // consecutive indexes: 41 to 44, 45 to 48, and so on.
                if (Convert.ToString((dataGridSubprogramData.Items[AI1f] as DataRowView).Row.ItemArray[41]) == "1")
                {
                    DataRowView AI1a = dataGridSubprogramData.Items[AI1f] as DataRowView;
                    AI1a.Row[41] = "■";
                }
            }
            //AI1
            for (int AI1f = 0; AI1f < dataGridSubprogramData.Items.Count; AI1f++)
            {
                // In column 41 the "0" pass writes "×" the same way as earlier columns. The symbol
                // does not depend on which group the column sits in.
                if (Convert.ToString((dataGridSubprogramData.Items[AI1f] as DataRowView).Row.ItemArray[41]) == "0")
                {
                    DataRowView AI1a = dataGridSubprogramData.Items[AI1f] as DataRowView;
                    AI1a.Row[41] = "×";
                }
            }

            //AO1
            for (int AO1f = 0; AO1f < dataGridSubprogramData.Items.Count; AO1f++)
            {
                // Column 42 is the second index of its group. Its value is tested on its own, and
                // the neighbouring columns 41 and 43 play no part.
                if (Convert.ToString((dataGridSubprogramData.Items[AO1f] as DataRowView).Row.ItemArray[42]) == "1")
                {
                    DataRowView AO1a = dataGridSubprogramData.Items[AO1f] as DataRowView;
                    AO1a.Row[42] = "■";
                }
            }
            //AO1
            for (int AO1f = 0; AO1f < dataGridSubprogramData.Items.Count; AO1f++)
            {
                // Example for column 42 holding "0" in every row of a 3-row grid: this pass makes
                // three writes, and the "1" pass before it made none.
                if (Convert.ToString((dataGridSubprogramData.Items[AO1f] as DataRowView).Row.ItemArray[42]) == "0")
                {
                    DataRowView AO1a = dataGridSubprogramData.Items[AO1f] as DataRowView;
                    AO1a.Row[42] = "×";
                }
            }

            //O1
            for (int O1f = 0; O1f < dataGridSubprogramData.Items.Count; O1f++)
            {
                // Column 43: rows where an earlier column's write threw never reach this test, so
                // a failure anywhere above leaves this column unconverted in every row.
                if (Convert.ToString((dataGridSubprogramData.Items[O1f] as DataRowView).Row.ItemArray[43]) == "1")
                {
                    DataRowView O1a = dataGridSubprogramData.Items[O1f] as DataRowView;
                    O1a.Row[43] = "■";
                }
            }
            //O1
            for (int O1f = 0; O1f < dataGridSubprogramData.Items.Count; O1f++)
            {
                // After column 43's pair, its rows hold "■", "×" or untouched values. The same
                // holds for every column whose pair has completed.
                if (Convert.ToString((dataGridSubprogramData.Items[O1f] as DataRowView).Row.ItemArray[43]) == "0")
                {
                    DataRowView O1a = dataGridSubprogramData.Items[O1f] as DataRowView;
                    O1a.Row[43] = "×";
                }
            }

            //I1
            for (int I1f = 0; I1f < dataGridSubprogramData.Items.Count; I1f++)
            {
                // Column 44 ends the first four-column group. The next group begins at 45 with the
                // same order of passes.
                if (Convert.ToString((dataGridSubprogramData.Items[I1f] as DataRowView).Row.ItemArray[44]) == "1")
                {
                    DataRowView I1a = dataGridSubprogramData.Items[I1f] as DataRowView;
                    I1a.Row[44] = "■";
                }
            }
            //I1
            for (int I1f = 0; I1f < dataGridSubprogramData.Items.Count; I1f++)
            {
                // Example for column 44 holding 1 and 0 in a two-row grid: the pair makes one
                // write in each pass and leaves both rows with a symbol.
                if (Convert.ToString((dataGridSubprogramData.Items[I1f] as DataRowView).Row.ItemArray[44]) == "0")
                {
                    DataRowView I1a = dataGridSubprogramData.Items[I1f] as DataRowView;
                    I1a.Row[44] = "×";
                }
            }

            //AI2
            for (int AI2f = 0; AI2f < dataGridSubprogramData.Items.Count; AI2f++)
            {
                // Column 45: the test relies on the item at each position still being a
                // DataRowView after the 45 columns converted before it, since writes do not change
                // an item's type.
                if (Convert.ToString((dataGridSubprogramData.Items[AI2f] as DataRowView).Row.ItemArray[45]) == "1")
                {
                    DataRowView AI2a = dataGridSubprogramData.Items[AI2f] as DataRowView;
                    AI2a.Row[45] = "■";
                }
            }
            //AI2
            for (int AI2f = 0; AI2f < dataGridSubprogramData.Items.Count; AI2f++)
            {
                // In column 45, a "0" preceded by a byte-order mark or other invisible character
                // does not equal "0" and stays as stored.
                if (Convert.ToString((dataGridSubprogramData.Items[AI2f] as DataRowView).Row.ItemArray[45]) == "0")
                {
                    DataRowView AI2a = dataGridSubprogramData.Items[AI2f] as DataRowView;
                    AI2a.Row[45] = "×";
                }
            }

            //AO2
            for (int AO2f = 0; AO2f < dataGridSubprogramData.Items.Count; AO2f++)
            {
                // Column 46 continues the second group. Its conversion depends only on its own
                // value in each row.
                if (Convert.ToString((dataGridSubprogramData.Items[AO2f] as DataRowView).Row.ItemArray[46]) == "1")
                {
                    DataRowView AO2a = dataGridSubprogramData.Items[AO2f] as DataRowView;
                    AO2a.Row[46] = "■";
                }
            }
            //AO2
            for (int AO2f = 0; AO2f < dataGridSubprogramData.Items.Count; AO2f++)
            {
                // Example for column 46 with 100 rows: the pair costs 200 item reads, and writes
                // happen only in rows holding exactly "1" or "0".
                if (Convert.ToString((dataGridSubprogramData.Items[AO2f] as DataRowView).Row.ItemArray[46]) == "0")
                {
                    DataRowView AO2a = dataGridSubprogramData.Items[AO2f] as DataRowView;
                    AO2a.Row[46] = "×";
                }
            }


            //O2
            for (int O2f = 0; O2f < dataGridSubprogramData.Items.Count; O2f++)
            {
                // Column 47's pair follows column 46 directly. The blank line above it in the code
                // does not mark any change in behaviour.
                if (Convert.ToString((dataGridSubprogramData.Items[O2f] as DataRowView).Row.ItemArray[47]) == "1")
                {
                    DataRowView O2a = dataGridSubprogramData.Items[O2f] as DataRowView;
                    O2a.Row[47] = "■";
                }
            }
            //O2
            for (int O2f = 0; O2f < dataGridSubprogramData.Items.Count; O2f++)
            {
                // For column 47 the "0" pass cannot see "■", so the order of the pair cannot
                // double-convert a cell.
                if (Convert.ToString((dataGridSubprogramData.Items[O2f] as DataRowView).Row.ItemArray[47]) == "0")
                {
                    DataRowView O2a = dataGridSubprogramData.Items[O2f] as DataRowView;
                    O2a.Row[47] = "×";
                }
            }

            //I2
            for (int I2f = 0; I2f < dataGridSubprogramData.Items.Count; I2f++)
            {
                // Column 48 closes the second group. An exception here leaves columns 0 to 47
                // converted and this column and the later ones unchanged.
                if (Convert.ToString((dataGridSubprogramData.Items[I2f] as DataRowView).Row.ItemArray[48]) == "1")
                {
                    DataRowView I2a = dataGridSubprogramData.Items[I2f] as DataRowView;
                    I2a.Row[48] = "■";
                }
            }
            //I2
            for (int I2f = 0; I2f < dataGridSubprogramData.Items.Count; I2f++)
            {
                // Example for column 48 holding int 0 in an object-typed column: the text is "0",
                // and the cell is replaced by the string "×", which an object column accepts.
                if (Convert.ToString((dataGridSubprogramData.Items[I2f] as DataRowView).Row.ItemArray[48]) == "0")
                {
                    DataRowView I2a = dataGridSubprogramData.Items[I2f] as DataRowView;
                    I2a.Row[48] = "×";
                }
            }

            //AI3
            for (int AI3f = 0; AI3f < dataGridSubprogramData.Items.Count; AI3f++)
            {
                // Column 49 opens the third group. The test and the write use the same index, so
                // the code read and the symbol written always belong to one column.
                if (Convert.ToString((dataGridSubprogramData.Items[AI3f] as DataRowView).Row.ItemArray[49]) == "1")
                {
                    DataRowView AI3a = dataGridSubprogramData.Items[AI3f] as DataRowView;
                    AI3a.Row[49] = "■";
                }
            }
            //AI3
            for (int AI3f = 0; AI3f < dataGridSubprogramData.Items.Count; AI3f++)
            {
                // In column 49, a null stored in an object column reads as an empty string and
                // stays null, like DBNull.
                if (Convert.ToString((dataGridSubprogramData.Items[AI3f] as DataRowView).Row.ItemArray[49]) == "0")
                {
                    DataRowView AI3a = dataGridSubprogramData.Items[AI3f] as DataRowView;
                    AI3a.Row[49] = "×";
                }
            }

            //AO3
            for (int AO3f = 0; AO3f < dataGridSubprogramData.Items.Count; AO3f++)
            {
                // Column 50 is handled by position like the others. Each group uses consecutive
                // indexes with no gap.
                if (Convert.ToString((dataGridSubprogramData.Items[AO3f] as DataRowView).Row.ItemArray[50]) == "1")
                {
                    DataRowView AO3a = dataGridSubprogramData.Items[AO3f] as DataRowView;
                    AO3a.Row[50] = "■";
                }
            }
            //AO3
            for (int AO3f = 0; AO3f < dataGridSubprogramData.Items.Count; AO3f++)
            {
                // Example for column 50 with rows holding 1 and "1": both read as "1", so the
                // previous pass wrote "■" into both, and this pass writes nothing.
                if (Convert.ToString((dataGridSubprogramData.Items[AO3f] as DataRowView).Row.ItemArray[50]) == "0")
                {
                    DataRowView AO3a = dataGridSubprogramData.Items[AO3f] as DataRowView;
                    AO3a.Row[50] = "×";
                }
            }

            //O3
            for (int O3f = 0; O3f < dataGridSubprogramData.Items.Count; O3f++)
            {
                // Column 51: by the time this test runs, the earlier columns of the same row may
                // already hold symbols, but only index 51 is consulted.
                if (Convert.ToString((dataGridSubprogramData.Items[O3f] as DataRowView).Row.ItemArray[51]) == "1")
                {
                    DataRowView O3a = dataGridSubprogramData.Items[O3f] as DataRowView;
                    O3a.Row[51] = "■";
                }
            }
            //O3
            for (int O3f = 0; O3f < dataGridSubprogramData.Items.Count; O3f++)
            {
                // Column 51's "0" pass ends its pair. Later passes never revisit it, so any code
                // entered into column 51 during the rest of the call would not be converted until
                // the next call.
                if (Convert.ToString((dataGridSubprogramData.Items[O3f] as DataRowView).Row.ItemArray[51]) == "0")
                {
                    DataRowView O3a = dataGridSubprogramData.Items[O3f] as DataRowView;
                    O3a.Row[51] = "×";
                }
            }

            //I3
            for (int I3f = 0; I3f < dataGridSubprogramData.Items.Count; I3f++)
            {
                // Column 52 closes the third group and uses the same exact match on "1".
                if (Convert.ToString((dataGridSubprogramData.Items[I3f] as DataRowView).Row.ItemArray[52]) == "1")
                {
                    DataRowView I3a = dataGridSubprogramData.Items[I3f] as DataRowView;
                    I3a.Row[52] = "■";
                }
            }
            //I3
            for (int I3f = 0; I3f < dataGridSubprogramData.Items.Count; I3f++)
            {
                // Example for column 52 with a cell holding "O" (the letter) instead of zero: the
                // text differs from "0" and the cell is left as is.
                if (Convert.ToString((dataGridSubprogramData.Items[I3f] as DataRowView).Row.ItemArray[52]) == "0")
                {
                    DataRowView I3a = dataGridSubprogramData.Items[I3f] as DataRowView;
                    I3a.Row[52] = "×";
                }
            }

            //AI4
            for (int AI4f = 0; AI4f < dataGridSubprogramData.Items.Count; AI4f++)
            {
                // Column 53 opens the fourth group, which runs to 56. The pattern of passes is
                // unchanged.
                if (Convert.ToString((dataGridSubprogramData.Items[AI4f] as DataRowView).Row.ItemArray[53]) == "1")
                {
                    DataRowView AI4a = dataGridSubprogramData.Items[AI4f] as DataRowView;
                    AI4a.Row[53] = "■";
                }
            }
            //AI4
            for (int AI4f = 0; AI4f < dataGridSubprogramData.Items.Count; AI4f++)
            {
                // In column 53, as in every column, a cell is written only when its text matches.
                // Other cells keep their row state.
                if (Convert.ToString((dataGridSubprogramData.Items[AI4f] as DataRowView).Row.ItemArray[53]) == "0")
                {
                    DataRowView AI4a = dataGridSubprogramData.Items[AI4f] as DataRowView;
                    AI4a.Row[53] = "×";
                }
            }

            //AO4
            for (int AO4f = 0; AO4f < dataGridSubprogramData.Items.Count; AO4f++)
            {
                // Column 54 needs the same string-capable type. A typed integer column at this
                // index would stop the method with everything up to column 53 already converted.
                if (Convert.ToString((dataGridSubprogramData.Items[AO4f] as DataRowView).Row.ItemArray[54]) == "1")
                {
                    DataRowView AO4a = dataGridSubprogramData.Items[AO4f] as DataRowView;
                    AO4a.Row[54] = "■";
                }
            }
            //AO4
            for (int AO4f = 0; AO4f < dataGridSubprogramData.Items.Count; AO4f++)
            {
                // Example for column 54 holding 0 in rows 2 and 5 of a 6-row grid: this pass
                // writes "×" into exactly those two rows.
                if (Convert.ToString((dataGridSubprogramData.Items[AO4f] as DataRowView).Row.ItemArray[54]) == "0")
                {
                    DataRowView AO4a = dataGridSubprogramData.Items[AO4f] as DataRowView;
                    AO4a.Row[54] = "×";
                }
            }

            //O4
            for (int O4f = 0; O4f < dataGridSubprogramData.Items.Count; O4f++)
            {
                // Column 55: a one is matched only as the text "1". The same digit in another
                // script or as a full-width character does not match.
                if (Convert.ToString((dataGridSubprogramData.Items[O4f] as DataRowView).Row.ItemArray[55]) == "1")
                {
                    DataRowView O4a = dataGridSubprogramData.Items[O4f] as DataRowView;
                    O4a.Row[55] = "■";
                }
            }
            //O4
            for (int O4f = 0; O4f < dataGridSubprogramData.Items.Count; O4f++)
            {
                // Column 55's "0" pass ends its pair. The table events for each "×" fire before
                // the next row is tested.
                if (Convert.ToString((dataGridSubprogramData.Items[O4f] as DataRowView).Row.ItemArray[55]) == "0")
                {
                    DataRowView O4a = dataGridSubprogramData.Items[O4f] as DataRowView;
                    O4a.Row[55] = "×";
                }
            }

            //I4
            for (int I4f = 0; I4f < dataGridSubprogramData.Items.Count; I4f++)
            {
                // Column 56 closes the fourth group. After it, only the last group, columns 57 to
                // 60, remains.
                if (Convert.ToString((dataGridSubprogramData.Items[I4f] as DataRowView).Row.ItemArray[56]) == "1")
                {
                    DataRowView I4a = dataGridSubprogramData.Items[I4f] as DataRowView;
                    I4a.Row[56] = "■";
                }
            }
            //I4
            for (int I4f = 0; I4f < dataGridSubprogramData.Items.Count; I4f++)
            {
                // Example for column 56 holding 0, 0 and 0: three "×" writes, and a second call
                // would find none.
                if (Convert.ToString((dataGridSubprogramData.Items[I4f] as DataRowView).Row.ItemArray[56]) == "0")
                {
                    DataRowView I4a = dataGridSubprogramData.Items[I4f] as DataRowView;
                    I4a.Row[56] = "×";
                }
            }

            //AI5
            for (int AI5f = 0; AI5f < dataGridSubprogramData.Items.Count; AI5f++)
            {
                // Column 57 opens the last group. The table needs at least 61 columns for this
                // group to run on a non-empty grid.
                if (Convert.ToString((dataGridSubprogramData.Items[AI5f] as DataRowView).Row.ItemArray[57]) == "1")
                {
                    DataRowView AI5a = dataGridSubprogramData.Items[AI5f] as DataRowView;
                    AI5a.Row[57] = "■";
                }
            }
            //AI5
            for (int AI5f = 0; AI5f < dataGridSubprogramData.Items.Count; AI5f++)
            {
                // In column 57 the "0" pass behaves as in every earlier column. No column is given
                // a different symbol pair.
                if (Convert.ToString((dataGridSubprogramData.Items[AI5f] as DataRowView).Row.ItemArray[57]) == "0")
                {
                    DataRowView AI5a = dataGridSubprogramData.Items[AI5f] as DataRowView;
                    AI5a.Row[57] = "×";
                }
            }

            //AO5
            for (int AO5f = 0; AO5f < dataGridSubprogramData.Items.Count; AO5f++)
            {
                // Column 58 is tested with its own value only. An exception from an earlier row in
                // this same column stops the loop part-way, leaving earlier rows converted and
                // later rows as codes.
                if (Convert.ToString((dataGridSubprogramData.Items[AO5f] as DataRowView).Row.ItemArray[58]) == "1")
                {
                    DataRowView AO5a = dataGridSubprogramData.Items[AO5f] as DataRowView;
                    AO5a.Row[58] = "■";
                }
            }
            //AO5
            for (int AO5f = 0; AO5f < dataGridSubprogramData.Items.Count; AO5f++)
            {
                // Example for column 58 with rows 1, 0, 0: one "■" from the previous pass and two
                // "×" from this pass.
                if (Convert.ToString((dataGridSubprogramData.Items[AO5f] as DataRowView).Row.ItemArray[58]) == "0")
                {
                    DataRowView AO5a = dataGridSubprogramData.Items[AO5f] as DataRowView;
                    AO5a.Row[58] = "×";
                }
            }

            //O5
            for (int O5f = 0; O5f < dataGridSubprogramData.Items.Count; O5f++)
            {
                // Column 59 is the second-to-last index converted. Its pair runs after column 58's
                // has finished for every row.
                if (Convert.ToString((dataGridSubprogramData.Items[O5f] as DataRowView).Row.ItemArray[59]) == "1")
                {
                    DataRowView O5a = dataGridSubprogramData.Items[O5f] as DataRowView;
                    O5a.Row[59] = "■";
                }
            }
            //O5
            for (int O5f = 0; O5f < dataGridSubprogramData.Items.Count; O5f++)
            {
                // In column 59, a value that failed both tests still shows its raw text next to
                // the converted columns.
                if (Convert.ToString((dataGridSubprogramData.Items[O5f] as DataRowView).Row.ItemArray[59]) == "0")
                {
                    DataRowView O5a = dataGridSubprogramData.Items[O5f] as DataRowView;
                    O5a.Row[59] = "×";
                }
            }

            //I5
            for (int I5f = 0; I5f < dataGridSubprogramData.Items.Count; I5f++)
            {
                // Column 60 is the highest index read. A table with 60 or fewer columns makes
                // ItemArray throw IndexOutOfRangeException here on the first row, after columns 0
                // to 59 have been converted.
                if (Convert.ToString((dataGridSubprogramData.Items[I5f] as DataRowView).Row.ItemArray[60]) == "1")
                {
                    DataRowView I5a = dataGridSubprogramData.Items[I5f] as DataRowView;
                    I5a.Row[60] = "■";
                }
            }
            //I5
            for (int I5f = 0; I5f < dataGridSubprogramData.Items.Count; I5f++)
            {
                // This is the last pass. When it ends, every converted column has had both passes,
                // and the method returns nothing: its only result is the changed cells in the
                // table.
                if (Convert.ToString((dataGridSubprogramData.Items[I5f] as DataRowView).Row.ItemArray[60]) == "0")
                {
                    DataRowView I5a = dataGridSubprogramData.Items[I5f] as DataRowView;
                    I5a.Row[60] = "×";
                }
            }
        }
    }
}

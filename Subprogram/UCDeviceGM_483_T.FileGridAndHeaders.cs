/*
 * Splits a string of fixed-width text records into 86-character slices and writes each slice as
 * one row to the SQLite database named by the connectionStringSubprogramsData connection string.
 * It then reloads the data grid from that database and relabels the grid's column headers.
 * RecoverFileData runs the import, shows a success or error dialog, and always ends by calling
 * UpdateDataGridSubprogramData. That method binds the grid, checks the stored row count against
 * 1440, and then calls RewritePreasignedHeaders, so headers are set again after every rebind. The
 * methods share the connectionSQLiteSubprogramsData, dialogsWindow, topEvents and buttonInsert
 * members of the control.
 */
using System;
using System.Windows;
using System.Data.SQLite;
using System.Windows.Controls;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using System.Configuration;
using NordaTo.Quadaren.MasterSwitch.Databases;
using Microsoft.Win32;
using System.IO.Ports;
using System.Data;
using System.Windows.Threading;

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    /// <summary>
    /// Lógica de interacción para UCDeviceGM-483-T.xaml
    /// </summary>
    public partial class UCDeviceGM_483_T : UserControl
    {
        #region Methods

        /// <summary>
        /// Es la consulta a la base de datos del programa del archivo binario importado
        /// </summary>
        private void RecoverFileData()
        {
            // Anything thrown while slicing the content or inserting rows lands in the catch
            // below, including a null RecoveredSubprogramFileContent, whose Length access throws.
            // The grid refresh after the try/catch is not covered by it.
            try
            {
                // Offset of the first character of the current record in
                // RecoveredSubprogramFileContent. It starts at 0 and grows by 86 after each
                // insert.
                int index = 0;

                // The loop only checks that a record starts before the end of the string. If the
                // length is not a multiple of 86, a Substring on the trailing partial record
                // throws ArgumentOutOfRangeException and the error path runs. This method opens no
                // transaction around the loop, so each earlier record was written by its own call.
                // An empty string skips the loop, and the success dialog still appears.
                while (index < RecoveredSubprogramFileContent.Length)
                {
                    // Each record gets a new connection, which is stored in the shared field. The
                    // using block disposes it at the end of the iteration, so after the loop the
                    // field refers to a disposed connection until UpdateDataGridSubprogramData
                    // assigns a new one.
                    using (connectionSQLiteSubprogramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString))
                    {
                        // The connection must be open before InsertOrder, because the command it
                        // returns is executed at once with ExecuteNonQuery on this same
                        // connection.
                        connectionSQLiteSubprogramsData.Open();

                        // The argument order must match the parameter order of InsertOrder exactly.
                        // Every field is passed as the raw substring, so any parsing or validation
                        // happens after this point, not here.
                        StoredProcedures.SubprogramsData.InsertOrder(
                            RecoveredSubprogramFileContent.Substring(0 + index, 1),
                            RecoveredSubprogramFileContent.Substring(1 + index, 1),
                            RecoveredSubprogramFileContent.Substring(2 + index, 1),
                            RecoveredSubprogramFileContent.Substring(3 + index, 2),
                            RecoveredSubprogramFileContent.Substring(5 + index, 2),
                            RecoveredSubprogramFileContent.Substring(7 + index, 2),
                            RecoveredSubprogramFileContent.Substring(9 + index, 1),
                            RecoveredSubprogramFileContent.Substring(10 + index, 1),
                            RecoveredSubprogramFileContent.Substring(11 + index, 1),
                            RecoveredSubprogramFileContent.Substring(12 + index, 1),
                            RecoveredSubprogramFileContent.Substring(13 + index, 1),
                            RecoveredSubprogramFileContent.Substring(14 + index, 1),
                            RecoveredSubprogramFileContent.Substring(15 + index, 1),
                            RecoveredSubprogramFileContent.Substring(16 + index, 1),
                            RecoveredSubprogramFileContent.Substring(17 + index, 1),
                            RecoveredSubprogramFileContent.Substring(18 + index, 1),
                            RecoveredSubprogramFileContent.Substring(19 + index, 1),
                            RecoveredSubprogramFileContent.Substring(20 + index, 1),
                            RecoveredSubprogramFileContent.Substring(21 + index, 1),
                            RecoveredSubprogramFileContent.Substring(22 + index, 1),
                            RecoveredSubprogramFileContent.Substring(23 + index, 1),
                            RecoveredSubprogramFileContent.Substring(24 + index, 1),
                            RecoveredSubprogramFileContent.Substring(25 + index, 1),
                            RecoveredSubprogramFileContent.Substring(26 + index, 1),
                            RecoveredSubprogramFileContent.Substring(27 + index, 1),
                            RecoveredSubprogramFileContent.Substring(28 + index, 1),
                            RecoveredSubprogramFileContent.Substring(29 + index, 1),
                            RecoveredSubprogramFileContent.Substring(30 + index, 1),
                            RecoveredSubprogramFileContent.Substring(31 + index, 1),
                            RecoveredSubprogramFileContent.Substring(32 + index, 2),
                            RecoveredSubprogramFileContent.Substring(34 + index, 3),
                            RecoveredSubprogramFileContent.Substring(37 + index, 3),
                            RecoveredSubprogramFileContent.Substring(40 + index, 1),
                            RecoveredSubprogramFileContent.Substring(41 + index, 4),
                            RecoveredSubprogramFileContent.Substring(45 + index, 4),
                            RecoveredSubprogramFileContent.Substring(49 + index, 1),
                            RecoveredSubprogramFileContent.Substring(50 + index, 1),
                            RecoveredSubprogramFileContent.Substring(51 + index, 1),
                            RecoveredSubprogramFileContent.Substring(52 + index, 1),
                            RecoveredSubprogramFileContent.Substring(53 + index, 1),
                            RecoveredSubprogramFileContent.Substring(54 + index, 1),
                            RecoveredSubprogramFileContent.Substring(55 + index, 1),
                            RecoveredSubprogramFileContent.Substring(56 + index, 1),
                            RecoveredSubprogramFileContent.Substring(57 + index, 1),
                            RecoveredSubprogramFileContent.Substring(58 + index, 1),
                            RecoveredSubprogramFileContent.Substring(59 + index, 1),
                            RecoveredSubprogramFileContent.Substring(60 + index, 1),
                            RecoveredSubprogramFileContent.Substring(61 + index, 1),
                            RecoveredSubprogramFileContent.Substring(62 + index, 1),
                            RecoveredSubprogramFileContent.Substring(63 + index, 1),
                            RecoveredSubprogramFileContent.Substring(64 + index, 1),
                            RecoveredSubprogramFileContent.Substring(65 + index, 1),
                            RecoveredSubprogramFileContent.Substring(66 + index, 1),
                            RecoveredSubprogramFileContent.Substring(67 + index, 1),
                            RecoveredSubprogramFileContent.Substring(68 + index, 1),
                            RecoveredSubprogramFileContent.Substring(69 + index, 1),
                            RecoveredSubprogramFileContent.Substring(70 + index, 1),
                            RecoveredSubprogramFileContent.Substring(71 + index, 1),
                            RecoveredSubprogramFileContent.Substring(72 + index, 1),
                            RecoveredSubprogramFileContent.Substring(73 + index, 1),
                            RecoveredSubprogramFileContent.Substring(74 + index, 1),
                            RecoveredSubprogramFileContent.Substring(75 + index, 1),
                            RecoveredSubprogramFileContent.Substring(76 + index, 1),
                            RecoveredSubprogramFileContent.Substring(77 + index, 1),
                            RecoveredSubprogramFileContent.Substring(78 + index, 1),
                            RecoveredSubprogramFileContent.Substring(79 + index, 1),
                            RecoveredSubprogramFileContent.Substring(80 + index, 1),
                            RecoveredSubprogramFileContent.Substring(81 + index, 5),
                            connectionSQLiteSubprogramsData).ExecuteNonQuery();
                    }

                    // The step of 86 equals the summed widths of the slices: three fields of 1,
                    // three of 2, twenty-three of 1, then 2, 3, 3, 1, 4, 4, thirty-two of 1, and a
                    // final 5, for 68 fields in all. Changing any width means changing this step
                    // too. For example, the second record starts at index 86, and its last field
                    // is Substring(167, 5), covering characters 167 to 171, so the next record
                    // starts at 172.
                    index = index + 86;
                }

                // The success message joins two resource strings with a newline. FindResource
                // throws when a key is not found, and since this runs inside the try, a missing
                // key sends control to the error dialog instead.
                dialogsWindow = new DialogsWindow("information", (string)FindResource("Subprogram_information11") + "\n" + (string)FindResource("Subprogram_information12"));
                // Left and Top take effect under the Manual startup location. They place the
                // success dialog at 300,300 device-independent units, while the error dialog in
                // the catch keeps the placement DialogsWindow gives it.
                dialogsWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                dialogsWindow.Left = 300;
                dialogsWindow.Top = 300;
                // ShowDialog is modal and blocks until the user closes the dialog. The grid
                // refresh after the try/catch waits for that.
                dialogsWindow.ShowDialog();
            }
            catch
            {
                // The catch has no exception filter. Every failure, whether a bad slice, a
                // database error or a missing resource, shows the same two-line error text, and
                // the exception itself is not shown.
                dialogsWindow = new DialogsWindow("error", (string)FindResource("Subprogram_error11") + "\n" + (string)FindResource("Subprogram_error12"));
                dialogsWindow.ShowDialog();

                // Raised only after the error dialog is closed. Execution then continues in this
                // method, so the grid refresh below still runs after the close event.
                EventCloseGeneralUserControl();
            }

            // Runs after both the success path and the error path. It sits outside the try, so any
            // exception from the refresh or from the header rewrite goes up to the caller of
            // RecoverFileData.
            UpdateDataGridSubprogramData();
        }

        /// <summary>
        /// Is the database query of the user control to the data grid, for update your content dynamically; and update the header of every column using a SWITCH block
        /// </summary>
        private void UpdateDataGridSubprogramData()
        {
            // Uses the same connection string as the import and reassigns the shared connection
            // field. The using block disposes this connection when the block ends, before the
            // headers are rewritten.
            using (connectionSQLiteSubprogramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString))
            {
                connectionSQLiteSubprogramsData.Open();
                // The adapter wraps the select command returned by GetOrdersByGM_483T. The
                // connection is opened first because that command is built on it.
                SQLiteDataAdapter sqlDataAdapter = new SQLiteDataAdapter(StoredProcedures.SubprogramsData.GetOrdersByGM_483T(connectionSQLiteSubprogramsData));
                DataSet dataSet = new DataSet();
                // A new DataSet is created on every call, so each refresh replaces the grid's rows
                // instead of adding to them. Fill stores the rows in a table named linkDataOrders.
                sqlDataAdapter.Fill(dataSet, "linkDataOrders");
                // The grid's DataContext is the whole DataSet, not the linkDataOrders table alone.
                dataGridSubprogramData.DataContext = dataSet;

                // The scalar result is converted to ushort. A null result becomes 0, and a value
                // above 65535 throws OverflowException, which this method does not catch.
                ushort recoverNumberOrders = Convert.ToUInt16(StoredProcedures.SubprogramsData.GetNumberOrders(connectionSQLiteSubprogramsData).ExecuteScalar());

                // The test is for exactly 1440. Any other count, lower or higher, takes the else
                // branch and clears topEvents.
                if (recoverNumberOrders == 1440)
                {
                    // The flag and the disabled Insert button are set before the warning opens, so
                    // both are already in place while the modal dialog is shown. This method never
                    // sets buttonInsert.IsEnabled back to true.
                    topEvents = true;
                    buttonInsert.IsEnabled = false;

                    // The warning is shown inside the using block, so the connection stays open
                    // until the user closes the dialog.
                    dialogsWindow = new DialogsWindow("warning", (string)FindResource("Subprogram_warning11") + "\n" + (string)FindResource("Subprogram_warning12"));
                    dialogsWindow.ShowDialog();
                }
                else
                    topEvents = false;
            }

            // Headers are rewritten after the new DataSet is bound, on every refresh, so the
            // labels below are the ones finally shown. By this point the connection has been
            // disposed.
            RewritePreasignedHeaders();
        }

        private void RewritePreasignedHeaders()
        {
            // Every assignment here indexes the grid's Columns collection directly, so the grid
            // must have at least 65 columns at this point. A smaller count throws
            // ArgumentOutOfRangeException. Columns 0 to 2 and column 4 are not touched by this
            // method.
            dataGridSubprogramData.Columns[3].Header = (string)FindResource("Subprogram_upperHour");
            dataGridSubprogramData.Columns[5].Header = (string)FindResource("Subprogram_upperSecond");
            // Columns 6 to 12 get the seven weekday resource labels, in order from Monday to
            // Sunday.
            dataGridSubprogramData.Columns[6].Header = (string)FindResource("Subprogram_upperMonday");
            dataGridSubprogramData.Columns[7].Header = (string)FindResource("Subprogram_upperTuesday");
            dataGridSubprogramData.Columns[8].Header = (string)FindResource("Subprogram_upperWednesday");
            dataGridSubprogramData.Columns[9].Header = (string)FindResource("Subprogram_upperThursday");
            dataGridSubprogramData.Columns[10].Header = (string)FindResource("Subprogram_upperFriday");
            dataGridSubprogramData.Columns[11].Header = (string)FindResource("Subprogram_upperSaturday");
            dataGridSubprogramData.Columns[12].Header = (string)FindResource("Subprogram_upperSunday");
            // Columns 63 and 64 are the message and the priority.
            dataGridSubprogramData.Columns[63].Header = (string)FindResource("Subprogram_upperMessages");
            dataGridSubprogramData.Columns[64].Header = (string)FindResource("Subprogram_priorityMessage");

            // The deviceIdentificator string picks one of six cases, "0" to "5". Each case labels
            // the 50 columns 13 to 62 as Z followed by 50 × id + (column − 12). For id "3", column
            // 13 gives Z151 and column 62 gives Z200. Any other value, null included, matches no
            // case, so those 50 headers keep their current text.
            switch (deviceIdentificator)
            {
                case "0":
                    // Column 13 opens the block of 50 relabeled columns and column 62 closes it,
                    // just before the message and priority columns. In this case only, labels
                    // below 10 are written with a leading zero, as in Z01 to Z09.
                    dataGridSubprogramData.Columns[13].Header = "Z01";
                    dataGridSubprogramData.Columns[14].Header = "Z02";
                    dataGridSubprogramData.Columns[15].Header = "Z03";
                    dataGridSubprogramData.Columns[16].Header = "Z04";
                    dataGridSubprogramData.Columns[17].Header = "Z05";
                    dataGridSubprogramData.Columns[18].Header = "Z06";
                    dataGridSubprogramData.Columns[19].Header = "Z07";
                    dataGridSubprogramData.Columns[20].Header = "Z08";
                    dataGridSubprogramData.Columns[21].Header = "Z09";
                    dataGridSubprogramData.Columns[22].Header = "Z10";
                    dataGridSubprogramData.Columns[23].Header = "Z11";
                    dataGridSubprogramData.Columns[24].Header = "Z12";
                    dataGridSubprogramData.Columns[25].Header = "Z13";
                    dataGridSubprogramData.Columns[26].Header = "Z14";
                    dataGridSubprogramData.Columns[27].Header = "Z15";
                    dataGridSubprogramData.Columns[28].Header = "Z16";
                    dataGridSubprogramData.Columns[29].Header = "Z17";
                    dataGridSubprogramData.Columns[30].Header = "Z18";
                    dataGridSubprogramData.Columns[31].Header = "Z19";
                    dataGridSubprogramData.Columns[32].Header = "Z20";
                    dataGridSubprogramData.Columns[33].Header = "Z21";
                    dataGridSubprogramData.Columns[34].Header = "Z22";
                    dataGridSubprogramData.Columns[35].Header = "Z23";
                    dataGridSubprogramData.Columns[36].Header = "Z24";
                    dataGridSubprogramData.Columns[37].Header = "Z25";
                    dataGridSubprogramData.Columns[38].Header = "Z26";
                    dataGridSubprogramData.Columns[39].Header = "Z27";
                    dataGridSubprogramData.Columns[40].Header = "Z28";
                    dataGridSubprogramData.Columns[41].Header = "Z29";
                    dataGridSubprogramData.Columns[42].Header = "Z30";
                    dataGridSubprogramData.Columns[43].Header = "Z31";
                    dataGridSubprogramData.Columns[44].Header = "Z32";
                    dataGridSubprogramData.Columns[45].Header = "Z33";
                    dataGridSubprogramData.Columns[46].Header = "Z34";
                    dataGridSubprogramData.Columns[47].Header = "Z35";
                    dataGridSubprogramData.Columns[48].Header = "Z36";
                    dataGridSubprogramData.Columns[49].Header = "Z37";
                    dataGridSubprogramData.Columns[50].Header = "Z38";
                    dataGridSubprogramData.Columns[51].Header = "Z39";
                    dataGridSubprogramData.Columns[52].Header = "Z40";
                    dataGridSubprogramData.Columns[53].Header = "Z41";
                    dataGridSubprogramData.Columns[54].Header = "Z42";
                    dataGridSubprogramData.Columns[55].Header = "Z43";
                    dataGridSubprogramData.Columns[56].Header = "Z44";
                    dataGridSubprogramData.Columns[57].Header = "Z45";
                    dataGridSubprogramData.Columns[58].Header = "Z46";
                    dataGridSubprogramData.Columns[59].Header = "Z47";
                    dataGridSubprogramData.Columns[60].Header = "Z48";
                    dataGridSubprogramData.Columns[61].Header = "Z49";
                    dataGridSubprogramData.Columns[62].Header = "Z50";
                    break;
                // Identifier "1" shifts the labels by 50, so column 13 becomes Z51 and column 62
                // becomes Z100.
                case "1":
                    dataGridSubprogramData.Columns[13].Header = "Z51";
                    dataGridSubprogramData.Columns[14].Header = "Z52";
                    dataGridSubprogramData.Columns[15].Header = "Z53";
                    dataGridSubprogramData.Columns[16].Header = "Z54";
                    dataGridSubprogramData.Columns[17].Header = "Z55";
                    dataGridSubprogramData.Columns[18].Header = "Z56";
                    dataGridSubprogramData.Columns[19].Header = "Z57";
                    dataGridSubprogramData.Columns[20].Header = "Z58";
                    dataGridSubprogramData.Columns[21].Header = "Z59";
                    dataGridSubprogramData.Columns[22].Header = "Z60";
                    dataGridSubprogramData.Columns[23].Header = "Z61";
                    dataGridSubprogramData.Columns[24].Header = "Z62";
                    dataGridSubprogramData.Columns[25].Header = "Z63";
                    dataGridSubprogramData.Columns[26].Header = "Z64";
                    dataGridSubprogramData.Columns[27].Header = "Z65";
                    dataGridSubprogramData.Columns[28].Header = "Z66";
                    dataGridSubprogramData.Columns[29].Header = "Z67";
                    dataGridSubprogramData.Columns[30].Header = "Z68";
                    dataGridSubprogramData.Columns[31].Header = "Z69";
                    dataGridSubprogramData.Columns[32].Header = "Z70";
                    dataGridSubprogramData.Columns[33].Header = "Z71";
                    dataGridSubprogramData.Columns[34].Header = "Z72";
                    dataGridSubprogramData.Columns[35].Header = "Z73";
                    dataGridSubprogramData.Columns[36].Header = "Z74";
                    dataGridSubprogramData.Columns[37].Header = "Z75";
                    dataGridSubprogramData.Columns[38].Header = "Z76";
                    dataGridSubprogramData.Columns[39].Header = "Z77";
                    dataGridSubprogramData.Columns[40].Header = "Z78";
                    dataGridSubprogramData.Columns[41].Header = "Z79";
                    dataGridSubprogramData.Columns[42].Header = "Z80";
                    dataGridSubprogramData.Columns[43].Header = "Z81";
                    dataGridSubprogramData.Columns[44].Header = "Z82";
                    dataGridSubprogramData.Columns[45].Header = "Z83";
                    dataGridSubprogramData.Columns[46].Header = "Z84";
                    dataGridSubprogramData.Columns[47].Header = "Z85";
                    dataGridSubprogramData.Columns[48].Header = "Z86";
                    dataGridSubprogramData.Columns[49].Header = "Z87";
                    dataGridSubprogramData.Columns[50].Header = "Z88";
                    dataGridSubprogramData.Columns[51].Header = "Z89";
                    dataGridSubprogramData.Columns[52].Header = "Z90";
                    dataGridSubprogramData.Columns[53].Header = "Z91";
                    dataGridSubprogramData.Columns[54].Header = "Z92";
                    dataGridSubprogramData.Columns[55].Header = "Z93";
                    dataGridSubprogramData.Columns[56].Header = "Z94";
                    dataGridSubprogramData.Columns[57].Header = "Z95";
                    dataGridSubprogramData.Columns[58].Header = "Z96";
                    dataGridSubprogramData.Columns[59].Header = "Z97";
                    dataGridSubprogramData.Columns[60].Header = "Z98";
                    dataGridSubprogramData.Columns[61].Header = "Z99";
                    // Z100 is the first label with three digits, so label width grows from three
                    // to four characters from here on.
                    dataGridSubprogramData.Columns[62].Header = "Z100";
                    break;
                // Identifier "2" gives Z101 at column 13 through Z150 at column 62. The offset is
                // 100.
                case "2":
                    dataGridSubprogramData.Columns[13].Header = "Z101";
                    dataGridSubprogramData.Columns[14].Header = "Z102";
                    dataGridSubprogramData.Columns[15].Header = "Z103";
                    dataGridSubprogramData.Columns[16].Header = "Z104";
                    dataGridSubprogramData.Columns[17].Header = "Z105";
                    dataGridSubprogramData.Columns[18].Header = "Z106";
                    dataGridSubprogramData.Columns[19].Header = "Z107";
                    dataGridSubprogramData.Columns[20].Header = "Z108";
                    dataGridSubprogramData.Columns[21].Header = "Z109";
                    dataGridSubprogramData.Columns[22].Header = "Z110";
                    dataGridSubprogramData.Columns[23].Header = "Z111";
                    dataGridSubprogramData.Columns[24].Header = "Z112";
                    dataGridSubprogramData.Columns[25].Header = "Z113";
                    dataGridSubprogramData.Columns[26].Header = "Z114";
                    dataGridSubprogramData.Columns[27].Header = "Z115";
                    dataGridSubprogramData.Columns[28].Header = "Z116";
                    dataGridSubprogramData.Columns[29].Header = "Z117";
                    dataGridSubprogramData.Columns[30].Header = "Z118";
                    dataGridSubprogramData.Columns[31].Header = "Z119";
                    dataGridSubprogramData.Columns[32].Header = "Z120";
                    dataGridSubprogramData.Columns[33].Header = "Z121";
                    dataGridSubprogramData.Columns[34].Header = "Z122";
                    dataGridSubprogramData.Columns[35].Header = "Z123";
                    dataGridSubprogramData.Columns[36].Header = "Z124";
                    dataGridSubprogramData.Columns[37].Header = "Z125";
                    dataGridSubprogramData.Columns[38].Header = "Z126";
                    dataGridSubprogramData.Columns[39].Header = "Z127";
                    dataGridSubprogramData.Columns[40].Header = "Z128";
                    dataGridSubprogramData.Columns[41].Header = "Z129";
                    dataGridSubprogramData.Columns[42].Header = "Z130";
                    dataGridSubprogramData.Columns[43].Header = "Z131";
                    dataGridSubprogramData.Columns[44].Header = "Z132";
                    dataGridSubprogramData.Columns[45].Header = "Z133";
                    dataGridSubprogramData.Columns[46].Header = "Z134";
                    dataGridSubprogramData.Columns[47].Header = "Z135";
                    dataGridSubprogramData.Columns[48].Header = "Z136";
                    dataGridSubprogramData.Columns[49].Header = "Z137";
                    dataGridSubprogramData.Columns[50].Header = "Z138";
                    dataGridSubprogramData.Columns[51].Header = "Z139";
                    dataGridSubprogramData.Columns[52].Header = "Z140";
                    dataGridSubprogramData.Columns[53].Header = "Z141";
                    dataGridSubprogramData.Columns[54].Header = "Z142";
                    dataGridSubprogramData.Columns[55].Header = "Z143";
                    dataGridSubprogramData.Columns[56].Header = "Z144";
                    dataGridSubprogramData.Columns[57].Header = "Z145";
                    dataGridSubprogramData.Columns[58].Header = "Z146";
                    dataGridSubprogramData.Columns[59].Header = "Z147";
                    dataGridSubprogramData.Columns[60].Header = "Z148";
                    dataGridSubprogramData.Columns[61].Header = "Z149";
                    dataGridSubprogramData.Columns[62].Header = "Z150";
                    break;
                // Identifier "3" gives Z151 at column 13 through Z200 at column 62. The offset is
                // 150.
                case "3":
                    dataGridSubprogramData.Columns[13].Header = "Z151";
                    dataGridSubprogramData.Columns[14].Header = "Z152";
                    dataGridSubprogramData.Columns[15].Header = "Z153";
                    dataGridSubprogramData.Columns[16].Header = "Z154";
                    dataGridSubprogramData.Columns[17].Header = "Z155";
                    dataGridSubprogramData.Columns[18].Header = "Z156";
                    dataGridSubprogramData.Columns[19].Header = "Z157";
                    dataGridSubprogramData.Columns[20].Header = "Z158";
                    dataGridSubprogramData.Columns[21].Header = "Z159";
                    dataGridSubprogramData.Columns[22].Header = "Z160";
                    dataGridSubprogramData.Columns[23].Header = "Z161";
                    dataGridSubprogramData.Columns[24].Header = "Z162";
                    dataGridSubprogramData.Columns[25].Header = "Z163";
                    dataGridSubprogramData.Columns[26].Header = "Z164";
                    dataGridSubprogramData.Columns[27].Header = "Z165";
                    dataGridSubprogramData.Columns[28].Header = "Z166";
                    dataGridSubprogramData.Columns[29].Header = "Z167";
                    dataGridSubprogramData.Columns[30].Header = "Z168";
                    dataGridSubprogramData.Columns[31].Header = "Z169";
                    dataGridSubprogramData.Columns[32].Header = "Z170";
                    dataGridSubprogramData.Columns[33].Header = "Z171";
                    dataGridSubprogramData.Columns[34].Header = "Z172";
                    dataGridSubprogramData.Columns[35].Header = "Z173";
                    dataGridSubprogramData.Columns[36].Header = "Z174";
                    dataGridSubprogramData.Columns[37].Header = "Z175";
                    dataGridSubprogramData.Columns[38].Header = "Z176";
                    dataGridSubprogramData.Columns[39].Header = "Z177";
                    dataGridSubprogramData.Columns[40].Header = "Z178";
                    dataGridSubprogramData.Columns[41].Header = "Z179";
                    dataGridSubprogramData.Columns[42].Header = "Z180";
                    dataGridSubprogramData.Columns[43].Header = "Z181";
                    dataGridSubprogramData.Columns[44].Header = "Z182";
                    dataGridSubprogramData.Columns[45].Header = "Z183";
                    dataGridSubprogramData.Columns[46].Header = "Z184";
                    dataGridSubprogramData.Columns[47].Header = "Z185";
                    dataGridSubprogramData.Columns[48].Header = "Z186";
                    dataGridSubprogramData.Columns[49].Header = "Z187";
                    dataGridSubprogramData.Columns[50].Header = "Z188";
                    dataGridSubprogramData.Columns[51].Header = "Z189";
                    dataGridSubprogramData.Columns[52].Header = "Z190";
                    dataGridSubprogramData.Columns[53].Header = "Z191";
                    dataGridSubprogramData.Columns[54].Header = "Z192";
                    dataGridSubprogramData.Columns[55].Header = "Z193";
                    dataGridSubprogramData.Columns[56].Header = "Z194";
                    dataGridSubprogramData.Columns[57].Header = "Z195";
                    dataGridSubprogramData.Columns[58].Header = "Z196";
                    dataGridSubprogramData.Columns[59].Header = "Z197";
                    dataGridSubprogramData.Columns[60].Header = "Z198";
                    dataGridSubprogramData.Columns[61].Header = "Z199";
                    dataGridSubprogramData.Columns[62].Header = "Z200";
                    break;
                // Identifier "4" gives Z201 at column 13 through Z250 at column 62. The offset is
                // 200.
                case "4":
                    dataGridSubprogramData.Columns[13].Header = "Z201";
                    dataGridSubprogramData.Columns[14].Header = "Z202";
                    dataGridSubprogramData.Columns[15].Header = "Z203";
                    dataGridSubprogramData.Columns[16].Header = "Z204";
                    dataGridSubprogramData.Columns[17].Header = "Z205";
                    dataGridSubprogramData.Columns[18].Header = "Z206";
                    dataGridSubprogramData.Columns[19].Header = "Z207";
                    dataGridSubprogramData.Columns[20].Header = "Z208";
                    dataGridSubprogramData.Columns[21].Header = "Z209";
                    dataGridSubprogramData.Columns[22].Header = "Z210";
                    dataGridSubprogramData.Columns[23].Header = "Z211";
                    dataGridSubprogramData.Columns[24].Header = "Z212";
                    dataGridSubprogramData.Columns[25].Header = "Z213";
                    dataGridSubprogramData.Columns[26].Header = "Z214";
                    dataGridSubprogramData.Columns[27].Header = "Z215";
                    dataGridSubprogramData.Columns[28].Header = "Z216";
                    dataGridSubprogramData.Columns[29].Header = "Z217";
                    dataGridSubprogramData.Columns[30].Header = "Z218";
                    dataGridSubprogramData.Columns[31].Header = "Z219";
                    dataGridSubprogramData.Columns[32].Header = "Z220";
                    dataGridSubprogramData.Columns[33].Header = "Z221";
                    dataGridSubprogramData.Columns[34].Header = "Z222";
                    dataGridSubprogramData.Columns[35].Header = "Z223";
                    dataGridSubprogramData.Columns[36].Header = "Z224";
                    dataGridSubprogramData.Columns[37].Header = "Z225";
                    dataGridSubprogramData.Columns[38].Header = "Z226";
                    dataGridSubprogramData.Columns[39].Header = "Z227";
                    dataGridSubprogramData.Columns[40].Header = "Z228";
                    dataGridSubprogramData.Columns[41].Header = "Z229";
                    dataGridSubprogramData.Columns[42].Header = "Z230";
                    dataGridSubprogramData.Columns[43].Header = "Z231";
                    dataGridSubprogramData.Columns[44].Header = "Z232";
                    dataGridSubprogramData.Columns[45].Header = "Z233";
                    dataGridSubprogramData.Columns[46].Header = "Z234";
                    dataGridSubprogramData.Columns[47].Header = "Z235";
                    dataGridSubprogramData.Columns[48].Header = "Z236";
                    dataGridSubprogramData.Columns[49].Header = "Z237";
                    dataGridSubprogramData.Columns[50].Header = "Z238";
                    dataGridSubprogramData.Columns[51].Header = "Z239";
                    dataGridSubprogramData.Columns[52].Header = "Z240";
                    dataGridSubprogramData.Columns[53].Header = "Z241";
                    dataGridSubprogramData.Columns[54].Header = "Z242";
                    dataGridSubprogramData.Columns[55].Header = "Z243";
                    dataGridSubprogramData.Columns[56].Header = "Z244";
                    dataGridSubprogramData.Columns[57].Header = "Z245";
                    dataGridSubprogramData.Columns[58].Header = "Z246";
                    dataGridSubprogramData.Columns[59].Header = "Z247";
                    dataGridSubprogramData.Columns[60].Header = "Z248";
                    dataGridSubprogramData.Columns[61].Header = "Z249";
                    dataGridSubprogramData.Columns[62].Header = "Z250";
                    break;
                // Identifier "5" gives Z251 at column 13 through Z300 at column 62. Together, the
                // six cases cover the labels Z01 to Z300 with no gaps or overlaps.
                case "5":
                    dataGridSubprogramData.Columns[13].Header = "Z251";
                    dataGridSubprogramData.Columns[14].Header = "Z252";
                    dataGridSubprogramData.Columns[15].Header = "Z253";
                    dataGridSubprogramData.Columns[16].Header = "Z254";
                    dataGridSubprogramData.Columns[17].Header = "Z255";
                    dataGridSubprogramData.Columns[18].Header = "Z256";
                    dataGridSubprogramData.Columns[19].Header = "Z257";
                    dataGridSubprogramData.Columns[20].Header = "Z258";
                    dataGridSubprogramData.Columns[21].Header = "Z259";
                    dataGridSubprogramData.Columns[22].Header = "Z260";
                    dataGridSubprogramData.Columns[23].Header = "Z261";
                    dataGridSubprogramData.Columns[24].Header = "Z262";
                    dataGridSubprogramData.Columns[25].Header = "Z263";
                    dataGridSubprogramData.Columns[26].Header = "Z264";
                    dataGridSubprogramData.Columns[27].Header = "Z265";
                    dataGridSubprogramData.Columns[28].Header = "Z266";
                    dataGridSubprogramData.Columns[29].Header = "Z267";
                    dataGridSubprogramData.Columns[30].Header = "Z268";
                    dataGridSubprogramData.Columns[31].Header = "Z269";
                    dataGridSubprogramData.Columns[32].Header = "Z270";
                    dataGridSubprogramData.Columns[33].Header = "Z271";
                    dataGridSubprogramData.Columns[34].Header = "Z272";
                    dataGridSubprogramData.Columns[35].Header = "Z273";
                    dataGridSubprogramData.Columns[36].Header = "Z274";
                    dataGridSubprogramData.Columns[37].Header = "Z275";
                    dataGridSubprogramData.Columns[38].Header = "Z276";
                    dataGridSubprogramData.Columns[39].Header = "Z277";
                    dataGridSubprogramData.Columns[40].Header = "Z278";
                    dataGridSubprogramData.Columns[41].Header = "Z279";
                    dataGridSubprogramData.Columns[42].Header = "Z280";
                    dataGridSubprogramData.Columns[43].Header = "Z281";
                    dataGridSubprogramData.Columns[44].Header = "Z282";
                    dataGridSubprogramData.Columns[45].Header = "Z283";
                    dataGridSubprogramData.Columns[46].Header = "Z284";
                    dataGridSubprogramData.Columns[47].Header = "Z285";
                    dataGridSubprogramData.Columns[48].Header = "Z286";
                    dataGridSubprogramData.Columns[49].Header = "Z287";
                    dataGridSubprogramData.Columns[50].Header = "Z288";
                    dataGridSubprogramData.Columns[51].Header = "Z289";
                    dataGridSubprogramData.Columns[52].Header = "Z290";
                    dataGridSubprogramData.Columns[53].Header = "Z291";
                    dataGridSubprogramData.Columns[54].Header = "Z292";
                    dataGridSubprogramData.Columns[55].Header = "Z293";
                    dataGridSubprogramData.Columns[56].Header = "Z294";
                    dataGridSubprogramData.Columns[57].Header = "Z295";
                    dataGridSubprogramData.Columns[58].Header = "Z296";
                    dataGridSubprogramData.Columns[59].Header = "Z297";
                    dataGridSubprogramData.Columns[60].Header = "Z298";
                    dataGridSubprogramData.Columns[61].Header = "Z299";
                    dataGridSubprogramData.Columns[62].Header = "Z300";
                    // After the last case nothing resets the headers. Calling this method again
                    // with a different identifier overwrites all 50 labels, and calling it with an
                    // unmatched identifier leaves the previous labels in place.
                    break;
            }
        }

        #endregion
    }
}

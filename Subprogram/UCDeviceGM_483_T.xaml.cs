/*
 * Lets a user build timed orders for one block of 50 zones of a device, keep them in a SQLite
 * subprograms database and write them to a subprogram file. On load it reads the device
 * identifier, relabels the checkboxes for that block, then either loads the file in
 * SubprogramFilePath or shows an information dialog. The string fields hold the order being
 * edited. Insert turns them into one database row, Remove matches a grid row back to the database,
 * and Save joins all stored rows into the file. Each database action opens and disposes its own
 * connection, and Export reuses SubprogramFilePath.
 */
namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    using System;
    using System.Configuration;
    using System.Data;
    using System.Data.SQLite;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Threading;
    using Microsoft.Win32;
    using NordaTo.Quadaren.MasterSwitch.Dialogs;
    using NordaTo.Quadaren.MasterSwitch.File;
    using NordaTo.Quadaren.MasterSwitch.Languages;
    using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;

    /// <summary>
    /// Logica de interaccion para UCDeviceGM_483_T.xaml
    /// </summary>
    public partial class UCDeviceGM_483_T : UserControl
    {
        // Variables
        private string deviceIdentificator;
        /// <summary>
        /// Read only in the selection handler: when true, selecting a grid row disables Insert.
        /// </summary>
        private bool topEvents;
        private bool checkingPriorityMessage;
        /// <summary>
        /// Holds the last dialog shown; each use replaces it with a new window shown modally.
        /// </summary>
        private DialogsWindow dialogsWindow;
        /// <summary>
        /// Created once in the constructor, so the FileSavedPath that Export sets on it stays there
        /// between exports.
        /// </summary>
        private FileOperations fileOperations;
        /// <summary>
        /// Recreated on every load and disposed by the using block that opens it.
        /// </summary>
        private SQLiteConnection connectionSQLiteDataPort;
        /// <summary>
        /// Recreated by each Insert, Remove and Save inside a using block, so no connection stays
        /// open between clicks.
        /// </summary>
        private SQLiteConnection connectionSQLiteSubprogramsData;
        /// <summary>
        /// Action flags of the order being edited, one character each. Insert needs at least one of
        /// them to differ from "0", and only pulse == "1" lets the seconds box reach the record.
        /// </summary>
        private string on = "0"; private string off = "0"; private string pulse = "0";
        /// <summary>
        /// Weekday values, one character each, written in Monday-to-Sunday order right after the
        /// time.
        /// </summary>
        private string monday = "0"; private string tuesday = "0"; private string wednesday = "0"; private string thursday = "0"; private string friday = "0"; private string saturday = "0"; private string sunday = "0";
        /// <summary>
        /// v1 to v16 go to the database straight after the weekdays, 16 characters of the record.
        /// </summary>
        private string v1 = "0"; private string v2 = "0"; private string v3 = "0"; private string v4 = "0"; private string v5 = "0"; private string v6 = "0"; private string v7 = "0"; private string v8 = "0"; private string v9 = "0"; private string v10 = "0"; private string v11 = "0"; private string v12 = "0"; private string v13 = "0"; private string v14 = "0"; private string v15 = "0"; private string v16 = "0";
        /// <summary>
        /// m1 to m16 are written last before the numerical message, after z1 to z16.
        /// </summary>
        private string m1 = "0"; private string m2 = "0"; private string m3 = "0"; private string m4 = "0"; private string m5 = "0"; private string m6 = "0"; private string m7 = "0"; private string m8 = "0"; private string m9 = "0"; private string m10 = "0"; private string m11 = "0"; private string m12 = "0"; private string m13 = "0"; private string m14 = "0"; private string m15 = "0"; private string m16 = "0";
        /// <summary>
        /// z1 to z16 follow the two "+000" fillers in the record.
        /// </summary>
        private string z1 = "0"; private string z2 = "0"; private string z3 = "0"; private string z4 = "0"; private string z5 = "0"; private string z6 = "0"; private string z7 = "0"; private string z8 = "0"; private string z9 = "0"; private string z10 = "0"; private string z11 = "0"; private string z12 = "0"; private string z13 = "0"; private string z14 = "0"; private string z15 = "0"; private string z16 = "0";
        /// <summary>
        /// One character, written right after the two extra zones.
        /// </summary>
        private string priorityMessage = "0";
        /// <summary>
        /// Three characters each, unlike the one-character flags. Remove turns a set mark back into
        /// "001" and a cleared one into "000" for these columns, so a set zone has to be stored as
        /// "001" to be matched.
        /// </summary>
        private string extraZone49 = "000"; private string extraZone50 = "000";

        /// <summary>
        /// Decides on load whether the control opens the file in SubprogramFilePath or starts a new
        /// subprogram, so it has to be set before Loaded fires.
        /// </summary>
        internal bool EditingSubprogramFile { get; set; }

        internal string RecoveredSubprogramFileContent { get; set; }
        
        /// <summary>
        /// Shown in the file box when editing, replaced by Save with the chosen file name, and read
        /// by Export.
        /// </summary>
        internal string SubprogramFilePath { get; set; }

        /// <summary>
        /// The language dictionary is merged here, before Loaded, because Loaded and every handler
        /// look their texts up with FindResource.
        /// </summary>
        internal UCDeviceGM_483_T()
        {
            this.fileOperations = new FileOperations();
            this.InitializeComponent();
            this.SetLanguage();
            this.checkingPriorityMessage = false;
        }

        /// <summary>
        /// Runs when the control is first shown; the labels and checkboxes depend on
        /// deviceIdentificator, which is set here.
        /// </summary>
        private void userControlDeviceGM_483_T_Loaded(object sender, RoutedEventArgs e)
        {
            // Recover Device type
            this.connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString);
            using (this.connectionSQLiteDataPort)
            {
                // Open has to come before GetDevice's command is executed on this connection.
                this.connectionSQLiteDataPort.Open();

                // The result of Read is not checked, so a device row has to exist. GetString(1)
                // takes the second column of that row as the identifier that
                // AdaptGroupBoxesHeaders matches against "0" to "5".
                using (SQLiteDataReader sqLiteDataReader = DataPort.GetDevice(this.connectionSQLiteDataPort).ExecuteReader())
                {
                    sqLiteDataReader.Read();
                    this.deviceIdentificator = sqLiteDataReader.GetString(1);
                }
            }

            // Must follow the read above, since the checkbox labels are chosen from
            // deviceIdentificator.
            this.AdaptGroupBoxesHeaders();

            // The file label and path box appear only when an existing file is being edited.
            if (this.EditingSubprogramFile)
            {
                this.labelFile.Visibility = Visibility.Visible;

                this.textBoxFile.Visibility = Visibility.Visible;
                this.textBoxFile.Text = this.SubprogramFilePath;

                // Loads the file's orders after the labels have been adapted to the device block.
                this.RecoverFileData();
            }
            else
            {
                // For a new subprogram the headers are rewritten and the user gets a two-line
                // information message built from two resource texts.
                this.RewritePreasignedHeaders();

                this.dialogsWindow = new DialogsWindow("information", Convert.ToString(this.FindResource("Subprogram_information11")) + "\n" + Convert.ToString(this.FindResource("Subprogram_information12")));
                // Placed at fixed screen coordinates 300, 300 rather than centred. ShowDialog
                // blocks the load handler until the user closes it.
                this.dialogsWindow.WindowStartupLocation = WindowStartupLocation.Manual; this.dialogsWindow.Left = 300; this.dialogsWindow.Top = 300;
                this.dialogsWindow.ShowDialog();
            }
        }

        private void SetLanguage()
        {
            // A fresh dictionary is built each time, so the texts follow the culture in effect
            // when the control is built.
            ResourceDictionary dictionary = new ResourceDictionary();
            // Any value other than "en-US", including "es-ES", loads the Spanish dictionary.
            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    dictionary.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
                    break;
                case "en-US":
                    dictionary.Source = new Uri("/Languages;component/languages\\language.en-US.xaml", UriKind.Relative);
                    break;
                default:
                    dictionary.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
                    break;
            }
            // Merged into this control's own resources, so FindResource on this control finds
            // these texts.
            this.Resources.MergedDictionaries.Add(dictionary);
        }
        
        #region Events

        /// <summary>
        /// Raised once for each row as the grid generates it, so ShowIcons runs again for every
        /// loaded row.
        /// </summary>
        private void dataGridSubprogramData_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            this.ShowIcons();
        }

        /// <summary>
        /// Clicking into the grid enables Insert and calls ShowOrders.
        /// </summary>
        private void dataGridSubprogramData_GotMouseCapture(object sender, MouseEventArgs e)
        {
            this.buttonInsert.IsEnabled = true;
            this.ShowOrders();
        }

        /// <summary>
        /// Remove is enabled on any selection change; Insert is disabled only when topEvents is
        /// set.
        /// </summary>
        private void dataGridSubprogramData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.topEvents)
                this.buttonInsert.IsEnabled = false;

            this.buttonRemove.IsEnabled = true;
        }

        /// <summary>
        /// Builds one order from the current field values and the hour, minute, second and message
        /// boxes, stores it unless its time is already taken, then refreshes the grid. Every
        /// rejected case returns without any message to the user.
        /// </summary>
        private void buttonInsert_Click(object sender, RoutedEventArgs e)
        {
            // An order needs its action, hour and minute; without them nothing is inserted. The
            // seconds are the pulse time, so any other order stores "00".
            if ((this.on == "0" && this.off == "0" && this.pulse == "0") || this.comboBoxHour.Text == string.Empty || this.comboBoxMinute.Text == string.Empty)
                return;

            // Example: pulse "1" with seconds "30" stores "30"; pulse "1" with the box empty, or
            // an on order, stores "00".
            string second = (this.pulse == "1" && this.comboBoxSecond.Text != string.Empty) ? this.comboBoxSecond.Text : "00";
            string message;

            // The numerical message fills the last five characters of the record, a number from 0
            // to 65535 that UCSendProgramming splits into two bytes. Any other text is refused.
            try
            {
                // Example: "300" becomes "00300". Surrounding spaces are accepted. An empty box,
                // letters, negatives or values above 65535 throw and end in the catch below.
                message = Convert.ToUInt16(this.textBoxNumericalMessage.Text).ToString("00000");
            }
            catch
            {
                return;
            }

            // A new connection is created for this insert and disposed at the end of the block,
            // also when the coincidence check returns early.
            using (this.connectionSQLiteSubprogramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString))
            {
                // Record length with two-character hour, minute and second: flags 3, time 6, days
                // 7, v 16, "00" 2, extra zones 6, priority 1, fillers 8, z 16, m 16, message 5,
                // making 86.
                this.connectionSQLiteSubprogramsData.Open();

                // Only one order per hour and minute.
                if (Convert.ToUInt16(SubprogramsData.CheckCoincidence(this.comboBoxHour.Text, this.comboBoxMinute.Text, this.connectionSQLiteSubprogramsData).ExecuteScalar()) > 0)
                    return;

                // The extra zones 49 and 50 go in round and preset, the priority message in temp.
                // domo, tempa and tempb are not used by this model; they get the neutral values
                // that keep the record 86 characters long.
                SubprogramsData.InsertOrder(this.on, this.off, this.pulse, this.comboBoxHour.Text, this.comboBoxMinute.Text, second,
                    this.monday, this.tuesday, this.wednesday, this.thursday, this.friday, this.saturday, this.sunday,
                    this.v1, this.v2, this.v3, this.v4, this.v5, this.v6, this.v7, this.v8, this.v9, this.v10, this.v11, this.v12, this.v13, this.v14, this.v15, this.v16,
                    "00", this.extraZone49, this.extraZone50, this.priorityMessage, "+000", "+000",
                    this.z1, this.z2, this.z3, this.z4, this.z5, this.z6, this.z7, this.z8, this.z9, this.z10, this.z11, this.z12, this.z13, this.z14, this.z15, this.z16,
                    this.m1, this.m2, this.m3, this.m4, this.m5, this.m6, this.m7, this.m8, this.m9, this.m10, this.m11, this.m12, this.m13, this.m14, this.m15, this.m16,
                    message, this.connectionSQLiteSubprogramsData).ExecuteNonQuery();
            }

            // Refreshes the grid and checks the 1440-order limit.
            this.UpdateDataGridSubprogramData();
        }

        /// <summary>
        /// Deletes the selected order by matching its shown column values against the database,
        /// then clears the editor and refreshes the grid.
        /// </summary>
        private void buttonRemove_Click(object sender, RoutedEventArgs e)
        {
            if (this.dataGridSubprogramData.SelectedIndex == -1)
                return;

            // The grid shows "■" and "×" where the database holds the flags, so the stored values
            // are put back before the selected order is matched. The extra zones (columns 61 and
            // 62) are stored with three characters.
            string[] order = new string[65];
            // Only the first 65 values of the row are read, in the grid's column order.
            // RemoveOrderFromGM_483T receives them by position, so the grid columns and that
            // method's parameters must stay in the same order.
            for (int i = 0; i < order.Length; i++)
            {
                // The grid's items are DataRowView objects, so each value comes from the
                // underlying DataRow and is turned into a string.
                order[i] = Convert.ToString((this.dataGridSubprogramData.Items[this.dataGridSubprogramData.SelectedIndex] as DataRowView).Row.ItemArray[i]);
                // Example: "■" in column 5 becomes "1" and in column 61 "001"; "×" becomes "0" or
                // "000". Any other text, such as a time, is passed unchanged.
                if (order[i] == "■")
                    order[i] = (i == 61 || i == 62) ? "001" : "1";
                else if (order[i] == "×")
                    order[i] = (i == 61 || i == 62) ? "000" : "0";
            }

            using (this.connectionSQLiteSubprogramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString))
            {
                this.connectionSQLiteSubprogramsData.Open();
                // The order is identified by all 65 values together, not by a single key.
                SubprogramsData.RemoveOrderFromGM_483T(order[0], order[1], order[2], order[3], order[4], order[5], order[6], order[7], order[8], order[9], order[10], order[11], order[12],
                    order[13], order[14], order[15], order[16], order[17], order[18], order[19], order[20], order[21], order[22], order[23], order[24], order[25], order[26], order[27], order[28],
                    order[29], order[30], order[31], order[32], order[33], order[34], order[35], order[36], order[37], order[38], order[39], order[40], order[41], order[42], order[43], order[44],
                    order[45], order[46], order[47], order[48], order[49], order[50], order[51], order[52], order[53], order[54], order[55], order[56], order[57], order[58], order[59], order[60],
                    order[61], order[62], order[63], order[64], this.connectionSQLiteSubprogramsData).ExecuteNonQuery();
            }

            // The edited values are cleared and Remove stays disabled until another row is
            // selected. The grid then reloads from the database.
            this.ResetControls();
            this.buttonNewEvent.Visibility = Visibility.Hidden;
            this.buttonRemove.IsEnabled = false;
            this.UpdateDataGridSubprogramData();
        }

        private void buttonNewEvent_Click(object sender, RoutedEventArgs e)
        {
            // Clears the order shown from the grid so that a new one can be entered.
            this.ResetControls();
            this.buttonNewEvent.Visibility = Visibility.Hidden;
        }

        private void buttonSave_Click(object sender, RoutedEventArgs e)
        {
            // Each stored order becomes one 86-character record: its 68 columns in the order
            // InsertOrder writes them, joined without separators. RecoverFileData and
            // UCSendProgramming read the records back at those offsets.
            StringBuilder stringToWrite = new StringBuilder();
            using (this.connectionSQLiteSubprogramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString))
            {
                this.connectionSQLiteSubprogramsData.Open();
                // Rows are written in the order GetOrders returns them. Each column is read with
                // GetString, so every column has to hold text. With no orders the file content is
                // empty.
                using (SQLiteDataReader sqLiteDataReader = SubprogramsData.GetOrders(this.connectionSQLiteSubprogramsData).ExecuteReader())
                    while (sqLiteDataReader.Read())
                        for (int i = 0; i < sqLiteDataReader.FieldCount; i++)
                            stringToWrite.Append(sqLiteDataReader.GetString(i));
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog()
            {
                InitialDirectory = "C:\\MasterSwitch",
                DefaultExt = ".mss",
                Filter = Convert.ToString(this.FindResource("MasterSwitch_fileDialog1"))
            };
            // The dialog's result is ignored. A cancelled dialog leaves FileName empty, which the
            // check below treats as a cancel, and the text already read is discarded.
            saveFileDialog.ShowDialog();

            if (saveFileDialog.FileName == string.Empty)
                return;

            // Nothing is written until a file name has been chosen.
            this.fileOperations.WriteSubprogramFile(saveFileDialog.FileName, stringToWrite.ToString());
            // Export names its PDF after the file last saved or opened.
            this.SubprogramFilePath = saveFileDialog.FileName;
        }

        /// <summary>
        /// Gives FileOperations the path to export under, then lets it export. With no saved or
        /// opened file, a fixed default name in C:\MasterSwitch is used.
        /// </summary>
        private void buttonExport_Click(object sender, RoutedEventArgs e)
        {
            if (this.SubprogramFilePath != null)
                this.fileOperations.FileSavedPath = this.SubprogramFilePath;
            else
                this.fileOperations.FileSavedPath = "C:\\MasterSwitch\\sin nombre.mss";

            // Any exception from the export is shown as an error dialog with its message, and the
            // control stays usable.
            try
            {
                this.fileOperations.ExportSubprogram();
            }
            catch (Exception exception)
            {
                this.dialogsWindow = new DialogsWindow("error", exception.Message);
                this.dialogsWindow.ShowDialog();
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Numbers the 50 checkboxes and the three group box headers for the device's block:
        /// identifier n shows zones 50·n+1 to 50·n+50. Example: "3" gives Via1 151, Zone1 167,
        /// Message1 183, and the two extra zones 199 and 200.
        /// </summary>
        private void AdaptGroupBoxesHeaders()
        {
            // An identifier outside "0" to "5" matches no case and leaves the labels as they were.
            switch (this.deviceIdentificator)
            {
                case "0":
                    this.groupBoxVias.Header = Convert.ToString(this.FindResource("Subprogram_zones1to16"));
                    this.groupBoxZones.Header = Convert.ToString(this.FindResource("Subprogram_zones17to32"));
                    this.groupBoxMessages.Header = Convert.ToString(this.FindResource("Subprogram_zones33to50"));

                    // Via checkboxes are block positions 1 to 16, Zone 17 to 32 and Message 33 to
                    // 48, with ExtraZone49 and ExtraZone50 the last two. The control names keep
                    // the block position while Content shows the zone number.
                    this.checkBoxVia1.Content = "1"; this.checkBoxVia2.Content = "2"; this.checkBoxVia3.Content = "3"; this.checkBoxVia4.Content = "4"; this.checkBoxVia5.Content = "5"; this.checkBoxVia6.Content = "6"; this.checkBoxVia7.Content = "7"; this.checkBoxVia8.Content = "8"; this.checkBoxVia9.Content = "9"; this.checkBoxVia10.Content = "10"; this.checkBoxVia11.Content = "11"; this.checkBoxVia12.Content = "12"; this.checkBoxVia13.Content = "13"; this.checkBoxVia14.Content = "14"; this.checkBoxVia15.Content = "15"; this.checkBoxVia16.Content = "16";
                    this.checkBoxZone1.Content = "17"; this.checkBoxZone2.Content = "18"; this.checkBoxZone3.Content = "19"; this.checkBoxZone4.Content = "20"; this.checkBoxZone5.Content = "21"; this.checkBoxZone6.Content = "22"; this.checkBoxZone7.Content = "23"; this.checkBoxZone8.Content = "24"; this.checkBoxZone9.Content = "25"; this.checkBoxZone10.Content = "26"; this.checkBoxZone11.Content = "27"; this.checkBoxZone12.Content = "28"; this.checkBoxZone13.Content = "29"; this.checkBoxZone14.Content = "30"; this.checkBoxZone15.Content = "31"; this.checkBoxZone16.Content = "32";
                    this.checkBoxMessage1.Content = "33"; this.checkBoxMessage2.Content = "34"; this.checkBoxMessage3.Content = "35"; this.checkBoxMessage4.Content = "36"; this.checkBoxMessage5.Content = "37"; this.checkBoxMessage6.Content = "38"; this.checkBoxMessage7.Content = "39"; this.checkBoxMessage8.Content = "40"; this.checkBoxMessage9.Content = "41"; this.checkBoxMessage10.Content = "42"; this.checkBoxMessage11.Content = "43"; this.checkBoxMessage12.Content = "44"; this.checkBoxMessage13.Content = "45"; this.checkBoxMessage14.Content = "46"; this.checkBoxMessage15.Content = "47"; this.checkBoxMessage16.Content = "48"; this.checkBoxExtraZone49.Content = "49"; this.checkBoxExtraZone50.Content = "50";                    
                    break;

                case "1":
                    this.groupBoxVias.Header = Convert.ToString(this.FindResource("Subprogram_zones51to66"));
                    this.groupBoxZones.Header = Convert.ToString(this.FindResource("Subprogram_zones67to82"));
                    this.groupBoxMessages.Header = Convert.ToString(this.FindResource("Subprogram_zones83to100"));

                    // Block "1": every label is the block position plus 50, so Via1 shows 51 and
                    // ExtraZone50 shows 100.
                    this.checkBoxVia1.Content = "51"; this.checkBoxVia2.Content = "52"; this.checkBoxVia3.Content = "53"; this.checkBoxVia4.Content = "54"; this.checkBoxVia5.Content = "55"; this.checkBoxVia6.Content = "56"; this.checkBoxVia7.Content = "57"; this.checkBoxVia8.Content = "58"; this.checkBoxVia9.Content = "59"; this.checkBoxVia10.Content = "60"; this.checkBoxVia11.Content = "61"; this.checkBoxVia12.Content = "62"; this.checkBoxVia13.Content = "63"; this.checkBoxVia14.Content = "64"; this.checkBoxVia15.Content = "65"; this.checkBoxVia16.Content = "66";
                    this.checkBoxZone1.Content = "67"; this.checkBoxZone2.Content = "68"; this.checkBoxZone3.Content = "69"; this.checkBoxZone4.Content = "70"; this.checkBoxZone5.Content = "71"; this.checkBoxZone6.Content = "72"; this.checkBoxZone7.Content = "73"; this.checkBoxZone8.Content = "74"; this.checkBoxZone9.Content = "75"; this.checkBoxZone10.Content = "76"; this.checkBoxZone11.Content = "77"; this.checkBoxZone12.Content = "78"; this.checkBoxZone13.Content = "79"; this.checkBoxZone14.Content = "80"; this.checkBoxZone15.Content = "81"; this.checkBoxZone16.Content = "82";
                    this.checkBoxMessage1.Content = "83"; this.checkBoxMessage2.Content = "84"; this.checkBoxMessage3.Content = "85"; this.checkBoxMessage4.Content = "86"; this.checkBoxMessage5.Content = "87"; this.checkBoxMessage6.Content = "88"; this.checkBoxMessage7.Content = "89"; this.checkBoxMessage8.Content = "90"; this.checkBoxMessage9.Content = "91"; this.checkBoxMessage10.Content = "92"; this.checkBoxMessage11.Content = "93"; this.checkBoxMessage12.Content = "94"; this.checkBoxMessage13.Content = "95"; this.checkBoxMessage14.Content = "96"; this.checkBoxMessage15.Content = "97"; this.checkBoxMessage16.Content = "98"; this.checkBoxExtraZone49.Content = "99"; this.checkBoxExtraZone50.Content = "100"; 
                    break;

                case "2":
                    this.groupBoxVias.Header = Convert.ToString(this.FindResource("Subprogram_zones101to116"));
                    this.groupBoxZones.Header = Convert.ToString(this.FindResource("Subprogram_zones117to132"));
                    this.groupBoxMessages.Header = Convert.ToString(this.FindResource("Subprogram_zones133to150"));

                    // Block "2": the block position plus 100, so Zone16 shows 132.
                    this.checkBoxVia1.Content = "101"; this.checkBoxVia2.Content = "102"; this.checkBoxVia3.Content = "103"; this.checkBoxVia4.Content = "104"; this.checkBoxVia5.Content = "105"; this.checkBoxVia6.Content = "106"; this.checkBoxVia7.Content = "107"; this.checkBoxVia8.Content = "108"; this.checkBoxVia9.Content = "109"; this.checkBoxVia10.Content = "110"; this.checkBoxVia11.Content = "111"; this.checkBoxVia12.Content = "112"; this.checkBoxVia13.Content = "113"; this.checkBoxVia14.Content = "114"; this.checkBoxVia15.Content = "115"; this.checkBoxVia16.Content = "116";
                    this.checkBoxZone1.Content = "117"; this.checkBoxZone2.Content = "118"; this.checkBoxZone3.Content = "119"; this.checkBoxZone4.Content = "120"; this.checkBoxZone5.Content = "121"; this.checkBoxZone6.Content = "122"; this.checkBoxZone7.Content = "123"; this.checkBoxZone8.Content = "124"; this.checkBoxZone9.Content = "125"; this.checkBoxZone10.Content = "126"; this.checkBoxZone11.Content = "127"; this.checkBoxZone12.Content = "128"; this.checkBoxZone13.Content = "129"; this.checkBoxZone14.Content = "130"; this.checkBoxZone15.Content = "131"; this.checkBoxZone16.Content = "132";
                    this.checkBoxMessage1.Content = "133"; this.checkBoxMessage2.Content = "134"; this.checkBoxMessage3.Content = "135"; this.checkBoxMessage4.Content = "136"; this.checkBoxMessage5.Content = "137"; this.checkBoxMessage6.Content = "138"; this.checkBoxMessage7.Content = "139"; this.checkBoxMessage8.Content = "140"; this.checkBoxMessage9.Content = "141"; this.checkBoxMessage10.Content = "142"; this.checkBoxMessage11.Content = "143"; this.checkBoxMessage12.Content = "144"; this.checkBoxMessage13.Content = "145"; this.checkBoxMessage14.Content = "146"; this.checkBoxMessage15.Content = "147"; this.checkBoxMessage16.Content = "148"; this.checkBoxExtraZone49.Content = "149"; this.checkBoxExtraZone50.Content = "150";
                    break;

                case "3":
                    this.groupBoxVias.Header = Convert.ToString(this.FindResource("Subprogram_zones151to166"));
                    this.groupBoxZones.Header = Convert.ToString(this.FindResource("Subprogram_zones167to182"));
                    this.groupBoxMessages.Header = Convert.ToString(this.FindResource("Subprogram_zones183to200"));

                    // Block "3": the block position plus 150, so Message16 shows 198.
                    this.checkBoxVia1.Content = "151"; this.checkBoxVia2.Content = "152"; this.checkBoxVia3.Content = "153"; this.checkBoxVia4.Content = "154"; this.checkBoxVia5.Content = "155"; this.checkBoxVia6.Content = "156"; this.checkBoxVia7.Content = "157"; this.checkBoxVia8.Content = "158"; this.checkBoxVia9.Content = "159"; this.checkBoxVia10.Content = "160"; this.checkBoxVia11.Content = "161"; this.checkBoxVia12.Content = "162"; this.checkBoxVia13.Content = "163"; this.checkBoxVia14.Content = "164"; this.checkBoxVia15.Content = "165"; this.checkBoxVia16.Content = "166";
                    this.checkBoxZone1.Content = "167"; this.checkBoxZone2.Content = "168"; this.checkBoxZone3.Content = "169"; this.checkBoxZone4.Content = "170"; this.checkBoxZone5.Content = "171"; this.checkBoxZone6.Content = "172"; this.checkBoxZone7.Content = "173"; this.checkBoxZone8.Content = "174"; this.checkBoxZone9.Content = "175"; this.checkBoxZone10.Content = "176"; this.checkBoxZone11.Content = "177"; this.checkBoxZone12.Content = "178"; this.checkBoxZone13.Content = "179"; this.checkBoxZone14.Content = "180"; this.checkBoxZone15.Content = "181"; this.checkBoxZone16.Content = "182";
                    this.checkBoxMessage1.Content = "183"; this.checkBoxMessage2.Content = "184"; this.checkBoxMessage3.Content = "185"; this.checkBoxMessage4.Content = "186"; this.checkBoxMessage5.Content = "187"; this.checkBoxMessage6.Content = "188"; this.checkBoxMessage7.Content = "189"; this.checkBoxMessage8.Content = "190"; this.checkBoxMessage9.Content = "191"; this.checkBoxMessage10.Content = "192"; this.checkBoxMessage11.Content = "193"; this.checkBoxMessage12.Content = "194"; this.checkBoxMessage13.Content = "195"; this.checkBoxMessage14.Content = "196"; this.checkBoxMessage15.Content = "197"; this.checkBoxMessage16.Content = "198"; this.checkBoxExtraZone49.Content = "199"; this.checkBoxExtraZone50.Content = "200";
                    break;

                case "4":
                    this.groupBoxVias.Header = Convert.ToString(this.FindResource("Subprogram_zones201to216"));
                    this.groupBoxZones.Header = Convert.ToString(this.FindResource("Subprogram_zones217to232"));
                    this.groupBoxMessages.Header = Convert.ToString(this.FindResource("Subprogram_zones233to250"));

                    // Block "4": the block position plus 200.
                    this.checkBoxVia1.Content = "201"; this.checkBoxVia2.Content = "202"; this.checkBoxVia3.Content = "203"; this.checkBoxVia4.Content = "204"; this.checkBoxVia5.Content = "205"; this.checkBoxVia6.Content = "206"; this.checkBoxVia7.Content = "207"; this.checkBoxVia8.Content = "208"; this.checkBoxVia9.Content = "209"; this.checkBoxVia10.Content = "210"; this.checkBoxVia11.Content = "211"; this.checkBoxVia12.Content = "212"; this.checkBoxVia13.Content = "213"; this.checkBoxVia14.Content = "214"; this.checkBoxVia15.Content = "215"; this.checkBoxVia16.Content = "216";
                    this.checkBoxZone1.Content = "217"; this.checkBoxZone2.Content = "218"; this.checkBoxZone3.Content = "219"; this.checkBoxZone4.Content = "220"; this.checkBoxZone5.Content = "221"; this.checkBoxZone6.Content = "222"; this.checkBoxZone7.Content = "223"; this.checkBoxZone8.Content = "224"; this.checkBoxZone9.Content = "225"; this.checkBoxZone10.Content = "226"; this.checkBoxZone11.Content = "227"; this.checkBoxZone12.Content = "228"; this.checkBoxZone13.Content = "229"; this.checkBoxZone14.Content = "230"; this.checkBoxZone15.Content = "231"; this.checkBoxZone16.Content = "232";
                    this.checkBoxMessage1.Content = "233"; this.checkBoxMessage2.Content = "234"; this.checkBoxMessage3.Content = "235"; this.checkBoxMessage4.Content = "236"; this.checkBoxMessage5.Content = "237"; this.checkBoxMessage6.Content = "238"; this.checkBoxMessage7.Content = "239"; this.checkBoxMessage8.Content = "240"; this.checkBoxMessage9.Content = "241"; this.checkBoxMessage10.Content = "242"; this.checkBoxMessage11.Content = "243"; this.checkBoxMessage12.Content = "244"; this.checkBoxMessage13.Content = "245"; this.checkBoxMessage14.Content = "246"; this.checkBoxMessage15.Content = "247"; this.checkBoxMessage16.Content = "248"; this.checkBoxExtraZone49.Content = "249"; this.checkBoxExtraZone50.Content = "250";
                    break;

                case "5":
                    this.groupBoxVias.Header = Convert.ToString(this.FindResource("Subprogram_zones251to266"));
                    this.groupBoxZones.Header = Convert.ToString(this.FindResource("Subprogram_zones267to282"));
                    this.groupBoxMessages.Header = Convert.ToString(this.FindResource("Subprogram_zones283to300"));

                    // Block "5": the block position plus 250, the last block handled, ending at
                    // zone 300.
                    this.checkBoxVia1.Content = "251"; this.checkBoxVia2.Content = "252"; this.checkBoxVia3.Content = "253"; this.checkBoxVia4.Content = "254"; this.checkBoxVia5.Content = "255"; this.checkBoxVia6.Content = "256"; this.checkBoxVia7.Content = "257"; this.checkBoxVia8.Content = "258"; this.checkBoxVia9.Content = "259"; this.checkBoxVia10.Content = "260"; this.checkBoxVia11.Content = "261"; this.checkBoxVia12.Content = "262"; this.checkBoxVia13.Content = "263"; this.checkBoxVia14.Content = "264"; this.checkBoxVia15.Content = "265"; this.checkBoxVia16.Content = "266";
                    this.checkBoxZone1.Content = "267"; this.checkBoxZone2.Content = "268"; this.checkBoxZone3.Content = "269"; this.checkBoxZone4.Content = "270"; this.checkBoxZone5.Content = "271"; this.checkBoxZone6.Content = "272"; this.checkBoxZone7.Content = "273"; this.checkBoxZone8.Content = "274"; this.checkBoxZone9.Content = "275"; this.checkBoxZone10.Content = "276"; this.checkBoxZone11.Content = "277"; this.checkBoxZone12.Content = "278"; this.checkBoxZone13.Content = "279"; this.checkBoxZone14.Content = "280"; this.checkBoxZone15.Content = "281"; this.checkBoxZone16.Content = "282";
                    this.checkBoxMessage1.Content = "283"; this.checkBoxMessage2.Content = "284"; this.checkBoxMessage3.Content = "285"; this.checkBoxMessage4.Content = "286"; this.checkBoxMessage5.Content = "287"; this.checkBoxMessage6.Content = "288"; this.checkBoxMessage7.Content = "289"; this.checkBoxMessage8.Content = "290"; this.checkBoxMessage9.Content = "291"; this.checkBoxMessage10.Content = "292"; this.checkBoxMessage11.Content = "293"; this.checkBoxMessage12.Content = "294"; this.checkBoxMessage13.Content = "295"; this.checkBoxMessage14.Content = "296"; this.checkBoxMessage15.Content = "297"; this.checkBoxMessage16.Content = "298"; this.checkBoxExtraZone49.Content = "299"; this.checkBoxExtraZone50.Content = "300";
                    break;
            }
        }

        /// <summary>
        /// Handler signature for EventCloseGeneralUserControl: no arguments and no result.
        /// </summary>
        internal delegate void CloseGeneralUserControl();

        internal event CloseGeneralUserControl EventCloseGeneralUserControl;

        #endregion
    }
}

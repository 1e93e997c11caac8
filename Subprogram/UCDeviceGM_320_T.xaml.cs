/*
 * Hosts the editor for the timed orders of a GM-320-T device. On load it reads the device
 * identifier from the data-port database, then either restores an opened subprogram file or starts
 * empty and shows a notice. Each order is built from the hour, minute and second boxes, the
 * numerical message box and the string flag fields. Orders are written to the subprograms
 * database, which the insert, remove and save handlers share as their working store, and the grid
 * is refreshed from it after each insert or removal. Save concatenates the stored orders into a
 * file, and export takes its name from that file.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Data.SQLite;
using Microsoft.Win32;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;
using NordaTo.Quadaren.MasterSwitch.File;
using NordaTo.Quadaren.MasterSwitch.Dialogs;

namespace NordaTo.Quadaren.MasterSwitch.Subprogram {
    /// <summary>
    /// Interaction logic for UCDeviceGM_320_T.xaml
    /// </summary>
    public partial class UCDeviceGM_320_T : UserControl {

        #region Statements

        #region Variables

        /// <summary>
        /// Second column of the first row returned by DataPort.GetDevice, read once when the
        /// control loads.
        /// </summary>
        private string deviceIdentificator;
        /// <summary>
        /// When true, each selection change in the grid turns Insert off again after
        /// GotMouseCapture has turned it on.
        /// </summary>
        private bool topEvents;
        /// <summary>
        /// Action flags of the order being built, "1" for the chosen action and "0" otherwise;
        /// Insert refuses an order while all three are "0", and a pulse order is the only kind that
        /// keeps its seconds.
        /// </summary>
        private string on = "0";
        private string off = "0";
        private string pulse = "0";
        /// <summary>
        /// Weekday flags, passed in this order into InsertOrder right after the second.
        /// </summary>
        private string monday = "0";
        private string tuesday = "0";
        private string wednesday = "0";
        private string thursday = "0";
        private string friday = "0";
        private string saturday = "0";
        private string sunday = "0";
        /// <summary>
        /// Sixteen flags per group, each starting at "0"; InsertOrder receives the v group before
        /// the neutral fields and the z and m groups after them, in that order.
        /// </summary>
        private string v1 = "0";
        private string v2 = "0";
        private string v3 = "0";
        private string v4 = "0";
        private string v5 = "0";
        private string v6 = "0";
        private string v7 = "0";
        private string v8 = "0";
        private string v9 = "0";
        private string v10 = "0";
        private string v11 = "0";
        private string v12 = "0";
        private string v13 = "0";
        private string v14 = "0";
        private string v15 = "0";
        private string v16 = "0";
        private string m1 = "0";
        private string m2 = "0";
        private string m3 = "0";
        private string m4 = "0";
        private string m5 = "0";
        private string m6 = "0";
        private string m7 = "0";
        private string m8 = "0";
        private string m9 = "0";
        private string m10 = "0";
        private string m11 = "0";
        private string m12 = "0";
        private string m13 = "0";
        private string m14 = "0";
        private string m15 = "0";
        private string m16 = "0";
        private string z1 = "0";
        private string z2 = "0";
        private string z3 = "0";
        private string z4 = "0";
        private string z5 = "0";
        private string z6 = "0";
        private string z7 = "0";
        private string z8 = "0";
        private string z9 = "0";
        private string z10 = "0";
        private string z11 = "0";
        private string z12 = "0";
        private string z13 = "0";
        private string z14 = "0";
        private string z15 = "0";
        private string z16 = "0";

        #endregion

        #region Events

        internal delegate void CloseGeneralUserControl();
        internal event CloseGeneralUserControl EventCloseGeneralUserControl;

        #endregion

        #region Controls

        private DialogsWindow dialogsWindow;
        private FileOperations fileOperations;
        /// <summary>
        /// Each handler recreates its connection inside a using block, so no connection stays open
        /// between handlers.
        /// </summary>
        private SQLiteConnection connectionSQLiteDataPort;
        private SQLiteConnection connectionSQLiteSubprogramsData;

        #endregion

        #region Default values

        /// <summary>
        /// Chooses the branch taken in Loaded, so it must be set before the control is shown.
        /// </summary>
        internal Boolean EditingSubprogramFile { get; set; }
        internal String RecoveredSubprogramFileContent { get; set; }
        /// <summary>
        /// Shown in textBoxFile when editing and replaced by the chosen path on save; null means
        /// nothing has been saved or opened yet.
        /// </summary>
        internal String SubprogramFilePath { get; set; }

        #endregion

        #endregion

        #region Methods of initialization

        /// <summary>
        /// The language dictionary is merged here, before Loaded runs, because the dialogs and the
        /// save filter look up their texts with FindResource.
        /// </summary>
        internal UCDeviceGM_320_T() {
            fileOperations = new FileOperations();
            InitializeComponent();
            SetLanguage();
        }

        private void userControlDeviceGM_320_T_Loaded(object sender, RoutedEventArgs e) {
            // Only the first row of the device query is read, and its second column is kept; the
            // connection is closed when the block ends.
            using (connectionSQLiteDataPort = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString)) {
                connectionSQLiteDataPort.Open();
                using (SQLiteDataReader reader = DataPort.GetDevice(connectionSQLiteDataPort).ExecuteReader()) {
                    reader.Read();
                    deviceIdentificator = reader.GetString(1);
                }
            }
            AdaptGroupBoxesHeaders();
            // An opened file shows its path and has its orders restored; a new subprogram gets its
            // headers rewritten and a notice in a modal dialog placed at 300,300 on the screen.
            if (EditingSubprogramFile) {
                labelFile.Visibility = Visibility.Visible;
                textBoxFile.Visibility = Visibility.Visible;
                textBoxFile.Text = SubprogramFilePath;
                RecoverFileData();
            } else {
                RewritePreasignedHeaders();
                dialogsWindow = new DialogsWindow("information", (string)FindResource("Subprogram_information11") + "\n" + (string)FindResource("Subprogram_information12"));
                dialogsWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                dialogsWindow.Left = 300;
                dialogsWindow.Top = 300;
                dialogsWindow.ShowDialog();
            }
        }

        /// <summary>
        /// Any culture other than es-ES or en-US falls back to the Spanish dictionary. The
        /// dictionary is merged into this control's own resources, where its FindResource lookups
        /// find it.
        /// </summary>
        private void SetLanguage() {
            ResourceDictionary resource = new ResourceDictionary();
            switch (Languages.Culture.ModifiedCulture) {
                case "es-ES":
                    resource.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
                    break;
                case "en-US":
                    resource.Source = new Uri("/Languages;component/languages\\language.en-US.xaml", UriKind.Relative);
                    break;
                default:
                    resource.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
                    break;
            }
            this.Resources.MergedDictionaries.Add(resource);
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs for each row the grid loads, so icons are reapplied whenever the grid is refilled.
        /// </summary>
        private void dataGridSubprogramData_LoadingRow(object sender, DataGridRowEventArgs e) {
            ShowIcons();
        }

        /// <summary>
        /// Clicking into the grid re-enables Insert and shows the orders; a following selection
        /// change may turn Insert off again when topEvents is set.
        /// </summary>
        private void dataGridSubprogramData_GotMouseCapture(object sender, System.Windows.Input.MouseEventArgs e) {
            buttonInsert.IsEnabled = true;
            ShowOrders();
        }

        /// <summary>
        /// Remove is enabled on any selection change, even one that clears the selection; the
        /// remove handler itself returns when no row is selected.
        /// </summary>
        private void dataGridSubprogramData_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (topEvents)
                buttonInsert.IsEnabled = false;
            buttonRemove.IsEnabled = true;
        }

        private void buttonInsert_Click(object sender, RoutedEventArgs e) {
            // An order needs its action, hour and minute; without them nothing is inserted. The
            // seconds are the pulse time, so any other order stores "00".
            if ((on == "0" && off == "0" && pulse == "0") || comboBoxHour.Text == string.Empty || comboBoxMinute.Text == string.Empty)
                return;
            // Example: a pulse order with 15 in the second box stores "15"; an on order, or a
            // pulse with the second box empty, stores "00".
            string second = (pulse == "1" && comboBoxSecond.Text != string.Empty) ? comboBoxSecond.Text : "00";
            string message;
            // The numerical message fills the last five characters of the record, a number from 0
            // to 65535 that UCSendProgramming splits into two bytes. Any other text is refused.
            try {
                // Example: "42" becomes "00042"; "70000" and "-1" overflow and empty text fails to
                // parse, so the handler returns without inserting.
                message = Convert.ToUInt16(textBoxNumericalMessage.Text).ToString("00000");
            } catch {
                return;
            }
            // The connection string is read from the application configuration on each insert, and
            // the using block closes the connection before the grid is refreshed.
            using (connectionSQLiteSubprogramsData = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString)) {
                connectionSQLiteSubprogramsData.Open();
                // Only one order per hour and minute.
                if (Convert.ToUInt16(SubprogramsData.CheckCoincidence(comboBoxHour.Text, comboBoxMinute.Text, connectionSQLiteSubprogramsData).ExecuteScalar()) > 0)
                    return;
                // domo, round, preset, temp, tempa and tempb are not used by the GM-320-T; they
                // get the neutral values that keep the record 86 characters long.
                SubprogramsData.InsertOrder(on, off, pulse, comboBoxHour.Text, comboBoxMinute.Text, second,
                    monday, tuesday, wednesday, thursday, friday, saturday, sunday,
                    v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, v16,
                    "00", "000", "000", "0", "+000", "+000",
                    z1, z2, z3, z4, z5, z6, z7, z8, z9, z10, z11, z12, z13, z14, z15, z16,
                    m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15, m16,
                    message, connectionSQLiteSubprogramsData).ExecuteNonQuery();
            }
            // Refreshes the grid and checks the 1440-order limit.
            UpdateDataGridSubprogramData();
        }

        private void buttonRemove_Click(object sender, RoutedEventArgs e) {
            if (dataGridSubprogramData.SelectedIndex == -1)
                return;
            // The grid shows "■" and "×" where the database holds "1" and "0", so the stored
            // values are put back before the selected order is matched.
            ReverseIcons();
            // After the icons are reversed, the first 62 values of the selected row are passed by
            // position to RemoveOrderFromGM_320T, so their order must match that method's
            // parameters.
            string[] order = new string[62];
            for (int i = 0; i < order.Length; i++)
                order[i] = Convert.ToString((dataGridSubprogramData.Items[dataGridSubprogramData.SelectedIndex] as DataRowView).Row.ItemArray[i]);
            using (connectionSQLiteSubprogramsData = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString)) {
                connectionSQLiteSubprogramsData.Open();
                SubprogramsData.RemoveOrderFromGM_320T(order[0], order[1], order[2], order[3], order[4], order[5], order[6], order[7], order[8], order[9], order[10], order[11], order[12],
                    order[13], order[14], order[15], order[16], order[17], order[18], order[19], order[20], order[21], order[22], order[23], order[24], order[25], order[26], order[27], order[28],
                    order[29], order[30], order[31], order[32], order[33], order[34], order[35], order[36], order[37], order[38], order[39], order[40], order[41], order[42], order[43], order[44],
                    order[45], order[46], order[47], order[48], order[49], order[50], order[51], order[52], order[53], order[54], order[55], order[56], order[57], order[58], order[59], order[60],
                    order[61], connectionSQLiteSubprogramsData).ExecuteNonQuery();
            }
            // After deletion the entry controls are cleared, New Event is hidden and Remove stays
            // off until another row is selected.
            ResetControls();
            buttonNewEvent.Visibility = Visibility.Hidden;
            buttonRemove.IsEnabled = false;
            UpdateDataGridSubprogramData();
        }

        private void buttonNewEvent_Click(object sender, RoutedEventArgs e) {
            // Clears the order shown from the grid so that a new one can be entered.
            ResetControls();
            buttonNewEvent.Visibility = Visibility.Hidden;
        }

        private void buttonSave_Click(object sender, RoutedEventArgs e) {
            // Each stored order becomes one 86-character record: its 68 columns in the order
            // InsertOrder writes them, joined without separators. RecoverFileData and
            // UCSendProgramming read the records back at those offsets.
            StringBuilder stringToWrite = new StringBuilder();
            using (connectionSQLiteSubprogramsData = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString)) {
                connectionSQLiteSubprogramsData.Open();
                // Every column is read with GetString, so each must hold text; with no stored
                // orders an empty string is written to the file.
                using (SQLiteDataReader reader = SubprogramsData.GetOrders(connectionSQLiteSubprogramsData).ExecuteReader())
                    while (reader.Read())
                        for (int i = 0; i < reader.FieldCount; i++)
                            stringToWrite.Append(reader.GetString(i));
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog() {
                InitialDirectory = "C:\\MasterSwitch",
                DefaultExt = ".mss",
                Filter = (string)FindResource("MasterSwitch_fileDialog1")
            };
            // The dialog's result is not checked; a cancelled dialog leaves FileName empty, and
            // nothing is written.
            saveFileDialog.ShowDialog();
            if (saveFileDialog.FileName == string.Empty)
                return;
            fileOperations.WriteSubprogramFile(saveFileDialog.FileName, stringToWrite.ToString());
            // Export names its PDF after the file last saved or opened.
            SubprogramFilePath = saveFileDialog.FileName;
        }

        private void buttonExport_Click(object sender, RoutedEventArgs e) {
            // With no file saved or opened, the export falls back to a fixed default name in the
            // program folder.
            if (SubprogramFilePath != null)
                fileOperations.FileSavedPath = SubprogramFilePath;
            else
                fileOperations.FileSavedPath = "C:\\MasterSwitch\\sin nombre.mss";
            // Any failure during export is shown in an error dialog, and the control stays open.
            try {
                fileOperations.ExportSubprogram();
            } catch (Exception exception) {
                dialogsWindow = new DialogsWindow("error", exception.Message);
                dialogsWindow.ShowDialog();
            }
        }

        #endregion
    }
}

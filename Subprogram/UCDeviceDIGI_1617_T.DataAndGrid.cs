/*
 * Shows and edits the timed orders of a subprogram that are kept in SQLite through
 * StoredProcedures.SubprogramsData, opening a fresh connection for each operation. When the
 * control is loaded to edit a file, it splits the recovered text into 86-character records of 68
 * fixed-width fields and inserts each one before filling the grid. Selecting a grid row loads that
 * order back into the controls through ShowOrders, after ResetControls has cleared them. Each grid
 * refresh counts the orders and disables Insert at 1440, and topEvents carries that state to the
 * selection handler.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Windows;
using System.Windows.Controls;
using NordaTo.Quadaren.MasterSwitch.Databases;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using NordaTo.Quadaren.MasterSwitch.File;

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    /// <summary>
    /// Interaction logic for UCDeviceDIGI_1617_T.xaml
    /// </summary>
    public partial class UCDeviceDIGI_1617_T : UserControl
    {
        #region Variables

        /// <summary>
        /// Set by UpdateDataGridSubprogramData; SelectionChanged reads it to disable Insert again
        /// after a click on the grid has enabled it.
        /// </summary>
        private bool topEvents;
        /// <summary>
        /// Action flags for stored columns 0 to 2. When all three are "0", buttonInsert_Click
        /// refuses the order.
        /// </summary>
        private string on = "0", off = "0", pulse = "0";
        private string monday = "0", tuesday = "0", wednesday = "0", thursday = "0", friday = "0", saturday = "0", sunday = "0";
        private string v1 = "0", v2 = "0", v3 = "0", v4 = "0", v5 = "0", v6 = "0", v7 = "0", v8 = "0", v9 = "0", v10 = "0", v11 = "0", v12 = "0", v13 = "0", v14 = "0", v15 = "0", v16 = "0";
        /// <summary>
        /// Stored in columns 51 to 66, after the zones, although the grid and Boxes() list the
        /// messages first.
        /// </summary>
        private string m1 = "0", m2 = "0", m3 = "0", m4 = "0", m5 = "0", m6 = "0", m7 = "0", m8 = "0", m9 = "0", m10 = "0", m11 = "0", m12 = "0", m13 = "0", m14 = "0", m15 = "0", m16 = "0";
        private string z1 = "0", z2 = "0", z3 = "0", z4 = "0", z5 = "0", z6 = "0", z7 = "0", z8 = "0", z9 = "0", z10 = "0", z11 = "0", z12 = "0", z13 = "0", z14 = "0", z15 = "0", z16 = "0";

        private DialogsWindow dialogsWindow;
        private FileOperations fileOperations;
        /// <summary>
        /// Each operation assigns a new connection here inside a using block, so the connection is
        /// closed after each query and not kept open between operations.
        /// </summary>
        private SQLiteConnection connectionSQLiteSubprogramsData;

        #endregion

        #region Events and default values

        /// <summary>
        /// Invoked by RecoverFileData after its error dialog. Invoke is called without a null
        /// check, so a handler must be attached before an edited file is loaded.
        /// </summary>
        internal event CloseGeneralUserControl EventCloseGeneralUserControl;

        /// <summary>
        /// SubprogramWindow sets these before the control loads; Loaded reads them.
        /// </summary>
        internal Boolean EditingSubprogramFile { get; set; }
        /// <summary>
        /// Read by RecoverFileData as consecutive 86-character records with no separators.
        /// </summary>
        internal String RecoveredSubprogramFileContent { get; set; }
        /// <summary>
        /// Shown in textBoxFile when editing. buttonSave_Click overwrites it and buttonExport_Click
        /// uses it for the export path.
        /// </summary>
        internal String SubprogramFilePath { get; set; }

        #endregion

        #region Methods of initialization

        internal UCDeviceDIGI_1617_T()
        {
            fileOperations = new FileOperations();
            InitializeComponent();
            // The language dictionary is merged here, before any FindResource call in Loaded or in
            // the handlers.
            SetLanguage();
            ConnectEventHandlers();
            // Horas 00-23, minutos y segundos (tiempo de pulso) 00-59, con dos cifras como las guarda el .mss.
            for (int i = 0; i < 60; i++)
            {
                // Hours stop at 23, so the hour combo box gets 24 items and the minute and second
                // combo boxes get 60.
                if (i < 24) comboBoxHour.Items.Add(i.ToString("00"));
                comboBoxMinute.Items.Add(i.ToString("00"));
                comboBoxSecond.Items.Add(i.ToString("00"));
            }
        }

        private void userControlDeviceDIGI_1617_T_Loaded(object sender, RoutedEventArgs e)
        {
            // Edit mode: the file path is shown and its records are loaded; RecoverFileData shows
            // the same information dialog on success.
            if (EditingSubprogramFile)
            {
                labelFile.Visibility = Visibility.Visible;
                textBoxFile.Visibility = Visibility.Visible;
                textBoxFile.Text = SubprogramFilePath;
                RecoverFileData();
            }
            else
            {
                // New subprogram: only the information dialog is shown, at the fixed screen point
                // (300, 300).
                dialogsWindow = new DialogsWindow("information", (string)FindResource("Subprogram_information11") + "\n" + (string)FindResource("Subprogram_information12"));
                dialogsWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                dialogsWindow.Left = 300;
                dialogsWindow.Top = 300;
                dialogsWindow.ShowDialog();
            }
        }

        private void SetLanguage()
        {
            ResourceDictionary resource = new ResourceDictionary();
            // Any culture other than en-US, including unknown ones, gets the Spanish dictionary.
            switch (Languages.Culture.ModifiedCulture)
            {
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

        #region Data

        // Ancho de cada uno de los 68 campos de un renglón del .mss, en el orden de InsertOrder:
        // hora, minuto y segundo 2; domo 2; round y preset 3; tempa y tempb 4; message 5; el resto 1 (86 en total).
        private static int FieldWidth(int field)
        {
            // && binds tighter than ||, so the first test is fields 3 to 5 or field 29. Examples:
            // field 4 gives 2, field 31 gives 3, field 34 gives 4, field 67 gives 5, field 32
            // gives 1. Four 2s, two 3s, two 4s and one 5 make 27, and the other 59 one-character
            // fields bring the total to 86.
            return field >= 3 && field <= 5 || field == 29 ? 2 : field == 30 || field == 31 ? 3 : field == 33 || field == 34 ? 4 : field == 67 ? 5 : 1;
        }

        private static SQLiteCommand InsertOrder(string[] fields, SQLiteConnection connection)
        {
            // Reads exactly entries 0 to 67; a shorter array throws IndexOutOfRangeException. The
            // command is returned unexecuted and its connection must be open when it runs.
            return StoredProcedures.SubprogramsData.InsertOrder(fields[0], fields[1], fields[2], fields[3], fields[4], fields[5], fields[6], fields[7], fields[8], fields[9], fields[10], fields[11], fields[12], fields[13], fields[14], fields[15], fields[16],
                fields[17], fields[18], fields[19], fields[20], fields[21], fields[22], fields[23], fields[24], fields[25], fields[26], fields[27], fields[28], fields[29], fields[30], fields[31], fields[32], fields[33], fields[34], fields[35], fields[36], fields[37], fields[38],
                fields[39], fields[40], fields[41], fields[42], fields[43], fields[44], fields[45], fields[46], fields[47], fields[48], fields[49], fields[50], fields[51], fields[52], fields[53], fields[54], fields[55], fields[56], fields[57], fields[58], fields[59], fields[60],
                fields[61], fields[62], fields[63], fields[64], fields[65], fields[66], fields[67], connection);
        }

        // Recupera la informacion desde el archivo abierto, y la guarda en la base de datos
        private void RecoverFileData()
        {
            try
            {
                // A length that is not a multiple of 86 makes Substring throw on the last partial
                // record, and null content throws at once; both end in the catch.
                for (int i = 0; i < RecoveredSubprogramFileContent.Length; i += 86) // Cada renglón mide 86 caracteres.
                {
                    string[] fields = new string[68];
                    // position starts at the record's offset and advances by the width of the
                    // field just read. For the record at 86, field 3 starts at 89 and field 6 at
                    // 95.
                    for (int field = 0, position = i; field < fields.Length; position += FieldWidth(field), field++)
                        fields[field] = RecoveredSubprogramFileContent.Substring(position, FieldWidth(field));
                    // Each record goes in on its own connection, so records inserted before a
                    // failing one stay in the database.
                    using (connectionSQLiteSubprogramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString))
                    {
                        connectionSQLiteSubprogramsData.Open();
                        InsertOrder(fields, connectionSQLiteSubprogramsData).ExecuteNonQuery();
                    }
                }
                dialogsWindow = new DialogsWindow("information", (string)FindResource("Subprogram_information11") + "\n" + (string)FindResource("Subprogram_information12"));
                dialogsWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                dialogsWindow.Left = 300;
                dialogsWindow.Top = 300;
                dialogsWindow.ShowDialog();
            }
            catch
            {
                dialogsWindow = new DialogsWindow("error", (string)FindResource("Subprogram_error11") + "\n" + (string)FindResource("Subprogram_error12"));
                dialogsWindow.ShowDialog();
                // Raised after the error dialog is closed; the grid refresh below still runs.
                EventCloseGeneralUserControl.Invoke();
            }
            // Runs after both success and failure, so the grid shows whatever records were
            // inserted.
            UpdateDataGridSubprogramData();
        }

        /// <summary>
        /// Reloads the stored orders into the grid (columns: on, off, pulse, hour, minute, second,
        /// seven days, 16 vias, 16 messages, 16 zones) and checks the 1440-order limit.
        /// </summary>
        private void UpdateDataGridSubprogramData()
        {
            using (connectionSQLiteSubprogramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString))
            {
                connectionSQLiteSubprogramsData.Open();
                SQLiteDataAdapter adapter = new SQLiteDataAdapter(StoredProcedures.SubprogramsData.GetOrdersByDIGI_1617T(connectionSQLiteSubprogramsData));
                DataSet set = new DataSet();
                // The grid binds to a new DataSet through DataContext, so each refresh replaces
                // the whole set.
                adapter.Fill(set, "linkDataOrders");
                dataGridSubprogramData.DataContext = set;
                //--------------------------------------------------------------------- TOP ORDERS -----------------------------------------------------------------------------------
                if (Convert.ToUInt16(StoredProcedures.SubprogramsData.GetNumberOrders(connectionSQLiteSubprogramsData).ExecuteScalar()) == 1440)
                {
                    // Only a count of exactly 1440 sets the flag and disables Insert. At any other
                    // count the flag is cleared, but Insert is re-enabled only by GotMouseCapture.
                    topEvents = true;
                    buttonInsert.IsEnabled = false;
                    dialogsWindow = new DialogsWindow("warning", (string)FindResource("Subprogram_warning11") + "\n" + (string)FindResource("Subprogram_warning12"));
                    dialogsWindow.ShowDialog();
                }
                else
                    topEvents = false;
            }
        }

        /// <summary>
        /// Loads the order selected in the grid into the form. Any failure is swallowed.
        /// </summary>
        private void ShowOrders()
        {
            try
            {
                // Clearing comes first because the steps below only tick controls and never clear
                // them.
                ResetControls();
                string[] data = new string[61];
                for (int i = 0; i < data.Length; i++)
                    data[i] = Convert.ToString((dataGridSubprogramData.Items[dataGridSubprogramData.SelectedIndex] as DataRowView).Row.ItemArray[i]);

                // Only cells showing "■" tick a control. Ticking runs the same handlers as a
                // click, so the fields follow.
                if (data[0] == "■") radioButtonOn.IsChecked = true;
                if (data[1] == "■") radioButtonOff.IsChecked = true;
                if (data[2] == "■") radioButtonPulse.IsChecked = true;
                comboBoxHour.Text = data[3];
                comboBoxMinute.Text = data[4];
                // The second is loaded even when Pulse is not chosen; in that case the combo box
                // stays disabled and Insert stores "00".
                comboBoxSecond.Text = data[5];
                CheckBox[] boxes = Boxes();
                // Columns 6 to 60 follow the boxes in the same order: days, vias, messages, zones.
                for (int i = 0; i < boxes.Length; i++)
                    if (data[6 + i] == "■") boxes[i].IsChecked = true;

                buttonNewEvent.Visibility = Visibility.Visible;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The day, via, message and zone boxes in the order of the grid's columns 6 to 60.
        /// </summary>
        private CheckBox[] Boxes()
        {
            // A new 55-element array on each call: indices 0–6 are days, 7–22 vias, 23–38 messages
            // and 39–54 zones. The SetBoxes ranges and ShowOrders' data[6 + i] depend on this
            // order.
            return new[] { checkBoxMonday, checkBoxTuesday, checkBoxWednesday, checkBoxThursday, checkBoxFriday, checkBoxSaturday, checkBoxSunday,
                checkBoxVia1, checkBoxVia2, checkBoxVia3, checkBoxVia4, checkBoxVia5, checkBoxVia6, checkBoxVia7, checkBoxVia8,
                checkBoxVia9, checkBoxVia10, checkBoxVia11, checkBoxVia12, checkBoxVia13, checkBoxVia14, checkBoxVia15, checkBoxVia16,
                checkBoxMessage1, checkBoxMessage2, checkBoxMessage3, checkBoxMessage4, checkBoxMessage5, checkBoxMessage6, checkBoxMessage7, checkBoxMessage8,
                checkBoxMessage9, checkBoxMessage10, checkBoxMessage11, checkBoxMessage12, checkBoxMessage13, checkBoxMessage14, checkBoxMessage15, checkBoxMessage16,
                checkBoxZone1, checkBoxZone2, checkBoxZone3, checkBoxZone4, checkBoxZone5, checkBoxZone6, checkBoxZone7, checkBoxZone8,
                checkBoxZone9, checkBoxZone10, checkBoxZone11, checkBoxZone12, checkBoxZone13, checkBoxZone14, checkBoxZone15, checkBoxZone16 };
        }

        /// <summary>
        /// Brings every field back to its blank state. The "all" boxes go first: clearing one
        /// clears its group, and a single box cleared while its "all" box is ticked would tick
        /// itself again.
        /// </summary>
        private void ResetControls()
        {
            checkBoxAllDays.IsChecked = false;
            checkBoxAllVias.IsChecked = false;
            checkBoxAllZones.IsChecked = false;
            // Clearing the radio buttons returns on, off and pulse to "0" through their handlers.
            radioButtonOn.IsChecked = false;
            radioButtonOff.IsChecked = false;
            radioButtonPulse.IsChecked = false;
            // Empty hour and minute make buttonInsert_Click refuse an order until new values are
            // chosen.
            comboBoxHour.Text = string.Empty;
            comboBoxMinute.Text = string.Empty;
            comboBoxSecond.Text = string.Empty;
            // The all boxes are already clear at this point, so each Unchecked handler writes "0"
            // instead of re-ticking its box.
            foreach (CheckBox box in Boxes())
                box.IsChecked = false;
        }

        #endregion

        #region Grid events

        private void dataGridSubprogramData_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Runs for each row the grid loads. It writes the "■" and "×" values that ShowOrders
            // and buttonRemove_Click read back.
            ShowIcons();
        }

        private void dataGridSubprogramData_GotMouseCapture(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // A click on the grid enables Insert even at the limit; SelectionChanged disables it
            // again while topEvents is set.
            buttonInsert.IsEnabled = true;
            ShowOrders();
        }

        private void dataGridSubprogramData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (topEvents)
                buttonInsert.IsEnabled = false;
            // Remove is enabled on any selection change; buttonRemove_Click returns without action
            // when no row is selected.
            buttonRemove.IsEnabled = true;
        }

        #endregion
    }
}

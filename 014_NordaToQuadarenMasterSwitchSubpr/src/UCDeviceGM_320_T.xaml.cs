using System;
using System.Windows;
using System.Windows.Controls;
using System.Data.SQLite;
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

        private string deviceIdentificator;
        private bool topEvents;
        private string on = "0";
        private string off = "0";
        private string pulse = "0";
        private string monday = "0";
        private string tuesday = "0";
        private string wednesday = "0";
        private string thursday = "0";
        private string friday = "0";
        private string saturday = "0";
        private string sunday = "0";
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
        private SQLiteConnection connectionSQLiteDataPort;
        private SQLiteConnection connectionSQLiteSubprogramsData;

        #endregion

        #region Default values

        /// <summary>
        /// This must be set before the control loads.
        /// </summary>
        internal Boolean EditingSubprogramFile { get; set; }
        internal String RecoveredSubprogramFileContent { get; set; }
        internal String SubprogramFilePath { get; set; }

        #endregion

        #endregion

        #region Methods of initialization

        internal UCDeviceGM_320_T() {
            fileOperations = new FileOperations();
            // SetLanguage runs after InitializeComponent. The FindResource calls made in Loaded
            // depend on the dictionary it merges.
            InitializeComponent();
            SetLanguage();
        }

        private void userControlDeviceGM_320_T_Loaded(object sender, RoutedEventArgs e) {
            // The using block disposes this same connection object, so after the block the field
            // still points at a closed, disposed connection.
            using (SQLiteConnection connection = connectionSQLiteDataPort = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString)) {
                connectionSQLiteDataPort.Open();
                using (SQLiteDataReader reader = DataPort.GetDevice(connectionSQLiteDataPort).ExecuteReader()) {
                    // Only the first row is read; column index 1 holds the device identifier.
                    reader.Read();
                    deviceIdentificator = reader.GetString(1);
                }
            }
            AdaptGroupBoxesHeaders();
            // EditingSubprogramFile and SubprogramFilePath must be set before the control loads,
            // because they are read only here.
            if (EditingSubprogramFile) {
                labelFile.Visibility = Visibility.Visible;
                textBoxFile.Visibility = Visibility.Visible;
                textBoxFile.Text = SubprogramFilePath;
                // Only in edit mode is the file path shown and the stored file content reloaded.
                RecoverFileData();
            } else {
                // For a new file the headers are rewritten, and then a modal notice opens at
                // screen position 300,300. ShowDialog blocks the rest of Loaded until the user
                // closes it.
                RewritePreasignedHeaders();
                dialogsWindow = new DialogsWindow("information", (string)FindResource("Subprogram_information11") + "\n" + (string)FindResource("Subprogram_information12"));
                dialogsWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                dialogsWindow.Left = 300;
                dialogsWindow.Top = 300;
                dialogsWindow.ShowDialog();
            }
        }

        private void SetLanguage() {
            ResourceDictionary resource = new ResourceDictionary();
            // Any culture other than es-ES or en-US falls back to the es-ES dictionary.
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
            // Each call adds another dictionary, so this should run only once per control.
            this.Resources.MergedDictionaries.Add(resource);
        }

        #endregion

        #region Events

        private void dataGridSubprogramData_LoadingRow(object sender, DataGridRowEventArgs e) {
            // This runs once for every row the grid loads, so ShowIcons repeats as rows are
            // created.
            ShowIcons();
        }

        private void dataGridSubprogramData_GotMouseCapture(object sender, System.Windows.Input.MouseEventArgs e) {
            buttonInsert.IsEnabled = true;
            ShowOrders();
        }

        private void dataGridSubprogramData_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // While topEvents is true, selecting a row turns Insert off again. Any selection
            // enables Remove.
            if (topEvents)
                buttonInsert.IsEnabled = false;
            buttonRemove.IsEnabled = true;
        }

        #endregion
    }
}

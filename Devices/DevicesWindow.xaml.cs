/*
 * A dialog where the user picks a device type and a one-byte identifier. When both are filled in,
 * Accept replaces the device row in the DataPort SQLite database, copies the choice into
 * DeviceType and DeviceIdentificator, and closes the window. If either is blank, a warning is
 * shown and the window stays open. Alt+F4 is swallowed, F1 opens help, and localized strings are
 * merged in at construction.
 */
using System.Configuration;
using System.Data.SQLite;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using NordaTo.Quadaren.MasterSwitch.Help;

namespace NordaTo.Quadaren.MasterSwitch.Devices
{
    public partial class DevicesWindow
    {
        /// <summary>
        /// Replaced with a new dialog for each warning; ShowDialog blocks until the user dismisses
        /// it.
        /// </summary>
        private DialogsWindow _dialogsWindow;
        private HelpWindow _helpWindow;
        /// <summary>
        /// Only lives inside the using block in buttonAccept_Click, which disposes it after the two
        /// commands run.
        /// </summary>
        private SQLiteConnection _connectionSQLiteDataPort;

        /// <summary>
        /// This and DeviceIdentificator are set only after a successful database write, just before
        /// Close, so the caller can read them once the window has closed.
        /// </summary>
        public string DeviceType { get; set; }
        public string DeviceIdentificator { get; set; }

        public DevicesWindow()
        {
            InitializeComponent();
            // The frames carry the identifier as one byte, so it is chosen from 0 to 255.
            comboBoxDeviceIdentificator.ItemsSource = Enumerable.Range(0, 256);
            // Runs after InitializeComponent so the merged strings are in place before any
            // FindResource lookup in buttonAccept_Click.
            SetLanguage();
        }

        private void devicesWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F4 arrives as Key.System with SystemKey F4; marking it handled stops the
            // keyboard close.
            if ((e.Key == Key.System) && (e.SystemKey == Key.F4))
            {
                e.Handled = true;
            }
            else if (e.Key == Key.F1)
            {
                // Each F1 press opens a new non-modal help window.
                _helpWindow = new HelpWindow("devices window");
                _helpWindow.Show();
            }
        }

        private void SetLanguage()
        {
            ResourceDictionary languageResourceDictionary = new ResourceDictionary();
            // Any culture other than es-ES or en-US falls back to the Spanish dictionary.
            switch (Languages.Culture.ModifiedCulture)
            {
                case "es-ES":
                    languageResourceDictionary.Source = new System.Uri("/Languages;component/languages\\language.es-ES.xaml", System.UriKind.Relative);
                    break;
                case "en-US":
                    languageResourceDictionary.Source = new System.Uri("/Languages;component/languages\\language.en-US.xaml", System.UriKind.Relative);
                    break;
                default:
                    languageResourceDictionary.Source = new System.Uri("/Languages;component/languages\\language.es-ES.xaml", System.UriKind.Relative);
                    break;
            }

            // Merging into this window's Resources is what lets FindResource("Devices_warning1")
            // resolve.
            Resources.MergedDictionaries.Add(languageResourceDictionary);
        }

        private void buttonAccept_Click(object sender, RoutedEventArgs e)
        {
            // The both-empty case is tested first, so Devices_warning1 covers two blanks. For
            // example, type "X" with a blank identifier skips the first two branches and shows
            // Devices_warning3.
            if ((comboBoxDeviceType.Text == string.Empty) && (comboBoxDeviceIdentificator.Text == string.Empty))
            {
                _dialogsWindow = new DialogsWindow("warning", (string)FindResource("Devices_warning1"));
                _dialogsWindow.ShowDialog();
            }
            else if (comboBoxDeviceType.Text == string.Empty)
            {
                _dialogsWindow = new DialogsWindow("warning", (string)FindResource("Devices_warning2"));
                _dialogsWindow.ShowDialog();
            }
            else if (comboBoxDeviceIdentificator.Text == string.Empty)
            {
                _dialogsWindow = new DialogsWindow("warning", (string)FindResource("Devices_warning3"));
                _dialogsWindow.ShowDialog();
            }
            else
            {
                using (_connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                {
                    _connectionSQLiteDataPort.Open();
                    // RemoveDevice runs before InsertDevice on the same open connection, so the
                    // insert follows the removal.
                    DataPort.RemoveDevice(_connectionSQLiteDataPort).ExecuteNonQuery();
                    DataPort.InsertDevice(comboBoxDeviceType.Text, comboBoxDeviceIdentificator.Text, _connectionSQLiteDataPort).ExecuteNonQuery();
                }

                // If either database call throws, these lines and Close are skipped, leaving the
                // properties unchanged and the window open.
                DeviceType = comboBoxDeviceType.Text;
                DeviceIdentificator = comboBoxDeviceIdentificator.Text;

                Close();
            }
        }
    }
}

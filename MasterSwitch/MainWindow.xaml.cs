/*
 * Runs the application's main window. At construction it restores the saved language, sets the
 * thread culture and merges the matching resource dictionary. During initialization it keeps a
 * single running instance, checks that the four configured SQLite databases open, warns on a small
 * primary screen, ensures the data folder exists and asks the user to choose a device. Most menu
 * handlers then hide this window, open one modal child window, and show this window again when the
 * child closes, passing along the chosen device type and identifier. On closing, the stored device
 * row is removed, the language choice is saved and the process ends.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data.SQLite;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Windows.Navigation;
using System.Windows.Threading;
using Microsoft.Win32;
using NordaTo.Quadaren.MasterSwitch.Audio;
using NordaTo.Quadaren.MasterSwitch.Communications;
using NordaTo.Quadaren.MasterSwitch.Devices;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using NordaTo.Quadaren.MasterSwitch.File;
using NordaTo.Quadaren.MasterSwitch.Firmware;
using NordaTo.Quadaren.MasterSwitch.Help;
using NordaTo.Quadaren.MasterSwitch.Programming;
using NordaTo.Quadaren.MasterSwitch.Subprogram;

namespace NordaTo.Quadaren.MasterSwitch
{
    public partial class MainWindow : Window, IDisposable
    {
        /// <summary>
        /// Named mutex created in CheckInstance and kept in this field for the window's lifetime,
        /// so that a second launch sees createdNew as false. It is disposed in Dispose.
        /// </summary>
        private Mutex instance;
        private DialogsWindow dialogsWindow;
        private HelpWindow helpWindow;
        private DevicesWindow devicesWindow;
        private FirmwareWindow firmwareWindow;
        private FileOperations fileOperations;
        private CommunicationsWindow communicationsWindow;
        private ProgrammingWindow programmingWindow;
        private SubprogramWindow subprogramWindow;
        private AudioWindow audioWindow;
        private AudioRecorderWindow audioRecorderWindow;
        /// <summary>
        /// These four fields are reassigned by each using block, so after a block ends they refer
        /// to disposed connections; every use opens a fresh connection instead of reusing one.
        /// </summary>
        private SQLiteConnection connectionSQLiteDataPort;
        private SQLiteConnection connectionSQLiteSubprogramsData;
        private SQLiteConnection connectionSQLiteAnnualProgramsData;
        private SQLiteConnection connectionSQLiteAudio;
        /// <summary>
        /// Set from the device picker at startup and again by Change device; both values are handed
        /// to the firmware window.
        /// </summary>
        private string deviceType;
        private string deviceIdentificator;
        /// <summary>
        /// Makes Dispose idempotent, so the owned objects are disposed at most once however often
        /// Dispose is called.
        /// </summary>
        private bool disposedValue;

        public MainWindow()
        {
            fileOperations = new FileOperations();
            // The stored code maps 1 to Spanish and 2 to English; any other value falls back to
            // Spanish, the same default SetLanguage uses.
            switch (fileOperations.LoadLanguageSettings())
            {
                case 1:
                    Languages.Culture.ModifiedCulture = "es-ES";
                    break;
                case 2:
                    Languages.Culture.ModifiedCulture = "en-US";
                    break;
                default:
                    Languages.Culture.ModifiedCulture = "es-ES";
                    break;
            }
            // Only CurrentCulture is set, not CurrentUICulture. Displayed texts come from the
            // merged XAML dictionary, while CurrentCulture affects formatting, including the
            // title-casing done by the clock.
            CultureInfo culture = new CultureInfo(Languages.Culture.ModifiedCulture);
            Thread.CurrentThread.CurrentCulture = culture;
            // The dictionary is merged before InitializeComponent because mainWindow_Initialized,
            // raised inside it, already looks up its texts with FindResource.
            SetLanguage();
            InitializeComponent();
        }

        private void mainWindow_Initialized(object sender, EventArgs e)
        {
            // The order matters: each fatal check calls Environment.Exit, so later steps run only
            // when earlier ones pass. For example, a second copy exits before touching any
            // database. The resolution check only warns and lets startup continue.
            CheckInstance();
            CheckConnections();
            CheckScreenResolution();
            CheckDataFolder();
            devicesWindow = new DevicesWindow();
            // ShowDialog blocks until the device picker closes, so the two fields below are read
            // only after the user's choice is final.
            devicesWindow.ShowDialog();
            deviceType = devicesWindow.DeviceType;
            deviceIdentificator = devicesWindow.DeviceIdentificator;
        }

        private void mainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The timer is not stored in a field; once started, a DispatcherTimer keeps ticking
            // for as long as the dispatcher runs.
            StartClock();
        }

        private void mainWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F4 arrives as Key.System, with the real key in SystemKey. Marking it handled
            // stops the keyboard shortcut from closing the window.
            if (e.Key == Key.System && e.SystemKey == Key.F4)
            {
                e.Handled = true;
                return;
            }
            if (e.Key == Key.F1)
            {
                // Each F1 press creates a new non-modal help window, and the field keeps only the
                // latest one.
                helpWindow = new HelpWindow("main window");
                helpWindow.Show();
            }
        }

        private void mainWindow_Closing(object sender, CancelEventArgs e)
        {
            // Deletes the stored device through the data-port procedure before exiting. An
            // exception here propagates out of the handler before the language is saved.
            using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
            {
                connectionSQLiteDataPort.Open();
                Databases.StoredProcedures.DataPort.RemoveDevice(connectionSQLiteDataPort).ExecuteNonQuery();
            }
            fileOperations = new FileOperations();
            // Writes back the same codes the constructor reads: 1 for Spanish and 2 for English.
            // For any other culture, no save call is made.
            switch (Languages.Culture.ModifiedCulture)
            {
                case "es-ES":
                    fileOperations.SaveLanguageSettings(1);
                    break;
                case "en-US":
                    fileOperations.SaveLanguageSettings(2);
                    break;
            }
            // Shutdown ends the WPF application, and Environment.Exit(0) then terminates the
            // process with exit code 0.
            Application.Current.Shutdown();
            Environment.Exit(0);
        }

        /// <summary>
        /// Loads the language XAML from the Languages assembly through a relative pack URI; unknown
        /// cultures get the Spanish file. Each call appends another dictionary without removing
        /// earlier ones. FindResource searches merged dictionaries from last to first, so the most
        /// recently added language wins after a switch.
        /// </summary>
        private void SetLanguage()
        {
            ResourceDictionary dictionary = new ResourceDictionary();
            switch (Languages.Culture.ModifiedCulture)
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
            this.Resources.MergedDictionaries.Add(dictionary);
        }

        private void StartClock()
        {
            // A 500 ms interval, half of the one-second display resolution, keeps the shown
            // seconds at most about half a second behind the system clock.
            DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(500) };
            timer.Tick += UpdateLabelDateTime;
            timer.Start();
        }

        private void UpdateLabelDateTime(object sender, EventArgs e)
        {
            // The culture is rebuilt from ModifiedCulture on every tick, so a language switch
            // shows in the day name by the next tick.
            CultureInfo culture = new CultureInfo(Languages.Culture.ModifiedCulture);
            // Day names come from the selected culture, such as "Monday" in en-US or "lunes" in
            // es-ES, which ToTitleCase turns into "Lunes". The fixed dd/MM/yyyy pattern keeps
            // day-first order in both languages.
            labelSystemDateTime.Content = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(culture.DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek) + ", " + DateTime.Now.ToString("dd/MM/yyyy - HH:mm:ss"));
        }

        private void CheckInstance()
        {
            bool createdNew;
            // Requests initial ownership of a named mutex. If another process already holds a
            // mutex of that name, createdNew is false. The name comes from the language
            // dictionary, so SetLanguage must have run first.
            instance = new Mutex(true, (string)this.FindResource("instanceName"), out createdNew);
            if (!createdNew)
            {
                dialogsWindow = new DialogsWindow("error", (string)this.FindResource("MasterSwitch_error1"));
                dialogsWindow.ShowDialog();
                // Exiting here ends the process during InitializeComponent, before the window is
                // ever shown.
                Environment.Exit(0);
            }
        }

        private void CheckConnections()
        {
            // Each connection is opened and disposed at once only to prove it can be opened. A
            // missing connection string makes the indexer return null, so reading ConnectionString
            // throws and also lands in the catch.
            try
            {
                using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                {
                    connectionSQLiteDataPort.Open();
                }
                using (connectionSQLiteSubprogramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString))
                {
                    connectionSQLiteSubprogramsData.Open();
                }
                using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                {
                    connectionSQLiteAnnualProgramsData.Open();
                }
                using (connectionSQLiteAudio = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAudio"].ConnectionString))
                {
                    connectionSQLiteAudio.Open();
                }
            }
            catch
            {
                // Any failure, from any of the four databases, shows the same three-line message
                // built from three resources joined by newlines.
                dialogsWindow = new DialogsWindow("error", (string)this.FindResource("MasterSwitch_error21") + "\n" + (string)this.FindResource("MasterSwitch_error22") + "\n" + (string)this.FindResource("MasterSwitch_error23"));
                dialogsWindow.ShowDialog();
                Environment.Exit(0);
            }
        }

        private void CheckScreenResolution()
        {
            System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.PrimaryScreen;
            // Pixel bounds of the primary screen only. For example, 1366×768 passes, while
            // 1280×720 fails on height and shows a warning.
            if (screen.Bounds.Width < 1280 || screen.Bounds.Height < 768)
            {
                dialogsWindow = new DialogsWindow("error", (string)this.FindResource("MasterSwitch_error3"));
                dialogsWindow.ShowDialog();
            }
        }

        private void CheckDataFolder()
        {
            // This folder is the initial directory for both open dialogs below. CreateDirectory
            // does nothing for an existing folder, so the check only skips a redundant call.
            if (!System.IO.Directory.Exists("C:\\MasterSwitch"))
            {
                System.IO.Directory.CreateDirectory("C:\\MasterSwitch");
            }
        }

        private void hyperlinkUDE_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            try
            {
                // Any exception from starting the link target is swallowed, so a failed launch
                // leaves the window unaffected.
                Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            }
            catch
            {
            }
        }

        private void buttonMinimize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            // The single-argument constructor builds the confirmation dialog, and only a
            // DialogResult of true goes on to the exit message and Shutdown.
            dialogsWindow = new DialogsWindow((string)this.FindResource("MasterSwitch_question1"));
            dialogsWindow.ShowDialog();
            if (dialogsWindow.DialogResult == true)
            {
                dialogsWindow = new DialogsWindow("exit", (string)this.FindResource("MasterSwitch_exit"));
                dialogsWindow.ShowDialog();
                Application.Current.Shutdown();
            }
        }

        private void menuItemDevicesChangeDevice_Click(object sender, RoutedEventArgs e)
        {
            // The new choice replaces both device fields, and later firmware updates use them.
            this.Visibility = Visibility.Hidden;
            devicesWindow = new DevicesWindow();
            devicesWindow.ShowDialog();
            deviceType = devicesWindow.DeviceType;
            deviceIdentificator = devicesWindow.DeviceIdentificator;
            this.Visibility = Visibility.Visible;
        }

        private void menuItemDevicesUpdateFirmware_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            // Passes the current device selection through properties before ShowDialog, so the
            // firmware window has both values when it opens.
            firmwareWindow = new FirmwareWindow { DeviceType = deviceType, DeviceIdentificator = deviceIdentificator };
            firmwareWindow.ShowDialog();
            this.Visibility = Visibility.Visible;
        }

        private void menuItemCommunicationsSynchronize_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            // The three communication handlers share one window class and differ only in the mode
            // string passed to its constructor.
            communicationsWindow = new CommunicationsWindow("synchronization");
            communicationsWindow.ShowDialog();
            this.Visibility = Visibility.Visible;
        }

        private void menuItemCommunicationsSendProgramming_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            communicationsWindow = new CommunicationsWindow("send programming");
            communicationsWindow.ShowDialog();
            this.Visibility = Visibility.Visible;
        }

        private void menuItemCommunicationsReceiveProgramming_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            communicationsWindow = new CommunicationsWindow("receive programming");
            communicationsWindow.ShowDialog();
            this.Visibility = Visibility.Visible;
        }

        private void menuItemAnnualProgramNewAnnualProgram_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            // EditingAnnualProgramFile false opens an empty program; the open handler below loads
            // file content first.
            programmingWindow = new ProgrammingWindow { EditingAnnualProgramFile = false };
            programmingWindow.ShowDialog();
            this.Visibility = Visibility.Visible;
        }

        private void menuItemAnnualProgramOpenAnnualProgram_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = "C:\\MasterSwitch",
                Multiselect = false,
                DefaultExt = ".msa",
                Filter = (string)this.FindResource("MasterSwitch_fileDialog2")
            };
            openFileDialog.ShowDialog();
            // A cancelled dialog leaves FileName empty, so the early return leaves this window
            // visible and untouched.
            if (openFileDialog.FileName == string.Empty)
            {
                return;
            }
            this.Visibility = Visibility.Hidden;
            programmingWindow = new ProgrammingWindow { AnnualProgramFilePath = openFileDialog.FileName };
            fileOperations = new FileOperations();
            // The file is read before ShowDialog. The editing flag is true only while the dialog
            // is open and is reset afterwards on the same instance.
            programmingWindow.RecoveredAnnualProgramFileContent = fileOperations.ReadAnnualProgramFile(programmingWindow.AnnualProgramFilePath);
            programmingWindow.EditingAnnualProgramFile = true;
            programmingWindow.ShowDialog();
            programmingWindow.EditingAnnualProgramFile = false;
            this.Visibility = Visibility.Visible;
        }

        private void menuItemSubprogramsNewSubprogram_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
            {
                connectionSQLiteDataPort.Open();
                // Precondition: the device query returns at least one row with a string in column
                // 0, or GetString throws. That value is passed to the subprogram window.
                using (SQLiteDataReader reader = Databases.StoredProcedures.DataPort.GetDevice(connectionSQLiteDataPort).ExecuteReader())
                {
                    reader.Read();
                    subprogramWindow = new SubprogramWindow(reader.GetString(0));
                }
            }
            subprogramWindow.ShowDialog();
            this.Visibility = Visibility.Visible;
        }

        private void menuItemSubprogramsOpenSubprogram_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = "C:\\MasterSwitch",
                Multiselect = false,
                DefaultExt = ".mss",
                Filter = (string)this.FindResource("MasterSwitch_fileDialog1")
            };
            openFileDialog.ShowDialog();
            if (openFileDialog.FileName == string.Empty)
            {
                return;
            }
            this.Visibility = Visibility.Hidden;
            using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
            {
                connectionSQLiteDataPort.Open();
                // Same device lookup as the new-subprogram handler. The window is built first,
                // then it receives the file path, its content and the editing flag, which is
                // cleared again after the dialog.
                using (SQLiteDataReader reader = Databases.StoredProcedures.DataPort.GetDevice(connectionSQLiteDataPort).ExecuteReader())
                {
                    reader.Read();
                    subprogramWindow = new SubprogramWindow(reader.GetString(0));
                }
            }
            subprogramWindow.SubprogramFilePath = openFileDialog.FileName;
            fileOperations = new FileOperations();
            subprogramWindow.RecoveredSubprogramFileContent = fileOperations.ReadSubprogramFile(subprogramWindow.SubprogramFilePath);
            subprogramWindow.EditingSubprogramFile = true;
            subprogramWindow.ShowDialog();
            subprogramWindow.EditingSubprogramFile = false;
            this.Visibility = Visibility.Visible;
        }

        private void menuItemAudioSet_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            audioWindow = new AudioWindow();
            audioWindow.ShowDialog();
            this.Visibility = Visibility.Visible;
        }

        private void menuItemAudioRecorder_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the other handlers, this window stays visible but blurred with radius 10
            // while the recorder is open; setting Effect to null afterwards restores normal
            // rendering.
            BlurEffect blurEffect = new BlurEffect { Radius = 10 };
            this.Effect = blurEffect;
            audioRecorderWindow = new AudioRecorderWindow();
            audioRecorderWindow.ShowDialog();
            this.Effect = null;
        }

        private void menuItemHelpOpenHelp_Click(object sender, RoutedEventArgs e)
        {
            helpWindow = new HelpWindow("main window");
            helpWindow.Show();
        }

        private void menuItemHelpAbout_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            // Assembles the about text from localized resources, using tab prefixes for one to
            // three indentation levels and the version string from the "version" resource.
            dialogsWindow = new DialogsWindow("information",
                "MasterSwitch v." + (string)this.FindResource("version") + Environment.NewLine +
                "\t" + (string)this.FindResource("MasterSwitch_information23") + Environment.NewLine +
                "\t" + (string)this.FindResource("MasterSwitch_information24") + Environment.NewLine +
                "\t" + (string)this.FindResource("MasterSwitch_information25") + Environment.NewLine + Environment.NewLine +
                "\tMasterSwitch v." + (string)this.FindResource("version") + " - " + (string)this.FindResource("MasterSwitch_information26") + Environment.NewLine +
                "\t\t" + (string)this.FindResource("MasterSwitch_information27") + Environment.NewLine +
                "\t\t\t" + (string)this.FindResource("MasterSwitch_information214") + Environment.NewLine +
                "\t\t\t" + (string)this.FindResource("MasterSwitch_information215") + Environment.NewLine +
                "\t\t\t" + (string)this.FindResource("MasterSwitch_information216") + Environment.NewLine +
                "\t\t\t" + (string)this.FindResource("MasterSwitch_information217") + Environment.NewLine +
                "\t\t" + (string)this.FindResource("MasterSwitch_information28") + Environment.NewLine +
                "\t\t" + (string)this.FindResource("MasterSwitch_information29") + Environment.NewLine +
                "\t\t" + (string)this.FindResource("MasterSwitch_information210") + Environment.NewLine +
                "\t\t" + (string)this.FindResource("MasterSwitch_information211") + Environment.NewLine +
                "\t\t\t" + (string)this.FindResource("MasterSwitch_information212") + Environment.NewLine + Environment.NewLine +
                (string)this.FindResource("MasterSwitch_information30") + Environment.NewLine +
                (string)this.FindResource("MasterSwitch_information31"));
            dialogsWindow.ShowDialog();
            this.Visibility = Visibility.Visible;
        }

        private void menuItemLanguageSpanish_Click(object sender, RoutedEventArgs e)
        {
            // Switching language updates the thread culture and appends the Spanish dictionary, so
            // later FindResource lookups and the clock's day name use Spanish. The choice is
            // persisted only in the Closing handler.
            Languages.Culture.ModifiedCulture = "es-ES";
            CultureInfo culture = new CultureInfo(Languages.Culture.ModifiedCulture);
            Thread.CurrentThread.CurrentCulture = culture;
            SetLanguage();
        }

        private void menuItemLanguageEnglish_Click(object sender, RoutedEventArgs e)
        {
            // Same steps as the Spanish handler, but with the English culture and dictionary.
            Languages.Culture.ModifiedCulture = "en-US";
            CultureInfo culture = new CultureInfo(Languages.Culture.ModifiedCulture);
            Thread.CurrentThread.CurrentCulture = culture;
            SetLanguage();
        }

        private void menuItemExitExitMasterSwitch_Click(object sender, RoutedEventArgs e)
        {
            // Shows the exit message and shuts down straight away, without the confirmation step
            // of the close button.
            dialogsWindow = new DialogsWindow("exit", (string)this.FindResource("MasterSwitch_exit"));
            dialogsWindow.ShowDialog();
            Application.Current.Shutdown();
        }

        /// <summary>
        /// With disposing true, disposes the mutex and the three child windows held in fields that
        /// implement IDisposable. A null field is skipped through the null-conditional call.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    instance?.Dispose();
                    audioWindow?.Dispose();
                    audioRecorderWindow?.Dispose();
                    firmwareWindow?.Dispose();
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Runs the managed cleanup path of the dispose pattern.
            Dispose(true);
        }
    }
}

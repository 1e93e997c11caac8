/*
 * Hosts one of three communication panels in a single window, picked by the type string given to
 * the constructor, and closes the window when that panel raises its close event. The same string
 * picks the help topic shown on F1. While the window is open, a timer refreshes a date-and-time
 * label. On every close, whether from the button or from a panel, the Closing handler opens three
 * SQLite databases in turn and empties working data left by the communication operations.
 */
using System;
using System.Configuration;
using System.Data.SQLite;
using System.Globalization;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;
using NordaTo.Quadaren.MasterSwitch.Help;
using NordaTo.Quadaren.MasterSwitch.Languages;

namespace NordaTo.Quadaren.MasterSwitch.Communications {
    /// <summary>
    /// Lógica de interacción para CommunicationsWindow.xaml
    /// </summary>
    public partial class CommunicationsWindow {

        #region Private Variables
        
        /// <summary>
        /// Set once in the constructor and read on Loaded and on F1; only "synchronization", "send
        /// programming" and "receive programming" are matched, and any other value leaves the panel
        /// empty.
        /// </summary>
        private String communicationType;
        private HelpWindow helpWindow;

        /// <summary>
        /// Each connection is created fresh inside communicationsWindow_Closing and disposed by its
        /// using block, so no connection stays open between calls.
        /// </summary>
        private SQLiteConnection connectionSQLiteDataPort;
        private SQLiteConnection connectionSQLiteAnnualProgramsData;
        private SQLiteConnection connectionSQLiteSubprogramsData;
        #endregion

        #region constructor
        public CommunicationsWindow(String incomingCommunicationType) {
            InitializeComponent();

            communicationType = incomingCommunicationType;
            // The language dictionary is merged before the window loads, so resource lookups
            // against this window's resources already find the translated strings.
            SetLanguage();
        }
        #endregion

        #region Eventos
        #region Windows Events
        private void communicationsWindow_Loaded(object sender, RoutedEventArgs e) {
            // A type string that matches no case leaves generalUserControl with no content, but
            // the clock still starts below.
            switch (communicationType) {
                case "synchronization":
                    UCSynchronization userControlSynchronization = new UCSynchronization();
                    // Subscribing CloseUserControl lets the panel end the whole window, and that
                    // close runs the same Closing cleanup as the close button.
                    userControlSynchronization.EventCloseUserControlSynchronization += CloseUserControl;

                    generalUserControl.Content = userControlSynchronization;
                    break;
                case "send programming":
                    UCSendProgramming userControlSendProgramming = new UCSendProgramming();
                    userControlSendProgramming.EventCloseUserControlSendProgramming += CloseUserControl;

                    generalUserControl.Content = userControlSendProgramming;
                    break;
                case "receive programming":
                    UCReceiveProgramming userControlReceiveProgramming = new UCReceiveProgramming();
                    userControlReceiveProgramming.EventCloseUserControlReceiveProgramming += CloseUserControl;

                    generalUserControl.Content = userControlReceiveProgramming;
                    break;
            }

            StartClock();
        }

        private void communicationsWindow_KeyDown(object sender, KeyEventArgs e) {
            // Alt+F4 reaches the handler as Key.System with SystemKey set to F4; marking it
            // handled keeps that shortcut from closing the window.
            if (e.Key == Key.System && e.SystemKey == Key.F4) {
                e.Handled = true;
            }
            else if (e.Key == Key.F1) {
                // Each communication type maps to its own help topic name, built from the type
                // string plus " window".
                switch (communicationType) {
                    case "synchronization":
                        helpWindow = new HelpWindow("synchronization window");
                        break;
                    case "send programming":
                        helpWindow = new HelpWindow("send programming window");
                        break;
                    case "receive programming":
                        helpWindow = new HelpWindow("receive programming window");
                        break;
                }

                helpWindow.Show();
            }
        }

        /// <summary>
        /// The cleanup runs on one database at a time; if opening or executing against one throws,
        /// the removals for the later databases are skipped.
        /// </summary>
        private void communicationsWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString);
            using (connectionSQLiteDataPort) {
                connectionSQLiteDataPort.Open();
                
                // Three removal commands run on one open DataPort connection: subprogram frames,
                // then annual program frames, then returned annual frames.
                DataPort.RemoveSubprogramFrame(connectionSQLiteDataPort).ExecuteNonQuery();
                DataPort.RemoveAnnualProgramFrame(connectionSQLiteDataPort).ExecuteNonQuery();
                DataPort.RemoveReturnedAnnualFrame(connectionSQLiteDataPort).ExecuteNonQuery();
            }

            connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
            using (connectionSQLiteAnnualProgramsData) {
                connectionSQLiteAnnualProgramsData.Open();
                AnnualProgramsData.RemoveSubprograms(connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
            
            connectionSQLiteSubprogramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString);
            using (connectionSQLiteSubprogramsData) {
                connectionSQLiteSubprogramsData.Open();
                SubprogramsData.RemoveOrders(connectionSQLiteSubprogramsData).ExecuteNonQuery();
            }
        }
        #endregion

        #region Controls Events
        private void buttonClose_Click(object sender, RoutedEventArgs e) {
            Close();
        }
        #endregion
        #endregion

        #region Custom Functions definitions
        private void SetLanguage() {
            ResourceDictionary languageDictionary = new ResourceDictionary();
            // Any culture other than en-US, including es-ES itself, loads the es-ES dictionary.
            switch (Culture.ModifiedCulture) {
                case "es-ES":
                    languageDictionary.Source = new Uri(@"/Languages;component/languages\language.es-ES.xaml", UriKind.Relative);
                    break;
                case "en-US":
                    languageDictionary.Source = new Uri(@"/Languages;component/languages\language.en-US.xaml", UriKind.Relative);
                    break;
                default:
                    languageDictionary.Source = new Uri(@"/Languages;component/languages\language.es-ES.xaml", UriKind.Relative);
                    break;
            }

            Resources.MergedDictionaries.Add(languageDictionary);
        }

        private void StartClock() {
            // A 500 ms interval ticks twice per second, so the seconds shown never lag the clock
            // by more than about half a second.
            DispatcherTimer timerDateTime = new DispatcherTimer {Interval = TimeSpan.FromMilliseconds(500)};
            timerDateTime.Tick += UpdateLabelDateTime;
            // The timer is stopped when the window closes, so it does not keep raising Tick for a
            // window that is gone.
            Closed += delegate { timerDateTime.Stop(); };
            timerDateTime.Start();
        }

        private void UpdateLabelDateTime(Object sender, EventArgs e) {
            // The day name comes from the configured culture, while the title casing uses the
            // thread's current culture. For example, "lunes" becomes "Lunes". The numeric
            // date-time pattern is fixed and does not follow either culture.
            CultureInfo cultureInfo = new CultureInfo(Culture.ModifiedCulture);
            labelSystemDateTime.Content = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(cultureInfo.DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek) + ", " + DateTime.Now.ToString("dd/MM/yyyy - HH:mm:ss"));
        }

        /// <summary>
        /// Handler for every panel's close event; it closes the window, which runs
        /// communicationsWindow_Closing.
        /// </summary>
        private void CloseUserControl() {
            Close();
        }
        #endregion
    }
}

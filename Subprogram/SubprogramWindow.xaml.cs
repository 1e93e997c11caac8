/*
 * Hosts a subprogram editor inside a window, choosing the editor by device type. The constructor
 * stores that type and merges a language dictionary. On load, the window picks one of three user
 * controls, copies the editing flag, file path and recovered content into it, and subscribes to
 * its close event. A half-second dispatcher timer keeps a localized date and time label current.
 * F1 opens help, Alt+F4 is swallowed, and every close clears the stored orders in the subprograms
 * SQLite database.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data.SQLite;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using NordaTo.Quadaren.MasterSwitch.Languages;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using NordaTo.Quadaren.MasterSwitch.Help;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    /// <summary>
    /// Lógica de interacción para SubprogramWindow.xaml
    /// </summary>
    public partial class SubprogramWindow : Window
    {
        /// <summary>
        /// The device model string passed by the caller; it selects the hosted control on load, and
        /// a value matching no case leaves the host area empty.
        /// </summary>
        private string deviceType;

        private HelpWindow helpWindow = null;
        private SQLiteConnection connectionSQLiteSubprogramsData = null;
        private DialogsWindow dialogsWindow = null;

        public SubprogramWindow(string incomingDeviceType)
        {
            this.InitializeComponent();
            this.deviceType = incomingDeviceType;
            // Merging the language dictionary here makes keys such as Subprogram_question1
            // available to FindResource when the close button is pressed.
            this.SetLanguage();
        }

        #region EVENTS and PROPERTIES
        /// <summary>
        /// These three values are read only in the Loaded handler, so the caller must set them
        /// before the window loads; later changes never reach the hosted control.
        /// </summary>
        public bool EditingSubprogramFile { get; set; }
        public string SubprogramFilePath { get; set; }
        public string RecoveredSubprogramFileContent { get; set; }
        #endregion

        #region EVENTS OF ELEMENTS
        private void subprogramWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.StartClock();
            switch (this.deviceType)
            {
                case "GM-320-T":
                    UCDeviceGM_320_T ucDeviceGM_320_T = new UCDeviceGM_320_T();
                    // The control's close event routes to CloseWindow, which skips the
                    // confirmation dialog but still raises Closing, so orders are cleared either
                    // way.
                    ucDeviceGM_320_T.EventCloseGeneralUserControl += new UCDeviceGM_320_T.CloseGeneralUserControl(this.CloseWindow);
                    ucDeviceGM_320_T.EditingSubprogramFile = this.EditingSubprogramFile;
                    ucDeviceGM_320_T.RecoveredSubprogramFileContent = this.RecoveredSubprogramFileContent;
                    ucDeviceGM_320_T.SubprogramFilePath = this.SubprogramFilePath;
                    this.generalUserControl.Content = ucDeviceGM_320_T;
                    break;
                // Both model names share the same control, so they get identical editing
                // behaviour.
                case "GM-483-T": case "GD-1000":
                    UCDeviceGM_483_T ucDeviceGM_483_T = new UCDeviceGM_483_T();
                    ucDeviceGM_483_T.EventCloseGeneralUserControl += new UCDeviceGM_483_T.CloseGeneralUserControl(this.CloseWindow);
                    ucDeviceGM_483_T.EditingSubprogramFile = this.EditingSubprogramFile;
                    ucDeviceGM_483_T.RecoveredSubprogramFileContent = this.RecoveredSubprogramFileContent;
                    ucDeviceGM_483_T.SubprogramFilePath = this.SubprogramFilePath;
                    this.generalUserControl.Content = ucDeviceGM_483_T;
                    break;
                case "DIGI-1617-T":
                    UCDeviceDIGI_1617_T ucDeviceDIGI_1617_T = new UCDeviceDIGI_1617_T();
                    ucDeviceDIGI_1617_T.EventCloseGeneralUserControl += new UCDeviceDIGI_1617_T.CloseGeneralUserControl(this.CloseWindow);
                    ucDeviceDIGI_1617_T.EditingSubprogramFile = this.EditingSubprogramFile;
                    ucDeviceDIGI_1617_T.RecoveredSubprogramFileContent = this.RecoveredSubprogramFileContent;
                    ucDeviceDIGI_1617_T.SubprogramFilePath = this.SubprogramFilePath;
                    this.generalUserControl.Content = ucDeviceDIGI_1617_T;
                    break;
            }
        }

        private void subprogramWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F4 arrives as Key.System with SystemKey F4; marking it handled keeps the
            // keyboard from closing the window, leaving the button and the control's event as the
            // ways out.
            if (e.Key == Key.System && e.SystemKey == Key.F4)
            {
                e.Handled = true;
            }
            // TECLA F1: Ayuda
            else if (e.Key == Key.F1)
            {
                // The help topic follows the editing flag: false opens the new-subprogram page,
                // true the open-subprogram page.
                if (!this.EditingSubprogramFile)
                    this.helpWindow = new HelpWindow("new subprogram window");
                else
                    this.helpWindow = new HelpWindow("open subprogram window");
                this.helpWindow.Show();
            }
        }

        private void subprogramWindow_Closing(object sender, CancelEventArgs e)
        {
            // A fresh connection is built from the application configuration on each close and
            // disposed by the using block; the field holds it only for that block.
            using (this.connectionSQLiteSubprogramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString))
            {
                this.connectionSQLiteSubprogramsData.Open();
                // RemoveOrders returns a command that only runs here, so the database is cleared
                // on every close path, including closes started by the hosted control.
                SubprogramsData.RemoveOrders(this.connectionSQLiteSubprogramsData).ExecuteNonQuery();
            }
        }

        #region Methods for setting the language
        private void SetLanguage()
        {
            ResourceDictionary resourceDictionary = new ResourceDictionary();

            // Any culture other than es-ES or en-US falls back to the Spanish dictionary.
            switch (Culture.ModifiedCulture)
            {
                case "es-ES": resourceDictionary.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
                    break;

                case "en-US": resourceDictionary.Source = new Uri("/Languages;component/languages\\language.en-US.xaml", UriKind.Relative);
                    break;

                default: resourceDictionary.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
                    break;
            }

            this.Resources.MergedDictionaries.Add(resourceDictionary);
        } 
        #endregion
        #endregion

        #region START DATETIME CLOCK
        /// <summary>
        /// Ticks every 500 ms so the seconds shown lag the system clock by at most half a second.
        /// The timer is not kept in a field and is stopped when the window closes.
        /// </summary>
        private void StartClock()
        {
            DispatcherTimer timer = new DispatcherTimer() { Interval = TimeSpan.FromMilliseconds(500) };
            timer.Tick += new EventHandler(UpdateLabelDateTime);
            this.Closed += delegate { timer.Stop(); };
            timer.Start();
        }

        private void UpdateLabelDateTime(object sender, EventArgs e)
        {
            // The day name comes from the selected culture, while title-casing uses the thread's
            // current culture; for example, the es-ES day name "lunes" becomes "Lunes" ahead of
            // the fixed "dd/MM/yyyy - HH:mm:ss" text.
            CultureInfo culture = new CultureInfo(Culture.ModifiedCulture);
            this.labelSystemDateTime.Content = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(culture.DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek)
                                                                     + ", " + DateTime.Now.ToString("dd/MM/yyyy - HH:mm:ss"));
        }
        #endregion

        #region CLOSE WINDOW
        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            // Only a DialogResult of true closes the window; cancelling or dismissing the dialog
            // leaves it open.
            this.dialogsWindow = new DialogsWindow((string)FindResource("Subprogram_question1"));
            this.dialogsWindow.ShowDialog();
            if (this.dialogsWindow.DialogResult == true)
                this.Close();
        }

        /// <summary>
        /// Called by the hosted control's close event, so the window closes without asking the
        /// user.
        /// </summary>
        private void CloseWindow()
        {
            this.Close();
        } 
        #endregion
    }
}

/*
 * Builds or reloads an annual program of numbered subprogram slots, textBlockInterval1 to
 * textBlockInterval32, in a WPF window. When EditingAnnualProgramFile is set, the text passed in
 * RecoveredAnnualProgramFileContent is split into records. Each record is inserted into a SQLite
 * table and shown in its matching slot. The row count of that table then sets subprogramsOrdering,
 * the number the next subprogram receives. Closing the window empties the table again, and
 * DoFlashing blinks whichever slot lastInserted names.
 */
using System;
using System.Configuration;
using System.Data.SQLite;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using NordaTo.Quadaren.MasterSwitch.Help;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;
using NordaTo.Quadaren.MasterSwitch.File;
using System.Windows.Controls;
using System.Windows.Media;
using NordaTo.Quadaren.MasterSwitch.Languages;

namespace NordaTo.Quadaren.MasterSwitch.Programming
{
    public partial class ProgrammingWindow : Window
    {
        #region Variables

        /// <summary>
        /// Replaced with a new help window on every F1 press and shown modelessly, so several help
        /// windows can be open at once.
        /// </summary>
        HelpWindow helpWindow;

        /// <summary>
        /// Holds the modal warning shown when a recovered record cannot be inserted.
        /// </summary>
        DialogsWindow dialogsWindow;

        FileOperations fileOperations;

        /// <summary>
        /// Shown in textBoxFile in edit mode, so it must be set before the window loads.
        /// </summary>
        public string AnnualProgramFilePath { get; set; }

        /// <summary>
        /// Read one character at a time and shortened as it is read by RecoverFileData. It must
        /// hold a '#' terminator, because the loop takes the first character each round and an
        /// empty string has none. After loading, it keeps the text from that '#' onward.
        /// </summary>
        public string RecoveredAnnualProgramFileContent { get; set; }

        /// <summary>
        /// Chooses between the edit path and the new-program path in the Loaded handler, and picks
        /// the help topic opened by F1. It must be set before the window loads.
        /// </summary>
        public bool EditingAnnualProgramFile { get; set; }

        string startDate = string.Empty;

        string endDate = string.Empty;

        /// <summary>
        /// Cleared after each recovered record is shown.
        /// </summary>
        string insertedSubprogramName = string.Empty;

        /// <summary>
        /// Collects the characters of the record being read. After each record is written it is
        /// reset, and then receives the '.' separator as its first character, which is why the
        /// writer trims dots.
        /// </summary>
        string readingFileString = string.Empty;

        /// <summary>
        /// Two-digit code "01" to "32" naming the slot DoFlashing blinks. Any other value,
        /// including the initial empty string, makes each tick do nothing. A code such as "1"
        /// without the leading zero matches no slot.
        /// </summary>
        string lastInserted = string.Empty;

        bool insertedSubprogram = true;

        bool showingCalendars = false;

        /// <summary>
        /// Number for the next subprogram. It is 1 for a new program. In edit mode it is the
        /// recovered row count plus one, so a file with 5 records gives 6.
        /// </summary>
        byte subprogramsOrdering = 0;

        bool changesMade = false;

        /// <summary>
        /// Configured and wired in the Loaded handler and stopped in the Closing handler. Each tick
        /// flips one slot's visibility, so a full hide-and-show cycle takes one second.
        /// </summary>
        DispatcherTimer flashingTextBoxesSubprograms = new DispatcherTimer();

        /// <summary>
        /// Reassigned to a fresh connection before every use. Each using block disposes it, so the
        /// object left in the field afterwards is never reopened.
        /// </summary>
        SQLiteConnection connectionSQLiteAnnualProgramsData;

        #endregion

        #region Constructor

        public ProgrammingWindow()
        {
            // Must run first, because SetLanguage and the Loaded handler use the named controls
            // created here.
            InitializeComponent();

            // Merges the language strings that FindResource later looks up for the recovery
            // warning.
            SetLanguage();
        }

        #endregion

        #region Events

        /// <summary>
        /// Prepares the calendars, the clock and the flashing timer. In edit mode it also loads the
        /// file content into the database and continues numbering after the recovered subprograms.
        /// </summary>
        private void programmingWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Limits both calendars to the current year, from the first of January to the
            // thirty-first of December, so earlier and later years cannot be browsed.
            calendarStartDate.DisplayDateStart = new DateTime(DateTime.Now.Year, 1, 1);
            calendarStartDate.DisplayDateEnd = new DateTime(DateTime.Now.Year, 12, 31);

            calendarEndDate.DisplayDateStart = new DateTime(DateTime.Now.Year, 1, 1);
            calendarEndDate.DisplayDateEnd = new DateTime(DateTime.Now.Year, 12, 31);

            StartClock();

            flashingTextBoxesSubprograms.Interval = TimeSpan.FromMilliseconds(500);
            // The handler is attached here but the timer is not started. DoFlashing then reads
            // lastInserted on every tick.
            flashingTextBoxesSubprograms.Tick += new EventHandler(DoFlashing);

            if(EditingAnnualProgramFile)
            {
                labelFile.Visibility = Visibility.Visible;
                textBoxFile.Visibility = Visibility.Visible;
                // Shows the path of the file being edited. This label and box stay hidden in
                // new-program mode.
                textBoxFile.Text = AnnualProgramFilePath;
                
                buttonSave.IsEnabled = true;

                // Has to run before the count below, because it inserts the rows that the count
                // reads. Each record that fails to insert shows a warning and is left out of the
                // count.
                RecoverFileData();

                // The connection string is read from the application configuration under the name
                // connectionStringAnnualProgramsData. This is the same entry the Closing handler
                // and the record writer use.
                connectionSQLiteAnnualProgramsData =
                new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                using (connectionSQLiteAnnualProgramsData)
                {
                    connectionSQLiteAnnualProgramsData.Open();

                    // ExecuteScalar returns an object, which Convert.ToByte turns into the stored
                    // subprogram count for the table.
                    subprogramsOrdering =
                    Convert.ToByte(AnnualProgramsData.GetNumberSubprograms(connectionSQLiteAnnualProgramsData).ExecuteScalar());
                }

                // Moves past the recovered subprograms, so that 3 rows in the table make the next
                // subprogram number 4.
                subprogramsOrdering++;
            }

            else
                subprogramsOrdering = 1;

            // Runs in both modes, only after subprogramsOrdering has its final value.
            ActivateSubprograms();
        }

        private void programmingWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // WPF reports Alt+F4 as Key.System with SystemKey set to F4. Marking the event handled
            // stops that shortcut from closing the window.
            if (e.Key == Key.System && e.SystemKey == Key.F4)
                e.Handled = true;

            else if (e.Key == Key.F1)
            {
                // A new program and an opened file each get their own help topic, chosen from
                // EditingAnnualProgramFile.
                if (EditingAnnualProgramFile == false)
                    helpWindow = new HelpWindow("new annual program window");

                else
                    helpWindow = new HelpWindow("open annual program window");

                // Show is modeless, so the programming window stays usable while help is open.
                helpWindow.Show();
            }
        }

        //If the window is closed, deletes informations in data base
        private void programmingWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs on every close and does not depend on changesMade or on edit mode. Without this
            // step, rows from this window would still be in the table the next time one opens. The
            // count read in the Loaded handler would then include them.
            connectionSQLiteAnnualProgramsData =
            new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

            using (connectionSQLiteAnnualProgramsData)
            {
                connectionSQLiteAnnualProgramsData.Open();

                // Removes the subprogram rows through a fresh connection that the using block
                // disposes.
                AnnualProgramsData.RemoveSubprograms(connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }

            // Stops the blink ticks so DoFlashing no longer runs against a closing window.
            flashingTextBoxesSubprograms.Stop();
        }

        #endregion

        #region Methods

        //Sets language
        private void SetLanguage()
        {
            // Picks the language dictionary from Culture.ModifiedCulture. Only es-ES and en-US are
            // recognised, and every other value, including unknown cultures, falls back to the
            // Spanish file.
            ResourceDictionary resourceDictionary = new ResourceDictionary();

            switch (Culture.ModifiedCulture)
            {
                case "es-ES":

                    resourceDictionary.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);

                    break;

                case "en-US":

                    resourceDictionary.Source = new Uri("/Languages;component/languages\\language.en-US.xaml", UriKind.Relative);

                    break;

                default:

                    resourceDictionary.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);

                    break;
            }

            // Merging into this window's own Resources scopes the strings to this window and its
            // lookups, such as the FindResource calls for warnings.
            this.Resources.MergedDictionaries.Add(resourceDictionary);
        }

        //Starts DateTimer
        private void StartClock()
        {
            // The timer ticks twice a second so the seconds shown never lag by more than half a
            // second. It is stopped when the window closes.
            DispatcherTimer timerDateTime = new DispatcherTimer() { Interval = TimeSpan.FromMilliseconds(500) };
            // UpdateLabelDateTime redraws the whole label on every tick rather than advancing a
            // stored value.
            timerDateTime.Tick += new EventHandler(UpdateLabelDateTime);
            Closed += delegate { timerDateTime.Stop(); };
            timerDateTime.Start();
        }

        //DateTimer tick
        private void UpdateLabelDateTime(Object sender, EventArgs e)
        {
            // A CultureInfo is built on every tick from Culture.ModifiedCulture. Only its day name
            // is used, so the weekday follows the selected language.
            System.Globalization.CultureInfo cultureInfoDateFormat =
                new System.Globalization.CultureInfo(Culture.ModifiedCulture);

            // The fixed pattern gives day, month and year order and a 24-hour clock. The '/' in
            // the pattern is replaced by the current culture's date separator. ToTitleCase uses
            // the current culture, not the selected one, and turns a day name such as "lunes" into
            // "Lunes".
            labelSystemDateTime.Content = System.Globalization.CultureInfo.CurrentCulture.TextInfo.
                ToTitleCase(cultureInfoDateFormat.DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek) + ", " +
                        DateTime.Now.ToString("dd/MM/yyyy - HH:mm:ss"));
        }

        //Last step flashing
        void DoFlashing(Object sender, EventArgs e)
        {
            // Each branch flips one slot between Visible and Hidden. Hidden keeps the slot's
            // layout space, so neighbouring controls do not move while it blinks. Only the slot
            // whose code equals lastInserted changes.
            if (lastInserted == "01")
            {
                if (textBlockInterval1.Visibility == Visibility.Visible)
                    textBlockInterval1.Visibility = Visibility.Hidden;

                else
                    textBlockInterval1.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "02")
            {
                if (textBlockInterval2.Visibility == Visibility.Visible)
                    textBlockInterval2.Visibility = Visibility.Hidden;

                else
                    textBlockInterval2.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "03")
            {
                if (textBlockInterval3.Visibility == Visibility.Visible)
                    textBlockInterval3.Visibility = Visibility.Hidden;

                else
                    textBlockInterval3.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "04")
            {
                if (textBlockInterval4.Visibility == Visibility.Visible)
                    textBlockInterval4.Visibility = Visibility.Hidden;

                else
                    textBlockInterval4.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "05")
            {
                if (textBlockInterval5.Visibility == Visibility.Visible)
                    textBlockInterval5.Visibility = Visibility.Hidden;

                else
                    textBlockInterval5.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "06")
            {
                if (textBlockInterval6.Visibility == Visibility.Visible)
                    textBlockInterval6.Visibility = Visibility.Hidden;

                else
                    textBlockInterval6.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "07")
            {
                if (textBlockInterval7.Visibility == Visibility.Visible)
                    textBlockInterval7.Visibility = Visibility.Hidden;

                else
                    textBlockInterval7.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "08")
            {
                if (textBlockInterval8.Visibility == Visibility.Visible)
                    textBlockInterval8.Visibility = Visibility.Hidden;

                else
                    textBlockInterval8.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "09")
            {
                if (textBlockInterval9.Visibility == Visibility.Visible)
                    textBlockInterval9.Visibility = Visibility.Hidden;

                else
                    textBlockInterval9.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "10")
            {
                if (textBlockInterval10.Visibility == Visibility.Visible)
                    textBlockInterval10.Visibility = Visibility.Hidden;

                else
                    textBlockInterval10.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "11")
            {
                if (textBlockInterval11.Visibility == Visibility.Visible)
                    textBlockInterval11.Visibility = Visibility.Hidden;

                else
                    textBlockInterval11.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "12")
            {
                if (textBlockInterval12.Visibility == Visibility.Visible)
                    textBlockInterval12.Visibility = Visibility.Hidden;

                else
                    textBlockInterval12.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "13")
            {
                if (textBlockInterval13.Visibility == Visibility.Visible)
                    textBlockInterval13.Visibility = Visibility.Hidden;

                else
                    textBlockInterval13.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "14")
            {
                if (textBlockInterval14.Visibility == Visibility.Visible)
                    textBlockInterval14.Visibility = Visibility.Hidden;

                else
                    textBlockInterval14.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "15")
            {
                if (textBlockInterval15.Visibility == Visibility.Visible)
                    textBlockInterval15.Visibility = Visibility.Hidden;

                else
                    textBlockInterval15.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "16")
            {
                if (textBlockInterval16.Visibility == Visibility.Visible)
                    textBlockInterval16.Visibility = Visibility.Hidden;

                else
                    textBlockInterval16.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "17")
            {
                if (textBlockInterval17.Visibility == Visibility.Visible)
                    textBlockInterval17.Visibility = Visibility.Hidden;

                else
                    textBlockInterval17.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "18")
            {
                if (textBlockInterval18.Visibility == Visibility.Visible)
                    textBlockInterval18.Visibility = Visibility.Hidden;

                else
                    textBlockInterval18.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "19")
            {
                if (textBlockInterval19.Visibility == Visibility.Visible)
                    textBlockInterval19.Visibility = Visibility.Hidden;

                else
                    textBlockInterval19.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "20")
            {
                if (textBlockInterval20.Visibility == Visibility.Visible)
                    textBlockInterval20.Visibility = Visibility.Hidden;

                else
                    textBlockInterval20.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "21")
            {
                if (textBlockInterval21.Visibility == Visibility.Visible)
                    textBlockInterval21.Visibility = Visibility.Hidden;

                else
                    textBlockInterval21.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "22")
            {
                if (textBlockInterval22.Visibility == Visibility.Visible)
                    textBlockInterval22.Visibility = Visibility.Hidden;

                else
                    textBlockInterval22.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "23")
            {
                if (textBlockInterval23.Visibility == Visibility.Visible)
                    textBlockInterval23.Visibility = Visibility.Hidden;

                else
                    textBlockInterval23.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "24")
            {
                if (textBlockInterval24.Visibility == Visibility.Visible)
                    textBlockInterval24.Visibility = Visibility.Hidden;

                else
                    textBlockInterval24.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "25")
            {
                if (textBlockInterval25.Visibility == Visibility.Visible)
                    textBlockInterval25.Visibility = Visibility.Hidden;

                else
                    textBlockInterval25.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "26")
            {
                if (textBlockInterval26.Visibility == Visibility.Visible)
                    textBlockInterval26.Visibility = Visibility.Hidden;

                else
                    textBlockInterval26.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "27")
            {
                if (textBlockInterval27.Visibility == Visibility.Visible)
                    textBlockInterval27.Visibility = Visibility.Hidden;

                else
                    textBlockInterval27.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "28")
            {
                if (textBlockInterval28.Visibility == Visibility.Visible)
                    textBlockInterval28.Visibility = Visibility.Hidden;

                else
                    textBlockInterval28.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "29")
            {
                if (textBlockInterval29.Visibility == Visibility.Visible)
                    textBlockInterval29.Visibility = Visibility.Hidden;

                else
                    textBlockInterval29.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "30")
            {
                if (textBlockInterval30.Visibility == Visibility.Visible)
                    textBlockInterval30.Visibility = Visibility.Hidden;

                else
                    textBlockInterval30.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "31")
            {
                if (textBlockInterval31.Visibility == Visibility.Visible)
                    textBlockInterval31.Visibility = Visibility.Hidden;

                else
                    textBlockInterval31.Visibility = Visibility.Visible;
            }

            else if (lastInserted == "32")
            {
                if (textBlockInterval32.Visibility == Visibility.Visible)
                    textBlockInterval32.Visibility = Visibility.Hidden;

                else
                    textBlockInterval32.Visibility = Visibility.Visible;
            }
        }

        //Recover fila data
        void RecoverFileData()
        {
            // Reads the content one character at a time until the first '#'. Each record ends at a
            // '.', and text after the last '.' before '#' is never written. For example,
            // "01-A:s,EEEEEEEEEE.#" writes record 01 and then stops at '#'.
            while (RecoveredAnnualProgramFileContent.Substring(0, 1) != "#")
            {
                // At a '.', the characters gathered so far are written as one record before the
                // '.' itself is appended. The writer then clears the buffer, so the '.' becomes
                // the first character of the next record.
                if (RecoveredAnnualProgramFileContent.Substring(0, 1) == ".")
                    WriteRecoveredFileDataInDatabase();

                readingFileString = readingFileString + RecoveredAnnualProgramFileContent.Substring(0, 1);

                // Dropping the first character means the loop always looks at the next unread one,
                // and the content shrinks to the '#' and whatever follows it.
                RecoveredAnnualProgramFileContent = RecoveredAnnualProgramFileContent.Remove(0, 1);
            }
        }

        //Write file data in database
        void WriteRecoveredFileDataInDatabase()
        {
            // Trim removes dots from both ends, which strips the leading '.' carried over from the
            // previous record. The first record has none.
            if (readingFileString.Contains("."))
                readingFileString = readingFileString.Trim(new char[] { '.' });

            //Subprogram
            string recoveredSubprogram = readingFileString.Substring(0, readingFileString.IndexOf("-", 0));

            // Cutting at the first '-' leaves the hyphen at the front, and the Trim below removes
            // it. For ".07-Pump:S,EEEEEEEEEE" the subprogram is "07" and "Pump:S,EEEEEEEEEE"
            // remains.
            readingFileString = readingFileString.Remove(0, readingFileString.IndexOf("-", 0));
            readingFileString = readingFileString.Trim(new char[] { '-' });

            //Name
            string recoveredName = readingFileString.Substring(0, readingFileString.IndexOf(":", 0));

            // The name ends at the first ':', so a name cannot contain ':'. In the example this
            // leaves "S,EEEEEEEEEE".
            readingFileString = readingFileString.Remove(0, readingFileString.IndexOf(":", 0));
            readingFileString = readingFileString.Trim(new char[] { ':' });

            //Start time
            string recoveredStartTime = readingFileString.Substring(0, readingFileString.IndexOf(",", 0));

            // The start time runs to the first ',' and can be of any length. In the example it is
            // "S", leaving "EEEEEEEEEE".
            readingFileString = readingFileString.Remove(0, readingFileString.IndexOf(",", 0));
            readingFileString = readingFileString.Trim(new char[] { ',' });

            //End time
            string recoveredEndTime = readingFileString.Substring(0, 10);

            // Each record opens its own connection, and a failed insert only shows the warning and
            // returns. The labels and bars are then skipped for that record, and readingFileString
            // is cleared so the next record is parsed on its own.
            try
            {
                // Opens a connection for this one record only. The using block closes it again
                // before the slot text is set.
                connectionSQLiteAnnualProgramsData =
                    new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                using (connectionSQLiteAnnualProgramsData)
                {
                    connectionSQLiteAnnualProgramsData.Open();

                    AnnualProgramsData.InsertSubprogram(recoveredSubprogram, recoveredName,
                        recoveredStartTime, recoveredEndTime, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                }
            }

            catch
            {
                // The two message lines come from the merged language dictionary. ShowDialog
                // blocks, so reading the file waits until the user closes the warning.
                dialogsWindow = new DialogsWindow("warning", this.FindResource("Programming_warning11") + "\n" + this.FindResource("Programming_warning12"));

                dialogsWindow.ShowDialog();

                readingFileString = string.Empty;

                return;
            }

            // Fills the slot named by the subprogram code. A code outside "01" to "32" changes no
            // slot, but the record stays inserted and DrawBars still runs for it.
            switch (recoveredSubprogram)
            {
                case "01":
                    // Each recovered slot gets the record's name and a CadetBlue background.
                    textBlockInterval1.Text = recoveredName;
                    textBlockInterval1.Background = Brushes.CadetBlue;
                    break;

                case "02":
                    textBlockInterval2.Text = recoveredName;
                    textBlockInterval2.Background = Brushes.CadetBlue;
                    break;

                case "03":
                    textBlockInterval3.Text = recoveredName;
                    textBlockInterval3.Background = Brushes.CadetBlue;
                    break;

                case "04":
                    textBlockInterval4.Text = recoveredName;
                    textBlockInterval4.Background = Brushes.CadetBlue;
                    break;

                case "05":
                    textBlockInterval5.Text = recoveredName;
                    textBlockInterval5.Background = Brushes.CadetBlue;
                    break;

                case "06":
                    textBlockInterval6.Text = recoveredName;
                    textBlockInterval6.Background = Brushes.CadetBlue;
                    break;

                case "07":
                    textBlockInterval7.Text = recoveredName;
                    textBlockInterval7.Background = Brushes.CadetBlue;
                    break;

                case "08":
                    textBlockInterval8.Text = recoveredName;
                    textBlockInterval8.Background = Brushes.CadetBlue;
                    break;

                case "09":
                    textBlockInterval9.Text = recoveredName;
                    textBlockInterval9.Background = Brushes.CadetBlue;
                    break;

                case "10":
                    textBlockInterval10.Text = recoveredName;
                    textBlockInterval10.Background = Brushes.CadetBlue;
                    break;

                case "11":
                    textBlockInterval11.Text = recoveredName;
                    textBlockInterval11.Background = Brushes.CadetBlue;
                    break;

                case "12":
                    textBlockInterval12.Text = recoveredName;
                    textBlockInterval12.Background = Brushes.CadetBlue;
                    break;

                case "13":
                    textBlockInterval13.Text = recoveredName;
                    textBlockInterval13.Background = Brushes.CadetBlue;
                    break;

                case "14":
                    textBlockInterval14.Text = recoveredName;
                    textBlockInterval14.Background = Brushes.CadetBlue;
                    break;

                case "15":
                    textBlockInterval15.Text = recoveredName;
                    textBlockInterval15.Background = Brushes.CadetBlue;
                    break;

                case "16":
                    textBlockInterval16.Text = recoveredName;
                    textBlockInterval16.Background = Brushes.CadetBlue;
                    break;

                case "17":
                    textBlockInterval17.Text = recoveredName;
                    textBlockInterval17.Background = Brushes.CadetBlue;
                    break;

                case "18":
                    textBlockInterval18.Text = recoveredName;
                    textBlockInterval18.Background = Brushes.CadetBlue;
                    break;

                case "19":
                    textBlockInterval19.Text = recoveredName;
                    textBlockInterval19.Background = Brushes.CadetBlue;
                    break;

                case "20":
                    textBlockInterval20.Text = recoveredName;
                    textBlockInterval20.Background = Brushes.CadetBlue;
                    break;

                case "21":
                    textBlockInterval21.Text = recoveredName;
                    textBlockInterval21.Background = Brushes.CadetBlue;
                    break;

                case "22":
                    textBlockInterval22.Text = recoveredName;
                    textBlockInterval22.Background = Brushes.CadetBlue;
                    break;

                case "23":
                    textBlockInterval23.Text = recoveredName;
                    textBlockInterval23.Background = Brushes.CadetBlue;
                    break;

                case "24":
                    textBlockInterval24.Text = recoveredName;
                    textBlockInterval24.Background = Brushes.CadetBlue;
                    break;

                case "25":
                    textBlockInterval25.Text = recoveredName;
                    textBlockInterval25.Background = Brushes.CadetBlue;
                    break;

                case "26":
                    textBlockInterval26.Text = recoveredName;
                    textBlockInterval26.Background = Brushes.CadetBlue;
                    break;

                case "27":
                    textBlockInterval27.Text = recoveredName;
                    textBlockInterval27.Background = Brushes.CadetBlue;
                    break;

                case "28":
                    textBlockInterval28.Text = recoveredName;
                    textBlockInterval28.Background = Brushes.CadetBlue;
                    break;

                case "29":
                    textBlockInterval29.Text = recoveredName;
                    textBlockInterval29.Background = Brushes.CadetBlue;
                    break;

                case "30":
                    textBlockInterval30.Text = recoveredName;
                    textBlockInterval30.Background = Brushes.CadetBlue;
                    break;

                case "31":
                    textBlockInterval31.Text = recoveredName;
                    textBlockInterval31.Background = Brushes.CadetBlue;
                    break;

                case "32":
                    textBlockInterval32.Text = recoveredName;
                    textBlockInterval32.Background = Brushes.CadetBlue;
                    break;
            }

            //Dibuja la barra correspondiente al texto recibido
            DrawBars(recoveredName, recoveredSubprogram, recoveredStartTime, recoveredEndTime);

            // Emptied so the next record's fields are parsed only from its own characters, apart
            // from the '.' the reader appends next.
            readingFileString = string.Empty;
            // Cleared together with the buffer after every successfully inserted record.
            insertedSubprogramName = string.Empty;
        }

        #endregion
    }
}

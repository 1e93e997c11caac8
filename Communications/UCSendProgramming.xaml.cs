/*
 * A WPF user control that turns an annual schedule file, and the subprogram files it names, into
 * byte frames for one device and sends them over a serial port. On load it reads the device type
 * and identifier from the data-port database. Selecting a .msa file walks through its records:
 * each record is stored in the annual-programs database, its .mss file is converted into
 * subprogram frames, and at the end 19 annual frames are computed from the stored records. The
 * buttons then lead through listing ports, testing the chosen port and sending, and each step
 * enables the next. The shared PortOperations field is replaced at each step, while a separate STA
 * thread shows a progress window during the slow steps and is ended with Thread.Abort.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using System.Windows.Threading;
using System.Windows.Media;
using System.Data.SQLite;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using NordaTo.Quadaren.MasterSwitch.File;
using NordaTo.Quadaren.MasterSwitch.Port;
using NordaTo.Quadaren.MasterSwitch.Date;
using NordaTo.Quadaren.MasterSwitch.Progress;
using NordaTo.Quadaren.MasterSwitch.Languages;
using Microsoft.Win32;

namespace NordaTo.Quadaren.MasterSwitch.Communications
{
    public partial class UCSendProgramming : UserControl, IDisposable
    {
        /// <summary>
        /// Parsing state shared by the load methods. recoveredAnnualProgramContent is the unread
        /// rest of the .msa text and is consumed one character per loop step. readingFileString
        /// gathers the characters of the current record until a '.' arrives.
        /// recoveredSubprogramContentFile holds the .mss text that AdaptSubprogramData consumes in
        /// 86-character blocks.
        /// </summary>
        string recoveredSubprogramContentFile, recoveredAnnualProgramContent, readingFileString;
        /// <summary>
        /// WriteRecoveredAnnualProgramFileInDatabase fills the subprogram fields from one record
        /// and passes them to the database insert and to AdaptSubprogramData. The Loaded handler
        /// reads the two device fields once and also copies them into the labels that the frame
        /// builders read.
        /// </summary>
        string subprogramIdentificator, subprogramName, subprogramStart, subprogramEnd, recoveredDeviceType, recoveredDeviceIdentificator;
        /// <summary>
        /// Caption for the progress window. BoostProgressWindow reads it on its own thread, so it
        /// must be assigned before that thread is started.
        /// </summary>
        string progressAction;
        /// <summary>
        /// Each connection is created in a using block for a single operation and closed at the end
        /// of that block; these fields only hold the current one.
        /// </summary>
        SQLiteConnection connectionSQLiteDataPort, connectionSQLiteAnnualProgramsData, connectionSQLiteSubprogramsData;
        /// <summary>
        /// Helpers are created anew where they are used. portOperations is replaced by every
        /// frame-building step, so it holds the instance of the latest step, and that instance is
        /// the one Dispose releases.
        /// </summary>
        DialogsWindow dialogsWindow;
        FileOperations fileOperations;
        PortOperations portOperations;
        DateOperations dateOperations;
        ProgressWindow progressWindow;
        /// <summary>
        /// Created in the Loaded handler and started only once a schedule has been loaded
        /// successfully.
        /// </summary>
        DispatcherTimer flashTextBlockAnnualProgram;

        /// <summary>
        /// Raised to ask the owner to close this control, after a send finishes and after load
        /// errors. It is invoked without a null check, so the owner must subscribe before any of
        /// those paths can run.
        /// </summary>
        internal delegate void CloseUserControlSendProgramming();
        internal event CloseUserControlSendProgramming EventCloseUserControlSendProgramming;
        
        /// <summary>
        /// Set on the first Dispose call so that later calls do nothing.
        /// </summary>
        Boolean disposedValue = false;

        /// <summary>
        /// SetLanguage runs right after InitializeComponent, so the merged string resources exist
        /// before Loaded or any click handler calls FindResource.
        /// </summary>
        internal UCSendProgramming()
        {
            InitializeComponent();
            SetLanguage();
        }

        /// <summary>
        /// Reads the configured device before anything else. Only the first row returned by
        /// DataPort.GetDevice is used, with column 0 as the type name and column 1 as the
        /// identifier. Every frame builder later reads the type and identifier back from the
        /// labels, so the label text must match the names tested there.
        /// </summary>
        private void userControlSendProgramming_Loaded(object sender, RoutedEventArgs e)
        {
            using (connectionSQLiteDataPort = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
            {
                connectionSQLiteDataPort.Open();
                using (SQLiteDataReader dataReader = DataPort.GetDevice(connectionSQLiteDataPort).ExecuteReader())
                {
                    dataReader.Read();
                    recoveredDeviceType = dataReader.GetString(0);
                    recoveredDeviceIdentificator = dataReader.GetString(1);
                }
            }
            // AdaptSubprogramData also tests recoveredDeviceType directly, so the label and the
            // field must hold the same name.
            labelDeviceType.Content = recoveredDeviceType;
            labelDeviceIdentificator.Content = recoveredDeviceIdentificator;

            // The 500 ms timer toggles the file name's visibility to make it blink, and is stopped
            // when the schedule is changed or the control unloads.
            flashTextBlockAnnualProgram = new DispatcherTimer();
            flashTextBlockAnnualProgram.Interval = TimeSpan.FromMilliseconds(500);
            flashTextBlockAnnualProgram.Tick += FlashingTextBlockAnnualProgram;
            Unloaded += delegate { flashTextBlockAnnualProgram.Stop(); };
        }

        /// <summary>
        /// Chooses the string resource dictionary by Culture.ModifiedCulture and merges it into
        /// this control's resources, so keys such as the dialog texts and the file filter resolve
        /// through FindResource. Only es-ES and en-US have their own branch. Any other culture,
        /// including a null one, falls to the default branch and gets the es-ES strings.
        /// </summary>
        private void SetLanguage()
        {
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
            // The dictionary is added rather than swapped. A second call would stack another
            // dictionary, and for keys present in both, the one added last wins.
            this.Resources.MergedDictionaries.Add(resourceDictionary);
         }

        /// <summary>
        /// Tick handler for the blink timer. Every tick flips the text block between Visible and
        /// Hidden, so one on-off cycle takes two ticks, one second. Hidden keeps the layout space,
        /// so nearby controls do not shift while it blinks. The light blue background is set again
        /// on each tick.
        /// </summary>
        private void FlashingTextBlockAnnualProgram(object sender, EventArgs e)
        {
            textBlockAnnualProgram.Background = Brushes.LightBlue;
            if (textBlockAnnualProgram.Visibility == Visibility.Visible)
                textBlockAnnualProgram.Visibility = Visibility.Hidden;
            else
                textBlockAnnualProgram.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Any selection change enables the connection test, even one that leaves nothing selected
        /// after the list is cleared. buttonCheckConnection_Click therefore checks for empty text
        /// itself.
        /// </summary>
        private void comboBoxPorts_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            buttonCheckConnection.IsEnabled = true;
        }

        /// <summary>
        /// Loads a schedule. The user picks a .msa file and its records are parsed one by one: each
        /// is stored in the annual-programs database and its .mss file is turned into subprogram
        /// frames. Finally the annual frames are built from the stored records. On success the
        /// select button is disabled, and the change and port-listing buttons are enabled, so the
        /// next step is choosing a port.
        /// </summary>
        private void buttonSelectAnnualProgram_Click(object sender, RoutedEventArgs e)
        {
            // The filter text comes from the merged language resources. The initial folder is the
            // same one in which subprogram files are later looked up by name.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = "C:\\MasterSwitch",
                Multiselect = false,
                DefaultExt = ".msa",
                Filter = (String)FindResource("Communications_fileDialog")
            };
            // The dialog result is ignored. A cancelled dialog leaves FileName empty, which the
            // next check catches before any thread is started or any parsing begins.
            openFileDialog.ShowDialog();
            
            string fileSource = openFileDialog.FileName;
            if (fileSource == String.Empty) { return; }
            progressAction = (String)FindResource("Communications_progressActionPreparingToSend");
            // The progress window runs on its own STA thread, which WPF windows require. This
            // keeps it showing while this handler blocks the UI thread with file and database
            // work. progressAction is set just above so the new thread reads the right caption.
            Thread progressWindowThread = new Thread(() => { BoostProgressWindow(); });
            progressWindowThread.SetApartmentState(ApartmentState.STA);
            progressWindowThread.Start();

            // Files whose path contains "recuperado.msa" are refused with a warning and nothing is
            // parsed. The test looks at the whole path and is case-sensitive.
            if (fileSource.Contains("recuperado.msa"))
            {
                // Ends the progress thread, and with it its window, before the modal warning
                // opens.
                progressWindowThread.Abort();
                dialogsWindow = new DialogsWindow("warning", (String)FindResource("Communications_warning5"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                fileOperations = new FileOperations();
                // Reads the whole .msa file into one string, which the loop below consumes from
                // the front.
                recoveredAnnualProgramContent = fileOperations.ReadAnnualProgramFile(fileSource);
                // Shows the chosen file name cut at its first '.'; for example, "Plan.msa" is
                // shown as "Plan".
                textBlockAnnualProgram.Text = openFileDialog.SafeFileName;
                textBlockAnnualProgram.Text = textBlockAnnualProgram.Text.Remove(textBlockAnnualProgram.Text.IndexOf(".", 0));

                // Turns any exception thrown while parsing or converting, whether in this method
                // or in the methods it calls, into one error dialog plus a close request.
                try
                {
                    // Walks the content one character at a time until a '#' appears. A '.' ends a
                    // record: the characters gathered so far are handed over, and only then is the
                    // '.' itself appended, so every record after the first starts with '.'. Trace
                    // for "01-A:S,EEEEEEEEEE.02-B:...#": record 01 is processed at the first '.',
                    // record 02 at the next '.', and '#' ends the loop. Content without '#' runs
                    // out, and Substring on the empty string throws into the catch below.
                    while (recoveredAnnualProgramContent.Substring(0, 1) != "#")
                    {
                        if (recoveredAnnualProgramContent.Substring(0, 1) == ".")
                        {
                            // A record is stored first, and its frames are built only if storing
                            // succeeded, because AdaptSubprogramData uses the identifier and .mss
                            // text that the store step sets. On failure the store step has already
                            // shown its dialog and raised the close event, so this branch only
                            // ends the progress thread and returns.
                            if (WriteRecoveredAnnualProgramFileInDatabase()) { AdaptSubprogramData(subprogramIdentificator); }
                            else
                            {
                                progressWindowThread.Abort();
                                return;
                            }
                        }
                        readingFileString += recoveredAnnualProgramContent.Substring(0, 1);
                        recoveredAnnualProgramContent = recoveredAnnualProgramContent.Remove(0, 1);
                    }
                }
                catch
                {
                    // Any parse or conversion failure ends loading: the progress window closes, an
                    // error is shown, and the owner is asked to close the control. Records and
                    // frames stored before the failure are left as they are.
                    progressWindowThread.Abort();
                    dialogsWindow = new DialogsWindow("error", (String)FindResource("Communications_error11") + "\n" + (String)FindResource("Communications_error12"));
                    dialogsWindow.ShowDialog();
                    EventCloseUserControlSendProgramming();
                    return;
                }

                // Runs only after every record has been stored, since the annual frames are
                // computed from the rows that the store step inserted.
                AdaptAnnualProgramData();
                // Selecting again stays blocked until the change button has cleared the stored
                // data, and listing ports becomes the next step.
                buttonSelectAnnualProgram.IsEnabled = false;
                buttonChangeAnnualProgram.IsEnabled = true;
                buttonLoadPorts.IsEnabled = true;
                
                progressWindowThread.Abort();
                // The blink starts after the progress window is gone and runs until the schedule
                // is changed or the control unloads.
                flashTextBlockAnnualProgram.Start();
            }
        }

        /// <summary>
        /// Parses the record gathered in readingFileString, laid out as identifier '-' name ':'
        /// start ',' end. It reads the subprogram file named there and inserts the record into the
        /// annual-programs database. Returns true on success. A missing or unreadable file, or a
        /// failed insert, shows a warning, raises the close event and returns false. Parse errors
        /// such as a missing separator are not caught here and reach the caller's catch.
        /// </summary>
        private Boolean WriteRecoveredAnnualProgramFileInDatabase()
        {
            // Drops the '.' that the caller put ahead of every record after the first. Trim
            // removes dots at both ends of the text.
            if (readingFileString.Contains(".")) { readingFileString = readingFileString.Trim('.'); }

            // Example: "07-Garden:S,EEEEEEEEEE" gives the identifier "07". After the dashes are
            // trimmed the remainder starts at "Garden:", and the name becomes "Garden". Trim('-')
            // also strips any further leading dashes, so a name starting with '-' loses them.
            subprogramIdentificator = readingFileString.Substring(0, readingFileString.IndexOf("-", 0));
            readingFileString = readingFileString.Remove(0, readingFileString.IndexOf("-", 0));
            readingFileString = readingFileString.Trim('-');
            subprogramName = readingFileString.Substring(0, readingFileString.IndexOf(":", 0));

            try
            {
                fileOperations = new FileOperations();
                // The name selects the file; the record above would read
                // C:\MasterSwitch\Garden.mss. The file is read before anything is inserted, so a
                // missing file leaves no row for this record.
                recoveredSubprogramContentFile = fileOperations.ReadSubprogramFile("C:\\MasterSwitch\\" + subprogramName + ".mss");
            }
            catch
            {
                dialogsWindow = new DialogsWindow("warning", (String)FindResource("Communications_warning61") + " " +
                    subprogramName + ".mss." + "\n" + (String)FindResource("Communications_warning62") + "\n" +
                    (String)FindResource("Communications_warning63") + " " + subprogramName + ".mss " + (String)FindResource("Communications_warning64"));
                dialogsWindow.ShowDialog();
                EventCloseUserControlSendProgramming();
                return false;
            }

            // After the name, the start is taken up to the first ','. The end is exactly the next
            // 10 characters: anything after them is ignored, and fewer than 10 make Substring
            // throw.
            readingFileString = readingFileString.Remove(0, readingFileString.IndexOf(":", 0));
            readingFileString = readingFileString.Trim(':');
            subprogramStart = readingFileString.Substring(0, readingFileString.IndexOf(",", 0));
            readingFileString = readingFileString.Remove(0, readingFileString.IndexOf(",", 0));
            readingFileString = readingFileString.Trim(',');
            subprogramEnd = readingFileString.Substring(0, 10);

            try
            {
                // Each record opens its own connection, inserts one row of identifier, name, start
                // and end, and closes the connection again.
                using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                {
                    connectionSQLiteAnnualProgramsData.Open();
                    AnnualProgramsData.InsertSubprogram(subprogramIdentificator, subprogramName, subprogramStart, subprogramEnd, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                }
            }
            catch
            {
                // A failed insert ends loading the same way as a missing file: a warning, a close
                // request, and false to the caller.
                dialogsWindow = new DialogsWindow("warning", (String)FindResource("Communications_warning71") + "\n" + 
                    (String)FindResource("Communications_warning72"));
                dialogsWindow.ShowDialog();
                EventCloseUserControlSendProgramming();
                return false;
            }
            readingFileString = String.Empty; //Se borra el contenido de readingFileString para poder leer el siguiente subprograma anual
            return true;
        }

        /// <summary>
        /// Converts the .mss text into subprogram frames, one per 86-character block, all tagged
        /// with the identifier of the current record. Each block is a fixed-position string of
        /// digits and flags. This method decodes each field, sums the fields into a checksum and
        /// passes the frame to SaveSubprogramFrame. Blocks are consumed from the front until
        /// exactly 86 characters remain; a length that is not a multiple of 86 makes Substring or
        /// Remove throw into the caller's catch.
        /// </summary>
        private void AdaptSubprogramData(String incomingSubprogramIdentificator)
        {
            // One PortOperations instance is reused for every block, which is why the accumulated
            // fields are reset at the top of each pass.
            portOperations = new PortOperations();
            while (true) //Salida del bucle en cada return
            {
                // Week and the relay, message and zone bytes are built with += below, so they must
                // start at zero on every pass; otherwise the previous block's bits would be added
                // in. The temperatures are zeroed because they are set only when a sign character
                // is present.
                portOperations.Headboard = 0xF0;
                portOperations.Week = 0x00;
                portOperations.RelayH = 0x00;
                portOperations.RelayL = 0x00;
                portOperations.MessageH = 0x00;
                portOperations.MessageL = 0x00;
                portOperations.ZoneH = 0x00;
                portOperations.ZoneL = 0x00;
                portOperations.TemperatureA = 0x00;
                portOperations.TemperatureB = 0x00;

                // Maps the device type name shown in the label to the device-type byte of the
                // frame; a name not in this list leaves DeviceType unassigned here. The same list
                // appears in AdaptAnnualProgramData and in the connection-test and send handlers,
                // so a new device type has to be added in all four places.
                if (labelDeviceType.Content.ToString() == "GM-163-T") { portOperations.DeviceType = 0xA1; }
                else if (labelDeviceType.Content.ToString() == "GM-320-T") { portOperations.DeviceType = 0xA2; }
                else if (labelDeviceType.Content.ToString() == "GM-483-T" || labelDeviceType.Content.ToString() == "GD-1000") { portOperations.DeviceType = 0x30; }
                else if (labelDeviceType.Content.ToString() == "DM-250-T") { portOperations.DeviceType = 0xFA; }
                else if (labelDeviceType.Content.ToString() == "PLC-T4") { portOperations.DeviceType = 0x04; }
                else if (labelDeviceType.Content.ToString() == "PLC-T8") { portOperations.DeviceType = 0x08; }
                else if (labelDeviceType.Content.ToString() == "PLC-T16") { portOperations.DeviceType = 0x10; }
                else if (labelDeviceType.Content.ToString() == "DIGI-9-T") { portOperations.DeviceType = 0x09; }
                else if (labelDeviceType.Content.ToString() == "DIGI-17-T") { portOperations.DeviceType = 0x11; }
                else if (labelDeviceType.Content.ToString() == "DIGI-89-T") { portOperations.DeviceType = 0x59; }
                else if (labelDeviceType.Content.ToString() == "DIGI-1617-T") { portOperations.DeviceType = 0x21; }
                else if (labelDeviceType.Content.ToString() == "TMP-T2") { portOperations.DeviceType = 0x02; }
                else if (labelDeviceType.Content.ToString() == "ANG-T1") { portOperations.DeviceType = 0x01; }
                else if (labelDeviceType.Content.ToString() == "MST-14") { portOperations.DeviceType = 0x0E; }

                // The identifier label must hold a decimal number from 0 to 255, or Convert.ToByte
                // throws.
                portOperations.DeviceIdentificator = Convert.ToByte(labelDeviceIdentificator.Content);
                // Subprogram frames carry order number 0x01, annual frames 0x08, and the
                // connection test 0x06.
                portOperations.OrderNumber = 0x01;

                // Turns the two-digit identifier "01" to "32" into a byte from 1 to 32; for
                // example, "10" gives 0x0A. Any other text leaves Subprogram unassigned by this
                // method.
                if (incomingSubprogramIdentificator == "01") { portOperations.Subprogram = 0x01; }
                else if (incomingSubprogramIdentificator == "02") { portOperations.Subprogram = 0x02; }
                else if (incomingSubprogramIdentificator == "03") { portOperations.Subprogram = 0x03; }
                else if (incomingSubprogramIdentificator == "04") { portOperations.Subprogram = 0x04; }
                else if (incomingSubprogramIdentificator == "05") { portOperations.Subprogram = 0x05; }
                else if (incomingSubprogramIdentificator == "06") { portOperations.Subprogram = 0x06; }
                else if (incomingSubprogramIdentificator == "07") { portOperations.Subprogram = 0x07; }
                else if (incomingSubprogramIdentificator == "08") { portOperations.Subprogram = 0x08; }
                else if (incomingSubprogramIdentificator == "09") { portOperations.Subprogram = 0x09; }
                else if (incomingSubprogramIdentificator == "10") { portOperations.Subprogram = 0x0A; }
                else if (incomingSubprogramIdentificator == "11") { portOperations.Subprogram = 0x0B; }
                else if (incomingSubprogramIdentificator == "12") { portOperations.Subprogram = 0x0C; }
                else if (incomingSubprogramIdentificator == "13") { portOperations.Subprogram = 0x0D; }
                else if (incomingSubprogramIdentificator == "14") { portOperations.Subprogram = 0x0E; }
                else if (incomingSubprogramIdentificator == "15") { portOperations.Subprogram = 0x0F; }
                else if (incomingSubprogramIdentificator == "16") { portOperations.Subprogram = 0x10; }
                else if (incomingSubprogramIdentificator == "17") { portOperations.Subprogram = 0x11; }
                else if (incomingSubprogramIdentificator == "18") { portOperations.Subprogram = 0x12; }
                else if (incomingSubprogramIdentificator == "19") { portOperations.Subprogram = 0x13; }
                else if (incomingSubprogramIdentificator == "20") { portOperations.Subprogram = 0x14; }
                else if (incomingSubprogramIdentificator == "21") { portOperations.Subprogram = 0x15; }
                else if (incomingSubprogramIdentificator == "22") { portOperations.Subprogram = 0x16; }
                else if (incomingSubprogramIdentificator == "23") { portOperations.Subprogram = 0x17; }
                else if (incomingSubprogramIdentificator == "24") { portOperations.Subprogram = 0x18; }
                else if (incomingSubprogramIdentificator == "25") { portOperations.Subprogram = 0x19; }
                else if (incomingSubprogramIdentificator == "26") { portOperations.Subprogram = 0x1A; }
                else if (incomingSubprogramIdentificator == "27") { portOperations.Subprogram = 0x1B; }
                else if (incomingSubprogramIdentificator == "28") { portOperations.Subprogram = 0x1C; }
                else if (incomingSubprogramIdentificator == "29") { portOperations.Subprogram = 0x1D; }
                else if (incomingSubprogramIdentificator == "30") { portOperations.Subprogram = 0x1E; }
                else if (incomingSubprogramIdentificator == "31") { portOperations.Subprogram = 0x1F; }
                else if (incomingSubprogramIdentificator == "32") { portOperations.Subprogram = 0x20; }

                // Characters 0 to 2 are three flags that select the maneuver byte. A '1' at
                // position 0 gives 0x02, at position 1 gives 0x01, and at position 2 gives 0x03;
                // all '0' gives 0x00. The tests run in order, so when more than one flag is '1'
                // the later position wins; for example, "110" gives 0x01.
                if (recoveredSubprogramContentFile.Substring(0, 1) == "0" && recoveredSubprogramContentFile.Substring(1, 1) == "0" && recoveredSubprogramContentFile.Substring(2, 1) == "0") { portOperations.Maneuver = 0x00; }
                if (recoveredSubprogramContentFile.Substring(0, 1) == "1") { portOperations.Maneuver = 0x02; }
                if (recoveredSubprogramContentFile.Substring(1, 1) == "1") { portOperations.Maneuver = 0x01; }
                if (recoveredSubprogramContentFile.Substring(2, 1) == "1") { portOperations.Maneuver = 0x03; }
                if (recoveredSubprogramContentFile.Substring(0, 1) == "0" && recoveredSubprogramContentFile.Substring(1, 1) == "0" && recoveredSubprogramContentFile.Substring(2, 1) == "0") { portOperations.Maneuver = 0x00; }

                // Characters 7 and 8 are the pulse time as two decimal digits; for example, "15"
                // gives 15.
                portOperations.PulseTime = Convert.ToByte(recoveredSubprogramContentFile.Substring(7, 2));

                // Characters 9 to 15 are seven day flags turned into a bitmask: position 9 adds 1,
                // position 10 adds 2, and so on up to position 15, which adds 64. Example:
                // "1010001" adds 1 + 4 + 64 = 69.
                if (recoveredSubprogramContentFile.Substring(9, 1) == "0" && recoveredSubprogramContentFile.Substring(10, 1) == "0" && recoveredSubprogramContentFile.Substring(11, 1) == "0" && recoveredSubprogramContentFile.Substring(12, 1) == "0" && recoveredSubprogramContentFile.Substring(13, 1) == "0" && recoveredSubprogramContentFile.Substring(14, 1) == "0" && recoveredSubprogramContentFile.Substring(15, 1) == "0") { portOperations.Week = 0x00; }
                if (recoveredSubprogramContentFile.Substring(9, 1) == "1") { portOperations.Week += 1; }
                if (recoveredSubprogramContentFile.Substring(10, 1) == "1") { portOperations.Week += 2; }
                if (recoveredSubprogramContentFile.Substring(11, 1) == "1") { portOperations.Week += 4; }
                if (recoveredSubprogramContentFile.Substring(12, 1) == "1") { portOperations.Week += 8; }
                if (recoveredSubprogramContentFile.Substring(13, 1) == "1") { portOperations.Week += 16; }
                if (recoveredSubprogramContentFile.Substring(14, 1) == "1") { portOperations.Week += 32; }
                if (recoveredSubprogramContentFile.Substring(15, 1) == "1") { portOperations.Week += 64; }

                // Hour comes from characters 3 and 4 and minute from 5 and 6, both as decimal
                // digits. They are read after the week bits even though they sit before them in
                // the block.
                portOperations.Hour = Convert.ToByte(recoveredSubprogramContentFile.Substring(3, 2));
                portOperations.Minute = Convert.ToByte(recoveredSubprogramContentFile.Substring(5, 2));

                // RelayH is built the same way from characters 24 to 31, with position 24 weighted
                // 1 and position 31 weighted 128. For example, "00000011" gives 64 + 128 = 192.
                if (recoveredSubprogramContentFile.Substring(24, 1) == "0" && recoveredSubprogramContentFile.Substring(25, 1) == "0" && recoveredSubprogramContentFile.Substring(26, 1) == "0" && recoveredSubprogramContentFile.Substring(27, 1) == "0" && recoveredSubprogramContentFile.Substring(28, 1) == "0" && recoveredSubprogramContentFile.Substring(29, 1) == "0" && recoveredSubprogramContentFile.Substring(30, 1) == "0" && recoveredSubprogramContentFile.Substring(31, 1) == "0") { portOperations.RelayH = 0x00; }
                if (recoveredSubprogramContentFile.Substring(24, 1) == "1") { portOperations.RelayH += 1; }
                if (recoveredSubprogramContentFile.Substring(25, 1) == "1") { portOperations.RelayH += 2; }
                if (recoveredSubprogramContentFile.Substring(26, 1) == "1") { portOperations.RelayH += 4; }
                if (recoveredSubprogramContentFile.Substring(27, 1) == "1") { portOperations.RelayH += 8; }
                if (recoveredSubprogramContentFile.Substring(28, 1) == "1") { portOperations.RelayH += 16; }
                if (recoveredSubprogramContentFile.Substring(29, 1) == "1") { portOperations.RelayH += 32; }
                if (recoveredSubprogramContentFile.Substring(30, 1) == "1") { portOperations.RelayH += 64; }
                if (recoveredSubprogramContentFile.Substring(31, 1) == "1") { portOperations.RelayH += 128; }

                // RelayL uses characters 16 to 23, which come before the RelayH characters in the
                // block. Position 16 has weight 1 and position 23 has weight 128, so "10000000"
                // gives 1.
                if (recoveredSubprogramContentFile.Substring(16, 1) == "0" && recoveredSubprogramContentFile.Substring(17, 1) == "0" && recoveredSubprogramContentFile.Substring(18, 1) == "0" && recoveredSubprogramContentFile.Substring(19, 1) == "0" && recoveredSubprogramContentFile.Substring(20, 1) == "0" && recoveredSubprogramContentFile.Substring(21, 1) == "0" && recoveredSubprogramContentFile.Substring(22, 1) == "0" && recoveredSubprogramContentFile.Substring(23, 1) == "0") { portOperations.RelayL = 0x00; }
                if (recoveredSubprogramContentFile.Substring(16, 1) == "1") { portOperations.RelayL += 1; }
                if (recoveredSubprogramContentFile.Substring(17, 1) == "1") { portOperations.RelayL += 2; }
                if (recoveredSubprogramContentFile.Substring(18, 1) == "1") { portOperations.RelayL += 4; }
                if (recoveredSubprogramContentFile.Substring(19, 1) == "1") { portOperations.RelayL += 8; }
                if (recoveredSubprogramContentFile.Substring(20, 1) == "1") { portOperations.RelayL += 16; }
                if (recoveredSubprogramContentFile.Substring(21, 1) == "1") { portOperations.RelayL += 32; }
                if (recoveredSubprogramContentFile.Substring(22, 1) == "1") { portOperations.RelayL += 64; }
                if (recoveredSubprogramContentFile.Substring(23, 1) == "1") { portOperations.RelayL += 128; }

                // The message bytes follow the same pattern: MessageH from characters 73 to 80 and
                // MessageL from 65 to 72, with the lowest position in each range carrying weight
                // 1.
                if (recoveredSubprogramContentFile.Substring(73, 1) == "0" && recoveredSubprogramContentFile.Substring(74, 1) == "0" && recoveredSubprogramContentFile.Substring(75, 1) == "0" && recoveredSubprogramContentFile.Substring(76, 1) == "0" && recoveredSubprogramContentFile.Substring(77, 1) == "0" && recoveredSubprogramContentFile.Substring(78, 1) == "0" && recoveredSubprogramContentFile.Substring(79, 1) == "0" && recoveredSubprogramContentFile.Substring(80, 1) == "0") { portOperations.MessageH = 0x00; }
                if (recoveredSubprogramContentFile.Substring(73, 1) == "1") { portOperations.MessageH += 1; }
                if (recoveredSubprogramContentFile.Substring(74, 1) == "1") { portOperations.MessageH += 2; }
                if (recoveredSubprogramContentFile.Substring(75, 1) == "1") { portOperations.MessageH += 4; }
                if (recoveredSubprogramContentFile.Substring(76, 1) == "1") { portOperations.MessageH += 8; }
                if (recoveredSubprogramContentFile.Substring(77, 1) == "1") { portOperations.MessageH += 16; }
                if (recoveredSubprogramContentFile.Substring(78, 1) == "1") { portOperations.MessageH += 32; }
                if (recoveredSubprogramContentFile.Substring(79, 1) == "1") { portOperations.MessageH += 64; }
                if (recoveredSubprogramContentFile.Substring(80, 1) == "1") { portOperations.MessageH += 128; }

                if (recoveredSubprogramContentFile.Substring(65, 1) == "0" && recoveredSubprogramContentFile.Substring(66, 1) == "0" && recoveredSubprogramContentFile.Substring(67, 1) == "0" && recoveredSubprogramContentFile.Substring(68, 1) == "0" && recoveredSubprogramContentFile.Substring(69, 1) == "0" && recoveredSubprogramContentFile.Substring(70, 1) == "0" && recoveredSubprogramContentFile.Substring(71, 1) == "0" && recoveredSubprogramContentFile.Substring(72, 1) == "0") { portOperations.MessageL = 0x00; }
                if (recoveredSubprogramContentFile.Substring(65, 1) == "1") { portOperations.MessageL += 1; }
                if (recoveredSubprogramContentFile.Substring(66, 1) == "1") { portOperations.MessageL += 2; }
                if (recoveredSubprogramContentFile.Substring(67, 1) == "1") { portOperations.MessageL += 4; }
                if (recoveredSubprogramContentFile.Substring(68, 1) == "1") { portOperations.MessageL += 8; }
                if (recoveredSubprogramContentFile.Substring(69, 1) == "1") { portOperations.MessageL += 16; }
                if (recoveredSubprogramContentFile.Substring(70, 1) == "1") { portOperations.MessageL += 32; }
                if (recoveredSubprogramContentFile.Substring(71, 1) == "1") { portOperations.MessageL += 64; }
                if (recoveredSubprogramContentFile.Substring(72, 1) == "1") { portOperations.MessageL += 128; }

                // The zone bytes work the same way: ZoneH from characters 57 to 64 and ZoneL from
                // 49 to 56, with the lowest position carrying weight 1.
                if (recoveredSubprogramContentFile.Substring(57, 1) == "0" && recoveredSubprogramContentFile.Substring(58, 1) == "0" && recoveredSubprogramContentFile.Substring(59, 1) == "0" && recoveredSubprogramContentFile.Substring(60, 1) == "0" && recoveredSubprogramContentFile.Substring(61, 1) == "0" && recoveredSubprogramContentFile.Substring(62, 1) == "0" && recoveredSubprogramContentFile.Substring(63, 1) == "0" && recoveredSubprogramContentFile.Substring(64, 1) == "0") { portOperations.ZoneH = 0x00; }
                if (recoveredSubprogramContentFile.Substring(57, 1) == "1") { portOperations.ZoneH += 1; }
                if (recoveredSubprogramContentFile.Substring(58, 1) == "1") { portOperations.ZoneH += 2; }
                if (recoveredSubprogramContentFile.Substring(59, 1) == "1") { portOperations.ZoneH += 4; }
                if (recoveredSubprogramContentFile.Substring(60, 1) == "1") { portOperations.ZoneH += 8; }
                if (recoveredSubprogramContentFile.Substring(61, 1) == "1") { portOperations.ZoneH += 16; }
                if (recoveredSubprogramContentFile.Substring(62, 1) == "1") { portOperations.ZoneH += 32; }
                if (recoveredSubprogramContentFile.Substring(63, 1) == "1") { portOperations.ZoneH += 64; }
                if (recoveredSubprogramContentFile.Substring(64, 1) == "1") { portOperations.ZoneH += 128; }

                if (recoveredSubprogramContentFile.Substring(49, 1) == "0" && recoveredSubprogramContentFile.Substring(50, 1) == "0" && recoveredSubprogramContentFile.Substring(51, 1) == "0" && recoveredSubprogramContentFile.Substring(52, 1) == "0" && recoveredSubprogramContentFile.Substring(53, 1) == "0" && recoveredSubprogramContentFile.Substring(54, 1) == "0" && recoveredSubprogramContentFile.Substring(55, 1) == "0" && recoveredSubprogramContentFile.Substring(56, 1) == "0") { portOperations.ZoneL = 0x00; }
                if (recoveredSubprogramContentFile.Substring(49, 1) == "1") { portOperations.ZoneL += 1; }
                if (recoveredSubprogramContentFile.Substring(50, 1) == "1") { portOperations.ZoneL += 2; }
                if (recoveredSubprogramContentFile.Substring(51, 1) == "1") { portOperations.ZoneL += 4; }
                if (recoveredSubprogramContentFile.Substring(52, 1) == "1") { portOperations.ZoneL += 8; }
                if (recoveredSubprogramContentFile.Substring(53, 1) == "1") { portOperations.ZoneL += 16; }
                if (recoveredSubprogramContentFile.Substring(54, 1) == "1") { portOperations.ZoneL += 32; }
                if (recoveredSubprogramContentFile.Substring(55, 1) == "1") { portOperations.ZoneL += 64; }
                if (recoveredSubprogramContentFile.Substring(56, 1) == "1") { portOperations.ZoneL += 128; }

                // Round (characters 34 to 36) and Preset (37 to 39) are three decimal digits each,
                // and the domo identifier (32 to 33) is two digits. A three-digit value above 255
                // makes Convert.ToByte throw an OverflowException.
                portOperations.Round = Convert.ToByte(recoveredSubprogramContentFile.Substring(34, 3));
                portOperations.Preset = Convert.ToByte(recoveredSubprogramContentFile.Substring(37, 3));
                portOperations.DomoIdentificator = Convert.ToByte(recoveredSubprogramContentFile.Substring(32, 2));

                // Each temperature is a sign character followed by three digits: 41 and 42 to 44
                // for A, 45 and 46 to 48 for B. '+' stores the value as it is, while '-' adds 128
                // to it; for example, "-005" gives 5 + 128 = 133. Any other sign character leaves
                // the temperature at the zero set at the top of the pass.
                if (recoveredSubprogramContentFile.Substring(41, 1) == "+") { portOperations.TemperatureA = Convert.ToByte(recoveredSubprogramContentFile.Substring(42, 3)); }
                if (recoveredSubprogramContentFile.Substring(41, 1) == "-")
                {
                    portOperations.TemperatureA = Convert.ToByte(recoveredSubprogramContentFile.Substring(42, 3));
                    portOperations.TemperatureA += 128;
                }

                if (recoveredSubprogramContentFile.Substring(45, 1) == "+") { portOperations.TemperatureB = Convert.ToByte(recoveredSubprogramContentFile.Substring(46, 3)); }
                if (recoveredSubprogramContentFile.Substring(45, 1) == "-")
                {
                    portOperations.TemperatureB = Convert.ToByte(recoveredSubprogramContentFile.Substring(46, 3));
                    portOperations.TemperatureB += 128;
                }

                // For GM-483-T and GD-1000, the TemperatureA byte instead carries the flag at
                // character 40: 0x01 for '1' and 0x00 for anything else. This replaces the value
                // parsed above.
                if (recoveredDeviceType == "GM-483-T" || recoveredDeviceType == "GD-1000")
                {
                    if (recoveredSubprogramContentFile.Substring(40, 1) == "1") { portOperations.TemperatureA = 0x01; }
                    else { portOperations.TemperatureA = 0x00; }
                }

                // Characters 81 to 85 are a five-digit number up to 65535, split into two bytes:
                // Reserve1 gets the high 8 bits and Reserve2 the low 8. Example: "00300" is 300,
                // which padded to 16 binary digits is 0000000100101100, so Reserve1 is 1 and
                // Reserve2 is 44. A value above 65535 makes ToUInt16 throw.
                UInt16 incomingReserves = Convert.ToUInt16(recoveredSubprogramContentFile.Substring(81, 5));
                String binaryReserves = Convert.ToString(incomingReserves, 2);
                binaryReserves = binaryReserves.PadLeft(16, '0');
                portOperations.Reserve1 = Convert.ToByte(binaryReserves.Substring(0, 8), 2);
                portOperations.Reserve2 = Convert.ToByte(binaryReserves.Substring(8, 8), 2);
                portOperations.Reserve3 = 0x00;
                portOperations.Reserve4 = 0x00;

                // The checksum is the sum of every frame byte before it, cut to its lowest 8 bits
                // by keeping the last eight binary digits, which is the sum modulo 256. Example: a
                // sum of 499 is 111110011 in binary; its last eight digits, 11110011, give 243 =
                // 499 - 256. The end marker set below is not part of the sum.
                String toCheck = Convert.ToString(portOperations.Headboard + portOperations.DeviceType + portOperations.DeviceIdentificator + portOperations.OrderNumber + portOperations.Subprogram + portOperations.Maneuver +
                        portOperations.PulseTime + portOperations.Week + portOperations.Hour + portOperations.Minute + portOperations.RelayH + portOperations.RelayL +
                        portOperations.MessageH + portOperations.MessageL + portOperations.ZoneH + portOperations.ZoneL + portOperations.Round + portOperations.Preset +
                        portOperations.DomoIdentificator + portOperations.TemperatureA + portOperations.TemperatureB + portOperations.Reserve1 + portOperations.Reserve2 +
                        portOperations.Reserve3 + portOperations.Reserve4, 2);
                if (toCheck.Length > 8) { toCheck = toCheck.Substring(toCheck.Length - 8, 8); }
                portOperations.Checksum = Convert.ToByte(toCheck, 2);

                portOperations.EndFrame = 0xFE;

                // Hands the finished frame to PortOperations. The next block reuses the same
                // instance, so saving has to happen before its fields are overwritten.
                portOperations.SaveSubprogramFrame();

                if (recoveredSubprogramContentFile.Length == 86) { return; } //Solo hay un subprograma en el anual
                // Drops the processed block so that the next pass reads the following 86
                // characters from position 0.
                recoveredSubprogramContentFile = recoveredSubprogramContentFile.Remove(0, 86);
            }
        }

        /// <summary>
        /// Builds the annual frames from the records stored in the annual-programs database: 19
        /// frames, each with 20 day values, 380 in all. Every day value comes from
        /// DateOperations.CalculateOrderDate, given the frame number, the day position and three
        /// columns of a stored record; the first record that yields a nonzero value supplies that
        /// day. Each frame is checksummed and passed to SaveAnnualProgramFrame.
        /// </summary>
        private void AdaptAnnualProgramData()
        {
            portOperations = new PortOperations();
            // i counts frames from 1, and the loop stops before 20, so the last frame is number
            // 19.
            byte i = 1;
            dateOperations = new DateOperations();
            while (i < 20)
            {
                portOperations.Headboard = 0xF0;
                if (labelDeviceType.Content.ToString() == "GM-163-T") { portOperations.DeviceType = 0xA1; }
                else if (labelDeviceType.Content.ToString() == "GM-320-T") { portOperations.DeviceType = 0xA2; }
                else if (labelDeviceType.Content.ToString() == "GM-483-T" || labelDeviceType.Content.ToString() == "GD-1000") { portOperations.DeviceType = 0x30; }
                else if (labelDeviceType.Content.ToString() == "DM-250-T") { portOperations.DeviceType = 0xFA; }
                else if (labelDeviceType.Content.ToString() == "PLC-T4") { portOperations.DeviceType = 0x04; }
                else if (labelDeviceType.Content.ToString() == "PLC-T8") { portOperations.DeviceType = 0x08; }
                else if (labelDeviceType.Content.ToString() == "PLC-T16") { portOperations.DeviceType = 0x10; }
                else if (labelDeviceType.Content.ToString() == "DIGI-9-T") { portOperations.DeviceType = 0x09; }
                else if (labelDeviceType.Content.ToString() == "DIGI-17-T") { portOperations.DeviceType = 0x11; }
                else if (labelDeviceType.Content.ToString() == "DIGI-89-T") { portOperations.DeviceType = 0x59; }
                else if (labelDeviceType.Content.ToString() == "DIGI-1617-T") { portOperations.DeviceType = 0x21; }
                else if (labelDeviceType.Content.ToString() == "TMP-T2") { portOperations.DeviceType = 0x02; }
                else if (labelDeviceType.Content.ToString() == "ANG-T1") { portOperations.DeviceType = 0x01; }
                else if (labelDeviceType.Content.ToString() == "MST-14") { portOperations.DeviceType = 0x0E; }

                portOperations.DeviceIdentificator = Convert.ToByte(labelDeviceIdentificator.Content);
                // The Subprogram byte is 100 + i, so the first frame carries 101 and the last
                // carries 119.
                portOperations.OrderNumber = 0x08;
                portOperations.Subprogram = Convert.ToByte(100 + i);

                // One connection per frame. Each day slot re-runs GetSubprograms with a fresh
                // reader, because a data reader only moves forward and every slot scans the
                // records from the start.
                using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                {
                    connectionSQLiteAnnualProgramsData.Open();
                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            // Rows are tried in the order the query returns them until
                            // CalculateOrderDate gives a nonzero byte. If every row gives zero,
                            // the slot keeps the zero from the last row. Columns 0, 2 and 3 of the
                            // row are passed along with frame number i and day position 1.
                            portOperations.Day1 = dateOperations.CalculateOrderDate(i, 1, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day1 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            // Days 2 to 20 repeat the same scan; only the property and the
                            // position argument change.
                            portOperations.Day2 = dateOperations.CalculateOrderDate(i, 2, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day2 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day3 = dateOperations.CalculateOrderDate(i, 3, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day3 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day4 = dateOperations.CalculateOrderDate(i, 4, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day4 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day5 = dateOperations.CalculateOrderDate(i, 5, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day5 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day6 = dateOperations.CalculateOrderDate(i, 6, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day6 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day7 = dateOperations.CalculateOrderDate(i, 7, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day7 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day8 = dateOperations.CalculateOrderDate(i, 8, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day8 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day9 = dateOperations.CalculateOrderDate(i, 9, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day9 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day10 = dateOperations.CalculateOrderDate(i, 10, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day10 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day11 = dateOperations.CalculateOrderDate(i, 11, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day11 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day12 = dateOperations.CalculateOrderDate(i, 12, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day12 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day13 = dateOperations.CalculateOrderDate(i, 13, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day13 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day14 = dateOperations.CalculateOrderDate(i, 14, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day14 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day15 = dateOperations.CalculateOrderDate(i, 15, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day15 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day16 = dateOperations.CalculateOrderDate(i, 16, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day16 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day17 = dateOperations.CalculateOrderDate(i, 17, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day17 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day18 = dateOperations.CalculateOrderDate(i, 18, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day18 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day19 = dateOperations.CalculateOrderDate(i, 19, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day19 != 0x00) { break; }
                        }
                    }

                    using (SQLiteDataReader dataReader = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            portOperations.Day20 = dateOperations.CalculateOrderDate(i, 20, dataReader.GetString(0), dataReader.GetString(2), dataReader.GetString(3));
                            if (portOperations.Day20 != 0x00) { break; }
                        }
                    }
                }

                // The end marker is set before the checksum but is not part of the sum.
                portOperations.EndFrame = 0xFE;
                
                // Same checksum rule as for subprogram frames, taken over the header bytes and the
                // 20 day bytes. Example with all days zero and device type 0xA1 with identifier 5:
                // 240 + 161 + 5 + 8 + 101 = 515. That is 1000000011 in binary, whose last eight
                // digits, 00000011, give 3.
                String toCheck = Convert.ToString(portOperations.Headboard + portOperations.DeviceType + portOperations.DeviceIdentificator + portOperations.OrderNumber + portOperations.Subprogram +
                    portOperations.Day1 + portOperations.Day2 + portOperations.Day3 + portOperations.Day4 + portOperations.Day5 + portOperations.Day6 + portOperations.Day7 + portOperations.Day8 + portOperations.Day9 +
                    portOperations.Day10 + portOperations.Day11 + portOperations.Day12 + portOperations.Day13 + portOperations.Day14 + portOperations.Day15 + portOperations.Day16 + portOperations.Day17 +
                    portOperations.Day18 + portOperations.Day19 + portOperations.Day20, 2);
                if (toCheck.Length > 8) { toCheck = toCheck.Substring(toCheck.Length - 8, 8); }
                portOperations.Checksum = Convert.ToByte(toCheck, 2);

                // Saves the frame before the next pass overwrites the shared instance's fields.
                portOperations.SaveAnnualProgramFrame();
                i++;
            }
        }

        /// <summary>
        /// Discards the loaded schedule. It disables the change, port-listing and select buttons
        /// and stops and hides the blinking name. It then deletes the stored subprogram frames,
        /// annual frames, annual-program records and subprogram orders, each through its own
        /// connection. Selecting a new file is enabled again only after all four removals have run.
        /// </summary>
        private void buttonChangeAnnualProgram_Click(object sender, RoutedEventArgs e)
        {
            buttonChangeAnnualProgram.IsEnabled = false;
            buttonLoadPorts.IsEnabled = false;
            buttonSelectAnnualProgram.IsEnabled = false;
            // The timer must stop before the name is hidden; a later tick would make the name
            // visible again.
            flashTextBlockAnnualProgram.Stop();
            textBlockAnnualProgram.Visibility = Visibility.Hidden;
            
            using (connectionSQLiteDataPort = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
            {
                connectionSQLiteDataPort.Open();
                DataPort.RemoveSubprogramFrame(connectionSQLiteDataPort).ExecuteNonQuery();
            }
            using (connectionSQLiteDataPort = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
            {
                connectionSQLiteDataPort.Open();
                DataPort.RemoveAnnualProgramFrame(connectionSQLiteDataPort).ExecuteNonQuery();
            }
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
                connectionSQLiteAnnualProgramsData.Open();
                AnnualProgramsData.RemoveSubprograms(connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
            using (connectionSQLiteSubprogramsData = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString))
            {
                connectionSQLiteSubprogramsData.Open();
                SubprogramsData.RemoveOrders(connectionSQLiteSubprogramsData).ExecuteNonQuery();
            }
            
            buttonSelectAnnualProgram.IsEnabled = true;
        }

        /// <summary>
        /// Fills the port list with the serial port names the system reports. Changing the schedule
        /// and sending are disabled here, so after a new port list the connection has to be tested
        /// again before sending. An empty list only shows a warning, and this button stays enabled
        /// for another try.
        /// </summary>
        private void buttonLoadPorts_Click(object sender, RoutedEventArgs e)
        {
            // Clearing first keeps names from being listed twice when the list is loaded again.
            comboBoxPorts.Items.Clear();
            buttonChangeAnnualProgram.IsEnabled = false;
            buttonSendData.IsEnabled = false;
            // GetPortNames returns names such as COM3, in the order the system gives them.
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string port in ports) { comboBoxPorts.Items.Add(port); }

            if (comboBoxPorts.Items.Count == 0)
            {
                dialogsWindow = new DialogsWindow("warning", (String)FindResource("Communications_warning11") + 
                    "\n" + (String)FindResource("Communications_warning12"));
                dialogsWindow.ShowDialog();
            }
        }

        /// <summary>
        /// Tests the chosen port with a short frame made of header, device type, identifier, order
        /// number 0x06 and checksum. A true result from CheckPortConnection enables sending; a
        /// false one only warns, so another port can be picked.
        /// </summary>
        private void buttonCheckConnection_Click(object sender, RoutedEventArgs e)
        {
            // Empty text means no port is selected. SelectedItem is used below without a null
            // check, so this return must come first.
            if (comboBoxPorts.Text == String.Empty)
            {
                dialogsWindow = new DialogsWindow("warning", (String)FindResource("Communications_warning2"));
                dialogsWindow.ShowDialog();
                return;
            }

            progressAction = (String)FindResource("Communications_progressActionTestConnection");
            portOperations = new PortOperations();
            portOperations.Headboard = 0xF0;

            if (labelDeviceType.Content.ToString() == "GM-163-T") { portOperations.DeviceType = 0xA1; }
            else if (labelDeviceType.Content.ToString() == "GM-320-T") { portOperations.DeviceType = 0xA2; }
            else if (labelDeviceType.Content.ToString() == "GM-483-T" || labelDeviceType.Content.ToString() == "GD-1000") { portOperations.DeviceType = 0x30; }
            else if (labelDeviceType.Content.ToString() == "DM-250-T") { portOperations.DeviceType = 0xFA; }
            else if (labelDeviceType.Content.ToString() == "PLC-T4") { portOperations.DeviceType = 0x04; }
            else if (labelDeviceType.Content.ToString() == "PLC-T8") { portOperations.DeviceType = 0x08; }
            else if (labelDeviceType.Content.ToString() == "PLC-T16") { portOperations.DeviceType = 0x10; }
            else if (labelDeviceType.Content.ToString() == "DIGI-9-T") { portOperations.DeviceType = 0x09; }
            else if (labelDeviceType.Content.ToString() == "DIGI-17-T") { portOperations.DeviceType = 0x11; }
            else if (labelDeviceType.Content.ToString() == "DIGI-89-T") { portOperations.DeviceType = 0x59; }
            else if (labelDeviceType.Content.ToString() == "DIGI-1617-T") { portOperations.DeviceType = 0x21; }
            else if (labelDeviceType.Content.ToString() == "TMP-T2") { portOperations.DeviceType = 0x02; }
            else if (labelDeviceType.Content.ToString() == "ANG-T1") { portOperations.DeviceType = 0x01; }
            else if (labelDeviceType.Content.ToString() == "MST-14") { portOperations.DeviceType = 0x0E; }

            portOperations.DeviceIdentificator = Convert.ToByte(labelDeviceIdentificator.Content);
            portOperations.OrderNumber = 0x06;

            // The checksum covers only these four bytes. Example: 0xF0 + 0xA1 + 5 + 0x06 = 240 +
            // 161 + 5 + 6 = 412, which is 110011100 in binary; its last eight digits, 10011100,
            // give 156.
            String toCheck = Convert.ToString(portOperations.Headboard + portOperations.DeviceType + portOperations.DeviceIdentificator + portOperations.OrderNumber, 2);
            if (toCheck.Length > 8) { toCheck = toCheck.Substring(toCheck.Length - 8, 8); }
            portOperations.Checksum = Convert.ToByte(toCheck, 2);

            portOperations.EndFrame = 0xFE;

            // Runs on the UI thread, which stays blocked until CheckPortConnection returns.
            if (portOperations.CheckPortConnection(comboBoxPorts.SelectedItem.ToString()))
            {
                dialogsWindow = new DialogsWindow("OK", (String)FindResource("Communications_OK11") + 
                    "\n" + (String)FindResource("Communications_OK3"));
                dialogsWindow.ShowDialog();
                buttonSendData.IsEnabled = true;
            }
            else
            {
                dialogsWindow = new DialogsWindow("warning", (String)FindResource("Communications_warning3"));
                dialogsWindow.ShowDialog();
            }
        }

        /// <summary>
        /// Sends to the tested port. It shows the progress window on its own thread and fills only
        /// the header, device type and identifier of a new PortOperations. It then calls SendData
        /// with the selected port name. Whatever the result, the progress window is ended, the
        /// outcome is shown, and the owner is asked to close this control.
        /// </summary>
        private void buttonSendData_Click(object sender, RoutedEventArgs e)
        {
            progressAction = (String)FindResource("Communications_progressActionSendingData");
            // Same STA thread pattern as in the select handler; progressAction is set first so the
            // window shows the sending caption.
            ThreadStart boostProgressWindow = new ThreadStart(() => { BoostProgressWindow(); });
            Thread progressWindowThread = new Thread(boostProgressWindow);
            progressWindowThread.SetApartmentState(ApartmentState.STA);
            progressWindowThread.Start();
            // A fresh instance replaces the one used by the connection test, and only the three
            // header fields are set on it here.
            portOperations = new PortOperations();
            
            portOperations.Headboard = 0xF0;

            if (labelDeviceType.Content.ToString() == "GM-163-T") { portOperations.DeviceType = 0xA1; }
            else if (labelDeviceType.Content.ToString() == "GM-320-T") { portOperations.DeviceType = 0xA2; }
            else if (labelDeviceType.Content.ToString() == "GM-483-T" || labelDeviceType.Content.ToString() == "GD-1000") { portOperations.DeviceType = 0x30; }
            else if (labelDeviceType.Content.ToString() == "DM-250-T") { portOperations.DeviceType = 0xFA; }
            else if (labelDeviceType.Content.ToString() == "PLC-T4") { portOperations.DeviceType = 0x04; }
            else if (labelDeviceType.Content.ToString() == "PLC-T8") { portOperations.DeviceType = 0x08; }
            else if (labelDeviceType.Content.ToString() == "PLC-T16") { portOperations.DeviceType = 0x10; }
            else if (labelDeviceType.Content.ToString() == "DIGI-9-T") { portOperations.DeviceType = 0x09; }
            else if (labelDeviceType.Content.ToString() == "DIGI-17-T") { portOperations.DeviceType = 0x11; }
            else if (labelDeviceType.Content.ToString() == "DIGI-89-T") { portOperations.DeviceType = 0x59; }
            else if (labelDeviceType.Content.ToString() == "DIGI-1617-T") { portOperations.DeviceType = 0x21; }
            else if (labelDeviceType.Content.ToString() == "TMP-T2") { portOperations.DeviceType = 0x02; }
            else if (labelDeviceType.Content.ToString() == "ANG-T1") { portOperations.DeviceType = 0x01; }
            else if (labelDeviceType.Content.ToString() == "MST-14") { portOperations.DeviceType = 0x0E; }

            portOperations.DeviceIdentificator = Convert.ToByte(labelDeviceIdentificator.Content);

            // SendData blocks the UI thread until it returns. The progress window keeps showing
            // meanwhile because it runs on its own thread with its own dispatcher.
            if (portOperations.SendData(comboBoxPorts.SelectedItem.ToString()))
            {
                // Ends the progress window before the result dialog opens; the failure branch does
                // the same.
                progressWindowThread.Abort();
                dialogsWindow = new DialogsWindow("OK", (String)FindResource("Communications_OK4"));
                dialogsWindow.ShowDialog();
                EventCloseUserControlSendProgramming();
            }
            else
            {
                progressWindowThread.Abort();
                dialogsWindow = new DialogsWindow("warning", (String)FindResource("Communications_warning8"));
                dialogsWindow.ShowDialog();
                EventCloseUserControlSendProgramming();
            }
        }

        /// <summary>
        /// Body of the progress thread. ShowDialog runs that thread's own message loop and returns
        /// only when the window closes, so the thread stays alive until a handler aborts it.
        /// </summary>
        private void BoostProgressWindow()
        {
            progressWindow = new ProgressWindow(progressAction);
            progressWindow.ShowDialog();
        }

        /// <summary>
        /// When disposing is true, releases the PortOperations instance currently held in the
        /// field; disposedValue makes repeated calls do nothing. The connections need no release
        /// here because their using blocks close them.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (portOperations != null) { portOperations.Dispose(); }
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Always passes true, so the PortOperations instance held in the field is released on the
        /// first call.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
    }
}

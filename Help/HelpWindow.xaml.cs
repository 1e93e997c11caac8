/*
 * Shows help pages stored as RTF files in a rich text box, with a column of labels acting as a
 * table of contents, and makes the label of the page on screen blink. The constructor stores the
 * name of the window that asked for help and merges the string dictionary for the current culture.
 * The Loaded handler creates the blink timer and uses that name to pick the first page. Every page
 * change, from Loaded or from a label click, follows the same order: stop the timer, make every
 * label visible, load the file, record its name in content, restart the timer. Each tick then
 * toggles the one label whose page name matches content.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;

using System.IO;

using NordaTo.Quadaren.MasterSwitch.Dialogs;
using NordaTo.Quadaren.MasterSwitch.Languages;

namespace NordaTo.Quadaren.MasterSwitch.Help
{
    /// <summary>
    /// Logica de interacción para HelpWindow.xaml
    /// </summary>
    public partial class HelpWindow : Window
    {
        /// <summary>
        /// Name of the window that opened help, compared with fixed strings in the Loaded handler;
        /// a name with no matching case, or null, opens the main window page.
        /// </summary>
        private string applicant;
        /// <summary>
        /// File name of the page last loaded, with the ".en" suffix for English. Intermittence uses
        /// it as the key to pick which label to blink, so it must be spelled exactly as a case
        /// there. It stays null until a page is loaded for a supported culture.
        /// </summary>
        private string content;
        /// <summary>
        /// Error dialog, created only when a help file cannot be loaded.
        /// </summary>
        private DialogsWindow dialogsWindow;
        /// <summary>
        /// Blink timer. It is created in the Loaded handler, not the constructor, so every Stop and
        /// Start in the label handlers depends on Loaded having run first.
        /// </summary>
        private DispatcherTimer intermittency;

        /// <summary>
        /// Takes the requester name, which only decides the first page shown; nothing is loaded
        /// here.
        /// </summary>
        public HelpWindow(string incomingApplicant)
        {
            InitializeComponent();
            this.applicant = incomingApplicant;
            // Merging the language dictionary at construction means strings such as Help_error1,
            // looked up by FillContent, are available before any page is loaded.
            SetLanguage();
        }

        private void helpWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // A 500 ms interval toggles the label twice a second, so one full hidden-and-shown
            // blink takes one second.
            intermittency = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(500) };
            intermittency.Tick += Intermittence;
            // Stops the timer when the window closes, so its ticks do not keep running after the
            // window is gone. This covers every way the window closes, including the close button
            // and the error path in FillContent.
            Closed += delegate { intermittency.Stop(); };

            // Every case, including default, runs the same stop, reset, load, start sequence as
            // the label click handlers; only the page name changes.
            switch (applicant)
            {
                case "main window":

                    // The timer has not been started yet at this point, so this Stop has no effect
                    // here. It keeps the sequence identical to the click handlers.
                    intermittency.Stop();
                    ShowLabels();

                    // The Spanish page has no suffix and the English one adds ".en". Any other
                    // culture matches neither case, so no file is loaded and content keeps its old
                    // value, which is null on first load, so no label blinks.
                    switch (Culture.ModifiedCulture)
                    {
                        case "es-ES":
                            FillContent("main window.rtf");
                            // content is set to the exact file name passed to FillContent. For
                            // example, "devices window" under en-US loads "devices window.en.rtf",
                            // and Intermittence's second switch then toggles labelDevices.
                            content = "main window.rtf";
                            break;

                        case "en-US":
                            FillContent("main window.en.rtf");
                            content = "main window.en.rtf";
                            break;
                    }

                    // Started after content is set, so the first tick, 500 ms later, hides the
                    // label just marked and the next tick shows it again.
                    intermittency.Start();

                    break;

                case "new subprogram window":

                    intermittency.Stop();
                    ShowLabels();

                    switch (Culture.ModifiedCulture)
                    {
                        case "es-ES":
                            FillContent("new subprogram window.rtf");
                            content = "new subprogram window.rtf";
                            break;

                        case "en-US":
                            FillContent("new subprogram window.en.rtf");
                            content = "new subprogram window.en.rtf";
                            break;
                    }

                    intermittency.Start();

                    break;

                case "open subprogram window":

                    intermittency.Stop();
                    ShowLabels();

                    switch (Culture.ModifiedCulture)
                    {
                        case "es-ES":
                            FillContent("open subprogram window.rtf");
                            content = "open subprogram window.rtf";
                            break;

                        case "en-US":
                            FillContent("open subprogram window.en.rtf");
                            content = "open subprogram window.en.rtf";
                            break;
                    }

                    intermittency.Start();

                    break;

                case "new annual program window":

                    intermittency.Stop();
                    ShowLabels();

                    switch (Culture.ModifiedCulture)
                    {
                        case "es-ES":
                            FillContent("new annual program window.rtf");
                            content = "new annual program window.rtf";
                            break;

                        case "en-US":
                            FillContent("new annual program window.en.rtf");
                            content = "new annual program window.en.rtf";
                            break;
                    }

                    intermittency.Start();

                    break;

                case "open annual program window":

                    intermittency.Stop();
                    ShowLabels();

                    switch (Culture.ModifiedCulture)
                    {
                        case "es-ES":
                            FillContent("open annual program window.rtf");
                            content = "open annual program window.rtf";
                            break;

                        case "en-US":
                            FillContent("open annual program window.en.rtf");
                            content = "open annual program window.en.rtf";
                            break;
                    }

                    intermittency.Start();

                    break;

                case "send programming window":

                    intermittency.Stop();
                    ShowLabels();

                    switch (Culture.ModifiedCulture)
                    {
                        case "es-ES":
                            FillContent("send programming window.rtf");
                            content = "send programming window.rtf";
                            break;

                        case "en-US":
                            FillContent("send programming window.en.rtf");
                            content = "send programming window.en.rtf";
                            break;
                    }

                    intermittency.Start();

                    break;

                case "receive programming window":

                    intermittency.Stop();
                    ShowLabels();

                    switch (Culture.ModifiedCulture)
                    {
                        case "es-ES":
                            FillContent("receive programming window.rtf");
                            content = "receive programming window.rtf";
                            break;

                        case "en-US":
                            FillContent("receive programming window.en.rtf");
                            content = "receive programming window.en.rtf";
                            break;
                    }

                    intermittency.Start();

                    break;

                case "synchronization window":

                    intermittency.Stop();
                    ShowLabels();

                    switch (Culture.ModifiedCulture)
                    {
                        case "es-ES":
                            FillContent("synchronization window.rtf");
                            content = "synchronization window.rtf";
                            break;

                        case "en-US":
                            FillContent("synchronization window.en.rtf");
                            content = "synchronization window.en.rtf";
                            break;
                    }

                    intermittency.Start();

                    break;

                case "devices window":

                    intermittency.Stop();
                    ShowLabels();

                    switch (Culture.ModifiedCulture)
                    {
                        case "es-ES":
                            FillContent("devices window.rtf");
                            content = "devices window.rtf";
                            break;

                        case "en-US":
                            FillContent("devices window.en.rtf");
                            content = "devices window.en.rtf";
                            break;
                    }

                    intermittency.Start();

                    break;

                case "firmware window":

                    intermittency.Stop();
                    ShowLabels();

                    switch (Culture.ModifiedCulture)
                    {
                        case "es-ES":
                            FillContent("firmware window.rtf");
                            content = "firmware window.rtf";
                            break;

                        case "en-US":
                            FillContent("firmware window.en.rtf");
                            content = "firmware window.en.rtf";
                            break;
                    }

                    intermittency.Start();

                    break;

                case "audio window":

                    intermittency.Stop();
                    ShowLabels();

                    switch (Culture.ModifiedCulture)
                    {
                        case "es-ES":
                            FillContent("audio window.rtf");
                            content = "audio window.rtf";
                            break;

                        case "en-US":
                            FillContent("audio window.en.rtf");
                            content = "audio window.en.rtf";
                            break;
                    }

                    intermittency.Start();

                    break;

                // Requester names with no case of their own, and a null name, fall here and open
                // the main window page, the same as "main window".
                default:

                    intermittency.Stop();
                    ShowLabels();

                    switch (Culture.ModifiedCulture)
                    {
                        case "es-ES":
                            FillContent("main window.rtf");
                            content = "main window.rtf";
                            break;

                        case "en-US":
                            FillContent("main window.en.rtf");
                            content = "main window.en.rtf";
                            break;
                    }

                    intermittency.Start();

                    break;
            }
        }

        /// <summary>
        /// With Alt held, WPF reports Key.System and puts the real key in SystemKey. Marking Alt+F4
        /// as handled stops that shortcut from closing the window, leaving the close button as the
        /// way out.
        /// </summary>
        private void helpWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.System && e.SystemKey == Key.F4)
                e.Handled = true;
        }

        /// <summary>
        /// Builds one resource dictionary from a language XAML in the Languages assembly and merges
        /// it into this window's resources.
        /// </summary>
        private void SetLanguage()
        {
            var dictionary = new ResourceDictionary();

            // Unlike the page selection in the Loaded handler, an unknown culture here falls back
            // to the Spanish strings rather than loading nothing.
            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    // Relative pack URI of the form "/Assembly;component/path", resolved against
                    // the referenced Languages assembly.
                    dictionary.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
                    break;
                case "en-US":
                    dictionary.Source = new Uri("/Languages;component/languages\\language.en-US.xaml", UriKind.Relative);
                    break;
                default:
                    dictionary.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
                    break;
            }

            // Added to this window's own Resources, so FindResource calls in this window resolve
            // these strings. Each new HelpWindow adds its own copy once, in its constructor.
            this.Resources.MergedDictionaries.Add(dictionary);
        }

        /// <summary>
        /// Timer tick. It flips the label for the current page between Visible and Hidden. Hidden
        /// keeps the label's layout space, so the list does not shift while it blinks. The first
        /// switch matches Spanish file names and the second matches English ones. Since no name
        /// appears in both, at most one label toggles per tick.
        /// </summary>
        private void Intermittence(object sender, EventArgs e)
        {
            switch (content)
            {
                // Each case pairs a page file with its label; a new page needs a case here, in
                // both switches, to blink.
                case "main window.rtf":
                    labelIntroduction.Visibility = labelIntroduction.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "subprograms.rtf":
                    labelSubprograms.Visibility = labelSubprograms.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "new subprogram window.rtf":
                    labelNewSubprogram.Visibility = labelNewSubprogram.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "open subprogram window.rtf":
                    labelOpenSubprogram.Visibility = labelOpenSubprogram.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "annual program.rtf":
                    labelAnnualProgram.Visibility = labelAnnualProgram.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "new annual program window.rtf":
                    labelNewAnnualProgram.Visibility = labelNewAnnualProgram.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "open annual program window.rtf":
                    labelOpenAnnualProgram.Visibility = labelOpenAnnualProgram.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "data flow.rtf":
                    labelDataFlow.Visibility = labelDataFlow.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "send programming window.rtf":
                    labelSendData.Visibility = labelSendData.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "receive programming window.rtf":
                    labelReceiveData.Visibility = labelReceiveData.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "synchronization window.rtf":
                    labelSynchronize.Visibility = labelSynchronize.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "devices window.rtf":
                    labelDevices.Visibility = labelDevices.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "firmware window.rtf":
                    labelUpdateFirmware.Visibility = labelUpdateFirmware.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "audio window.rtf":
                    labelAudio.Visibility = labelAudio.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
            }

            // English names carry the ".en" suffix, so they need this second switch. The labels
            // toggled are the same as in the first switch.
            switch (content)
            {
                case "main window.en.rtf":
                    labelIntroduction.Visibility = labelIntroduction.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "subprograms.en.rtf":
                    labelSubprograms.Visibility = labelSubprograms.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "new subprogram window.en.rtf":
                    labelNewSubprogram.Visibility = labelNewSubprogram.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "open subprogram window.en.rtf":
                    labelOpenSubprogram.Visibility = labelOpenSubprogram.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "annual program.en.rtf":
                    labelAnnualProgram.Visibility = labelAnnualProgram.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "new annual program window.en.rtf":
                    labelNewAnnualProgram.Visibility = labelNewAnnualProgram.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "open annual program window.en.rtf":
                    labelOpenAnnualProgram.Visibility = labelOpenAnnualProgram.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "data flow.en.rtf":
                    labelDataFlow.Visibility = labelDataFlow.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "send programming window.en.rtf":
                    labelSendData.Visibility = labelSendData.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "receive programming window.en.rtf":
                    labelReceiveData.Visibility = labelReceiveData.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "synchronization window.en.rtf":
                    labelSynchronize.Visibility = labelSynchronize.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "devices window.en.rtf":
                    labelDevices.Visibility = labelDevices.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "firmware window.en.rtf":
                    labelUpdateFirmware.Visibility = labelUpdateFirmware.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
                case "audio window.en.rtf":
                    labelAudio.Visibility = labelAudio.Visibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Resets all fourteen labels to Visible before a page change. The timer can stop on a tick
        /// that left the old page's label Hidden. Without this reset, that label would stay hidden
        /// while the new one blinks.
        /// </summary>
        private void ShowLabels()
        {
            labelIntroduction.Visibility = Visibility.Visible;
            labelSubprograms.Visibility = Visibility.Visible;
            labelNewSubprogram.Visibility = Visibility.Visible;
            labelOpenSubprogram.Visibility = Visibility.Visible;
            labelAnnualProgram.Visibility = Visibility.Visible;
            labelNewAnnualProgram.Visibility = Visibility.Visible;
            labelOpenAnnualProgram.Visibility = Visibility.Visible;
            labelDataFlow.Visibility = Visibility.Visible;
            labelSendData.Visibility = Visibility.Visible;
            labelReceiveData.Visibility = Visibility.Visible;
            labelSynchronize.Visibility = Visibility.Visible;
            labelDevices.Visibility = Visibility.Visible;
            labelUpdateFirmware.Visibility = Visibility.Visible;
            labelAudio.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Replaces the whole rich text box document with the RTF file. The range spans
        /// ContentStart to ContentEnd, so Load overwrites everything rather than appending.
        /// </summary>
        private void FillContent(string helpFile)
        {
            try
            {
                TextRange range = new TextRange(richTextBoxContent.Document.ContentStart, richTextBoxContent.Document.ContentEnd);
                // The relative path "help\\name" is resolved against the process's current working
                // directory, not the executable's folder.
                var fs = new FileStream("help\\" + helpFile, FileMode.Open, FileAccess.Read);
                // Parses the stream as RTF into the range, replacing its previous content.
                range.Load(fs, DataFormats.Rtf);
                fs.Close();
            }
            catch
            {
                // Any exception lands here, such as a missing or unreadable file or RTF that fails
                // to parse. The error text comes from the merged language dictionary.
                dialogsWindow = new DialogsWindow("error", (string)this.FindResource("Help_error1"));
                // ShowDialog is modal, so the window closes only after the user dismisses the
                // error dialog.
                dialogsWindow.ShowDialog();
                // Closing here raises Closed, whose handler stops the timer. The caller still goes
                // on to set content and call Start after FillContent returns.
                Close();
            }
        }

        /// <summary>
        /// Label handlers use the tunnelling PreviewMouseLeftButtonDown, so they fire as soon as
        /// the button is pressed on the label. Each one repeats the stop, reset, load, start
        /// sequence for its own page.
        /// </summary>
        private void labelIntroduction_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            intermittency.Stop();
            ShowLabels();

            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    FillContent("main window.rtf");
                    content = "main window.rtf";
                    break;

                case "en-US":
                    FillContent("main window.en.rtf");
                    content = "main window.en.rtf";
                    break;
            }

            intermittency.Start();
        }

        /// <summary>
        /// The subprograms page has no case in the Loaded handler's requester switch, so this label
        /// is the only way to reach it. The same holds for annual program and data flow.
        /// </summary>
        private void labelSubprograms_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            intermittency.Stop();
            ShowLabels();

            // Page names set here must match the "subprograms" cases in both switches of
            // Intermittence, or the label would not blink.
            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    FillContent("subprograms.rtf");
                    content = "subprograms.rtf";
                    break;

                case "en-US":
                    FillContent("subprograms.en.rtf");
                    content = "subprograms.en.rtf";
                    break;
            }

            intermittency.Start();
        }

        private void labelNewSubprogram_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            intermittency.Stop();
            ShowLabels();

            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    FillContent("new subprogram window.rtf");
                    content = "new subprogram window.rtf";
                    break;

                case "en-US":
                    FillContent("new subprogram window.en.rtf");
                    content = "new subprogram window.en.rtf";
                    break;
            }

            intermittency.Start();
        }

        private void labelOpenSubprogram_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            intermittency.Stop();
            ShowLabels();

            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    FillContent("open subprogram window.rtf");
                    content = "open subprogram window.rtf";
                    break;

                case "en-US":
                    FillContent("open subprogram window.en.rtf");
                    content = "open subprogram window.en.rtf";
                    break;
            }

            intermittency.Start();
        }

        /// <summary>
        /// Loads the annual program page, another page with no requester case.
        /// </summary>
        private void labelAnnualProgram_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            intermittency.Stop();
            ShowLabels();

            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    FillContent("annual program.rtf");
                    content = "annual program.rtf";
                    break;

                case "en-US":
                    FillContent("annual program.en.rtf");
                    content = "annual program.en.rtf";
                    break;
            }

            intermittency.Start();
        }

        private void labelNewAnnualProgram_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            intermittency.Stop();
            ShowLabels();

            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    FillContent("new annual program window.rtf");
                    content = "new annual program window.rtf";
                    break;

                case "en-US":
                    FillContent("new annual program window.en.rtf");
                    content = "new annual program window.en.rtf";
                    break;
            }

            intermittency.Start();
        }

        private void labelOpenAnnualProgram_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            intermittency.Stop();
            ShowLabels();

            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    FillContent("open annual program window.rtf");
                    content = "open annual program window.rtf";
                    break;

                case "en-US":
                    FillContent("open annual program window.en.rtf");
                    content = "open annual program window.en.rtf";
                    break;
            }

            intermittency.Start();
        }
        
        /// <summary>
        /// Loads the data flow page, the third page with no requester case.
        /// </summary>
        private void labelDataFlow_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            intermittency.Stop();
            ShowLabels();

            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    FillContent("data flow.rtf");
                    content = "data flow.rtf";
                    break;

                case "en-US":
                    FillContent("data flow.en.rtf");
                    content = "data flow.en.rtf";
                    break;
            }

            intermittency.Start();
        }

        /// <summary>
        /// Label names do not always match file names. labelSendData opens "send programming
        /// window", and Intermittence maps that page back to labelSendData.
        /// </summary>
        private void labelSendData_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            intermittency.Stop();
            ShowLabels();

            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    FillContent("send programming window.rtf");
                    content = "send programming window.rtf";
                    break;

                case "en-US":
                    FillContent("send programming window.en.rtf");
                    content = "send programming window.en.rtf";
                    break;
            }

            intermittency.Start();
        }

        /// <summary>
        /// labelReceiveData opens "receive programming window", and Intermittence maps it back to
        /// labelReceiveData.
        /// </summary>
        private void labelReceiveData_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            intermittency.Stop();
            ShowLabels();

            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    FillContent("receive programming window.rtf");
                    content = "receive programming window.rtf";
                    break;

                case "en-US":
                    FillContent("receive programming window.en.rtf");
                    content = "receive programming window.en.rtf";
                    break;
            }

            intermittency.Start();
        }

        /// <summary>
        /// labelSynchronize opens "synchronization window".
        /// </summary>
        private void labelSynchronize_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            intermittency.Stop();
            ShowLabels();

            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    FillContent("synchronization window.rtf");
                    content = "synchronization window.rtf";
                    break;

                case "en-US":
                    FillContent("synchronization window.en.rtf");
                    content = "synchronization window.en.rtf";
                    break;
            }

            intermittency.Start();
        }

        private void labelDevices_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            intermittency.Stop();
            ShowLabels();

            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    FillContent("devices window.rtf");
                    content = "devices window.rtf";
                    break;

                case "en-US":
                    FillContent("devices window.en.rtf");
                    content = "devices window.en.rtf";
                    break;
            }

            intermittency.Start();
        }

        /// <summary>
        /// labelUpdateFirmware opens "firmware window", and Intermittence blinks
        /// labelUpdateFirmware for it.
        /// </summary>
        private void labelUpdateFirmware_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            intermittency.Stop();
            ShowLabels();

            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    FillContent("firmware window.rtf");
                    content = "firmware window.rtf";
                    break;

                case "en-US":
                    FillContent("firmware window.en.rtf");
                    content = "firmware window.en.rtf";
                    break;
            }

            intermittency.Start();
        }

        /// <summary>
        /// Loads the audio window page for the current culture, following the same sequence as the
        /// other label handlers.
        /// </summary>
        private void labelAudio_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            intermittency.Stop();
            ShowLabels();

            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    FillContent("audio window.rtf");
                    content = "audio window.rtf";
                    break;

                case "en-US":
                    FillContent("audio window.en.rtf");
                    content = "audio window.en.rtf";
                    break;
            }

            intermittency.Start();
        }

        /// <summary>
        /// Close raises Closed, which stops the blink timer through the handler attached in Loaded.
        /// </summary>
        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}

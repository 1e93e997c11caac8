/*
 * Shows a modal message dialog whose text, icon and buttons depend on which constructor was used.
 * Both constructors store the message and optional type, then merge the language resources. The
 * Loaded handler shows the text, picks an icon and places either the yes/no control or the single
 * accept control into generalUserControl. Each hosted control raises an event that is routed to
 * one of the two CloseGeneralUserControl overloads, so a yes/no answer comes back through
 * DialogResult while a notification simply closes. Alt+F4 is swallowed, so closing goes through
 * those buttons rather than the keyboard shortcut.
 */
using NordaTo.Quadaren.MasterSwitch.Dialogs.Properties;
using NordaTo.Quadaren.MasterSwitch.Languages;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace NordaTo.Quadaren.MasterSwitch.Dialogs
{
    /// <summary>
    /// Lógica de interacción para DialogsWindow.xaml
    /// </summary>
    public partial class DialogsWindow : Window
    {
        /// <summary>
        /// Null selects the question layout; any other value is matched case-sensitively against
        /// the notification icon keys in the Loaded handler.
        /// </summary>
        private string type;
        private string message;
        /// <summary>
        /// Question form: type stays null, so Loaded shows the question icon with yes/no buttons.
        /// </summary>
        public DialogsWindow(string incomingMessage)
        {
            InitializeComponent();
            type = null;
            message = incomingMessage;
            SetLanguage();
        }
        /// <summary>
        /// Notification form: incomingType picks the icon, for example "error" loads
        /// images\error.png.
        /// </summary>
        public DialogsWindow(string incomingType, string incomingMessage)
        {
            InitializeComponent();
            type = incomingType;
            message = incomingMessage;
            SetLanguage();
        }
        /// <summary>
        /// Runs after construction, so type and message are already set here.
        /// </summary>
        private void dialogsWindow_Loaded(object sender, RoutedEventArgs e)
        {
            labelDialog.Content = message;
            if (type == null)
            {
                imageDialog.Source = new BitmapImage(new Uri(@"images\question.png", UriKind.Relative));
                UCQuestions ucQuestions = new UCQuestions();
                ucQuestions.EventCloseUserControlQuestions += new UCQuestions.CloseUserControlQuestions(CloseGeneralUserControl);
                generalUserControl.Content = ucQuestions;
            }
            else
            {
                // Matching is exact: "Error" or any unlisted value sets no icon, but the
                // notification control is still shown.
                switch (type)
                {
                    case "exit":
                        {
                            imageDialog.Source = new BitmapImage(new Uri(@"images\exit.jpg", UriKind.Relative));
                            break;
                        }
                    case "error":
                        {
                            imageDialog.Source = new BitmapImage(new Uri(@"images\error.png", UriKind.Relative));
                            break;
                        }
                    case "warning":
                        {
                            imageDialog.Source = new BitmapImage(new Uri(@"images\warning.png", UriKind.Relative));
                            break;
                        }
                    case "OK":
                        {
                            imageDialog.Source = new BitmapImage(new Uri(@"images\OK.jpg", UriKind.Relative));
                            break;
                        }
                    case "information":
                        {
                            imageDialog.Source = new BitmapImage(new Uri(@"images\information.jpg", UriKind.Relative));
                            break;
                        }
                }
                UCNotifications ucNotifications = new UCNotifications();
                ucNotifications.EventCloseUserControlNotifications += new UCNotifications.CloseUserControlNotifications(CloseGeneralUserControl);
                generalUserControl.Content = ucNotifications;
            }
        }
        /// <summary>
        /// Alt+F4 arrives as Key.System with SystemKey set to F4; marking it handled keeps the
        /// window from closing that way.
        /// </summary>
        private void dialogsWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.System & e.SystemKey == Key.F4)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Merges a dictionary from the Languages assembly into this window's resources so that
        /// localized keys in the XAML resolve; any culture other than "en-US" gets the Spanish
        /// file.
        /// </summary>
        private void SetLanguage()
        {
            ResourceDictionary resourceDictionary = new ResourceDictionary();
            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    {
                        resourceDictionary.Source = new Uri(@"/Languages;component/languages\language.es-ES.xaml", UriKind.Relative);
                        break;
                    }
                case "en-US":
                    {
                        resourceDictionary.Source = new Uri(@"/Languages;component/languages\language.en-US.xaml", UriKind.Relative);
                        break;
                    }
                default:
                    {
                        resourceDictionary.Source = new Uri(@"/Languages;component/languages\language.es-ES.xaml", UriKind.Relative);
                        break;
                    }
            }
            this.Resources.MergedDictionaries.Add(resourceDictionary);
        }
        /// <summary>
        /// Notification handler: closes without touching DialogResult, because there is no answer
        /// to report.
        /// </summary>
        private void CloseGeneralUserControl()
        {
            this.Close();
        }
        /// <summary>
        /// Question handler: Yes arrives as true and No as false. Setting DialogResult only works
        /// when the window was opened with ShowDialog; otherwise WPF throws
        /// InvalidOperationException.
        /// </summary>
        private void CloseGeneralUserControl(bool result)
        {
            if (result)
                dialogsWindow.DialogResult = true;
            else
                dialogsWindow.DialogResult = false;
            this.Close();
        }
    }
}

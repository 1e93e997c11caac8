/*
 * Supplies the single accept button for notification dialogs. The hosting window subscribes to
 * EventCloseUserControlNotifications right after creating the control and then sets it as its
 * content. Clicking accept raises the event, and the window handles it by closing itself.
 * Resources are localized at construction in the same way as the window, so the control's own XAML
 * text follows the current culture.
 */
using NordaTo.Quadaren.MasterSwitch.Languages;
using System;
using System.Windows;
using System.Windows.Controls;

namespace NordaTo.Quadaren.MasterSwitch.Dialogs
{
    /// <summary>
    /// Lógica de interacción para UCNotifications.xaml
    /// </summary>
    public partial class UCNotifications : UserControl
    {
        internal UCNotifications()
        {
            InitializeComponent();
            SetLanguage();
        }
        /// <summary>
        /// Parameterless, because a notification carries no answer back to the caller.
        /// </summary>
        internal delegate void CloseUserControlNotifications();
        internal event CloseUserControlNotifications EventCloseUserControlNotifications;
        /// <summary>
        /// Merges the language dictionary into this control's own resources; every culture except
        /// "en-US" falls back to Spanish.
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
        private void buttonAccept_Click(object sender, RoutedEventArgs e)
        {
            // Expects a subscriber to be attached before the button is clicked, as the hosting
            // window does when it creates the control.
            EventCloseUserControlNotifications();
        }
    }
}

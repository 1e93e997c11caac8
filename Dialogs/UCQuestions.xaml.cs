/*
 * Supplies the yes/no buttons for question dialogs. The hosting window creates the control when
 * its message type is null, subscribes to EventCloseUserControlQuestions and sets the control as
 * its content. Each button raises the event with a fixed boolean, which the window turns into its
 * DialogResult before closing. Localized text is merged at construction, as in the window and the
 * notification control.
 */
using NordaTo.Quadaren.MasterSwitch.Languages;
using System;
using System.Windows;
using System.Windows.Controls;

namespace NordaTo.Quadaren.MasterSwitch.Dialogs
{
    /// <summary>
    /// Lógica de interacción para UCQuestions.xaml
    /// </summary>
    public partial class UCQuestions : UserControl
    {
        internal UCQuestions()
        {
            InitializeComponent();
            SetLanguage();
        }
        /// <summary>
        /// The bool carries the user's choice: true for Yes, false for No.
        /// </summary>
        internal delegate void CloseUserControlQuestions(bool result);
        internal event CloseUserControlQuestions EventCloseUserControlQuestions;
        /// <summary>
        /// Same culture mapping as the window: "en-US" loads English, and anything else, including
        /// an unset culture, loads Spanish.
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
        /// Reports true; the window then sets DialogResult to true, so ShowDialog returns true.
        /// </summary>
        private void buttonYes_Click(object sender, RoutedEventArgs e)
        {
            EventCloseUserControlQuestions(true);
        }
        /// <summary>
        /// Reports false, which the window stores as DialogResult false before closing.
        /// </summary>
        private void buttonNo_Click(object sender, RoutedEventArgs e)
        {
            EventCloseUserControlQuestions(false);
        }
    }
}

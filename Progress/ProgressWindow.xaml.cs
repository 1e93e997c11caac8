using System.Windows;

namespace NordaTo.Quadaren.MasterSwitch.Progress
{
    /// <summary>
    /// Lógica de interacción para ProgressWindow.xaml
    /// </summary>
    public partial class ProgressWindow : Window
    {
        private string action;

        /// <summary>
        /// The action text (one of the Communications_progressAction* strings) is shown while the
        /// work runs. The caller shows the window with ShowDialog on a thread of its own and ends
        /// that thread when the work is done.
        /// </summary>
        public ProgressWindow(string incomingAction)
        {
            InitializeComponent();
            action = incomingAction;
        }

        private void progressWindow_Loaded(object sender, RoutedEventArgs e)
        {
            Title = action;
            labelProgressAction.Content = action;
        }
    }
}

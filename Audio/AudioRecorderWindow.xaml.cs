/*
 * Drives a window that records microphone audio to a user-chosen file, converts it to MP3 and
 * plays back a chosen MP3, all through a Recorder instance held in a field. Starting a recording
 * asks for a path, stores it in audioFilePath, subscribes WorkMicrophoneData to the recorder's
 * microphone event to feed the progress bar, and calls StartRecording. Stopping calls
 * StopRecording, encodes that file to an MP3 beside it and deletes the original. So start must
 * come before stop, because stop uses the recorder and path that start assigned. Listening
 * replaces the recorder field, which the closing handler and Dispose then act on.
 */
namespace NordaTo.Quadaren.MasterSwitch.Audio
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Threading;
    using System.Windows;
    using System.Windows.Input;
    using NAudio.Lame;
    using NAudio.Wave;
    using NordaTo.Quadaren.MasterSwitch.Dialogs;
    using NordaTo.Quadaren.MasterSwitch.Languages;

    public partial class AudioRecorderWindow : Window, IDisposable
    {
        # region Variables

        private string audioFilePath;
        private Recorder recorder;
        private DialogsWindow dialogsWindow;

        # endregion

        # region Constructors
        public AudioRecorderWindow()
        {
            this.InitializeComponent();
            this.SetLanguage();
        }
        # endregion

        # region Private Methods

        private void audioRecorderWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // With Alt held, WPF reports Key.System and puts the real key in SystemKey, so both
            // checks are needed to catch Alt+F4.
            if (e.Key == Key.System)
            {
                if (e.SystemKey == Key.F4)
                {
                    // Para evitar que se coma el alt+F4
                    e.Handled = true;
                }
            }
        }

        private void audioRecorderWindow_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // Any exception here is swallowed, including the one thrown when no recorder was
                // ever created, so closing the window never fails on it.
                this.recorder.StopPlay();
            }
            catch
            {
            }
        }

        private void SetLanguage()
        {
            var languageDictionary = new ResourceDictionary();

            // Any culture other than the two listed falls back to the Spanish dictionary.
            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    languageDictionary.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
                    break;
                case "en-US":
                    languageDictionary.Source = new Uri("/Languages;component/languages\\language.en-US.xaml", UriKind.Relative);
                    break;
                default:
                    languageDictionary.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
                    break;
            }

            // Merging into this window's resources is what lets the later FindResource calls
            // return the localized texts.
            this.Resources.MergedDictionaries.Add(languageDictionary);
        }

        private void buttonStartRecording_Click(object sender, RoutedEventArgs e)
        {
            // Abrimos el diálogo
            Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog();
            dialog.Filter = (string)this.FindResource("Audio_fileDialog");
            dialog.ShowDialog();

            // A cancelled dialog leaves FileName empty, so nothing changes and no recording
            // starts.
            if (dialog.FileName == string.Empty) return;

            // Activamos la barra de progreso
            this.progressBarMicrophone.Visibility = Visibility.Visible;


            // Mostramos un mensaje
            this.dialogsWindow = new DialogsWindow("information", (string)this.FindResource("Audio_information6") + "\n" + (string)this.FindResource("Audio_information7"));
            // ShowDialog is modal, so recording only starts after the user dismisses this message.
            this.dialogsWindow.ShowDialog();

            // Cambiamos textos
            this.labelState.Content = (string)this.FindResource("Audio_labelStateRecording");

            // Estados de botones
            this.buttonStartRecording.IsEnabled = false;
            this.buttonStopRecording.IsEnabled = true;
            this.buttonListenRecording.IsEnabled = false;

            // Indicador de estado
            this.rectangleState.Visibility = Visibility.Visible;
            this.labelState.Visibility = Visibility.Visible;

            // Nombre de archvo
            this.audioFilePath = dialog.FileName;

            // Grabamos
            this.recorder = new Recorder();

            // Leemos micrófono
            this.recorder.EventSendMicrophoneData += new Recorder.SendMicrophoneData(this.WorkMicrophoneData);

            try
            {
                // Button states and indicators were set before this call, so the catch block has
                // to put them back to the idle state by hand.
                this.recorder.StartRecording(this.audioFilePath);
            }
            catch
            {
                // Mostramos un mensaje
                this.dialogsWindow = new DialogsWindow("error", (string)this.FindResource("Audio_error12"));
                this.dialogsWindow.ShowDialog();

                this.buttonStartRecording.IsEnabled = true;
                this.buttonStopRecording.IsEnabled = false;
                this.buttonListenRecording.IsEnabled = true;

                this.rectangleState.Visibility = Visibility.Hidden;
                this.labelState.Visibility = Visibility.Hidden;

                this.progressBarMicrophone.Visibility = Visibility.Hidden;
            }
        }

        private void buttonStopRecording_Click(object sender, RoutedEventArgs e)
        {
            // Nuevo mensaje
            this.labelState.Content = (string)this.FindResource("Audio_labelStateSaving");

            // Paramos la grabación
            this.recorder.StopRecording();
            // These three states are the same idle state the start handler restores after a failed
            // start.
            this.buttonStartRecording.IsEnabled = true;
            this.buttonStopRecording.IsEnabled = false;
            this.buttonListenRecording.IsEnabled = true;

            this.rectangleState.Visibility = Visibility.Hidden;
            this.labelState.Visibility = Visibility.Hidden;

            this.progressBarMicrophone.Value = 0;
            this.progressBarMicrophone.Visibility = Visibility.Hidden;

            // The MP3 path is derived by changing the file name's extension, e.g.
            // "C:\a\take.wav" becomes "C:\a\take.mp3"; a name without extension gets ".mp3" added.
            WaveToMP3(this.audioFilePath, Path.ChangeExtension(this.audioFilePath, ".mp3"));

            // The delete is only reached if the conversion above did not throw; the wave file is
            // then removed and only the MP3 remains.
            File.Delete(this.audioFilePath);
        }

        private void buttonListenRecording_Click(object sender, RoutedEventArgs e)
        {
            // Abrimos el diálogo
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.Filter = @"files (.mp3)|*.mp3";
            dialog.ShowDialog();

            // Cancelling keeps the previous audioFilePath and recorder untouched.
            if (dialog.FileName == string.Empty) return;
            this.audioFilePath = dialog.FileName;

            // Leemos
            this.recorder = new Recorder();

            try
            {
                this.recorder.Play(this.audioFilePath);
            }
            catch (Exception exception)
            {
                this.dialogsWindow = new DialogsWindow("error", exception.Message);
                this.dialogsWindow.ShowDialog();
            }
        }

        private void WorkMicrophoneData(int incomingMicrophoneValue)
        {
            // Invoke runs the assignment on the progress bar's dispatcher thread and blocks the
            // caller until it finishes, so the handler works whichever thread raises the event.
            this.progressBarMicrophone.Dispatcher.Invoke(new ThreadStart(() => this.progressBarMicrophone.Value = incomingMicrophoneValue));
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The writer takes the reader's WaveFormat, so the MP3 keeps the source's sample rate and
        /// channels, encoded at bitRate kbps, 128 by default. CopyTo streams every byte through the
        /// encoder. Leaving the using blocks disposes the writer before the reader, which finishes
        /// the MP3 file.
        /// </summary>
        private static void WaveToMP3(string waveFileName, string mp3FileName, int bitRate = 128)
        {
            using (var reader = new WaveFileReader(waveFileName))
            using (var writer = new LameMP3FileWriter(mp3FileName, reader.WaveFormat, bitRate))
                reader.CopyTo(writer);
        }
        # endregion

        # region IDisposable Support

        /// <summary>
        /// Set once the first Dispose call finishes, so any later call does nothing.
        /// </summary>
        private bool disposedValue = false; // Para detectar llamadas redundantes

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                // With disposing false nothing is released. Only the recorder currently in the
                // field is disposed, and only if one was ever created.
                if (disposing && this.recorder != null)
                {
                    this.recorder.Dispose();
                }

                this.disposedValue = true;
            }
        }
        
        // Este código se agrega para implementar correctamente el patrón descartable.
        public void Dispose()
        {
            // Passing true marks an explicit call, so the recorder is released here.
            this.Dispose(true);
        }
        # endregion
    }
}

/*
 * Guides a receive-programming exchange with a device over a serial port. On load it reads the
 * device model and identifier from the DataPort database. The user then lists the ports, picks one
 * and runs a connection test, and only a successful test enables the receive button. Both the test
 * and the receive build the same five-field frame with a one-byte additive checksum and differ
 * only in the order byte. During the receive, a progress window runs on its own STA thread, and
 * the result is reported before the host is told to close.
 */
using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using NordaTo.Quadaren.MasterSwitch.Languages;
using NordaTo.Quadaren.MasterSwitch.Port;
using NordaTo.Quadaren.MasterSwitch.Progress;

namespace NordaTo.Quadaren.MasterSwitch.Communications {
    /// <summary>
    /// Lógica de interacción para UCReceiveProgramming.xaml
    /// </summary>
    public partial class UCReceiveProgramming : IDisposable {
        #region Propiedades y Eventos Populares

        /// <summary>
        /// Signature of the notification that the receive attempt is finished; it takes no
        /// arguments.
        /// </summary>
        internal delegate void CloseUserControlReceiveProgramming();

        /// <summary>
        /// CommunicationsWindow subscribes to this event to close itself. It is raised after both a
        /// successful and a failed receive.
        /// </summary>
        internal event CloseUserControlReceiveProgramming EventCloseUserControlReceiveProgramming;

        #endregion

        #region Private Variables

        /// <summary>
        /// Caption passed to the progress window; it is assigned before the progress thread starts,
        /// which then reads it.
        /// </summary>
        private string progressAction;

        private SQLiteConnection connectionSQLiteDataPort;

        private NordaTo.Quadaren.MasterSwitch.Dialogs.DialogsWindow dialogsWindow;
        /// <summary>
        /// Rebuilt on each connection test and each receive; the last instance is the one released
        /// by Dispose.
        /// </summary>
        private PortOperations portOperations;
        /// <summary>
        /// Created on the progress thread, not the UI thread, so it can only be touched through its
        /// own Dispatcher.
        /// </summary>
        private ProgressWindow progressWindow;
        #endregion

        #region constructor

        internal UCReceiveProgramming() {
            InitializeComponent();

            SetLanguage();
        }

        #endregion

        #region Control de Eventos

        #region UserControl Events

        /// <summary>
        /// Only the first row of the device query is read: column 0 fills the model label and
        /// column 1 fills the identifier label. Both labels later drive the frame fields.
        /// </summary>
        private void userControlReceiveProgramming_Loaded(object sender, RoutedEventArgs e) {
            connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString);
            using (connectionSQLiteDataPort) {
                connectionSQLiteDataPort.Open();
                using (var reader = Databases.StoredProcedures.DataPort.GetDevice(connectionSQLiteDataPort).ExecuteReader()) {
                    reader.Read();
                    labelDeviceType.Content = reader.GetString(0);
                    labelDeviceIdentificator.Content = reader.GetString(1);
                }
            }
        }
        #endregion

        #region Controls Events
        private void buttonLoadPorts_Click(object sender, RoutedEventArgs e) {
            comboBoxPorts.Items.Clear();
            // Reloading the ports disables receiving, so a port chosen from the new list must pass
            // the connection test again.
            buttonReceiveData.IsEnabled = false;

            var portNames = SerialPort.GetPortNames();
            foreach (String portName in portNames)
                comboBoxPorts.Items.Add(portName);

            // No serial ports on the machine means an empty list, and a warning is shown instead
            // of leaving the user with nothing to pick.
            if (comboBoxPorts.Items.Count == 0) {
                dialogsWindow = new NordaTo.Quadaren.MasterSwitch.Dialogs.DialogsWindow("warning",
                    FindResource("Communications_warning11") + " " + '\n' + FindResource("Communications_warning12"));
                dialogsWindow.ShowDialog();
            }
        }

        private void comboBoxPorts_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // Any change of selection enables the test; receiving stays disabled until a test
            // succeeds.
            buttonCheckConnection.IsEnabled = true;
        }

        private void buttonCheckConnection_Click(object sender, RoutedEventArgs e) {
            // An empty combo text means no port is selected, so no frame is built.
            if (comboBoxPorts.Text == String.Empty) {
                dialogsWindow = new NordaTo.Quadaren.MasterSwitch.Dialogs.DialogsWindow("warning",
                    FindResource("Communications_warning2").ToString());
                dialogsWindow.ShowDialog();
            }
            else {
                progressAction = FindResource("Communications_progressActionTestConnection").ToString();

                // The test frame is built from the start byte, the device code, the identifier,
                // order 0x06, the checksum and the end byte 0xFE.
                portOperations = new PortOperations { Headboard = 0xF0 };

                // Maps the model name shown in the label to the code byte placed in the frame.
                // GM-483-T and GD-1000 share one code, and a name not listed leaves DeviceType
                // unchanged here.
                switch (labelDeviceType.Content.ToString()) {
                    case "GM-163-T":
                        portOperations.DeviceType = 0xA1;
                        break;
                    case "GM-320-T":
                        portOperations.DeviceType = 0xA2;
                        break;
                    case "GM-483-T":
                    case "GD-1000":
                        portOperations.DeviceType = 0x30;
                        break;
                    case "DM-250-T":
                        portOperations.DeviceType = 0xFA;
                        break;
                    case "PLC-T4":
                        portOperations.DeviceType = 0x04;
                        break;
                    case "PLC-T8":
                        portOperations.DeviceType = 0x08;
                        break;
                    case "PLC-T16":
                        portOperations.DeviceType = 0x10;
                        break;
                    case "DIGI-9-T":
                        portOperations.DeviceType = 0x09;
                        break;
                    case "DIGI-17-T":
                        portOperations.DeviceType = 0x11;
                        break;
                    case "DIGI-89-T":
                        portOperations.DeviceType = 0x59;
                        break;
                    case "DIGI-1617-T":
                        portOperations.DeviceType = 0x21;
                        break;
                    case "TMP-T2":
                        portOperations.DeviceType = 0x02;
                        break;
                    case "ANG-T1":
                        portOperations.DeviceType = 0x01;
                        break;
                    case "MST-14":
                        portOperations.DeviceType = 0x0E;
                        break;
                }

                // Convert.ToByte throws for identifiers that are not numeric or are outside 0 to
                // 255.
                portOperations.DeviceIdentificator = Convert.ToByte(labelDeviceIdentificator.Content);
                portOperations.OrderNumber = 0x06;

                // The checksum is the sum of the four fields written in binary. For example, 0xF0
                // + 0xA1 + 1 + 0x06 = 408, which gives "110011000".
                var checkSum = Convert.ToString(portOperations.Headboard +
                                                portOperations.DeviceType +
                                                portOperations.DeviceIdentificator +
                                                portOperations.OrderNumber, 2);
                // Keeping the last eight binary digits is the sum modulo 256. From the example,
                // "10011000" is 152 (0x98).
                if (checkSum.Length > 8)
                    checkSum = checkSum.Substring(checkSum.Length - 8, 8);
                portOperations.Checksum = Convert.ToByte(checkSum, 2);

                portOperations.EndFrame = 0xFE;

                // A successful test on the selected port is the only path that enables
                // buttonReceiveData.
                if (portOperations.CheckPortConnection(comboBoxPorts.SelectedItem.ToString())) {
                    dialogsWindow = new NordaTo.Quadaren.MasterSwitch.Dialogs.DialogsWindow("OK",
                        FindResource("Communications_OK11") + "\n" + FindResource("Communications_OK3"));
                    dialogsWindow.ShowDialog();

                    buttonReceiveData.IsEnabled = true;
                }
                else {
                    dialogsWindow = new NordaTo.Quadaren.MasterSwitch.Dialogs.DialogsWindow("warning",
                        FindResource("Communications_warning3").ToString());
                    dialogsWindow.ShowDialog();
                }
            }
        }

        private void buttonReceiveData_Click(object sender, RoutedEventArgs e) {
            progressAction = FindResource("Communications_progressActionReceivingData").ToString();

            // Progress is shown on a separate thread because ReceiveData runs synchronously on the
            // UI thread and keeps it busy until it returns.
            ThreadStart threadStart = () => {
                BoostProgressWindow();
            };
            Thread thread = new Thread(threadStart);
            // WPF windows require a single-threaded apartment, so the thread must be set to STA
            // before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

            // Same frame as the connection test except for order 0x02, with the checksum
            // recomputed for that order.
            portOperations = new PortOperations {Headboard = 0xF0};

            switch (labelDeviceType.Content.ToString()) {
                case "GM-163-T":
                    portOperations.DeviceType = 0xA1;
                    break;
                case "GM-320-T":
                    portOperations.DeviceType = 0xA2;
                    break;
                case "GM-483-T":
                case "GD-1000":
                    portOperations.DeviceType = 0x30;
                    break;
                case "DM-250-T":
                    portOperations.DeviceType = 0xFA;
                    break;
                case "PLC-T4":
                    portOperations.DeviceType = 0x04;
                    break;
                case "PLC-T8":
                    portOperations.DeviceType = 0x08;
                    break;
                case "PLC-T16":
                    portOperations.DeviceType = 0x10;
                    break;
                case "DIGI-9-T":
                    portOperations.DeviceType = 0x09;
                    break;
                case "DIGI-17-T":
                    portOperations.DeviceType = 0x11;
                    break;
                case "DIGI-89-T":
                    portOperations.DeviceType = 0x59;
                    break;
                case "DIGI-1617-T":
                    portOperations.DeviceType = 0x21;
                    break;
                case "TMP-T2":
                    portOperations.DeviceType = 0x02;
                    break;
                case "ANG-T1":
                    portOperations.DeviceType = 0x01;
                    break;
                case "MST-14":
                    portOperations.DeviceType = 0x0E;
                    break;
            }

            portOperations.DeviceIdentificator = Convert.ToByte(labelDeviceIdentificator.Content);
            portOperations.OrderNumber = 0x02;

            var checkSum = Convert.ToString(portOperations.Headboard +
                                            portOperations.DeviceType +
                                            portOperations.DeviceIdentificator +
                                            portOperations.OrderNumber, 2);
            if (checkSum.Length > 8)
                checkSum = checkSum.Substring(checkSum.Length - 8, 8);
            portOperations.Checksum = Convert.ToByte(checkSum, 2);

            portOperations.EndFrame = 0xFE;

            if (portOperations.ReceiveData(comboBoxPorts.SelectedItem.ToString())) {
                // progressWindow may still be null if the progress thread has not created it yet,
                // and ?. then skips the close. Otherwise, the close is marshalled through the
                // window's own Dispatcher because it belongs to the other thread.
                progressWindow?.Dispatcher.Invoke(new Action(() => { progressWindow.Close(); }));

                thread.Abort();

                // On success, the message names the file path where the received annual program is
                // reported to have been stored.
                dialogsWindow = new NordaTo.Quadaren.MasterSwitch.Dialogs.DialogsWindow("OK",
                    FindResource("Communications_OK5") +
                    " " + "'C:\\MasterSwitch\\programa anual recuperado.msa'.");
                dialogsWindow.ShowDialog();

                // Raising the event makes the host window close, which also runs its database
                // cleanup.
                EventCloseUserControlReceiveProgramming();
            }
            else {
                progressWindow?.Dispatcher.Invoke(new Action(() => { progressWindow.Close(); }));

                thread.Abort();

                dialogsWindow = new NordaTo.Quadaren.MasterSwitch.Dialogs.DialogsWindow("warning",
                    FindResource("Communications_warning9").ToString());
                dialogsWindow.ShowDialog();

                EventCloseUserControlReceiveProgramming();
            }
        }
        #endregion
        #endregion

        #region Custom Functions definitions

        private void SetLanguage() {
            ResourceDictionary languageDictionary = new ResourceDictionary();
            // Unknown cultures fall back to the es-ES dictionary, the same as es-ES itself.
            switch (Culture.ModifiedCulture) {
                case "es-ES":
                    languageDictionary.Source = new Uri(@"/Languages;component/languages\language.es-ES.xaml",
                        UriKind.Relative);
                    break;
                case "en-US":
                    languageDictionary.Source = new Uri(@"/Languages;component/languages\language.en-US.xaml",
                        UriKind.Relative);
                    break;
                default:
                    languageDictionary.Source = new Uri(@"/Languages;component/languages\language.es-ES.xaml",
                        UriKind.Relative);
                    break;
            }

            Resources.MergedDictionaries.Add(languageDictionary);
        }

        /// <summary>
        /// Runs on the STA thread. ShowDialog keeps that thread's dispatcher pumping until the
        /// window is closed from the UI thread.
        /// </summary>
        private void BoostProgressWindow() {
            progressWindow = new ProgressWindow(progressAction);
            progressWindow.ShowDialog();
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Guards Dispose so that repeated calls release portOperations only once.
        /// </summary>
        private bool disposedValue = false; // Para detectar llamadas redundantes

        /// <summary>
        /// Only the managed PortOperations instance is released, and only when disposing is true;
        /// otherwise the call just marks the object as disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {
                if (disposing) {
                    if (portOperations != null)
                        portOperations.Dispose();
                }
                disposedValue = true;
            }
        }

        public void Dispose() {
            Dispose(true);
        }
        #endregion
    }
}

/*
 * A WPF control that synchronizes the clock of one device over a serial port. On load it reads the
 * device's type and identifier from a SQLite database into two labels. The user then lists the
 * serial ports, picks one and runs a connection check. A successful check enables synchronization.
 * The check and synchronize handlers each build a fixed-layout frame on a new PortOperations: a
 * 0xF0 header, a type byte looked up from the label text, the identifier byte, an order number,
 * payload bytes, a checksum and a 0xFE end byte.
 */
using System;
using System.Configuration;
using System.Data.SQLite;
using System.Globalization;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using NordaTo.Quadaren.MasterSwitch.Languages;
using NordaTo.Quadaren.MasterSwitch.Port;

namespace NordaTo.Quadaren.MasterSwitch.Communications
{
    /// <summary>
    /// Interaction logic for UCSynchronization.xaml
    /// </summary>
    public partial class UCSynchronization : UserControl, IDisposable
    {
        /// <summary>
        /// Localized text for the action in progress; each click handler sets it from the merged
        /// language resources.
        /// </summary>
        string progressAction;

        DialogsWindow dialogsWindow;

        /// <summary>
        /// Each check or synchronize click replaces this with a new instance. Dispose only releases
        /// the one held last.
        /// </summary>
        PortOperations portOperations;

        /// <summary>
        /// Assigned inside the using block of the Loaded handler, so it is disposed when that
        /// handler returns and must not be used afterwards.
        /// </summary>
        SQLiteConnection connectionSQLiteDataPort;

        /// <summary>
        /// Raised at the end of every synchronize attempt, whether it succeeds or fails. It is
        /// invoked without a null check, so a subscriber must be attached before synchronizing.
        /// </summary>
        internal delegate void CloseUserControlSynchronization();
        internal event CloseUserControlSynchronization EventCloseUserControlSynchronization;

        internal UCSynchronization()
        {
            InitializeComponent();
            // The language dictionary must be merged here, before any handler runs, because every
            // FindResource key used later is looked up in it.
            SetLanguage();
        }

        private void userControlSynchronization_Loaded(object sender, RoutedEventArgs e)
        {
            // Needs a "connectionStringDataPort" entry in the application configuration; without
            // it the indexer returns null and the Loaded handler throws.
            using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
            {
                connectionSQLiteDataPort.Open();

                SQLiteCommand command = DataPort.GetDevice(connectionSQLiteDataPort);
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    // The query is expected to return at least one row, and only the first is
                    // used. Column 0 is shown as the device type and column 1 as the identifier;
                    // both labels feed the frame-building switches below.
                    reader.Read();
                    labelDeviceType.Content = reader.GetString(0);
                    labelDeviceIdentificator.Content = reader.GetString(1);
                }
            }
        }

        private void SetLanguage()
        {
            ResourceDictionary resource = new ResourceDictionary();
            // Any culture other than the two listed falls back to the es-ES dictionary, so the
            // resource keys always resolve.
            switch (Culture.ModifiedCulture)
            {
                case "es-ES":
                    resource.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
                    break;
                case "en-US":
                    resource.Source = new Uri("/Languages;component/languages\\language.en-US.xaml", UriKind.Relative);
                    break;
                default:
                    resource.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
                    break;
            }
            this.Resources.MergedDictionaries.Add(resource);
        }

        private void buttonLoadPorts_Click(object sender, RoutedEventArgs e)
        {
            // Reloading the list discards any earlier selection. Synchronize is disabled again so
            // a port must pass a new connection check first.
            if (comboBoxPorts.Items.Count != 0)
            {
                comboBoxPorts.Items.Clear();
                buttonSynchronize.IsEnabled = false;
            }

            string[] ports = SerialPort.GetPortNames();
            foreach (var port in ports)
            {
                comboBoxPorts.Items.Add(port);
            }

            if (comboBoxPorts.Items.Count == 0)
            {
                // No serial ports were found. The warning is built from two resource strings
                // joined by a newline.
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Communications_warning11") + "\n" + (string)FindResource("Communications_warning12"));
                dialogsWindow.ShowDialog();
            }
        }

        private void comboBoxPorts_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selecting any port allows a connection check; synchronization stays disabled until
            // that check succeeds.
            buttonCheckConnection.IsEnabled = true;
        }

        private void buttonCheckConnection_Click(object sender, RoutedEventArgs e)
        {
            // An empty Text means no port is chosen. Stopping here also keeps
            // SelectedItem.ToString below from running on a null selection.
            if (comboBoxPorts.Text == string.Empty)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Communications_warning2"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                progressAction = (string)FindResource("Communications_progressActionTestConnection");

                portOperations = new PortOperations();

                #region Headboard
                portOperations.Headboard = 0xF0;
                #endregion Headboard

                #region DeviceType
                // Matches the label text exactly. "GM-483-T" and "GD-1000" share code 0x30. A type
                // not listed leaves DeviceType unassigned by this method.
                switch (labelDeviceType.Content.ToString())
                {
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
                #endregion DeviceType

                #region DeviceIdentificator
                // The identifier label comes from the database as text. Convert.ToByte throws if
                // it is not a whole number from 0 to 255.
                portOperations.DeviceIdentificator = Convert.ToByte(labelDeviceIdentificator.Content);
                #endregion DeviceIdentificator

                #region OrderNumber
                // Order number 6 marks this frame as a connection test; the synchronize frame uses
                // 7.
                portOperations.OrderNumber = 6;
                #endregion OrderNumber

                #region Checksum
                // Header, type, identifier and order number are summed as integers and written in
                // binary. Keeping only the last 8 digits gives the sum modulo 256. Example: 240 +
                // 161 (0xA1) + 5 + 6 = 412 = 110011100, trimmed to 10011100 = 156 (0x9C). Without
                // the trimming, Convert.ToByte would overflow for any sum of 256 or more.
                string checksum = Convert.ToString(portOperations.Headboard +
                                                   portOperations.DeviceType +
                                                   portOperations.DeviceIdentificator +
                                                   portOperations.OrderNumber, 2);
                if (checksum.Length > 8)
                    checksum = checksum.Substring(checksum.Length - 8, 8);

                portOperations.Checksum = Convert.ToByte(checksum, 2);
                #endregion Checksum

                #region EndFrame
                portOperations.EndFrame = 0xFE;
                #endregion EndFrame

                // Only a successful check enables the synchronize button. A failure leaves it in
                // its earlier state.
                if (portOperations.CheckPortConnection(comboBoxPorts.SelectedItem.ToString()))
                {
                    dialogsWindow = new DialogsWindow("OK", (string)FindResource("Communications_OK11") + "\n" + (string)FindResource("Communications_OK12"));
                    dialogsWindow.ShowDialog();
                    buttonSynchronize.IsEnabled = true;
                }
                else
                {
                    dialogsWindow = new DialogsWindow("warning", (string)FindResource("Communications_warning3"));
                    dialogsWindow.ShowDialog();
                }
            }
        }

        private void buttonSynchronize_Click(object sender, RoutedEventArgs e)
        {
            progressAction = (string)FindResource("Communications_progressActionSynchronizing");

            // Read once, so the seconds, weekday, hour, minute, day, month and year fields all
            // come from the same instant.
            DateTime dateTime = DateTime.Now;

            portOperations = new PortOperations();

            #region Headboard
            portOperations.Headboard = 0xF0;
            #endregion Headboard

            #region DeviceType
            // Same label-to-code table as the connection check; a change to one copy must be made
            // in both.
            switch (labelDeviceType.Content.ToString())
            {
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
            #endregion DeviceType

            #region DeviceIdentificator
            portOperations.DeviceIdentificator = Convert.ToByte(labelDeviceIdentificator.Content);
            #endregion DeviceIdentificator

            #region OrderNumber
            // Order number 7 marks a clock synchronization frame.
            portOperations.OrderNumber = 7;
            #endregion OrderNumber

            #region Subprogram
            portOperations.Subprogram = 0;
            #endregion Subprogram

            #region Maneuver
            portOperations.Maneuver = 0;
            #endregion Maneuver

            #region PulseTime
            // The current seconds value, 0 to 59, goes in the slot named PulseTime.
            portOperations.PulseTime = Convert.ToByte(dateTime.Second);
            #endregion PulseTime

            #region Week
            // The day name is always taken from a fixed es-ES culture, so the Spanish case labels
            // below match whatever the UI language is. This maps Monday to 0 through Sunday to 6.
            // Example: a Wednesday gives "miércoles" and so 2.
            CultureInfo cultureInfo = new CultureInfo("es-ES");
            switch (cultureInfo.DateTimeFormat.GetDayName(dateTime.DayOfWeek))
            {
                case "lunes":
                    portOperations.Week = 0;
                    break;
                case "martes":
                    portOperations.Week = 1;
                    break;
                case "miércoles":
                    portOperations.Week = 2;
                    break;
                case "jueves":
                    portOperations.Week = 3;
                    break;
                case "viernes":
                    portOperations.Week = 4;
                    break;
                case "sábado":
                    portOperations.Week = 5;
                    break;
                case "domingo":
                    portOperations.Week = 6;
                    break;
            }
            #endregion Week

            #region Hour
            portOperations.Hour = Convert.ToByte(dateTime.Hour);
            #endregion Hour

            #region Minute
            portOperations.Minute = Convert.ToByte(dateTime.Minute);
            #endregion Minute

            #region RelayH
            // The slots named RelayH and RelayL carry the day of the month, 1 to 31, and the
            // month, 1 to 12.
            portOperations.RelayH = Convert.ToByte(dateTime.Day);
            #endregion RelayH

            #region RelayL
            portOperations.RelayL = Convert.ToByte(dateTime.Month);
            #endregion RelayL

            #region MessageH
            // Keeps the third and fourth characters of the four-digit year, so the byte holds the
            // last two digits of the year as a number from 0 to 99.
            portOperations.MessageH = Convert.ToByte(dateTime.Year.ToString().Substring(2, 2));
            #endregion MessageH

            #region MessageL
            // The remaining payload slots through Reserve4 are sent as zero in a synchronize
            // frame.
            portOperations.MessageL = 0;
            #endregion MessageL

            #region ZoneH
            portOperations.ZoneH = 0;
            #endregion ZoneH

            #region ZoneL
            portOperations.ZoneL = 0;
            #endregion ZoneL

            #region Round
            portOperations.Round = 0;
            #endregion Round

            #region Preset
            portOperations.Preset = 0;
            #endregion Preset

            #region DomoIdentificator
            portOperations.DomoIdentificator = 0;
            #endregion DomoIdentificator

            #region TemperatureA
            portOperations.TemperatureA = 0;
            #endregion TemperatureA

            #region TemperatureB
            portOperations.TemperatureB = 0;
            #endregion TemperatureB

            #region Reserve1
            portOperations.Reserve1 = 0;
            #endregion Reserve1

            #region Reserve2
            portOperations.Reserve2 = 0;
            #endregion Reserve2

            #region Reserve3
            portOperations.Reserve3 = 0;
            #endregion Reserve3

            #region Reserve4
            portOperations.Reserve4 = 0;
            #endregion Reserve4

            #region Checksum
            // Same modulo-256 checksum as the connection check, taken over all 25 bytes from the
            // header to Reserve4. Example: if the bytes sum to 700, that is 1010111100 in binary,
            // and the last 8 digits give 10111100 = 188 (700 − 512).
            string checksum = Convert.ToString(portOperations.Headboard +
                                               portOperations.DeviceType +
                                               portOperations.DeviceIdentificator +
                                               portOperations.OrderNumber +
                                               portOperations.Subprogram +
                                               portOperations.Maneuver +
                                               portOperations.PulseTime +
                                               portOperations.Week +
                                               portOperations.Hour +
                                               portOperations.Minute +
                                               portOperations.RelayH +
                                               portOperations.RelayL +
                                               portOperations.MessageH +
                                               portOperations.MessageL +
                                               portOperations.ZoneH +
                                               portOperations.ZoneL +
                                               portOperations.Round +
                                               portOperations.Preset +
                                               portOperations.DomoIdentificator +
                                               portOperations.TemperatureA +
                                               portOperations.TemperatureB +
                                               portOperations.Reserve1 +
                                               portOperations.Reserve2 +
                                               portOperations.Reserve3 +
                                               portOperations.Reserve4, 2);
            if (checksum.Length > 8)
                checksum = checksum.Substring(checksum.Length - 8, 8);

            portOperations.Checksum = Convert.ToByte(checksum, 2);
            #endregion Checksum

            #region EndFrame
            portOperations.EndFrame = 0xFE;
            #endregion EndFrame

            // The selected port is the one that passed the check; reloading the port list disables
            // this button again, so the selection is not empty here.
            if (portOperations.Synchronize(comboBoxPorts.SelectedItem.ToString()))
            {
                dialogsWindow = new DialogsWindow("OK", (string)FindResource("Communications_OK2"));
                dialogsWindow.ShowDialog();
                // The parent is told to close this control after the result dialog is dismissed. A
                // failed attempt does the same, so a retry needs a new instance.
                EventCloseUserControlSynchronization();
            }
            else
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Communications_warning4"));
                dialogsWindow.ShowDialog();
                EventCloseUserControlSynchronization();
            }
        }

        #region IDisposable Support
        /// <summary>
        /// Set on the first Dispose call so that later calls do nothing.
        /// </summary>
        private bool disposedValue = false; // Para detectar llamadas redundantes

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Null until a check or synchronize click has created a PortOperations, so
                    // disposing before either click does nothing here.
                    if (portOperations != null)
                        portOperations.Dispose();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion IDisposable Support
    }
}

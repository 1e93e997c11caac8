using Microsoft.Win32;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using NordaTo.Quadaren.MasterSwitch.Help;
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows;
using System.Windows.Input;

namespace NordaTo.Quadaren.MasterSwitch.Firmware
{

    /*
     * Clase en la que implementaremos la ventana de actualización de firmware
     * de la conmutadora indicada. Implementa la interfaz IDisposable para poder
     * ser abierta en diferentes partes del código y poder liberar memoria para el sistema
     */
    public partial class FirmwareWindow : Window, IDisposable
    {

        // Variables para el tipo de dispositivo, identificador, 
        // ruta del firmware y número de líneas, para reutilizar el código
        private string deviceType;
        private string deviceIdentificator;
        private string hexadecimalFilePath;
        private int numberLines;

        // Variables para ventana de ayuda, diálogo y de manejo de puerto serie
        private HelpWindow helpWindow;
        private DialogsWindow dialogsWindow;
        private SerialPort serialPort;

        // Declaramos el trabajador en segundo plano para el envío de datos en segundo plano
        private BackgroundWorker backgroundWorkerSendingData;

        /*
         * Propiedades públicas del tipo de dispositivo y su identificador
         */
        public string DeviceType { get => deviceType; set => deviceType = value; }
        public string DeviceIdentificator { get => deviceIdentificator; set => deviceIdentificator = value; }

        /*
         * Constructor de la ventana, declaración de eventos para el trabajador en segundo plano y puerto serie
         */
        public FirmwareWindow()
        {

            InitializeComponent();
            // This must run after InitializeComponent and before any FindResource call, because
            // every dialog text and file filter is taken from the merged dictionary.
            SetLanguage();

            // Declaración de los eventos para el trabajador en segundo plano
            backgroundWorkerSendingData = new BackgroundWorker() { WorkerReportsProgress = true };
            backgroundWorkerSendingData.DoWork += BackgroundWorkerSendingData_DoWork;
            // ProgressChanged runs on the UI thread, so the progress bar and label are only
            // touched there and never from DoWork.
            backgroundWorkerSendingData.ProgressChanged += BackgroundWorkerSendingData_ProgressChanged;
            // RunWorkerCompleted is raised on the UI thread, which lets it close the port, show
            // dialogs and close the window.
            backgroundWorkerSendingData.RunWorkerCompleted += BackgroundWorkerSendingData_RunWorkerCompleted;

            // Declaración del objeto SerialPort, sus parámetros y los pines Dtr y Rts a false. El Handshake se pone a RequestToSend
            serialPort = new SerialPort() { BaudRate = 19200, DataBits = 8, Parity = Parity.None, StopBits = StopBits.One, ReadTimeout = 1000, DtrEnable = false, RtsEnable = false, Handshake = Handshake.RequestToSend };

        }

        /*
         * Método que comprueba la cultura en uso y aplica al diccionario de traducciones
         * la cultura apropiada
         */
        private void SetLanguage()
        {

            // Declaramos un diccionario de recursos
            ResourceDictionary resources = new ResourceDictionary();

            // Mediante la cultura modificada hacemos un switch para ver qué archivo de recursos cargar
            switch (Languages.Culture.ModifiedCulture)
            {

                // Archivo de recursos para la versión en español (lo carga de la carpeta Languages:languages)
                case "es-ES":
                    resources.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
                    break;

                // Archivo de recursos para la versión en inglés (lo carga de la carpeta Languages:languages)
                case "en-US":
                    resources.Source = new Uri("/Languages;component/languages\\language.en-US.xaml", UriKind.Relative);
                    break;

                // Por defecto español
                default:
                    // Any culture other than the two listed falls back to the Spanish dictionary.
                    resources.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
                    break;

            }

            // Añade el fichero de recursos a la ventana
            this.Resources.MergedDictionaries.Add(resources);

        }

        /*
         * Método para evitar el cerrado de la ventana y abrir la ayuda en la sección
         * correspondiente a esta ventana
         */
        private void firmwareWindow_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.System && e.SystemKey == Key.F4)
            {

                // Swallowing Alt+F4 means the window can only be closed through buttonClose or
                // when sending ends, so it cannot be closed while the worker is still writing to
                // the port.
                e.Handled = true;

            }
            else if (e.Key == Key.F1)
            {

                // Abrimos la ventana de ayuda para la actualización de firmware
                helpWindow = new HelpWindow("firmware window");
                helpWindow.Show();

            }

        }

        /*
         * Método que nos permite navegar hasta el archivo .hex correspondiente con
         * la actualización de firmware
         */
        private void buttonLoadHexadecimalFile_Click(object sender, RoutedEventArgs e)
        {

            // FindResource needs the language dictionary merged in SetLanguage, or it throws for
            // "Firmware_fileDialog1".
            OpenFileDialog hexadecimalFileLoader = new OpenFileDialog()
            {
                Multiselect = false,
                DefaultExt = ".hex",
                Filter = (string)FindResource("Firmware_fileDialog1")
            };

            hexadecimalFileLoader.ShowDialog();

            //Comprueba que el archivo no esté vacío
            if (hexadecimalFileLoader.FileName == string.Empty)
            {

                // A cancelled dialog leaves FileName empty. The earlier path, count and enabled
                // buttons then stay as they were.
                return;

            }
            else
            {

                // Carga la ruta del archivo .hex en una variable
                hexadecimalFilePath = hexadecimalFileLoader.FileName;

                // Carga el nombre del archivo .hex en un label
                labelHexadecimalFile.Content = hexadecimalFileLoader.SafeFileName;
                
                // Comenzamos a contar números de líneas a 0
                numberLines = 0;

                // Introduce las líneas del archivo .hex en un textbox
                using (StreamReader sr = new StreamReader(hexadecimalFileLoader.FileName))
                {

                    // Recorre el archivo leyendo y sumando el número de líneas del archivo
                    do
                    {

                        string line = sr.ReadLine();
                        // Only lines containing ':' are counted. This count sets both the progress
                        // maximum and how many lines DoWork reads and sends. Example: 120 record
                        // lines plus 2 blank lines gives 120.
                        if (line != null && line.Contains(":")) numberLines++;

                    } while (sr.Peek() != -1);

                }

                // Carga el archivo en el cuadro de texto
                using (StreamReader sr = new StreamReader(hexadecimalFilePath))
                {

                    // The file is opened a second time only to show its full text; what is shown
                    // does not change numberLines.
                    textBoxHexadecimalFile.Text = sr.ReadToEnd();

                }

                // Ajusta el máximo de la barra de progreso con el número de líneas
                progressBarSendingData.Maximum = numberLines;

                // Permite cargar los puertos, ya que hay un archivo .hex preparado
                buttonLoadPorts.IsEnabled = true;

            }        

        }

        /*
         * Método que nos permite cargar los puertos disponibles en el sistema. Muestra
         * un mensaje de alerta en caso de no tener ningún puerto
         */
        private void buttonLoadPorts_Click(object sender, RoutedEventArgs e)
        {

            // Limpia el combobox antes de proceder a volver a escribir los datos
            comboBoxPorts.Items.Clear();

            //Array para almacenar los puertos disponibles en el sistema
            string[] availablePorts = SerialPort.GetPortNames();

            // Variable que nos indica que no se han encontrado puertos. Si se encuentran
            // estará a 'true'
            bool foundPorts = false;

            // Busca en todos los puertos disponibles en el sistema
            for (int i = 0; i < availablePorts.Length; i++)
            {

                // Añade los puertos al combobox
                comboBoxPorts.Items.Add(availablePorts[i]);

                // The flag is set only when the array has at least one name; an empty array leads
                // to the warning below.
                foundPorts = true;

            }

            // Comprueba si no se ha encontrado ningún puerto, para mostrar el mensaje de advertencia
            if (foundPorts == false)
            {

                // Creamos la advertencia sobre estado de puertos
                dialogsWindow = new DialogsWindow("warning", ((string)FindResource("Firmware_warning1")) + "\n" +
                    ((string)FindResource("Firmware_warning2")));
                // ShowDialog blocks until the warning is dismissed; the combobox stays empty, so
                // sending cannot be enabled.
                dialogsWindow.ShowDialog();

            }

        }

        /*
         * Método que nos permite seleccionar el puerto que queremos actualizar
         * en caso de haber diferentes puertos disponibles en el sistema
         */
        private void comboBoxPorts_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {

            // Al limpiar el combobox no queda ningún puerto seleccionado
            if (comboBoxPorts.SelectedItem == null) return;

            // Carga el valor actual del combobox en el puerto serie
            serialPort.PortName = comboBoxPorts.SelectedItem.ToString();

            // Activa el botón de enviar datos, ya que se nos permite seleccionar puerto
            buttonSendData.IsEnabled = true;

        }

        /*
         * Método que inicia el trabajador en segundo plano
         */
        private void buttonSendData_Click(object sender, RoutedEventArgs e)
        {

            // Desactiva los botones para evitar confusiones en el usuario, ya que
            // lo importante es el envío de datos
            buttonLoadHexadecimalFile.IsEnabled = false;
            // All inputs are disabled before starting, because RunWorkerAsync throws if the worker
            // is already busy, and changing the file or port mid-send would alter the fields
            // DoWork reads.
            buttonLoadPorts.IsEnabled = false;
            comboBoxPorts.IsEnabled = false;
            buttonSendData.IsEnabled = false;

            // Lanza el trabajador en segundo plano
            backgroundWorkerSendingData.RunWorkerAsync();

        }

        /*
         * Método que cierra la ventana
         */
        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {

            Close();

        }

        /*
         * Método de la funcionalidad del trabajador en segundo plano
         */
        void BackgroundWorkerSendingData_DoWork(object sender, DoWorkEventArgs e)
        {

            // Any exception in reading, opening the port or writing leaves e.Result false. The
            // method returns quietly, so the outcome is reported only through RunWorkerCompleted.
            try
            {

                // Guarda las líneas de todo el archivo .hex
                string[] hexFileLines = new string[numberLines];

                // Es un contador de líneas
                int counter = 0;

                using (StreamReader sr = new StreamReader(hexadecimalFilePath))
                {

                    // Leemos 1 a 1 cada línea del archivo .hex de manera que nos
                    // guardamos todo el contenido para poder jugar con él dentro del
                    // array
                    do
                    {

                        // This keeps the numberLines lines that contain ':', the count taken when
                        // the file was loaded. Example: a file with 3 lines with ':' keeps those
                        // 3 lines here, wherever they are.
                        string line = sr.ReadLine();
                        if (line == null) break;
                        if (!line.Contains(":")) continue;
                        hexFileLines[counter] = line;

                        // Incrementa el contador de líneas
                        counter++;

                    } while (counter < numberLines);

                }

                // Abrimos el puerto serie
                serialPort.Open();

                // Liberamos los buffers del puerto serie
                serialPort.DiscardInBuffer();
                // Both buffers are emptied right after Open, so bytes left from earlier traffic
                // are neither read nor sent with the firmware.
                serialPort.DiscardOutBuffer();

                // Ponemos el contador de líneas a 0 de nuevo para realizar el envío de datos
                // a la conmutadora
                counter = 0;

                // Lines containing ';' are not sent but still advance the counter and report
                // progress, so the bar reaches its end even when some lines are skipped.
                while(counter < numberLines)
                {

                    // Comprobamos si la línea es la de comentario, para aumentar el contador y
                    // realizar el reporte de progreso
                    if (hexFileLines[counter].Contains(";") == true)
                    {

                        // Incrementa el contador de líneas
                        counter += 1;

                        // Realiza un report progress, necesario para actualizar la barra de progreso
                        // de manera independiente a la interfaz (en segundo plano)
                        backgroundWorkerSendingData.ReportProgress(counter);

                    }
                    else //Envía los caracteres del archivo .hex y espera 5 ms por si el bootloader da respuesta
                    {

                        // Each character of the line is written to the port as its own
                        // one-character string, and the line is sent with no terminator of its
                        // own; the carriage return that follows is the only line end the
                        // bootloader gets.
                        for (byte byteCounter = 0; byteCounter < hexFileLines[counter].Length; byteCounter++) serialPort.Write(hexFileLines[counter].Substring(byteCounter, 1));

                        // Pone un salto de línea por requerimiento del bootloader
                        serialPort.Write("\r");

                        // El bootloader da una respuesta tras la recepción de cada línea del archivo .hex, pero
                        // nosotros no esperamos la respuesta, simplemente dejamos el puerto con el retardo
                        // necesario para que el bootloader responda. Esto evita hacer código extraño al utilizar
                        // un puerto serie remoto.
                        Thread.Sleep(5);

                        // Incrementa el contador de líneas
                        counter += 1;

                        // Realiza un report progress, necesario para actualizar la barra de progreso
                        // de manera independiente a la interfaz (en segundo plano)
                        backgroundWorkerSendingData.ReportProgress(counter);

                    }

                }


            }
            catch
            {
                
                // Marca el error de envío de datos para avisar desde el hilo de la interfaz
                e.Result = false;

            }

        }

        /*
         * Método que actualiza la barra de progreso mediante la propiedad
         * e.ProgressPercentage, la cual incrementamos de línea en línea antes 
         * de abrir cada línea del archivo .hex
         */
        void BackgroundWorkerSendingData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            // Actualiza el progreso en la barra de progreso
            progressBarSendingData.Value = e.ProgressPercentage;

            // Actualiza el valor del label de progreso en tantos por cien
            labelProgressPercent.Content = ((e.ProgressPercentage * 100) / progressBarSendingData.Maximum).ToString("F0") + "%";

        }

        /*
         * Método que se lanza al terminar el proceso de envío de datos del
         * firmware y que cierra la ventana de actualización de firmware
         */
        void BackgroundWorkerSendingData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // Cerramos el puerto serie
            serialPort.Close();

            // A failure can arrive two ways: e.Error is set by BackgroundWorker when DoWork
            // throws, and e.Result is false when DoWork's own catch swallowed the exception. On
            // success Result stays null, so the pattern "is bool sent" fails and the OK branch
            // runs.
            if (e.Error != null || (e.Result is bool sent && !sent))
            {

                // Mensaje de salida de la ventana: error de envío de datos
                dialogsWindow = new DialogsWindow("warning", ((string)FindResource("Firmware_warning3")) + Environment.NewLine +
                    ((string)FindResource("Firmware_warning4")));
                dialogsWindow.ShowDialog();

                // The window is closed after any outcome, so a new attempt needs a new
                // FirmwareWindow.
                Close();
                return;

            }

            // Muestra la ventana de diálogo indicando que no ha habido problemas
            dialogsWindow = new DialogsWindow("OK", (string)FindResource("Firmware_OK1"));
            dialogsWindow.ShowDialog();

            Close();

        }

        /*
               * Métodos and atributos a implementar cuando se necesita la interfaz Disposable (liberar memoria rapidamente)
               */
        #region Disposable

        protected virtual void Dispose(bool disposing)
        {

            if (!disposedValue)
            {
                if (disposing)
                {

                    backgroundWorkerSendingData.Dispose();
                    // Disposing the port also closes it if it is still open.
                    serialPort.Dispose();

                }

                // The flag makes repeated Dispose calls do nothing, so the worker and port are
                // disposed only once.
                disposedValue = true;
            }

        }

        // Este código se añade para implementar correctamente el patrón descartable.
        public void Dispose()
        {

            // no cambie este código. Coloque el código de limpieza en Dispose(bool disposing) arriba.
            Dispose(true);

        }

        // false detecta llamadas redundantes
        private bool disposedValue = false;

        #endregion

    }
}

/*
 * Drives a 9600-baud serial exchange with a device using fixed-length byte frames: six-byte
 * command and reply frames, and 27-byte data frames. The caller first sets the public byte
 * properties, then calls a port method. Each port method builds and opens its own SerialPort,
 * writes frames and checks six-byte replies by their first byte, last byte and checksum byte. It
 * closes the port before returning true or false. SendData streams rows that it reads through
 * DataPort from the SQLite database named by the connectionStringDataPort setting, and the two
 * Save methods write the current properties into that database as 27-value rows. ReceiveData turns
 * incoming frames into text for FileOperations and values for DateOperations, then builds annual
 * program text from the database.
 */
using System.IO.Ports;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;
using System.Configuration;
using System.Data.SQLite;
using NordaTo.Quadaren.MasterSwitch.File;
using System;
using NordaTo.Quadaren.MasterSwitch.Date;

namespace NordaTo.Quadaren.MasterSwitch.Port
{
    /// <summary>
    /// Holds one frame's worth of byte values that the caller sets before each call. The instance
    /// can be reused because every port method rebuilds its frame from the properties and assigns
    /// its own SerialPort. CheckPortConnection and the ReceiveData request read six header and
    /// trailer properties, and SendData reads only the first three. Synchronize and
    /// SaveSubprogramFrame read every property except the Day values, which only
    /// SaveAnnualProgramFrame reads.
    /// </summary>
    public class PortOperations : IDisposable
    {
        /// <summary>
        /// Milliseconds that each ReadByte call waits for a byte. If any reply byte is late the
        /// read throws, the catch closes the port and the method returns false without resending.
        /// SendData does not use this value and sets its own 40000.
        /// </summary>
        private const int readTimeOut = 5000;
        /// <summary>
        /// Only SendData sleeps for this long, before every stored 27-byte row and before the frame
        /// with byte 3 set to 4, and it sleeps again before each resend.
        /// </summary>
        private const int pauseBetweenFrames = 20; // Pause 20 ms between send frame. Don't touch this value. It's for the communication speed with the device.

        /// <summary>
        /// Points at the port built by the most recent device call, because each such method
        /// assigns a new SerialPort here. Dispose releases only the port held at that moment.
        /// </summary>
        private SerialPort serialPort;
        /// <summary>
        /// Each database step assigns a new connection here and disposes it through the surrounding
        /// using block, so no connection stays open between calls.
        /// </summary>
        private SQLiteConnection connectionSQLiteDataPort;

        /// <summary>
        /// The properties from here down are copied unchanged into frames or database rows, and
        /// nothing in this class checks their ranges.
        /// </summary>
        public byte Headboard { get; set; }
        public byte DeviceType { get; set; }
        public byte DeviceIdentificator { get; set; }
        public byte OrderNumber { get; set; }
        public byte Subprogram { get; set; }
        public byte Maneuver { get; set; }
        public byte PulseTime { get; set; }
        public byte Week { get; set; }
        public byte Hour { get; set; }
        public byte Minute { get; set; }
        public byte RelayH { get; set; }
        public byte RelayL { get; set; }
        public byte MessageH { get; set; }
        public byte MessageL { get; set; }
        public byte ZoneH { get; set; }
        public byte ZoneL { get; set; }
        public byte Round { get; set; }
        public byte Preset { get; set; }
        public byte DomoIdentificator { get; set; }
        public byte TemperatureA { get; set; }
        public byte TemperatureB { get; set; }
        public byte Reserve1 { get; set; }
        public byte Reserve2 { get; set; }
        public byte Reserve3 { get; set; }
        public byte Reserve4 { get; set; }
        /// <summary>
        /// Day1 to Day20 are passed to InsertAnnualProgramFrame after the five header values, in
        /// argument positions 5 to 24. These are the same positions that ReceiveData hands to
        /// SortReturnedDates for frames whose byte 4 is above 100.
        /// </summary>
        public byte Day1 { get; set; }
        public byte Day2 { get; set; }
        public byte Day3 { get; set; }
        public byte Day4 { get; set; }
        public byte Day5 { get; set; }
        public byte Day6 { get; set; }
        public byte Day7 { get; set; }
        public byte Day8 { get; set; }
        public byte Day9 { get; set; }
        public byte Day10 { get; set; }
        public byte Day11 { get; set; }
        public byte Day12 { get; set; }
        public byte Day13 { get; set; }
        public byte Day14 { get; set; }
        public byte Day15 { get; set; }
        public byte Day16 { get; set; }
        public byte Day17 { get; set; }
        public byte Day18 { get; set; }
        public byte Day19 { get; set; }
        public byte Day20 { get; set; }
        /// <summary>
        /// CheckPortConnection and Synchronize send this value as the checksum, and a reply is
        /// accepted only if its byte 4 equals it. No method in this class assigns it, so the caller
        /// must set the value the device will send back.
        /// </summary>
        public byte Checksum { get; set; }
        public byte EndFrame { get; set; }

        /// <summary>
        /// Returns true only when the reply's first byte is 230 and its last byte is 220. A true
        /// result means the reply passes and is kept, and callers count a false result as one
        /// failed attempt.
        /// </summary>
        private bool DiscardNoise(byte headboardReceived, byte endFrameReceived)
        {
            if(headboardReceived == 230 && endFrameReceived == 220)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Compares two bytes for equality. Send-side callers pass the reply's byte 4 and the
        /// checksum they sent, so the device must echo the sent checksum. ReceiveData passes the
        /// received byte 25 and the checksum it computed itself.
        /// </summary>
        private bool CheckChecksum(byte checksumReceived, byte checksumSent)
        {
            if(checksumReceived == checksumSent)
                return true;
            else
                return false;            
        }

        /// <summary>
        /// Opens the named port, sends the six-byte frame built from the properties and returns
        /// true on the first six-byte reply that passes both checks. If Open fails, the method
        /// returns false at once because there is no open port to close, and every other exit
        /// closes the port first. A read timeout ends the call without a resend, while a bad first
        /// or last byte or a checksum mismatch resends the same frame.
        /// </summary>
        public bool CheckPortConnection(string port)
        {
            serialPort = new SerialPort
                {
                    PortName = port,
                    BaudRate = 9600,
                    DataBits = 8,
                    DtrEnable = false,
                    RtsEnable = false,
                    Handshake = Handshake.None,
                    Parity = Parity.None,
                    StopBits = StopBits.One,
                    ReadTimeout = readTimeOut
                };

            // Any exception from Open, such as a missing or busy port, is turned into false.
            try
            {
                serialPort.Open();
            }
            catch
            {
                return false;
            }

            // Drops bytes already waiting in the input buffer, so that leftovers from an earlier
            // exchange are not read as this reply.
            serialPort.DiscardInBuffer();

            byte[] frame = new byte[6];
            frame[0] = Headboard;
            frame[1] = DeviceType;
            frame[2] = DeviceIdentificator;
            frame[3] = OrderNumber;
            frame[4] = Checksum;
            frame[5] = EndFrame;
            // Failed replies of both kinds are counted together and the count is never reset, so
            // the frame goes out at most three times. The third failure raises retries to 3, which
            // fails the test below and closes the port.
            byte retries = 0;

            while(true)
            {
                serialPort.Write(frame, 0, 6);

                byte[] frameReceived = new byte[6];

                try
                {
                    // Reads exactly six bytes. Any exception raised during the read, including the
                    // timeout, goes to the catch, which closes the port and returns false.
                    for(byte i = 0; i < 6; i++)
                        frameReceived[i] = Convert.ToByte(serialPort.ReadByte());
                }
                catch
                {
                    serialPort.Close();
                    
                    return false;
                }

                // The first and last bytes are checked before the checksum, so a reply whose
                // boundaries are wrong is never compared further.
                if(DiscardNoise(frameReceived[0], frameReceived[5]) == false)
                {
                    retries++;

                    if(retries < 3)
                        continue;                    
                    
                    serialPort.Close();

                    return false;
                }

                if(CheckChecksum(frameReceived[4], frame[4]) == false)
                {
                    retries++;

                    if(retries < 3)
                        continue;

                    serialPort.Close();

                    return false;
                }

                serialPort.Close();

                return true;
            }
        }

        /// <summary>
        /// Runs the same send-and-confirm cycle as CheckPortConnection, but the request is the
        /// 27-byte frame built from every non-Day property in the order assigned below. The reply
        /// is still six bytes, and the output buffer is cleared as well as the input buffer before
        /// the first send.
        /// </summary>
        public bool Synchronize(string port)
        {
            serialPort = new SerialPort
                {
                    PortName = port,
                    BaudRate = 9600,
                    DataBits = 8,
                    DtrEnable = false,
                    RtsEnable = false,
                    Handshake = Handshake.None,
                    Parity = Parity.None,
                    StopBits = StopBits.One,
                    ReadTimeout = readTimeOut
                };

            try
            {
                serialPort.Open();
            }
            catch
            {
                return false;
            }

            // Both buffers are cleared so that neither stale input nor unsent output mixes with
            // this exchange.
            serialPort.DiscardInBuffer();
            serialPort.DiscardOutBuffer();

            // Byte 25 carries the Checksum property and byte 26 carries EndFrame.
            // SaveSubprogramFrame passes its values in this same 27-value order.
            byte[] frame = new byte[27];
            frame[0] = Headboard;
            frame[1] = DeviceType;
            frame[2] = DeviceIdentificator;
            frame[3] = OrderNumber;
            frame[4] = Subprogram;
            frame[5] = Maneuver;
            frame[6] = PulseTime;
            frame[7] = Week;
            frame[8] = Hour;
            frame[9] = Minute;
            frame[10] = RelayH;
            frame[11] = RelayL;
            frame[12] = MessageH;
            frame[13] = MessageL;
            frame[14] = ZoneH;
            frame[15] = ZoneL;
            frame[16] = Round;
            frame[17] = Preset;
            frame[18] = DomoIdentificator;
            frame[19] = TemperatureA;
            frame[20] = TemperatureB;
            frame[21] = Reserve1;
            frame[22] = Reserve2;
            frame[23] = Reserve3;
            frame[24] = Reserve4;
            frame[25] = Checksum;
            frame[26] = EndFrame;
            byte retries = 0;

            while(true)
            {
                // Each attempt, including every resend, writes the whole 27-byte frame and then
                // waits for a six-byte reply.
                serialPort.Write(frame, 0, 27);

                byte[] frameReceived = new byte[6];

                try
                {
                    for(byte i = 0; i < 6; i++)
                        frameReceived[i] = Convert.ToByte(serialPort.ReadByte());
                }
                catch
                {
                    serialPort.Close();

                    return false;
                }

                if(DiscardNoise(frameReceived[0], frameReceived[5]) == false)
                {
                    retries++;

                    if(retries < 3)
                        continue;

                    serialPort.Close();

                    return false;
                }

                // The expected checksum is byte 25 of the sent frame, where Checksum sits in the
                // long frame. The reply keeps its own copy of it in byte 4.
                if(CheckChecksum(frameReceived[4], frame[25]) == false)
                {
                    retries++;

                    if(retries < 3)
                        continue;

                    serialPort.Close();

                    return false;
                }

                serialPort.Close();

                return true;
            }
        }

        /// <summary>
        /// Uploads in four stages over one open port. The stages are an opening frame with byte 3
        /// set to 3, every row from GetSubprogramFrames, a frame with byte 3 set to 4, and every
        /// row from GetAnnualProgramFrames. Each frame needs an accepted six-byte reply before the
        /// next one goes out. Any read timeout, or a third failure within the current retry budget,
        /// closes the port and returns false. Each reply byte may take up to 40000 ms.
        /// </summary>
        public bool SendData(string port)
        {
            serialPort = new SerialPort
                {
                    PortName = port,
                    BaudRate = 9600,
                    DataBits = 8,
                    DtrEnable = false,
                    RtsEnable = false,
                    Handshake = Handshake.None,
                    Parity = Parity.None,
                    StopBits = StopBits.One,
                    ReadTimeout = 40000
                };

            try
            {
                serialPort.Open();
            }
            catch
            {
                return false;
            }

            serialPort.DiscardInBuffer();
            serialPort.DiscardOutBuffer();

            // Both arrays are reused across all four stages. The six-byte control frames are
            // written from the first six slots of the 27-byte array.
            byte[] frame = new byte[27];
            byte[] frameReceived = new byte[6];

            frame[0] = Headboard;
            frame[1] = DeviceType;
            frame[2] = DeviceIdentificator;
            // Only the first three properties are used here; byte 3 is fixed, byte 4 is computed
            // from bytes 0 to 3, and byte 5 is fixed at 254.
            frame[3] = 3;

            // The sum of bytes 0 to 3 is turned into binary and only the last eight digits are
            // kept, which is the sum modulo 256. For example, a sum of 300 gives "100101100",
            // trimmed to "00101100", which is 44.
            string checksum = Convert.ToString(frame[0] + frame[1] + frame[2] + frame[3], 2);

            if(checksum.Length > 8)
                checksum = checksum.Substring(checksum.Length - 8, 8);

            frame[4] = Convert.ToByte(checksum, 2);
            frame[5] = 254;

            byte retries = 0;

            while(true)
            {
                // Only six bytes are sent, although the array holds 27.
                serialPort.Write(frame, 0, 6);

                try
                {
                    for(byte i = 0; i < 6; i++)
                        frameReceived[i] = Convert.ToByte(serialPort.ReadByte());
                }
                catch
                {
                    serialPort.Close();

                    return false;
                }

                if(DiscardNoise(frameReceived[0], frameReceived[5]) == false)
                {
                    retries++;

                    if(retries < 3)
                        continue;

                    serialPort.Close();

                    return false;
                }

                if(CheckChecksum(frameReceived[4], frame[4]) == false)
                {
                    retries++;

                    if(retries < 3)
                        continue;

                    serialPort.Close();

                    return false;
                }

                // The opening frame has been accepted, so the subprogram stage starts with a fresh
                // retry budget.
                retries = 0;

                connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString);

                using(connectionSQLiteDataPort)
                {
                    connectionSQLiteDataPort.Open();
                                
                    // Each row needs at least 27 integer columns, and columns 0 to 26 become frame
                    // bytes 0 to 26. A value outside 0 to 255 makes Convert.ToByte throw outside
                    // the guarded read, so that exception leaves the method.
                    using(SQLiteDataReader dataReaderAux1 = DataPort.GetSubprogramFrames(connectionSQLiteDataPort).ExecuteReader())
                    {
                        while(dataReaderAux1.Read() == true)
                        {
                            // The inner loop resends the same row, because the reader is not
                            // advanced until break. retries is not reset between rows, so three
                            // failures spread anywhere over the table end the upload.
                            while(true)
                            {
                                System.Threading.Thread.Sleep(pauseBetweenFrames);

                                // The copy overwrites the whole frame, including bytes 0 to 2 that
                                // the opening frame took from the properties.
                                for(byte i = 0; i < 27; i++)
                                    frame[i] = Convert.ToByte(dataReaderAux1.GetInt32(i));
                              
                                serialPort.Write(frame, 0, 27);

                                try
                                {
                                    for(byte i = 0; i < 6; i++)
                                        frameReceived[i] = Convert.ToByte(serialPort.ReadByte());
                                }
                                catch
                                {
                                    serialPort.Close();

                                    return false;
                                }

                                if(DiscardNoise(frameReceived[0], frameReceived[5]) == false)
                                {
                                    retries++;

                                    if(retries < 3)
                                        continue;

                                    serialPort.Close();

                                    return false;
                                }

                                // Stored rows keep their checksum at column 25, so the reply's
                                // byte 4 must match that stored value rather than a computed one.
                                if(CheckChecksum(frameReceived[4], frame[25]) == false)
                                {
                                    retries++;

                                    if(retries < 3)
                                        continue;

                                    serialPort.Close();

                                    return false;
                                }

                                // The row was accepted, so the outer reader loop moves on to the
                                // next row.
                                break;
                            }
                        }
                    }
                }

                // This loop runs again only when the frame with byte 3 set to 4 fails a check.
                // Once that frame is accepted, the annual stage runs and the method returns true
                // from inside it. retries still holds any failures left over from the subprogram
                // rows, and these count toward this frame's three attempts.
                while(true)
                {
                    System.Threading.Thread.Sleep(pauseBetweenFrames);

                    // Bytes 0 to 2 are not reassigned here. They hold the last subprogram row's
                    // values, or the properties if that table had no rows, and the checksum below
                    // is computed from whatever they hold.
                    frame[3] = 4;

                    checksum = Convert.ToString(frame[0] + frame[1] + frame[2] + frame[3], 2);

                    if(checksum.Length > 8)
                        checksum = checksum.Substring(checksum.Length - 8, 8);

                    frame[4] = Convert.ToByte(checksum, 2);
                    frame[5] = 254;

                    serialPort.Write(frame, 0, 6);

                    try
                    {
                        for(byte i = 0; i < 6; i++)
                            frameReceived[i] = Convert.ToByte(serialPort.ReadByte());
                    }
                    catch
                    {
                        serialPort.Close();

                        return false;
                    }

                    if(DiscardNoise(frameReceived[0], frameReceived[5]) == false)
                    {
                        retries++;

                        if(retries < 3)
                            continue;

                        serialPort.Close();

                        return false;
                    }

                    if(CheckChecksum(frameReceived[4], frame[4]) == false)
                    {
                        retries++;

                        if(retries < 3)
                            continue;

                        serialPort.Close();

                        return false;
                    }

                    frame[3] = 8;
                    // The annual stage starts with a fresh retry budget.
                    retries = 0;

                    connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString);
                    
                    using(connectionSQLiteDataPort)
                    {
                        connectionSQLiteDataPort.Open();

                        // Annual rows follow the same rules as subprogram rows: each row needs 27
                        // integer columns in the byte range, is resent until accepted, and shares
                        // one retry budget for the whole table.
                        using(SQLiteDataReader dataReaderAux2 = DataPort.GetAnnualProgramFrames(connectionSQLiteDataPort).ExecuteReader())
                        {
                            while(dataReaderAux2.Read() == true)
                            {
                                while(true)
                                {
                                    System.Threading.Thread.Sleep(pauseBetweenFrames);

                                    for(byte i = 0; i < 27; i++)
                                        frame[i] = Convert.ToByte(dataReaderAux2.GetInt32(i));

                                    serialPort.Write(frame, 0, 27);

                                    try
                                    {
                                        for(byte i = 0; i < 6; i++)
                                            frameReceived[i] = Convert.ToByte(serialPort.ReadByte());
                                    }
                                    catch
                                    {
                                        serialPort.Close();

                                        return false;
                                    }

                                    if(DiscardNoise(frameReceived[0], frameReceived[5]) == false)
                                    {
                                        retries++;

                                        if(retries < 3)
                                            continue;

                                        serialPort.Close();

                                        return false;
                                    }

                                    if(CheckChecksum(frameReceived[4], frame[25]) == false)
                                    {
                                        retries++;

                                        if(retries < 3)
                                            continue;

                                        serialPort.Close();

                                        return false;
                                    }

                                    break;
                                }
                            }
                        }
                    }
              
                    // Both tables have been sent without failure. An empty table sends nothing and
                    // still reaches this point.
                    serialPort.Close();

                    return true;                                                       
                }
            }
        }

        /// <summary>
        /// Downloads the device's program. It clears earlier recovered files, sends one request,
        /// then reads frames and acknowledges each one until a frame has byte 3 equal to 4. Frames
        /// with byte 4 of 100 or less become a text line written per subprogram, and frames with
        /// byte 4 from 101 to 119 are handed to DateOperations. The closing frame starts the
        /// building of the annual program text from the database. There is no resend: a timeout, a
        /// frame with byte 3 equal to 5, or a checksum mismatch returns false.
        /// </summary>
        public bool ReceiveData(string port)
        {
            string subprogramLine = string.Empty;
            string annualProgramLine = string.Empty;
            // The current local year is appended after every pair of columns 0 and 1 in the annual
            // text.
            string year = Convert.ToString(DateTime.Now.Year);
            FileOperations fileOperations = new FileOperations();

            // The files are removed before the port is opened, so even a failed open leaves no
            // earlier recovered files.
            fileOperations.RemoveRecoveredFiles();

            serialPort = new SerialPort
                {
                    PortName = port,
                    BaudRate = 9600,
                    DataBits = 8,
                    DtrEnable = false,
                    RtsEnable = false,
                    Handshake = Handshake.None,
                    Parity = Parity.None,
                    StopBits = StopBits.One,
                    ReadTimeout = readTimeOut
                };

            try
            {
                serialPort.Open();
            }
            catch
            {
                return false;
            }

            serialPort.DiscardInBuffer();
            serialPort.DiscardOutBuffer();

            byte[] frameToSend = new byte[6];
            byte[] frameReceivedBuffer = new byte[27];

            frameToSend[0] = Headboard;
            frameToSend[1] = DeviceType;
            frameToSend[2] = DeviceIdentificator;
            frameToSend[3] = OrderNumber;
            frameToSend[4] = Checksum; // This octet contains a fake value.
            frameToSend[5] = EndFrame;

            // The request goes out only once. From here the device sends and the loop only
            // answers, so a lost request shows up as a read timeout and false.
            serialPort.Write(frameToSend, 0, 6);

            // From now on frameToSend is reused as the answer to each incoming frame. Only byte 4
            // changes, to the checksum computed for that frame, while bytes 0 to 2 and 5 stay as
            // they were in the request.
            frameToSend[3] = 9; // ACK

            while(true)
            {
                string checksum = string.Empty;

                try
                {
                    // Byte 3 is tested after every byte. Until the current frame's byte 3 arrives,
                    // the test sees the previous frame's byte 3, which can never be 4, because a
                    // closing frame ends the method.
                    for(byte i = 0; i < 27; i++)
                    {
                        frameReceivedBuffer[i] = Convert.ToByte(serialPort.ReadByte());

                        if(frameReceivedBuffer[3] == 4)
                            break;
                    }
                }
                catch
                {
                    serialPort.Close();

                    return false;
                }

                // A frame with byte 3 equal to 5 ends the read as a failure, after first clearing
                // the annual frames returned so far.
                if(frameReceivedBuffer[3] == 5)
                {
                    connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString);

                    using(connectionSQLiteDataPort)
                    {
                        connectionSQLiteDataPort.Open();
                        DataPort.RemoveReturnedAnnualFrame(connectionSQLiteDataPort).ExecuteNonQuery();
                    }

                    serialPort.Close();

                    return false;
                }

                // Frame numbers up to 100 are subprograms, and larger ones go to the date handling
                // below. Both tests use the same byte, so exactly one branch runs. The closing frame
                // (byte 3 equal to 4) is read only up to byte 3, so its later bytes are still the
                // previous frame's, and neither branch runs for it.
                if(frameReceivedBuffer[3] != 4 && frameReceivedBuffer[4] < 101)
                {                       
                    // Byte 5 becomes three characters: 0, 1, 2 and 3 map to "000", "010", "100"
                    // and "001". Any other value adds nothing, which shortens the line and shifts
                    // every later field.
                    switch(frameReceivedBuffer[5])
                    {
                        case 0:
                            subprogramLine += "000";
                            break;
                        case 1:
                            subprogramLine += "010";
                            break;
                        case 2:
                            subprogramLine += "100";
                            break;
                        case 3:
                            subprogramLine += "001";
                            break;
                    }

                    // Bytes 8, 9 and 6 are written in that order as two digits each, so 7 becomes
                    // "07". A value of 100 or more matches no case and adds nothing.
                    switch(Convert.ToString(frameReceivedBuffer[8]).Length)
                    {
                        case 1:
                            subprogramLine += "0" + Convert.ToString(frameReceivedBuffer[8]);
                            break;
                        case 2:
                            subprogramLine += Convert.ToString(frameReceivedBuffer[8]);
                            break;
                    }

                    switch(Convert.ToString(frameReceivedBuffer[9]).Length)
                    {
                        case 1:
                            subprogramLine += "0" + Convert.ToString(frameReceivedBuffer[9]);
                            break;
                        case 2:
                            subprogramLine += Convert.ToString(frameReceivedBuffer[9]);
                            break;
                    }

                    switch(Convert.ToString(frameReceivedBuffer[6]).Length)
                    {
                        case 1:
                            subprogramLine += "0" + Convert.ToString(frameReceivedBuffer[6]);
                            break;
                        case 2:
                            subprogramLine += Convert.ToString(frameReceivedBuffer[6]);
                            break;
                    }

                    // Byte 7 becomes seven binary digits written least significant bit first. For
                    // example, 5 is "0000101", which is reversed to "1010000".
                    string weekBin = Convert.ToString(frameReceivedBuffer[7], 2);

                    if(weekBin.Length != 7)
                        weekBin = weekBin.PadLeft(7, '0');

                    string weekInvertBin = string.Empty;

                    for(byte i = 7; i > 0; i--)
                        weekInvertBin += weekBin.Substring(i - 1, 1);

                    subprogramLine += weekInvertBin;

                    // Byte 11 and then byte 10 become eight binary digits each, least significant
                    // bit first, so 6 ("00000110") is written as "01100000". The zone and message
                    // bytes below use the same reversal.
                    string relayHBin = Convert.ToString(frameReceivedBuffer[11], 2);

                    if(relayHBin.Length != 8)
                        relayHBin = relayHBin.PadLeft(8, '0');

                    string relayHInvertBin = string.Empty;

                    for(byte i = 8; i > 0; i--)
                        relayHInvertBin += relayHBin.Substring(i - 1, 1);

                    subprogramLine += relayHInvertBin;

                    string relayLBin = Convert.ToString(frameReceivedBuffer[10], 2);

                    if(relayLBin.Length != 8)
                        relayLBin = relayLBin.PadLeft(8, '0');

                    string relayLInvertBin = string.Empty;

                    for(byte i = 8; i > 0; i--)
                        relayLInvertBin += relayLBin.Substring(i - 1, 1);

                    subprogramLine += relayLInvertBin;

                    // Byte 18 is written as two digits, in the same way as bytes 8, 9 and 6.
                    switch(Convert.ToString(frameReceivedBuffer[18]).Length)
                    {
                        case 1:
                            subprogramLine += "0" + Convert.ToString(frameReceivedBuffer[18]);
                            break;
                        case 2:
                            subprogramLine += Convert.ToString(frameReceivedBuffer[18]);
                            break;
                    }

                    // Bytes 16 and 17 are padded to three digits, so 5 becomes "005" and 42
                    // becomes "042". A byte never has more than three digits, so one of the cases
                    // always matches.
                    switch(Convert.ToString(frameReceivedBuffer[16]).Length)
                    {
                        case 1:
                            subprogramLine += "00" + Convert.ToString(frameReceivedBuffer[16]);
                            break;
                        case 2:
                            subprogramLine += "0" + Convert.ToString(frameReceivedBuffer[16]);
                            break;
                        case 3:
                            subprogramLine += Convert.ToString(frameReceivedBuffer[16]);
                            break;
                    }

                    switch(Convert.ToString(frameReceivedBuffer[17]).Length)
                    {
                        case 1:
                            subprogramLine += "00" + Convert.ToString(frameReceivedBuffer[17]);
                            break;
                        case 2:
                            subprogramLine += "0" + Convert.ToString(frameReceivedBuffer[17]);
                            break;
                        case 3:
                            subprogramLine += Convert.ToString(frameReceivedBuffer[17]);
                            break;
                    }





                    
                    // When both temperature bytes are 0, a flag of "0" is written with zero
                    // values. Otherwise "1" is written followed by both signed values, so a 0
                    // paired with a nonzero byte still appears as "+000".
                    if(frameReceivedBuffer[19] == 0 && frameReceivedBuffer[20] == 0)
                        subprogramLine += "0+000+000";
                    else
                    {
                        subprogramLine += "1";

                        // Bit 7 of the byte gives the sign, and the low seven bits give the
                        // magnitude, with 128 subtracted for negatives. The magnitude is padded to
                        // three digits, so 20 is written as "+020" and 153 as "-025".
                        if(frameReceivedBuffer[19] < 128)
                        {
                            switch(Convert.ToString(frameReceivedBuffer[19]).Length)
                            {
                                case 1:
                                    subprogramLine += "+00" + Convert.ToString(frameReceivedBuffer[19]);
                                    break;
                                case 2:
                                    subprogramLine += "+0" + Convert.ToString(frameReceivedBuffer[19]);
                                    break;
                                case 3:
                                    subprogramLine += "+" + Convert.ToString(frameReceivedBuffer[19]);
                                    break;
                            }
                        }
                        else
                        {
                            switch(Convert.ToString(frameReceivedBuffer[19] - 128).Length)
                            {
                                case 1:
                                    subprogramLine += "-00" + Convert.ToString(frameReceivedBuffer[19] - 128);
                                    break;
                                case 2:
                                    subprogramLine += "-0" + Convert.ToString(frameReceivedBuffer[19] - 128);
                                    break;
                                case 3:
                                    subprogramLine += "-" + Convert.ToString(frameReceivedBuffer[19] - 128);
                                    break;
                            }
                        }

                        if(frameReceivedBuffer[20] < 128)
                        {
                            switch(Convert.ToString(frameReceivedBuffer[20]).Length)
                            {
                                case 1:
                                    subprogramLine += "+00" + Convert.ToString(frameReceivedBuffer[20]);
                                    break;
                                case 2:
                                    subprogramLine += "+0" + Convert.ToString(frameReceivedBuffer[20]);
                                    break;
                                case 3:
                                    subprogramLine += "+" + Convert.ToString(frameReceivedBuffer[20]);
                                    break;
                            }
                        }
                        else
                        {
                            switch(Convert.ToString(frameReceivedBuffer[20] - 128).Length)
                            {
                                case 1:
                                    subprogramLine += "-00" + Convert.ToString(frameReceivedBuffer[20] - 128);
                                    break;
                                case 2:
                                    subprogramLine += "-0" + Convert.ToString(frameReceivedBuffer[20] - 128);
                                    break;
                                case 3:
                                    subprogramLine += "-" + Convert.ToString(frameReceivedBuffer[20] - 128);
                                    break;
                            }
                        }
                    }

                    

                    

                    // Byte 15 and then byte 14 are written as eight reversed binary digits each.
                    string zoneHBin = Convert.ToString(frameReceivedBuffer[15], 2);

                    if(zoneHBin.Length != 8)
                        zoneHBin = zoneHBin.PadLeft(8, '0');

                    string zoneHInvertBin = string.Empty;

                    for(byte i = 8; i > 0; i--)
                        zoneHInvertBin += zoneHBin.Substring(i - 1, 1);

                    subprogramLine += zoneHInvertBin;

                    string zoneLBin = Convert.ToString(frameReceivedBuffer[14], 2);

                    if(zoneLBin.Length != 8)
                        zoneLBin = zoneLBin.PadLeft(8, '0');

                    string zoneLInvertBin = string.Empty;

                    for(byte i = 8; i > 0; i--)
                        zoneLInvertBin += zoneLBin.Substring(i - 1, 1);

                    subprogramLine += zoneLInvertBin;

                    // Byte 13 and then byte 12 are written as eight reversed binary digits each.
                    string messageHBin = Convert.ToString(frameReceivedBuffer[13], 2);

                    if(messageHBin.Length != 8)
                        messageHBin = messageHBin.PadLeft(8, '0');

                    string messageHInvertBin = string.Empty;

                    for(byte i = 8; i > 0; i--)
                        messageHInvertBin += messageHBin.Substring(i - 1, 1);

                    subprogramLine += messageHInvertBin;

                    string messageLBin = Convert.ToString(frameReceivedBuffer[12], 2);

                    if(messageLBin.Length != 8)
                        messageLBin = messageLBin.PadLeft(8, '0');

                    string messageLInvertBin = string.Empty;

                    for(byte i = 8; i > 0; i--)
                        messageLInvertBin += messageLBin.Substring(i - 1, 1);

                    subprogramLine += messageLInvertBin;

                    // Bytes 21 and 22 form one 16-bit number with byte 21 as the high byte,
                    // written as five digits. For example, 1 and 44 give 256 + 44 = 300, written
                    // as "00300", and the largest value, 65535, still fits in five digits.
                    string dateRoundPrevBin = Convert.ToString(frameReceivedBuffer[21], 2).PadLeft(8, '0');
                    string dateRoundNextBin = Convert.ToString(frameReceivedBuffer[22], 2).PadLeft(8, '0');
                    string UTCRoundBin = dateRoundPrevBin + dateRoundNextBin;
                    UInt16 UTCRound = Convert.ToUInt16(UTCRoundBin, 2);
                    subprogramLine += Convert.ToString(UTCRound).PadLeft(5, '0');

                    // The file is keyed by byte 4 in unpadded decimal, so subprogram 7 is passed
                    // as "7". When every field fits its width, the finished line is 86 characters
                    // long.
                    string subprogram = Convert.ToString(frameReceivedBuffer[4]);
                    fileOperations.WriteRecoveredSubprogramFile(subprogram, subprogramLine);
                    // The line is cleared so that the next subprogram frame starts a fresh line.
                    subprogramLine = string.Empty;
                }

                if(frameReceivedBuffer[3] != 4 && frameReceivedBuffer[4] > 100)
                {
                    DateOperations dateOperations = new DateOperations();

                    // A byte 4 from 101 to 119 is passed on as 1 to 19. A byte 4 above 119 matches
                    // no case, and that frame is only acknowledged.
                    switch(frameReceivedBuffer[4])
                    {
                        // Every case passes the same twenty bytes, 5 to 24; only the first
                        // argument differs between cases.
                        case 101:
                            dateOperations.SortReturnedDates(1, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 102:
                            dateOperations.SortReturnedDates(2, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 103:
                            dateOperations.SortReturnedDates(3, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 104:
                            dateOperations.SortReturnedDates(4, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 105:
                            dateOperations.SortReturnedDates(5, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 106:
                            dateOperations.SortReturnedDates(6, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 107:
                            dateOperations.SortReturnedDates(7, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 108:
                            dateOperations.SortReturnedDates(8, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 109:
                            dateOperations.SortReturnedDates(9, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 110:
                            dateOperations.SortReturnedDates(10, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 111:
                            dateOperations.SortReturnedDates(11, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 112:
                            dateOperations.SortReturnedDates(12, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 113:
                            dateOperations.SortReturnedDates(13, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 114:
                            dateOperations.SortReturnedDates(14, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 115:
                            dateOperations.SortReturnedDates(15, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 116:
                            dateOperations.SortReturnedDates(16, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 117:
                            dateOperations.SortReturnedDates(17, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 118:
                            dateOperations.SortReturnedDates(18, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                        case 119:
                            dateOperations.SortReturnedDates(19, frameReceivedBuffer[5], frameReceivedBuffer[6], frameReceivedBuffer[7], frameReceivedBuffer[8], frameReceivedBuffer[9], frameReceivedBuffer[10], frameReceivedBuffer[11], frameReceivedBuffer[12], frameReceivedBuffer[13], frameReceivedBuffer[14], frameReceivedBuffer[15], frameReceivedBuffer[16], frameReceivedBuffer[17], frameReceivedBuffer[18], frameReceivedBuffer[19], frameReceivedBuffer[20], frameReceivedBuffer[21], frameReceivedBuffer[22], frameReceivedBuffer[23], frameReceivedBuffer[24]);
                            break;
                    }
                }

                // The closing frame's checksum covers only bytes 0 to 3, because the read stopped
                // after byte 3.
                if(frameReceivedBuffer[3] == 4)
                {
                    checksum = Convert.ToString(frameReceivedBuffer[0] + frameReceivedBuffer[1] + frameReceivedBuffer[2] + frameReceivedBuffer[3], 2);

                    if(checksum.Length > 8)
                        checksum = checksum.Substring(checksum.Length - 8, 8);

                    frameToSend[4] = Convert.ToByte(checksum, 2);
                    // The acknowledgement goes out and the port is closed before any database
                    // work, so the remaining steps no longer depend on the device.
                    serialPort.Write(frameToSend, 0, 6);
                    serialPort.Close();

                    connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString);

                    using(connectionSQLiteDataPort)
                    {                    
                        connectionSQLiteDataPort.Open();

                        // Codes 1 to 32 are looked up as two-digit strings "01" to "32". A count
                        // of 0 adds nothing for that code.
                        for(byte i = 1; i < 33; i++)
                        {                            
                            string subprogramCode = Convert.ToString(i).PadLeft(2, '0');
                            UInt16 quantitySubprograms = Convert.ToUInt16(DataPort.GetNumberSubprogramsByCode(subprogramCode, connectionSQLiteDataPort).ExecuteScalar());

                            if(quantitySubprograms != 0)
                            {
                                // Only one subprogram found for the day.
                                if(quantitySubprograms == 1)
                                {
                                    // A single row gives "C-C:A/B/year,A/B/year.", where C is
                                    // column 2 and A and B are columns 0 and 1 of that row, so the
                                    // start and end parts are the same.
                                    using(SQLiteDataReader dataReaderAux1 = DataPort.GetSubprogramsByCode(subprogramCode, connectionSQLiteDataPort).ExecuteReader())
                                    {
                                        dataReaderAux1.Read();

                                        annualProgramLine += dataReaderAux1.GetString(2) + "-" + dataReaderAux1.GetString(2) + ":" + dataReaderAux1.GetString(0) + "/" + dataReaderAux1.GetString(1) + "/" + year + "," + dataReaderAux1.GetString(0) + "/" + dataReaderAux1.GetString(1) + "/" + year + ".";
                                    }
                                }

                                // Found more than one subprogram. Shows just one line for day.
                                if(quantitySubprograms > 1)
                                {
                                    // The entry starts with the first row's columns 0 and 1 and
                                    // ends with the last row's, so a code with several rows still
                                    // yields one entry.
                                    using(SQLiteDataReader dataReaderAux2 = DataPort.GetSubprogramsByCode(subprogramCode, connectionSQLiteDataPort).ExecuteReader())
                                    {
                                        dataReaderAux2.Read();

                                        annualProgramLine += dataReaderAux2.GetString(2) + "-" + dataReaderAux2.GetString(2) + ":" + dataReaderAux2.GetString(0) + "/" + dataReaderAux2.GetString(1) + "/" + year + ",";

                                        // After the first Read the reader is on row 1, so
                                        // quantitySubprograms - 1 further reads land on the last
                                        // row. With 3 rows, two more reads reach row 3.
                                        for(UInt16 x = 0; x < quantitySubprograms - 1; x++)
                                            dataReaderAux2.Read();

                                        annualProgramLine += dataReaderAux2.GetString(0) + "/" + dataReaderAux2.GetString(1) + "/" + year + ".";
                                    }

                                    // Rows for the code are removed only in this case with several
                                    // rows, and a single row is left in place.
                                    DataPort.RemoveSubprogramByCode(subprogramCode, connectionSQLiteDataPort).ExecuteNonQuery();
                                }
                            }
                            
                        }

                        // All returned annual frames are removed after the file text has been built,
                        // so the next read starts from an empty table.
                        DataPort.RemoveReturnedAnnualFrame(connectionSQLiteDataPort).ExecuteNonQuery(); //Clear all frames.
                    }

                    // The text always ends with "#". When no code had rows, the file receives just
                    // "#".
                    annualProgramLine += "#";
                    fileOperations.WriteRecoveredAnnualProgramFile(annualProgramLine);

                    return true;
                }

                // For a data frame the checksum adds bytes 0 to 24 and keeps the low eight bits.
                // For example, a sum of 1000 is "1111101000", trimmed to "11101000", which is 232.
                checksum = Convert.ToString(
                                            frameReceivedBuffer[0] + 
                                            frameReceivedBuffer[1] + 
                                            frameReceivedBuffer[2] + 
                                            frameReceivedBuffer[3] + 
                                            frameReceivedBuffer[4] + 
                                            frameReceivedBuffer[5] + 
                                            frameReceivedBuffer[6] + 
                                            frameReceivedBuffer[7] + 
                                            frameReceivedBuffer[8] + 
                                            frameReceivedBuffer[9] + 
                                            frameReceivedBuffer[10] + 
                                            frameReceivedBuffer[11] + 
                                            frameReceivedBuffer[12] + 
                                            frameReceivedBuffer[13] + 
                                            frameReceivedBuffer[14] + 
                                            frameReceivedBuffer[15] + 
                                            frameReceivedBuffer[16] + 
                                            frameReceivedBuffer[17] + 
                                            frameReceivedBuffer[18] + 
                                            frameReceivedBuffer[19] + 
                                            frameReceivedBuffer[20] + 
                                            frameReceivedBuffer[21] + 
                                            frameReceivedBuffer[22] + 
                                            frameReceivedBuffer[23] + 
                                            frameReceivedBuffer[24], 
                                            2);

                if(checksum.Length > 8)
                    checksum = checksum.Substring(checksum.Length - 8, 8);

                frameToSend[4] = Convert.ToByte(checksum, 2);

                // The acknowledgement is written before the comparison, so it goes out whether or
                // not byte 25 matches. By then the frame's content has already been written to a
                // file or passed to SortReturnedDates.
                serialPort.Write(frameToSend, 0, 6);

                // On a match the loop goes back to read the next frame. On a mismatch the read
                // ends with false, and unlike the send-side methods there is no resend.
                if(CheckChecksum(frameReceivedBuffer[25], frameToSend[4]) == false)
                {
                    serialPort.Close();

                    return false;
                }
            }
        }

        /// <summary>
        /// Inserts the current property values as one row through DataPort.InsertSubprogramFrame,
        /// opening and disposing its own connection. Nothing is computed or checked here, so the
        /// row holds exactly what the caller set, Checksum included.
        /// </summary>
        public void SaveSubprogramFrame()
        {
            connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString);
 
            using(connectionSQLiteDataPort)
            {
                connectionSQLiteDataPort.Open();

                // The arguments follow the byte order of the 27-byte frame that Synchronize sends,
                // with Checksum and EndFrame last and the connection after them.
                DataPort.InsertSubprogramFrame
                (
                    Headboard,
                    DeviceType,
                    DeviceIdentificator,
                    OrderNumber,
                    Subprogram,
                    Maneuver,
                    PulseTime,
                    Week,
                    Hour,
                    Minute,
                    RelayH,
                    RelayL,
                    MessageH,
                    MessageL,
                    ZoneH,
                    ZoneL,
                    Round,
                    Preset,
                    DomoIdentificator,
                    TemperatureA,
                    TemperatureB,                    
                    Reserve1,
                    Reserve2,
                    Reserve3,
                    Reserve4,
                    Checksum,
                    EndFrame,
                    connectionSQLiteDataPort
                )
                .ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Follows the same pattern as SaveSubprogramFrame, but with the twenty Day values in place
        /// of the subprogram fields. The row has 27 byte values: five header values, Day1 to Day20,
        /// then Checksum and EndFrame.
        /// </summary>
        public void SaveAnnualProgramFrame()
        {
            connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString);

            using(connectionSQLiteDataPort)
            {
                connectionSQLiteDataPort.Open();

                // Subprogram is the fifth argument here as well, so the five header values line up
                // with those of a subprogram row.
                DataPort.InsertAnnualProgramFrame
                (
                    Headboard,
                    DeviceType,
                    DeviceIdentificator,
                    OrderNumber,
                    Subprogram,
                    Day1,
                    Day2,
                    Day3,
                    Day4,
                    Day5,
                    Day6,
                    Day7,
                    Day8,
                    Day9,
                    Day10,
                    Day11,
                    Day12,
                    Day13,
                    Day14,
                    Day15,
                    Day16,
                    Day17,
                    Day18,
                    Day19,
                    Day20,
                    Checksum,
                    EndFrame,
                    connectionSQLiteDataPort
                )
                .ExecuteNonQuery();
            }
        }

        #region IDisposable Support
        /// <summary>
        /// The first Dispose call sets this flag, so later calls do nothing.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// Only the serial port is disposed here, because database connections are already disposed
        /// by the using blocks that create them. With disposing false nothing is released, but the
        /// flag is still set.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
             {
                // serialPort stays null until a device method has run, so the check covers an
                // instance that never talked to a port.
                if (disposing)
                {
                    if (serialPort != null)
                        serialPort.Dispose();
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// This public entry point always passes true, so the most recent SerialPort is disposed on
        /// the first call.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}

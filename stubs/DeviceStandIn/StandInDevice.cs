// Stand-in for the MasterSwitch device (not part of the product): the other end of the serial
// line that PortOperations (012) talks to. It answers from the frames it gets, as the code of
// PortOperations expects them (see ../../../shared/reference/protocol.md):
// - 06 connection check: replies [E6, type, id, 06, checksum, DC];
// - 07 synchronize: keeps the clock it is given (Clock, Weekday), replies;
// - 03 start of send programming: forgets what it kept; 01 subprogram frames and 08 annual frames
//   are kept; 04 (end of the subprogram frames) is only replied to;
// - 02 receive programming: sends back the annual frames it keeps, then the subprogram frames,
//   each as the 27-byte frame it got and waiting for the host's 09 acknowledgement, then the
//   closing frame [F0, type, id, 04, checksum, FE].
// The checksum it echoes is the one it computes over the frame received, so a frame that arrives
// damaged is not kept and the host sees a wrong echo and sends it again.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace NordaTo.Quadaren.MasterSwitch.DeviceStandIn
{
    public sealed class StandInDevice : IDisposable
    {
        private readonly SerialPort serialPort;
        private Thread thread;
        private volatile bool running;

        public DateTime Clock { get; private set; }
        public byte Weekday { get; private set; }
        public List<byte[]> SubprogramFrames { get; } = new List<byte[]>();
        public List<byte[]> AnnualFrames { get; } = new List<byte[]>();
        public TextWriter Log { get; set; }

        public StandInDevice(string port)
        {
            serialPort = new SerialPort(port, 9600, Parity.None, 8, StopBits.One) { Handshake = Handshake.None, ReadTimeout = 200 };
        }

        /// <summary>Opens the port and answers on a thread of its own until Dispose.</summary>
        public void Start()
        {
            serialPort.Open();
            running = true;
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            running = false;
            thread?.Join();
            serialPort.Dispose();
        }

        private void Run()
        {
            while (running)
            {
                try
                {
                    byte[] frame = ReadFrame();
                    if (frame != null)
                        Answer(frame);
                }
                catch (TimeoutException)
                {
                }
                catch (Exception exception)
                {
                    Log?.WriteLine("error: " + exception.Message);
                }
            }
        }

        /// <summary>Reads one host frame: 0xF0, type, id, order, then 2 or 23 bytes by order.</summary>
        private byte[] ReadFrame()
        {
            if (ReadByte() != 0xF0)
                return null;

            byte[] head = { 0xF0, ReadByte(), ReadByte(), ReadByte() };
            int length = head[3] == 1 || head[3] == 7 || head[3] == 8 ? 27 : 6;
            byte[] frame = new byte[length];
            head.CopyTo(frame, 0);

            for (int i = 4; i < length; i++)
                frame[i] = ReadByte(2000);

            return frame;
        }

        private byte ReadByte(int timeout = 0)
        {
            // Inside a frame the next byte may take longer than the idle poll.
            serialPort.ReadTimeout = timeout == 0 ? 200 : timeout;
            return (byte)serialPort.ReadByte();
        }

        private static byte Sum(byte[] frame, int count)
        {
            int sum = 0;
            for (int i = 0; i < count; i++)
                sum += frame[i];
            return (byte)sum;
        }

        private void Answer(byte[] frame)
        {
            byte order = frame[3];
            byte checksum = Sum(frame, frame.Length == 27 ? 25 : 4);
            bool intact = checksum == frame[frame.Length == 27 ? 25 : 4];
            Log?.WriteLine($"order {order:X2} from type {frame[1]:X2} id {frame[2]}{(intact ? "" : " (bad checksum)")}");

            if (order == 2)
            {
                SendProgramming(frame[1], frame[2]);
                return;
            }

            if (intact)
            {
                switch (order)
                {
                    case 7:
                        Clock = new DateTime(2000 + frame[12], frame[11], frame[10], frame[8], frame[9], frame[6]);
                        Weekday = frame[7];
                        Log?.WriteLine($"clock set to {Clock:dd/MM/yyyy HH:mm:ss}, weekday {Weekday}");
                        break;
                    case 3:
                        SubprogramFrames.Clear();
                        AnnualFrames.Clear();
                        break;
                    case 1:
                        SubprogramFrames.Add(frame);
                        break;
                    case 8:
                        AnnualFrames.Add(frame);
                        break;
                }
            }

            serialPort.Write(new byte[] { 0xE6, frame[1], frame[2], order, checksum, 0xDC }, 0, 6);
        }

        /// <summary>Sends what it keeps, one frame per acknowledgement, then the closing frame.</summary>
        private void SendProgramming(byte type, byte id)
        {
            var frames = new List<byte[]>(AnnualFrames);
            frames.AddRange(SubprogramFrames);

            foreach (byte[] frame in frames)
            {
                serialPort.Write(frame, 0, 27);
                byte[] ack = ReadAcknowledgement();
                if (ack[3] != 9 || ack[4] != Sum(frame, 25))
                    Log?.WriteLine("acknowledgement does not match the frame sent");
            }

            byte[] closing = { 0xF0, type, id, 4, 0, 0xFE };
            closing[4] = Sum(closing, 4);
            serialPort.Write(closing, 0, 6);
            ReadAcknowledgement();
            Log?.WriteLine($"sent {AnnualFrames.Count} annual and {SubprogramFrames.Count} subprogram frames");
        }

        private byte[] ReadAcknowledgement()
        {
            byte[] ack = new byte[6];
            for (int i = 0; i < 6; i++)
                ack[i] = ReadByte(5000);
            return ack;
        }
    }
}

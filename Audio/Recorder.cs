/*
 * Records microphone input to a WAV file and plays MP3 files through NAudio. StartRecording opens
 * a writer and subscribes to the capture callback. Each callback appends its buffer to the file
 * and reports the peak level of every active capture device through a delegate. StopRecording
 * releases both the capture device and the writer. The capture device is only created in the
 * constructor, so each instance records once.
 */
using System;
using NAudio.CoreAudioApi;
using NAudio.Wave;

namespace NordaTo.Quadaren.MasterSwitch.Audio
{
    internal class Recorder : IDisposable
    {
        //Recorder
        private WaveIn waveIn;
        private WaveOut waveOut;
        private WaveFileWriter waveFileWriter;
        private Mp3FileReader fileReaderMP3;

        //Microphone
        private MMDeviceEnumerator enumerator;
        private MMDeviceCollection devices;
        private MMDevice device;

        //Methods
        public delegate void SendMicrophoneData(int microphoneValue);
        /// <summary>
        /// Called from the capture thread. If no handler is attached the call throws, and the empty
        /// catch in WriteWaveInData swallows it.
        /// </summary>
        public SendMicrophoneData EventSendMicrophoneData;

        internal Recorder()
        {
            // Uses the default WaveFormat with function callbacks, so DataAvailable runs without
            // needing a window message loop.
            waveIn = new WaveIn(WaveCallbackInfo.FunctionCallback()) { WaveFormat = new WaveFormat() };
            enumerator = new MMDeviceEnumerator();
        }

        internal void StartRecording(string filePath)
        {
            waveFileWriter = new WaveFileWriter(filePath, waveIn.WaveFormat);
            this.waveIn.DataAvailable += WriteWaveInData;
            waveIn.StartRecording();
        }

        private void WriteWaveInData(object sender, WaveInEventArgs e)
        {
            try
            {
                waveFileWriter.Write(e.Buffer, 0, e.BytesRecorded);
                // Devices are enumerated again on every buffer, so a microphone plugged in
                // mid-recording is picked up.
                devices = this.enumerator.EnumerateAudioEndPoints(DataFlow.Capture, DeviceState.Active);
                for (byte i = 0; i < devices.Count; i++)
                {
                    device = devices[i];
                    // The peak (0.0 to 1.0) is scaled to a 0 to 100 integer, so 0.374 becomes 37.
                    // Devices that round to 0 are not reported.
                    if (((int)Math.Round(device.AudioMeterInformation.MasterPeakValue * 100)) != 0)
                        EventSendMicrophoneData((int)Math.Round(device.AudioMeterInformation.MasterPeakValue * 100));
                }
            }
            catch
            {
            }
        }

        internal void StopRecording()
        {
            waveIn.StopRecording();
            waveIn.Dispose();
            waveIn = null;
            // The writer is closed only after capture stops, so it finalizes the WAV header
            // lengths.
            waveFileWriter.Close();
            waveFileWriter = null;
        }

        internal void Play(string filePath)
        {
            fileReaderMP3 = new Mp3FileReader(filePath);
            waveOut = new WaveOut();
            waveOut.Init(fileReaderMP3);
            waveOut.Play();
        }

        internal void StopPlay()
        {
            waveOut.Stop();
        }

        #region IDisposable Support
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            // This flag makes repeated Dispose calls do nothing.
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (waveOut != null)
                        waveOut.Dispose();
                    if (waveIn != null)
                        waveIn.Dispose();
                    if (waveFileWriter != null)
                        waveFileWriter.Dispose();
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}

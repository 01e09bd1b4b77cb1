using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using NLog;

namespace TelroTor
{
    /// <summary>
    /// The serial connection to one device at 921600 baud. A command and its answer form one
    /// exchange under a lock, so the polling thread, the burst reader and the dialogs never
    /// interleave. With UseCheckSum (the device's checksum setting) every answer to a command
    /// carries one more byte, the low byte of the sum of its other bytes; commands and streamed
    /// frames carry none.
    /// </summary>
    public class UsbManager
    {
        public const int BaudRate = 921600;
        private const int TimeoutMs = 500;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// One exchange: the bytes sent and the answer received (checksum not included; empty
        /// after a plain Write).
        /// </summary>
        public class UsbEventArgs : EventArgs
        {
            public byte[] Sent { get; private set; }
            public byte[] Received { get; private set; }

            public UsbEventArgs(byte[] sent, byte[] received)
            {
                Sent = sent;
                Received = received;
            }
        }

        public event EventHandler<UsbEventArgs> OnWriteAndRead;

        private readonly SerialPort port;
        private readonly object exchangeLock = new object();
        private volatile bool asyncReading;
        private Thread asyncReader;

        public UsbManager(string portName)
        {
            port = new SerialPort(portName, BaudRate);
            port.ReadTimeout = TimeoutMs;
            port.WriteTimeout = TimeoutMs;
        }

        public string PortName { get { return port.PortName; } }
        public bool IsOpen { get { return port.IsOpen; } }
        public bool UseCheckSum { get; set; }

        /// <summary>
        /// Cleared to end the burst reader thread, which then stops after its current frame.
        /// </summary>
        public bool AsyncReading { set { asyncReading = value; } }

        /// <summary>
        /// Returns false when the port cannot be opened (missing, busy or no permission).
        /// </summary>
        public bool Open()
        {
            lock (exchangeLock)
            {
                try
                {
                    if (!port.IsOpen)
                    {
                        port.Open();
                    }
                    return true;
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is InvalidOperationException)
                {
                    logger.Warn("Cannot open " + PortName + ": " + e.Message);
                    return false;
                }
            }
        }

        public void Close()
        {
            StopAsyncReading();
            lock (exchangeLock)
            {
                if (port.IsOpen)
                {
                    port.Close();
                }
            }
        }

        public void Write(byte[] command)
        {
            lock (exchangeLock)
            {
                Send(command);
                RaiseEvent(command, new byte[0]);
            }
        }

        /// <summary>
        /// Reads what is pending, at most buffer.Length bytes; 0 at once when nothing is pending.
        /// </summary>
        public int Read(byte[] buffer)
        {
            lock (exchangeLock)
            {
                return Port(() => port.BytesToRead == 0 ? 0 : port.Read(buffer, 0, Math.Min(buffer.Length, port.BytesToRead)));
            }
        }

        /// <summary>
        /// Sends the command and returns exactly answerLength bytes (0 is legal: nothing is read).
        /// Outside burst reading, stale input is dropped first so the answer belongs to the command.
        /// A closed port, a timeout or a wrong checksum is an IOException.
        /// </summary>
        public byte[] WriteAndRead(byte[] command, int answerLength)
        {
            lock (exchangeLock)
            {
                if (!asyncReading)
                {
                    Port(() => { port.DiscardInBuffer(); return 0; });
                }
                Send(command);
                byte[] answer = ReadAnswer(answerLength);
                RaiseEvent(command, answer);
                return answer;
            }
        }

        /// <summary>
        /// WriteAndRead into answerBuffer; an IOException goes to onError and gives false.
        /// </summary>
        public bool tryWriteAndRead(byte[] command, int answerLength, byte[] answerBuffer, Action<Exception> onError)
        {
            try
            {
                Array.Copy(WriteAndRead(command, answerLength), answerBuffer, answerLength);
                return true;
            }
            catch (IOException e)
            {
                onError(e);
                return false;
            }
        }

        /// <summary>
        /// Writes prefix + value; true only when the device echoes value. Never throws.
        /// </summary>
        public bool tryWriteParam(byte[] prefix, byte[] value)
        {
            try
            {
                return WriteAndRead(prefix.Concat(value).ToArray(), value.Length).SequenceEqual(value);
            }
            catch (IOException e)
            {
                logger.Warn("Writing parameter failed: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Starts a thread that cuts the streamed burst data into frames of frameLength bytes
        /// (no header) and hands each to device.AddBurstToGraphData, until StopAsyncReading,
        /// AsyncReading = false or a failure.
        /// </summary>
        public void StartAsyncReading(Device device, int frameLength)
        {
            StopAsyncReading();
            asyncReading = true;
            asyncReader = new Thread(() => ReadFrames(device, frameLength));
            asyncReader.IsBackground = true;
            asyncReader.Start();
        }

        public void StopAsyncReading()
        {
            asyncReading = false;
            if (asyncReader != null && asyncReader != Thread.CurrentThread)
            {
                asyncReader.Join();
            }
            asyncReader = null;
        }

        private void ReadFrames(Device device, int frameLength)
        {
            try
            {
                while (asyncReading && frameLength > 0)
                {
                    byte[] frame = null;
                    lock (exchangeLock)
                    {
                        if (asyncReading && Port(() => port.BytesToRead) >= frameLength)
                        {
                            frame = new byte[frameLength];
                            ReadExactly(frame);
                        }
                    }
                    if (frame == null)
                    {
                        Thread.Sleep(1);
                        continue;
                    }
                    device.AddBurstToGraphData(frame);
                }
            }
            catch (Exception e)
            {
                logger.Error(e, "Burst reading stopped");
            }
            asyncReading = false;
        }

        private void Send(byte[] command)
        {
            Port(() => { port.Write(command, 0, command.Length); return 0; });
        }

        private byte[] ReadAnswer(int answerLength)
        {
            byte[] wire = new byte[answerLength + (UseCheckSum && answerLength > 0 ? 1 : 0)];
            ReadExactly(wire);
            if (wire.Length > answerLength && wire[answerLength] != (byte)wire.Take(answerLength).Sum(b => (int)b))
            {
                throw new IOException("Checksum error on " + PortName);
            }
            return wire.Take(answerLength).ToArray();
        }

        private void ReadExactly(byte[] buffer)
        {
            int received = 0;
            while (received < buffer.Length)
            {
                int read = Port(() => port.Read(buffer, received, buffer.Length - received));
                if (read == 0)
                {
                    // Only a port whose other end went away reads nothing without a timeout.
                    throw new IOException(PortName + " got disconnected");
                }
                received += read;
            }
        }

        /// <summary>
        /// Runs a port operation and reports its failures (closed port, timeout) as IOException.
        /// </summary>
        private int Port(Func<int> operation)
        {
            try
            {
                return operation();
            }
            catch (TimeoutException e)
            {
                throw new IOException("No answer from " + PortName, e);
            }
            catch (InvalidOperationException e)
            {
                throw new IOException(PortName + " is not open", e);
            }
        }

        private void RaiseEvent(byte[] sent, byte[] received)
        {
            var handler = OnWriteAndRead;
            if (handler != null)
            {
                handler(this, new UsbEventArgs(sent, received));
            }
        }
    }
}

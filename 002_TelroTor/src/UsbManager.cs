using System;
using System.IO;

namespace TelroTor
{
    // skeleton: the device helper implements this over System.IO.Ports.SerialPort
    public class UsbManager
    {
        public class UsbEventArgs : EventArgs
        {
        }

        public event EventHandler<UsbEventArgs> OnWriteAndRead;

        public UsbManager(string portName) { PortName = portName; }

        public string PortName { get; private set; }
        public bool IsOpen { get { throw new NotImplementedException(); } }
        public bool UseCheckSum { get; set; }
        public bool AsyncReading { set { throw new NotImplementedException(); } }

        public bool Open() { throw new NotImplementedException(); }
        public void Close() { throw new NotImplementedException(); }
        public void Write(byte[] command) { throw new NotImplementedException(); }
        public int Read(byte[] buffer) { throw new NotImplementedException(); }
        public byte[] WriteAndRead(byte[] command, int answerLength) { throw new NotImplementedException(); }
        public bool tryWriteAndRead(byte[] command, int answerLength, byte[] answerBuffer, Action<Exception> onError) { throw new NotImplementedException(); }
        public bool tryWriteParam(byte[] prefix, byte[] value) { throw new NotImplementedException(); }
        public void StartAsyncReading(Device device, int frameLength) { throw new NotImplementedException(); }
        public void StopAsyncReading() { throw new NotImplementedException(); }
    }
}

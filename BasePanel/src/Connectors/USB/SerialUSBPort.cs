namespace BasePanel.Connectors.USB
{
    using System;
    using System.IO.Ports;
    using System.Timers;
    using BasePanel.Log;

    /// <summary>
    /// This is a wrapper class around the .net SerialPort class. It simplifies some methods.
    /// </summary>
    public class SerialUSBPort
    {
        private SerialPort m_CommPortforUSB;

        /// <summary>
        /// Event that is triggered when a string is read by the SerialPort class.
        /// </summary>
        /// <param name="message">The string that was read.</param>
        public delegate void ReadStringEvent(string message);

        /// <summary>
        /// An event that is triggered when a string is read by the serial port.
        /// </summary>
        public event ReadStringEvent ReadOneString;

        /// <summary>
        /// This configures the serial port.
        /// </summary>
        /// <param name="COMPort"></param>
        /// <param name="COMBaud"></param>
        /// <param name="COMParity"></param>
        /// <param name="COMDataBits"></param>
        /// <param name="COMStopBits"></param>
        /// <returns></returns>
        public bool ConfigureUSBSerialPort(string COMPort, int COMBaud, Parity COMParity, int COMDataBits, StopBits COMStopBits)
        {
            bool result = false;
            // A null or empty name is rejected by throwing, not by returning false.
            if (string.IsNullOrEmpty(COMPort))
            {
                throw new ArgumentNullException("COMPort cannot be null.");
            }

            // A new SerialPort is made on every call, so nothing from an earlier call carries
            // over, and OpenPort must be called afterwards to use these settings.
            ClosePort();
            m_CommPortforUSB = new SerialPort();
            if (m_CommPortforUSB.IsOpen)
            {
                m_CommPortforUSB.Close();
            }
            else
            {
                if (COMPort != null & COMPort != "")
                {
                    m_CommPortforUSB.BaudRate = COMBaud;
                    m_CommPortforUSB.DataBits = COMDataBits;
                    m_CommPortforUSB.StopBits = COMStopBits;
                    m_CommPortforUSB.Parity = COMParity;
                    m_CommPortforUSB.PortName = COMPort;
                    // Bounds each ReadByte and ReadLine call; ReadLine below catches the
                    // TimeoutException and returns null.
                    m_CommPortforUSB.ReadTimeout = 100; // 100ms timeout
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Opens the serial port. Will throw exception on error.
        /// </summary>
        public void OpenPort()
        {
                m_CommPortforUSB.Open();
                // The handler is attached only after Open succeeds, so a failed open leaves no
                // handler attached. SerialPort raises DataReceived on a secondary thread, not the
                // caller's.
                m_CommPortforUSB.DataReceived += new SerialDataReceivedEventHandler(OnSerialDataReceived);
        }

        /// <summary>
        /// Writes out a certain number of bytes. Will throw exception on error.
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="numberOfBytes"></param>
        /// <returns></returns>
        public int Write(byte[] bytes, int numberOfBytes)
        {
            try
            {
                // numberOfBytes is sent from offset 0 and must not exceed bytes.Length. The return
                // value is the requested count, not a measured one.
                m_CommPortforUSB.Write(bytes, 0, numberOfBytes);
            }
            catch (Exception)
            {
                throw;
            }

            return numberOfBytes;
        }

        /// <summary>
        /// Writes out a line that ends with a new line character. Will throw exception on error.
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public int WriteLine(string buffer)
        {
            // Counts characters of buffer and leaves out the NewLine that WriteLine appends: "AB"
            // returns 2 although three characters go out with the default "\n".
            int numberOfBytesWritten = buffer.Length;

            try
            {
                m_CommPortforUSB.WriteLine(buffer);
            }
            catch (Exception)
            {
                throw;
            }

            return numberOfBytesWritten;
        }

        /// <summary>
        /// Called when data is received by the SerialPort class. This will throw out the event and pass along the
        /// string that was read by the SerialPort class.
        /// </summary>
        /// <param name="sender">SerialPort</param>
        /// <param name="args">SerialDataReceivedEventArgs</param>
        private void OnSerialDataReceived(object sender, SerialDataReceivedEventArgs args)
        {
            // With no subscriber the data stays buffered for Read and ReadLine.
            if (ReadOneString != null)
            {
                SerialPort sp = (SerialPort)sender;
                // ReadExisting returns only what has arrived so far, so one panel reply can come
                // through several events.
                string buffer = sp.ReadExisting();
                ReadOneString(buffer);
            }
        }

        /// <summary>
        /// Closes the comm port.
        /// </summary>
        public void ClosePort()
        {
            // try to close the usb port if it is open.
            if (m_CommPortforUSB != null && m_CommPortforUSB.IsOpen)
            {
                // An IOException while closing is ignored, so ClosePort does not throw for it;
                // other exceptions still propagate.
                try
                {
                    m_CommPortforUSB.Close();
                }
                catch (System.IO.IOException)
                {

                }
            }
        }

        /// <summary>
        /// Check to see if there is any data in the comm port. If there is, get it!
        /// </summary>
        /// <returns></returns>
        public byte[] Read()
        {
            // Polling and the event cannot be mixed, because the event handler drains the buffer
            // with ReadExisting.
            if (ReadOneString != null)
            {
                throw new Exception("Cannot call read if ReadOneString event is registered.");
            }
            byte[] readBytes = new byte[1024];
            int readByteCount = 0;
            byte readByte;

            // Waits for the first byte for about 3000 one-millisecond sleeps, at least 3 s. On
            // timeout it falls through and returns an empty array.
            int delaycounter = 0;
            while (m_CommPortforUSB.BytesToRead == 0)
            {
                System.Threading.Thread.Sleep(1);
                delaycounter++;
                if(delaycounter > 3000)
                {
                    break;
                }
            }

            readByteCount = 0;
            // Reads only bytes already buffered, so a reply still arriving may come back partial.
            // At most 1024 bytes are taken; the rest stay for the next call.
            while (m_CommPortforUSB.BytesToRead > 0 && readByteCount < readBytes.Length)
            {
                readByte = (byte)m_CommPortforUSB.ReadByte();
                readBytes[readByteCount++] = readByte;
            }

            // Exactly 1024 bytes are returned unresized; nothing read gives an empty array, never
            // null.
            if (readByteCount > 0 && readByteCount < readBytes.Length)
            {
                Array.Resize<byte>(ref readBytes, readByteCount);
            }
            else if (readByteCount == 0)
            {
                readBytes = new byte[0];
            }

            return readBytes;
        }

        /// <summary>
        /// Check to see if there was a line in the buffer. If there was then get it.
        /// </summary>
        public string ReadLine()
        {
            string readBuffer = null;

            // Same wait as Read; ReadLine then waits up to ReadTimeout for the newline and gives
            // null if it does not come.
            int delaycounter = 0;
            while (m_CommPortforUSB.BytesToRead == 0)
            {
                System.Threading.Thread.Sleep(1);
                delaycounter++;
                if (delaycounter > 3000)
                {
                    break;
                }
            }

            try
            {
                readBuffer = m_CommPortforUSB.ReadLine();
            }
            catch(TimeoutException ) { }

            return readBuffer;
        }

        /// <summary>
        /// Currently performs no action on the read buffers.
        /// </summary>
        public void FlushReadBuffer()
        {
        }

        /// <summary>
        /// Currently performs no action on the write buffers.
        /// </summary>
        public void FlushWriteBuffer()
        {
        }
    }
}

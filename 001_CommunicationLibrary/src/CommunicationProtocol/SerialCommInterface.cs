/*
 * Connects to one device over a serial port, using the port name (COM1, /dev/ttyUSB0) held in PortName
 * and the baud rate in SerialBaudRate. Like TcpCommInterface, a read that gets no data in time throws
 * ReadWriterTimeoutException and a lost port throws InvalidNetworkExcepition.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace CommunicationLibrary.CommunicationProtocol
{
    public class SerialCommInterface : ICommInterface
    {
        /// <summary>
        /// One port per instance. Its name, baud rate and timeouts are held here until Open applies
        /// them.
        /// </summary>
        private SerialPort serialPort = new SerialPort();

        public int SerialBaudRate
        {
            get { return serialPort.BaudRate; }
            set { serialPort.BaudRate = value; }
        }

        public string PortName
        {
            get { return serialPort.PortName; }
            set { serialPort.PortName = value; }
        }

        public bool ConnectedStatus
        {
            get { return serialPort.IsOpen; }
        }

        public string InterfaceName
        {
            get { return "Serial"; }
        }

        public bool Connect()
        {
            try
            {
                // ReadTimeout is the limit Read polls against. It is 20 ms until SetReadTimeout
                // changes it.
                serialPort.ReadTimeout = 20;
                serialPort.WriteTimeout = 1000;
                serialPort.Open();
            }
            catch
            {
                // Any failure to open, such as a wrong name or a port that is already open, gives
                // false instead of an exception.
                return false;
            }
            return true;
        }

        public bool Connect(string PortName)
        {
            this.PortName = PortName;
            return Connect();
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            try
            {
                // Under Mono, Environment.Exit hangs while another thread waits inside SerialPort.Read,
                // so the wait for data happens here and Read only takes bytes already received.
                Stopwatch waited = Stopwatch.StartNew();
                while (serialPort.BytesToRead == 0)
                {
                    if (waited.ElapsedMilliseconds >= serialPort.ReadTimeout)
                    {
                        // This TimeoutException is caught by the first handler below and becomes
                        // ReadWriterTimeoutException.
                        throw new TimeoutException();
                    }
                    Thread.Sleep(1);
                }
                // Returns only the bytes already buffered, at most count, which may be fewer than
                // asked for.
                return serialPort.Read(buffer, offset, count);
            }
            catch (TimeoutException)
            {
                throw new ReadWriterTimeoutException("串口接收超时");
            }
            catch (Exception)
            {
                // Any other failure, such as a closed or removed port, is reported as a lost link.
                throw new InvalidNetworkExcepition("串口已断开");
            }
        }

        public int Read(char[] buffer, int offset, int count)
        {
            byte[] tmpbuf = new byte[count];
            int ret = Read(tmpbuf, 0, count);
            for (int i = 0; i < ret; i++)
            {
                buffer[offset + i] = (char)tmpbuf[i];
            }
            return ret;
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            try
            {
                serialPort.Write(buffer, offset, count);
            }
            catch (TimeoutException)
            {
                throw new ReadWriterTimeoutException("串口发送超时");
            }
            catch (Exception)
            {
                throw new InvalidNetworkExcepition("串口已断开");
            }
        }

        public void Write(char[] buffer, int offset, int count)
        {
            byte[] tmpbuf = new byte[count];
            for (int i = 0; i < count; i++)
            {
                // Keeps only the low byte of each char, so a character above U+00FF loses its high
                // byte.
                tmpbuf[i] = (byte)buffer[offset + i];
            }
            Write(tmpbuf, 0, count);
        }

        public void DiscardInBuffer()
        {
            try
            {
                // Errors are ignored so that sendFrame goes on to Write, which reports a lost port
                // itself.
                serialPort.DiscardInBuffer();
            }
            catch { }
        }

        public int BytesToRead()
        {
            // Gives 0 on error, so the protocol's polling treats a closed port as silence and
            // reports RespondTimeout.
            try
            {
                return serialPort.BytesToRead;
            }
            catch { return 0; }
        }

        public void SetReadTimeout(int timeout)
        {
            // Changes how long Read polls before it throws ReadWriterTimeoutException.
            serialPort.ReadTimeout = timeout;
        }

        public void Close()
        {
            try
            {
                // Errors while closing are ignored.
                serialPort.Close();
            }
            catch { }
        }
    }
}

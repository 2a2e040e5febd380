/*
 * Connects to one device over TCP, using the IP address string held in PortName. It then passes
 * raw bytes, or chars carried as single bytes, through ICommInterface. Connect must run first,
 * because every other call uses the tcpClient it creates. Socket failures come back to callers as
 * InvalidNetworkExcepition or ReadWriterTimeoutException. connectedStatus is the only state
 * callers can query.
 */
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Net;

namespace CommunicationLibrary.CommunicationProtocol
{
    public class TcpCommInterface : ICommInterface
    {
        private TcpClient tcpClient;
        private string portName;
        /// <summary>
        /// Set true only by a successful Connect. It is cleared by Close, by any Write failure, or
        /// by a Read that hits InvalidOperationException. Nothing polls the socket, so it can stay
        /// true after the device drops until an I/O call fails.
        /// </summary>
        private bool connectedStatus;

        /// <summary>
        /// 返回是否已连接
        /// </summary>
        public bool ConnectedStatus
        {
            get
            {
                return connectedStatus;
            }
        }

        /// <summary>
        /// 作为IP地址使用
        /// </summary>
        public string PortName
        {
            get
            {
                return this.portName;
            }
            set
            {
                this.portName = value;
            }
        }

        public string InterfaceName
        {
            get
            {
                return "Ethernet";
            }
        }
        
        /// <summary>
        /// TCP客户端实时反应状态慢，需要通过错误重新连接
        /// </summary>
        /// <returns></returns>
        public bool Connect()
        {
            // A new TcpClient is built on every call, so Connect can be repeated after Close or a
            // failed attempt.
            if (tcpClient != null)
            {
                tcpClient.Close();
            }
            tcpClient = new TcpClient();
            try
            {
                IPAddress serveraddress = IPAddress.Parse(portName);
                IAsyncResult ar = tcpClient.BeginConnect(serveraddress, 8899, null, null);
                //设置超时处理
                bool bconnected = ar.AsyncWaitHandle.WaitOne(1500, false);
                if (!bconnected)
                {
                    connectedStatus = false;
                    return false;
                }
                tcpClient.EndConnect(ar);
                tcpClient.SendTimeout = 1000;
                // A Receive that gets no data within 20 ms throws SocketException, which Read
                // reports as ReadWriterTimeoutException. SetReadTimeout can change this value.
                tcpClient.ReceiveTimeout = 20;//读写超时
                tcpClient.SendBufferSize = 4096;
                tcpClient.ReceiveBufferSize = 4096;
            }
            catch
            {
                this.connectedStatus = false;
                return false;
            }

            this.connectedStatus = true;
            return true;
        }

        public bool Connect(string PortName)
        {
            this.portName = PortName;
            return Connect();
        }

        /// <summary>
        /// Under Mono, a signal (the garbage collector's) that interrupts a blocking Receive starts its
        /// ReceiveTimeout again, so a silent device could hold Receive for good; the wait for data or
        /// the peer's close happens here, and a wait past ReceiveTimeout fails as a Receive timeout does.
        /// </summary>
        private void waitReadable()
        {
            Stopwatch waited = Stopwatch.StartNew();
            while (!this.tcpClient.Client.Poll(1000, SelectMode.SelectRead))
            {
                if (waited.ElapsedMilliseconds >= this.tcpClient.ReceiveTimeout)
                {
                    throw new SocketException((int)SocketError.TimedOut);
                }
            }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            try
            {
                // Receive returns as soon as any data is present, so the result can be smaller
                // than count. It returns 0 when the peer has closed the connection.
                waitReadable();
                return this.tcpClient.Client.Receive(buffer, offset, count, SocketFlags.None);
            }
            catch (ObjectDisposedException)
            {
                throw new InvalidNetworkExcepition("TCP连接已断开");
            }
            catch (SocketException)
            {
                //防止在读取的时候断开连接
                throw new ReadWriterTimeoutException("TCP接收超时");
            }
            catch (InvalidOperationException)
            {
                // This is the only Read path that clears connectedStatus. A SocketException,
                // including a plain timeout, leaves it set.
                connectedStatus = false;
                throw new InvalidNetworkExcepition("TCP连接已断开");
            }
        }

        public int Read(char[] buffer, int offset, int count)
        {
            int ret;
            byte[] tmpbuf = new byte[count];
            try
            {
                waitReadable();
                ret = this.tcpClient.Client.Receive(tmpbuf, 0, count, SocketFlags.None);
            }
            catch (ObjectDisposedException)
            {
                throw new InvalidNetworkExcepition("TCP连接已断开");
            }
            catch (SocketException)
            {
                //防止在读取的时候断开连接
                throw new ReadWriterTimeoutException("TCP接收超时");
            }
            catch (InvalidOperationException)
            {
                connectedStatus = false;
                throw new InvalidNetworkExcepition("TCP连接已断开");
            }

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
                // Blocks until the bytes are handed to the socket or SendTimeout (1000 ms)
                // expires. A timeout raises SocketException, which clears connectedStatus.
                this.tcpClient.Client.Send(buffer, offset, count, SocketFlags.None);
            }
            catch (ObjectDisposedException)
            {
                throw new InvalidNetworkExcepition("TCP连接已断开");
            }
            catch (SocketException)
            {
                this.connectedStatus = false;
                throw new InvalidNetworkExcepition("TCP连接已断开");
            }
            catch (InvalidOperationException)
            {
                this.connectedStatus = false;
                throw new InvalidNetworkExcepition("TCP连接已断开");
            }
        }

        public void Write(char[] buffer, int offset, int count)
        {
            byte[] tmpbuf = new byte[count];
            for (int i = 0; i < count; i++)
            {
                tmpbuf[i] = (byte)buffer[offset + i];
            }

            try
            {
                this.tcpClient.Client.Send(tmpbuf, 0, count, SocketFlags.None);
            }
            catch (ObjectDisposedException)
            {
                throw new InvalidNetworkExcepition("TCP连接已断开");
            }
            catch (SocketException)
            {
                this.connectedStatus = false;
                throw new InvalidNetworkExcepition("TCP连接已断开");
            }
            catch (InvalidOperationException)
            {
                this.connectedStatus = false;
                throw new InvalidNetworkExcepition("TCP连接已断开");
            }
        }

        public void DiscardInBuffer()
        {
            byte[] buffer;
            int num;
            // Drains only what Available reports at this moment, in one Receive. Bytes arriving
            // afterwards stay queued, and any error is ignored.
            if ((num = this.BytesToRead()) > 0)
            {
                buffer = new byte[num];
                try
                {
                    this.tcpClient.Client.Receive(buffer, 0, num, SocketFlags.None);
                }
                catch { }
            }
        }

        public void SetReadTimeout(int timeout)
        {
            this.tcpClient.ReceiveTimeout = timeout;
        }

        public int BytesToRead()
        {
            try
            {
                // Any exception yields 0, for example before the first Connect when tcpClient is
                // still null.
                return this.tcpClient.Available;
            }
            catch { return 0; }
        }

        public void Close()
        {
            try
            {
                // Exceptions are swallowed. connectedStatus is cleared only if Close returns
                // normally.
                this.tcpClient.Close();
                this.connectedStatus = false;
            }
            catch { }
        }
    }
}

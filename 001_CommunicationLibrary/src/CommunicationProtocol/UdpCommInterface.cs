/*
 * Talks to one device over UDP, using the IP address in PortName and fixed remote port 10001. The
 * same ICommInterface byte and char calls apply as on the TCP side. Connect binds a local socket
 * and builds remotePoint. Writes send datagrams to remotePoint, and reads take whole datagrams
 * from it. Socket failures are mapped to InvalidNetworkExcepition or ReadWriterTimeoutException.
 */
using System;
using System.Net.Sockets;
using System.Net;

namespace CommunicationLibrary.CommunicationProtocol
{
    public class UdpCommInterface : ICommInterface
    {
        private UdpClient udpClient;
        private string portName;
        private bool connectedStatus;
        /// <summary>
        /// Target of every SendTo. ReceiveFrom overwrites it by ref with each datagram's sender, so
        /// after a read, writes go to whichever endpoint last sent data.
        /// </summary>
        private EndPoint remotePoint;

        /// <summary>
        /// 返回是否已连接
        /// </summary>
        public bool ConnectedStatus
        {
            get
            {
                return this.connectedStatus;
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

        public bool Connect()
        {
            if (this.udpClient != null) this.Close();
            udpClient = new UdpClient();
            try
            {
                IPEndPoint localPoint = new System.Net.IPEndPoint(IPAddress.Parse("0.0.0.0"), SocketHelper.GetFirstAvailablePort());
                // Binds on all local interfaces at the port returned by
                // SocketHelper.GetFirstAvailablePort. A bind failure makes Connect return false.
                UdpClient boundClient = new UdpClient(localPoint);
                udpClient.Close();
                udpClient = boundClient;
            }
            catch { return false; }
            udpClient.Client.SendTimeout = 1000;
            // A read with no datagram within 10 ms throws SocketException, reported as
            // ReadWriterTimeoutException.
            udpClient.Client.ReceiveTimeout = 10;
            udpClient.Client.SendBufferSize = 4096;
            udpClient.Client.ReceiveBufferSize = 4096;
            remotePoint = new IPEndPoint(IPAddress.Parse(this.PortName), 10001);

            // No datagram is exchanged here. True only means the local socket is bound, not that
            // the device answers.
            this.connectedStatus = true;
            return true;
        }

        public bool Connect(string PortName)
        {
            this.portName = PortName;
            return Connect();
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            try
            {
                // Each call returns at most one datagram. Every SocketException, timeout or not,
                // is rethrown as ReadWriterTimeoutException, and no Read path clears
                // connectedStatus.
                return this.udpClient.Client.ReceiveFrom(buffer, offset, count, SocketFlags.None, ref this.remotePoint);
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
        }

        public int Read(char[] buffer, int offset, int count)
        {
            int ret;
            byte[] tmpbuf = new byte[count];
            try
            {
                ret = this.udpClient.Client.ReceiveFrom(tmpbuf, 0, count, SocketFlags.None, ref this.remotePoint);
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
                // A SocketException from SendTo clears connectedStatus before rethrowing.
                this.udpClient.Client.SendTo(buffer, offset, count, SocketFlags.None, this.remotePoint);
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
        }

        public void Write(char[] buffer, int offset, int count)
        {
            byte[] tmpbuf = new byte[count];
            for (int i = 0; i < count; i++)
            {
                // Keeps only the low 8 bits of each char.
                tmpbuf[i] = (byte)buffer[offset + i];
            }

            try
            {
                this.udpClient.Client.SendTo(tmpbuf, 0, count, SocketFlags.None, this.remotePoint);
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
        }

        public void DiscardInBuffer()
        {
            byte[] buffer;
            int num;
            while ((num = this.BytesToRead()) > 0)
            {
                buffer = new byte[num];
                try
                {
                    // A single Receive of at most num bytes; errors are ignored.
                    this.udpClient.Client.Receive(buffer, 0, num, SocketFlags.None);
                }
                catch { break; }
            }
        }

        public void SetReadTimeout(int timeout)
        {
            this.udpClient.Client.ReceiveTimeout = timeout;
        }

        public int BytesToRead()
        {
            try
            {
                // Returns 0 on any exception, such as before Connect.
                return this.udpClient.Available;
            }
            catch { return 0; }
        }

        public void Close()
        {
            try
            {
                // connectedStatus is cleared only if Close succeeds.
                this.udpClient.Close();
                this.connectedStatus = false;
            }
            catch { }
        }
    }
}

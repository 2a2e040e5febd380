/*
 * States the byte transport that ICommProtocol implementations work over. TcpCommInterface and
 * UdpCommInterface both implement it, each treating PortName as an IP address. Callers connect,
 * then read, write and flush, and finally close.
 */
using System.IO.Ports;

namespace CommunicationLibrary.CommunicationProtocol
{
    public interface ICommInterface
    {
        string PortName
        {
            get;
            set;
        }

        /// <summary>
        /// 是否已经连接
        /// </summary>
        bool ConnectedStatus
        {
            get;
        }

        string InterfaceName
        {
            get;
        }

        int Read(byte[] buffer, int offset, int count);

        /// <summary>
        /// 为了兼容wmp而设置的接口
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        int Read(char[] buffer, int offset, int count);

        void Write(byte[] buffer, int offset, int count);

        /// <summary>
        /// 为了兼容wmp而设置的接口
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        void Write(char[] buffer, int offset, int count);

        void DiscardInBuffer();

        int BytesToRead();

        void SetReadTimeout(int timeout);

        /// <summary>
        /// In both implementations this stores the argument in PortName and then calls Connect().
        /// </summary>
        bool Connect(string PortName);

        bool Connect();

        void Close();
    }
}

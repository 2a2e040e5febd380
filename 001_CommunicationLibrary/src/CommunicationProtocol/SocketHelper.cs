/*
 * Finds a free local port for UdpCommInterface to bind on.
 */
using System.Net;
using System.Net.Sockets;

namespace CommunicationLibrary.CommunicationProtocol
{
    public static class SocketHelper
    {
        public static int GetFirstAvailablePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Any, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}

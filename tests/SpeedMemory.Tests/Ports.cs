namespace SpeedMemory.Tests
{
    using System.Net;
    using System.Net.Sockets;

    static class Ports
    {
        /// <summary>
        /// A loopback port free at the time of the call.
        /// </summary>
        public static int Free()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}

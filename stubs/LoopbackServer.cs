// Shared by the stand-in servers in stubs/ (SMTP, sites): a listener on 127.0.0.1 that serves
// each connection on a thread of its own.
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace StandIns
{
    public abstract class LoopbackServer
    {
        private readonly TcpListener mListener;

        protected LoopbackServer(int port)
        {
            mListener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port => ((IPEndPoint)mListener.LocalEndpoint).Port;

        public void Start()
        {
            mListener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = mListener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop() => mListener.Stop();

        protected abstract void Serve(TcpClient client);
    }
}

/*
 * Immutable settings for reaching a SOCKS5 proxy, validated at construction. The two-argument
 * constructor describes an unauthenticated proxy; the four-argument one chains to it, then sets
 * Authenticate and builds AuthenticationMessage once from the username and password.
 */
namespace BaseInfos.Socks5
{
    using System;

    public class ProxyInfo
    {
        public readonly string Hostname;
        public readonly int Port;

        public readonly bool Authenticate;
        internal readonly byte[] AuthenticationMessage;
        public ProxyInfo(string hostname, int port)
        {
            if (string.IsNullOrEmpty(hostname))
                throw new ArgumentNullException("hostname");

            // Ports 0 through 65535 inclusive are accepted, and an empty hostname throws
            // ArgumentNullException just as a null one does.
            if (port < 0 || port > 65535)
                throw new ArgumentOutOfRangeException("port");

            Hostname = hostname;
            Port = port;
        }

        public ProxyInfo(string hostname, int port, string username, string password)
            : this(hostname, port)
        {
            if (string.IsNullOrEmpty(username))
                throw new ArgumentNullException("username");

            if (string.IsNullOrEmpty(password))
                throw new ArgumentNullException("password");

            Authenticate = true;
            AuthenticationMessage = Socks5.BuildAuthenticationMessage(username, password);
        }
    }
}

/*
 * Turns a host string into an IPAddress. A literal address is returned as it is. Otherwise the
 * first address from a DNS lookup is returned, or null if the lookup fails or finds none.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace BaseInfos.Socks5.Dns
{
    /// <summary>
    /// The default dns resolver.
    /// </summary>
    internal class DefaultDnsResolver : IDnsResolver
    {
        /// <inheritdoc />
        public IPAddress TryResolve(string hostname) 
        {
            IPAddress ip = null;
            // Any parsable literal, IPv4 or IPv6, skips DNS entirely.
            if (IPAddress.TryParse(hostname, out var addressV4))
                return addressV4;
            try
            {
                ip = System.Net.Dns.GetHostAddresses(hostname).FirstOrDefault();
            }
            catch (SocketException)
            {
                // ignored
            }

            return ip;
        }
    }
}

/*
 * Contract for turning a host name into an IP address.
 */
namespace BaseInfos.Socks5.Dns {
    using System.Net;

    public interface IDnsResolver {
        IPAddress TryResolve(string hostname);
    }
}

/*
 * Internal enums whose small values match SOCKS5 protocol bytes: address types, authentication
 * methods, commands and server reply codes.
 */
namespace BaseInfos.Socks5.Enums {
    internal enum AddressType : int {
        IPv4 = 0x01,
        DomainName = 0x03,
        IPv6 = 0x04,
    }

    internal enum Authentication : int {
        NoAuthentication = 0,
        GSSAPI = 1,
        UsernamePassword = 2,
    }

    internal enum Command : int {
        Connect = 0x01,
        Bind = 0x02,
        UdpAssociate = 0x03,
    }

    internal enum SocketConnectionResult : int {
        OK = 0,
        GeneralSocksServerFailure = 1,
        ConnectionNotAllowedByRuleset = 2,
        NetworkUnreachable = 3,
        HostUnreachable = 4,
        ConnectionRefused = 5,
        TTLExpired = 6,
        CommandNotSupported = 7,
        AddressTypeNotSupported = 8,
        /// <summary>
        /// Values from int.MinValue upward lie far outside the one-byte reply range, so failures
        /// raised locally never collide with a code the server sent.
        /// </summary>
        InvalidRequest = -2147483648,
        UnknownError = -2147483647,
        AuthenticationError = -2147483646,
        ConnectionReset = -2147483645,
        ConnectionError = -2147483644,
        InvalidProxyResponse = -2147483643,
    }
}

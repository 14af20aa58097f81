/*
 * Builds the RFC 1929 username/password message as a byte array, with each string's ASCII bytes
 * following its one-byte length.
 */
namespace BaseInfos.Socks5
{
    using System.Text;

    internal static class Socks5
    {
        /// <summary>
        /// RFC 1929 username/password request: VER 0x01, ULEN, UNAME, PLEN, PASSWD.
        /// </summary>
        public static byte[] BuildAuthenticationMessage(string username, string password)
        {
            byte[] user = Encoding.ASCII.GetBytes(username);
            byte[] pass = Encoding.ASCII.GetBytes(password);
            // Three bytes hold the version and the two lengths; for example, user "ab" and
            // password "xyz" give 3+2+3 = 8 bytes, with the password length at index 4.
            byte[] message = new byte[3 + user.Length + pass.Length];
            message[0] = 0x01;
            message[1] = (byte)user.Length;
            user.CopyTo(message, 2);
            message[2 + user.Length] = (byte)pass.Length;
            pass.CopyTo(message, 3 + user.Length);
            return message;
        }
    }
}

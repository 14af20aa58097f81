namespace BaseInfos.httpUtil
{
    /// <summary>
    /// 网络设置里保存的代理：Mod 0 无代理，1 http，2 Socks5
    /// </summary>
    public class ProxyInfo
    {
        public int Mod { get; set; }
        public string IP { get; set; }
        public int Port { get; set; }
    }
}

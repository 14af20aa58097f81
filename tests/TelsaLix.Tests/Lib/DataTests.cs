/*
 * Checks the data libraries' tables and conversion rules against fixed inputs: resource lookups,
 * base-pack folder lists, mode and class lookups, interface-version classing, tick conversion and
 * SOCKS5 proxy settings. No test shares state with another, and none needs a window.
 */
using System.Linq;
using BaseInfos;
using BaseInfos.Socks5;
using ResourcePackager;
using ResourcePackagerBasePack;
using ResourcePackagerDynamic;
using Xunit;

namespace TelsaLix.Tests.Lib
{
    public class DataTests
    {
        [Fact]
        public void ResourcesAndFolderLists()
        {
            Assert.Null(ConstRes.GetImage("NoSuchImage"));
            // The English names and the levels must line up index for index.
            Assert.Equal(70, ConstRes.GetCurseCategoryCNs().Length);
            Assert.Equal(ConstRes.GetCurseCategoryEns().Length, ConstRes.GetCurseCategoryLevels().Length);
            Assert.Equal(ResDynamic.GetAllMappings(), ResDynamic.GetObject("AllMapping"));

            string[] marks = BasePackMark.AibuyiRetailDirs();
            Assert.True(marks.All(d => BasePack.Get_wowABY_retail_Dirs().Contains(d)));
            marks[0] = "changed";
            // Changing the returned array does not change what the next call gives.
            Assert.Equal("163UI_Buff", BasePackMark.AibuyiRetailDirs()[0]);
        }

        [Fact]
        public void CosAndInterfaceVersionRules()
        {
            Assert.Equal("weakAuras2", COS.WhichModStr2FullStr(COS.GetWhichMode(0)));
            // Mode index 3 and the unknown short name "wa2" both give null rather than throwing,
            // as does class index 16.
            Assert.Null(COS.GetWhichMode(3));
            Assert.Null(COS.WhichModStr2FullStr("wa2"));
            Assert.Equal("死亡骑士", COS.GetClassByIndex(1));
            Assert.Null(COS.GetClassByIndex(16));

            var ivc = new InterfaceVersionControl();
            Assert.Equal(InterfaceVersionControl.INTERFACE_VERSION_TYPE_9_0, ivc.GetInterfaceVersionType("90001"));
            Assert.Equal(InterfaceVersionControl.INTERFACE_VERSION_TYPE_CLASSIC, ivc.GetInterfaceVersionType("11302"));
            // A four-digit "9000" and null both come out as 8_0.
            Assert.Equal(InterfaceVersionControl.INTERFACE_VERSION_TYPE_8_0, ivc.GetInterfaceVersionType("9000"));
            Assert.Equal(InterfaceVersionControl.INTERFACE_VERSION_TYPE_8_0, ivc.GetInterfaceVersionType(null));
            // Dotted game versions are classed by their leading part: 1.13.5 is classic, 9.0.2 is
            // 9.0 and 8.3.0 is 8.0.
            Assert.Equal(InterfaceVersionControl.INTERFACE_VERSION_TYPE_CLASSIC, ivc.GetCurseGameVersionType("1.13.5"));
            Assert.Equal(InterfaceVersionControl.INTERFACE_VERSION_TYPE_9_0, ivc.GetCurseGameVersionType("9.0.2"));
            Assert.Equal(InterfaceVersionControl.INTERFACE_VERSION_TYPE_8_0, ivc.GetCurseGameVersionType("8.3.0"));

            // 1 converts to 10000 and back, the ratio of .NET's 100-nanosecond ticks to a
            // millisecond.
            Assert.Equal(10000, BaseInfos.MessageLooper.Util.GetTicks(1));
            Assert.Equal(1, BaseInfos.MessageLooper.Util.GetMilliseconds(10000));
        }

        [Fact]
        public void Socks5ProxyInfoChecksAndAuthentication()
        {
            // An empty host throws ArgumentNullException, not ArgumentException. The accepted
            // ports run from 0 through 65535.
            Assert.Throws<System.ArgumentNullException>(() => new ProxyInfo("", 1080));
            Assert.Throws<System.ArgumentOutOfRangeException>(() => new ProxyInfo("h", 65536));
            Assert.Throws<System.ArgumentNullException>(() => new ProxyInfo("h", 1080, "u", ""));
            var plain = new ProxyInfo("h", 0);
            Assert.False(plain.Authenticate);
            Assert.Null(plain.AuthenticationMessage);

            var auth = new ProxyInfo("h", 65535, "user", "pw");
            Assert.True(auth.Authenticate);
            // This is the RFC 1929 username/password request: version 1, length 4, "user", length
            // 2, "pw".
            Assert.Equal(new byte[] { 1, 4, (byte)'u', (byte)'s', (byte)'e', (byte)'r', 2, (byte)'p', (byte)'w' }, auth.AuthenticationMessage);
        }
    }
}

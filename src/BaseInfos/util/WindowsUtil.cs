/*
 * Reads a network adapter's MAC address through the WMI class Win32_NetworkAdapterConfiguration.
 * Both methods walk every adapter, keep the address of the last one with IPEnabled set, and
 * dispose each object as they go.
 */
using System;
using System.Management;
namespace BaseInfos.util
{
    public class WindowsUtil
    {
        public static string getMacAddr_Local()
        {
            // Colons become hyphens. The result is null when no adapter is enabled or when any WMI
            // call throws.
            string moAddr = null;
            try
            {
                using ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                using ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    if (Convert.ToBoolean(mo["IPEnabled"]) == true)
                    {
                        moAddr = mo["MacAddress"].ToString();
                        moAddr = moAddr.Replace(':', '-');
                    }
                    mo.Dispose();
                }
                return moAddr;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string GetMacAddress()
        {
            try
            {
                // Keeps the colon form and gives an empty string when no adapter is enabled. It
                // gives null only on an exception, including the (bool) unboxing when IPEnabled is
                // null.
                string MACAddress = string.Empty;
                using ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                using ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        MACAddress = mo["MacAddress"].ToString();
                    }
                    mo.Dispose();
                }
                return MACAddress;
            }
            catch
            {
                return null;
            }
        }
    }
}

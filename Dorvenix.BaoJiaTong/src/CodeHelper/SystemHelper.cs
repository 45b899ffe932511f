/*
 * Static helpers for system details. They give a new quote number taken from a counter in the
 * gt_config table, the MAC address of the first IP-enabled network adapter, the Windows product
 * name from the registry, and the running assembly's version. Every lookup except the version
 * catches all exceptions and returns a fixed fallback value instead.
 */
using System;
using System.Data;
using System.Reflection;
using Microsoft.Win32;
using System.Management;
using Dorvenix.BaoJiaTong.DAL;

namespace Dorvenix.BaoJiaTong.CodeHelper
{

    /// <summary>
    /// 用于系统信息的获取
    /// </summary>
    public class SystemHelper
    {
        /// <summary>
        /// 获取新的报价单ID
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static int GetNewID(string fieldName)
        {
            // 0 means failure: it is returned when the read or the update throws, or when the
            // update changes no rows.
            int nNewID = 0;

            try
            {
                string sSql = " select QuoteID from gt_config ";

                // Convert.ToInt32 turns a null scalar into 0, so an empty table yields 1 here, and
                // the update then changes no rows.
                nNewID = Convert.ToInt32(AccessHelper.ExecuteScalar(sSql));

                nNewID += 1;

                // The new value is written back in a separate statement; for example, a stored 41
                // becomes 42, is saved and is returned.
                sSql = " update gt_config set QuoteID= " + nNewID;

                if (AccessHelper.ExecuteNonQuery(sSql) == 0)
                {
                    nNewID = 0;
                }
            }
            catch (Exception)
            {
                nNewID = 0;
            }

            return nNewID;
        }

        /// <summary>
        /// 获取Mac地址
        /// </summary>
        /// <returns></returns>
        public static string GetMac()
        {
            string macAddress;
            try
            {
                macAddress = "";
                ManagementClass mc;
                mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // Only the first adapter with IP enabled is used; if none is, the result is an
                    // empty string.
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        macAddress = mo["MacAddress"].ToString();
                        break;
                    }
                }
                moc.Dispose();
                mc.Dispose();
                return macAddress;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 获取操作系统的版本
        /// </summary>
        /// <returns></returns>
        public static string GetOSVersion()
        {
            try
            {
                using (RegistryKey rKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion"))
                {
                    // A missing key or value throws inside the try and yields "unknown".
                    return rKey.GetValue("ProductName").ToString();
                }
            }
            catch
            {
                return "unknown";
            }
        }


        /// <summary>
        /// 获取软件版本号
        /// </summary>
        /// <returns></returns>
        public static string GetSoftVersion()
        {
            // Returns the four-part version of the running assembly, for example 1.0.0.0.
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}

/*
 * Reports this machine's network hardware address in two ways. The first uses the .NET
 * NetworkInterface API: it picks the first running Ethernet adapter that has an IPv4 configuration
 * and formats its address as dash-separated hex. The second runs ipconfig /all, collects the value
 * after the colon on each line carrying the Chinese label for physical address, and joins those
 * values in sorted order. A helper also returns the application base directory with a fixed file
 * name removed.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace DBUtility
{
    public class CommonClass
    {
        public CommonClass()
        {

        }
        public string readataVirual()
        {
            // Removes every occurrence of the text aniWordConfig.ini from the base directory path;
            // a path without that text comes back unchanged.
            return System.AppDomain.CurrentDomain.BaseDirectory.Replace("aniWordConfig" + ".ini", "");
        }
        /// <summary>
        /// 获取本机物理地址
        /// </summary>

        public string GetPCMACaddress()
        {
            // getPCMAC returns null when no adapter matches, and printNetworkInfo then gives an
            // empty string.
            return printNetworkInfo(getPCMAC());
        }
        /// <summary>
        /// This parameterless overload gives the same result as GetPCMACaddress and does not run
        /// ipconfig.
        /// </summary>
        public string GetPCMACaddressZENMEFEN()
        {
            return printNetworkInfo(getPCMAC());
        }
        /// <summary>
        /// 获取本机物理地址
        /// </summary>
        public string GetPCMACaddressZENMEFEN(string virtualname)
        {
            string flag = "";
            Process ps = new Process();
            ps.StartInfo = new ProcessStartInfo("ipconfig", "/all");
            // Redirecting standard output requires UseShellExecute to be false; the remaining
            // settings start ipconfig without a visible window.
            ps.StartInfo.UseShellExecute = false;
            ps.StartInfo.RedirectStandardOutput = true;
            ps.StartInfo.CreateNoWindow = true;
            ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            ps.Start();
            // The whole output is read before splitting, and the outer whitespace is trimmed so
            // the line list starts and ends with text.
            string[] sArrarys1 = Regex.Split(ps.StandardOutput.ReadToEnd().Trim(), "\r\n");
            ArrayList arry = new ArrayList();
            for (int i = 0; i < sArrarys1.Length; i++)
            {
                if (sArrarys1[i].Contains("物理地址"))
                {
                    try
                    {
                        // Takes the text after the first colon and strips dashes and spaces, e.g.
                        // "... : 00-1A-2B-3C-4D-5E" becomes "001A2B3C4D5E"; a matching line with
                        // no colon throws IndexOutOfRangeException, which the empty catch skips.
                        arry.Add(Convert.ToString(sArrarys1[i].Trim().Split(':')[1].Replace('-', ' ').Replace(" ", "").Trim()));
                    }
                    catch
                    { }
                }
                if (flag != "")
                {
                    if (sArrarys1[i].Contains("物理地址"))
                    {
                        try
                        {
                            arry.Add(Convert.ToString(sArrarys1[i].Trim().Split(':')[1].Replace('-', ' ').Replace(" ", "").Trim()));
                        }
                        catch
                        { }
                    }
                }
            }
            // Sorting makes the joined string independent of adapter order, e.g. "BB11" and "AA22"
            // always join as "AA22BB11".
            arry.Sort();
            string returnstr = "";
            foreach (string s in arry)
            {
                returnstr = returnstr + s;
            }
            // With no matching line, the result is just the prefix.
            returnstr = "本地连接信息(ZENMEFEN):" + returnstr;
            return returnstr;
        }
        //get物理地址
        private static string printNetworkInfo(NetworkInterface nic)
        {
            // Gives dash-separated uppercase hex, e.g. "00-1A-2B-3C-4D-5E", or "" for no adapter.
            return nic == null ? "" : BitConverter.ToString(nic.GetPhysicalAddress().GetAddressBytes());
        }
        //get网卡实例
        private NetworkInterface getPCMAC()
        {
            // FirstOrDefault yields null when no adapter passes all four filters; the length check
            // drops adapters whose address has fewer than six bytes.
            return (from nic in NetworkInterface.GetAllNetworkInterfaces()
                    where nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet
                    where nic.OperationalStatus == OperationalStatus.Up
                    where nic.GetPhysicalAddress().GetAddressBytes().Length >= 6
                    where nic.GetIPProperties().GetIPv4Properties() != null
                    select nic).FirstOrDefault();
        }

    }
}

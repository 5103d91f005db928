/*
 * Clears the local ARP cache by running "arp -d" through a hidden cmd.exe with its standard
 * streams redirected.
 */
using System.Diagnostics;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace Tiger.bas.Core
{
    public class IPAddressHelper
    {

        #region clear arp table -- 清除缓存

        /// <summary>
        /// 清除缓存
        /// </summary>
        public static bool ClearArp()
        {
            // cmd.exe and its arp exist only on Windows; elsewhere nothing is cleared.
            if (System.Environment.OSVersion.Platform != System.PlatformID.Win32NT)
                return false;
            Process proc = new Process();
            proc.StartInfo.FileName = "cmd.exe";
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardInput = true;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardError = true;
            proc.StartInfo.CreateNoWindow = true;
            proc.StartInfo.Arguments = "/c arp -d";
            proc.Start();
            // Reading the output to its end blocks until the command closes its output, so the
            // method returns only after arp has run. True means the command ran, not that arp
            // succeeded.
            proc.StandardOutput.ReadToEnd();
            return true;
        }
        #endregion
    }
}

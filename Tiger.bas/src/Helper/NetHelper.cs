/*
 * Validates IPv4 settings (mask, address and gateway) and converts between dotted strings and
 * integers. IsValidIp chains these checks in a fixed order and returns the code of the first check
 * that fails. Its last step sends a ping, so a free address costs up to 500 ms. Bitwise tests run
 * on values read with BitConverter in machine byte order; the address and the mask use the same
 * order, so the AND results stay consistent.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.NetworkInformation;

namespace Tiger.bas.Helper
{
    public class NetHelper
    {
        /// <summary>
        /// 判断子网掩码是否合法
        /// </summary>
        /// <param name="mask">The mask.</param>
        /// <returns></returns>
        /// 1.0 
        public static bool IsValidMask(string mask)
        {
            IPAddress maskIp = IPAddress.Parse(mask);
            if (null == maskIp)
            {
                return false;
            }

            int intMask = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(maskIp.GetAddressBytes(), 0));
            for (int i = 0; i < 31; i++)
            {
                if (intMask == ~((1 << i) - 1))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 判断IP是否合法
        /// </summary>
        /// <param name="sip">The sip.</param>
        /// <param name="smask">The smask.</param>
        /// <param name="sgateway">The sgateway.</param>
        /// <returns></returns>
        /// 1.0 
        public static int IsValidIp(string sip, string smask, string sgateway)
        {
            IPAddress ipAddress = IPAddress.Parse(sip);
            IPAddress maskIp = IPAddress.Parse(smask);
            IPAddress gatewayIp = IPAddress.Parse(sgateway);

            if (null == ipAddress || null == maskIp || null == gatewayIp)
            {
                return 1;
            }

            uint uiIp = BitConverter.ToUInt32(ipAddress.GetAddressBytes(), 0);
            uint uiMask = BitConverter.ToUInt32(maskIp.GetAddressBytes(), 0);
            uint uiGateway = BitConverter.ToUInt32(gatewayIp.GetAddressBytes(), 0);
            // An all-zero address, mask and gateway counts as valid and returns 0 without any
            // further checks.
            if (0 == uiIp && 0 == uiMask && 0 == uiGateway)
            {
                return 0;
            }

            if (0 == ipAddress.GetAddressBytes()[0] || 127 == ipAddress.GetAddressBytes()[0] || ipAddress.GetAddressBytes()[0] > 223)
            {
                return 1;
            }

            if (0 == gatewayIp.GetAddressBytes()[0] || 127 == gatewayIp.GetAddressBytes()[0] || gatewayIp.GetAddressBytes()[0] > 223)
            {
                return 1;
            }

            if (!IsValidMask(smask))
            {
                return 2;
            }

            if (0 == (uiIp & (~uiMask)) || (uiIp & (~uiMask)) == ((~uiMask) & 0xFFFFFFFF))
            {
                return 4;
            }

            if ((0 == (uiIp & uiMask)) || ((uiIp & uiMask) == uiMask))
            {
                return 4;
            }

            if ((uiIp & uiMask) != (uiGateway & uiMask))
            {
                return 5;
            }

            if ((0 == (uiGateway & (~uiMask))) || (uiGateway & (~uiMask)) == ((~uiMask) & 0xFFFFFFFF))
            {
                return 6;
            }

            if ((0 == (uiGateway & uiMask)) || ((uiGateway & uiMask) == uiMask))
            {
                return 6;
            }

            if (Ping(sip))         //ping检测Ip是否被使用
                return 8;

            return 0;
        }

        /// <summary>
        /// ping检测ip是否被占用
        /// </summary>
        /// <param name="ip">The ip.</param>
        /// <returns></returns>
        /// 1.0 
        public static bool Ping(string ip)
        {
            Ping sender = new Ping();

            PingOptions options = new PingOptions();
            // Use the default Ttl value which is 128,
            // but change the fragmentation behavior.
            options.DontFragment = true;
            string data = "Test Data!";
            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);
            int timeout = 500;
            // Waits at most 500 ms for the reply. Any status other than Success, including a
            // timeout, counts as not in use.
            PingReply reply = sender.Send(ip, timeout, buffer, options);
            return (reply.Status == IPStatus.Success);
        }

        /// <summary>
        /// 判断两个IP是否在相同网络号
        /// </summary>
        /// <param name="ip1">The ip1 string</param>
        /// <param name="mask1">The mask1 string</param>
        /// <param name="ip2">The ip2 string</param>
        /// <param name="mask2">The mask2 string</param>
        /// <returns></returns>
        /// 1.0 
        public static int CompIPSameNat(string ip1, string mask1, string ip2, string mask2)
        {
            IPAddress ip1Address = IPAddress.Parse(ip1);
            IPAddress mask1Address = IPAddress.Parse(mask1);
            IPAddress ip2Address = IPAddress.Parse(ip2);
            IPAddress mask2Address = IPAddress.Parse(mask2);
            uint uiIp1 = BitConverter.ToUInt32(ip1Address.GetAddressBytes(), 0);
            uint uiIp2 = BitConverter.ToUInt32(ip2Address.GetAddressBytes(), 0);
            uint uiMask1 = BitConverter.ToUInt32(mask1Address.GetAddressBytes(), 0);
            uint uiMask2 = BitConverter.ToUInt32(mask2Address.GetAddressBytes(), 0);

            if (null == ip1Address || null == mask1Address || null == ip2Address || null == mask2Address)
            {
                return -1;
            }

            if (!IsValidMask(mask1) || !IsValidMask(mask2))
            {
                return -2;
            }

            if ((uiIp1 & uiMask1) == (uiIp2 & uiMask1) || (uiIp1 & uiMask2) == (uiIp2 & uiMask2))
            {
                return 0;
            }

            return -3;
        }

        /// <summary>
        /// IPs the strto long.
        /// </summary>
        /// <param name="ipaddr">The ipaddr.</param>
        /// <returns></returns>
        /// 1.0 
        public static uint IPstrTolong(string ipaddr)
        {
            if (null == ipaddr)
            {
                return 0;
            }

            string[] ss = ipaddr.Split('.');
            return ((Convert.ToUInt32(ss[0]) << 24) & 0xFF000000) |
                ((Convert.ToUInt32(ss[1]) << 16) & 0x00FF0000) |
                ((Convert.ToUInt32(ss[2]) << 8) & 0x0000FF00) |
                Convert.ToUInt32(ss[3]);
        }

        /// <summary>
        /// Ints to ip.
        /// </summary>
        /// <param name="ipInt">The ip int.</param>
        /// <param name="isR">if set to <c>true</c> [is r].</param>
        /// <returns></returns>
        /// 1.0 
        public static string IntToIp(long ipInt, bool isR)
        {
            StringBuilder sb = new StringBuilder();
            if (isR)
            {
                sb.Append(ipInt & 0xFF).Append(".");
                sb.Append((ipInt >> 8) & 0xFF).Append(".");
                sb.Append((ipInt >> 16) & 0xFF).Append(".");
                sb.Append((ipInt >> 24) & 0xFF);
            }
            else
            {
                sb.Append((ipInt >> 24) & 0xFF).Append(".");
                sb.Append((ipInt >> 16) & 0xFF).Append(".");
                sb.Append((ipInt >> 8) & 0xFF).Append(".");
                sb.Append(ipInt & 0xFF);
            }
            return sb.ToString();
        }
    }
}

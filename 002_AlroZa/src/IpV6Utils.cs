/*
 * Resolves a host through DNS and returns the first IPv4 address found, reporting InterNetwork;
 * when no IPv4 address exists, it returns the first address and that address's family instead.
 */
using System.Net;
using System.Net.Sockets;

/// <summary>
/// 解析地址：IPv4可用时用IPv4，仅有IPv6时(如iOS的IPv6网络)用IPv6
/// </summary>
public static class IpV6Utils
{
    public static void GetIPType(string serverIp, string serverPort, out string newServerIp, out AddressFamily addressFamily)
    {
        newServerIp = serverIp;
        addressFamily = AddressFamily.InterNetwork;
        IPAddress[] addresses = Dns.GetHostAddresses(serverIp);
        foreach (IPAddress address in addresses)
        {
            if (address.AddressFamily == AddressFamily.InterNetwork)
            {
                newServerIp = address.ToString();
                return;
            }
        }
        // An empty DNS result leaves the original host string and InterNetwork as the outputs.
        if (addresses.Length > 0)
        {
            newServerIp = addresses[0].ToString();
            addressFamily = addresses[0].AddressFamily;
        }
    }
}

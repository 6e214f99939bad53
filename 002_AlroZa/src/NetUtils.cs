using System.Net.NetworkInformation;
using UnityEngine;

public static class NetUtils
{
    /// <summary>
    /// Each match overwrites localIP, so the last address of the last active Wi-Fi or Ethernet
    /// adapter wins, IPv4 or IPv6. Returns "" if there is none.
    /// </summary>
    public static string GetCurIp()
    {
        string localIP = "";
        NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
        foreach(NetworkInterface adapter in adapters)
        {
            var ni_wirelssnc = NetworkInterfaceType.Wireless80211;
            var ni_ethernet = NetworkInterfaceType.Ethernet;
            if (adapter.NetworkInterfaceType == ni_wirelssnc || adapter.NetworkInterfaceType == ni_ethernet)
            {
                OperationalStatus status = OperationalStatus.Up;
                if (adapter.OperationalStatus == status)
                {
                    IPInterfaceProperties adapterProperties = adapter.GetIPProperties();
                    foreach (var unicastIps in adapterProperties.UnicastAddresses)
                    {
                        localIP = unicastIps.Address.ToString();
                    }   
                }  
            }
        }
        return localIP;
    }

    public static NetworkReachability GetCurNetReachability()
    {
        return Application.internetReachability;
    }
}

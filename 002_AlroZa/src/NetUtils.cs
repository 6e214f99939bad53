/*
 * Network helpers that return the local IP address of an active Wi-Fi or Ethernet adapter and
 * Unity's internet reachability state.
 */
using System.Net.NetworkInformation;
using UnityEngine;

public static class NetUtils
{
    public static string GetCurIp()
    {
        string localIP = "";
        NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
        foreach(NetworkInterface adapter in adapters)
        {
            if (adapter.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 || adapter.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
            {
                if (adapter.OperationalStatus == OperationalStatus.Up)
                {
                    IPInterfaceProperties adapterProperties = adapter.GetIPProperties();
                    // Each unicast address overwrites localIP, so the last address of the last
                    // matching adapter is returned, possibly IPv6; with none, the result is "".
                    foreach (var unicastAddress in adapterProperties.UnicastAddresses)
                    {
                        localIP = unicastAddress.Address.ToString();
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

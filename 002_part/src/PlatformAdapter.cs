/*
 * Lists the platform kinds and an abstract base adapter. Subclasses set the protected
 * _PlatformType field, which stays UNKNOWN otherwise, and must implement GetPlatformId. The base
 * also returns the hardware address of one active network interface, picked by lowest IPv4
 * interface index.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Net.Sockets;
using System.Net.NetworkInformation;

public enum PlatformType
{
    UNKNOWN,
    FACEBOOK,
    WINDOWS_STORE,
    WINDOWS_PHONE,
	WINDOWS,
	MAC,
	LINUX,
    ANDROID,
    IOS
}

public abstract class PlatformAdapter {

    protected PlatformType _PlatformType = PlatformType.UNKNOWN;
    public PlatformType PlatformType
    {
        get { return _PlatformType; }
    }
	
	public string GetMACAddress()
    {
        List<NetworkInterface> interfaces = new List<NetworkInterface>();

        foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
        {
            if (n.OperationalStatus == OperationalStatus.Up)
                interfaces.Add(n);
        }

        // The first interface that is up becomes the initial candidate. Later interfaces replace
        // it only if they have IPv4 properties and a smaller index.
        NetworkInterface lowest = null;
        foreach (NetworkInterface n in interfaces)
        {
            if (lowest == null)
                lowest = n;
            else if (n.GetIPProperties().GetIPv4Properties() != null)
                if (n.GetIPProperties().GetIPv4Properties().Index < lowest.GetIPProperties().GetIPv4Properties().Index)
                    lowest = n;
        }

        // PhysicalAddress.ToString gives uppercase hex digits without separators; an empty string
        // means no interface was up.
        if (lowest != null)
            return lowest.GetPhysicalAddress().ToString();

        return "";
    }

    /// <summary>
    /// helper
    /// </summary>
    public abstract string GetPlatformId();

}

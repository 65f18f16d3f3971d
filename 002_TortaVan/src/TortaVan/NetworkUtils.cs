/*
 * Static helpers over System.Net for the local network: ping a host and format the outcome as a
 * text line, pick a local IPv4 address on an up interface of a given type, find the subnet mask of
 * an address, derive a broadcast address from address and mask, and check a dotted-quad string.
 * The address from LocalIPAddress can feed GetSubnetMask, and both results can feed
 * GetBroadCastIP. A null address at either step ends in the wrapped settings exception rather than
 * a null result. No state is kept between calls.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace TortaVan
{
    public class NetworkUtils
    {
        /// <summary>
        /// Sends one ICMP echo with a 1500 ms timeout and returns a CRLF-terminated line, either
        /// "Success &lt;host&gt; , &lt;n&gt; ms" or "Failed &lt;host&gt;, Error: &lt;IPStatus&gt;";
        /// a timeout, for example, gives Error: TimedOut. Exceptions thrown by Ping.Send itself,
        /// such as for an unresolvable name, are not caught.
        /// </summary>
        public static string PingTime(string pingThis)
        {
            int timeout = 1500;
            Ping pingSender = new Ping();
            PingReply reply = pingSender.Send(pingThis, timeout);

            if (reply.Status == IPStatus.Success)
                return "Success " + pingThis + " , " + reply.RoundtripTime.ToString() + " ms\r\n";

            return "Failed " + pingThis + ", Error: " + reply.Status.ToString() + "\r\n";
        }
        /// <summary>
        /// Considers only interfaces that are up, have at least one gateway, and whose
        /// NetworkInterfaceType name equals interfaceType ignoring case (e.g. "ethernet" or
        /// "wireless80211"). Among their non-loopback IPv4 unicast addresses, the first
        /// DNS-eligible one from DHCP is returned at once. Otherwise the result is the first
        /// DNS-eligible address, or failing that the first non-eligible one, or null when nothing
        /// qualifies.
        /// </summary>
        public static IPAddress LocalIPAddress(string interfaceType)
        {
            UnicastIPAddressInformation mostSuitableIp = null;

            var networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();

            foreach (var network in networkInterfaces)
            {
                if (network.OperationalStatus != OperationalStatus.Up)
                    continue;

                if (interfaceType.ToString().ToLower() != network.NetworkInterfaceType.ToString().ToLower())
                    continue;

                var properties = network.GetIPProperties();

                // An interface with no gateway address is skipped even if it carries a usable IPv4
                // address.
                if (properties.GatewayAddresses.Count == 0)
                    continue;

                foreach (var address in properties.UnicastAddresses)
                {
                    if (address.Address.AddressFamily != AddressFamily.InterNetwork)
                        continue;

                    if (IPAddress.IsLoopback(address.Address))
                        continue;

                    // A non-DNS-eligible address is remembered only while nothing has been found
                    // yet, so any later DNS-eligible address replaces it.
                    if (!address.IsDnsEligible)
                    {
                        if (mostSuitableIp == null)
                            mostSuitableIp = address;
                        continue;
                    }

                    // The best IP is the IP got from DHCP server; Mono does not implement
                    // PrefixOrigin, so there no address counts as from DHCP.
                    bool fromDhcp = false;
                    try
                    {
                        fromDhcp = address.PrefixOrigin == PrefixOrigin.Dhcp;
                    }
                    catch (NotImplementedException)
                    {
                    }
                    // A DNS-eligible address that is not from DHCP replaces the fallback only when
                    // the fallback is missing or not eligible, so the first eligible one is kept.
                    if (!fromDhcp)
                    {
                        if (mostSuitableIp == null || !mostSuitableIp.IsDnsEligible)
                            mostSuitableIp = address;
                        continue;
                    }

                    return address.Address;
                }
            }

            return mostSuitableIp != null
                ? mostSuitableIp.Address
                : null;
        }
        public static IPAddress GetBroadCastIP(IPAddress host, IPAddress mask)
        {
            try
            {
                byte[] broadcastIPBytes = new byte[4];
                byte[] hostBytes = host.GetAddressBytes();
                byte[] subnetMaskBytes = mask.GetAddressBytes();
                for (int i = 0; i < 4; i++)
                {
                    // The ~ operator promotes the byte to int, so the cast back to byte is needed
                    // and keeps only the low eight bits.
                    broadcastIPBytes[i] = (byte)(hostBytes[i] | ~subnetMaskBytes[i]);
                }
                return new IPAddress(broadcastIPBytes);
            }
            catch
            {
                throw new Exception("Error getting broadcast IP. Please check network settings (WIFI / Ethernet)");
            }
        }
        /// <summary>
        /// Returns the IPv4Mask of the first IPv4 unicast entry equal to address, on any interface
        /// regardless of its status, or null when none matches. The null check throws inside the
        /// try, so a missing address produces the same settings message as a failure while
        /// enumerating interfaces.
        /// </summary>
        public static IPAddress GetSubnetMask(IPAddress address)
        {
            try
            {
                if (address == null)
                    throw new Exception();

                foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
                {
                    foreach (UnicastIPAddressInformation information in networkInterface.GetIPProperties().UnicastAddresses)
                    {
                        if (information.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            if (address.Equals(information.Address))
                            {
                                return information.IPv4Mask;
                            }
                        }
                    }
                }
            }
            catch
            {
                throw new Exception("Error getting subnetmask. Please check network settings (WIFI / Ethernet)");
            }

            return null;
        }

        public static bool CheckIPValid(string newIPAddress)
        {
            string[] array = newIPAddress.Split('.');
            if (array.Length != 4) return false;
            byte ipByte;
            foreach (var n in array)
            {
                if (!byte.TryParse(n, out ipByte))
                    return false;
            }

            return true;
        }
    }
}

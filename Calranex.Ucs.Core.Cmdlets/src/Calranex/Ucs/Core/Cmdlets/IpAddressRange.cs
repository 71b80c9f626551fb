using System;
using System.Collections.Generic;
using System.Net;

namespace Calranex.Ucs.Core.Cmdlets
{
    /// <summary>
    /// An inclusive range of IPv4 addresses written "first-last", e.g. "10.0.0.1-10.0.0.3".
    /// </summary>
    public class IpAddressRange
    {
        private List<string> hosts = new List<string>();

        /// <summary>
        /// Parses the range and lists its addresses in ascending order. A range whose first address
        /// is above its last holds no host.
        /// </summary>
        public IpAddressRange(string range)
        {
            string[] parts = range.Split('-');
            if (parts.Length != 2)
            {
                throw new ArgumentException(String.Format("Invalid IP address range {0}.", range));
            }
            uint first = ToUInt(IPAddress.Parse(parts[0].Trim()));
            uint last = ToUInt(IPAddress.Parse(parts[1].Trim()));
            for (ulong ip = first; ip <= last; ip++)
            {
                hosts.Add(new IPAddress(new byte[] { (byte)(ip >> 24), (byte)(ip >> 16), (byte)(ip >> 8), (byte)ip }).ToString());
            }
        }

        /// <summary>
        /// The addresses of the range as text.
        /// </summary>
        public List<string> Hosts
        {
            get { return hosts; }
        }

        private static uint ToUInt(IPAddress address)
        {
            byte[] bytes = address.GetAddressBytes();
            if (bytes.Length != 4)
            {
                throw new ArgumentException(String.Format("{0} is not an IPv4 address.", address));
            }
            return ((uint)bytes[0] << 24) | ((uint)bytes[1] << 16) | ((uint)bytes[2] << 8) | bytes[3];
        }
    }
}

using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;

namespace Calranex.Zalvero.Cmdlets {
    /// <summary>
    /// Holding the ZALVERO status information.
    /// </summary>
    public class ZalveroStatus {
        /// <summary>
        /// BiosVersion property
        /// </summary>
        public string BiosVersion { 
            get; 
            set; 
        }

        /// <summary>
        /// DhcpEnable property
        /// </summary>
        public string DhcpEnable { 
            get; 
            set; 
        }

        /// <summary>
        /// DnsAlternate property
        /// </summary>
        public string DnsAlternate { 
            get; 
            set; 
        }

        /// <summary>
        /// DnsPreferred property
        /// </summary>
        public string DnsPreferred { 
            get; 
            set; 
        }

        /// <summary>
        /// DnsUsingDhcp property
        /// </summary>
        public string DnsUsingDhcp { 
            get; 
            set; 
        }

        /// <summary>
        /// ExtGateway property
        /// </summary>
        public string ExtGateway { 
            get; 
            set; 
        }

        /// <summary>
        /// ExtIp property
        /// </summary>
        public string ExtIp { 
            get; 
            set; 
        }

        /// <summary>
        /// ExtMask property
        /// </summary>
        public string ExtMask { 
            get; 
            set; 
        }

        /// <summary>
        /// FirmwareVersion property
        /// </summary>
        public string FirmwareVersion { 
            get; 
            set; 
        }

        /// <summary>
        /// MacAddress property
        /// </summary>
        public string MacAddress { 
            get; 
            set; 
        }

        /// <summary>
        /// Mode property
        /// </summary>
        public string Mode { 
            get; 
            set; 
        }

        /// <summary>
        /// Model property
        /// </summary>
        public string Model { 
            get; 
            set; 
        }

        /// <summary>
        /// Name property
        /// </summary>
        public string Name { 
            get; 
            set; 
        }

        /// <summary>
        /// ProductName property
        /// </summary>
        public string ProductName { 
            get; 
            set; 
        }

        /// <summary>
        /// Serial property
        /// </summary>
        public string Serial { 
            get; 
            set; 
        }

        /// <summary>
        /// UserLabel property
        /// </summary>
        public string UserLabel { 
            get; 
            set; 
        }

        /// <summary>
        /// Vendor property
        /// </summary>
        public string Vendor { 
            get; 
            set; 
        }

        /// <summary>
        /// VirtualIpv4Address property
        /// </summary>
        public string VirtualIpv4Address {
            // Taken from the top system's address, not from the management interface.
            get;
            set;
        }
    }
}

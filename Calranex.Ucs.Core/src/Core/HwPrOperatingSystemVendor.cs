/*
 * Serializable operating system vendor record pairing a vendor code with its name, both strings.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "OperatingSystemVendor")]
    public class HwPrOperatingSystemVendor
    {
        /// <summary>
        /// Empty when built with new; null after deserialization if absent, because field
        /// initializers are not run.
        /// </summary>
        private string operatingSystemVendorCode = String.Empty;
        private string operatingSystemVendorName = String.Empty;

        [DataMember]
        public string OperatingSystemVendorCode
        {
            set { this.operatingSystemVendorCode = value; }
            get { return this.operatingSystemVendorCode; }
        }

        [DataMember]
        public string OperatingSystemVendorName
        {
            set { this.operatingSystemVendorName = value; }
            get { return this.operatingSystemVendorName; }
        }
    }
}

/*
 * Serializable operating system record with a code, a name and a vendor code, all strings stored
 * as given.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "OperatingSystem")]
    public class HwPrOperatingSystem
    {
        /// <summary>
        /// Each starts empty with new, but DataContractSerializer skips field initializers, so a
        /// member missing from the input is null after deserialization.
        /// </summary>
        private string operatingSystemCode = String.Empty;
        private string operatingSystemName = String.Empty;
        private string operatingSystemVendorCode = String.Empty;

        [DataMember]
        public string OperatingSystemCode
        {
            set { this.operatingSystemCode = value; }
            get { return this.operatingSystemCode; }
        }
        [DataMember]
        public string OperatingSystemName
        {
            set { this.operatingSystemName = value; }
            get { return this.operatingSystemName; }
        }
        [DataMember]
        public string OperatingSystemVendorCode
        {
            set { this.operatingSystemVendorCode = value; }
            get { return this.operatingSystemVendorCode; }
        }
    }
}

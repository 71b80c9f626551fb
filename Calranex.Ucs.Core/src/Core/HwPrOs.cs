/*
 * Serializable operating system record that gives both the version and the vendor as a code and as
 * a name, all strings.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "Os")]
    public class HwPrOs
    {
        /// <summary>
        /// All four start empty with new. After deserialization a missing member is null, because
        /// DataContractSerializer does not run these initializers.
        /// </summary>
        private string osVersionCode = String.Empty;
        private string osVendorCode = String.Empty;
        private string osVendorName = String.Empty;
        private string osVersionName = String.Empty;

        [DataMember]
        public string OsVersionCode
        {
            set { this.osVersionCode = value; }
            get { return this.osVersionCode; }
        }
        [DataMember]
        public string OsVendorCode
        {
            set { this.osVendorCode = value; }
            get { return this.osVendorCode; }
        }
        [DataMember]
        public string OsVendorName
        {
            set { this.osVendorName = value; }
            get { return this.osVendorName; }
        }
        [DataMember]
        public string OsVersionName
        {
            set { this.osVersionName = value; }
            get { return this.osVersionName; }
        }
    }
}

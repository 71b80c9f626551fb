/*
 * Serializable local disk record: a numeric id, the disk's running firmware, and connection,
 * capacity and identity details kept as text.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "StorageLocalDisk")]
    public class HwPrStorageLocalDisk
    {
        /// <summary>
        /// String members start empty with new. DataContractSerializer creates instances without
        /// running field initializers, so any string missing from the input is null after
        /// deserialization.
        /// </summary>
        private string connectionProtocol = String.Empty;
        private string deviceType = String.Empty;
        private string linkSpeed = String.Empty;
        /// <summary>
        /// Block count and size are both strings; nothing here parses them or computes one from the
        /// other.
        /// </summary>
        private string numberOfBlocks = String.Empty;
        private string pid = String.Empty;
        private string revision = String.Empty;
        private string serial = String.Empty;
        private string size = String.Empty;
        private string vendor = String.Empty;
        /// <summary>
        /// Private by default and null until assigned, unlike the string fields, which start empty.
        /// </summary>
        HwPrFirmwareRunning firmwareRunning;
        /// <summary>
        /// 0 until set.
        /// </summary>
        private uint id;      


        /// <summary>
        /// Properties are declared in a different order from the fields. DataContractSerializer
        /// writes members without an Order alphabetically, so neither order affects the output.
        /// </summary>
        [DataMember]
        public HwPrFirmwareRunning FirmwareRunning
        {
            set { this.firmwareRunning = value; }
            get { return this.firmwareRunning; }
        }
        [DataMember]
        public uint Id
        {
            set { this.id = value; }
            get { return this.id; }
        }

        [DataMember]
        public string ConnectionProtocol
        {
            set { this.connectionProtocol = value; }
            get { return this.connectionProtocol; }
        }
        [DataMember]
        public string DeviceType
        {
            set { this.deviceType = value; }
            get { return this.deviceType; }
        }
        [DataMember]
        public string LinkSpeed
        {
            set { this.linkSpeed = value; }
            get { return this.linkSpeed; }
        }
        [DataMember]
        public string NumberOfBlocks
        {
            set { this.numberOfBlocks = value; }
            get { return this.numberOfBlocks; }
        }
        [DataMember]
        public string Pid
        {
            set { this.pid = value; }
            get { return this.pid; }
        }
        [DataMember]
        public string Revision
        {
            set { this.revision = value; }
            get { return this.revision; }
        }
        [DataMember]
        public string Serial
        {
            set { this.serial = value; }
            get { return this.serial; }
        }
        [DataMember]
        public string Size
        {
            set { this.size = value; }
            get { return this.size; }
        }
        [DataMember]
        public string Vendor
        {
            set { this.vendor = value; }
            get { return this.vendor; }
        }
    }
}

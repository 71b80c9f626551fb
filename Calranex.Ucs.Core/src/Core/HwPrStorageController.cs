/*
 * Describes one storage controller as the "StorageController" contract: a numeric Id, the nested
 * running firmware and seven strings. Besides the identity fields the adapter parts carry, the
 * strings include HwRevision and RaidSupport. Strings start empty and FirmwareRunning starts null.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name="StorageController")]
    public class HwPrStorageController
    {
        /// <summary>
        /// HwRevision and Revision are independent members. Setting one leaves the other unchanged.
        /// </summary>
        private string hwRevision = string.Empty;
        /// <summary>
        /// A UInt32 with a default of 0. When Id is absent from the input it also reads 0, so 0
        /// cannot tell a missing id from a real one.
        /// </summary>
        private UInt32 id;
        private HwPrFirmwareRunning firmwareRunning;
        private string pid = string.Empty;
        private string partNumber = string.Empty;
        /// <summary>
        /// Free text rather than a flag or enum, so no value is rejected. An empty string is the
        /// constructed default.
        /// </summary>
        private string raidSupport = string.Empty;
        private string revision = string.Empty;
        private string serial = string.Empty;
        private string vendor = string.Empty;

        /// <summary>
        /// Written in ordinal order: FirmwareRunning, HwRevision, Id, PartNumber, Pid, RaidSupport,
        /// Revision, Serial, Vendor.
        /// </summary>
        [DataMemberAttribute]
        public UInt32 Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        [DataMemberAttribute]
        public HwPrFirmwareRunning FirmwareRunning
        {
            get { return this.firmwareRunning; }
            set { this.firmwareRunning = value; }
        }

        [DataMemberAttribute]
        public string HwRevision
        {
            get { return this.hwRevision; }
            set { this.hwRevision = value; }
        }

        [DataMemberAttribute]
        public string Pid
        {
            get { return this.pid; }
            set { this.pid = value; }
        }

        [DataMemberAttribute]
        public string PartNumber
        {
            get { return this.partNumber; }
            set { this.partNumber = value; }
        }

        [DataMemberAttribute]
        public string RaidSupport
        {
            get { return this.raidSupport; }
            set { this.raidSupport = value; }
        }

        [DataMemberAttribute]
        public string Revision
        {
            get { return this.revision; }
            set { this.revision = value; }
        }

        [DataMemberAttribute]
        public string Serial
        {
            get { return this.serial; }
            set { this.serial = value; }
        }

        [DataMemberAttribute]
        public string Vendor
        {
            get { return this.vendor; }
            set { this.vendor = value; }
        }
    }
}

/*
 * Serializable power supply record: a numeric id plus firmware, part, type and identity strings,
 * stored as given.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "EquipmentPsu")]
    public class HwPrEquipmentPsu
    {
        /// <summary>
        /// The firmware version is a plain string here, not a HwPrFirmwareRunning record. Like the
        /// other strings, it starts empty with new but stays null after deserialization if it is
        /// missing from the input.
        /// </summary>
        private string psuFirmwareVersion = String.Empty;
        private string pid = String.Empty;
        private string partNumber = String.Empty;
        private string revision = String.Empty;
        private string serial = String.Empty;
        private string type = String.Empty;
        private string vendor = String.Empty;
        /// <summary>
        /// 0 until set.
        /// </summary>
        private uint id;

        [DataMember]
        public uint Id
        {
            set { this.id = value; }
            get { return this.id; }
        }

        [DataMember]
        public string PsuFirmwareVersion
        {
            set { this.psuFirmwareVersion = value; }
            get { return this.psuFirmwareVersion; }
        }
        [DataMember]
        public string Pid
        {
            set { this.pid = value; }
            get { return this.pid; }
        }
        [DataMember]
        public string PartNumber
        {
            set { this.partNumber = value; }
            get { return this.partNumber; }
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
        public string Type
        {
            set { this.type = value; }
            get { return this.type; }
        }
        [DataMember]
        public string Vendor
        {
            set { this.vendor = value; }
            get { return this.vendor; }
        }
    }
}

/*
 * Serializable fan module record with the same identity members as a single fan, plus the array of
 * fans it contains.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "EquipmentFanModule")]
    public class HwPrEquipmentFanModule
    {
        /// <summary>
        /// Starts empty when built with new, but stays null after deserialization if the member is
        /// missing, because DataContractSerializer skips field initializers.
        /// </summary>
        private string pid = String.Empty;
        private string partNumber = String.Empty;
        private string revision = String.Empty;
        private string serial = String.Empty;
        private string vendor = String.Empty;
        private uint id;
        /// <summary>
        /// Null until assigned; nothing here checks its length or the fans' ids.
        /// </summary>
        private HwPrEquipmentFan[] equipmentFan;

        [DataMember]
        public uint Id
        {
            set { this.id = value; }
            get { return this.id; }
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
        public string Vendor
        {
            set { this.vendor = value; }
            get { return this.vendor; }
        }
        [DataMember]
        public HwPrEquipmentFan[] EquipmentFan
        {
            set { this.equipmentFan = value; }
            get { return this.equipmentFan; }
        }
    }
}

/*
 * Serializable identity record for one fan: a numeric id plus part and identity strings that are
 * stored as given, with no checks.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "EquipmentFan")]
    public class HwPrEquipmentFan
    {
        /// <summary>
        /// String members start empty when the object is built with new. DataContractSerializer
        /// creates instances without running field initializers, so a member missing from the input
        /// stays null.
        /// </summary>
        private string pid = String.Empty;
        private string partNumber = String.Empty;
        private string revision = String.Empty;
        private string serial = String.Empty;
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
    }
}

/*
 * Describes one host interface as the "AdaptorHostFcIf" contract. It matches HwPrAdaptorHostEthIf
 * member for member but has a different contract name, so input written for one type does not bind
 * to the other. The strings start empty, and FirmwareRunning starts null.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name="AdaptorHostFcIf")]
    public class HwPrAdaptorHostFcIf
    {
        /// <summary>
        /// Unsigned, with a default of 0. A missing Id and an Id of 0 look the same. A negative
        /// input value cannot be stored and makes deserialization fail.
        /// </summary>
        private UInt32 id;
        /// <summary>
        /// Stays null unless it is set or present in the input, so reading into it needs a null
        /// check.
        /// </summary>
        private HwPrFirmwareRunning firmwareRunning;
        private string partNumber = string.Empty;
        private string pid = string.Empty;
        private string revision = string.Empty;
        private string serial = string.Empty;
        private string vendor = string.Empty;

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
        public string PartNumber
        {
            get { return this.partNumber; }
            set { this.partNumber = value; }
        }

        [DataMemberAttribute]
        public string Pid
        {
            get { return this.pid; }
            set { this.pid = value; }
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

/*
 * Describes one host interface as the "AdaptorHostEthIf" contract: a numeric Id, the running
 * firmware as a nested contract, and five identifying strings. On construction the strings are
 * empty and FirmwareRunning is null. The properties store whatever they are given.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name="AdaptorHostEthIf")]
    public class HwPrAdaptorHostEthIf
    {
        /// <summary>
        /// UInt32, so the range is 0 to 4294967295 and the default is 0. An absent Id also reads as
        /// 0, which cannot be told apart from a real id of 0. A negative or non-numeric input value
        /// makes deserialization fail.
        /// </summary>
        private UInt32 id;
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

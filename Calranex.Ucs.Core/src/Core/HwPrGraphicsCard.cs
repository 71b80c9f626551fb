/*
 * Describes one graphics card as the "GraphicsCard" contract, with the same seven members as the
 * adaptor types: an unsigned Id, a nested running-firmware contract and five strings. Strings
 * start as string.Empty and FirmwareRunning as null. No value is validated.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name="GraphicsCard")]
    public class HwPrGraphicsCard
    {
        /// <summary>
        /// A UInt32 with a default of 0, so 0 also stands for an Id missing from the input.
        /// Negative or non-numeric input values make deserialization fail.
        /// </summary>
        private UInt32 id;
        /// <summary>
        /// Null on construction and whenever the input omits it, so it needs a null check before
        /// its contents are read.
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

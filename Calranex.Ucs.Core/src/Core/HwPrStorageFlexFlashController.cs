/*
 * Serializable flex flash controller record: a numeric id, identity strings, two separate type
 * strings, its running firmware and its cards.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "StorageFlexFlashController")]
    public class HwPrStorageFlexFlashController
    {
        /// <summary>
        /// Fields without an access modifier are private, just like the marked ones, and are
        /// written only through their DataMember properties.
        /// </summary>
        uint id;
        /// <summary>
        /// The card array and the firmware record are null until assigned.
        /// </summary>
        HwPrStorageFlexFlashCard[] storageFlexFlashCard;
        HwPrFirmwareRunning firmwareRunning;
        /// <summary>
        /// FlexFlashType and Type are separate members, and both start empty with new. Like every
        /// string here, they stay null after deserialization when missing, because field
        /// initializers are not run.
        /// </summary>
        private string flexFlashType = String.Empty;
        private string pid = String.Empty;
        private string revision = String.Empty;
        private string serial = String.Empty;
        private string type = String.Empty;
        private string vendor = String.Empty;

        /// <summary>
        /// DataContractSerializer writes these members alphabetically, so the order of declaration
        /// does not change the output.
        /// </summary>
        [DataMember]
        public uint Id
        {
            set { this.id = value; }
            get { return this.id; }
        }
        [DataMember]
        public HwPrStorageFlexFlashCard[] StorageFlexFlashCard
        {
            set { this.storageFlexFlashCard = value; }
            get { return this.storageFlexFlashCard; }
        }
        [DataMember]
        public string FlexFlashType
        {
            set { this.flexFlashType = value; }
            get { return this.flexFlashType; }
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
        [DataMember]
        public HwPrFirmwareRunning FirmwareRunning
        {
            set { this.firmwareRunning = value; }
            get { return this.firmwareRunning; }
        }
    }
}

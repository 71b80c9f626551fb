/*
 * Serializable record of one memory module: a numeric id and descriptive fields such as capacity,
 * clock and location, all kept as text.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "MemoryUnit")]
    public class HwPrMemoryUnit
    {
        /// <summary>
        /// Capacity and clock are strings, so no units or numbers are parsed here. String members
        /// start empty with new but stay null after deserialization if they are missing from the
        /// input.
        /// </summary>
        private string capacity = String.Empty;
        /// <summary>
        /// Fields and properties are declared in different orders. This does not affect output,
        /// because DataContractSerializer writes members without an Order alphabetically.
        /// </summary>
        private uint id;
        private string clock = String.Empty;
        private string formFactor = String.Empty;
        private string location = String.Empty;
        private string pid = String.Empty;
        private string revision = String.Empty;
        private string serial = String.Empty;
        private string type = String.Empty;
        private string vendor = String.Empty;

        [DataMember]
        public uint Id
        {
            set { this.id = value; }
            get { return this.id; }
        }
        [DataMember]
        public string Capacity
        {
            set { this.capacity = value; }
            get { return this.capacity; }
        }
        [DataMember]
        public string Clock
        {
            set { this.clock = value; }
            get { return this.clock; }
        }
        [DataMember]
        public string FormFactor
        {
            set { this.formFactor = value; }
            get { return this.formFactor; }
        }
        [DataMember]
        public string Location
        {
            set { this.location = value; }
            get { return this.location; }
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
    }
}

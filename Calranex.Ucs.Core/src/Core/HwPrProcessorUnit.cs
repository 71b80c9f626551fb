/*
 * Serializable record of one processor: a numeric id plus architecture, core and thread counts,
 * speed and identity strings.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "ProcessorUnit")]
    public class HwPrProcessorUnit
    {
        private string arch = String.Empty;
        /// <summary>
        /// Cores, threads and speed are strings, so they are kept as supplied and never checked as
        /// numbers. They start empty with new, but stay null after deserialization if missing.
        /// </summary>
        private string cores = String.Empty;
        /// <summary>
        /// 0 until set; DataContractSerializer writes members alphabetically, so Arch comes before
        /// Id in output.
        /// </summary>
        private uint id;
        private string pid = String.Empty;
        private string revision = String.Empty;
        private string serial = String.Empty;
        private string speed = String.Empty;
        private string threads = String.Empty;
        private string vendor = String.Empty;

        [DataMember]
        public uint Id
        {
            set { this.id = value; }
            get { return this.id; }
        }
        [DataMember]
        public string Arch
        {
            set { this.arch = value; }
            get { return this.arch; }
        }
        [DataMember]
        public string Cores
        {
            set { this.cores = value; }
            get { return this.cores; }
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
        public string Speed
        {
            set { this.speed = value; }
            get { return this.speed; }
        }
        [DataMember]
        public string Threads
        {
            set { this.threads = value; }
            get { return this.threads; }
        }
        [DataMember]
        public string Vendor
        {
            set { this.vendor = value; }
            get { return this.vendor; }
        }
    }
}

/*
 * Describes one FlexFlash card as the "StorageFlexFlashCard" contract: a UInt32 Id plus Pid,
 * Revision, Serial and Vendor strings that start empty. Unlike the controller contracts, it has no
 * firmware or part-number member.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "StorageFlexFlashCard")]
    public class HwPrStorageFlexFlashCard
    {
        /// <summary>
        /// Defaults to 0 and, being unsigned, cannot hold a negative value. A negative number in
        /// the input fails to deserialize.
        /// </summary>
        private UInt32 id;
        private string pid = String.Empty;
        private string revision = String.Empty;
        private string serial = String.Empty;
        private string vendor = String.Empty;

        [DataMemberAttribute]
        public UInt32 Id
        {
            get { return this.id; }
            set { this.id = value; }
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

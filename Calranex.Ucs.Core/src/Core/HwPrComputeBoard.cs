/*
 * Serializable compute board record that groups memory arrays, processor units and local disks as
 * arrays, each null until assigned.
 */
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "ComputeBoard")]
    public class HwPrComputeBoard
    {
        private HwPrMemoryArray[] memoryArray;
        private HwPrProcessorUnit[] processorUnit;
        /// <summary>
        /// DataContractSerializer names a member after its property, so this field appears in
        /// output as StorageLocalDisk.
        /// </summary>
        private HwPrStorageLocalDisk[] localDisk;

        [DataMember]
        public HwPrMemoryArray[] MemoryArray
        {
            set { this.memoryArray = value; }
            get { return this.memoryArray; }
        }
        [DataMember]
        public HwPrProcessorUnit[] ProcessorUnit
        {
            set { this.processorUnit = value; }
            get { return this.processorUnit; }
        }
        [DataMember]
        public HwPrStorageLocalDisk[] StorageLocalDisk
        {
            set { this.localDisk = value; }
            get { return this.localDisk; }
        }
    }
}

/*
 * Serializable memory array: a numeric id and the memory units it holds, with the array null until
 * assigned.
 */
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "MemoryArray")]
    public class HwPrMemoryArray
    {
        private uint id;
        private HwPrMemoryUnit[] memoryUnit;

        [DataMember]
        public uint Id
        {
            set { this.id = value; }
            get { return this.id; }
        }
        [DataMember]
        public HwPrMemoryUnit[] MemoryUnit
        {
            set { this.memoryUnit = value; }
            get { return this.memoryUnit; }
        }
    }
}

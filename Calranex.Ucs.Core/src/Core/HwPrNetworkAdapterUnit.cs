/*
 * Records one network adapter by Pid and Slot, both strings that start empty and accept any value.
 * Unlike the other adapter contracts, it has no Id, firmware or serial.
 */
using System;
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "NetworkAdapterUnit")]
    public class HwPrNetworkAdapterUnit
    {
        private string pid = String.Empty;
        private string slot = String.Empty;

        [DataMemberAttribute]
        public string Pid
        {
            get { return this.pid; }
            set { this.pid = value; }
        }

        [DataMemberAttribute]
        public string Slot
        {
            get { return this.slot; }
            set { this.slot = value; }
        }
    }
}

/*
 * Serializable record with the contract name BiosUnit; its one data member holds a BIOS's running
 * firmware and is null until assigned.
 */
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "BiosUnit")]
    public class HwPrBiosUnit
    {

        HwPrFirmwareRunning firmwareRunning;

        [DataMember]
        public HwPrFirmwareRunning FirmwareRunning
        {
            set { this.firmwareRunning = value; }
            get { return this.firmwareRunning; }
        }
    }
}

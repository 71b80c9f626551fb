/*
 * Serializable record with the contract name ComputeBoardController, holding only the controller's
 * running firmware, which is null until assigned.
 */
using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    [DataContractAttribute(Name = "ComputeBoardController")]
    public class HwPrComputeBoardController
    {
        private HwPrFirmwareRunning firmwareRunning;

        [DataMember]
        public HwPrFirmwareRunning FirmwareRunning
        {
            set { this.firmwareRunning = value; }
            get { return this.firmwareRunning; }
        }
    }
}

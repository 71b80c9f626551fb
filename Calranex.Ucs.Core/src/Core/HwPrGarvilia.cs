using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    /// <summary>
    /// Holds only the Garvilia firmware record; null means it was not reported.
    /// </summary>
    [DataContractAttribute(Name = "Garvilia")]
    public class HwPrGarvilia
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

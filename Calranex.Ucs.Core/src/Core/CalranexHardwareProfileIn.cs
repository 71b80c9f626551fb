using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    /// <summary>
    /// The hardware profile as it is sent to the hardware-profile service: its name and the
    /// inventory of the server it describes.
    /// </summary>
    [DataContractAttribute(Name = "CalranexHardwareProfile")]
    public class CalranexHardwareProfileIn
    {
        private string name = string.Empty;
        private CalranexUcsServer ucsServer;

        [DataMemberAttribute]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        [DataMemberAttribute]
        public CalranexUcsServer UcsServer
        {
            get { return this.ucsServer; }
            set { this.ucsServer = value; }
        }
    }
}

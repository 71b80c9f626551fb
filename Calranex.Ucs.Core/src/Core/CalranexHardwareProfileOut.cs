using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    /// <summary>
    /// Shares the "CalranexHardwareProfile" contract name with the profile it extends, adding the
    /// fields the service returns on output.
    /// </summary>
    [DataContractAttribute(Name = "CalranexHardwareProfile")]
    public class CalranexHardwareProfileOut : CalranexHardwareProfileIn
    {
        /// <summary>
        /// Dates are plain strings, so no format is enforced and sorting on them is textual.
        /// </summary>
        private string creationDate = string.Empty;
        private string lastModified = string.Empty;
        private string cecId = string.Empty;

        [DataMemberAttribute]
        public string CreationDate
        {
            get { return this.creationDate; }
            set { this.creationDate = value; }
        }

        [DataMemberAttribute]
        public string LastModified
        {
            get { return this.lastModified; }
            set { this.lastModified = value; }
        }

        [DataMemberAttribute]
        public string CecId
        {
            get { return this.cecId; }
            set { this.cecId = value; }
        }
    
    }
}

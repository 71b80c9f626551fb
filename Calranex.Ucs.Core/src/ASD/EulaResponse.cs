using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the EulaResponse Json Response response
    ///</summary>
    [DataContract(Name = "eula_response")]
    public class EulaResponse
    {
        ///<summary>
        /// Returns the StatusNumber
        ///</summary>
        [DataMember(Name = "status_number")]
        public string StatusNumber { get; set; }
        ///<summary>
        /// Returns the DownloadSessionId
        ///</summary>
        [DataMember(Name = "download_session_id")]
        public string DownloadSessionId { get; set; }
        ///<summary>
        /// Returns the StatusMessage
        ///</summary>
        [DataMember(Name = "status_message")]
        public string StatusMessage { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            // StatusNumber is kept as a string. AcceptEulaAgreement compares it with "0" to decide
            // acceptance.
            return
            "[" +
            "status_number = " + StatusNumber +
            ", download_session_id = " + DownloadSessionId +
            ", status_message = " + StatusMessage +
            "]";
        }
    }
}

using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the DownloadUrlResponse Json Response response
    ///</summary>
    [DataContract(Name = "download_url_response")]
    public class DownloadUrlResponse
    {
        ///<summary>
        /// Returns the DownloadInfoList
        ///</summary>
        [DataMember(Name = "download_info_list")]
        public DownloadInfoList[] DownloadInfoList { get; set; }
        ///<summary>
        /// Returns the ServiceStatus
        ///</summary>
        [DataMember(Name = "service_status")]
        public string ServiceStatus { get; set; }
        ///<summary>
        /// Returns the DownloadSessionId
        ///</summary>
        [DataMember(Name = "download_session_id")]
        public string DownloadSessionId { get; set; }
        ///<summary>
        /// Returns the AsdServiceResponseException
        ///</summary>
        [DataMember(Name = "asd_service_response_exception")]
        public string AsdServiceResponseException { get; set; }
        ///<summary>
        /// Returns the DownloadRetryId
        ///</summary>
        [DataMember(Name = "download_retry_id")]
        public string DownloadRetryId { get; set; }
        ///<summary>
        /// Returns the AsdDownloadAcceptanceException
        ///</summary>
        [DataMember(Name = "asd_download_acceptance_exception")]
        public AsdDownloadAcceptanceException[] AsdDownloadAcceptanceException { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            // DownloadInfoList and AsdDownloadAcceptanceException are arrays, so concatenation
            // prints their type names. The string fields are printed as they are.
            return
            "[" +
            "download_info_list = " + DownloadInfoList +
            ", service_status = " + ServiceStatus +
            ", download_session_id = " + DownloadSessionId +
            ", asd_service_response_exception = " + AsdServiceResponseException +
            ", download_retry_id = " + DownloadRetryId +
            ", asd_download_acceptance_exception = " + AsdDownloadAcceptanceException +
            "]";
        }
    }
}

using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the DownloadInfoList Json Response response
    ///</summary>
    [DataContract(Name = "download_info_list")]
    public class DownloadInfoList
    {
        ///<summary>
        /// Returns the AsdDownloadUrlException
        ///</summary>
        [DataMember(Name = "asd_download_url_exception")]
        public AsdDownloadUrlException[] AsdDownloadUrlException { get; set; }
        ///<summary>
        /// Returns the ImageFullName
        ///</summary>
        [DataMember(Name = "image_full_name")]
        public string ImageFullName { get; set; }
        ///<summary>
        /// Returns the DownloadUrl
        ///</summary>
        [DataMember(Name = "download_url")]
        public string DownloadUrl { get; set; }
        ///<summary>
        /// Returns the ImageGuid
        ///</summary>
        [DataMember(Name = "image_guid")]
        public string ImageGuid { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            // AsdDownloadUrlException is an array, so its type name is printed, not the exceptions
            // it holds.
            return
            "[" +
            "asd_download_url_exception = " + AsdDownloadUrlException +
            ", image_full_name = " + ImageFullName +
            ", download_url = " + DownloadUrl +
            ", image_guid = " + ImageGuid +
            "]";
        }
    }
}

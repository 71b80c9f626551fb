using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the PlatformList Json Response response
    ///</summary>
    [DataContract(Name = "platform_list")]
    public class PlatformList
    {
        ///<summary>
        /// Returns the ReleaseList
        ///</summary>
        [DataMember(Name = "release_list")]
        public ReleaseList[] ReleaseList { get; set; }
        ///<summary>
        /// Returns the OperatingPlatform
        ///</summary>
        [DataMember(Name = "operating_platform")]
        public string OperatingPlatform { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            // ReleaseList is an array, so its type name is printed, not the releases.
            return
            "[" +
            "release_list = " + ReleaseList +
            ", operating_platform = " + OperatingPlatform +
            "]";
        }
    }
}

using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the ReleaseLevelDocs Json Response response
    ///</summary>
    [DataContract(Name = "release_level_docs")]
    public class ReleaseLevelDocs
    {
        ///<summary>
        /// Returns the ReleaseDocName
        ///</summary>
        [DataMember(Name = "release_doc_name")]
        public string ReleaseDocName { get; set; }
        ///<summary>
        /// Returns the ReleaseDocType
        ///</summary>
        [DataMember(Name = "release_doc_type")]
        public string ReleaseDocType { get; set; }
        ///<summary>
        /// Returns the ReleaseDocUrl
        ///</summary>
        [DataMember(Name = "release_doc_url")]
        public string ReleaseDocUrl { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            // The three document fields are printed as they are.
            return
            "[" +
            "release_doc_name = " + ReleaseDocName +
            ", release_doc_type = " + ReleaseDocType +
            ", release_doc_url = " + ReleaseDocUrl +
            "]";
        }
    }
}

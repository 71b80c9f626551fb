using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the MetadataResponse Json Response response
    ///</summary>
    [DataContract(Name = "metadata_response")]
    public class MetadataResponse
    {
        ///<summary>
        /// Returns the MetadataTransId
        ///</summary>
        [DataMember(Name = "metadata_trans_id")]
        public string MetadataTransId { get; set; }
        ///<summary>
        /// Returns the MetadataIdList
        ///</summary>
        [DataMember(Name = "metadata_id_list")]
        public MetadataIdList MetadataIdList { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            // MetadataIdList is printed through its own ToString.
            return
            "[" +
            "metadata_trans_id = " + MetadataTransId +
            ", metadata_id_list = " + MetadataIdList +
            "]";
        }
    }
}

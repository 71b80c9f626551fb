using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the MetadataIdList Json Response response
    ///</summary>
    [DataContract(Name = "metadata_id_list")]
    public class MetadataIdList
    {
        ///<summary>
        /// Returns the MdfId
        ///</summary>
        [DataMember(Name = "mdf_id")]
        public string MdfId { get; set; }
        ///<summary>
        /// Returns the SoftwareList
        ///</summary>
        [DataMember(Name = "software_list")]
        public SoftwareList SoftwareList { get; set; }
        ///<summary>
        /// Returns the AsdMetadataException
        ///</summary>
        [DataMember(Name = "asd_metadata_exception")]
        public AsdMetadataException AsdMetadataException { get; set; }
        ///<summary>
        /// Returns the Udi
        ///</summary>
        [DataMember(Name = "udi")]
        public string Udi { get; set; }
        ///<summary>
        /// Returns the MdfConceptName
        ///</summary>
        [DataMember(Name = "mdf_concept_name")]
        public string MdfConceptName { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            return
            "[" +
            "mdf_id = " + MdfId +
            ", software_list = " + SoftwareList +
            ", asd_metadata_exception = " + AsdMetadataException +
            ", udi = " + Udi +
            ", mdf_concept_name = " + MdfConceptName +
            "]";
        }
    }
}

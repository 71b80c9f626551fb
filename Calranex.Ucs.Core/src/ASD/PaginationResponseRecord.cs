using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the PaginationResponseRecord Json Response response
    ///</summary>
    [DataContract(Name = "pagination_response_record")]
    public class PaginationResponseRecord
    {
        ///<summary>
        /// Returns the Title
        ///</summary>
        [DataMember(Name = "title")]
        public string Title { get; set; }
        ///<summary>
        /// Returns the PageIndex
        ///</summary>
        [DataMember(Name = "page_index")]
        public string PageIndex { get; set; }
        ///<summary>
        /// Returns the SelfLink
        ///</summary>
        [DataMember(Name = "self_link")]
        public string SelfLink { get; set; }
        ///<summary>
        /// Returns the LastIndex
        ///</summary>
        [DataMember(Name = "last_index")]
        public string LastIndex { get; set; }
        ///<summary>
        /// Returns the PageRecords
        ///</summary>
        [DataMember(Name = "page_records")]
        public string PageRecords { get; set; }
        ///<summary>
        /// Returns the TotalRecords
        ///</summary>
        [DataMember(Name = "total_records")]
        public string TotalRecords { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            // Index and record counts are kept as strings.
            return
            "[" +
            "title = " + Title +
            ", page_index = " + PageIndex +
            ", self_link = " + SelfLink +
            ", last_index = " + LastIndex +
            ", page_records = " + PageRecords +
            ", total_records = " + TotalRecords +
            "]";
        }
    }
}

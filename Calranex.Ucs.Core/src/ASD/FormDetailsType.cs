using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the FormDetailsType Json Response response
    ///</summary>
    [DataContract(Name = "form_details_type")]
    public class FormDetailsType
    {
        ///<summary>
        /// Returns the InputType
        ///</summary>
        [DataMember(Name = "input_type")]
        public string InputType { get; set; }
        ///<summary>
        /// Returns the FieldDetails
        ///</summary>
        [DataMember(Name = "field_details")]
        public FieldDetails[] FieldDetails { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            // FieldDetails is an array, so concatenation prints its type name, not its entries.
            return
            "[" +
            "field_details = " + FieldDetails +
            "]";
        }
    }
}

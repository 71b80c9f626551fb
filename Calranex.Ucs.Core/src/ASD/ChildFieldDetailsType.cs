using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the ChildFieldDetailsType Json Response response
    ///</summary>
    [DataContract(Name = "child_field_details_type")]
    public class ChildFieldDetailsType
    {
        ///<summary>
        /// Returns the FieldName
        ///</summary>
        [DataMember(Name = "field_name")]
        public string FieldName { get; set; }
        ///<summary>
        /// Returns the FieldType
        ///</summary>
        [DataMember(Name = "field_type")]
        public string FieldType { get; set; }
        ///<summary>
        /// Returns the FieldDisplayName
        ///</summary>
        [DataMember(Name = "field_display_name")]
        public string FieldDisplayName { get; set; }
        ///<summary>
        /// Returns the FieldDisplayValue
        ///</summary>
        [DataMember(Name = "field_display_value")]
        public string FieldDisplayValue { get; set; }
        ///<summary>
        /// Returns the InputType
        ///</summary>
        [DataMember(Name = "input_type")]
        public string InputType { get; set; }
        ///<summary>
        /// Returns the ChildFieldDetailsTypes
        ///</summary>
        [DataMember(Name = "child_field_details_type")]
        public string[] ChildFieldDetailsTypes { get; set; }
        ///<summary>
        /// Returns the FieldId
        ///</summary>
        [DataMember(Name = "field_id")]
        public string FieldId { get; set; }
        ///<summary>
        /// Returns the FieldValue
        ///</summary>
        [DataMember(Name = "field_value")]
        public string FieldValue { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            // ChildFieldDetailsTypes is an array, so string concatenation prints its type name,
            // not its elements. The other fields are printed as they are.
            return
            "[" +
            "field_name = " + FieldName +
            ", field_type = " + FieldType +
            ", field_display_name = " + FieldDisplayName +
            ", field_display_value = " + FieldDisplayValue +
            ", input_type = " + InputType +
            ", child_field_details_type = " + ChildFieldDetailsTypes +
            ", field_id = " + FieldId +
            ", field_value = " + FieldValue +
            "]";
        }
    }
}

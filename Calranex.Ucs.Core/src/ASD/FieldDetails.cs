using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the FieldDetails Json Response response
    ///</summary>
    [DataContract(Name = "field_details")]
    public class FieldDetails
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
        /// Returns the ChildFieldDetailsType
        ///</summary>
        [DataMember(Name = "child_field_details_type")]
        public ChildFieldDetailsType[] ChildFieldDetailsType { get; set; }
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
            // ChildFieldDetailsType is an array, so its type name is printed, not the child
            // fields.
            return
            "[" +
            "field_name = " + FieldName +
            ", field_type = " + FieldType +
            ", field_display_name = " + FieldDisplayName +
            ", field_display_value = " + FieldDisplayValue +
            ", input_type = " + InputType +
            ", child_field_details_type = " + ChildFieldDetailsType +
            ", field_id = " + FieldId +
            ", field_value = " + FieldValue +
            "]";
        }
    }
}

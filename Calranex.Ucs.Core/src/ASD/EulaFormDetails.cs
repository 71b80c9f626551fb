using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the EulaFormDetails Json Response response
    ///</summary>
    [DataContract(Name = "eula_form_details")]
    public class EulaFormDetails
    {
        ///<summary>
        /// Returns the AcceptanceWebFormUrl
        ///</summary>
        [DataMember(Name = "acceptance_web_form_url")]
        public string AcceptanceWebFormUrl { get; set; }
        ///<summary>
        /// Returns the FormDetailsType
        ///</summary>
        [DataMember(Name = "form_details_type")]
        public FormDetailsType FormDetailsType { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            // FormDetailsType is printed through its own ToString, which lists only field_details.
            return
            "[" +
            "acceptance_web_form_url = " + AcceptanceWebFormUrl +
            ", form_details_type = " + FormDetailsType +
            "]";
        }
    }
}

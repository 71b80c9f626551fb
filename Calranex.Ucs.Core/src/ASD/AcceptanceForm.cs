using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the AcceptanceForm Json Response response
    ///</summary>
    [DataContract(Name = "acceptance_form")]
    public class AcceptanceForm
    {
        ///<summary>
        /// Returns the EulaFormDetails
        ///</summary>
        [DataMember(Name = "eula_form_details")]
        public EulaFormDetails EulaFormDetails { get; set; }
        ///<summary>
        /// Returns the K9FormDetailsResponse
        ///</summary>
        [DataMember(Name = "k9_form_details_response")]
        public string K9FormDetailsResponse { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            // EulaFormDetails is printed through its own ToString.
            return
            "[" +
            "eula_form_details = " + EulaFormDetails +
            ", k9_form_details_response = " + K9FormDetailsResponse +
            "]";
        }
    }
}

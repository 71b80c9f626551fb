using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the AsdDownloadAcceptanceException Json Response response
    ///</summary>
    [DataContract(Name = "asd_download_acceptance_exception")]
    public class AsdDownloadAcceptanceException
    {
        ///<summary>
        /// Returns the AcceptanceForm
        ///</summary>
        [DataMember(Name = "acceptance_form")]
        public AcceptanceForm AcceptanceForm { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            // Prints the nested AcceptanceForm through its ToString. When the form is null, only
            // the label is printed.
            return
            "[" +
            "acceptance_form = " + AcceptanceForm +
            "]";
        }
    }
}

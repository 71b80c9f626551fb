using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the AsdImageException Json Response response
    ///</summary>
    [DataContract(Name = "asd_image_exception")]
    public class AsdImageException
    {
        ///<summary>
        /// Returns the ExceptionMessage
        ///</summary>
        [DataMember(Name = "exception_message")]
        public string ExceptionMessage { get; set; }
        ///<summary>
        /// Returns the ExceptionCode
        ///</summary>
        [DataMember(Name = "exception_code")]
        public string ExceptionCode { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            // Both fields are printed as they are. A null field appears as an empty value after
            // its label.
            return
            "[" +
            "exception_message = " + ExceptionMessage +
            ", exception_code = " + ExceptionCode +
            "]";
        }
    }
}

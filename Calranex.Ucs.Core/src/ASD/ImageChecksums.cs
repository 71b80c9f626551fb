using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Calranex.Ucs.ASD
{
    ///<summary>
    /// The data class to map the ImageChecksums Json Response response
    ///</summary>
    [DataContract(Name = "image_checksums")]
    public class ImageChecksums
    {
        ///<summary>
        /// Returns the Md5Checksum
        ///</summary>
        [DataMember(Name = "md5_checksum")]
        public string Md5Checksum { get; set; }
        ///<summary>
        /// Returns the Sha512Checksum
        ///</summary>
        [DataMember(Name = "sha512_checksum")]
        public string Sha512Checksum { get; set; }

        ///<summary>
        /// Returns the string representation of the object.
        ///</summary>
        public override String ToString()
        {
            // Both checksums are printed as the text the service returned.
            return
            "[" +
            "md5_checksum = " + Md5Checksum +
            ", sha512_checksum = " + Sha512Checksum +
            "]";
        }
    }
}

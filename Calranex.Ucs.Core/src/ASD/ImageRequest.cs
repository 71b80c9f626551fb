/*
 * Holds, as settable strings, the same six values the image metadata URL template and its
 * operating_platform option take.
 */
using System.Xml.Serialization;



namespace Calranex.Ucs.ASD
{
    public class ImageRequest
    {
        public string Udi { get; set; }
        public string MdfId { get; set; }
        public string SoftwareTypeId { get; set; }
        public string CurrentRelease { get; set; }
        public string OperatingPlatform { get; set; }
        public string PageIndex { get; set; }
    }
}

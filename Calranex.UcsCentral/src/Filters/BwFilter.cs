using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Filter element "bw": matches objects whose property lies between the two values.
    /// </summary>
    public class BwFilter : AbstractFilter
    {
        public string Class { get; set; }
        public string Property { get; set; }
        public string FirstValue { get; set; }
        public string SecondValue { get; set; }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "bw", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            w.WriteAttributeString("class", Class);
            w.WriteAttributeString("property", Property);
            w.WriteAttributeString("firstValue", FirstValue);
            w.WriteAttributeString("secondValue", SecondValue);
            w.WriteEndElement();
        }
    }
}

using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Filter element "anybit": matches objects whose property has any of the bits named in the values set; the values go out as one comma-joined attribute.
    /// </summary>
    public class AnybitFilter : AbstractFilter
    {
        public string Class { get; set; }
        public string Property { get; set; }
        public string[] Value { get; set; }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "anybit", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            w.WriteAttributeString("class", Class);
            w.WriteAttributeString("property", Property);
            w.WriteAttributeString("value", Value == null ? "" : string.Join(",", Value));
            w.WriteEndElement();
        }
    }
}

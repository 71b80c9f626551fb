using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Filter element "lt": matches objects whose property is less than the value.
    /// </summary>
    public class LtFilter : AbstractFilter
    {
        public string Class { get; set; }
        public string Property { get; set; }
        public string Value { get; set; }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            w.WriteAttributeString("class", Class);
            w.WriteAttributeString("property", Property);
            w.WriteAttributeString("value", Value);
            w.WriteEndElement();
        }
    }
}

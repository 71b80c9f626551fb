using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Filter element "ge": matches objects whose property is greater than or equal to the value.
    /// </summary>
    public class GeFilter : AbstractFilter
    {
        public string Class { get; set; }
        public string Property { get; set; }
        public string Value { get; set; }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "ge", option);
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

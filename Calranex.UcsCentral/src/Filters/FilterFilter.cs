using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// The filter of a query: holds the conditions, and a ConfigResolveClass sends it as inFilter.
    /// </summary>
    public class FilterFilter : AbstractFilter
    {
        public void AddChild(AbstractFilter filter)
        {
            child.Add(filter);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "filter", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    }
}

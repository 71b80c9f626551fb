using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Query filter that matches objects whose named property of the named class is equal to the
    /// given value; it serializes as an "eq" element carrying three attributes.
    /// </summary>
    public class EqFilter : Calranex.Ucs.Core.AbstractFilter
    {
        private string @class;
        private string property;
        private string value;
        public string Class
        {
            get
            {
                return @class;
            }
            set
            {
                @class = value;
            }
        }
        public string Property
        {
            get
            {
                return property;
            }
            set
            {
                property = value;
            }
        }
        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "eq", option);
        }
        /// <summary>
        /// Attributes are written before any child filters, since an XmlWriter cannot add
        /// attributes after child content has started.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            w.WriteStartElement(localName);
            w.WriteAttributeString("class", @class);
            w.WriteAttributeString("property", property);
            w.WriteAttributeString("value", value);
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read IsEmptyElement before moving to attributes, because once the reader sits on an
            // attribute it no longer reports on the element.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            // Unknown attributes are ignored here, unlike managed objects, which keep them as
            // extra properties.
            for (int i = 0; i < r.AttributeCount; i++)
            {
                r.MoveToAttribute(i);
                switch (r.Name)
                {
                    case "class":
                        {
                            @class = r.Value;
                        }
                        break;
                    case "property":
                        {
                            property = r.Value;
                        }
                        break;
                    case "value":
                        {
                            value = r.Value;
                        }
                        break;
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Skip already leaves the reader on the next node, so the following Read is suppressed
            // for one pass; otherwise a sibling right after a skipped child would be lost.
            bool skipRead = false;
            while (skipRead || r.Read())
            {
                skipRead = false;
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    r.Skip();
                    skipRead = true;
                    continue;
                }
            }
        }
    }
}

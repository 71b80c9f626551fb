/*
 * Represents a "bw" filter element that carries a class name, a property name and two values, and
 * reads and writes them as XML attributes. Unlike the managed objects, it does no dirty tracking.
 * WriteXml always writes all four attributes, and LoadFromXml ignores unknown attributes and
 * discards any nested elements.
 */
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<Summary>
    ///implements bw filter.
    ///</Summary>
    public class BwFilter : AbstractFilter
    {
        private string @class;
        private string firstValue;
        private string property;
        private string secondValue;

        public string Class { get => @class; set => @class = value; }

        public string FirstValue { get => firstValue; set => firstValue = value; }

        public string Property { get => property; set => property = value; }

        public string SecondValue { get => secondValue; set => secondValue = value; }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "bw", option);
        }

        /// <summary>
        /// There is no dirty check, so even the Dirty option writes every attribute; the option
        /// matters only to the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            w.WriteAttributeString("class", this.@class);
            w.WriteAttributeString("firstValue", this.firstValue);
            w.WriteAttributeString("property", this.property);
            w.WriteAttributeString("secondValue", this.secondValue);
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool skipRead = false;
            // Captured before the attribute walk, because on an attribute node the reader no
            // longer reports whether the element is empty.
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Names other than these four are dropped rather than kept as extra properties.
                switch (r.Name)
                {
                    case "class":
                        this.@class = r.Value;
                        break;
                    case "firstValue":
                        this.firstValue = r.Value;
                        break;
                    case "property":
                        this.property = r.Value;
                        break;
                    case "secondValue":
                        this.secondValue = r.Value;
                        break;
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            // Skip leaves the reader on the node after the skipped element, so skipRead makes the
            // next pass test that node without calling Read. Without it, a second adjacent child
            // would be read into rather than skipped, and an end tag reached by Skip would be
            // passed over.
            while (skipRead || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                skipRead = false;
                // Each child element is skipped whole, subtree included, instead of being created
                // as a child object.
                if (r.NodeType == XmlNodeType.Element)
                {
                    r.Skip();
                    skipRead = true;
                }
            }
        }
    }
}

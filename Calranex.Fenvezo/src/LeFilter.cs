/*
 * Represents an "le" filter condition with a class name, a property name and a value, and converts
 * it to and from XML. WriteXml always writes all three attributes, using the option only when it
 * passes it on to childWriteXml. LoadFromXml reads the three attributes back and skips any nested
 * elements.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class LeFilter : Calranex.Ucs.Core.AbstractFilter
    {
        #region fields

        /// <summary>
        /// The @ prefix lets the C# keyword class serve as a field name.
        /// </summary>
        string @class;
        string property;
        string value;
        #endregion

        #region property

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
        #endregion
        #region method

        /// <summary>
        /// Writes managed object specific Xml content.
        /// </summary>      
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "le", option);
        }

        /// <summary>
        /// Writes managed object specific Xml content.
        /// </summary> 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            w.WriteAttributeString("class", @class);
            w.WriteAttributeString("property", property);
            // Written unconditionally; this filter keeps no dirty mask, so Dirty and All produce
            // the same attributes.
            w.WriteAttributeString("value", value);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads managed object specific Xml content.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            var elementEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "class":
                        this.@class = r.Value;
                        break;
                    case "property":
                        this.property = r.Value;
                        break;
                    case "value":
                        this.value = r.Value;
                        break;
                    default:
                        // Other attributes are dropped, whereas the managed objects keep unknown
                        // ones as extras.
                        break;
                }
            }
            if (elementEmpty) return;
            var read = false;
            // Skip already leaves the reader on the node after the skipped element. Setting read
            // to true stops the next pass from calling Read and stepping over that node, which may
            // be this element's end tag.
            while (read || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                read = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    var elementName = r.Name;
                    r.Skip();
                    read = true;
                }
            }
        }
        #endregion
    }

}

/*
 * Represents an allbits filter holding a class name, a property name and a list of values, and
 * converts it to and from XML. WriteXml writes the three as attributes, joining the value list
 * with commas, and LoadFromXml splits the value attribute back into an array. Child elements met
 * while loading are skipped, so loading never gives the filter children.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class AllbitsFilter : AbstractFilter
    {
        private string @class;
        private string property;
        /// <summary>
        /// Example: {"1","4"} is written as value="1,4" and reloads as the same two items. It must
        /// be non-null when WriteXml runs, because string.Join throws ArgumentNullException on a
        /// null array.
        /// </summary>
        private string[] value;

        public string Class
        {
            get
            {
                return this.@class;
            }

            set
            {
                this.@class = value;
            }
        }

        public string Property
        {
            get
            {
                return this.property;
            }

            set
            {
                this.property = value;
            }
        }

        public string[] Value
        {
            get
            {
                return this.value;
            }

            set
            {
                this.value = value;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "allbits", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            w.WriteAttributeString("class", this.@class);
            w.WriteAttributeString("property", this.property);
            w.WriteAttributeString("value", string.Join(",", this.value));
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);

            // Attributes other than class, property and value are ignored and not kept.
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
                        // An empty value attribute yields a one-element array holding an empty
                        // string, not an empty array.
                        this.value = r.Value.Split(',');
                        break;
                }
            }

            if (!empty)
            {
                // r.Skip() already moves the reader past the skipped subtree onto the next node.
                // skipRead stops the loop from calling Read again and losing that node, which may
                // be this element's end tag.
                bool skipRead = false;
                while (skipRead || r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }

                    skipRead = false;

                    if (r.NodeType == XmlNodeType.Element)
                    {
                        switch (r.Name)
                        {
                            default:
                                r.Skip();
                                skipRead = true;
                                break;
                        }
                    }
                }
            }
        }
    }

}

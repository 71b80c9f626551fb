/*
 * Holds a filter element with four string attributes (class, property, firstValue and secondValue)
 * and converts it to and from XML. WriteXml writes the attributes on an element named "bw" unless
 * another name is passed, then lets the base write any children. LoadFromXml reads the same four
 * attributes back, ignores any other attribute and skips every child element.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class BwFilter : AbstractFilter
    {
        private string @class;

        private string firstValue;

        private string property;

        private string secondValue;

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

        public string FirstValue
        {
            get
            {
                return this.firstValue;
            }
            set
            {
                this.firstValue = value;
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

        public string SecondValue
        {
            get
            {
                return this.secondValue;
            }
            set
            {
                this.secondValue = value;
            }
        }

        /// <summary>
        /// Delegates to the named overload, so both paths write the same attributes and differ only
        /// in the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            this.WriteXml(w, "bw", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            w.WriteStartElement(localName);
            w.WriteAttributeString("class", this.@class);
            w.WriteAttributeString("firstValue", this.firstValue);
            w.WriteAttributeString("property", this.property);
            w.WriteAttributeString("secondValue", this.secondValue);
            // Children come after all attributes because an XmlWriter cannot add attributes once
            // child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before attribute navigation, because IsEmptyElement no longer describes the
            // element once the reader sits on an attribute.
            bool isEmptyElem = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                string localName;
                if ((localName = r.Name) != null)
                {
                    if (localName == "class")
                    {
                        this.@class = r.Value;
                    }
                    else if (localName == "firstValue")
                    {
                        this.firstValue = r.Value;
                    }
                    else if (localName == "property")
                    {
                        this.property = r.Value;
                    }
                    else if (localName == "secondValue")
                    {
                        this.secondValue = r.Value;
                    }
                }
            }

            // A self-closing element has no end tag, so reading on would consume the parent's
            // nodes.
            if (isEmptyElem)
            {
                return;
            }

            // Skip leaves the reader on the node after the skipped subtree, so skipRead makes the
            // next pass look at that node instead of calling Read and stepping past it.
            bool skipRead = false;
            while (skipRead || r.Read())
            {
                skipRead = false;
                // Nested elements are consumed whole by Skip, so the first end tag seen here is
                // this element's own.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    string localName;
                    switch (localName = r.Name)
                    {
                        default:
                            // unknown element
                            r.Skip();
                            skipRead = true;
                            break;
                    }
                }
            }
        }
    }
}

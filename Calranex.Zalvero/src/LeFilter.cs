/*
 * Represents an "le" filter condition that holds a class name, a property name and a value, and
 * converts it to and from XML. It keeps no dirty mask, so every write emits all three attributes.
 * Loading reads only those three attributes and skips any nested elements.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class LeFilter : AbstractFilter
    {
        /// <summary>
        /// The @ prefix escapes the keyword so the field can be named class.
        /// </summary>
        private String @class;
        private String property;
        private String value;

        public String Class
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

        public String Property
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

        public String Value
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
            WriteXml(w, "le", option);
        }

        /// <summary>
        /// The option argument does not affect the three attributes, which are always written. It
        /// is only passed on to childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            w.WriteAttributeString("class", this.@class);
            w.WriteAttributeString("property", this.property);
            w.WriteAttributeString("value", this.value);
            
            childWriteXml(w, option);
            
            w.WriteEndElement();
        }

        /// <summary>
        /// Attributes other than class, property and value are ignored, because there is no
        /// extra-property store here.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool empty = r.IsEmptyElement;
            
            SetHandle(handle);
          
            while (r.MoveToNextAttribute())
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
                    
                }
            // A self-closing element has no end tag, so returning here keeps the reader from
            // moving past it.
            if (empty)
            {
                return;
            }

            // r.Skip already leaves the reader on the node after the child, so skipElement
            // suppresses the next Read; without it, that node could be stepped over. For example,
            // with <le><a/></le>, Skip on <a/> lands on </le>, and the loop then sees EndElement
            // and returns.
            bool skipElement = false;
            while (skipElement || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                skipElement = false;

                if (r.NodeType == XmlNodeType.Element)
                {
                    r.Skip();
                    skipElement = true;
                }
            }
        }

    }
}
#pragma warning restore 1591

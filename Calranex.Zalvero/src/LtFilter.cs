/*
 * Serialises an "lt" filter element with class, property and value attributes and reads it back.
 * Writing emits the three attributes and then whatever children the base holds. Loading keeps only
 * those three attributes and skips over any nested elements instead of building children.
 */
using System.Xml;
using Calranex.Ucs.Core;
using System.Linq;

namespace Calranex.Zalvero
{

    public class LtFilter : Calranex.Ucs.Core.AbstractFilter {
        private string @class;
        private string property;
        private string value;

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
        public string Value 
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

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lt", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement((localName));
            w.WriteAttributeString("class", this.@class);
            w.WriteAttributeString("property", this.property);
            w.WriteAttributeString("value", this.value);
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            // Any other attribute is ignored, because the switch has no default branch.
            while (r.MoveToNextAttribute()) {
                switch(r.Name) {
                    case "class": @class = r.Value; break;
                    case "property": property = r.Value; break;
                    case "value": this.value = r.Value; break;
                }
            }
            if (!isEmpty) {
                // Skip leaves the reader already on the next node. The flag stops Read from being
                // called again, which would otherwise jump past that node, for example the closing
                // EndElement.
                bool readElement = false;
                while (readElement || r.Read()) {
                    if (r.NodeType == XmlNodeType.EndElement) {
                        break;
                    }
                    else {
                        readElement = false;
                        if (r.NodeType == XmlNodeType.Element) {
                            r.Skip();
                            readElement = true;
                        }
                    }
                }
            }
        }
    }
}

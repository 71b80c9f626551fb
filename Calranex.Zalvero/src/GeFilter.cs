using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    /// <summary>
    /// Query filter written as a "ge" element that compares one property of one class against a
    /// value.
    /// </summary>
    public class GeFilter : AbstractFilter {
        private string @class;

        ///<summary>
        /// Used to specify the class name of the MO
        ///</summary>
        public string Class {
            get {
                return @class;
            }
            set {
                @class = value;
            }
        }
        private string property;

        ///<summary>
        /// Used to specify the property name of the MO
        ///</summary>
        public string Property {
            get {
                return property;
            }
            set {
                property = value;
            }
        }
        private string value;

        ///<summary>
        /// Used to specify the expected value of the MO
        ///</summary>
        public string Value {
            get {
                return value;
            }
            set {
                this.value = value;
            }
        }

        // End - Common Prop Block - Do not modify or remove this line

        ///<summary>
        /// Method used to get string representation of the Filter in xml format
        ///</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            // The element name is fixed to "ge" unless a caller supplies another one.
            WriteXml(w, "ge", option);
        }

        ///<summary>
        /// Method used to get string representation of the Filter in xml format
        ///</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // No dirty check: the filter is always written whole, whatever the option.
            w.WriteStartElement(localName);
            // A null attribute value is written as an empty attribute by XmlWriter.
            w.WriteAttributeString("class", @class);
            w.WriteAttributeString("property", property);
            w.WriteAttributeString("value", value);
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        ///<summary>
        /// Method used to read Filter data from the given XmlReader.
        ///</summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Unknown attributes are ignored here and not kept as extra properties.
            while (r.MoveToNextAttribute()) {
                switch (r.Name) {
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
            }
            // Self-closing filter: there is no end tag to read up to.
            if (isEmpty)
                return;
            bool moreChildren = false;
            // After Skip the reader already sits on the next node, so the flag stops a Read from
            // passing over it.
            while (moreChildren || r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                moreChildren = false;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // No child element names are recognised, so every child element is skipped.
                switch (r.Name) {
                }
                r.Skip();
                moreChildren = true;
            }
        }
    }
}

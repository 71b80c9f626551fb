/*
 * Parses a failedMo XML element into four read-only values (dn, errorCode, errorDescr, name) and
 * writes the element back out. LoadFromXml takes a reader positioned on the element, reads its
 * attributes, and then consumes the element's content up to its end tag. The two writers open an
 * element under the given name and hand its content to base.childWriteXml.
 */
namespace Calranex.Zalvero {
    using System.Xml;
    using Calranex.Ucs.Core;
    public class FailedMo : UcsBase {
        
        
        #region ' Properties '
        private string dn;
        
        /// <summary>
        /// Set from the errorCode attribute through XmlConvert.ToUInt32, so a non-numeric value or
        /// one outside 0 to 4294967295 throws out of LoadFromXml.
        /// </summary>
        private uint errorCode;
        
        private string errorDescr;
        
        private string name;
        
        public string Dn {
            get {
                return this.dn;
            }
        }
        
        public uint ErrorCode {
            get {
                return this.errorCode;
            }
        }
        
        public string ErrorDescr {
            get {
                return this.errorDescr;
            }
        }
        
        public string Name {
            get {
                return this.name;
            }
        }
        #endregion
        
        #region ' Methods '
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            this.WriteXml(w, "failedMo", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            w.WriteStartElement(localName);
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving through the attributes, because XmlReader reports
            // IsEmptyElement as false once it is positioned on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            #region ' initialization '
            SetHandle(handle);
            #endregion
            
            #region ' extract attributes '
            // Attributes with other names are ignored, and an attribute missing from the element
            // leaves its field at null or 0.
            while (r.MoveToNextAttribute()) {
                switch (r.Name) {
                    case "dn":
                        this.dn = r.Value;
                        
                        break;
                    case "errorCode":
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        
                        break;
                    case "name":
                        this.name = r.Value;
                        
                        break;
                }
            }
            #endregion
            
            #region ' Children '
            // A self-closing element has no end tag, so reading on would consume the parent's
            // following nodes.
            if (isEmptyElement) {
                return;
            }
            
            bool skip = false;
            // Every child element is discarded. Skip already leaves the reader on the node after
            // the skipped subtree, so skip = true stops the next pass from calling Read. Without
            // it, in <failedMo><a/><b/></failedMo> element b would be jumped over.
            while (skip || r.Read()) {
                
                // Returns with the reader on this element's end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                skip = false;
                
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                r.Skip();
                skip = true;                
            }
            #endregion
        }
        #endregion
    }
}

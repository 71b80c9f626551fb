/*
 * Carries one eventRegisterEventChannel call as an XML element. Callers set Cookie and InDn, and
 * WriteXml emits them as attributes. LoadFromXml fills the object from an incoming element,
 * including outReqID, which has no setter and so is filled only from XML. ErrorResponse gives a
 * fresh instance that holds only the error fields.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    public class EventRegisterEventChannel : ExternalMethod {
        const string ConstCookie = "cookie";
        const string ConstInDn = "inDn";

        private string cookie;
        private string inDn;
        private uint outReqID;

        /// <summary>
        /// Builds a new instance rather than altering this one, so cookie and inDn are not carried
        /// over. Only the error code, the error text and response = "yes" are set.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            EventRegisterEventChannel errorResponse = new EventRegisterEventChannel();
            errorResponse.errorCode = errorCode;
            errorResponse.errorDescr = errorDescr;
            errorResponse.response = "yes";
            return errorResponse;
        }
        
        /// <summary>
        /// This is a leaf property
        /// </summary>
        public string Cookie {
            get { return cookie; }
            set { cookie = value; }
        }


        /// <summary>
        /// This is a leaf property
        /// </summary>
        public string InDn {
            get { return inDn; }
            set { inDn = value; }
        }

        public uint OutReqID {
            get { return outReqID; }
        }


        /// <summary>
        /// Uses the default element name; the other overload lets a parent nest this call under a
        /// name of its own.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.Normal) {
            WriteXml(w, "eventRegisterEventChannel", option);
        }
        
        /// <summary>
        /// A null string produces no attribute, while an empty string is written as an empty
        /// attribute. childWriteXml runs after the attributes because an XmlWriter rejects
        /// attributes once child content has started.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.Normal) {
            w.WriteStartElement(localName);
            if (cookie != null)
                w.WriteAttributeString(ConstCookie, cookie);
            if (inDn != null)
                w.WriteAttributeString(ConstInDn, inDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null) {
            // Must be read while the reader is still on the element. Once MoveToNextAttribute
            // moves onto an attribute, IsEmptyElement reports false, and a self-closing tag would
            // go undetected.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Load attributes
            while (r.MoveToNextAttribute()) {
                // Names are matched exactly and unknown attributes are ignored.
                // XmlConvert.ToUInt32 throws on text such as "-1" or "4294967296", which aborts
                // the load with earlier attributes already assigned.
                switch (r.Name) {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;
                    case "outReqID":
                        this.outReqID = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "response":
                        this.response = r.Value;
                        break;
                }
            }
            if (isEmpty)
                return;

            // Load child elements
            bool skipRead = false;
            // skipRead stops the loop from calling Read after Skip, because Skip already leaves
            // the reader on the node after the skipped element. Reading again would step over that
            // node, which could be this element's end tag.
            while (skipRead || r.Read()) {
            	// End of current tag?
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Returns with the reader on this element's end tag, leaving the caller to
                    // move past it.
                    return;
                }
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element) {
					// Every child element falls to default and is skipped whole, subtree included.
					// Text and other non-element nodes are passed over by the next Read.
					switch (r.Name) {
						default :
                        r.Skip();
                        skipRead = true;
						break;
	                }
                }
            }
        }
    }

}

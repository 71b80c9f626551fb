/*
 * Represents an eventSendEvent call whose payload is another Method object. That payload is
 * written as a nested inEvent element, after the cookie, inDn and inReqId attributes. LoadFromXml
 * reads cookie and the shared result attributes and skips every child element, so inEvent on a
 * loaded object is whatever the caller set beforehand. ErrorResponse builds a separate object
 * holding only the error details.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    public class EventSendEvent : ExternalMethod {
        const string ConstCookie = "cookie";
        const string ConstInDn = "inDn";
        const string ConstInReqId = "inReqId";

        private string cookie;
        private string inDn;
        private Method inEvent;
        private uint inReqId;

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            EventSendEvent errorResponse = new EventSendEvent();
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


        /// <summary>
        /// This is not a leaf property
        /// </summary>
        public Method InEvent {
            get { return inEvent; }
            set { inEvent = value; }
        }


        /// <summary>
        /// This is a leaf property
        /// </summary>
        public uint InReqId {
            get { return inReqId; }
            set { inReqId = value; }
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.Normal) {
            WriteXml(w, "eventSendEvent", option);
        }
        
        /// <summary>
        /// Attributes come first, then the inEvent subtree, then childWriteXml. An XmlWriter
        /// rejects attributes once child content has started, so this order must hold.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.Normal) {
            w.WriteStartElement(localName);
            if (cookie != null)
                w.WriteAttributeString(ConstCookie, cookie);
            if (inDn != null)
                w.WriteAttributeString(ConstInDn, inDn);
            // Written even when zero, so an unset request id appears as inReqId="0".
            w.WriteAttributeString(ConstInReqId, XmlConvert.ToString(inReqId));
            // The cast to object makes this a reference check that bypasses any == operator Method
            // may overload. A null inEvent leaves no inEvent element at all.
            if ((object)inEvent != null)
                inEvent.WriteXml(w, "inEvent", option);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null) {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Load attributes
            while (r.MoveToNextAttribute()) {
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
                    case "response":
                        this.response = r.Value;
                        break;
                }
            }
            if (isEmpty)
                return;

            // Load child elements
            bool skipRead = false;
            // An inEvent child written by WriteXml also reaches the default branch here and is
            // skipped, not parsed.
            while (skipRead || r.Read()) {
            	// End of current tag?
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element) {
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

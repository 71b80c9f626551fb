/*
 * Wraps the eventSendHeartbeat exchange. The outgoing element carries only an optional cookie
 * attribute, and a loaded reply supplies outSystemTime plus the shared result attributes.
 * OutSystemTime has no setter, so LoadFromXml is the only path that fills it, and it keeps the raw
 * attribute text without parsing it as a time. ErrorResponse yields a new instance with only the
 * error fields set.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    public class EventSendHeartbeat : ExternalMethod {
        const string ConstCookie = "cookie";

        private string cookie;
        private string outSystemTime;

        /// <summary>
        /// outSystemTime stays null on the returned object because only LoadFromXml assigns it.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            EventSendHeartbeat errorResponse = new EventSendHeartbeat();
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
        public string OutSystemTime {
            get { return outSystemTime; }
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.Normal) {
            WriteXml(w, "eventSendHeartbeat", option);
        }
        
        /// <summary>
        /// With a null cookie the element has no attributes of its own and holds only what
        /// childWriteXml adds.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.Normal) {
            w.WriteStartElement(localName);
            if (cookie != null)
                w.WriteAttributeString(ConstCookie, cookie);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null) {
            // Taken before the attribute loop because it is only meaningful while the reader is
            // positioned on the element node.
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
                    case "outSystemTime":
                        // Stored as plain text. An empty attribute gives an empty string, and a
                        // missing one leaves the field null.
                        this.outSystemTime = r.Value;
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
            // Skip moves the reader to the node after the skipped element. skipRead makes the next
            // pass test that node instead of reading past it.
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

/*
 * Handles the eventUnsubscribe call. The request element carries only an optional cookie, and a
 * reply read by LoadFromXml supplies outStatus along with the shared result attributes.
 * OUT_STATUS_SUCCESS and OUT_STATUS_FAILURE give callers constants to compare OutStatus against.
 * The loader stores whatever text arrives without checking it against them. ErrorResponse builds a
 * new instance holding only error details.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    public class EventUnsubscribe : ExternalMethod {
        const string ConstCookie = "cookie";
        public const string OUT_STATUS_FAILURE = "failure";
        public const string OUT_STATUS_SUCCESS = "success";

        private string cookie;
        /// <summary>
        /// Read-only from outside; filled solely by LoadFromXml, and null until a reply containing
        /// outStatus is loaded.
        /// </summary>
        private string outStatus;

        /// <summary>
        /// outStatus stays null on the returned object, so it equals neither OUT_STATUS constant.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            EventUnsubscribe errorResponse = new EventUnsubscribe();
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
        public string OutStatus {
            get { return outStatus; }
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.Normal) {
            WriteXml(w, "eventUnsubscribe", option);
        }
        
        /// <summary>
        /// outStatus is not written; only the cookie attribute and childWriteXml output go inside
        /// the element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.Normal) {
            w.WriteStartElement(localName);
            if (cookie != null)
                w.WriteAttributeString(ConstCookie, cookie);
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
                    case "outStatus":
                        // C# string equality is ordinal, so a value such as "Success" would not
                        // equal OUT_STATUS_SUCCESS when a caller compares them.
                        this.outStatus = r.Value;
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
            // After Skip the reader already rests on the next node, so skipRead stops Read from
            // stepping past it. Without it, the end tag could be skipped.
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

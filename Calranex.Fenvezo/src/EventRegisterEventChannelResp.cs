/*
 * Models the eventRegisterEventChannelResp element. WriteXml emits cookie, inCtx and inDn when
 * non-null, and inReqID every time. LoadFromXml reads back cookie together with errorCode,
 * errorDescr, invocationResult and response. inCtx, inDn and inReqID are only emitted, so a loaded
 * object keeps whatever values it already had for them. ErrorResponse returns a new object
 * carrying just the error details.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    public class EventRegisterEventChannelResp : ExternalMethod {
        const string ConstCookie = "cookie";
        const string ConstInCtx = "inCtx";
        const string ConstInDn = "inDn";
        const string ConstInReqID = "inReqID";

        private string cookie;
        private string inCtx;
        private string inDn;
        private uint inReqID;

        /// <summary>
        /// The returned object has inReqID 0 and null strings. Writing it therefore gives an
        /// inReqID="0" attribute and no cookie, inCtx or inDn attributes.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            EventRegisterEventChannelResp errorResponse = new EventRegisterEventChannelResp();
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
        public string InCtx {
            get { return inCtx; }
            set { inCtx = value; }
        }


        /// <summary>
        /// This is a leaf property
        /// </summary>
        public string InDn {
            get { return inDn; }
            set { inDn = value; }
        }


        /// <summary>
        /// This is a leaf property
        /// </summary>
        public uint InReqID {
            get { return inReqID; }
            set { inReqID = value; }
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.Normal) {
            WriteXml(w, "eventRegisterEventChannelResp", option);
        }
        
        /// <summary>
        /// The string attributes are guarded against null, but inReqID, a uint, is always written.
        /// XmlConvert.ToString gives culture-independent digits, so 42 becomes "42" with no
        /// grouping.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.Normal) {
            w.WriteStartElement(localName);
            if (cookie != null)
                w.WriteAttributeString(ConstCookie, cookie);
            if (inCtx != null)
                w.WriteAttributeString(ConstInCtx, inCtx);
            if (inDn != null)
                w.WriteAttributeString(ConstInDn, inDn);
            w.WriteAttributeString(ConstInReqID, XmlConvert.ToString(inReqID));
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null) {
            // Captured before any attribute move, since after MoveToNextAttribute the reader sits
            // on an attribute and IsEmptyElement is false there.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Load attributes
            while (r.MoveToNextAttribute()) {
                // An errorCode of "abc" or a negative number makes XmlConvert.ToUInt32 throw.
                // Attributes handled before it in document order stay assigned.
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
            // Loops until this element's end tag. After Skip the reader is already on the
            // following node, so skipRead suppresses the next Read.
            while (skipRead || r.Read()) {
            	// End of current tag?
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element) {
					// No names are recognised, so each nested element is skipped together with its
					// content.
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

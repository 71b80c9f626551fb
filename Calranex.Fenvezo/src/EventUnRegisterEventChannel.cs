/*
 * Serialises an eventUnRegisterEventChannel request. It writes cookie and inDn attributes when set
 * and an inReqID attribute every time. LoadFromXml reads back a reply's cookie and result
 * attributes. Only cookie is both written and read: inDn and inReqID are written only, while
 * errorCode, errorDescr, invocationResult and response are read only. ErrorResponse creates a new
 * object rather than changing the current one.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    public class EventUnRegisterEventChannel : ExternalMethod {
        const string ConstCookie = "cookie";
        const string ConstInDn = "inDn";
        const string ConstInReqID = "inReqID";

        private string cookie;
        private string inDn;
        private uint inReqID;

        /// <summary>
        /// The error object does not keep this request's cookie, inDn or inReqID. Its inReqID is
        /// the uint default 0.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            EventUnRegisterEventChannel errorResponse = new EventUnRegisterEventChannel();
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
        /// This is a leaf property
        /// </summary>
        public uint InReqID {
            get { return inReqID; }
            set { inReqID = value; }
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.Normal) {
            WriteXml(w, "eventUnRegisterEventChannel", option);
        }
        
        /// <summary>
        /// For inReqID 7 and a null inDn, the element gets a cookie attribute if one is set and
        /// inReqID="7", with no inDn attribute.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.Normal) {
            w.WriteStartElement(localName);
            if (cookie != null)
                w.WriteAttributeString(ConstCookie, cookie);
            if (inDn != null)
                w.WriteAttributeString(ConstInDn, inDn);
            // Unlike the strings, a uint has no null state, so this attribute cannot be omitted
            // and 0 is written as "0".
            w.WriteAttributeString(ConstInReqID, XmlConvert.ToString(inReqID));
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null) {
            // Must be read first, because MoveToNextAttribute repositions the reader and
            // IsEmptyElement then no longer describes the element.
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
            // Each iteration either reuses the node left by Skip or reads the next one. The loop
            // ends at this element's end tag, or when Read finds no more input.
            while (skipRead || r.Read()) {
            	// End of current tag?
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element) {
					// The switch has only a default branch, so nested elements of any name are
					// skipped whole.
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

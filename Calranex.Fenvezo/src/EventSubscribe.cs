/*
 * Builds an eventSubscribe request whose filter travels as a nested inFilter element, produced by
 * the FilterFilter object's own WriteXml. LoadFromXml reads only cookie and the shared result
 * attributes and skips all children, so loading never replaces inFilter. ErrorResponse returns a
 * new request object holding just the error details.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    public class EventSubscribe : ExternalMethod {
        const string ConstCookie = "cookie";

        private string cookie;
        private FilterFilter inFilter;

        /// <summary>
        /// The returned object has no cookie and no filter, so writing it yields a bare
        /// eventSubscribe element plus whatever childWriteXml adds.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            EventSubscribe errorResponse = new EventSubscribe();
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
        /// This is not a leaf property
        /// </summary>
        public FilterFilter InFilter {
            get { return inFilter; }
            set { inFilter = value; }
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.Normal) {
            WriteXml(w, "eventSubscribe", option);
        }
        
        /// <summary>
        /// Inside the element the order is the cookie attribute, then the inFilter subtree, then
        /// childWriteXml output. A null filter simply produces no inFilter element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.Normal) {
            w.WriteStartElement(localName);
            if (cookie != null)
                w.WriteAttributeString(ConstCookie, cookie);
            // The object cast forces a reference comparison, so an overloaded == on FilterFilter
            // cannot change whether the filter is written.
            if ((object)inFilter != null)
                inFilter.WriteXml(w, "inFilter", option);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null) {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Load attributes
            while (r.MoveToNextAttribute()) {
                // Attributes with other names are ignored, and a malformed errorCode throws from
                // XmlConvert.ToUInt32.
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
            // Stops on the first EndElement at this depth, leaving the reader on this element's
            // closing tag for the caller.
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

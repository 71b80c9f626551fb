/*
 * Carries a request to delete the vNIC named by inVnicDn, together with a cookie, and reads the
 * reply attributes into the inherited error and result fields. WriteXml sends only the two request
 * attributes that are set. LoadFromXml reads the cookie and response fields and skips any child
 * elements.
 */
using Calranex.Ucs.Core;
using System.Linq;
using System.Xml;
namespace Calranex.Fenvezo {
    public class ApeDeleteHVVnic : ExternalMethod {
        private string cookie;
        private string inVnicDn;

        /// <summary>
        /// Builds a new instance instead of changing this one. Its cookie and inVnicDn stay null,
        /// so writing it emits neither attribute.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            ApeDeleteHVVnic obj = new ApeDeleteHVVnic();
            obj.errorCode = errorCode;
            obj.errorDescr = errorDescr;
            obj.response = "yes";
            return obj;
        }

        public string Cookie {
            set {
                this.cookie = value;
            }
            get {
                return this.cookie;
            }
        }

        public string InVnicDn {
            set {
                this.inVnicDn = value;
            }
            get {
                return this.inVnicDn;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Hierarchical) {
            WriteXml(w, "apeDeleteHVVnic", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Hierarchical) {
            w.WriteStartElement(localName);
            // A null field is left out entirely rather than written as an empty attribute.
            if (cookie != null) {
                w.WriteAttributeString("cookie", cookie);
            }
            if (inVnicDn != null) {
                w.WriteAttributeString("inVnicDn", inVnicDn);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // inVnicDn is not among the attributes handled here, so it keeps its current value
                // after loading.
                switch (r.Name) {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        // XmlConvert.ToUInt32 throws on text that is not a whole number from 0 to
                        // 4294967295, and nothing here catches it.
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
            // A self-closing element has no content, so there is nothing more to read.
            if (isEmpty) {
                return;
            }
            // r.Skip already leaves the reader on the next node, so skipRead stops the loop from
            // calling Read again and stepping over it. For <a><b/></a>, skipping <b/> lands on
            // </a>, which must be seen for the method to return.
            bool skipRead = false;
            while (skipRead || r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element) {
                    switch (r.Name) {
                        default:
                            r.Skip();
                            skipRead = true;
                            break;
                    }
                }
            }
        }
    }
}

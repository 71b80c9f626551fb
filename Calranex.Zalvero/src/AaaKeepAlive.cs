using System.Linq;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero {
    /// <summary>
    /// This class describes the XML object. 
    /// </summary>

    public class AaaKeepAlive : Calranex.Ucs.Core.ExternalMethod {
        private string cookie;
        /// <summary>
        /// A factory method to create error / response xml for AaaKeepAlive .Used by the performance framework to build the response and errors.
        /// </summary>
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            // Marks the object as a response so the error code and description go out as a reply.
            return new Calranex.Zalvero.AaaKeepAlive (){errorCode = errorCode, errorDescr= errorDescr, response="yes"};
        }
        /// <summary>
        /// cookie property gives access to AaaKeepAlive::cookie on the server. :
        /// <br> Identifies the session. </br><br> For each session, there can be at most one cookie which identifies the session. </br>
        /// </summary>
        public string Cookie {
            get {
                return cookie;
            }
            set {
                cookie = value;
            }
        }

        /// <summary>
        /// Writes the element under its wire name "aaaKeepAlive".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Dirty)  {
            WriteXml(w, "aaaKeepAlive", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Dirty)  {
            w.WriteStartElement(localName);
            // A null cookie leaves the attribute out, while an empty string still writes it.
            if (cookie != null) {
                w.WriteAttributeString("cookie", cookie);
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills the fields from attributes only; child elements are skipped and unknown attributes
        /// are dropped.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            bool skipped = false;
            bool empty = r.IsEmptyElement;
            SetHandle(handle);

            // Attributes processing
            while (r.MoveToNextAttribute())  {
                string attr_name = r.Name;
                switch (attr_name) {
                case "cookie":
                    cookie = r.Value;
                    break;
                case "errorCode":
                    // XmlConvert throws on a value that is empty, negative or beyond the uint
                    // range.
                    errorCode = XmlConvert.ToUInt32 (r.Value);
                break;
                case "errorDescr":
                    errorDescr = r.Value;
                break;
                case "invocationResult":
                    invocationResult = r.Value;
                break;
                case "response":
                    response = r.Value;
                break;
                default:
                    break;
                }
            }


            // A self-closing element has no end tag, so returning here stops the reader from
            // moving into the parent.
            if (empty) {
                return;
            }

            // Skip leaves the reader on the next node already, so skipped stops Read from
            // advancing past it.
            while (skipped || r.Read())  {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                skipped = false;

                if (r.NodeType == XmlNodeType.Element)
                {
                    switch (r.Name)
                    {
                        default:
                            r.Skip();
                            skipped = true;
                            break;
                    }
                }
            }
        }
    }
}

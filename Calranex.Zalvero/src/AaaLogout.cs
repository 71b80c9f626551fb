using System.Linq;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero {
    /// <summary>
    /// This class describes the XML object. 
    /// </summary>

    public class AaaLogout : Calranex.Ucs.Core.ExternalMethod {
        private string inCookie;
        private string outStatus;
        /// <summary>
        /// A factory method to create error / response xml for AaaLogout .Used by the performance framework to build the response and errors.
        /// </summary>
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            return new Calranex.Zalvero.AaaLogout (){errorCode = errorCode, errorDescr= errorDescr, response="yes"};
        }
        /// <summary>
        /// inCookie attribute of the request.
        /// </summary>
        public string InCookie {
            get {
                return inCookie;
            }
            set {
                inCookie = value;
            }
        }

        /// <summary>
        /// outStatus attribute of the reply.
        /// </summary>
        public string OutStatus {
            get {
                return outStatus;
            }
        }

        /// <summary>
        /// Writes the element under its wire name "aaaLogout".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Dirty)  {
            WriteXml(w, "aaaLogout", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Dirty)  {
            w.WriteStartElement(localName);
            if (inCookie != null) {
                w.WriteAttributeString("inCookie", inCookie);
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
                case "inCookie":
                    inCookie = r.Value;
                    break;
                case "outStatus":
                    outStatus = r.Value;
                    break;
                case "errorCode":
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


            if (empty) {
                return;
            }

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

using System.Linq;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero {
    /// <summary>
    /// This class describes the XML object. 
    /// </summary>

    public class AaaLogin : Calranex.Ucs.Core.ExternalMethod {
        private string inName;
        private string inPassword;
        private string outCookie;
        private string outDomains;
        private string outPriv;
        private uint outRefreshPeriod;
        private string outSessionId;
        private string outVersion;
        /// <summary>
        /// A factory method to create error / response xml for AaaLogin .Used by the performance framework to build the response and errors.
        /// </summary>
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            return new Calranex.Zalvero.AaaLogin (){errorCode = errorCode, errorDescr= errorDescr, response="yes"};
        }
        /// <summary>
        /// inName attribute of the request.
        /// </summary>
        public string InName {
            get {
                return inName;
            }
            set {
                inName = value;
            }
        }

        /// <summary>
        /// inPassword attribute of the request.
        /// </summary>
        public string InPassword {
            get {
                return inPassword;
            }
            set {
                inPassword = value;
            }
        }

        /// <summary>
        /// outCookie attribute of the reply.
        /// </summary>
        public string OutCookie {
            get {
                return outCookie;
            }
        }

        /// <summary>
        /// outDomains attribute of the reply.
        /// </summary>
        public string OutDomains {
            get {
                return outDomains;
            }
        }

        /// <summary>
        /// outPriv attribute of the reply.
        /// </summary>
        public string OutPriv {
            get {
                return outPriv;
            }
        }

        /// <summary>
        /// outRefreshPeriod attribute of the reply.
        /// </summary>
        public uint OutRefreshPeriod {
            get {
                return outRefreshPeriod;
            }
        }

        /// <summary>
        /// outSessionId attribute of the reply.
        /// </summary>
        public string OutSessionId {
            get {
                return outSessionId;
            }
        }

        /// <summary>
        /// outVersion attribute of the reply.
        /// </summary>
        public string OutVersion {
            get {
                return outVersion;
            }
        }

        /// <summary>
        /// Writes the element under its wire name "aaaLogin".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Dirty)  {
            WriteXml(w, "aaaLogin", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Dirty)  {
            w.WriteStartElement(localName);
            if (inName != null) {
                w.WriteAttributeString("inName", inName);
            }
            if (inPassword != null) {
                w.WriteAttributeString("inPassword", inPassword);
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
                case "inName":
                    inName = r.Value;
                    break;
                case "inPassword":
                    inPassword = r.Value;
                    break;
                case "outCookie":
                    outCookie = r.Value;
                    break;
                case "outDomains":
                    outDomains = r.Value;
                    break;
                case "outPriv":
                    outPriv = r.Value;
                    break;
                case "outRefreshPeriod":
                    outRefreshPeriod = XmlConvert.ToUInt32 (r.Value);
                    break;
                case "outSessionId":
                    outSessionId = r.Value;
                    break;
                case "outVersion":
                    outVersion = r.Value;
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

using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Request and response wrapper for aaaTokenRefresh. It sends the current cookie with inName, and
    /// receives the session fields as aaaLogin does.
    /// </summary>
    public class AaaTokenRefresh : ExternalMethod
    {

        private string inCookie;
        private string inName;
        private string outCookie;
        private string outDomains;
        private string outPriv;
        private uint outRefreshPeriod;
        private string outSessionId;
        private string outVersion;


        /// <summary>
        /// An error-only instance, flagged as a response with "yes".
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new AaaTokenRefresh()
            {
                errorCode = errorCode,
                errorDescr = errorDescr,
                response = "yes",
            };
        }

        public string InCookie
        {
            get
            {
                return this.inCookie;
            }
            set
            {
                this.inCookie = value;
            }
        }

        public string InName
        {
            get
            {
                return this.inName;
            }
            set
            {
                this.inName = value;
            }
        }

        public string OutCookie
        {
            get
            {
                return this.outCookie;
            }
        }

        public string OutDomains
        {
            get
            {
                return this.outDomains;
            }
        }

        public string OutPriv
        {
            get
            {
                return this.outPriv;
            }
        }

        public uint OutRefreshPeriod
        {
            get
            {
                return this.outRefreshPeriod;
            }
        }

        public string OutSessionId
        {
            get
            {
                return this.outSessionId;
            }
        }

        public string OutVersion
        {
            get
            {
                return this.outVersion;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaTokenRefresh", option);
        }

        /// <summary>
        /// Only non-null inputs are written. The out* values are received but never sent.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (this.inCookie != null)
            {
                w.WriteAttributeString("inCookie", this.inCookie);
            }
            if (this.inName != null)
            {
                w.WriteAttributeString("inName", this.inName);
            }

            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Attributes not listed here, including any unexpected ones, are dropped.
                switch (r.Name)
                {
                    case "errorCode":
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;
                    case "outCookie":
                        this.outCookie = r.Value;
                        break;
                    case "outDomains":
                        this.outDomains = r.Value;
                        break;
                    case "outPriv":
                        this.outPriv = r.Value;
                        break;
                    case "outRefreshPeriod":
                        this.outRefreshPeriod = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "outSessionId":
                        this.outSessionId = r.Value;
                        break;
                    case "outVersion":
                        this.outVersion = r.Value;
                        break;
                    case "response":
                        this.response = r.Value;
                        break;
                }
            }
            if (isEmptyElement)
            {
                return;
            }

            // Skip leaves the reader on the node after the skipped subtree. This flag keeps that
            // node from being passed over by another Read.
            bool skipped = false;
            while (skipped == true || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                skipped = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    r.Skip();
                    skipped = true;
                }

            }
        }
    }
}

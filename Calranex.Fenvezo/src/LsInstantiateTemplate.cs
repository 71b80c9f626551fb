using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Request and response wrapper for lsInstantiateTemplate. It sends dn, inErrorOnExisting,
    /// inHierarchical, inServerName and inTargetOrg, and receives outConfig.
    /// </summary>
    public class LsInstantiateTemplate : ExternalMethod
    {

        private string cookie;
        private string dn;
        private string inErrorOnExisting;
        private string inHierarchical;
        private string inServerName;
        private string inTargetOrg;
        private ConfigConfig outConfig;


        /// <summary>
        /// An error-only instance, flagged as a response with "yes".
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new LsInstantiateTemplate()
            {
                errorCode = errorCode,
                errorDescr = errorDescr,
                response = "yes",
            };
        }

        public string Cookie
        {
            get
            {
                return this.cookie;
            }
            set
            {
                this.cookie = value;
            }
        }

        public string Dn
        {
            get
            {
                return this.dn;
            }
            set
            {
                this.dn = value;
            }
        }

        public string InErrorOnExisting
        {
            get
            {
                return this.inErrorOnExisting;
            }
            set
            {
                this.inErrorOnExisting = value;
            }
        }

        public string InHierarchical
        {
            get
            {
                return this.inHierarchical;
            }
            set
            {
                this.inHierarchical = value;
            }
        }

        public string InServerName
        {
            get
            {
                return this.inServerName;
            }
            set
            {
                this.inServerName = value;
            }
        }

        public string InTargetOrg
        {
            get
            {
                return this.inTargetOrg;
            }
            set
            {
                this.inTargetOrg = value;
            }
        }

        public ConfigConfig OutConfig
        {
            get
            {
                return this.outConfig;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lsInstantiateTemplate", option);
        }

        /// <summary>
        /// Only non-null inputs are written. The out* values are received but never sent.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }
            if (this.dn != null)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (this.inErrorOnExisting != null)
            {
                w.WriteAttributeString("inErrorOnExisting", this.inErrorOnExisting);
            }
            if (this.inHierarchical != null)
            {
                w.WriteAttributeString("inHierarchical", this.inHierarchical);
            }
            if (this.inServerName != null)
            {
                w.WriteAttributeString("inServerName", this.inServerName);
            }
            if (this.inTargetOrg != null)
            {
                w.WriteAttributeString("inTargetOrg", this.inTargetOrg);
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
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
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
                    switch (r.Name)
                    {
                        case "outConfig":
                            if (this.outConfig == null)
                            {
                                this.outConfig = new ConfigConfig();
                            }
                            this.outConfig.LoadFromXml(r, handle);
                            break;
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

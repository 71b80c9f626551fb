using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Request and response wrapper for lsResolveTemplates. It sends dn, inExcludeIfBound,
    /// inFilter, inHierarchical and inType, and receives outConfigs.
    /// </summary>
    public class LsResolveTemplates : ExternalMethod
    {

        private string cookie;
        private string dn;
        private string inExcludeIfBound;
        private FilterFilter inFilter;
        private string inHierarchical;
        private string inType;
        private ConfigMap outConfigs;


        /// <summary>
        /// An error-only instance, flagged as a response with "yes".
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new LsResolveTemplates()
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

        public string InExcludeIfBound
        {
            get
            {
                return this.inExcludeIfBound;
            }
            set
            {
                this.inExcludeIfBound = value;
            }
        }

        public FilterFilter InFilter
        {
            get
            {
                return this.inFilter;
            }
            set
            {
                this.inFilter = value;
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

        public string InType
        {
            get
            {
                return this.inType;
            }
            set
            {
                this.inType = value;
            }
        }

        public ConfigMap OutConfigs
        {
            get
            {
                return this.outConfigs;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lsResolveTemplates", option);
        }

        /// <summary>
        /// Only non-null inputs are written. inFilter goes out as a nested element. The out* values
        /// are received but never sent.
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
            if (this.inExcludeIfBound != null)
            {
                w.WriteAttributeString("inExcludeIfBound", this.inExcludeIfBound);
            }
            if (this.inHierarchical != null)
            {
                w.WriteAttributeString("inHierarchical", this.inHierarchical);
            }
            if (this.inType != null)
            {
                w.WriteAttributeString("inType", this.inType);
            }
            if (this.inFilter != null)
            {
                this.inFilter.WriteXml(w, "inFilter", option);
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
                        case "outConfigs":
                            if (this.outConfigs == null)
                            {
                                this.outConfigs = new ConfigMap();
                            }
                            this.outConfigs.LoadFromXml(r, handle);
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

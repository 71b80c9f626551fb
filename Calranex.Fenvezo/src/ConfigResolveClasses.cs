using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Request and response wrapper for configResolveClasses. It sends inHierarchical and
    /// inIds, and receives outConfigs.
    /// </summary>
    public class ConfigResolveClasses : ExternalMethod
    {

        private string cookie;
        private string inHierarchical;
        private ClassIdSet inIds;
        private ConfigSet outConfigs;


        /// <summary>
        /// An error-only instance, flagged as a response with "yes".
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new ConfigResolveClasses()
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

        public ClassIdSet InIds
        {
            get
            {
                return this.inIds;
            }
            set
            {
                this.inIds = value;
            }
        }

        public ConfigSet OutConfigs
        {
            get
            {
                return this.outConfigs;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configResolveClasses", option);
        }

        /// <summary>
        /// Only non-null inputs are written. inIds goes out as a nested element. The out* values
        /// are received but never sent.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }
            if (this.inHierarchical != null)
            {
                w.WriteAttributeString("inHierarchical", this.inHierarchical);
            }
            if (this.inIds != null)
            {
                this.inIds.WriteXml(w, "inIds", option);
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
                                this.outConfigs = new ConfigSet();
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

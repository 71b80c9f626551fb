/*
 * Carries a configConfMoGroup call. WriteXml writes a request of cookie, inHierarchical, one
 * inConfig and an inDns set, and LoadFromXml reads the reply into the error fields, response and
 * an outConfigs set. Unlike the single-object variant there is no dn attribute, and the DnSet goes
 * out as a nested inDns element after inConfig. Request members are never loaded and outConfigs is
 * never written.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ConfigConfMoGroup:ExternalMethod
    {
        /// <summary>
        /// Builds a separate error reply with response "yes". cookie, inConfig and inDns are not
        /// carried over.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigConfMoGroup output = new ConfigConfMoGroup();
            output.errorCode = errorCode;
            output.errorDescr = errorDescr;
            output.response = IN_HIERARCHICAL_YES;
            return output;
        }
        private string cookie;
        public string Cookie
        {
            get
            {
                return cookie;
            }
            set
            {
                cookie = value;
            }
        }

        /// <summary>
        /// Suggested inHierarchical values. Any string set on InHierarchical is written unchanged.
        /// </summary>
        public const string IN_HIERARCHICAL_FALSE = "false";
        public const string IN_HIERARCHICAL_NO = "no";
        public const string IN_HIERARCHICAL_TRUE = "true";
        public const string IN_HIERARCHICAL_YES = "yes";
        private ConfigConfig inConfig;
        public ConfigConfig InConfig
        {
            get
            {
                return inConfig;
            }
            set
            {
                inConfig = value;
            }
        }

        /// <summary>
        /// Written as the child element inDns, after inConfig. LoadFromXml never fills it.
        /// </summary>
        private DnSet inDns;
        public DnSet InDns
        {
            get
            {
                return inDns;
            }
            set
            {
                inDns = value;
            }
        }

        private string inHierarchical;
        public string InHierarchical
        {
            get
            {
                return inHierarchical;
            }
            set
            {
                inHierarchical = value;
            }
        }

        /// <summary>
        /// Set only by LoadFromXml, and created on the first outConfigs element it meets.
        /// </summary>
        private ConfigSet outConfigs;
        public ConfigSet OutConfigs
        {
            get
            {
                return outConfigs;
            }
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "configConfMoGroup", option);
        }

        /// <summary>
        /// Both attributes come before the two child elements, as XmlWriter requires. Each null
        /// member is omitted.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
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

            if (this.inConfig != null)
            {
                this.inConfig.WriteXml(w, "inConfig", option);
            }

            if (this.inDns != null)
            {
                this.inDns.WriteXml(w, "inDns", option);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Taken while the reader is still on the element itself. After the attribute loop the
            // reader is on an attribute, where this property is always false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        // Throws for text that is not a valid UInt32. Attributes handled earlier
                        // keep their new values.
                        this.errorCode = System.Xml.XmlConvert.ToUInt32(r.Value);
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
            {
                return;
            }
            bool skip = false;
            // When a child element is skipped, r.Skip() has already advanced the reader. Setting
            // skip lets the next pass inspect that node instead of reading past it.
            while (skip || r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                skip = false;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    switch (r.Name)
                    {
                        case "outConfigs":
                            // A repeated outConfigs element is loaded into the ConfigSet already
                            // held.
                            if (this.outConfigs == null)
                            {
                                this.outConfigs = new ConfigSet();
                            }
                            this.outConfigs.LoadFromXml(r, handle);
                            break;
                        default:
                            r.Skip();
                            skip = true;
                            break;
                    }
                }
            }	// while(...r.Read())
        }	// void LoadFromXml(r)
    }
}

/*
 * Carries a configConfRename call for the object named by dn. Every request input is a plain
 * string — cookie, dn, inHierarchical and inNewName — so WriteXml emits them all as attributes and
 * adds no named child element. LoadFromXml reads the reply's error fields and response, and takes
 * the outConfig element into a ConfigConfig. It also reads cookie and dn back, but never
 * inHierarchical or inNewName.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ConfigConfRename:ExternalMethod
    {
        /// <summary>
        /// Produces a new error reply: error code, description and response "yes", with dn and
        /// inNewName left null.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigConfRename output = new ConfigConfRename();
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

        private string dn;
        public string Dn
        {
            get
            {
                return dn;
            }
            set
            {
                dn = value;
            }
        }

        /// <summary>
        /// Values offered for inHierarchical. They are not enforced when the attribute is written.
        /// </summary>
        public const string IN_HIERARCHICAL_FALSE = "false";
        public const string IN_HIERARCHICAL_NO = "no";
        public const string IN_HIERARCHICAL_TRUE = "true";
        public const string IN_HIERARCHICAL_YES = "yes";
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
        /// Written as the attribute inNewName. An incoming reply never sets it.
        /// </summary>
        private string inNewName;
        public string InNewName
        {
            get
            {
                return inNewName;
            }
            set
            {
                inNewName = value;
            }
        }

        /// <summary>
        /// Has no setter. Only LoadFromXml assigns it, when it finds an outConfig element.
        /// </summary>
        private ConfigConfig outConfig;
        public ConfigConfig OutConfig
        {
            get
            {
                return outConfig;
            }
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "configConfRename", option);
        }

        /// <summary>
        /// All four inputs are attributes, so the only element content comes from the base
        /// children. A null value drops its attribute.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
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

            if (this.inHierarchical != null)
            {
                w.WriteAttributeString("inHierarchical", this.inHierarchical);
            }

            if (this.inNewName != null)
            {
                w.WriteAttributeString("inNewName", this.inNewName);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Saved before the attribute loop, because IsEmptyElement is false while the reader is
            // on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "errorCode":
                        // XmlConvert throws on text that is not a valid UInt32, leaving earlier
                        // attributes already assigned.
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
            // skip records that r.Skip() has already moved the reader on. The next pass then
            // checks that node without an extra Read.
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
                        case "outConfig":
                            // If outConfig appears twice, the second load goes into the same
                            // object.
                            if (this.outConfig == null)
                            {
                                this.outConfig = new ConfigConfig();
                            }
                            this.outConfig.LoadFromXml(r, handle);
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

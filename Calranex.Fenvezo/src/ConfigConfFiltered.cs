/*
 * Holds one configConfFiltered call as a request and its reply. The caller fills classId, cookie,
 * inHierarchical, inConfig and inFilter, and WriteXml serializes them. LoadFromXml reads a reply's
 * classId, cookie, error and response attributes plus an outConfigs element. The two directions
 * touch different members, so outConfigs is never written and inConfig and inFilter are never
 * loaded. A reused instance therefore keeps its request values beside whatever result was loaded.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ConfigConfFiltered:ExternalMethod
    {
        /// <summary>
        /// Builds a new instance rather than changing this one. It carries only the given code and
        /// description, with response set to the string "yes". No request field is copied from this
        /// instance.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigConfFiltered output = new ConfigConfFiltered();
            output.errorCode = errorCode;
            output.errorDescr = errorDescr;
            output.response = IN_HIERARCHICAL_YES;
            return output;
        }
        private string classId;
        public string ClassId
        {
            get
            {
                return classId;
            }
            set
            {
                classId = value;
            }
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
        /// The four spellings offered for inHierarchical. WriteXml writes the stored string exactly
        /// as given, so nothing checks that InHierarchical holds one of these.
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

        private FilterFilter inFilter;
        public FilterFilter InFilter
        {
            get
            {
                return inFilter;
            }
            set
            {
                inFilter = value;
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
        /// Read-only to callers. Only LoadFromXml sets it, creating it when the first outConfigs
        /// element arrives.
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
            WriteXml(w, "configConfFiltered", option);
        }

        /// <summary>
        /// Writes every attribute before any child element, because XmlWriter throws once an
        /// attribute follows element content. Null members are left out instead of being written
        /// empty.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            if (this.classId != null)
            {
                w.WriteAttributeString("classId", this.classId);
            }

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

            if (this.inFilter != null)
            {
                this.inFilter.WriteXml(w, "inFilter", option);
            }

            // Base-class children follow the named elements and come just before the closing tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because IsEmptyElement is false while the reader
            // sits on an attribute. Without this, a self-closing element would go on to read past
            // its own end.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Attribute names not listed here fall through the switch and are ignored.
                switch (r.Name)
                {
                    case "classId":
                        this.classId = r.Value;
                        break;
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        // XmlConvert.ToUInt32 throws on text that is not an unsigned integer or
                        // that exceeds 4294967295. Attributes read earlier in the loop stay set.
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
            // r.Skip() already leaves the reader on the node after the skipped subtree. Setting
            // skip makes the next loop test bypass r.Read(), so that node is examined rather than
            // passed over. With children <x/><outConfigs/>, skipping x lands on outConfigs, and an
            // extra Read would lose it.
            bool skip = false;
            while (skip || r.Read())
            {
                // The first end tag met at this level returns and leaves the reader on it.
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
                            // A repeated outConfigs element loads into the same ConfigSet instead
                            // of replacing it.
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

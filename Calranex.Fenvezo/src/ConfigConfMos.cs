/*
 * Carries a configConfMos call whose payload is a ConfigMap in both directions. WriteXml sends
 * cookie, inHierarchical and inConfigs, and LoadFromXml fills the error fields, response and
 * outConfigs. InToOut lets internal code turn a request into its own reply by moving the inConfigs
 * map into outConfigs. Written and loaded members do not overlap.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ConfigConfMos:ExternalMethod
    {
        /// <summary>
        /// Returns a new instance with only the given error code, the description and response
        /// "yes" set.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigConfMos output = new ConfigConfMos();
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
        /// Named values for inHierarchical. WriteXml performs no check against them.
        /// </summary>
        public const string IN_HIERARCHICAL_FALSE = "false";
        public const string IN_HIERARCHICAL_NO = "no";
        public const string IN_HIERARCHICAL_TRUE = "true";
        public const string IN_HIERARCHICAL_YES = "yes";
        private ConfigMap inConfigs;
        public ConfigMap InConfigs
        {
            get
            {
                return inConfigs;
            }
            set
            {
                inConfigs = value;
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
        /// Has no public setter. Only LoadFromXml and InToOut assign it.
        /// </summary>
        private ConfigMap outConfigs;
        public ConfigMap OutConfigs
        {
            get
            {
                return outConfigs;
            }
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "configConfMos", option);
        }

        /// <summary>
        /// Writes the cookie and inHierarchical attributes before the inConfigs element, since
        /// attributes cannot follow content. Null members produce nothing.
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

            if (this.inConfigs != null)
            {
                this.inConfigs.WriteXml(w, "inConfigs", option);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute walk, because once on an attribute IsEmptyElement returns
            // false.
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
                        // XmlConvert throws if errorCode is not an unsigned 32-bit integer.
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
            // After r.Skip() the reader already sits on the following node. The skip flag stops
            // the loop from calling Read and missing that node.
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
                            // Repeated outConfigs elements are all loaded into one ConfigMap.
                            if (this.outConfigs == null)
                            {
                                this.outConfigs = new ConfigMap();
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

        /// <summary>
        /// Moves the inConfigs reference into outConfigs without copying and clears inConfigs, so
        /// WriteXml no longer writes it. response is set to "yes".
        /// </summary>
        internal void InToOut()
        {
            this.outConfigs = this.inConfigs;
            this.inConfigs = null;
            this.response = IN_HIERARCHICAL_YES;
        }
    }
}

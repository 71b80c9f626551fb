/*
 * Models configConfMo for one object named by dn. WriteXml writes a request made of cookie, dn,
 * inHierarchical and inConfig. LoadFromXml reads a reply into the error fields, response and a
 * single outConfig. InToOut lets internal code turn a filled request into its own reply by moving
 * inConfig across, without any XML round trip. Since writing and loading use different members,
 * outConfig never appears in the XML this class writes.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ConfigConfMo:ExternalMethod
    {
        /// <summary>
        /// Returns a new ConfigConfMo, not this one, holding just the error code, the description
        /// and a response of "yes". cookie and dn stay null on it.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigConfMo output = new ConfigConfMo();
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
        /// Offered values for inHierarchical. They are not enforced, and the string is written
        /// verbatim.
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
        /// Filled only by LoadFromXml or by InToOut. There is no public setter.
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
            WriteXml(w, "configConfMo", option);
        }

        /// <summary>
        /// The order inside the element is fixed: the cookie, dn and inHierarchical attributes,
        /// then the inConfig element, then the base children. Attributes have to precede any
        /// content for XmlWriter, and null values are simply omitted.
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

            if (this.inConfig != null)
            {
                this.inConfig.WriteXml(w, "inConfig", option);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Must be read before MoveToNextAttribute moves off the element, since on an attribute
            // node it reports false.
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
                        // Non-numeric or out-of-range text, for example "-1", makes XmlConvert
                        // throw partway through the attributes.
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
            // The skip flag avoids a double advance. After r.Skip() the reader is already on the
            // next sibling or on the closing tag, so the loop tests that node before calling Read
            // again.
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
                            // A second outConfig element is loaded into the existing object rather
                            // than a new one.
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

        /// <summary>
        /// Moves the same ConfigConfig reference from the input slot to the output slot; nothing is
        /// copied. Clearing inConfig means a later WriteXml emits no inConfig element. response
        /// becomes "yes" and the error fields keep their values.
        /// </summary>
        internal void InToOut()
        {
            this.outConfig = this.inConfig;
            this.inConfig = null;
            this.response = IN_HIERARCHICAL_YES;
        }
    }
}

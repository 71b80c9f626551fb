/*
 * Carries a configEstimateConfMos call with the same shape as configConfMos. WriteXml writes
 * cookie and inHierarchical as attributes and inConfigs as a ConfigMap element. LoadFromXml reads
 * the error fields, response and an outConfigs map. No member is shared between what is written
 * and what is loaded.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ConfigEstimateConfMos:ExternalMethod
    {
        /// <summary>
        /// Builds a new error instance with response "yes". inConfigs is not carried over.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigEstimateConfMos output = new ConfigEstimateConfMos();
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
        /// Offered inHierarchical values. The property accepts any string.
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
        /// Only LoadFromXml assigns this, creating the map on the first outConfigs element.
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
            WriteXml(w, "configEstimateConfMos", option);
        }

        /// <summary>
        /// Attributes precede the inConfigs element, and null members are omitted.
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
            // Must be taken before MoveToNextAttribute, because on an attribute IsEmptyElement is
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
                        // Invalid or out-of-range errorCode text makes XmlConvert throw partway
                        // through the attributes.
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
            // r.Skip() leaves the reader on the next node. skip makes the following pass test that
            // node instead of reading past it.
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
                            // Further outConfigs elements load into the same ConfigMap.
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
    }
}

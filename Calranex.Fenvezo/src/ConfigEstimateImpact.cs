/*
 * Carries a configEstimateImpact call. The request is only cookie and an inConfigs map, with no
 * inHierarchical. The reply fills the error fields, response, an outRetry number taken from an
 * attribute, and up to four ConfigMap results read from child elements: outAckables, outAffected,
 * outOldAckables and outOldAffected. WriteXml sends only the request members. LoadFromXml sets
 * only reply members, plus cookie.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ConfigEstimateImpact:ExternalMethod
    {
        /// <summary>
        /// Returns a new instance with the error code, the description and the literal response
        /// "yes". All four result maps stay null and outRetry stays 0.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ConfigEstimateImpact output = new ConfigEstimateImpact();
            output.errorCode = errorCode;
            output.errorDescr = errorDescr;
            output.response = "yes";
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

        /// <summary>
        /// The four result maps are read-only to callers. Each stays null unless the loaded reply
        /// contains an element of the same name.
        /// </summary>
        private ConfigMap outAckables;
        public ConfigMap OutAckables
        {
            get
            {
                return outAckables;
            }
        }

        private ConfigMap outAffected;
        public ConfigMap OutAffected
        {
            get
            {
                return outAffected;
            }
        }

        private ConfigMap outOldAckables;
        public ConfigMap OutOldAckables
        {
            get
            {
                return outOldAckables;
            }
        }

        private ConfigMap outOldAffected;
        public ConfigMap OutOldAffected
        {
            get
            {
                return outOldAffected;
            }
        }

        /// <summary>
        /// Stays 0 unless the reply has an outRetry attribute, so an absent attribute and a value
        /// of 0 look alike.
        /// </summary>
        private ushort outRetry;
        public ushort OutRetry
        {
            get
            {
                return outRetry;
            }
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "configEstimateImpact", option);
        }

        /// <summary>
        /// Writes the cookie attribute before the inConfigs element, because XmlWriter allows no
        /// attribute after content. None of the result members is written.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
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
            // Read before the attribute loop, since IsEmptyElement is false on an attribute node.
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
                        this.errorCode = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;
                    case "outRetry":
                        // Accepts 0 to 65535. Text such as "65536" or "x" makes XmlConvert throw
                        // and ends the load with earlier attributes already set.
                        this.outRetry = System.Xml.XmlConvert.ToUInt16(r.Value);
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
            // When an unknown element is skipped, the reader already rests on the next node. skip
            // makes the loop examine that node before any further Read.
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
                        case "outAckables":
                            // Each of the four result names has its own map, created on first
                            // sight. A repeated name loads into the map it already has.
                            if (this.outAckables == null)
                            {
                                this.outAckables = new ConfigMap();
                            }
                            this.outAckables.LoadFromXml(r, handle);
                            break;
                        case "outAffected":
                            if (this.outAffected == null)
                            {
                                this.outAffected = new ConfigMap();
                            }
                            this.outAffected.LoadFromXml(r, handle);
                            break;
                        case "outOldAckables":
                            if (this.outOldAckables == null)
                            {
                                this.outOldAckables = new ConfigMap();
                            }
                            this.outOldAckables.LoadFromXml(r, handle);
                            break;
                        case "outOldAffected":
                            if (this.outOldAffected == null)
                            {
                                this.outOldAffected = new ConfigMap();
                            }
                            this.outOldAffected.LoadFromXml(r, handle);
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

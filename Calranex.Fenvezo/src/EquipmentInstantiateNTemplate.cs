using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Request and response wrapper for equipmentInstantiateNTemplate. It sends dn,
    /// inChassisProfileNamePrefixOrEmpty, inHierarchical, inNumberOf and inTargetOrg, and
    /// receives outConfigs.
    /// </summary>
    public class EquipmentInstantiateNTemplate : ExternalMethod
    {

        private string cookie;
        private string dn;
        private string inChassisProfileNamePrefixOrEmpty;
        private string inHierarchical;
        private byte inNumberOf;
        private string inTargetOrg;
        private ConfigSet outConfigs;


        /// <summary>
        /// An error-only instance, flagged as a response with "yes".
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new EquipmentInstantiateNTemplate()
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

        public string InChassisProfileNamePrefixOrEmpty
        {
            get
            {
                return this.inChassisProfileNamePrefixOrEmpty;
            }
            set
            {
                this.inChassisProfileNamePrefixOrEmpty = value;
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

        public byte InNumberOf
        {
            get
            {
                return this.inNumberOf;
            }
            set
            {
                this.inNumberOf = value;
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

        public ConfigSet OutConfigs
        {
            get
            {
                return this.outConfigs;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentInstantiateNTemplate", option);
        }

        /// <summary>
        /// Only non-null inputs are written; inNumberOf is always written, as a number has no unset
        /// value. The out* values are received but never sent.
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
            if (this.inChassisProfileNamePrefixOrEmpty != null)
            {
                w.WriteAttributeString("inChassisProfileNamePrefixOrEmpty", this.inChassisProfileNamePrefixOrEmpty);
            }
            if (this.inHierarchical != null)
            {
                w.WriteAttributeString("inHierarchical", this.inHierarchical);
            }
            w.WriteAttributeString("inNumberOf", XmlConvert.ToString(this.inNumberOf));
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

using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Request and response wrapper for configResolveContext. It sends inContext and inSize,
    /// and receives outConfigs.
    /// </summary>
    public class ConfigResolveContext : ExternalMethod
    {

        private string cookie;
        private ulong inContext;
        private ushort inSize;
        private ConfigSet outConfigs;


        /// <summary>
        /// An error-only instance, flagged as a response with "yes".
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new ConfigResolveContext()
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

        public ulong InContext
        {
            get
            {
                return this.inContext;
            }
            set
            {
                this.inContext = value;
            }
        }

        public ushort InSize
        {
            get
            {
                return this.inSize;
            }
            set
            {
                this.inSize = value;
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
            WriteXml(w, "configResolveContext", option);
        }

        /// <summary>
        /// Only non-null inputs are written; inContext, inSize are always written, as a number has
        /// no unset value. The out* values are received but never sent.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }
            w.WriteAttributeString("inContext", XmlConvert.ToString(this.inContext));
            w.WriteAttributeString("inSize", XmlConvert.ToString(this.inSize));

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

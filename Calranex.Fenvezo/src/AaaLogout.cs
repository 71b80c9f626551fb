using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Request and response wrapper for aaaLogout. It sends the cookie to end and inDelaySecs, and
    /// receives outStatus.
    /// </summary>
    public class AaaLogout : ExternalMethod
    {

        private string inCookie;
        private uint inDelaySecs;
        private string outStatus;


        /// <summary>
        /// An error-only instance, flagged as a response with "yes".
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new AaaLogout()
            {
                errorCode = errorCode,
                errorDescr = errorDescr,
                response = "yes",
            };
        }

        public string InCookie
        {
            get
            {
                return this.inCookie;
            }
            set
            {
                this.inCookie = value;
            }
        }

        public uint InDelaySecs
        {
            get
            {
                return this.inDelaySecs;
            }
            set
            {
                this.inDelaySecs = value;
            }
        }

        public string OutStatus
        {
            get
            {
                return this.outStatus;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaLogout", option);
        }

        /// <summary>
        /// Only non-null inputs are written; inDelaySecs is always written, as a number has no
        /// unset value. The out* values are received but never sent.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (this.inCookie != null)
            {
                w.WriteAttributeString("inCookie", this.inCookie);
            }
            w.WriteAttributeString("inDelaySecs", XmlConvert.ToString(this.inDelaySecs));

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
                    case "errorCode":
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;
                    case "outStatus":
                        this.outStatus = r.Value;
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
                    r.Skip();
                    skipped = true;
                }

            }
        }
    }
}

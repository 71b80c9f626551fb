/*
 * Carries one request and its reply as XML: callers set Cookie, InCookie and InIpv4, WriteXml
 * sends the non-null inputs, and LoadFromXml reads outUrl along with the shared reply attributes.
 * Child elements of the reply are skipped.
 */
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class AaaGetKVMLaunchUrl : ExternalMethod
    {

        private string cookie;
        private string inCookie;
        private string inIpv4;
        private string outUrl;


        /// <summary>
        /// Builds a fresh reply object carrying only the error code, description and response
        /// "yes"; OutUrl stays null.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new AaaGetKVMLaunchUrl()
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

        public string InIpv4
        {
            get
            {
                return this.inIpv4;
            }
            set
            {
                this.inIpv4 = value;
            }
        }

        /// <summary>
        /// Filled only by LoadFromXml from the outUrl attribute; it stays null on an error reply
        /// built by ErrorResponse.
        /// </summary>
        public string OutUrl
        {
            get
            {
                return this.outUrl;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaGetKVMLaunchUrl", option);
        }

        /// <summary>
        /// Each input is written only when it is not null, so an unset InIpv4 leaves the attribute
        /// out rather than sending it empty.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }
            if (this.inCookie != null)
            {
                w.WriteAttributeString("inCookie", this.inCookie);
            }
            if (this.inIpv4 != null)
            {
                w.WriteAttributeString("inIpv4", this.inIpv4);
            }

            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before visiting attributes, since IsEmptyElement is not meaningful once the
            // reader is on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Only reply attributes are matched; inCookie and inIpv4 are not read back, and
                // anything else is ignored.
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
                    case "outUrl":
                        this.outUrl = r.Value;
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

            // Prevents an extra Read after Skip, which has already moved the reader past the child
            // element; without it a sibling element or the closing tag could be stepped over.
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

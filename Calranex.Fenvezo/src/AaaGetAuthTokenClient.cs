/*
 * Carries one request and its reply as XML: callers set Cookie and InCookie, WriteXml sends only
 * the inputs that are not null, and LoadFromXml reads the reply attributes and skips any child
 * elements. ErrorResponse builds a separate reply object holding only the error details.
 */
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class AaaGetAuthTokenClient : ExternalMethod
    {

        private string cookie;
        private string inCookie;
        private string outTokens;
        private string outUser;


        /// <summary>
        /// Returns a new object rather than changing this one; its other fields stay null.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new AaaGetAuthTokenClient()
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

        /// <summary>
        /// Stored exactly as received; unlike the by-DN variant it is not split on commas.
        /// </summary>
        public string OutTokens
        {
            get
            {
                return this.outTokens;
            }
        }

        public string OutUser
        {
            get
            {
                return this.outUser;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaGetAuthTokenClient", option);
        }

        /// <summary>
        /// Output and error fields are never written, and option only reaches childWriteXml, so
        /// there is no dirty filtering.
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

            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Unknown attributes, including inCookie, are ignored, so a reply cannot overwrite
                // the caller's input.
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        // A non-numeric errorCode throws here and is not caught, so the exception
                        // reaches the caller.
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;
                    case "outTokens":
                        this.outTokens = r.Value;
                        break;
                    case "outUser":
                        this.outUser = r.Value;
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

            // Skip already leaves the reader on the node after the skipped element, so the next
            // pass must not call Read; otherwise two child elements in a row, or a child followed
            // by the end tag, would be missed.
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

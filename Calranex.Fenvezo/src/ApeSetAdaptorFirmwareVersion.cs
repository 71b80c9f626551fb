/*
 * Serialises the apeSetAdaptorFirmwareVersion request element and reads back its reply. Callers
 * set the cookie, firmware version and serial, and WriteXml writes the non-null ones as
 * attributes. LoadFromXml sets the handle and takes only the cookie plus the error and result
 * attributes held by the base ExternalMethod, then skips any child elements. ErrorResponse builds
 * a separate instance that carries only an error.
 */
using System.Xml;

namespace Calranex.Fenvezo
{
    public class ApeSetAdaptorFirmwareVersion : Calranex.Ucs.Core.ExternalMethod
    {
        private string cookie;
        private string inAdaptorFwVersion;
        private string inAdaptorSerial;

        /// <summary>
        /// A new object is built instead of changing this one, so its cookie and both in fields
        /// stay null and only errorCode, errorDescr and response="yes" are set.
        /// </summary>
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new ApeSetAdaptorFirmwareVersion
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
                return cookie;
            }
            set
            {
                this.cookie = value;
            }
        }

        public string InAdaptorFwVersion
        {
            get
            {
                return inAdaptorFwVersion;
            }
            set
            {
                this.inAdaptorFwVersion = value;
            }
        }

        public string InAdaptorSerial
        {
            get
            {
                return inAdaptorSerial;
            }
            set
            {
                this.inAdaptorSerial = value;
            }
        }

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            WriteXml(w, "apeSetAdaptorFirmwareVersion", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);

            // A null string writes no attribute at all, while an empty string writes the attribute
            // with an empty value, so the two give different XML.
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie.ToString());
            }

            if (this.inAdaptorFwVersion != null)
            {
                w.WriteAttributeString("inAdaptorFwVersion", this.inAdaptorFwVersion.ToString());
            }

            if (this.inAdaptorSerial != null)
            {
                w.WriteAttributeString("inAdaptorSerial", this.inAdaptorSerial.ToString());
            }

            // All attributes are written before childWriteXml, because XmlWriter throws once an
            // element has content and an attribute follows.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // This is read while the reader is still on the element, because after
            // MoveToNextAttribute the reader sits on an attribute and this no longer describes the
            // element.
            bool serviceInvoked = r.IsEmptyElement;
            SetHandle(handle);

            // Only the five names below are taken; inAdaptorFwVersion, inAdaptorSerial and any
            // other attribute fall through without effect.
            while (r.MoveToNextAttribute())
            {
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

            if (serviceInvoked)
            {
                return;
            }

            bool skipRead = false;

            // After Skip the reader already rests on the node after the skipped subtree, so
            // skipRead tests that node instead of calling Read past it.
            while (skipRead || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                skipRead = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    string localName = r.LocalName;
                    {
                        r.Skip();
                        skipRead = true;
                    }
                }
            }

        }


    }
}

/*
 * Serialises the apeSetFlexFlashControllerFirmwareVersion request, which carries a cookie, an
 * unsigned inIpAddr and a version string. WriteXml always writes inIpAddr and writes the two
 * strings only when they are non-null. LoadFromXml takes the cookie and the base error and result
 * attributes from a reply and skips any nested elements. ErrorResponse gives a separate instance
 * holding only the error.
 */
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class ApeSetFlexFlashControllerFirmwareVersion : Calranex.Ucs.Core.ExternalMethod
    {
        private string cookie;
        /// <summary>
        /// This is stored and written as an unsigned decimal number, not in dotted notation, so the
        /// value 0 is still written as inIpAddr="0".
        /// </summary>
        private UInt32 inIpAddr;
        private string inVersion;

        /// <summary>
        /// The result is a new object, so inIpAddr is 0 and cookie and inVersion are null in it
        /// whatever this instance holds.
        /// </summary>
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new ApeSetFlexFlashControllerFirmwareVersion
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

        public UInt32 InIpAddr
        {
            get
            {
                return inIpAddr;
            }
            set
            {
                this.inIpAddr = value;
            }
        }

        public string InVersion
        {
            get
            {
                return inVersion;
            }
            set
            {
                this.inVersion = value;
            }
        }

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            WriteXml(w, "apeSetFlexFlashControllerFirmwareVersion", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);

            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie.ToString());
            }

            // Unlike the string fields, this attribute has no null check because a UInt32 always
            // has a value.
            w.WriteAttributeString("inIpAddr", XmlConvert.ToString(this.inIpAddr));

            if (this.inVersion != null)
            {
                w.WriteAttributeString("inVersion", this.inVersion.ToString());
            }

            // Every attribute has to be written before this call, because XmlWriter throws once
            // element content exists and an attribute follows.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Taken before the attribute walk, because the reader stops describing the element
            // once it is on an attribute node.
            bool serviceInvoked = r.IsEmptyElement;
            SetHandle(handle);

            // inIpAddr and inVersion are not handled here, so after a load they keep whatever
            // values they had before.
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

            // An empty element such as <apeSetFlexFlashControllerFirmwareVersion cookie="x"/> ends
            // here and leaves the reader on its last attribute.
            if (serviceInvoked)
            {
                return;
            }

            bool skipRead = false;

            // The loop ends at this element's end tag or when Read reports end of input, and
            // skipRead makes it test the node after a skipped child without reading past it.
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

/*
 * Serialises the apeSetFlexFlashControllerState request, made of a cookie and two unsigned values,
 * the controller state and inIpAddr. WriteXml always writes both numbers and writes the cookie
 * only when it is non-null. LoadFromXml takes the cookie and the base error and result attributes
 * from a reply and passes over any children. ErrorResponse returns a fresh error-only instance.
 */
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class ApeSetFlexFlashControllerState : Calranex.Ucs.Core.ExternalMethod
    {
        private string cookie;
        /// <summary>
        /// Any UInt32 is accepted, and the class does not check it against a set of state codes.
        /// </summary>
        private UInt32 inControllerState;
        private UInt32 inIpAddr;

        /// <summary>
        /// None of this object's values reach the returned one, so its inControllerState and
        /// inIpAddr are 0 and its cookie is null.
        /// </summary>
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new ApeSetFlexFlashControllerState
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

        public UInt32 InControllerState
        {
            get
            {
                return inControllerState;
            }
            set
            {
                this.inControllerState = value;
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

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            WriteXml(w, "apeSetFlexFlashControllerState", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);

            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie.ToString());
            }

            // Written in invariant decimal form on every call, so a state of 3 gives
            // inControllerState="3", and an unset field gives "0".
            w.WriteAttributeString("inControllerState", XmlConvert.ToString(this.inControllerState));

            w.WriteAttributeString("inIpAddr", XmlConvert.ToString(this.inIpAddr));

            // childWriteXml runs only after the attributes, since XmlWriter does not allow
            // attributes after content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // IsEmptyElement only describes the element while the reader is on the element, so it
            // is saved before MoveToNextAttribute changes the position.
            bool serviceInvoked = r.IsEmptyElement;
            SetHandle(handle);

            // The two in attributes are not matched by any case, so a reply never sets
            // inControllerState or inIpAddr.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        // This throws if the value is not an unsigned decimal that fits in 32
                        // bits, and the attributes after it are then not read.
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

            // When skipRead is true, the short-circuit skips Read so the node that Skip left the
            // reader on is examined first.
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
                        // Each child element is dropped together with its descendants, and Skip
                        // leaves the reader positioned after it.
                        r.Skip();
                        skipRead = true;
                    }
                }
            }

        }


    }
}

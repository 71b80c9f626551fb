/*
 * Serialises the apeSetFlexFlashVirtualRaidInformation request: a cookie plus four unsigned fields
 * for controller id, inIpAddr, RAID health and RAID state. WriteXml always writes the four numbers
 * and writes the cookie only when it is set. LoadFromXml reads the cookie and the base error and
 * result attributes, ignores the numeric attributes and skips child elements. ErrorResponse
 * creates a new instance that carries only the error fields.
 */
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class ApeSetFlexFlashVirtualRaidInformation : Calranex.Ucs.Core.ExternalMethod
    {
        private string cookie;
        /// <summary>
        /// The spelling inConrtollerId is also the attribute name written below, so renaming the
        /// field or the string changes the XML this class produces.
        /// </summary>
        private UInt32 inConrtollerId;
        private UInt32 inIpAddr;
        private UInt32 inRaidHealth;
        private UInt32 inRaidState;

        /// <summary>
        /// The new object does not copy this one's values: its four numbers are 0, its cookie is
        /// null, and response is "yes".
        /// </summary>
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new ApeSetFlexFlashVirtualRaidInformation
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

        public UInt32 InConrtollerId
        {
            get
            {
                return inConrtollerId;
            }
            set
            {
                this.inConrtollerId = value;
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

        public UInt32 InRaidHealth
        {
            get
            {
                return inRaidHealth;
            }
            set
            {
                this.inRaidHealth = value;
            }
        }

        public UInt32 InRaidState
        {
            get
            {
                return inRaidState;
            }
            set
            {
                this.inRaidState = value;
            }
        }

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            WriteXml(w, "apeSetFlexFlashVirtualRaidInformation", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);

            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie.ToString());
            }

            // The numeric attributes are written on every call in the order shown, and XmlConvert
            // gives the same digits under any culture, for example 7 becomes "7".
            w.WriteAttributeString("inConrtollerId", XmlConvert.ToString(this.inConrtollerId));

            w.WriteAttributeString("inIpAddr", XmlConvert.ToString(this.inIpAddr));

            w.WriteAttributeString("inRaidHealth", XmlConvert.ToString(this.inRaidHealth));

            w.WriteAttributeString("inRaidState", XmlConvert.ToString(this.inRaidState));

            // Attributes end here, because childWriteXml may add content and XmlWriter rejects
            // attributes after that.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // This is checked before the attributes are visited, because on an attribute node
            // IsEmptyElement no longer says whether the element has content.
            bool serviceInvoked = r.IsEmptyElement;
            SetHandle(handle);

            // Only cookie, errorCode, errorDescr, invocationResult and response are matched;
            // inRaidHealth, inRaidState and the other in attributes have no effect on load.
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

            // A self-closing reply has nothing between tags, so the method returns with only the
            // attribute values applied.
            if (serviceInvoked)
            {
                return;
            }

            bool skipRead = false;

            // Read is called only when the previous pass did not Skip, because Skip has already
            // moved the reader to the next node.
            while (skipRead || r.Read())
            {
                // Nested elements never reach this test because Skip consumes their end tags, so
                // this end tag closes the element being loaded.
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

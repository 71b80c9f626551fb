/*
 * Serialises the apeSetVmediaMounts request: a cookie, four unsigned values for chassis, count,
 * server instance and slot, and an optional ConfigSet written as a nested inVMediaSet element.
 * WriteXml always writes the four numbers, writes the cookie only when set, and writes the nested
 * set after all attributes. LoadFromXml takes the cookie and the base error and result attributes
 * and skips all child content. ErrorResponse builds a separate error-only instance.
 */
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class ApeSetVmediaMounts : Calranex.Ucs.Core.ExternalMethod
    {
        private string cookie;
        private UInt32 inChassisId;
        /// <summary>
        /// inCount is written as its own attribute and is not worked out from inVMediaSet, so the
        /// caller must keep the two consistent.
        /// </summary>
        private UInt32 inCount;
        private UInt32 inServerInstanceId;
        private UInt32 inSlotId;
        private ConfigSet inVMediaSet;

        /// <summary>
        /// The new object is not a copy: its four numbers are 0, its cookie and inVMediaSet are
        /// null, and only the error fields and response are set.
        /// </summary>
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new ApeSetVmediaMounts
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

        public UInt32 InChassisId
        {
            get
            {
                return inChassisId;
            }
            set
            {
                this.inChassisId = value;
            }
        }

        public UInt32 InCount
        {
            get
            {
                return inCount;
            }
            set
            {
                this.inCount = value;
            }
        }

        public UInt32 InServerInstanceId
        {
            get
            {
                return inServerInstanceId;
            }
            set
            {
                this.inServerInstanceId = value;
            }
        }

        public UInt32 InSlotId
        {
            get
            {
                return inSlotId;
            }
            set
            {
                this.inSlotId = value;
            }
        }

        public ConfigSet InVMediaSet
        {
            get
            {
                return inVMediaSet;
            }
            set
            {
                this.inVMediaSet = value;
            }
        }

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            WriteXml(w, "apeSetVmediaMounts", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);

            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie.ToString());
            }

            // Each number is written on every call in invariant decimal form, for example a slot
            // of 2 gives inSlotId="2", and an unset field gives "0".
            w.WriteAttributeString("inChassisId", XmlConvert.ToString(this.inChassisId));

            w.WriteAttributeString("inCount", XmlConvert.ToString(this.inCount));

            w.WriteAttributeString("inServerInstanceId", XmlConvert.ToString(this.inServerInstanceId));

            w.WriteAttributeString("inSlotId", XmlConvert.ToString(this.inSlotId));

            // The nested set is written after the four numeric attributes, because XmlWriter
            // throws on an attribute once element content has started.
            if (this.inVMediaSet != null)
            {
                this.inVMediaSet.WriteXml(w, "inVMediaSet", option);
            }

            // The base childWriteXml content follows inVMediaSet inside the same element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Recorded while the reader is still on the element, because IsEmptyElement on an
            // attribute node does not describe the element.
            bool serviceInvoked = r.IsEmptyElement;
            SetHandle(handle);

            // None of the in attributes match a case here, so after a load the four numeric fields
            // keep their earlier values.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        // XmlConvert throws for a negative value, a non-numeric value, or one
                        // above 4294967295.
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

            // A self-closing element has no content to walk, so the method returns and leaves the
            // reader on its attributes.
            if (serviceInvoked)
            {
                return;
            }

            bool skipRead = false;

            while (skipRead || r.Read())
            {
                // Every nested element, including any inVMediaSet, is consumed whole by Skip, so
                // this is the closing tag of apeSetVmediaMounts.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                skipRead = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    string localName = r.LocalName;
                    {
                        // Skip leaves the reader on the next node, so skipRead tells the loop
                        // condition to test that node instead of reading past it.
                        r.Skip();
                        skipRead = true;
                    }
                }
            }

        }


    }
}

/*
 * Serialises the apeSetApeSensorReading request, which carries a cookie and six unsigned
 * identifiers and codes for chassis, slot, instance, sensor, fault level and operation. WriteXml
 * always writes the six numbers as decimal attributes and writes the cookie only when it is set.
 * LoadFromXml reads only the cookie and the base error and result attributes from a reply, and
 * skips any child elements. ErrorResponse returns a fresh error-only instance.
 */
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class ApeSetApeSensorReading : Calranex.Ucs.Core.ExternalMethod
    {
        private string cookie;
        /// <summary>
        /// The six UInt32 fields default to 0, and 0 is written like any other value, so an unset
        /// field cannot be told apart from one set to 0.
        /// </summary>
        private UInt32 inChassisId;
        private UInt32 inFaultLevel;
        private UInt32 inInstanceId;
        private UInt32 inOperation;
        private UInt32 inSensorName;
        private UInt32 inSlotId;

        /// <summary>
        /// The returned instance has every numeric field at 0 and a null cookie, because none of
        /// this object's values are copied into it.
        /// </summary>
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new ApeSetApeSensorReading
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

        public UInt32 InFaultLevel
        {
            get
            {
                return inFaultLevel;
            }
            set
            {
                this.inFaultLevel = value;
            }
        }

        public UInt32 InInstanceId
        {
            get
            {
                return inInstanceId;
            }
            set
            {
                this.inInstanceId = value;
            }
        }

        public UInt32 InOperation
        {
            get
            {
                return inOperation;
            }
            set
            {
                this.inOperation = value;
            }
        }

        public UInt32 InSensorName
        {
            get
            {
                return inSensorName;
            }
            set
            {
                this.inSensorName = value;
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

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            WriteXml(w, "apeSetApeSensorReading", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);

            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie.ToString());
            }

            // XmlConvert.ToString writes a culture-independent decimal string, so an inChassisId
            // of 12 becomes inChassisId="12" whatever the thread culture is, and an unset field
            // becomes "0".
            w.WriteAttributeString("inChassisId", XmlConvert.ToString(this.inChassisId));

            w.WriteAttributeString("inFaultLevel", XmlConvert.ToString(this.inFaultLevel));

            w.WriteAttributeString("inInstanceId", XmlConvert.ToString(this.inInstanceId));

            w.WriteAttributeString("inOperation", XmlConvert.ToString(this.inOperation));

            w.WriteAttributeString("inSensorName", XmlConvert.ToString(this.inSensorName));

            w.WriteAttributeString("inSlotId", XmlConvert.ToString(this.inSlotId));

            // Content from childWriteXml comes after every attribute, because XmlWriter cannot add
            // attributes once content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // This must be captured before the attribute loop, because once the reader has moved
            // onto an attribute it no longer reports on the element.
            bool serviceInvoked = r.IsEmptyElement;
            SetHandle(handle);

            // The in attributes written above are not among these cases, so loading a reply leaves
            // the six numeric fields unchanged.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        // Text that is not a plain unsigned decimal, or is above 4294967295, makes
                        // XmlConvert throw, so the load stops partway.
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

            // A self-closing element has no children and no end tag, so returning here stops the
            // loop below from reading into the nodes that follow it.
            if (serviceInvoked)
            {
                return;
            }

            bool skipRead = false;

            while (skipRead || r.Read())
            {
                // Because child elements are skipped whole, the first end tag reached is this
                // element's own closing tag, and the loop stops there.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                skipRead = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    string localName = r.LocalName;
                    {
                        // Skip moves past the whole child subtree, and the flag stops the next
                        // loop test from calling Read and losing the node Skip landed on.
                        r.Skip();
                        skipRead = true;
                    }
                }
            }

        }


    }
}

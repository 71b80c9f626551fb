/*
 * Serialises the apeSetMcStats request: a cookie and equipment serial as attributes, and two
 * optional nested objects, a ConfigSet and an IdSet, as child elements. WriteXml writes each part
 * only when it is non-null, with attributes first and the nested objects after them. LoadFromXml
 * reads the cookie and the base error and result attributes and skips every child element, so
 * inMcStats and inStatIds are not rebuilt from a reply. ErrorResponse returns a separate instance
 * holding only the error.
 */
using System.Xml;

namespace Calranex.Fenvezo
{
    public class ApeSetMcStats : Calranex.Ucs.Core.ExternalMethod
    {
        private string cookie;
        private string inEquipmentSerial;
        /// <summary>
        /// These two are written as nested elements through their own WriteXml, under the names
        /// inMcStats and inStatIds.
        /// </summary>
        private ConfigSet inMcStats;
        private IdSet inStatIds;

        /// <summary>
        /// The returned instance has null cookie, serial and both nested sets, because none of them
        /// are copied.
        /// </summary>
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new ApeSetMcStats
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

        public string InEquipmentSerial
        {
            get
            {
                return inEquipmentSerial;
            }
            set
            {
                this.inEquipmentSerial = value;
            }
        }

        public ConfigSet InMcStats
        {
            get
            {
                return inMcStats;
            }
            set
            {
                this.inMcStats = value;
            }
        }

        public IdSet InStatIds
        {
            get
            {
                return inStatIds;
            }
            set
            {
                this.inStatIds = value;
            }
        }

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            WriteXml(w, "apeSetMcStats", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);

            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie.ToString());
            }

            if (this.inEquipmentSerial != null)
            {
                w.WriteAttributeString("inEquipmentSerial", this.inEquipmentSerial.ToString());
            }

            // The nested elements come only after both string attributes, because XmlWriter cannot
            // accept attributes once child content exists.
            if (this.inMcStats != null)
            {
                // The element name is passed in, so the nested ConfigSet appears as <inMcStats>
                // whatever name it would use by default.
                this.inMcStats.WriteXml(w, "inMcStats", option);
            }

            if (this.inStatIds != null)
            {
                this.inStatIds.WriteXml(w, "inStatIds", option);
            }

            // Base content from childWriteXml comes after the two nested elements, inside the same
            // apeSetMcStats element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // The empty-element test must come before the attribute walk, because it no longer
            // describes the element once the reader is on an attribute.
            bool serviceInvoked = r.IsEmptyElement;
            SetHandle(handle);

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

            // With a self-closing element there is no end tag to find, so the content loop is
            // skipped.
            if (serviceInvoked)
            {
                return;
            }

            bool skipRead = false;

            // Each pass either reads a new node or, after a Skip, looks at the node Skip already
            // moved to, so no sibling is passed over.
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
                        // This also discards any inMcStats or inStatIds element in the reply, so
                        // those properties keep their earlier values.
                        r.Skip();
                        skipRead = true;
                    }
                }
            }

        }


    }
}

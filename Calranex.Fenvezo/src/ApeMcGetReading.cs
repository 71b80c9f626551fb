/*
 * Wraps one external method call that sends cookie, inMcIp and a nested inReadingIds set. Its
 * reply fills outReadingVals with a ConfigSet. LoadFromXml reads the reply's status attributes and
 * that one child element and skips the rest. ErrorResponse returns a separate instance holding
 * only an error code and a description.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class ApeMcGetReading : ExternalMethod
    {
        /// <summary>
        /// Stays null until a reply containing an outReadingVals element has been loaded.
        /// </summary>
        private ConfigSet outReadingVals;

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // The returned instance is new, so Cookie, InMcIp and InReadingIds are not carried
            // over; response is "yes".
            return new ApeMcGetReading { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "cookie":
                        this.Cookie = r.Value;
                        break;

                    case "errorCode":
                        // XmlConvert.ToUInt32 throws when errorCode is not a valid uint, and the
                        // exception propagates. Attributes not listed are dropped.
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
            if (!isEmptyElement)
            {
                bool flag = false;
                // Skip already advances to the next node, so flag makes the loop use it without
                // calling Read. Otherwise, in <a/><outReadingVals/>, the outReadingVals element
                // following the skipped <a/> would be skipped too.
                while (flag || r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    flag = false;
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        string str;
                        if (((str = r.Name) != null) && (str == "outReadingVals"))
                        {
                            if (this.outReadingVals == null)
                            {
                                // A repeated outReadingVals element loads into the existing
                                // ConfigSet instead of a new one.
                                this.outReadingVals = new ConfigSet();
                            }
                            this.outReadingVals.LoadFromXml(r, handle);
                        }
                        else
                        {
                            r.Skip();
                            flag = true;
                        }
                    }
                }
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "apeMcGetReading", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            w.WriteStartElement(localName);
            if (this.Cookie != null)
            {
                w.WriteAttributeString("cookie", this.Cookie);
            }
            if (this.InMcIp != null)
            {
                w.WriteAttributeString("inMcIp", this.InMcIp);
            }
            // The reading ids go out as a nested inReadingIds element via IdSet.WriteXml with the
            // same option; a null set writes nothing.
            if (this.InReadingIds != null)
            {
                this.InReadingIds.WriteXml(w, "inReadingIds", option);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public string Cookie { get; set; }

        public string InMcIp { get; set; }

        public IdSet InReadingIds { get; set; }

        public ConfigSet OutReadingVals
        {
            get
            {
                return this.outReadingVals;
            }
        }
    }
}

/*
 * Wraps one external method call that sends cookie, inMcIp and a nested inAttributeIds set. Its
 * reply fills outAttributeVals with a ConfigSet. LoadFromXml reads the reply's status attributes
 * and that one child element and skips the rest. ErrorResponse creates a separate instance holding
 * only an error code and a description.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class ApeMcGetAttribute : ExternalMethod
    {
        /// <summary>
        /// Null until a reply with an outAttributeVals element is loaded; only LoadFromXml assigns
        /// it.
        /// </summary>
        private ConfigSet outAttributeVals;

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // Returns a new instance rather than altering this one, so Cookie, InMcIp and
            // InAttributeIds are not carried over; response is "yes".
            return new ApeMcGetAttribute { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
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
                        // A non-numeric or out-of-range errorCode makes XmlConvert.ToUInt32 throw
                        // out of LoadFromXml. Unlisted attributes are dropped.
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
                // Skip already leaves the reader on the following node, so flag makes the next
                // pass reuse that node instead of calling Read. Without it, in
                // <a/><outAttributeVals/>, the outAttributeVals element right after the skipped
                // <a/> would be passed over.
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
                        if (((str = r.Name) != null) && (str == "outAttributeVals"))
                        {
                            // Repeated outAttributeVals elements all load into one ConfigSet
                            // instance.
                            if (this.outAttributeVals == null)
                            {
                                this.outAttributeVals = new ConfigSet();
                            }
                            this.outAttributeVals.LoadFromXml(r, handle);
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
            this.WriteXml(w, "apeMcGetAttribute", option);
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
            // The ids are written as a nested inAttributeIds element through IdSet.WriteXml,
            // passing the option on. A null set writes no element at all.
            if (this.InAttributeIds != null)
            {
                this.InAttributeIds.WriteXml(w, "inAttributeIds", option);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public string Cookie { get; set; }

        public IdSet InAttributeIds { get; set; }

        public string InMcIp { get; set; }

        public ConfigSet OutAttributeVals
        {
            get
            {
                return this.outAttributeVals;
            }
        }
    }
}

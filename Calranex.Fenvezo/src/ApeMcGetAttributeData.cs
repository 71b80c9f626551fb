/*
 * Wraps one external method call that asks for a single attribute by numeric id on the given
 * inMcIp. Its reply fills outAttributeVals with a ConfigSet. LoadFromXml takes the reply's status
 * attributes and that one child element, ignoring any other elements. ErrorResponse makes a fresh
 * instance holding only an error code and a description.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class ApeMcGetAttributeData : ExternalMethod
    {
        /// <summary>
        /// Remains null until LoadFromXml meets an outAttributeVals element.
        /// </summary>
        private ConfigSet outAttributeVals;

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // A separate instance is built, so Cookie, InMcIp and InAttributeId are not copied;
            // only the error fields and response "yes" are set.
            return new ApeMcGetAttributeData { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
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
                        // XmlConvert.ToUInt32 throws on text that is not a uint, and the exception
                        // leaves LoadFromXml uncaught. Unknown attributes are skipped silently.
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
                // Skip already moves the reader to the next node, so flag forces the loop to test
                // that node without calling Read. Otherwise, in <a/><outAttributeVals/>, the
                // wanted element after the skipped one would be missed.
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
                            // A later outAttributeVals element is loaded into the existing
                            // ConfigSet rather than a new one.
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
            this.WriteXml(w, "apeMcGetAttributeData", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            w.WriteStartElement(localName);
            if (this.Cookie != null)
            {
                w.WriteAttributeString("cookie", this.Cookie);
            }
            // InAttributeId is a uint, so it is always written even if never set; the default 0
            // becomes inAttributeId="0".
            w.WriteAttributeString("inAttributeId", XmlConvert.ToString(this.InAttributeId));
            // The string inputs are written only when non-null, and outAttributeVals is never
            // written.
            if (this.InMcIp != null)
            {
                w.WriteAttributeString("inMcIp", this.InMcIp);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public string Cookie { get; set; }

        public uint InAttributeId { get; set; }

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

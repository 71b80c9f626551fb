/*
 * Wraps one external method call. WriteXml sends the cookie and inMcAddress inputs, and
 * LoadFromXml reads the reply's status attributes plus an outConfigs element into a ConfigSet
 * exposed through OutConfigs. ErrorResponse builds a reply instance that holds only an error code
 * and a description.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class ApeMcGet : ExternalMethod
    {
        /// <summary>
        /// Stays null until a reply containing an outConfigs element is loaded.
        /// </summary>
        private ConfigSet outConfigs;

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // The new instance takes no Cookie or inputs from this one; it holds only the given
            // code and description, with response set to "yes".
            return new ApeMcGet { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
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
                        // XmlConvert.ToUInt32 throws on a non-numeric or out-of-range value, and
                        // nothing here catches it. Attributes not listed in the switch are
                        // ignored.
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
                // flag records that Skip already moved the reader to the next node, so the loop
                // tests it instead of calling Read; otherwise the node after a skipped element
                // would be stepped over. For <x/><outConfigs/>, Skip leaves the reader on
                // outConfigs, which is then handled rather than lost.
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
                        if (((str = r.Name) != null) && (str == "outConfigs"))
                        {
                            // A second outConfigs element loads into the same ConfigSet instead of
                            // replacing it.
                            if (this.outConfigs == null)
                            {
                                this.outConfigs = new ConfigSet();
                            }
                            this.outConfigs.LoadFromXml(r, handle);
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
            this.WriteXml(w, "apeMcGet", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Only the input attributes are written, each only when it is non-null; outConfigs is
            // never written.
            w.WriteStartElement(localName);
            if (this.Cookie != null)
            {
                w.WriteAttributeString("cookie", this.Cookie);
            }
            if (this.InMcAddress != null)
            {
                w.WriteAttributeString("inMcAddress", this.InMcAddress);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public string Cookie { get; set; }

        public string InMcAddress { get; set; }

        public ConfigSet OutConfigs
        {
            get
            {
                return this.outConfigs;
            }
        }
    }
}

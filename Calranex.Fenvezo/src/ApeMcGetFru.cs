/*
 * Wraps one external method call that sends cookie, inMcIp and a nested inFruIds set. Its reply
 * fills outFruVals with a ConfigSet. LoadFromXml reads the reply's status attributes and that one
 * child element and skips all others. ErrorResponse creates a fresh instance carrying only an
 * error code and a description.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class ApeMcGetFru : ExternalMethod
    {
        /// <summary>
        /// Null until a loaded reply contains an outFruVals element.
        /// </summary>
        private ConfigSet outFruVals;

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // Builds a new instance, so Cookie, InMcIp and InFruIds are not copied; response is
            // "yes".
            return new ApeMcGetFru { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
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
                        // XmlConvert.ToUInt32 throws on a bad errorCode and nothing here catches
                        // it. Attributes not named in the switch are discarded.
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
                // Because Skip ends on the next node, flag lets the loop examine that node without
                // a further Read. For <a/><outFruVals/>, the outFruVals element right after the
                // skipped <a/> is still loaded.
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
                        if (((str = r.Name) != null) && (str == "outFruVals"))
                        {
                            if (this.outFruVals == null)
                            {
                                // A second outFruVals element loads into the same ConfigSet.
                                this.outFruVals = new ConfigSet();
                            }
                            this.outFruVals.LoadFromXml(r, handle);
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
            this.WriteXml(w, "apeMcGetFru", option);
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
            // The FRU ids go out as a nested inFruIds element through IdSet.WriteXml with the same
            // option; a null set writes nothing.
            if (this.InFruIds != null)
            {
                this.InFruIds.WriteXml(w, "inFruIds", option);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public string Cookie { get; set; }

        public IdSet InFruIds { get; set; }

        public string InMcIp { get; set; }

        public ConfigSet OutFruVals
        {
            get
            {
                return this.outFruVals;
            }
        }
    }
}

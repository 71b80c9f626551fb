/*
 * Wraps one external method call that sends cookie, inMcIp and a nested inParamIds set. Its reply
 * fills outParamVals with a ConfigSet. LoadFromXml reads the reply's status attributes and that
 * one child element and skips any other element. ErrorResponse produces a separate instance
 * holding only an error code and a description.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class ApeMcGetParam : ExternalMethod
    {
        /// <summary>
        /// Remains null until LoadFromXml finds an outParamVals element.
        /// </summary>
        private ConfigSet outParamVals;

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // A new instance is returned, so none of this call's inputs reach it; only the error
            // fields and response "yes" are set.
            return new ApeMcGetParam { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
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
                        // A non-numeric errorCode makes XmlConvert.ToUInt32 throw out of
                        // LoadFromXml. Unlisted attributes are ignored.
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
                // Skip leaves the reader on the node after the skipped element, so flag has that
                // node checked without another Read. In <a/><outParamVals/>, this keeps
                // outParamVals from being stepped over.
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
                        if (((str = r.Name) != null) && (str == "outParamVals"))
                        {
                            if (this.outParamVals == null)
                            {
                                // Several outParamVals elements all load into one ConfigSet
                                // instance.
                                this.outParamVals = new ConfigSet();
                            }
                            this.outParamVals.LoadFromXml(r, handle);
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
            this.WriteXml(w, "apeMcGetParam", option);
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
            // The parameter ids are written as a nested inParamIds element through IdSet.WriteXml,
            // passing the option along; a null set writes no element.
            if (this.InParamIds != null)
            {
                this.InParamIds.WriteXml(w, "inParamIds", option);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public string Cookie { get; set; }

        public string InMcIp { get; set; }

        public IdSet InParamIds { get; set; }

        public ConfigSet OutParamVals
        {
            get
            {
                return this.outParamVals;
            }
        }
    }
}

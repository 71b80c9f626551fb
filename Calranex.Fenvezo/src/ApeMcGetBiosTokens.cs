/*
 * Wraps one external method call that sends cookie and three numeric ids and gets back a file
 * path. LoadFromXml keeps the path from the reply's outFilePath attribute along with the status
 * attributes, and skips every child element. ErrorResponse returns a new instance holding only an
 * error code and a description.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class ApeMcGetBiosTokens : ExternalMethod
    {
        /// <summary>
        /// Set only from the outFilePath attribute of a loaded reply; null otherwise.
        /// </summary>
        private string outFilePath;

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // The returned instance is new and has none of this one's inputs; only the error
            // fields and response "yes" are set.
            return new ApeMcGetBiosTokens { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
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
                        // An errorCode that is not a valid uint makes XmlConvert.ToUInt32 throw
                        // out of this method.
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;

                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;

                    case "outFilePath":
                        this.outFilePath = r.Value;
                        break;

                    case "response":
                        this.response = r.Value;
                        break;
                }
            }
            if (!isEmptyElement)
            {
                bool flag = false;
                // After Skip the reader already sits on the next node, so flag skips the Read that
                // would otherwise pass over it, such as a second sibling element that also needs
                // skipping.
                while (flag || r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    flag = false;
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // No child element is read for this reply, so each one is skipped whole.
                        r.Skip();
                        flag = true;
                    }
                }
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "apeMcGetBiosTokens", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            w.WriteStartElement(localName);
            if (this.Cookie != null)
            {
                w.WriteAttributeString("cookie", this.Cookie);
            }
            // All three ids are uints and are always written; an unset id is sent as "0".
            w.WriteAttributeString("inChassisId", XmlConvert.ToString(this.InChassisId));
            w.WriteAttributeString("inInstanceId", XmlConvert.ToString(this.InInstanceId));
            w.WriteAttributeString("inSlotId", XmlConvert.ToString(this.InSlotId));
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public string Cookie { get; set; }

        public uint InChassisId { get; set; }

        public uint InInstanceId { get; set; }

        public uint InSlotId { get; set; }

        public string OutFilePath
        {
            get
            {
                return this.outFilePath;
            }
        }
    }
}

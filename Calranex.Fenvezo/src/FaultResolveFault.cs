/*
 * Represents a faultResolveFault external method call. WriteXml produces the request element with
 * cookie and inId, while LoadFromXml reads response attributes and an optional outFault child into
 * a ConfigConfig. ErrorResponse builds a fresh object that carries only an error code, a
 * description and response "yes".
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    [Serializable]
    public class FaultResolveFault : ExternalMethod
    {
        private string cookie;
        private ulong inId;
        private ConfigConfig outFault;

        /// <summary>
        /// Returns a new instance rather than changing this one, so its cookie and inId keep their
        /// defaults.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new FaultResolveFault { 
                errorCode = errorCode, 
                errorDescr = errorDescr, 
                response = "yes"
            };
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "faultResolveFault", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            w.WriteStartElement(localName);
            // cookie is omitted when null, but inId is always written, as "0" if it was never set.
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }
            w.WriteAttributeString("inId", XmlConvert.ToString(this.inId));
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// inId is not read back, and attributes outside the five listed cases are ignored. A
        /// non-numeric errorCode makes XmlConvert.ToUInt32 throw out of this method.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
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
            if (isEmptyElement)
            {
                return;
            }
            // After r.Skip() the reader already rests on the node that follows the skipped
            // element, so the loop tests that node instead of calling Read. Without this, an
            // unknown element directly followed by the end tag would let Read step past the end
            // tag.
            bool skipped = false;
            while (skipped || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                skipped = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    if (r.Name == "outFault")
                    {
                        // An existing outFault is reused, so a repeated outFault child loads into
                        // the same object.
                        if (this.outFault == null)
                        {
                            this.outFault = new ConfigConfig();
                        }
                        this.outFault.LoadFromXml(r, handle);
                    }
                    else
                    {
                        r.Skip();
                        skipped = true;
                    }
                }
            }
        }

        public string Cookie
        {
            get
            {
                return this.cookie;
            }
            set
            {
                this.cookie = value;
            }
        }

        public ulong InId
        {
            get
            {
                return this.inId;
            }
            set
            {
                this.inId = value;
            }
        }

        /// <summary>
        /// Has only a getter, and returns null until LoadFromXml has read an outFault element.
        /// </summary>
        public ConfigConfig OutFault
        {
            get
            {
                return this.outFault;
            }
        }
    }
}

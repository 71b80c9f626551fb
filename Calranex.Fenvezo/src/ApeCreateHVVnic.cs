/*
 * Builds the apeCreateHVVnic request and reads back its reply. WriteXml writes the chassis and
 * blade slot ids every time, writes the cookie and switch id only when they are set, and nests
 * inConfig as its own element. LoadFromXml takes only the cookie and the result attributes
 * (errorCode, errorDescr, invocationResult, response) and skips every nested element.
 * ErrorResponse builds a reply locally, carrying an error code and description.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    // Creates VM Vnics on an Apollo HVRC blade. The response is returned after the method completes successfully.
    public class ApeCreateHVVnic : ExternalMethod
    {
        // Option to exclude the child managed object and return only the root of the tree.
        public string Cookie
        {
            get { return this.cookie; }
            set { this.cookie = value; }
        }

        private string cookie;
        // Blade Id
        public uint InBladeSlotId
        {
            get { return this.inBladeSlotId; }
            set { this.inBladeSlotId = value; }
        }

        private uint inBladeSlotId;
        // Chassis Id
        public uint InChassisId
        {
            get { return this.inChassisId; }
            set { this.inChassisId = value; }
        }

        private uint inChassisId;
        public ConfigConfig InConfig
        {
            get { return this.inConfig; }
            set { this.inConfig = value; }
        }

        private ConfigConfig inConfig;    // [Composition]
        // Apollo Switch Id
        public const string IN_SW_ID_A = "A";
        public const string IN_SW_ID_B = "B";
        public string InSwId
        {
            get { return this.inSwId; }
            set { this.inSwId = value; }
        }

        private string inSwId;

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // The error reply is a new instance whose request fields stay at their defaults; only
            // the error fields are set and response is marked "yes".
            ApeCreateHVVnic error = new ApeCreateHVVnic();
            error.errorCode = errorCode; error.errorDescr = errorDescr; error.response = "yes";
            return error;
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "apeCreateHVVnic", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            {
                w.WriteStartElement(localName);
                // A null cookie or inSwId is left out rather than written, while the two uint ids
                // are always written, as "0" when never set.
                if (cookie != null)
                {
                    w.WriteAttributeString("cookie", cookie);
                }
                w.WriteAttributeString("inBladeSlotId", XmlConvert.ToString(inBladeSlotId));
                w.WriteAttributeString("inChassisId", XmlConvert.ToString(inChassisId));
                if (inSwId != null)
                {
                    w.WriteAttributeString("inSwId", inSwId);
                }
                if (inConfig != null)
                {
                    // inConfig is written under the element name "inConfig", not its own default
                    // name, and the option is passed on to it.
                    inConfig.WriteXml(w, "inConfig", option);
                }
                this.childWriteXml(w, option);
                w.WriteEndElement();
            };
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool emptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Only reply attributes are recognised. The request attributes inBladeSlotId,
                // inChassisId and inSwId fall to the default case and are ignored. A malformed
                // errorCode throws out of this method, since nothing catches it.
                switch (r.Name)
                {
                    case "cookie":
                        {
                            cookie = r.Value;
                            break;
                        }
                    case "errorCode":
                        {
                            errorCode = XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                    case "errorDescr":
                        {
                            errorDescr = r.Value;
                            break;
                        }
                    case "invocationResult":
                        {
                            invocationResult = r.Value;
                            break;
                        }
                    case "response":
                        {
                            response = r.Value;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }

            // This stops at a self-closing element so that the loop below does not read past it
            // into the parent.
            if (emptyElement) { return; }

            bool skipRead = false;
            // After Skip the reader already sits on the node following the skipped element, so
            // skipRead suppresses the next Read. Without it, a following node, such as this
            // element's end tag, would be passed over.
            while (skipRead || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    string elemName = r.Name;
                    // Nested elements, inConfig included, are discarded whole rather than loaded.
                    r.Skip();
                    skipRead = true;
                }
            }
        }
    }

}

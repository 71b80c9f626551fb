/*
 * Builds the apeCreateVMVnic request and reads its reply. WriteXml emits the chassis and blade
 * slot ids on every call, the cookie and switch id only when non-null, and inConfig as a nested
 * element. LoadFromXml keeps only the cookie and the reply attributes (errorCode, errorDescr,
 * invocationResult, response) and skips all nested elements. ErrorResponse creates a reply locally
 * that carries an error.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    // Creates VM Vnics on an Apollo HVRC blade. The response is returned after the method completes successfully.
    public class ApeCreateVMVnic : ExternalMethod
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
            // The returned object is fresh. Apart from the error code, the description and
            // response "yes", its fields hold default values.
            ApeCreateVMVnic error = new ApeCreateVMVnic();
            error.errorCode = errorCode; error.errorDescr = errorDescr; error.response = "yes";
            return error;
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "apeCreateVMVnic", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            {
                w.WriteStartElement(localName);
                // The cookie and inSwId are written only when non-null. The uint chassis and slot
                // ids are always written, as "0" if never assigned.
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
                    // Written under the element name "inConfig", with the caller's option passed
                    // through to it.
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
                // Only the five reply attribute names are stored; all others, including the input
                // ids, are ignored. A bad errorCode value throws, because this loop has no catch.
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

            // A self-closing reply ends here, since it has no end tag for the loop below to find.
            if (emptyElement) { return; }

            bool skipRead = false;
            // Because Skip already advanced to the following node, skipRead stops the loop from
            // calling Read and losing that node, for example the closing tag of this element.
            while (skipRead || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    string elemName = r.Name;
                    // Whole nested subtrees are skipped, so any child content of the reply is not
                    // loaded into this object.
                    r.Skip();
                    skipRead = true;
                }
            }
        }
    }

}

/*
 * Builds the apeCreateSfish request and decodes its reply. WriteXml always writes the chassis and
 * blade slot ids, adds the cookie and switch id only when they are non-null, and nests inConfig as
 * a child element. LoadFromXml reads only the cookie and the reply attributes (errorCode,
 * errorDescr, invocationResult, response) and discards nested elements whole. ErrorResponse makes
 * a local reply holding an error.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    // Creates VM Vnics on an Apollo HVRC blade. The response is returned after the method completes successfully.
    public class ApeCreateSfish : ExternalMethod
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
            // Only errorCode, errorDescr and response are filled on the new instance; the input
            // ids, cookie and config stay at their defaults.
            ApeCreateSfish error = new ApeCreateSfish();
            error.errorCode = errorCode; error.errorDescr = errorDescr; error.response = "yes";
            return error;
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "apeCreateSfish", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            {
                w.WriteStartElement(localName);
                // Null string fields are omitted from the request. The numeric ids have no null
                // state, so they are always present, as "0" when unset.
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
                    // The config is nested under the tag "inConfig", and it receives the same
                    // option this call got.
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
                // Attributes other than the five reply names are dropped, including the request's
                // own ids. A non-numeric or out-of-range errorCode throws from XmlConvert.ToUInt32
                // out of this method.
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

            // A self-closing reply has nothing nested inside it, so the method returns before any
            // Read.
            if (emptyElement) { return; }

            bool skipRead = false;
            // Skip leaves the reader on the next node already, and skipRead makes the loop test
            // that node instead of reading past it. For example, an end tag right after a skipped
            // child is still seen and ends the loop.
            while (skipRead || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    string elemName = r.Name;
                    // Each nested element is passed over whole, so the reply's nested content
                    // never reaches this object.
                    r.Skip();
                    skipRead = true;
                }
            }
        }
    }

}

/*
 * Serialises the apeSetServerLifeCycle request, which carries a cookie, the model, serial and
 * vendor strings, and a lifecycle value. The constants list the lifecycle strings the class
 * defines. WriteXml writes each string attribute only when it is non-null, in a fixed order.
 * LoadFromXml reads the cookie and the base error and result attributes and skips any children.
 * ErrorResponse creates a new instance that carries only an error.
 */
using System.Xml;

namespace Calranex.Fenvezo
{
    public class ApeSetServerLifeCycle : Calranex.Ucs.Core.ExternalMethod
    {
        private string cookie;
        private string inFruModel;
        private string inFruSerial;
        private string inFruVendor;
        private string inServerLc;
        /// <summary>
        /// These are the four inServerLc values named by the class; the setter does not check
        /// against them, so any string, including an unlisted one, is written as given.
        /// </summary>
        public const string IN_SERVER_LC_IN_SERVICE = "in-service";
        public const string IN_SERVER_LC_MIGRATE = "migrate";
        public const string IN_SERVER_LC_OUT_OF_SERVICE = "out-of-service";
        public const string IN_SERVER_LC_OUT_OF_SERVICE_SLAVE = "out-of-service-slave";

        /// <summary>
        /// The new instance does not receive this object's cookie, model, serial, vendor or
        /// lifecycle value; all of them are null there.
        /// </summary>
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new ApeSetServerLifeCycle
            {
                errorCode = errorCode,
                errorDescr = errorDescr,
                response = "yes",
            };
        }


        public string Cookie
        {
            get
            {
                return cookie;
            }
            set
            {
                this.cookie = value;
            }
        }

        public string InFruModel
        {
            get
            {
                return inFruModel;
            }
            set
            {
                this.inFruModel = value;
            }
        }

        public string InFruSerial
        {
            get
            {
                return inFruSerial;
            }
            set
            {
                this.inFruSerial = value;
            }
        }

        public string InFruVendor
        {
            get
            {
                return inFruVendor;
            }
            set
            {
                this.inFruVendor = value;
            }
        }

        /// <summary>
        /// Callers normally assign one of the IN_SERVER_LC constants, for example InServerLc =
        /// IN_SERVER_LC_MIGRATE, which writes inServerLc="migrate".
        /// </summary>
        public string InServerLc
        {
            get
            {
                return inServerLc;
            }
            set
            {
                this.inServerLc = value;
            }
        }

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            WriteXml(w, "apeSetServerLifeCycle", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);

            // Each null string is left out, so an object with only InServerLc set writes just
            // inServerLc, plus cookie if that is set.
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie.ToString());
            }

            if (this.inFruModel != null)
            {
                w.WriteAttributeString("inFruModel", this.inFruModel.ToString());
            }

            if (this.inFruSerial != null)
            {
                w.WriteAttributeString("inFruSerial", this.inFruSerial.ToString());
            }

            if (this.inFruVendor != null)
            {
                w.WriteAttributeString("inFruVendor", this.inFruVendor.ToString());
            }

            if (this.inServerLc != null)
            {
                w.WriteAttributeString("inServerLc", this.inServerLc.ToString());
            }

            // All five optional attributes are written before this, because XmlWriter throws if an
            // attribute follows content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Taken before MoveToNextAttribute, because on an attribute node IsEmptyElement says
            // nothing about the element.
            bool serviceInvoked = r.IsEmptyElement;
            SetHandle(handle);

            // inFru and inServerLc attributes in a reply match no case below, so loading does not
            // change those fields.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        // The errorCode text must be an unsigned 32-bit decimal, or XmlConvert
                        // throws and the remaining attributes are not read.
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

            // An element with no content ends here, and the reader stays on its last attribute.
            if (serviceInvoked)
            {
                return;
            }

            bool skipRead = false;

            // The loop stops at this element's end tag or at end of input, and skipRead keeps it
            // from reading past the node that Skip left in place.
            while (skipRead || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                skipRead = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    string localName = r.LocalName;
                    {
                        // Skip consumes the child and all its descendants, so their end tags
                        // cannot end the loop early.
                        r.Skip();
                        skipRead = true;
                    }
                }
            }

        }


    }
}

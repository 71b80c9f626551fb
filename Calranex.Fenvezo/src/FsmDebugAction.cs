/*
 * Holds an external method call: it carries cookie, dn and inDirective as request parameters and
 * the error and response fields of a reply. WriteXml emits only the request parameters that are
 * set. LoadFromXml reads cookie, dn and the reply fields from an element and skips any nested
 * elements. ErrorResponse builds a separate reply object that carries just an error code and
 * description.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class FsmDebugAction : ExternalMethod
    {
        private string cookie;
        private string dn;
        private string inDirective;
        /// <summary>
        /// These are the directive strings offered for InDirective, but its setter accepts any
        /// string.
        /// </summary>
        public const string IN_DIRECTIVE_CANCEL = "cancel";
        public const string IN_DIRECTIVE_CLEAR = "clear";
        public const string IN_DIRECTIVE_DUMP_QUEUES = "dump-queues";
        public const string IN_DIRECTIVE_FREEZE_ON_RETRY = "freeze-on-retry";
        public const string IN_DIRECTIVE_NO_REWIND_ON_FAIL = "no-rewind-on-fail";
        public const string IN_DIRECTIVE_RESTART = "restart";

        /// <summary>
        /// Returns a new object rather than changing this one, so its cookie, dn and inDirective
        /// stay null.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new FsmDebugAction { 
                errorCode = errorCode,
                errorDescr = errorDescr,
                response = "yes"
            };
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Values go through the setters. Names not listed, inDirective among them, fall
                // through with no effect.
                switch (r.Name)
                {
                    case "cookie":
                        this.Cookie = r.Value;
                        break;

                    case "dn":
                        this.Dn = r.Value;
                        break;

                    case "errorCode":
                        // XmlConvert.ToUInt32 throws on text that is not an unsigned 32-bit
                        // number, such as "-1" or "abc", and nothing here catches it.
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
                // After Skip the reader already sits on the next node, and the flag stops the loop
                // from calling Read again. For <m><a/><b/></m>, skipping a lands on b. Without the
                // flag, Read would step past b, and b would never be skipped.
                bool flag = false;
                while (flag || r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    flag = false;
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        r.Skip();
                        flag = true;
                    }
                }
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "fsmDebugAction", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            w.WriteStartElement(localName);
            // Null values are left out, so a parameter never set produces no attribute.
            if (this.Cookie != null)
            {
                w.WriteAttributeString("cookie", this.Cookie);
            }
            if (this.Dn != null)
            {
                w.WriteAttributeString("dn", this.Dn);
            }
            if (this.InDirective != null)
            {
                w.WriteAttributeString("inDirective", this.InDirective);
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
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

        public string Dn
        {
            get
            {
                return this.dn;
            }
            set
            {
                this.dn = value;
            }
        }

        public string InDirective
        {
            get
            {
                return this.inDirective;
            }
            set
            {
                this.inDirective = value;
            }
        }
    }
}

/*
 * Carries the inputs and outputs of the PerformTokenAction external method. WriteXml sends the
 * cookie and in* fields as attributes of a trigPerformTokenAction element, and LoadFromXml reads
 * the out* fields back from a reply, together with the error and response attributes. The out*
 * values have only getters, so a parsed reply is their only source here. ErrorResponse builds a
 * separate instance that carries just an error code, a description and the response flag.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// ExternalMethod: PerformTokenAction
    /// </summary>
    public class TrigPerformTokenAction : Calranex.Ucs.Core.ExternalMethod
    {
        /// <summary>
        /// Allowed values for the ownership input; the setter does not check them.
        /// </summary>
        public const string IN_OWNERSHIP_LOCAL = "local";

        public const string IN_OWNERSHIP_PENDING_POLICY = "pending-policy";

        /// <summary>
        /// Values for InTokenAction; OutLastTokenOperation in the reply uses the same three words.
        /// </summary>
        public const string IN_TOKEN_ACTION_REFRESH = "refresh";

        public const string IN_TOKEN_ACTION_RELEASE = "release";

        public const string IN_TOKEN_ACTION_REQUEST = "request";

        public const string IN_WINDOW_TYPE_ABSOLUTE = "absolute";

        public const string IN_WINDOW_TYPE_RECURRING = "recurring";

        public const string OUT_LAST_TOKEN_OPERATION_REFRESH = "refresh";

        public const string OUT_LAST_TOKEN_OPERATION_RELEASE = "release";

        public const string OUT_LAST_TOKEN_OPERATION_REQUEST = "request";

        public const string OUT_OWNERSHIP_LOCAL = "local";

        public const string OUT_OWNERSHIP_PENDING_POLICY = "pending-policy";

        public const string OUT_OWNERSHIP_POLICY = "policy";

        public const string OUT_WINDOW_TYPE_ABSOLUTE = "absolute";

        public const string OUT_WINDOW_TYPE_RECURRING = "recurring";
        /// <summary>
        /// Cookie is the one field that WriteXml sends and LoadFromXml also fills; the in* fields
        /// are only sent and the out* fields are only read.
        /// </summary>
        private string cookie;
        private string inContext;
        private string inOwnership;
        private string inSchedName;
        private string inTokenAction;
        /// <summary>
        /// Unsigned 64-bit id that defaults to 0 and is sent even when never set.
        /// </summary>
        private ulong inTokenId;
        private string inTriggerableDn;
        private string inWindowName;
        private string inWindowType;
        private string outLastTokenOperation;
        private ulong outNewTokenId;
        private ulong outOldTokenId;
        private string outOldTriggerableDn;
        private string outOwnership;
        private string outWindowName;
        private string outWindowType;

        /// <summary>
        /// Builds an error response for this method.
        /// </summary>
        /// <param name="errorCode"></param>
        /// <param name="errorDescr"></param>
        /// <returns></returns>
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
                  // The new instance leaves every in and out field at its default, so a caller
                  // sees only errorCode, errorDescr and response set to "yes".
                  return new TrigPerformTokenAction()
        {
            errorCode = errorCode,
            errorDescr = errorDescr,
            response = "yes",
        };
        }

        #region Standard Properties

        /// <summary>
        /// Cookie string [optional]
        /// </summary>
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

        /// <summary>
        /// InContext string [optional]
        /// </summary>
        public string InContext
        {
            get
            {
                return this.inContext;
            }
            set
            {
                this.inContext = value;
            }
        }

        /// <summary>
        /// InOwnership string [optional]
        /// </summary>
        public string InOwnership
        {
            get
            {
                return this.inOwnership;
            }
            // Setters store values as given, without comparing them to the IN_ constants above.
            set
            {
                this.inOwnership = value;
            }
        }

        /// <summary>
        /// InSchedName string [optional]
        /// </summary>
        public string InSchedName
        {
            get
            {
                return this.inSchedName;
            }
            set
            {
                this.inSchedName = value;
            }
        }

        /// <summary>
        /// InTokenAction string [optional]
        /// </summary>
        public string InTokenAction
        {
            get
            {
                return this.inTokenAction;
            }
            set
            {
                this.inTokenAction = value;
            }
        }

        /// <summary>
        /// InTokenId uint64 (0..2^64-1) [optional]
        /// </summary>
        public ulong InTokenId
        {
            get
            {
                return this.inTokenId;
            }
            // Any ulong is accepted, and 0 cannot be told apart from an id that was never set once
            // it is sent.
            set
            {
                this.inTokenId = value;
            }
        }

        /// <summary>
        /// InTriggerableDn string [optional]
        /// </summary>
        public string InTriggerableDn
        {
            get
            {
                return this.inTriggerableDn;
            }
            set
            {
                this.inTriggerableDn = value;
            }
        }

        /// <summary>
        /// InWindowName string [optional]
        /// </summary>
        public string InWindowName
        {
            get
            {
                return this.inWindowName;
            }
            set
            {
                this.inWindowName = value;
            }
        }

        /// <summary>
        /// InWindowType string [optional]
        /// </summary>
        public string InWindowType
        {
            get
            {
                return this.inWindowType;
            }
            set
            {
                this.inWindowType = value;
            }
        }

        /// <summary>
        /// OutLastTokenOperation string [optional]
        /// </summary>
        public string OutLastTokenOperation
        {
            // No setter; these values come only from reply attributes in LoadFromXml.
            get
            {
                return this.outLastTokenOperation;
            }
        }

        /// <summary>
        /// OutNewTokenId uint64 (0..2^64-1) [optional]
        /// </summary>
        public ulong OutNewTokenId
        {
            get
            {
                return this.outNewTokenId;
            }
        }

        /// <summary>
        /// OutOldTokenId uint64 (0..2^64-1) [optional]
        /// </summary>
        public ulong OutOldTokenId
        {
            get
            {
                return this.outOldTokenId;
            }
        }

        /// <summary>
        /// OutOldTriggerableDn string [optional]
        /// </summary>
        public string OutOldTriggerableDn
        {
            get
            {
                return this.outOldTriggerableDn;
            }
        }

        /// <summary>
        /// OutOwnership string [optional]
        /// </summary>
        public string OutOwnership
        {
            get
            {
                return this.outOwnership;
            }
        }

        /// <summary>
        /// OutWindowName string [optional]
        /// </summary>
        public string OutWindowName
        {
            get
            {
                return this.outWindowName;
            }
        }

        /// <summary>
        /// OutWindowType string [optional]
        /// </summary>
        public string OutWindowType
        {
            get
            {
                return this.outWindowType;
            }
        }
        #endregion

        /// <summary>
        /// XML serialization handler.
        /// </summary>
        /// <param name="w">The XML writer</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml(w, "trigPerformTokenAction", option);
        }

        /// <summary>
        /// XML serialization handler.
        /// </summary>
        /// <param name="w">The XML writer</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // String inputs are skipped when null, so an unset field sends no attribute, while an
            // empty string still sends an empty attribute.
            w.WriteStartElement(localName);
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }

            if (this.inContext != null)
            {
                w.WriteAttributeString("inContext", this.inContext);
            }

            if (this.inOwnership != null)
            {
                w.WriteAttributeString("inOwnership", this.inOwnership);
            }

            if (this.inSchedName != null)
            {
                w.WriteAttributeString("inSchedName", this.inSchedName);
            }

            if (this.inTokenAction != null)
            {
                w.WriteAttributeString("inTokenAction", this.inTokenAction);
            }

            // A ulong cannot be null, so inTokenId is always written; XmlConvert formats it as
            // plain digits whatever the thread culture.
            w.WriteAttributeString("inTokenId", XmlConvert.ToString(this.inTokenId));
            if (this.inTriggerableDn != null)
            {
                w.WriteAttributeString("inTriggerableDn", this.inTriggerableDn);
            }

            if (this.inWindowName != null)
            {
                w.WriteAttributeString("inWindowName", this.inWindowName);
            }

            if (this.inWindowType != null)
            {
                w.WriteAttributeString("inWindowType", this.inWindowType);
            }

            // Children follow the attributes, as XmlWriter does not accept attributes after
            // element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// XML deserialization handler.
        /// </summary>
        /// <param name="r">The XML reader</param>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Set after r.Skip() to tell the loop that the reader already stands on the next node.
            bool child;
            // Read before the attribute walk, because on an attribute node IsEmptyElement no
            // longer refers to the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Only known reply attributes are taken and any other name is ignored. A malformed
            // number in errorCode or a token id throws out of this method, since nothing here
            // catches it.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {

                    case "cookie":
                        this.cookie = r.Value;
                        break;

                    case "errorCode":
                        // errorCode, errorDescr, invocationResult and response are members not
                        // declared in this class.
                        errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        invocationResult = r.Value;
                        break;
                    case "outLastTokenOperation":
                        this.outLastTokenOperation = r.Value;
                        break;

                    case "outNewTokenId":
                        // Parsed as ulong; text outside 0..18446744073709551615 raises
                        // OverflowException.
                        this.outNewTokenId = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "outOldTokenId":
                        this.outOldTokenId = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "outOldTriggerableDn":
                        this.outOldTriggerableDn = r.Value;
                        break;

                    case "outOwnership":
                        this.outOwnership = r.Value;
                        break;

                    case "outWindowName":
                        this.outWindowName = r.Value;
                        break;

                    case "outWindowType":
                        this.outWindowType = r.Value;
                        break;

                    case "response":
                        response = r.Value;
                        break;

                }
            }

            // An empty element has no content, and reading further would consume nodes beyond it.
            if (empty)
            {
                return;
            }

            child = false;
            // When child is true the short circuit skips Read, since Skip has already advanced.
            // Otherwise a node right after a skipped element would be read past unexamined,
            // whether a second child or the parent's end tag, which would carry the loop beyond
            // this element.
            while (child || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                // Cleared on each pass, so only the iteration right after a Skip avoids reading.
                child = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    switch (r.Name)
                    {

                        // No child element is modelled, so every nested element is skipped whole,
                        // with its subtree.
                        default:
                            r.Skip();
                            child = true;
                            break;
                    }
                }
            }
        }
    }
}

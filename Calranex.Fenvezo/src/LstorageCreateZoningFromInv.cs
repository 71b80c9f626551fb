/*
 * Represents both the request and the reply of the external method lstorageCreateZoningFromInv.
 * The caller sets the cookie and three in-values, and WriteXml serializes them as attributes of
 * the request element. LoadFromXml reads the reply's cookie, error and result attributes, plus its
 * outConfig child. The in-values are only written and never read back, while the error fields,
 * invocationResult, response and OutConfig are only read. ErrorResponse builds a fresh instance
 * that carries an error code and description in place of a server reply.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// LstorageCreateZoningFromInv is a external method
    /// It is auto generated.
    /// </summary>
    public class LstorageCreateZoningFromInv : ExternalMethod
    {
        /// <summary>
        /// This constructor is auto generated.
        /// </summary>
        public LstorageCreateZoningFromInv()
        {
        }
    

        /// <summary>
        /// ErrorResponse is auto generated.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // Only the error fields and response = "yes" are set; the cookie and in-values of this
            // instance are not copied to the new object.
            return new LstorageCreateZoningFromInv()
                             {
                                       errorCode = errorCode, 
                                       errorDescr = errorDescr, 
                                       response = "yes", 
                            };
        }

        // *** Variable Declaration ***
        private string cookie;
        private string inChassisDn;
        private string inDiskZoningPolicyName;
        private string inTargetOrg;

        /// <summary>
        /// "outConfig" is an output variable.
        /// </summary>
        private ConfigConfig outConfig;

        /// <summary>
        /// Cookie variable
        /// </summary>
        public string Cookie
        {
            get
            {
                return cookie;
            }

            set
            {
                cookie = value;
            }
        }

        /// <summary>
        /// InChassisDn variable
        /// </summary>
        public string InChassisDn
        {
            get
            {
                return inChassisDn;
            }

            set
            {
                inChassisDn = value;
            }
        }

        /// <summary>
        /// InDiskZoningPolicyName variable
        /// </summary>
        public string InDiskZoningPolicyName
        {
            get
            {
                return inDiskZoningPolicyName;
            }

            set
            {
                inDiskZoningPolicyName = value;
            }
        }

        /// <summary>
        /// InTargetOrg variable
        /// </summary>
        public string InTargetOrg
        {
            get
            {
                return inTargetOrg;
            }

            set
            {
                inTargetOrg = value;
            }
        }

        /// <summary>
        /// OutConfig variable
        /// </summary>
        public ConfigConfig OutConfig
        {
            // There is no setter: OutConfig is filled only when LoadFromXml meets an outConfig
            // child element, and it stays null otherwise.
            get
            {
                return outConfig;
            }
        }

        #region Write XML
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { 
          WriteXml(w, "lstorageCreateZoningFromInv", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        { 
            // No dirty mask applies here, and the option is only passed on to children. Each
            // attribute appears exactly when its value is non-null, and the error, result and
            // outConfig values are never written.
            w.WriteStartElement(localName);
            if (cookie != null) { w.WriteAttributeString("cookie", cookie); }
            if (inChassisDn != null) { w.WriteAttributeString("inChassisDn", inChassisDn); }
            if (inDiskZoningPolicyName != null) { w.WriteAttributeString("inDiskZoningPolicyName", inDiskZoningPolicyName); }
            if (inTargetOrg != null) { w.WriteAttributeString("inTargetOrg", inTargetOrg); }
            // WriteXml Relative Name Scoped Children
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Read XML
        /// <summary>
        /// This method loads from XML
        /// It is auto generated.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            bool isEmpty = r.IsEmptyElement;
            // ReadAttributes
            base.SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                // Only the cookie and reply attributes are read. InChassisDn and any other name
                // fall to default and are dropped, so request values are not restored from XML. A
                // malformed errorCode makes XmlConvert.ToUInt32 throw, because there is no try
                // here.
                switch (r.Name) {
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
                   default:
                      break;
                }
            }
            
            // A self-closing reply has no outConfig child, so the method returns before reading
            // past it.
            if (isEmpty) { return;  }
            bool flag = false;
            // The flag carries over from a Skip. Skip already leaves the reader on the node after
            // the skipped element, so calling Read again would pass over that node, which could be
            // this element's end tag.
            while(flag || r.Read()) {
                // Check whether we are at the end of this element.
                if (r.NodeType == XmlNodeType.EndElement) { return;  }
                // Get out of inner loop so that we do not do an extra read at the bottom.
                flag = false;
                // Handling for child elements
                if (r.NodeType == XmlNodeType.Element)
                {
                    switch (r.Name) {
                        case "outConfig":
                            // An existing ConfigConfig is reused, so a second outConfig element is
                            // loaded into the same instance rather than replacing it.
                            if (outConfig == null)
                            {
                                outConfig = new ConfigConfig();
                            }
                            outConfig.LoadFromXml(r, handle);
                            break;
                        default:
                            r.Skip();
                            flag = true;
                            break;
                    }
                }
            }
        }
        #endregion
    }
}

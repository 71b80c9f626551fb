/*
 * Builds a request element carrying cookie, dn, inHierarchical and a nested inConfig, and reads
 * back a reply carrying error details, response and an outConfig tree. WriteXml writes only
 * request-side values and omits null ones. LoadFromXml reads only reply-side attributes and the
 * outConfig child, skipping other elements whole. ErrorResponse and InToOut build a reply locally:
 * the first from an error code and text, the second by turning the request's inConfig into
 * outConfig.
 */
using System.Xml;

using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    public class ConfigConfMo : ExternalMethod
    {
        /// <summary>
        /// Candidate values for InHierarchical; the two "no" and the two "yes" constants differ
        /// only in letter case.
        /// </summary>
        public const string IN_HIERARCHICAL_NO = "No";
        public const string IN_HIERARCHICAL_YES = "Yes";
        public const string IN_HIERARCHICAL_FALSE = "false";
        public const string _IN_HIERARCHICAL_NO = "no";
        public const string IN_HIERARCHICAL_TRUE = "true";
        public const string _IN_HIERARCHICAL_YES = "yes";
        
        private string cookie;
        private string dn;
        private ConfigConfig inConfig;
        private string inHierarchical;
        private ConfigConfig outConfig;
        
        
        #region Methods Declaration
        
        /// <summary>
        /// Returns a fresh object rather than changing this one; cookie, dn and both configs are
        /// left unset on it.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            ConfigConfMo resp = new ConfigConfMo();
            resp.errorCode = errorCode;
            resp.errorDescr = errorDescr;
            resp.response = "yes";
            return resp;
        }


        #endregion
        #region Properties
        
        public string Cookie {
            get {
                return this.cookie;
            }
            set {
                this.cookie = value;
            }
        }
        public string Dn {
            get {
                return this.dn;
            }
            set {
                this.dn = value;
            }
        }
        public ConfigConfig InConfig {
            get {
                return this.inConfig;
            }
            set {
                this.inConfig = value;
            }
        }
        public string InHierarchical {
            get {
                return this.inHierarchical;
            }
            set {
                this.inHierarchical = value;
            }
        }
        /// <summary>
        /// Read-only from outside; outConfig is set only by LoadFromXml or InToOut.
        /// </summary>
        public ConfigConfig OutConfig {
            get {
                return this.outConfig;
            }
        }

        #endregion
        #region Write XML
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "configConfMo", option);
        }
        
        /// <summary>
        /// Unlike the managed objects, there is no DirtyOnly early exit here, and a null field
        /// simply leaves out its attribute.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            w.WriteStartElement(localName);
            if (cookie != null)
                w.WriteAttributeString("cookie", this.cookie);
            if (dn != null)
                w.WriteAttributeString("dn", this.dn);
            if (inHierarchical != null)
                w.WriteAttributeString("inHierarchical", this.inHierarchical);
            // The request tree is nested under the tag "inConfig"; outConfig is never written.
            if (inConfig != null)
                this.inConfig.WriteXml(w, "inConfig", option);
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Read XML
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {

            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            while(r.MoveToNextAttribute()) {
                // Attributes not named here are ignored, with no xtraProperty fallback.
                switch (r.Name) {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "errorCode":
                        // A value that is not a whole number from 0 to 4294967295, for example
                        // "-1" or "abc", throws here and ends the load.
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
            
            if (isEmpty) {
                return;
            }

            bool skip = false;
            // After r.Skip() the reader already rests on the node following the skipped element,
            // so skip stops Read from stepping past that node, which may be this element's end
            // tag.
            while (skip || r.Read()) {
                
                // End of current MO
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                skip = false;
                
                if (r.NodeType == XmlNodeType.Element) {
                    switch (r.Name) {
                        // Load child MO
                        case "outConfig":
                            // An existing outConfig is reused, so loading twice appends the second
                            // set of children to the first.
                            if (this.outConfig == null) {
                                this.outConfig = new ConfigConfig();
                            }
                            this.outConfig.LoadFromXml(r, handle);
                            break;
                        default:
                            r.Skip();
                            skip = true;
                            break;
                    }
                }
            }
        }

        #endregion
        #region Constructors
        public ConfigConfMo()
        {
        }
        #endregion
        /// <summary>
        /// Moves the request tree to the reply side by reference and clears inConfig, so a later
        /// WriteXml emits no inConfig element.
        /// </summary>
        internal void InToOut()
        {
            this.outConfig = inConfig;
            this.inConfig = null;
            this.response = "yes";
        }
    }
}

/*
 * Builds a request element with cookie, inHierarchical and a nested inConfigs map, and reads a
 * reply carrying error details, response and an outConfigs map. WriteXml writes request values
 * only, omitting nulls. LoadFromXml reads the reply attributes, loads outConfigs and skips any
 * other child element whole. ErrorResponse builds a separate reply object from an error code and
 * text.
 */
using System.Xml;

using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    public class ConfigConfMos : ExternalMethod
    {
        
        /// <summary>
        /// Values meant for InHierarchical; IN_HIERARCHICAL_YES is also reused as the response
        /// value in ErrorResponse.
        /// </summary>
        public const string IN_HIERARCHICAL_FALSE = "false";
        public const string IN_HIERARCHICAL_NO = "no";
        public const string IN_HIERARCHICAL_TRUE = "true";
        public const string IN_HIERARCHICAL_YES = "yes";
        
        private string cookie;
        private ConfigMap inConfigs;
        private string inHierarchical;
        private ConfigMap outConfigs;
        
        
        #region Methods Declaration
        
        /// <summary>
        /// The new object carries only errorCode, errorDescr and response "yes"; cookie and the
        /// maps stay null.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
            ConfigConfMos resp = new ConfigConfMos();
            resp.errorCode = errorCode;
            resp.errorDescr = errorDescr;
            resp.response = IN_HIERARCHICAL_YES;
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
        public ConfigMap InConfigs {
            get {
                return this.inConfigs;
            }
            set {
                this.inConfigs = value;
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
        public ConfigMap OutConfigs {
            get {
                return this.outConfigs;
            }
        }

        #endregion
        #region Write XML
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "configConfMos", option);
        }
        
        /// <summary>
        /// There is no dirty check; each attribute is written only when its field is non-null, and
        /// outConfigs is never written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            w.WriteStartElement(localName);
            if (cookie != null)
                w.WriteAttributeString("cookie", this.cookie);
            if (inHierarchical != null)
                w.WriteAttributeString("inHierarchical", this.inHierarchical);
            if (inConfigs != null)
                this.inConfigs.WriteXml(w, "inConfigs", option);
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Read XML
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {

            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            // Unknown attributes are dropped without being stored anywhere.
            while(r.MoveToNextAttribute()) {
                switch (r.Name) {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "errorCode":
                        // Parsed as an unsigned 32-bit value; text outside 0 to 4294967295 throws
                        // and aborts the load.
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "inHierarchical":
                        this.inHierarchical = r.Value;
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
            // skip is set after r.Skip(), which has already advanced the reader; testing it first
            // avoids a Read that would pass over the next node.
            while (skip || r.Read()) {
                
                // End of current MO
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                skip = false;
                
                if (r.NodeType == XmlNodeType.Element) {
                    switch (r.Name) {
                        // Load child MO
                        case "outConfigs":
                            // Created on first use and reused afterwards, so repeated loads add
                            // entries to the same map.
                            if (this.outConfigs == null) {
                                this.outConfigs = new ConfigMap();
                            }
                            this.outConfigs.LoadFromXml(r, handle);
                            break;
                        default:
                            // Unknown child elements are skipped with their whole subtree.
                            r.Skip();
                            skip = true;
                            break;
                    }
                }
            }
        }

        #endregion
        #region Constructors
        public ConfigConfMos()
        {
        }
        #endregion
    }
}

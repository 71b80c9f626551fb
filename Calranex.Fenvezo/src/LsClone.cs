using Calranex.Ucs.Core;
using System.Linq;
using System.Net;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    ///  LsClone class
    /// </summary>
    public class LsClone : ExternalMethod
    {
        /// <summary>
        /// These are the inputs of the clone request. outConfig is filled only from the response.
        /// </summary>
        private string cookie;
        private string dn;
        private string inHierarchical;
        private string inServerName;
        private string inTargetOrg;
        private ConfigConfig outConfig;

        #region Properties
        
        /// <summary>
        ///     Cookie
        ///
        ///     Access method for managed object property LsClone.Cookie. 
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
        ///     Dn
        ///
        ///     Access method for managed object property LsClone.Dn. 
        /// </summary>
        public string Dn
        {
            get
            {
                return dn;
            }
            set
            {
                dn = value;
            }
        }

        /// <summary>
        ///     InHierarchical
        ///
        ///     Access method for managed object property LsClone.InHierarchical. 
        /// Constants:
        ///         false
        ///         no
        ///         true
        ///         yes
        /// </summary>
        public string InHierarchical
        {
            get
            {
                return inHierarchical;
            }
            set
            {
                inHierarchical = value;
            }
        }

        /// <summary>
        ///     InServerName
        ///
        ///     Access method for managed object property LsClone.InServerName. 
        /// </summary>
        public string InServerName
        {
            get
            {
                return inServerName;
            }
            set
            {
                inServerName = value;
            }
        }

        /// <summary>
        ///     InTargetOrg
        ///
        ///     Access method for managed object property LsClone.InTargetOrg. 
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
        ///     GetOutConfig
        /// 
        /// </summary>
        public ConfigConfig OutConfig
        {
            get
            {
                return outConfig;
            }
        }
        #endregion

        #region ctor
        /// <summary>
        ///     Constructor for LsClone class.
        /// </summary>
        public LsClone()
            : base()
        {
        }
        #endregion

        #region MO Methods
        
        public const string IN_HIERARCHICAL_FALSE  = "false";
        public const string IN_HIERARCHICAL_NO  = "no";
        public const string IN_HIERARCHICAL_TRUE  = "true";
        public const string IN_HIERARCHICAL_YES  = "yes";
        
        /// <summary>
        ///  Response for errorCode and errorDescr parameters
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // This builds a separate response object that carries only the error. All inputs and
            // outConfig stay null.
            return new LsClone
                {
                    
                    errorCode = errorCode,
                    errorDescr = errorDescr,
                    response = "yes",
                };
        }
        
        #region ExternalMethod Method
        /// <summary>
        /// Method to write the xml
        /// </summary>
        /// <param name="w">The instance of XmlWriter</param>
        /// <param name="option">The instance of WriteXmlOption to choose the Add options</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lsClone", option);
        }
        
        /// <summary>
        /// Method to write the xml
        /// </summary>
        /// <param name="w">The instance of XmlWriter</param>
        /// <param name="localName">The localName of the XmlElement</param>
        /// <param name="option">The instance of WriteXmlOption to choose the Add options</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // There is no dirty tracking here. The option does not filter this element's
            // attributes and is only passed on to the children.
            w.WriteStartElement(localName);
            
            // Unset inputs are left out instead of being written as empty attributes.
            if (cookie != null)
            {
                w.WriteAttributeString("cookie", cookie);
            }
            
            if (dn != null)
            {
                w.WriteAttributeString("dn", dn);
            }
            
            if (inHierarchical != null)
            {
                w.WriteAttributeString("inHierarchical", inHierarchical);
            }
            
            if (inServerName != null)
            {
                w.WriteAttributeString("inServerName", inServerName);
            }
            
            if (inTargetOrg != null)
            {
                w.WriteAttributeString("inTargetOrg", inTargetOrg);
            }
            
            // outConfig is never written, because it exists only on responses.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Loader from xml
        /// </summary>
        /// <param name="r">The instance of XmlReader</param>
        /// <param name="handle">The instance of TypeHandle</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool slotEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
            
                // There is no default case, so unknown attributes are dropped. inHierarchical,
                // inServerName and inTargetOrg are not read back and keep whatever they held
                // before.
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "errorCode":
                        // This parse is not guarded: a value that is not a number in 0..4294967295
                        // throws out of LoadFromXml.
                        errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        invocationResult = r.Value;
                        break;
                    case "response":
                        response = r.Value;
                        break;
                }
            }
            if (slotEmptyElement) return;

            // r.Skip() leaves the reader already on the node after the skipped element. skipRead
            // makes the loop examine that node instead of reading past it, so an end tag reached
            // by Skip is not stepped over.
            bool skipRead = false;
            while (skipRead || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element )
                {
                    switch (r.Name)
                    {
                        case "outConfig":
                            // An existing outConfig is loaded into rather than replaced.
                            if (outConfig == null)
                            {
                                outConfig = new ConfigConfig();
                            }
                            outConfig.LoadFromXml(r, handle);
                            break;
                        default:
                            r.Skip();
                            skipRead = true;
                            break;
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}

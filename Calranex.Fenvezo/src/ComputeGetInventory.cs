/*
 * Represents one request/response exchange that is sent as a computeGetInventory element. The
 * caller sets Cookie and InFaultsOnly, WriteXml turns them into attributes, and LoadFromXml fills
 * the response side from the reply. The two directions are handled asymmetrically: only the two
 * input attributes are ever written, and only the error, result and out* values are read back. A
 * round trip through this class therefore does not restore the inputs. Each response child element
 * is loaded into its own lazily created ConfigSet, except outTopSystemConfig, which is a
 * ConfigConfig. ErrorResponse builds a separate instance for reporting a failure.
 */
using System.Web;
using System.Xml;
using io = System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// errorCode, errorDescr, response and invocationResult, along with SetHandle and
    /// childWriteXml, are used here but not declared in this class; they come from ExternalMethod.
    /// </summary>
    public class ComputeGetInventory : ExternalMethod
    {
        /// <summary>
        /// These are accepted spellings for the inFaultsOnly flag, but nothing in this class checks
        /// InFaultsOnly against them, so any string set there is written out as it is.
        /// </summary>
        public const string IN_FAULTS_ONLY_FALSE = "false";
        public const string IN_FAULTS_ONLY_NO = "no";
        public const string IN_FAULTS_ONLY_TRUE = "true";
        public const string IN_FAULTS_ONLY_YES = "yes";
        /// <summary>
        /// These are the spellings a reply may use for outFaultsOnly; LoadFromXml stores the raw
        /// attribute text without comparing it to these values.
        /// </summary>
        public const string OUT_FAULTS_ONLY_FALSE = "false";
        public const string OUT_FAULTS_ONLY_NO = "no";
        public const string OUT_FAULTS_ONLY_TRUE = "true";
        public const string OUT_FAULTS_ONLY_YES = "yes";

        /// <summary>
        /// Written as an attribute when non-null, and replaced by the reply's cookie attribute
        /// during LoadFromXml.
        /// </summary>
        private string cookie;
        /// <summary>
        /// Written only when non-null; LoadFromXml never reads it back, so it keeps whatever the
        /// caller set.
        /// </summary>
        private string inFaultsOnly;
        /// <summary>
        /// The response-side sets stay null until the matching child element appears in a reply;
        /// they have no setters and are filled only by LoadFromXml.
        /// </summary>
        private ConfigSet outBladeCapProviderConfig;
        private ConfigSet outChassisCapProviderConfig;
        private ConfigSet outChassisConfig;
        private ConfigSet outFIConfig;
        private string outFaultsOnly;
        private ConfigSet outFexCapProviderConfig;
        private ConfigSet outFexConfig;
        private ConfigSet outGemCapProviderConfig;
        private ConfigSet outIOCardCapProviderConfig;
        private ConfigSet outLogicalConfig;
        private ConfigSet outMgmtIfConfig;
        private ConfigSet outPhysicalConfig;
        private ConfigSet outRackUnitCapProviderConfig;
        private ConfigSet outSwitchCapProviderConfig;
        /// <summary>
        /// This is the one response part held as a ConfigConfig rather than a ConfigSet.
        /// </summary>
        private ConfigConfig outTopSystemConfig;
        /// <summary>
        /// Stays 0 when the reply carries no outTotalFaults attribute, so a value of 0 alone does
        /// not show that the attribute was present.
        /// </summary>
        private ulong outTotalFaults;
        private ConfigSet outTypedFaultHolderConfig;
        private ConfigSet outVnicIpv4PooledAddrConfig;
        private ConfigSet outVnicIpv4ProfDerivedAddrConfig;

        /// <summary>
        /// Returns a fresh instance rather than modifying this one, so the current call's cookie,
        /// inputs and any loaded outputs are not carried into the error object; only the code,
        /// description and response "yes" are set.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ComputeGetInventory _computeGetInventory;
            _computeGetInventory = new ComputeGetInventory();
            _computeGetInventory.errorCode = errorCode;
            _computeGetInventory.errorDescr = errorDescr;
            _computeGetInventory.response = "yes";
            return _computeGetInventory;
        }

        #region Public instance methods


        //Property accessors

        #region Accessors for Cookie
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
        #endregion

        #region Accessors for InFaultsOnly
        public string InFaultsOnly
        {
            get
            {
                return this.inFaultsOnly;
            }
            set
            {
                this.inFaultsOnly = value;
            }
        }
        #endregion

        #region Accessors for OutBladeCapProviderConfig
        /// <summary>
        /// The out* properties expose what the last LoadFromXml built and return null for any part
        /// the reply omitted.
        /// </summary>
        public ConfigSet OutBladeCapProviderConfig
        {
            get
            {
                return this.outBladeCapProviderConfig;
            }
        }
        #endregion

        #region Accessors for OutChassisCapProviderConfig
        public ConfigSet OutChassisCapProviderConfig
        {
            get
            {
                return this.outChassisCapProviderConfig;
            }
        }
        #endregion

        #region Accessors for OutChassisConfig
        public ConfigSet OutChassisConfig
        {
            get
            {
                return this.outChassisConfig;
            }
        }
        #endregion

        #region Accessors for OutFIConfig
        public ConfigSet OutFIConfig
        {
            get
            {
                return this.outFIConfig;
            }
        }
        #endregion

        #region Accessors for OutFaultsOnly
        public string OutFaultsOnly
        {
            get
            {
                return this.outFaultsOnly;
            }
        }
        #endregion

        #region Accessors for OutFexCapProviderConfig
        public ConfigSet OutFexCapProviderConfig
        {
            get
            {
                return this.outFexCapProviderConfig;
            }
        }
        #endregion

        #region Accessors for OutFexConfig
        public ConfigSet OutFexConfig
        {
            get
            {
                return this.outFexConfig;
            }
        }
        #endregion

        #region Accessors for OutGemCapProviderConfig
        public ConfigSet OutGemCapProviderConfig
        {
            get
            {
                return this.outGemCapProviderConfig;
            }
        }
        #endregion

        #region Accessors for OutIOCardCapProviderConfig
        public ConfigSet OutIOCardCapProviderConfig
        {
            get
            {
                return this.outIOCardCapProviderConfig;
            }
        }
        #endregion

        #region Accessors for OutLogicalConfig
        public ConfigSet OutLogicalConfig
        {
            get
            {
                return this.outLogicalConfig;
            }
        }
        #endregion

        #region Accessors for OutMgmtIfConfig
        public ConfigSet OutMgmtIfConfig
        {
            get
            {
                return this.outMgmtIfConfig;
            }
        }
        #endregion

        #region Accessors for OutPhysicalConfig
        public ConfigSet OutPhysicalConfig
        {
            get
            {
                return this.outPhysicalConfig;
            }
        }
        #endregion

        #region Accessors for OutRackUnitCapProviderConfig
        public ConfigSet OutRackUnitCapProviderConfig
        {
            get
            {
                return this.outRackUnitCapProviderConfig;
            }
        }
        #endregion

        #region Accessors for OutSwitchCapProviderConfig
        public ConfigSet OutSwitchCapProviderConfig
        {
            get
            {
                return this.outSwitchCapProviderConfig;
            }
        }
        #endregion

        #region Accessors for OutTopSystemConfig
        public ConfigConfig OutTopSystemConfig
        {
            get
            {
                return this.outTopSystemConfig;
            }
        }
        #endregion

        #region Accessors for OutTotalFaults
        public ulong OutTotalFaults
        {
            get
            {
                return this.outTotalFaults;
            }
        }
        #endregion

        #region Accessors for OutTypedFaultHolderConfig
        public ConfigSet OutTypedFaultHolderConfig
        {
            get
            {
                return this.outTypedFaultHolderConfig;
            }
        }
        #endregion

        #region Accessors for OutVnicIpv4PooledAddrConfig
        public ConfigSet OutVnicIpv4PooledAddrConfig
        {
            get
            {
                return this.outVnicIpv4PooledAddrConfig;
            }
        }
        #endregion

        #region Accessors for OutVnicIpv4ProfDerivedAddrConfig
        public ConfigSet OutVnicIpv4ProfDerivedAddrConfig
        {
            get
            {
                return this.outVnicIpv4ProfDerivedAddrConfig;
            }
        }
        #endregion

                /// <summary>
                /// Uses computeGetInventory as the element name; the overload below lets a caller
                /// choose another name.
                /// </summary>
                public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "computeGetInventory", option);
        }

        /// <summary>
        /// The option argument does not affect the two attributes written here; it is only passed
        /// on to childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            w.WriteStartElement(localName);

            // This is a null check, not an empty check: an empty cookie string still produces
            // cookie="".
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie.ToString());
            }
            if (this.inFaultsOnly != null)
            {
                w.WriteAttributeString("inFaultsOnly", this.inFaultsOnly.ToString());
            }
            // Children are written after the attributes because the writer must finish the start
            // tag first; writing an attribute after content has been emitted would make XmlWriter
            // throw.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this element's start tag. It reads the attributes first,
        /// then walks child elements until an end tag, sending each known name to its out* field.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            bool skipped = false;
            // Captured before moving onto the attributes, because IsEmptyElement reports false
            // once the reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);

            // Attributes not listed in the switch are ignored silently, and inFaultsOnly is among
            // them.
            while(r.MoveToNextAttribute())
            {
                string xmlAttribute;
                xmlAttribute = r.Name;
                switch(xmlAttribute)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    // XmlConvert.ToUInt32 throws on non-numeric or out-of-range text, such as "-1"
                    // or "4294967296". Nothing here catches it, so the exception leaves
                    // LoadFromXml with only the attributes before it applied.
                    case "errorCode":
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;
                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;
                    case "outFaultsOnly":
                        this.outFaultsOnly = r.Value;
                        break;
                    // The same parsing rule applies at 64 bits: values up to 18446744073709551615
                    // are accepted, and anything beyond that throws.
                    case "outTotalFaults":
                        this.outTotalFaults = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "response":
                        this.response = r.Value;
                        break;

                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty) return;
            // skipped bypasses Read: after r.Skip() the reader already sits on the next node, and
            // calling Read again would step past it unseen. For example, of two unknown sibling
            // elements in a row, the second would never reach the switch.
            while (skipped || r.Read())
            {
                // Returns on the first end-element node the loop sees, which ends the walk over
                // this element's children.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Cleared before the node-type check, so a skipped node followed by whitespace or
                // text is then read past normally.
                skipped = false;
                // Text, whitespace and comments between child elements are passed over.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                switch (r.Name)
                {
                    case "outBladeCapProviderConfig":

                        // Creation is lazy and the object is reused: if the element appears twice,
                        // the second occurrence loads into the same ConfigSet rather than a new
                        // one. The handle is passed down to each nested load.
                        if (this.outBladeCapProviderConfig == null)
                        {
                            this.outBladeCapProviderConfig = new ConfigSet();
                        }
                        this.outBladeCapProviderConfig.LoadFromXml(r,handle);
                        break;
                    case "outChassisCapProviderConfig":

                        if (this.outChassisCapProviderConfig == null)
                        {
                            this.outChassisCapProviderConfig = new ConfigSet();
                        }
                        this.outChassisCapProviderConfig.LoadFromXml(r,handle);
                        break;
                    case "outChassisConfig":

                        if (this.outChassisConfig == null)
                        {
                            this.outChassisConfig = new ConfigSet();
                        }
                        this.outChassisConfig.LoadFromXml(r,handle);
                        break;
                    case "outFIConfig":

                        if (this.outFIConfig == null)
                        {
                            this.outFIConfig = new ConfigSet();
                        }
                        this.outFIConfig.LoadFromXml(r,handle);
                        break;
                    case "outFexCapProviderConfig":

                        if (this.outFexCapProviderConfig == null)
                        {
                            this.outFexCapProviderConfig = new ConfigSet();
                        }
                        this.outFexCapProviderConfig.LoadFromXml(r,handle);
                        break;
                    case "outFexConfig":

                        if (this.outFexConfig == null)
                        {
                            this.outFexConfig = new ConfigSet();
                        }
                        this.outFexConfig.LoadFromXml(r,handle);
                        break;
                    case "outGemCapProviderConfig":

                        if (this.outGemCapProviderConfig == null)
                        {
                            this.outGemCapProviderConfig = new ConfigSet();
                        }
                        this.outGemCapProviderConfig.LoadFromXml(r,handle);
                        break;
                    case "outIOCardCapProviderConfig":

                        if (this.outIOCardCapProviderConfig == null)
                        {
                            this.outIOCardCapProviderConfig = new ConfigSet();
                        }
                        this.outIOCardCapProviderConfig.LoadFromXml(r,handle);
                        break;
                    case "outLogicalConfig":

                        if (this.outLogicalConfig == null)
                        {
                            this.outLogicalConfig = new ConfigSet();
                        }
                        this.outLogicalConfig.LoadFromXml(r,handle);
                        break;
                    case "outMgmtIfConfig":

                        if (this.outMgmtIfConfig == null)
                        {
                            this.outMgmtIfConfig = new ConfigSet();
                        }
                        this.outMgmtIfConfig.LoadFromXml(r,handle);
                        break;
                    case "outPhysicalConfig":

                        if (this.outPhysicalConfig == null)
                        {
                            this.outPhysicalConfig = new ConfigSet();
                        }
                        this.outPhysicalConfig.LoadFromXml(r,handle);
                        break;
                    case "outRackUnitCapProviderConfig":

                        if (this.outRackUnitCapProviderConfig == null)
                        {
                            this.outRackUnitCapProviderConfig = new ConfigSet();
                        }
                        this.outRackUnitCapProviderConfig.LoadFromXml(r,handle);
                        break;
                    case "outSwitchCapProviderConfig":

                        if (this.outSwitchCapProviderConfig == null)
                        {
                            this.outSwitchCapProviderConfig = new ConfigSet();
                        }
                        this.outSwitchCapProviderConfig.LoadFromXml(r,handle);
                        break;
                    // Only this branch creates a ConfigConfig; otherwise it follows the same
                    // lazy-reuse pattern as the others.
                    case "outTopSystemConfig":

                        if (this.outTopSystemConfig == null)
                        {
                            this.outTopSystemConfig = new ConfigConfig();
                        }
                        this.outTopSystemConfig.LoadFromXml(r,handle);
                        break;
                    case "outTypedFaultHolderConfig":

                        if (this.outTypedFaultHolderConfig == null)
                        {
                            this.outTypedFaultHolderConfig = new ConfigSet();
                        }
                        this.outTypedFaultHolderConfig.LoadFromXml(r,handle);
                        break;
                    case "outVnicIpv4PooledAddrConfig":

                        if (this.outVnicIpv4PooledAddrConfig == null)
                        {
                            this.outVnicIpv4PooledAddrConfig = new ConfigSet();
                        }
                        this.outVnicIpv4PooledAddrConfig.LoadFromXml(r,handle);
                        break;
                    case "outVnicIpv4ProfDerivedAddrConfig":

                        if (this.outVnicIpv4ProfDerivedAddrConfig == null)
                        {
                            this.outVnicIpv4ProfDerivedAddrConfig = new ConfigSet();
                        }
                        this.outVnicIpv4ProfDerivedAddrConfig.LoadFromXml(r,handle);
                        break;
                    // Unknown child elements, including any out* name not listed above, are
                    // discarded together with their whole subtree.
                    default:
                        r.Skip();
                        // Tells the loop condition not to call Read on the next pass.
                        skipped = true;
                        break;
                }
            }
        }


        #endregion
    }
}

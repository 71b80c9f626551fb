/*
 * Represents one managed object, tagged extvmmMasterExtKey with the relative name ext-key, as an
 * in-memory record that is read from and written back to XML. LoadFromXml fills the fields from
 * one element's attributes and builds a child object through ClassFactory for each nested element.
 * WriteXml emits the same attribute names and then calls childWriteXml for the children. The Key
 * and ChildAction setters record changes in the inherited dirtyMask0 bitmask, which WriteXml
 * checks under the DirtyOnly option so that only changed attributes are sent. Static metadata at
 * the end lists the property descriptors, privilege names and child class names.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Attribute values are held as plain fields. dn, rn, status, child, xtraProperty and
    /// dirtyMask0 are not declared here; the XML methods below use them directly from the base.
    /// </summary>
    public class ExtvmmMasterExtKey : FenvezoManagedObject
    {
        /// <summary>
        /// Written either by the ChildAction setter, which marks bit 4, or by LoadFromXml, which
        /// marks nothing.
        /// </summary>
        private string childAction;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// fsmProgr and fsmTry are bytes, so LoadFromXml accepts only 0 to 255 for them. A value
        /// such as "300" fails XmlConvert.ToByte and is kept in xtraProperty instead.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        /// <summary>
        /// The only value here with a public setter; that setter marks bit 5 so that DirtyOnly
        /// writes include it.
        /// </summary>
        private string key;
        /// <summary>
        /// Exposed read-only through Sacl and written only when the option is Defaults.
        /// </summary>
        private string sacl;
        
        /// <summary>
        /// Assigns all six bits (0x3F) rather than OR-ing them in. A DirtyOnly write that follows
        /// then emits dn, rn, status, the extra properties, childAction and key. The fsm attributes
        /// and sacl stay out because they are gated on Defaults, not on a bit.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// protected internal, so only this assembly and subclasses can read or set it.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
            // OR-ing in bit 4 (value 16) keeps earlier dirty bits, such as the one for key,
            // intact.
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; }
        }
        /// <summary>
        /// The fsm properties have getters only. They change only through LoadFromXml and are never
        /// marked dirty.
        /// </summary>
        protected internal string FsmDescr
        {
            get { return fsmDescr; }
        }
        
        protected internal string FsmPrev
        {
            get { return fsmPrev; }
        }
        
        protected internal byte FsmProgr
        {
            get { return fsmProgr; }
        }
        
        protected internal string FsmRmtInvErrCode
        {
            get { return fsmRmtInvErrCode; }
        }
        
        protected internal string FsmRmtInvErrDescr
        {
            get { return fsmRmtInvErrDescr; }
        }
        
        protected internal string FsmRmtInvRslt
        {
            get { return fsmRmtInvRslt; }
        }
        
        protected internal string FsmStageDescr
        {
            get { return fsmStageDescr; }
        }
        
        protected internal string FsmStamp
        {
            get { return fsmStamp; }
        }
        
        protected internal string FsmStatus
        {
            get { return fsmStatus; }
        }
        
        protected internal byte FsmTry
        {
            get { return fsmTry; }
        }
        
        public string Key
        {
            get { return this.key; }
            // The setter does not compare values, so assigning the current value again still sets
            // the key bit.
            set { dirtyMask0 |= FLD_MASK0_KEY; this.key = value; }
        }
        /// <summary>
        /// Getter only, so callers have no way to mark sacl dirty.
        /// </summary>
        public string Sacl
        {
            get { return sacl; }
        }
        
        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase. The object goes into the
        /// same child collection that LoadFromXml fills.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Supplies the tag name that Meta also carries, for callers that do not need a custom
        /// element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, "extvmmMasterExtKey", option);
        }
        
        /// <summary>
        /// There are three levels. DirtyOnly writes only attributes whose bit is set. Defaults
        /// writes every attribute. Any other option writes the bit-tracked attributes
        /// unconditionally but skips the fsm attributes and sacl.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // When DirtyOnly is requested and IsDirty reports false, nothing is written: no
            // element and no children.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each bit-tracked attribute is written when its bit is set, or when the option is
            // anything other than DirtyOnly.
            if (((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) || (option != WriteXmlOption.DirtyOnly))
            {
				w.WriteAttributeString("childAction", childAction);
            }
            // Bit 0 (1U) guards dn; it is one of the bits that MarkDirty sets.
            if (((dirtyMask0 & 1U) != 0) || (option != WriteXmlOption.DirtyOnly))
            {
				w.WriteAttributeString("dn", dn);
            }
            // The fsm attributes are read-only state, so they appear only in a full Defaults write
            // and never in a DirtyOnly one.
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("fsmDescr", fsmDescr);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("fsmPrev", fsmPrev);
            }
            if (option == WriteXmlOption.Defaults)
            {
                // XmlConvert.ToString gives the decimal form of the byte, so 7 becomes "7", which
                // LoadFromXml reads back with XmlConvert.ToByte.
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("fsmStamp", fsmStamp);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("fsmStatus", fsmStatus);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
            }
            // Example: with dirtyMask0 equal to 32, option DirtyOnly, and IsDirty letting the
            // write through, only this test passes. The element carries key alone, followed by its
            // children.
            if (((dirtyMask0 & FLD_MASK0_KEY) != 0) || (option != WriteXmlOption.DirtyOnly))
            {
				w.WriteAttributeString("key", key);
            }
            // Bit 1 (2U) guards rn.
            if (((dirtyMask0 & 2U) != 0) || (option != WriteXmlOption.DirtyOnly))
            {
				w.WriteAttributeString("rn", rn);
            }
            // sacl has no dirty bit, so like the fsm attributes it is written only for Defaults.
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            // Bit 2 (4U) guards status.
            if (((dirtyMask0 & 4U) != 0) || (option != WriteXmlOption.DirtyOnly))
            {
				w.WriteAttributeString("status", status);
            }
            // Bit 3 (8U) gates all extra properties together; individual entries are not tracked.
            if ((dirtyMask0 & 8U) != 0 || option != WriteXmlOption.DirtyOnly)
            {
                foreach (string iter in xtraProperty.Keys)
                {
                    // LoadFromXml stores keys with the first character raised, so lowering it here
                    // restores the name. An attribute read as fooBar is stored as FooBar and
                    // written back as fooBar.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(iter), xtraProperty[iter]);
                }
            }
            // Children come after every attribute because XmlWriter does not allow attributes once
            // child content has started inside an element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes, then
        /// consumes nested elements until it stops on the matching end element. Fields are assigned
        /// directly rather than through the setters, so loading leaves dirtyMask0 untouched.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element. Once
            // MoveToNextAttribute moves onto an attribute, it no longer reports the element's
            // emptiness.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // each child below.
            SetHandle(handle);
            // Each attribute is dispatched by name, so attribute order does not matter.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            // dn and rn are set directly, so bits 0 and 1 stay clear after a load.
                            this.dn = r.Value;
                            break;
                        case "fsmDescr":
                            this.fsmDescr = r.Value;
                            break;
                        case "fsmPrev":
                            this.fsmPrev = r.Value;
                            break;
                        case "fsmProgr":
                            // XmlConvert.ToByte throws for text that is not an integer or is
                            // outside 0 to 255. The catch below then keeps the raw text as an
                            // extra property named FsmProgr, and fsmProgr keeps its earlier value.
                            this.fsmProgr = XmlConvert.ToByte(r.Value);
                            break;
                        case "fsmRmtInvErrCode":
                            this.fsmRmtInvErrCode = r.Value;
                            break;
                        case "fsmRmtInvErrDescr":
                            this.fsmRmtInvErrDescr = r.Value;
                            break;
                        case "fsmRmtInvRslt":
                            this.fsmRmtInvRslt = r.Value;
                            break;
                        case "fsmStageDescr":
                            this.fsmStageDescr = r.Value;
                            break;
                        case "fsmStamp":
                            this.fsmStamp = r.Value;
                            break;
                        case "fsmStatus":
                            this.fsmStatus = r.Value;
                            break;
                        case "fsmTry":
                            this.fsmTry = XmlConvert.ToByte(r.Value);
                            break;
                        // Assigning the field instead of Key avoids the key dirty bit, so a
                        // freshly loaded value is not treated as a change.
                        case "key":
                            this.key = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // Unrecognised attributes are kept with the first character raised.
                        // WriteXml echoes them back when bit 3 is set or the option is not
                        // DirtyOnly.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // Any exception from the switch, such as a failed byte conversion, lands here.
                    // The attribute is then kept verbatim instead of ending the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end element, so reading further would
            // consume content that belongs to the parent.
            if (empty)
            {
                return;
            }
            // Each nested child's own load consumes its subtree, so the first end element seen
            // here belongs to this object.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, comments and other node kinds fall through and are skipped.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The object type is chosen from the element name. It is added to child before
                    // it loads, so it is already in place if its own load throws.
                    UcsBase c = ClassFactory.CreateObject(r.Name);
                    this.child.Add(c);
                    // The reader is still on the child's start element, which is what the child's
                    // LoadFromXml expects. The same handle reaches every descendant.
                    c.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Returns the fixed relative name ext-key, the same value given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "ext-key";
        }
        
        

        /// <summary>
        /// The same four privilege names that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "ls-config", "ls-config-policy", "pn-policy"};
        
        // Property meta-data
        private const uint FLD_MASK0_CHILDACTION = (uint)1U<<4;
        /// <summary>
        /// Bits 4 and 5 belong to childAction and key. Bits 0 to 3 appear as literals in WriteXml,
        /// for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_KEY = (uint)1U<<5;
        /// <summary>
        /// All six bits, 0x3F or 63; MarkDirty assigns this value outright.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1U<<0| (uint)1U<<1| (uint)1U<<2| (uint)1U<<3| (uint)1U<<4| (uint)1U<<5;
        
        /// <summary>
        /// Describes key as a read-write string property tagged with Version111j.
        /// </summary>
        public static readonly UcsPropertyMeta KeyMeta = new UcsPropertyMeta("Key", "key", typeof(string), 
                                                   _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, 1U, 33U, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Dn and Rn carry the Naming access type. Neither has a setter in this class, and WriteXml
        /// tracks them through bits 0 and 1.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade, such as "del,mod". As written, it also matches an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null,
                @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
       
        /// <summary>
        /// The pattern allows up to four of removed, created, modified and deleted,
        /// comma-separated, such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Named values for fsmPrev. LoadFromXml stores any string it receives and does not check
        /// against these.
        /// </summary>
        public const string FSM_PREV_CONFIG_BEGIN = "configBegin";
        
        public const string FSM_PREV_CONFIG_FAIL = "configFail";
        
        public const string FSM_PREV_CONFIG_SET_LOCAL = "configSetLocal";
        
        public const string FSM_PREV_CONFIG_SET_PEER = "configSetPeer";
        
        public const string FSM_PREV_CONFIG_SUCCESS = "configSuccess";
        
        public const string FSM_PREV_NOP = "nop";
        
        /// <summary>
        /// Named values for fsmRmtInvErrCode. LoadFromXml keeps the raw string and does not compare
        /// it with this list.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        
        public const string FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        
        /// <summary>
        /// The one code value outside the ERR- family.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        
        /// <summary>
        /// The single named value for fsmStamp.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        
        /// <summary>
        /// These repeat the six FSM_PREV strings, so a value from fsmPrev or fsmStatus can be
        /// compared against either set.
        /// </summary>
        public const string FSM_STATUS_CONFIG_BEGIN = "configBegin";
        
        public const string FSM_STATUS_CONFIG_FAIL = "configFail";
        
        public const string FSM_STATUS_CONFIG_SET_LOCAL = "configSetLocal";
        
        public const string FSM_STATUS_CONFIG_SET_PEER = "configSetPeer";
        
        public const string FSM_STATUS_CONFIG_SUCCESS = "configSuccess";
        
        public const string FSM_STATUS_NOP = "nop";
        
            
        /// <summary>
        /// Combines the class name, the XML tag used by WriteXml, the ext-key name from MakeRn,
        /// four child class names, the privilege list and five property descriptors. childAction
        /// and the fsm fields have no descriptor here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtvmmMasterExtKey", "extvmmMasterExtKey", "ext-key", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, new string[] {"EventInst", "ExtvmmMasterExtKeyFsm", "ExtvmmMasterExtKeyFsmTask", "FaultInst"}, new string[] {"admin", "ls-config", "ls-config-policy", "pn-policy"}
                                                    , new UcsPropertyMeta[] {DnMeta,KeyMeta,RnMeta,SaclMeta,StatusMeta
                                                      });
    }
    
}

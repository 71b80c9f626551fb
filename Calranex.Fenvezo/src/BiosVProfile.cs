/*
 * Two managed-object classes model a BIOS profile and one of its settings as XML-backed records.
 * Each keeps its attributes in private backing fields and records which ones were changed through
 * setters as bits in dirtyMask0. Each describes its properties in static metadata that is built
 * once in a static constructor. LoadFromXml assigns the fields directly, bypassing the setters,
 * and then recursively builds child objects through ClassFactory. WriteXml emits either every
 * attribute or, with the Dirty option, only those whose bits are set, followed by the children;
 * MarkDirty sets every bit so that the next Dirty write covers all writable attributes.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Profile object whose rn is "bios-prof-" followed by Name. Its metadata lists the BiosVf
    /// class names as children, and LoadFromXml attaches any child elements it meets.
    /// </summary>
    public class BiosVProfile : FenvezoManagedObject
    {
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string REBOOT_ON_UPDATE_FALSE = "false";
        public const string REBOOT_ON_UPDATE_NO = "no";
        public const string REBOOT_ON_UPDATE_TRUE = "true";
        public const string REBOOT_ON_UPDATE_YES = "yes";

        /// <summary>
        /// WriteXml uses bits 1, 2, 4 and 8 of dirtyMask0 for dn, rn, status and the extra
        /// properties, so this class's own field bits start at 16.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_POLICYOWNER = 128u;
        private const uint FLD_MASK0_REBOOTONUPDATE = 256u;
        /// <summary>
        /// 511 is the sum of all nine bits from 1 through 256, so assigning it flags dn, rn,
        /// status, the extra properties and every setter bit at once.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        /// <summary>
        /// Per-property metadata, filled in by the static constructor and then gathered into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RebootOnUpdateMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        #region Property Methods

        /// <summary>
        /// LoadFromXml writes these fields directly, so loading leaves their dirty bits untouched;
        /// only the property setters raise bits.
        /// </summary>
        string _ChildAction;
        string _Descr;
        string _IntId;
        string _Name;
        uint _PolicyLevel;
        string _PolicyOwner;
        string _RebootOnUpdate;
        string _Sacl;

        /// <summary>
        /// Setting ChildAction raises bit 16, so a Dirty write will include the childAction
        /// attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get { return _ChildAction; }
            set 
            { 
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                _ChildAction = value;
            }
        }
    
        public string Descr
        {
            get { return _Descr; }
            set 
            { 
                dirtyMask0 |= FLD_MASK0_DESCR;
                _Descr = value;
            }
        }
    
        /// <summary>
        /// IntId has no setter, so only LoadFromXml fills it. WriteXml emits it only with the
        /// Normal option.
        /// </summary>
        protected internal string IntId
        {
            get { return _IntId; }
        }
    
        public string Name
        {
            get { return _Name; }
            set 
            { 
                dirtyMask0 |= FLD_MASK0_NAME;
                _Name = value;
            }
        }
    
        /// <summary>
        /// PolicyLevel is read-only: it is parsed from XML as a uint and stays 0 until an attribute
        /// supplies it.
        /// </summary>
        public uint PolicyLevel
        {
            get { return _PolicyLevel; }
        }
    
        public string PolicyOwner
        {
            get { return _PolicyOwner; }
            set 
            { 
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                _PolicyOwner = value;
            }
        }
    
        /// <summary>
        /// The setter stores any string; it does not check the value against the REBOOT_ON_UPDATE
        /// constants.
        /// </summary>
        public string RebootOnUpdate
        {
            get { return _RebootOnUpdate; }
            set 
            { 
                dirtyMask0 |= FLD_MASK0_REBOOTONUPDATE;
                _RebootOnUpdate = value;
            }
        }
    
        public string Sacl
        {
            get { return _Sacl; }
        }
    
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field null and PolicyLevel zero until a setter or LoadFromXml fills them.
        /// </summary>
        public BiosVProfile()
        {
        }

        /// <summary>
        /// Runs once before the class is first used. The property metas must be created before
        /// Meta, because Meta's array reads these static fields; built in the other order, the
        /// array would hold nulls.
        /// </summary>
        static BiosVProfile()
        {
            // The Descr pattern accepts 0 to 256 characters, so an empty description matches.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  },  new string[] { "0-4294967295" }  );
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RO, 0, FLD_MASK0_REBOOTONUPDATE, null, new string[] {  },  new string[] { "0-4294967295" }  );
            // Name is CreateOnly and must be 1 to 16 characters from letters, digits, '-', '.',
            // ':' and '_'. It is the value substituted into the rn.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  },  new string[] { "0-4294967295" }  );
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RO, null, null, null, new string[] {  },  new string[] { "0-4294967295" }  );
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY },  new string[] { "0-4294967295" }  );
            RebootOnUpdateMeta = new UcsPropertyMeta("RebootOnUpdate", "rebootOnUpdate", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  REBOOT_ON_UPDATE_FALSE, REBOOT_ON_UPDATE_NO, REBOOT_ON_UPDATE_TRUE, REBOOT_ON_UPDATE_YES },  new string[] { "0-4294967295" }  );
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RO, 0, FLD_MASK0_REBOOTONUPDATE, null, new string[] {  },  new string[] { "0-4294967295" }  );
            // Sacl accepts up to five comma-separated words taken from none, del, mod, addchild
            // and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RO, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  },  new string[] { "0-4294967295" }  );
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  },  new string[] { "0-4294967295" }  );
            // The rn pattern "bios-prof-[Name]" yields the same text that MakeRn builds from a
            // name.
            Meta = new UcsMoMeta("BiosVProfile", "biosVProfile", @"bios-prof-[Name]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, 
                new string[] {  "BiosVfACPI10Support", "BiosVfASPMSupport", "BiosVfAllUSBDevices", "BiosVfAltitude", "BiosVfAssertNMIOnPERR", "BiosVfAssertNMIOnSERR", "BiosVfBootOptionRetry", "BiosVfCPUHardwarePowerManagement", "BiosVfCPUPerformance", "BiosVfCPUPowerManagement", "BiosVfConsistentDeviceNameControl", "BiosVfConsoleRedirection", "BiosVfCoreMultiProcessing", "BiosVfDDR3VoltageSelection", "BiosVfDRAMClockThrottling", "BiosVfDirectCacheAccess", "BiosVfDramRefreshRate", "BiosVfEnergyPerformanceTuning", "BiosVfEnhancedIntelSpeedStepTech", "BiosVfEnhancedPowerCappingSupport", "BiosVfExecuteDisableBit", "BiosVfFRB2Timer", "BiosVfFrequencyFloorOverride", "BiosVfFrontPanelLockout", "BiosVfIOEMezz1OptionROM", "BiosVfIOENVMe1OptionROM", "BiosVfIOENVMe2OptionROM", "BiosVfIOESlot1OptionROM", "BiosVfIOESlot2OptionROM", "BiosVfIntegratedGraphics", "BiosVfIntegratedGraphicsApertureSize", "BiosVfIntelEntrySASRAIDModule", "BiosVfIntelHyperThreadingTech", "BiosVfIntelTrustedExecutionTechnology", "BiosVfIntelTurboBoostTech", "BiosVfIntelVTForDirectedIO", "BiosVfIntelVirtualizationTechnology", "BiosVfInterleaveConfiguration", "BiosVfLocalX2Apic", "BiosVfLvDIMMSupport", "BiosVfMaxVariableMTRRSetting", "BiosVfMaximumMemoryBelow4GB", "BiosVfMemoryMappedIOAbove4GB", "BiosVfMirroringMode", "BiosVfNUMAOptimized", "BiosVfOSBootWatchdogTimer", "BiosVfOSBootWatchdogTimerPolicy", "BiosVfOSBootWatchdogTimerTimeout", "BiosVfOnboardGraphics", "BiosVfOnboardSATAController", "BiosVfOnboardStorage", "BiosVfOptionROMEnable", "BiosVfOptionROMLoad", "BiosVfOutOfBandManagement", "BiosVfPCHSATAMode", "BiosVfPCILOMPortsConfiguration", "BiosVfPCIROMCLP", "BiosVfPCISlotLinkSpeed", "BiosVfPCISlotOptionROMEnable", "BiosVfPOSTErrorPause", "BiosVfPSTATECoordination", "BiosVfPackageCStateLimit", "BiosVfProcessorC1E", "BiosVfProcessorC3Report", "BiosVfProcessorC6Report", "BiosVfProcessorC7Report", "BiosVfProcessorCMCI", "BiosVfProcessorCState", "BiosVfProcessorEnergyConfiguration", "BiosVfProcessorPrefetchConfig", "BiosVfQPILinkFrequencySelect", "BiosVfQPISnoopMode", "BiosVfQuietBoot", "BiosVfRedirectionAfterBIOSPOST", "BiosVfResumeOnACPowerLoss", "BiosVfSBMezz1OptionROM", "BiosVfSBNVMe1OptionROM", "BiosVfSIOC1OptionROM", "BiosVfSIOC2OptionROM", "BiosVfScrubPolicies", "BiosVfSelectMemoryRASConfiguration", "BiosVfSerialPortAEnable", "BiosVfSparingMode", "BiosVfSriovConfig", "BiosVfTPMPendingOperation", "BiosVfTPMSupport", "BiosVfTrustedPlatformModule", "BiosVfFENVEZOBootModeControl", "BiosVfFENVEZOBootOrderRuleControl", "BiosVfUEFIOSUseLegacyVideo", "BiosVfUSBBootConfig", "BiosVfUSBConfiguration", "BiosVfUSBFrontPanelAccessLock", "BiosVfUSBPortConfiguration", "BiosVfUSBSystemIdlePowerOptimizingSetting", "BiosVfVGAPriority", "BiosVfWorkloadConfiguration" }
, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }
, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RebootOnUpdateMeta, RnMeta, SaclMeta, StatusMeta });
            // Holds the same six privilege names that are passed to Meta. The field is public and
            // not readonly, so callers can replace it.
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }
        #endregion


        #region Child Add, Remove, GetChild, GetParent methods
/// <summary>
/// The cast requires mo to be a UcsBase; any other ManagedObject throws InvalidCastException before
/// anything is added.
/// </summary>
public void AddChild(ManagedObject mo)
{
    child.Add((UcsBase)mo);
}
        #endregion

        #region Methods
        /// <summary>
        /// Serialises under the element name "biosVProfile".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w,"biosVProfile", option);
        }

        /// <summary>
        /// Writes one element for this object with its attributes in alphabetical order, then its
        /// children. Normal writes everything, while Dirty writes only the attributes whose
        /// dirtyMask0 bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // When Dirty is requested and nothing is dirty, not even an empty element is written.
            // Because this returns before childWriteXml, dirty children of a clean parent are
            // skipped too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
    // Any option other than Dirty writes the attribute unconditionally; under Dirty the matching
    // bit decides.
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
        w.WriteAttributeString("childAction", ChildAction);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
        w.WriteAttributeString("descr", Descr);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
        w.WriteAttributeString("dn", dn);
    // Read-only attributes such as intId, policyLevel and sacl are written only for Normal, so
    // every other option omits them.
    if (option == WriteXmlOption.Normal)
        w.WriteAttributeString("intId", IntId);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
        w.WriteAttributeString("name", Name);
    // XmlConvert gives the invariant decimal form, for example 0 becomes "0".
    if (option == WriteXmlOption.Normal)
        w.WriteAttributeString("policyLevel", XmlConvert.ToString(PolicyLevel));
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
        w.WriteAttributeString("policyOwner", PolicyOwner);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REBOOTONUPDATE) != 0)
        w.WriteAttributeString("rebootOnUpdate", RebootOnUpdate);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
        w.WriteAttributeString("rn", rn);
    if (option == WriteXmlOption.Normal)
        w.WriteAttributeString("sacl", Sacl);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
        w.WriteAttributeString("status", status);
            // Bit 8 covers the extra attributes kept from LoadFromXml. Each key's first letter is
            // lowercased to undo the uppercasing done on read, so "fooBar" is stored as "FooBar"
            // and written back as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (string k in xtraProperty.Keys)
                   w.WriteAttributeString(CoreUtils.FirstCharLower(k), xtraProperty[k]);
            }
            // Children follow the attributes and precede the end tag. The same option is passed
            // down, so each child decides for itself what to write.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads the
        /// attributes, then consumes child elements up to and including this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            var elemNames = r.IsEmptyElement;
            // The handle is set before any child is loaded, and the same handle is passed to every
            // child.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Attribute names must match exactly and case-sensitively; any other spelling
                // falls to default.
                switch (r.Name)
                {

                    case "childAction":
                        _ChildAction = r.Value;
                        break;
                    case "descr":
                        _Descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "intId":
                        _IntId = r.Value;
                        break;
                    case "name":
                        _Name = r.Value;
                        break;
                    case "policyLevel":
                        // ToUInt32 throws on text such as "abc", "-1" or "4294967296", and control
                        // then passes to the catch.
                        _PolicyLevel = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "policyOwner":
                        _PolicyOwner = r.Value;
                        break;
                    case "rebootOnUpdate":
                        _RebootOnUpdate = r.Value;
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "sacl":
                        _Sacl = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    
                    // Unknown attributes are kept rather than dropped, under the name with its
                    // first letter uppercased, so WriteXml can emit them again.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // A value that fails conversion is kept as raw text instead, so
                    // policyLevel="abc" ends up as xtraProperty["PolicyLevel"] = "abc" while
                    // _PolicyLevel keeps its previous value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag. Reading further here would
            // consume the sibling nodes that belong to the parent.
            if (elemNames) return;
            // Text, comments and whitespace nodes are skipped; only elements and the end tag
            // matter.
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
                // at this level is this element's own.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added before it loads. Its LoadFromXml then reads its whole
                    // subtree, leaving the reader ready for the next sibling.
                    var mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }

            }
        }
        #endregion
        #region Static

        /// <summary>
        /// Builds the relative name from a profile name, for example "perf" gives "bios-prof-perf".
        /// The name is not validated here.
        /// </summary>
        public static string MakeRn(string name)
        {
            var str = string.Format("bios-prof-{0}", name);
            return str;
        }

        public static string[] AccessPrivilege;
        #endregion

        #region MarkDirty function
        /// <summary>
        /// Sets every bit, including those for dn, rn, status and the extra properties. The next
        /// Dirty write then emits every attribute except the read-only ones that only Normal
        /// writes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }        

        #endregion

    }
    /// <summary>
    /// Single-setting object with the fixed rn "ACPI10-Support". Its metadata lists no child
    /// classes, but LoadFromXml still attaches any child elements it finds.
    /// </summary>
    public class BiosVfACPI10Support: FenvezoManagedObject
    {
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public const string VP_ACPI10_SUPPORT_DISABLED = "disabled";
        public const string VP_ACPI10_SUPPORT_ENABLED = "enabled";
        public const string VP_ACPI10_SUPPORT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_ACPI10_SUPPORT_PLATFORM_RECOMMENDED = "platform-recommended";

        /// <summary>
        /// As in the profile class, bits 1 to 8 belong to dn, rn, status and the extra properties.
        /// 63 is 1+2+4+8+16+32, every bit this class uses.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_VPACPI10SUPPORT = 32u;
        private const uint FLD_MASK0 = 63u;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpACPI10SupportMeta;
        public static readonly UcsMoMeta Meta;

        #region Property Methods

        string _ChildAction;
        /// <summary>
        /// Parsed from the propAcl attribute as a ulong and exposed read-only.
        /// </summary>
        ulong _PropAcl;
        string _Sacl;
        string _SupportedByDefault;
        string _VpACPI10Support;

        protected internal string ChildAction
        {
            get { return _ChildAction; }
            set 
            { 
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                _ChildAction = value;
            }
        }
    
        public ulong PropAcl
        {
            get { return _PropAcl; }
        }
    
        public string Sacl
        {
            get { return _Sacl; }
        }
    
        /// <summary>
        /// Read-only; the metadata lists "no" and "yes" as its values, and it is written only with
        /// the Normal option.
        /// </summary>
        public string SupportedByDefault
        {
            get { return _SupportedByDefault; }
        }
    
        /// <summary>
        /// The setter raises bit 32 and stores any string without checking it against the
        /// VP_ACPI10_SUPPORT constants.
        /// </summary>
        public string VpACPI10Support
        {
            get { return _VpACPI10Support; }
            set 
            { 
                dirtyMask0 |= FLD_MASK0_VPACPI10SUPPORT;
                _VpACPI10Support = value;
            }
        }
    
        #endregion

        #region Constructors
        public BiosVfACPI10Support()
        {
        }

        /// <summary>
        /// Same ordering rule as the profile class: every property meta is created before Meta
        /// collects them.
        /// </summary>
        static BiosVfACPI10Support()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RO, 0, 256u, null, new string[] {  },  new string[] { "0-4294967295" }  );
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RO, null, null, null, new string[] {  },  new string[] { "0-4294967295" }  );
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RO, 0, 256u, null, new string[] {  },  new string[] { "0-4294967295" }  );
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RO, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  },  new string[] { "0-4294967295" }  );
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  },  new string[] { "0-4294967295" }  );
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RO, null, null, null, new string[] {  SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES },  new string[] { "0-4294967295" }  );
            VpACPI10SupportMeta = new UcsPropertyMeta("VpACPI10Support", "vpACPI10Support", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  VP_ACPI10_SUPPORT_DISABLED, VP_ACPI10_SUPPORT_ENABLED, VP_ACPI10_SUPPORT_PLATFORM_DEFAULT, VP_ACPI10_SUPPORT_PLATFORM_RECOMMENDED },  new string[] { "0-4294967295" }  );
            // The rn here is a constant with no name substitution, which is why MakeRn takes no
            // arguments, and the child-class list is empty.
            Meta = new UcsMoMeta("BiosVfACPI10Support", "biosVfACPI10Support", @"ACPI10-Support", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, 
                new string[] {  }
, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }
, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpACPI10SupportMeta });
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }
        #endregion


        #region Child Add, Remove, GetChild, GetParent methods
public void AddChild(ManagedObject mo)
{
    child.Add((UcsBase)mo);
}
        #endregion

        #region Methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w,"biosVfACPI10Support", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
        w.WriteAttributeString("childAction", ChildAction);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
        w.WriteAttributeString("dn", dn);
    // XmlConvert writes the ulong in invariant decimal form, and only for the Normal option.
    if (option == WriteXmlOption.Normal)
        w.WriteAttributeString("propAcl", XmlConvert.ToString(PropAcl));
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
        w.WriteAttributeString("rn", rn);
    if (option == WriteXmlOption.Normal)
        w.WriteAttributeString("sacl", Sacl);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
        w.WriteAttributeString("status", status);
    // Like propAcl and sacl, supportedByDefault has no dirty bit, so a Dirty write never includes
    // it.
    if (option == WriteXmlOption.Normal)
        w.WriteAttributeString("supportedByDefault", SupportedByDefault);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPACPI10SUPPORT) != 0)
        w.WriteAttributeString("vpACPI10Support", VpACPI10Support);
            // Bit 8 controls the extra attributes kept from loading, written back with their first
            // letter lowercased.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (string k in xtraProperty.Keys)
                   w.WriteAttributeString(CoreUtils.FirstCharLower(k), xtraProperty[k]);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attributes are visited, for the same reason as in the profile class.
            var elemNames = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                switch (r.Name)
                {

                    case "childAction":
                        _ChildAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "propAcl":
                        // ToUInt64 throws on negative, non-numeric or too-large text, and the raw
                        // value then goes into xtraProperty under "PropAcl".
                        _PropAcl = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "sacl":
                        _Sacl = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "supportedByDefault":
                        _SupportedByDefault = r.Value;
                        break;
                    case "vpACPI10Support":
                        _VpACPI10Support = r.Value;
                        break;
                    
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Stops here for a self-closing element so that sibling nodes are not consumed.
            if (elemNames) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child object type is chosen by element name. It is added first and then
                    // reads its own subtree, including its end tag.
                    var mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }

            }
        }
        #endregion
        #region Static

        /// <summary>
        /// string.Format with no arguments returns the text unchanged because it contains no
        /// braces, so this always yields "ACPI10-Support".
        /// </summary>
        public static string MakeRn()
        {
            var str = string.Format("ACPI10-Support");
            return str;
        }

        public static string[] AccessPrivilege;
        #endregion

        #region MarkDirty function
        /// <summary>
        /// Sets all six bits, so the next Dirty write covers childAction, dn, rn, status,
        /// vpACPI10Support and the extra attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }        

        #endregion

    }
}

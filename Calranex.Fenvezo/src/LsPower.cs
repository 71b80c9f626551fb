/*
 * Models a service profile's power state as an XML-serializable managed object. Setting
 * ChildAction or State records the change as a bit in dirtyMask0, and MarkDirty sets every bit.
 * WriteXml emits a single "lsPower" element: in Dirty mode it writes only attributes whose bits
 * are set, and in Default mode it writes every attribute, including the read-only ones.
 * LoadFromXml fills the fields from attributes without touching dirtyMask0, keeps unknown or
 * unparsable attributes in xtraProperty, and then builds child objects through ClassFactory.
 * MakeRn returns the fixed relative name.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    
    
    ///<summary> 
    ///Service profile power state<br />Class Id:lsPower
    ///</summary> 	
    public class LsPower : FenvezoManagedObject
    {

        /// <summary>
        /// These values match the value list in SoftShutdownTimerMeta; SoftShutdownTimer has no
        /// setter, so they are only useful for comparing against a loaded value.
        /// </summary>
        public const string SOFT_SHUTDOWN_TIMER_150_SECS = "150-secs";
        
        public const string SOFT_SHUTDOWN_TIMER_300_SECS = "300-secs";
        
        public const string SOFT_SHUTDOWN_TIMER_600_SECS = "600-secs";
        
        public const string SOFT_SHUTDOWN_TIMER_NEVER = "never";
        
        /// <summary>
        /// These values match the value list in StateMeta; State is the only public writable
        /// property, so these are what a caller assigns to request a power action.
        /// </summary>
        public const string STATE_ADMIN_DOWN = "admin-down";
        
        public const string STATE_ADMIN_UP = "admin-up";
        
        public const string STATE_BMC_RESET_IMMEDIATE = "bmc-reset-immediate";
        
        public const string STATE_BMC_RESET_WAIT = "bmc-reset-wait";
        
        public const string STATE_CMOS_RESET_IMMEDIATE = "cmos-reset-immediate";
        
        public const string STATE_CYCLE_IMMEDIATE = "cycle-immediate";
        
        public const string STATE_CYCLE_WAIT = "cycle-wait";
        
        public const string STATE_DIAGNOSTIC_INTERRUPT = "diagnostic-interrupt";
        
        public const string STATE_DOWN = "down";
        
        public const string STATE_HARD_RESET_IMMEDIATE = "hard-reset-immediate";
        
        public const string STATE_HARD_RESET_WAIT = "hard-reset-wait";
        
        public const string STATE_IPMI_RESET = "ipmi-reset";
        
        public const string STATE_KVM_RESET = "kvm-reset";
        
        public const string STATE_SOFT_SHUT_DOWN = "soft-shut-down";
        
        public const string STATE_SOFT_SHUT_DOWN_ONLY = "soft-shut-down-only";
        
        public const string STATE_UP = "up";
        
        /// <summary>
        /// Bit flags in dirtyMask0: 16 marks childAction and 32 marks state, while WriteXml tests
        /// 1, 2, 4 and 8 directly for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        
        private const uint FLD_MASK0_STATE = 32;
        
        /// <summary>
        /// 63 is 1|2|4|8|16|32, so it covers all six bits that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 63;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This property is read-only and is tied to Version312b; besides the four named values,
        /// the pattern admits duration-like text such as hours:minutes:seconds.
        /// </summary>
        public static readonly UcsPropertyMeta SoftShutdownTimerMeta = new UcsPropertyMeta("SoftShutdownTimer", "softShutdownTimer", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9])", new string[] {"150-secs", "300-secs", "600-secs", "never"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// State is the only property here marked ReadWrite, matching the fact that it is the only
        /// property with a public setter.
        /// </summary>
        public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"admin-down", "admin-up", "bmc-reset-immediate", "bmc-reset-wait", "cmos-reset-immediate", "cycle-immediate", "cycle-wait", "diagnostic-interrupt", "down", "hard-reset-immediate", "hard-reset-wait", "ipmi-reset", "kvm-reset", "soft-shut-down", "soft-shut-down-only", "up"}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class id "lsPower" and the relative name "power" to the required privileges and
        /// to the seven property descriptors above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsPower", "lsPower", "power", _VersionMeta.Version101e, Calranex.Ucs.Core.UcsMoMeta.AccessType.Naming, new string[] {}, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-oper", "ls-server-policy", "pn-equipment", "pn-maintenance", "pn-policy"}, new UcsPropertyMeta[] {DnMeta, PropAclMeta, RnMeta, SaclMeta, SoftShutdownTimerMeta, StateMeta, StatusMeta});

        /// <summary>
        /// Repeats the privilege list given to Meta; if one list is edited, the other has to be
        /// kept the same.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin", 
                "ls-compute", 
                "ls-config", 
                "ls-server", 
                "ls-server-oper", 
                "ls-server-policy", 
                "pn-equipment", 
                "pn-maintenance", 
                "pn-policy"};

        private string childAction;

        private ulong propAcl;

        private string sacl;

        private string softShutdownTimer;

        private string state;

        #region Constructors

        public LsPower()
        {
        }

        #endregion
        
        #region Externally visible methods

        public override void MarkDirty() 
		{
            // Assigns rather than ORs, so every tracked attribute, including dn, rn, status and
            // extra properties, is included in the next Dirty write.
            dirtyMask0 = FLD_MASK0;
        }

        #endregion
    

        #region Properties
        
        /// <summary>
        /// Setting a value, even one equal to the current value, sets bit 16 so that a Dirty write
        /// includes childAction.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } set { this.childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } }

        /// <summary>
        /// PropAcl, Sacl and SoftShutdownTimer have no setters; in this class they change only
        /// through LoadFromXml.
        /// </summary>
        public ulong PropAcl { get { return this.propAcl; } }

        public string Sacl { get { return this.sacl; } }
        
        public string SoftShutdownTimer { get { return this.softShutdownTimer; } }
        
        /// <summary>
        /// Setting a value sets bit 32 even when the value is unchanged, so State is always sent on
        /// the next Dirty write.
        /// </summary>
        public string State { get { return this.state; } set { this.state = value; dirtyMask0 |= FLD_MASK0_STATE; } }

        #endregion

        ///<summary>
        ///Add Child
        ///</summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Delegates using this class's own element name; a parent can use the other overload
            // to write the object under a different element name.
            WriteXml(w, "lsPower", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // When IsDirty reports false in Dirty mode, nothing at all is written, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each guarded attribute is written if its bit is set or if the option is anything
            // other than Dirty.
            if ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0 || option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
			if ((this.dirtyMask0 & 1u) != 0 || option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            
            // propAcl, sacl and softShutdownTimer are written only under Default, so any other
            // non-Dirty option leaves out these read-only values.
            if (option == WriteXmlOption.Default)
            {
                // XmlConvert formats the number independently of culture, which matches the
                // XmlConvert.ToUInt64 call in LoadFromXml.
                w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(this.propAcl));
            }
            if ((this.dirtyMask0 & 2u) != 0 || option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("softShutdownTimer", this.softShutdownTimer);
            }
            if ((this.dirtyMask0 & FLD_MASK0_STATE) != 0 || option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("state", this.state);
            }
			if ((this.dirtyMask0 & 4u) != 0 || option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((this.dirtyMask0 & 8u) != 0 || option != WriteXmlOption.Dirty)
            {
                // LoadFromXml stores unknown names with the first letter capitalised, and
                // FirstCharLower reverses that; for example, an attribute "fooBar" is stored as
                // "FooBar" and written back as "fooBar".
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after this element's attributes and before its end tag, so they
            // are nested inside it.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before moving to the attributes, because IsEmptyElement returns false
            // while the reader is positioned on an attribute.
            var empty = r.IsEmptyElement;
            // The same handle is also passed to every child created below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        case "propAcl":
                            // ToUInt64 throws on text that is not a number or that exceeds ulong;
                            // the catch then keeps the raw text in xtraProperty, and propAcl keeps
                            // its previous value.
                            this.propAcl = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "rn":
                            this.rn = r.Value;
                            break;
                        
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        
                        case "softShutdownTimer":
                            this.softShutdownTimer = r.Value;
                            break;
                        
                        case "state":
                            this.state = r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        default:
                            // Attributes not known to this class are kept under a capitalised name
                            // so WriteXml can send them back out.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // Only propAcl can throw during parsing, so in practice a malformed propAcl
                    // ends up here as an extra property.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has neither children nor an end tag, so reading further would
            // consume the following sibling nodes.
            if (empty)
            {
                return;
            }
            // Each child's LoadFromXml is expected to consume its own subtree, as this method
            // does, so the first EndElement reached here is this element's closing tag.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // Only element nodes become children; text, comments and whitespace are
                    // skipped.
                    var child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        ///<summary>
        ///MakeRN method generates RN based on the key properties.
        ///</summary>
        public static string MakeRn()
        {
            // lsPower has no key properties, so the relative name is always "power", the same
            // value registered in Meta.
            string RN = "power";
            return RN;
        }
    }
}

/*
 * Models the fan-policy managed object: five allowed ConfiguredFanPolicy values, a dirty bit mask
 * for the writable attributes, XML reading and writing, and static metadata for each property.
 * LoadFromXml fills fields straight from the attributes, so loading sets no dirty bits. Only the
 * ConfiguredFanPolicy setter and MarkDirty change the mask. With WriteXmlOption.Dirty, WriteXml
 * uses the mask to emit just the flagged writable attributes, while Normal emits everything.
 * Attributes not modeled here are kept in xtraProperty and written back, and every child element
 * is built through ClassFactory.
 */
namespace Calranex.Zalvero {
    using System.Xml;
    using Calranex.Ucs.Core;
    public class FanPolicy : ZalveroManagedObject {
        
        public const string CONFIGURED_FAN_POLICY_BALANCED = "Balanced";
        
        public const string CONFIGURED_FAN_POLICY_HIGH_POWER = "High Power";
        
        public const string CONFIGURED_FAN_POLICY_LOW_POWER = "Low Power";
        
        public const string CONFIGURED_FAN_POLICY_MAXIMUM_POWER = "Maximum Power";
        
        public const string CONFIGURED_FAN_POLICY_PERFORMANCE = "Performance";
        
        /// <summary>
        /// Bit 0x10 of dirtyMask0. WriteXml tests the lower bits 0x1, 0x2, 0x4 and 0x8 for dn, rn,
        /// status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CONFIGUREDFANPOLICY = 16u;
        
        /// <summary>
        /// 31 is 0x1F, the union of all five bits.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        
        public static readonly UcsPropertyMeta AppliedFanPolicyMeta;
        
        public static readonly UcsPropertyMeta ConfigurationStatusMeta;
        
        public static readonly UcsPropertyMeta ConfiguredFanPolicyMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        public static readonly UcsMoMeta ModularMeta;
        
        #region ' Properties '
        private string appliedFanPolicy;
        
        private string childAction;
        
        private string configurationStatus;
        
        private string configuredFanPolicy;
        
        public override void MarkDirty() {
            // Replaces whatever mask was set before, so a following Dirty write emits every
            // writable attribute and all extras.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        public string AppliedFanPolicy {
            get {
                return this.appliedFanPolicy;
            }
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string ConfigurationStatus {
            get {
                return this.configurationStatus;
            }
        }
        
        public string ConfiguredFanPolicy {
            get {
                return this.configuredFanPolicy;
            }
            set {
                {
                    // Starting from a mask of 0, assigning "Balanced" leaves dirtyMask0 at 16. A
                    // Dirty write that proceeds then emits configuredFanPolicy but not dn, rn or
                    // status. The value is not checked against the five constants here.
                    this.dirtyMask0 |= FLD_MASK0_CONFIGUREDFANPOLICY;
                    this.configuredFanPolicy = value;
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Holds the same three privileges as the Meta built in the static constructor, in a
        /// different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "user",
                "read-only"};
        
        #region ' Methods '
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            this.child.Add(((UcsBase)(mo)));
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            this.WriteXml(w, "fanPolicy", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // With Dirty, an object whose IsDirty returns false writes nothing at all, not even an
            // empty element.
            if ((((option == WriteXmlOption.Dirty)) && (!(this.IsDirty())))) {
                return;
            }
            w.WriteStartElement(localName);
            // The three read-only attributes are written only for Normal; any other option, Dirty
            // included, leaves them out.
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("appliedFanPolicy", this.appliedFanPolicy);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("configurationStatus", this.configurationStatus);
            }
            // For any option other than Dirty these attributes are always written. For Dirty, each
            // one depends on its own bit: for example, a mask of 0x5 writes dn and status but not
            // rn or configuredFanPolicy.
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & FLD_MASK0_CONFIGUREDFANPOLICY)))) {
                w.WriteAttributeString("configuredFanPolicy", this.configuredFanPolicy);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 0x1)))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 0x2)))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 0x4)))) {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 0x8 covers all extra attributes as one group, so when it is set every
            // xtraProperty entry is written.
            if (((option != WriteXmlOption.Dirty) 
                        || (0 != (this.dirtyMask0 & 0x8)))) {
                // Keys were stored through FirstCharUpper in LoadFromXml and pass through
                // FirstCharLower on the way out.
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            bool isEmptyElement = r.IsEmptyElement;
            #region ' initialization '
            SetHandle(handle);
            #endregion
            
            #region ' extract attributes '
            // Assigning the fields directly bypasses the ConfiguredFanPolicy setter, so loading
            // leaves dirtyMask0 as it was.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "appliedFanPolicy":
                            this.appliedFanPolicy = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configurationStatus":
                            this.configurationStatus = r.Value;
                            break;
                        case "configuredFanPolicy":
                            this.configuredFanPolicy = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes without a field of their own are kept by name and value,
                            // so WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception raised inside the switch falls back to storing the attribute
                    // in xtraProperty.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            #endregion
            
            #region ' Children '
            // A self-closing element has no content or end tag, so returning here keeps the reader
            // from consuming the parent's following nodes.
            if (isEmptyElement) {
                return;
            }
            
            // No element is skipped here. Each child element, whatever its name, is created by
            // ClassFactory from the handle's ModelType (ModelType.ZERO without a handle), added to
            // child and left to load itself. The next Read then moves on from where that child
            // stopped.
            while (r.Read()) {
                // Returns positioned on this element's end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                UcsBase _child;
                _child = ClassFactory.CreateObject(r.Name, (ModelType)((object)handle == null ? (int)(ModelType.ZERO) : (int)((ZalveroHandle)handle).ModelType));
                this.child.Add((_child));
                _child.LoadFromXml(r, handle);
            }
            #endregion
        }
        
        public static string MakeRn() {
            // The same rn that Meta is given in the static constructor.
            string rn = "fan-policy";
            return rn;
        }
        #endregion
        
        /// <summary>
        /// Runs once before FanPolicy is first used. It builds a UcsPropertyMeta for each of the
        /// six properties and then a UcsMoMeta listing them with the fanPolicy XML name, the
        /// fan-policy rn and the three privileges.
        /// </summary>
        static FanPolicy() {
            #region ' meta class property AppliedFanPolicy '
            AppliedFanPolicyMeta = new UcsPropertyMeta("AppliedFanPolicy", "appliedFanPolicy", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
            #endregion
            
            #region ' meta class property ConfigurationStatus '
            ConfigurationStatusMeta = new UcsPropertyMeta("ConfigurationStatus", "configurationStatus", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
            #endregion
            
            #region ' meta class property ConfiguredFanPolicy '
            // Its allowed-value list is the five CONFIGURED_FAN_POLICY constants, while
            // AppliedFanPolicy and ConfigurationStatus get an empty list.
            ConfiguredFanPolicyMeta = new UcsPropertyMeta("ConfiguredFanPolicy", "configuredFanPolicy", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {CONFIGURED_FAN_POLICY_BALANCED, CONFIGURED_FAN_POLICY_HIGH_POWER, CONFIGURED_FAN_POLICY_LOW_POWER, CONFIGURED_FAN_POLICY_MAXIMUM_POWER, CONFIGURED_FAN_POLICY_PERFORMANCE}, new string[] {"0-4294967295"});
            #endregion
            
            #region ' meta class property Dn '
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xFF, null, new string[] {}, new string[] {"0-4294967295"});
            #endregion
            
            #region ' meta class property Rn '
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xFF, null, new string[] {}, new string[] {"0-4294967295"});
            #endregion
            
            #region ' meta class property Status '
            // Status accepts an empty string as well as created, deleted, modified and removed.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            #endregion
            
            #region ' Meta Data for class FanPolicy '
            Meta = new UcsMoMeta("FanPolicy", "fanPolicy", "fan-policy", _VersionMeta.Version301c, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {AppliedFanPolicyMeta, ConfigurationStatusMeta, ConfiguredFanPolicyMeta, DnMeta, RnMeta, StatusMeta});
            // ModularMeta is taken from FanPolicyModular.Meta rather than built here.
            ModularMeta = FanPolicyModular.Meta;
            #endregion
        }
    }
}

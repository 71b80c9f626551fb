/*
 * Represents one managed object made of a few string settings plus the inherited dn, rn and
 * status, and moves it to and from XML. Each public setter stores its value and sets a bit in
 * dirtyMask0. WriteXml with the Dirty option then emits only the attributes whose bits are set, so
 * a caller can send just the changed fields. LoadFromXml fills the fields straight from attributes
 * without touching the mask, keeps unknown or failing attributes in xtraProperty, and builds child
 * objects through ClassFactory. The static constructor fills the property metadata and the class
 * Meta before any of it is read.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    public class AdaptorNwStatsMgmtCap : FenvezoManagedObject {
    
        /// <summary>
        /// Allowed values for the settable properties; the static constructor passes them into each
        /// property's metadata, but the setters below store whatever string they are given.
        /// </summary>
        public const string ENABLE_NW_STATS_COLLECTION_FALSE = "false";
        public const string ENABLE_NW_STATS_COLLECTION_NO = "no";
        public const string ENABLE_NW_STATS_COLLECTION_TRUE = "true";
        public const string ENABLE_NW_STATS_COLLECTION_YES = "yes";
        public const string MODE_FULL = "full";
        public const string MODE_PARTIAL = "partial";
        public const string OPER_POWER_REQUIREMENT_FULL = "full";
        public const string OPER_POWER_REQUIREMENT_NONE = "none";
        public const string OPER_POWER_REQUIREMENT_STANDBY = "standby";
        public const string REBOOT_ACTION_ON_DESTRUCTIVE_ADAPTOR = "adaptor";
        public const string REBOOT_ACTION_ON_DESTRUCTIVE_HOST = "host";
        public const string REBOOT_ACTION_ON_DESTRUCTIVE_NONE = "none";
    
        /// <summary>
        /// Each field owns one bit of dirtyMask0. The four low bits belong to inherited members
        /// that WriteXml tests with literals (0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties), so
        /// this class's bits start at 0x10.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)0x00000010;
        private const uint FLD_MASK0_ENABLENWSTATSCOLLECTION = (uint)0x00000020;
        private const uint FLD_MASK0_MODE = (uint)0x00000040;
        private const uint FLD_MASK0_OPERPOWERREQUIREMENT = (uint)0x00000080;
        private const uint FLD_MASK0_REBOOTACTIONONDESTRUCTIVE = (uint)0x00000100;
        /// <summary>
        /// Every bit at once: 0x10+0x20+0x40+0x80+0x100 = 0x1F0 for this class's fields, plus 0xF
        /// for the inherited ones, gives 0x1FF. A new field's bit must be added here too, or
        /// MarkDirty will skip it.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x000001FF;
    

        /// <summary>
        /// Declared null and assigned once in the static constructor, which runs before any static
        /// member is used.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = null;
        public static readonly UcsPropertyMeta EnableNwStatsCollectionMeta = null;
        public static readonly UcsPropertyMeta ModeMeta = null;
        public static readonly UcsPropertyMeta OperPowerRequirementMeta = null;
        public static readonly UcsPropertyMeta RebootActionOnDestructiveMeta = null;
        public static readonly UcsPropertyMeta RnMeta = null;
        public static readonly UcsPropertyMeta SaclMeta = null;
        public static readonly UcsPropertyMeta StatusMeta = null;
    
        public static readonly UcsMoMeta Meta = null;
    
        
        string childAction;
        string enableNwStatsCollection;
        string mode;
        string operPowerRequirement;
        string rebootActionOnDestructive;
        string sacl;
    

        /// <summary>
        /// Same privilege list that the static constructor passes to the class Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
        		"read-only",
            };
    

        static AdaptorNwStatsMgmtCap() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
            EnableNwStatsCollectionMeta = new UcsPropertyMeta("EnableNwStatsCollection", "enableNwStatsCollection", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ENABLE_NW_STATS_COLLECTION_FALSE, ENABLE_NW_STATS_COLLECTION_NO, ENABLE_NW_STATS_COLLECTION_TRUE, ENABLE_NW_STATS_COLLECTION_YES}, new string[] {"0-4294967295"});
            ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {MODE_FULL, MODE_PARTIAL}, new string[] {"0-4294967295"});
            OperPowerRequirementMeta = new UcsPropertyMeta("OperPowerRequirement", "operPowerRequirement", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {OPER_POWER_REQUIREMENT_FULL, OPER_POWER_REQUIREMENT_NONE, OPER_POWER_REQUIREMENT_STANDBY}, new string[] {"0-4294967295"});
            RebootActionOnDestructiveMeta = new UcsPropertyMeta("RebootActionOnDestructive", "rebootActionOnDestructive", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {REBOOT_ACTION_ON_DESTRUCTIVE_ADAPTOR, REBOOT_ACTION_ON_DESTRUCTIVE_HOST, REBOOT_ACTION_ON_DESTRUCTIVE_NONE}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
            // The patterns take comma-separated lists and allow up to five sacl items and up to
            // four status items, for example "del,mod"; an empty string also matches both.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Built last because it captures the property meta references as they are at this
            // point; building it first would store the nulls the fields start with.
            Meta = new UcsMoMeta("AdaptorNwStatsMgmtCap", "adaptorNwStatsMgmtCap", "nw-stats-mgmt", _VersionMeta.Version302a, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] {
                DnMeta,
                EnableNwStatsCollectionMeta,
                ModeMeta,
                OperPowerRequirementMeta,
                RebootActionOnDestructiveMeta,
                RnMeta,
                SaclMeta,
                StatusMeta,
            });
        }
    

        /// <summary>
        /// Sets every bit, inherited ones included, so the next Dirty write emits dn, rn, status,
        /// the extra properties and every field; sacl still needs the All option.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
    

        protected internal string ChildAction { 
            get {
                return childAction;
            }
            set {
                // Setters only OR their bit in and nothing here clears dirtyMask0, so a field
                // stays marked even after being set back to its old value.
                dirtyMask0 |= FLD_MASK0_CHILDACTION; 
                childAction = value; 
            }
        }
    

        public string EnableNwStatsCollection { 
            get {
                return enableNwStatsCollection;
            }
            set {
                dirtyMask0 |= FLD_MASK0_ENABLENWSTATSCOLLECTION; 
                enableNwStatsCollection = value; 
            }
        }
    

        public string Mode { 
            get {
                return mode;
            }
            set {
                dirtyMask0 |= FLD_MASK0_MODE; 
                mode = value; 
            }
        }
    

        public string OperPowerRequirement { 
            get {
                return operPowerRequirement;
            }
            set {
                dirtyMask0 |= FLD_MASK0_OPERPOWERREQUIREMENT; 
                operPowerRequirement = value; 
            }
        }
    

        public string RebootActionOnDestructive { 
            get {
                return rebootActionOnDestructive;
            }
            set {
                dirtyMask0 |= FLD_MASK0_REBOOTACTIONONDESTRUCTIVE; 
                rebootActionOnDestructive = value; 
            }
        }
    

        /// <summary>
        /// No setter and no dirty bit: sacl only changes through LoadFromXml, and WriteXml writes
        /// it only for the All option.
        /// </summary>
        public string Sacl { 
            get {
                return sacl;
            }
        }
    

        

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { 
            child.Add((UcsBase)mo); 
        }
    

        #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "adaptorNwStatsMgmtCap", option);
        }
    
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and no changes reported, no element is written at all, not even an empty
            // one.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written unless the option is Dirty and its bit is clear; any
            // option other than Dirty writes it regardless of the mask.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
            	w.WriteAttributeString("childAction", childAction); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1) != 0)) {
            	w.WriteAttributeString("dn", dn); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ENABLENWSTATSCOLLECTION) != 0)) {
            	w.WriteAttributeString("enableNwStatsCollection", enableNwStatsCollection); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_MODE) != 0)) {
            	w.WriteAttributeString("mode", mode); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OPERPOWERREQUIREMENT) != 0)) {
            	w.WriteAttributeString("operPowerRequirement", operPowerRequirement); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_REBOOTACTIONONDESTRUCTIVE) != 0)) {
            	w.WriteAttributeString("rebootActionOnDestructive", rebootActionOnDestructive); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2) != 0)) {
            	w.WriteAttributeString("rn", rn); 
            }
            // Sacl has no dirty bit, so it is tied to the All option instead: neither Dirty nor
            // any other option besides All writes it.
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("sacl", sacl); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4) != 0)) {
            	w.WriteAttributeString("status", status); 
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8) != 0)) {
                // Extra attributes kept by LoadFromXml go back out with their first letter
                // lowered, undoing the raise applied when they were stored; bit 0x8 covers all of
                // them as one group.
                foreach (string key in xtraProperty.Keys) { 
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); 
                } 
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before moving to the attributes: once the reader sits on an attribute,
            // IsEmptyElement reports false, and the child loop below would then read past this
            // element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            // Fields are assigned directly rather than through the setters, so
                            // loading sets no dirty bits.
                            childAction = r.Value;
                        break;
                        case "dn":
                            dn = r.Value;
                        break;
                        case "enableNwStatsCollection":
                            enableNwStatsCollection = r.Value;
                        break;
                        case "mode":
                            mode = r.Value;
                        break;
                        case "operPowerRequirement":
                            operPowerRequirement = r.Value;
                        break;
                        case "rebootActionOnDestructive":
                            rebootActionOnDestructive = r.Value;
                        break;
                        case "rn":
                            rn = r.Value;
                        break;
                        case "sacl":
                            sacl = r.Value;
                        break;
                        case "status":
                            status = r.Value;
                        break;
                        default:
                            // Unknown attribute names are kept with the first letter raised, e.g.
                            // "fooBar" is stored as "FooBar", so WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } 
                catch {
                    // Any exception while handling an attribute stores it as an extra property
                    // instead of aborting the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
    
            if (!empty) {
                while (r.Read()) {
                   // Each child's LoadFromXml consumes its own subtree, so the first end tag seen
                   // here closes this element.
                   if (r.NodeType == XmlNodeType.EndElement) {
                        break;
                   }
                   if (r.NodeType == XmlNodeType.Element) {
                        // The element name selects the class; the child is added to the list
                        // before it loads and receives this object's handle.
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        child.Add(mo);
                        mo.LoadFromXml(r, handle);
                   }
                }
            }
        }
    
        #endregion
        #region Name Creation     

        /// <summary>
        /// The rn has no naming properties, so it is the fixed string that the static constructor
        /// also passes to Meta.
        /// </summary>
        public static string MakeRn() {
        	return "nw-stats-mgmt";
        }

        #endregion
    }
}

/*
 * Holds one power-budget record as raw strings, with static metadata for each attribute, and
 * converts it to and from XML. LoadFromXml copies an element's attributes into the fields, keeps
 * unknown attributes in xtraProperty, and builds nested child objects recursively. WriteXml does
 * the reverse. It writes either every attribute or, in dirty-only mode, just the writable ones
 * whose bit in dirtyMask0 is set. Only the three public setters and MarkDirty set those bits;
 * LoadFromXml leaves the mask untouched, so freshly loaded values are not treated as changes.
 */
using System;
using System.ComponentModel.Design;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class PowerBudget : ZalveroManagedObject
    {
        /// <summary>
        /// These two constants are the whole allowed-value list given to AdminActionMeta in the
        /// static constructor.
        /// </summary>
        public const string ADMIN_ACTION_RESET_POWER_PROFILE_DEFAULT = "reset-power-profile-default";
        public const string ADMIN_ACTION_START_POWER_CHAR = "start-power-char";
        /// <summary>
        /// Layout of dirtyMask0: WriteXml tests bits 1, 2, 4 and 8 for dn, rn, status and the extra
        /// attributes. The three masks here add bits 16, 32 and 64 for the only properties with
        /// setters.
        /// </summary>
        private const UInt32 FLD_MASK0_ADMINACTION = ((UInt32)1 << 4);
        private const UInt32 FLD_MASK0_ADMINSTATE = ((UInt32)1 << 5);
        private const UInt32 FLD_MASK0_POWCHARENABLE = ((UInt32)1 << 6);
        /// <summary>
        /// 127 is bits 0 through 6, so MarkDirty flags dn, rn, status, the extra attributes,
        /// adminAction, adminState and powCharEnable all at once.
        /// </summary>
        private const UInt32 FLD_MASK0 = 127u;
        /// <summary>
        /// One descriptor per attribute, assigned once in the static constructor and collected into
        /// Meta.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta;
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta MaxCpuPowerMeta;
        public static readonly UcsPropertyMeta MaxMemoryPowerMeta;
        public static readonly UcsPropertyMeta MaxPowerMeta;
        public static readonly UcsPropertyMeta MinCpuPowerMeta;
        public static readonly UcsPropertyMeta MinMemoryPowerMeta;
        public static readonly UcsPropertyMeta MinPowerMeta;
        public static readonly UcsPropertyMeta PowCharEnableMeta;
        public static readonly UcsPropertyMeta PowerCharStatusMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;

        /// <summary>
        /// Every value is kept as the attribute text received; nothing is parsed, so MaxPower and
        /// the other bounds stay strings.
        /// </summary>
        private string adminAction;
        private string adminState;
        private string childAction;
        private string description;
        private string maxCpuPower;
        private string maxMemoryPower;
        private string maxPower;
        private string minCpuPower;
        private string minMemoryPower;
        private string minPower;
        private string powCharEnable;
        private string powerCharStatus;

        static PowerBudget()
        {
            AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0u, 510u, null, new string[] {ADMIN_ACTION_RESET_POWER_PROFILE_DEFAULT, ADMIN_ACTION_START_POWER_CHAR}, new string[] {"0-4294967295"});
            // The allowed list takes both capitalized and lowercase spellings. The setter stores
            // whatever it is given without checking this list.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[0], new string[] {"0-4294967295"});
            // The CPU, memory and overall bounds are ReadOnly, have no setters, and WriteXml emits
            // them only with AllConfig.
            MaxCpuPowerMeta = new UcsPropertyMeta("MaxCpuPower", "maxCpuPower", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {"0-4294967295"});
            MaxMemoryPowerMeta = new UcsPropertyMeta("MaxMemoryPower", "maxMemoryPower", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {"0-4294967295"});
            MaxPowerMeta = new UcsPropertyMeta("MaxPower", "maxPower", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {"0-4294967295"});
            MinCpuPowerMeta = new UcsPropertyMeta("MinCpuPower", "minCpuPower", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {"0-4294967295"});
            MinMemoryPowerMeta = new UcsPropertyMeta("MinMemoryPower", "minMemoryPower", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {"0-4294967295"});
            MinPowerMeta = new UcsPropertyMeta("MinPower", "minPower", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {"0-4294967295"});
            PowCharEnableMeta = new UcsPropertyMeta("PowCharEnable", "powCharEnable", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
            PowerCharStatusMeta = new UcsPropertyMeta("PowerCharStatus", "powerCharStatus", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[0], new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            // The rn pattern "budget" equals what MakeRn returns, and the XML name "powerBudget"
            // equals the element name used by the short WriteXml overload.
            Meta = new UcsMoMeta("PowerBudget", "powerBudget", "budget", _VersionMeta.Version151f, UcsMoMeta.AccessType.InputOutput,
                new string[] {"AdvancedPowerProfile", "FaultInst", "StandardPowerProfile"},
                new string[] {"admin", "read-only", "user"},
                new UcsPropertyMeta[] {AdminActionMeta, AdminStateMeta, DnMeta, MaxCpuPowerMeta, MaxMemoryPowerMeta, MaxPowerMeta, MinCpuPowerMeta, MinMemoryPowerMeta, MinPowerMeta, PowCharEnableMeta, PowerCharStatusMeta, RnMeta, StatusMeta});
            // Reading PowerBudgetModular.Meta here runs that class's static initialization if it
            // has not already happened.
            ModularMeta = PowerBudgetModular.Meta;
        }

        /// <summary>
        /// Overwrites the whole mask rather than OR-ing, so the next DirtyOnly write emits every
        /// writable attribute plus the extra attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string AdminAction
        {
            get
            {
                return this.adminAction;
            }

            // Setting the bit is what makes a later DirtyOnly write include adminAction. Assigning
            // the field through LoadFromXml does not.
            set 
            {
                this.adminAction = value;
                dirtyMask0 |= FLD_MASK0_ADMINACTION;
            }
        }

        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            set 
            {
                this.adminState = value;
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            }
        }

        /// <summary>
        /// There is no setter; only LoadFromXml fills this, and WriteXml emits it only with
        /// AllConfig.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
        }

        public string MaxCpuPower
        {
            get
            {
                return this.maxCpuPower;
            }
        }

        public string MaxMemoryPower
        {
            get
            {
                return this.maxMemoryPower;
            }
        }

        public string MaxPower
        {
            get
            {
                return this.maxPower;
            }
        }

        public string MinCpuPower
        {
            get
            {
                return this.minCpuPower;
            }
        }

        public string MinMemoryPower
        {
            get
            {
                return this.minMemoryPower;
            }
        }

        public string MinPower
        {
            get
            {
                return this.minPower;
            }
        }

        public string PowCharEnable
        {
            get
            {
                return this.powCharEnable;
            }

            set 
            {
                this.powCharEnable = value;
                dirtyMask0 |= FLD_MASK0_POWCHARENABLE;
            }
        }

        public string PowerCharStatus
        {
            get
            {
                return this.powerCharStatus;
            }
        }

        /// <summary>
        /// Same three privilege names as in Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "user", "read-only"};

        /// <summary>
        /// The cast throws if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses "powerBudget" as the element name, the same XML name registered in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "powerBudget", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // A clean object in DirtyOnly mode writes nothing, not even an empty element, so its
            // children are skipped as well.
            if (option == WriteXmlOption.DirtyOnly  &&  !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Writable attributes are written for any option except DirtyOnly, and in DirtyOnly
            // only if their bit is set. Example: after only AdminState is set, the mask is 32, so
            // a DirtyOnly write emits adminState but not adminAction, and not dn unless bit 1 is
            // also set.
            if (option != WriteXmlOption.DirtyOnly  ||  (dirtyMask0 & FLD_MASK0_ADMINACTION) != 0) {
                w.WriteAttributeString("adminAction", this.adminAction);
            }

            if (option != WriteXmlOption.DirtyOnly  ||  (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) {
                w.WriteAttributeString("adminState", this.adminState);
            }

            // Read-only attributes appear only with AllConfig; a DirtyOnly write never includes
            // them.
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("description", this.description);
            }

            // Bit 1 marks dn. No member here sets it except MarkDirty.
            if (option != WriteXmlOption.DirtyOnly  ||  (dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("maxCpuPower", this.maxCpuPower);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("maxMemoryPower", this.maxMemoryPower);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("maxPower", this.maxPower);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("minCpuPower", this.minCpuPower);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("minMemoryPower", this.minMemoryPower);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("minPower", this.minPower);
            }

            if (option != WriteXmlOption.DirtyOnly  ||  (dirtyMask0 & FLD_MASK0_POWCHARENABLE) != 0) {
                w.WriteAttributeString("powCharEnable", this.powCharEnable);
            }

            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("powerCharStatus", this.powerCharStatus);
            }

            // Bit 2 marks rn.
            if (option != WriteXmlOption.DirtyOnly  ||  (dirtyMask0 & 2u) != 0) {
                w.WriteAttributeString("rn", this.rn);
            }

            // Bit 4 marks status.
            if (option != WriteXmlOption.DirtyOnly  ||  (dirtyMask0 & 4u) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 8 covers all extra attributes together. Keys go through FirstCharLower here,
            // pairing with the FirstCharUpper applied when they were stored during loading.
            if (option != WriteXmlOption.DirtyOnly  ||  (dirtyMask0 & 8u) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after the attributes and before WriteEndElement, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before MoveToNextAttribute, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Known attribute names go to their fields and all others to xtraProperty. No dirty
            // bits are set, so a loaded object starts out clean as far as this class is concerned.
            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name) {
                        case "adminAction":
                            this.adminAction = r.Value;
                            break;
    
                        case "adminState":
                            this.adminState = r.Value;
                            break;
    
                        case "childAction":
                            this.childAction = r.Value;
                            break;
    
                        case "description":
                            this.description = r.Value;
                            break;
    
                        case "dn":
                            this.dn = r.Value;
                            break;
    
                        case "maxCpuPower":
                            this.maxCpuPower = r.Value;
                            break;
    
                        case "maxMemoryPower":
                            this.maxMemoryPower = r.Value;
                            break;
    
                        case "maxPower":
                            this.maxPower = r.Value;
                            break;
    
                        case "minCpuPower":
                            this.minCpuPower = r.Value;
                            break;
    
                        case "minMemoryPower":
                            this.minMemoryPower = r.Value;
                            break;
    
                        case "minPower":
                            this.minPower = r.Value;
                            break;
    
                        case "powCharEnable":
                            this.powCharEnable = r.Value;
                            break;
    
                        case "powerCharStatus":
                            this.powerCharStatus = r.Value;
                            break;
    
                        case "rn":
                            this.rn = r.Value;
                            break;
    
                        case "status":
                            this.status = r.Value;
                            break;
    
                        // Unrecognized attributes are kept rather than dropped, so WriteXml can
                        // emit them again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex) {
                    // If assigning a known attribute throws, its raw value is kept as an extra
                    // attribute instead, and loading continues with the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children and no end tag, so reading stops here with the
            // reader still on the last attribute.
            if (empty) {
                return;
            }

            // Reads until this element's end tag. Each child's LoadFromXml consumes through its
            // own end tag, or stops after its attributes if it is empty, so the next Read here
            // lands on a sibling or on this element's end.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // Without a handle, children are created for the standard Zalvero model. With a
                    // handle, the handle must be an ZalveroHandle, or the cast throws.
                    UcsBase child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.ModelTypeZalvero : ((ZalveroHandle)handle).ModelType);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Always the fixed "budget", since this object's rn pattern in Meta has no naming
        /// properties.
        /// </summary>
        public static string MakeRn() {
            return "budget";
        }


#pragma warning restore 1591
    }
}

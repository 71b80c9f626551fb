/*
 * Holds the stored values, metadata and change tracking of the adaptor connection definition. Each
 * private field backs one attribute that LoadFromXml reads. Writable properties set a bit in
 * dirtyMask0 when assigned, and WriteXml in Dirty mode writes only the fields whose bit is set.
 * Read-only properties have no setter and no bit, so they change only through LoadFromXml. The
 * static meta objects describe each attribute and the class as a whole, including the
 * relative-name pattern that MakeRn follows.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    public partial class EquipmentBladeConnDef : FenvezoManagedObject
    {
        #region Fields

        /// <summary>
        /// Backing fields named after the XML attributes that WriteXml writes; strings start as
        /// null and numbers as zero until they are loaded or set.
        /// </summary>
        private string adaptorFamily;
        private ushort adaptorSlotNumber;
        private ushort adaptorSlotSpan;
        private string adaptorType;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private ushort parentAdaptorSlotNum;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private ushort switchPortMuxOffset;

        /// <summary>
        /// One metadata entry per attribute: the property name, the attribute name, the type and
        /// the access kind come first. Among the properties defined in this file, the ReadWrite and
        /// Implicit ones have setters and the ReadOnly ones do not.
        /// </summary>
        public static readonly UcsPropertyMeta AdaptorFamilyMeta = new UcsPropertyMeta("AdaptorFamily", "adaptorFamily", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta AdaptorSlotNumberMeta = new UcsPropertyMeta("AdaptorSlotNumber", "adaptorSlotNumber", typeof(ushort), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta AdaptorSlotSpanMeta = new UcsPropertyMeta("AdaptorSlotSpan", "adaptorSlotSpan", typeof(ushort), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-65535"});

        public static readonly UcsPropertyMeta AdaptorTypeMeta = new UcsPropertyMeta("AdaptorType", "adaptorType", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Implicit, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Implicit, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ParentAdaptorSlotNumMeta = new UcsPropertyMeta("ParentAdaptorSlotNum", "parentAdaptorSlotNum", typeof(ushort), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists the allowed policyOwner strings, the same three held by the POLICY_OWNER
        /// constants.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SwitchPortMuxOffsetMeta = new UcsPropertyMeta("SwitchPortMuxOffset", "switchPortMuxOffset", typeof(ushort), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-65535"});

        /// <summary>
        /// Class metadata gives the property and xml names, the rn pattern that MakeRn fills
        /// (AdaptorType, AdaptorFamily and AdaptorSlotNumber, in that order), the access kind and
        /// the full list of property metas above. ChildAction, IntId and the extra properties have
        /// no entry in that list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentBladeConnDef", "equipmentBladeConnDef", "adaptor-type-[AdaptorType]-family-[AdaptorFamily]-slot-[AdaptorSlotNumber]", _VersionMeta.Version202m, UcsMoMeta.AccessType.ReadWrite, new [] {"EquipmentBladeIOMConnDef", "EquipmentBladeSwitchConnDef"}, new [] {""}, new UcsPropertyMeta[] {AdaptorFamilyMeta, AdaptorSlotNumberMeta, AdaptorSlotSpanMeta, AdaptorTypeMeta, DescrMeta, DnMeta, NameMeta, ParentAdaptorSlotNumMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, SwitchPortMuxOffsetMeta});

        public static string[] AccessPrivilege = new[] {""}; 

#pragma warning disable 0414
        /// <summary>
        /// Dirty bits for the settable fields, one bit each from 0x10 upward; bits 0x1 to 0x8 are
        /// left for dn, rn, status and the extra properties, which WriteXml tests by literal value.
        /// </summary>
        private const uint FLD_MASK0_ADAPTORFAMILY = 0x10;
        private const uint FLD_MASK0_ADAPTORSLOTNUMBER = 0x20;
        private const uint FLD_MASK0_ADAPTORTYPE = 0x40;
        private const uint FLD_MASK0_CHILDACTION = 0x80;
        private const uint FLD_MASK0_DESCR = 0x100;
        private const uint FLD_MASK0_NAME = 0x200;
        private const uint FLD_MASK0_POLICYOWNER = 0x400;

        /// <summary>
        /// Union of every bit: 0xF0 | 0x700 | 0xF = 0x7FF. MarkDirty assigns it, so a new bit must
        /// be added both here and in WriteXml, or a Dirty write will leave that field out.
        /// </summary>
        private const uint FLD_MASK0 = 0
            | FLD_MASK0_ADAPTORFAMILY
            | FLD_MASK0_ADAPTORSLOTNUMBER
            | FLD_MASK0_ADAPTORTYPE
            | FLD_MASK0_CHILDACTION
            | FLD_MASK0_DESCR
            | FLD_MASK0_NAME
            | FLD_MASK0_POLICYOWNER | 0x1 | 0x2 | 0x4 | 0x8;
#pragma warning restore 414
        
        #endregion

        #region Properties
        /// <summary>
        /// Setters OR in their bit before storing and never clear it; the value is stored as given,
        /// so assigning the same value again still marks the field as changed.
        /// </summary>
        public string AdaptorFamily
        { 
            get
            {
                return this.adaptorFamily;
            }
            set 
            { 
                this.dirtyMask0 |= FLD_MASK0_ADAPTORFAMILY; 
                this.adaptorFamily = value;  
            }
        }

        public ushort AdaptorSlotNumber
        { 
            get
            {
                return this.adaptorSlotNumber;
            }
            set 
            { 
                this.dirtyMask0 |= FLD_MASK0_ADAPTORSLOTNUMBER; 
                this.adaptorSlotNumber = value;  
            }
        }

        /// <summary>
        /// Read-only view with no dirty bit; the field is set only by LoadFromXml and written only
        /// in Default mode.
        /// </summary>
        public ushort AdaptorSlotSpan
        { 
            get
            {
                return this.adaptorSlotSpan;
            }
        }

        public string AdaptorType
        { 
            get
            {
                return this.adaptorType;
            }
            set 
            { 
                this.dirtyMask0 |= FLD_MASK0_ADAPTORTYPE; 
                this.adaptorType = value;  
            }
        }

        /// <summary>
        /// Visible only to this assembly and derived types; setting it marks the childAction bit,
        /// so a Dirty write sends it.
        /// </summary>
        protected internal string ChildAction
        { 
            get
            {
                return this.childAction;
            }
            set 
            { 
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION; 
                this.childAction = value;  
            }
        }

        public string Descr
        { 
            get
            {
                return this.descr;
            }
            set 
            { 
                this.dirtyMask0 |= FLD_MASK0_DESCR; 
                this.descr = value;  
            }
        }

        /// <summary>
        /// No setter and no dirty bit; WriteXml emits intId only in Default mode.
        /// </summary>
        protected internal string IntId
        { 
            get
            {
                return this.intId;
            }
        }

        public string Name
        { 
            get
            {
                return this.name;
            }
            set 
            { 
                this.dirtyMask0 |= FLD_MASK0_NAME; 
                this.name = value;  
            }
        }

        public ushort ParentAdaptorSlotNum
        { 
            get
            {
                return this.parentAdaptorSlotNum;
            }
        }

        public uint PolicyLevel
        { 
            get
            {
                return this.policyLevel;
            }
        }

        /// <summary>
        /// Accepts any string; the values listed for it are the POLICY_OWNER constants.
        /// </summary>
        public string PolicyOwner
        { 
            get
            {
                return this.policyOwner;
            }
            set 
            { 
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER; 
                this.policyOwner = value;  
            }
        }

        /// <summary>
        /// Filled only by LoadFromXml and written only in Default mode.
        /// </summary>
        public string Sacl
        { 
            get
            {
                return this.sacl;
            }
        }

        public ushort SwitchPortMuxOffset
        { 
            get
            {
                return this.switchPortMuxOffset;
            }
        }
        #endregion
    }
}

/*
 * Models one fabric Fibre Channel SAN object as a set of string attributes, keyed by its id, and
 * moves it to and from XML. The setters of the writable attributes record each change as a bit in
 * dirtyMask0, and WriteXml reads those bits to decide which attributes to emit. LoadFromXml fills
 * the fields straight from attributes without setting any dirty bits, and builds nested child
 * objects through ClassFactory. The static metadata describes each property, the naming pattern,
 * the allowed child classes and the required privileges.
 */
namespace Calranex.Fenvezo 
{ 
    using System; 
    using Calranex.Ucs.Core;
    using System.Xml;

    
    public class FabricFcSan : FenvezoManagedObject
    {
        # region Constants
        /// <summary>
        /// The three id values match the enumeration given in IdMeta.
        /// </summary>
        public const string ID_A = "A";
        public const string ID_B = "B";
        public const string ID_NONE = "NONE";
        /// <summary>
        /// These two values match the enumeration given in UplinkTrunkingMeta.
        /// </summary>
        public const string UPLINK_TRUNKING_DISABLED = "disabled";
        public const string UPLINK_TRUNKING_ENABLED = "enabled";
        /// <summary>
        /// Each writable field gets its own bit above bit 3. WriteXml tests bits 1, 2, 4 and 8
        /// directly for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_ID = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_UPLINKTRUNKING = 128u;
        /// <summary>
        /// Covers all eight bits 0 through 7, so it includes the four low bits used for dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 255u;
        # endregion

        # region Fields
        private string childAction;
        private string configQualifier;
        private string id;
        private string locale;
        private string name;
        private string sacl;
        private string transport;
        private string type;
        private string uplinkTrunking;
        # endregion

        /// <summary>
        /// Sets every bit at once, so a Dirty write emits all writable attributes and the extra
        /// properties, not just the ones changed through setters.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        # region Properties
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            // Setting the property marks it for Dirty output. Assigning the field directly, as
            // LoadFromXml does, leaves it unmarked.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        } 
        
        /// <summary>
        /// Read-only here: it has no setter, so it is only filled from XML and only written in
        /// WithName mode.
        /// </summary>
        public string ConfigQualifier
        {
            get
            {
                return this.configQualifier;
            }
        } 
        
        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        } 
        
        public string Locale
        {
            get
            {
                return this.locale;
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
        
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        } 
        
        public string Transport
        {
            get
            {
                return this.transport;
            }
        } 
        
        public string Type
        {
            get
            {
                return this.type;
            }
        } 
        
        /// <summary>
        /// Expected to hold UPLINK_TRUNKING_DISABLED or UPLINK_TRUNKING_ENABLED. The setter itself
        /// does not check the value.
        /// </summary>
        public string UplinkTrunking
        {
            get
            {
                return this.uplinkTrunking;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_UPLINKTRUNKING;
                this.uplinkTrunking = value;
            }
        } 
        # endregion
       
        ///<summary>
        /// Add mo to FabricFcSan
        ///</summary>
        public void AddChild (ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        
        #region WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.WithName)
        {
            // Uses the element name fabricFcSan, which matches the XML name in Meta.
            this.WriteXml(w, "fabricFcSan", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.WithName)
        { 
            // In Dirty mode an object that reports no changes writes nothing at all, including its
            // children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) 
            {
                return;
            } 
            w.WriteStartElement(localName);
                // Writable attributes are emitted in every mode except Dirty, where each needs its
                // bit set. For example, if only Name was set, dirtyMask0 is 64 and only the name
                // attribute passes.
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                // Read-only attributes are emitted only in WithName mode. Any other mode, Dirty
                // included, leaves them out.
                if (option == WriteXmlOption.WithName) 
                {
                    w.WriteAttributeString("configQualifier", this.configQualifier);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0) 
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ID) != 0) 
                {
                    w.WriteAttributeString("id", this.id);
                }
                if (option == WriteXmlOption.WithName) 
                {
                    w.WriteAttributeString("locale", this.locale);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) 
                {
                    w.WriteAttributeString("name", this.name);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0) 
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.WithName) 
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0) 
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.WithName) 
                {
                    w.WriteAttributeString("transport", this.transport);
                }
                if (option == WriteXmlOption.WithName) 
                {
                    w.WriteAttributeString("type", this.type);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_UPLINKTRUNKING) != 0) 
                {
                    w.WriteAttributeString("uplinkTrunking", this.uplinkTrunking);
                }
                // Extra properties are stored with the first letter uppercased. Lowering it here
                // restores the attribute name as it appeared in the XML.
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0) 
                {
                    foreach (string key in this.xtraProperty.Keys) 
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                    }
                }
                // Children are written inside this element before it is closed, using the same
                // option.
                this.childWriteXml(w, option); 
            w.WriteEndElement();
        }
        #endregion
        
        #region Read from Xml
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving through the attributes, because IsEmptyElement only reports
            // correctly while the reader is on the element node itself.
            bool empty = r.IsEmptyElement;
            this.SetHandle (handle);
            // Known attribute names go to their fields. These assignments skip the setters, so a
            // freshly loaded object carries no dirty bits from them.
            while (r.MoveToNextAttribute()) 
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configQualifier":
                            this.configQualifier = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "locale":
                            this.locale = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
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
                        case "transport":
                            this.transport = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "uplinkTrunking":
                            this.uplinkTrunking = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under a name with its first letter
                            // uppercased, so WriteXml can emit them again later.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch{this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);}
            }
            // A self-closing element has no content and no end element, so reading further would
            // consume the parent's nodes.
            if (empty) 
            {
                return;
            }
            while (r.Read()) 
            {
                // If a child reads the same way as this method, it stops on its own end element.
                // That way the next EndElement seen here is the one that closes this object.
                if (r.NodeType == XmlNodeType.EndElement) 
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) 
                {
                    // The element name picks the concrete class. The child is added to the list
                    // before loading and is given the same handle.
                    UcsBase ucsObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsObject);
                    ucsObject.LoadFromXml(r, handle);
                }
            }
        } 
        #endregion
        
        /// <summary>
        /// The relative name is simply the id itself, matching the "[Id]" pattern in Meta. For
        /// example, "A" gives "A".
        /// </summary>
        public static string MakeRn(string id) 
        {
            return string.Format("{0}", id);
        }
        
        #region Constructors
        public FabricFcSan()
        {
        }
        #endregion

        #region Property Metadata
        #region Property Meta
        /// <summary>
        /// Its pattern allows a comma-separated list of up to three of the listed qualifier words.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigQualifierMeta = new UcsPropertyMeta("ConfigQualifier", "configQualifier", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|vsan-count-exceeds-limit),){0,2}(defaultValue|not-applicable|vsan-count-exceeds-limit){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Marked as the naming property, so the id value becomes the rn through MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"A", "B", "NONE"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Create-only. Its pattern allows up to 16 characters drawn from letters, digits, hyphen,
        /// dot, colon and underscore.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ReadWrite, with its allowed values held in the enumeration list instead of a pattern.
        /// </summary>
        public static readonly UcsPropertyMeta UplinkTrunkingMeta = new UcsPropertyMeta("UplinkTrunking", "uplinkTrunking", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled"}, new string[] {"0-4294967295"});
        #endregion

        #region Managed Object Meta
        /// <summary>
        /// The first string array lists the child class names allowed under this object. The second
        /// repeats the privileges found in AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricFcSan", "fabricFcSan", "[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"FabricFcSanEp", "FabricFcSanPc", "FabricFcoeSanEp", "FabricFcoeSanPc", "FabricSubGroup", "FabricVsan", "FaultInst"}, new string[] {"admin", "ext-san-config", "ext-san-policy"}, new UcsPropertyMeta[] {ConfigQualifierMeta, DnMeta, IdMeta, LocaleMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TransportMeta, TypeMeta, UplinkTrunkingMeta}); 
        #endregion
        #endregion
        
        #region Access Privilege
        /// <summary>
        /// Holds the same three privileges as Meta. The field is public, static and not readonly,
        /// so other code can replace it.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "ext-san-config", "ext-san-policy"};
        #endregion AccessPrivilege
    }
  
 
}

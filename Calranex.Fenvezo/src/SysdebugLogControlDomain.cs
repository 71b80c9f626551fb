/*
 * Represents one log-control domain object with string-valued attributes, records which of them
 * have changed in a bitmask, and converts the object to and from XML. Each property setter ORs its
 * bit into dirtyMask0, MarkDirty sets the whole FLD_MASK0 set at once, and WriteXml in Dirty mode
 * writes only the attributes whose bit is set. LoadFromXml fills the backing fields directly
 * without touching the mask, keeps unknown attributes in xtraProperty, and builds a child object
 * through ClassFactory for each nested element. The static constructor builds the property and
 * object metadata, whose value lists reuse the string constants declared at the top.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System;  
    using System.Xml;

    /// <summary>
    /// SysdebugLogControlDomain class
    /// </summary>
    public class SysdebugLogControlDomain : FenvezoManagedObject {
        /// <summary>
        /// Allowed values for Level. The static constructor passes this full list to LevelMeta, so
        /// a new level must be added there as well as here.
        /// </summary>
        public const string LEVEL_CRIT = "crit";
        public const string LEVEL_DEBUG0 = "debug0";
        public const string LEVEL_DEBUG1 = "debug1";
        public const string LEVEL_DEBUG2 = "debug2";
        public const string LEVEL_DEBUG3 = "debug3";
        public const string LEVEL_DEBUG4 = "debug4";
        public const string LEVEL_INFO = "info";
        public const string LEVEL_MAJOR = "major";
        public const string LEVEL_MINOR = "minor";
        public const string LEVEL_WARN = "warn";
        /// <summary>
        /// LevelFlag, Persist and Reset each accept the same four boolean spellings, kept as
        /// separate constants for each property.
        /// </summary>
        public const string LEVEL_FLAG_FALSE = "false";
        public const string LEVEL_FLAG_NO = "no";
        public const string LEVEL_FLAG_TRUE = "true";
        public const string LEVEL_FLAG_YES = "yes";
        /// <summary>
        /// The only value listed for Name in NameMeta. With MakeRn it gives the relative name
        /// domain-sysmgmt.
        /// </summary>
        public const string NAME_SYSMGMT = "sysmgmt";
        public const string PERSIST_FALSE = "false";
        public const string PERSIST_NO = "no";
        public const string PERSIST_TRUE = "true";
        public const string PERSIST_YES = "yes";
        public const string RESET_FALSE = "false";
        public const string RESET_NO = "no";
        public const string RESET_TRUE = "true";
        public const string RESET_YES = "yes";
        
        /// <summary>
        /// Property Meta
        /// </summary>
        public new static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// Each meta ties a C# property name to its XML attribute name, its value type, and the
        /// allowed values or pattern set in the static constructor.
        /// </summary>
        public static readonly UcsPropertyMeta LevelMeta;
        public static readonly UcsPropertyMeta LevelFlagMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PersistMeta;
        public static readonly UcsPropertyMeta ResetMeta;
        public new static readonly UcsPropertyMeta RnMeta;
        public new static readonly UcsPropertyMeta SaclMeta;
        public new static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// One bit per locally declared attribute, starting at bit 4. The DN, RN, STATUS and
        /// XTRAPROPS bits used in FLD_MASK0 are not declared here, and they must not collide with
        /// these. Sacl has no bit, so it is never tracked as dirty.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint) 1U << 4;
        private const uint FLD_MASK0_LEVEL = (uint) 1U << 5;
        private const uint FLD_MASK0_LEVELFLAG = (uint) 1U << 6;
        private const uint FLD_MASK0_NAME = (uint) 1U << 7;
        private const uint FLD_MASK0_PERSIST = (uint) 1U << 8;
        private const uint FLD_MASK0_RESET = (uint) 1U << 9;
        /// <summary>
        /// Union of every tracked attribute bit. Bits 4 through 9 contribute 16+32+64+128+256+512 =
        /// 0x3F0 on top of the four other masks.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_DN | 
                                      FLD_MASK0_RN | 
                                      FLD_MASK0_STATUS | 
                                      FLD_MASK0_XTRAPROPS | 
                                      FLD_MASK0_CHILDACTION | 
                                      FLD_MASK0_LEVEL | 
                                      FLD_MASK0_LEVELFLAG | 
                                      FLD_MASK0_NAME | 
                                      FLD_MASK0_PERSIST | 
                                      FLD_MASK0_RESET;
        
        /// <summary>
        /// MO Meta
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Backing fields stay null until a setter or LoadFromXml assigns them. LoadFromXml writes
        /// them directly, so loading leaves dirtyMask0 unchanged.
        /// </summary>
        private string childAction;
        private string level;
        private string levelFlag;
        private string name;
        private string persist;
        private string reset;
        private string sacl;
        
        /// <summary>
        /// Mark dirty this managed object.
        /// </summary>
        public override void MarkDirty() {
            // Assigns rather than ORs, so afterwards every attribute in FLD_MASK0 counts as
            // changed and a Dirty-mode WriteXml writes all of them.
            this.dirtyMask0 = (UInt32)FLD_MASK0;
        }
        
        #region UCS managed object properties
        /// <summary>
        /// Child action
        /// </summary>
        protected internal new string ChildAction {
            // Hides the inherited member with its own field and bit, so WriteXml reads childAction
            // from this class.
            get {
                return this.childAction;
            }
            
            set {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// Property  Level .
        /// </summary>
        public string Level {
            get {
                return this.level;
            }
            
            set {
                // Each setter sets its bit before storing the value. Assigning the same value
                // again still marks the attribute dirty.
                this.dirtyMask0 |= FLD_MASK0_LEVEL;
                this.level = value;
            }
        }
        
        /// <summary>
        /// Property  LevelFlag .
        /// </summary>
        public string LevelFlag {
            get {
                return this.levelFlag;
            }
            
            set {
                this.dirtyMask0 |= FLD_MASK0_LEVELFLAG;
                this.levelFlag = value;
            }
        }
        
        /// <summary>
        /// Property  Name .
        /// </summary>
        public new string Name {
            // Changing Name does not update rn. MakeRn builds the matching relative name.
            get {
                return this.name;
            }
            
            set {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        /// <summary>
        /// Property  Persist .
        /// </summary>
        public string Persist {
            get {
                return this.persist;
            }
            
            set {
                this.dirtyMask0 |= FLD_MASK0_PERSIST;
                this.persist = value;
            }
        }
        
        /// <summary>
        /// Property  Reset .
        /// </summary>
        public string Reset {
            get {
                return this.reset;
            }
            
            set {
                this.dirtyMask0 |= FLD_MASK0_RESET;
                this.reset = value;
            }
        }
        #endregion
        
        #region UCS non managed object properties
        /// <summary>
        /// Read-only from outside. Only LoadFromXml sets the backing field, and WriteXml writes it
        /// only with WriteXmlOption.All.
        /// </summary>
        public new string Sacl {
            get {
                return this.sacl;
            }
        }
        #endregion
        
        /// <summary>
        /// Constructor
        /// </summary>
        public SysdebugLogControlDomain() {
            // Does nothing. All fields keep their null defaults, and no dirty bits are set here.
            ;
        }
        
        /// <summary>
        /// Static constructor
        /// </summary>
        static SysdebugLogControlDomain() {
            // Dn and Rn are the only metas given two non-null numeric arguments, and the second of
            // these is the Persist bit. Every meta ends with the same range string.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, new uint?(0), new uint?(FLD_MASK0_PERSIST), null, new string[] { }, new string[] { "0-4294967295" });
            LevelMeta = new UcsPropertyMeta("Level", "level", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] { LEVEL_CRIT, LEVEL_DEBUG0, LEVEL_DEBUG1, LEVEL_DEBUG2, LEVEL_DEBUG3, LEVEL_DEBUG4, LEVEL_INFO, LEVEL_MAJOR, LEVEL_MINOR, LEVEL_WARN }, new string[] { "0-4294967295" });
            LevelFlagMeta = new UcsPropertyMeta("LevelFlag", "levelFlag", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] { LEVEL_FLAG_FALSE, LEVEL_FLAG_NO, LEVEL_FLAG_TRUE, LEVEL_FLAG_YES }, new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {NAME_SYSMGMT}, new string[] { "0-4294967295" });
            PersistMeta = new UcsPropertyMeta("Persist", "persist", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] { PERSIST_FALSE, PERSIST_NO, PERSIST_TRUE, PERSIST_YES }, new string[] { "0-4294967295" });
            ResetMeta = new UcsPropertyMeta("Reset", "reset", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] { RESET_FALSE, RESET_NO, RESET_TRUE, RESET_YES }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, new uint?(0), new uint?( FLD_MASK0_PERSIST ), null, new string[] { }, new string[] { "0-4294967295" });
            // Sacl is the only property with a later version constant. Its pattern accepts up to
            // five comma-separated values from none, del, mod, addchild and cascade, for example
            // del,mod. Because every part is optional, an empty string also matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // The Status pattern works the same way with up to four entries, for example
            // created,modified.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // The object meta names the XML element, the rn template domain-[Name] that MakeRn
            // follows, the three child class names, the privileges admin and operations, and the
            // nine property metas.
            Meta = new UcsMoMeta("SysdebugLogControlDomain", "sysdebugLogControlDomain", "domain-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { "SysdebugLogControlDestinationFile", "SysdebugLogControlDestinationSyslog", "SysdebugLogControlModule" }, new string[] { "admin", "operations" }, new UcsPropertyMeta[] { DnMeta, LevelMeta, LevelFlagMeta, NameMeta, PersistMeta, ResetMeta, RnMeta, SaclMeta, StatusMeta });
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo){
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses sysdebugLogControlDomain as the element name. The other overload lets a caller
        /// choose a different name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All ) {
            WriteXml(w, "sysdebugLogControlDomain", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All ) {
            // In Dirty mode a clean object writes nothing at all, not even its start element, so
            // its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && !( this.IsDirty() )) return;
            w.WriteStartElement(localName);
            // Every attribute block follows one rule: it is written in any mode other than Dirty,
            // and in Dirty mode only when its bit is set.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_DN)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_LEVEL)) {
                w.WriteAttributeString("level", this.level);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_LEVELFLAG)) {
                w.WriteAttributeString("levelFlag", this.levelFlag);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_NAME)) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_PERSIST)) {
                w.WriteAttributeString("persist", this.persist);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_RESET)) {
                w.WriteAttributeString("reset", this.reset);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_RN)) {
                w.WriteAttributeString("rn", this.rn);
            }
            // Sacl has no dirty bit and is written only for All, so every other mode, Dirty
            // included, omits it.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_STATUS)) {
                w.WriteAttributeString("status", this.status);
            }
            // Extra properties share one bit, so either all of them are written or none are. Their
            // keys were stored with an upper-case first letter, and lowering it restores the name
            // that was read: fooBar is stored as FooBar and written back as fooBar.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_XTRAPROPS)) {
                foreach (string k in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(k), this.xtraProperty[k]);
                }
            }
            // Children are written after all attributes and before the end element, because XML
            // requires attributes to come before child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null ) {
            // Read while the reader is still on the element. After MoveToNextAttribute the reader
            // sits on attribute nodes, where IsEmptyElement no longer describes the element.
            Boolean isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // Any exception raised while assigning a known attribute sends the name and value
                // to xtraProperty instead, so one bad attribute does not stop the load.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        case "level":
                            this.level = r.Value;
                            break;
                        
                        case "levelFlag":
                            this.levelFlag = r.Value;
                            break;
                        
                        case "name":
                            this.name = r.Value;
                            break;
                        
                        case "persist":
                            this.persist = r.Value;
                            break;
                        
                        case "reset":
                            this.reset = r.Value;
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
                        
                        default:
                            // Unknown attributes are kept with an upper-case first letter, so
                            // fooBar becomes FooBar, and WriteXml lowers it again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the nodes that follow it in the parent.
            if (isEmpty) return;
            // Loops until this element's end tag. Text and other node types are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                else if (r.NodeType == XmlNodeType.Element) {
                    // Each child element becomes an object chosen by its element name. It is added
                    // to the child list before it loads, then reads its own content using the same
                    // handle.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle );
                }
            }
        }
        
        /// <summary>
        /// Formats the relative name from the rn template, so sysmgmt gives domain-sysmgmt. A null
        /// name gives domain-, since string.Format writes a null argument as an empty string.
        /// </summary>
        public static string MakeRn(string name) {
            return string.Format("domain-{0}", name);
        }
        /// <summary>
        /// Repeats the privilege list given to Meta. The two are separate arrays, so a change to
        /// one must be made to the other as well.
        /// </summary>
        public static string[] AccessPrivilege = new String[] { 
            "admin", 
            "operations"
        };
    }
}

/*
 * Represents one module's logging settings as a managed object: its name, current and default log
 * levels, and a reset flag, all held as strings and carried as XML attributes. Each setter sets
 * one bit in the inherited dirtyMask0, and WriteXml in Dirty mode uses those bits to pick which
 * attributes to emit, so the mask is the shared state that links edits to serialization.
 * LoadFromXml assigns the backing fields directly, so loading leaves the mask untouched, and it
 * builds any child elements through ClassFactory. The static constructor builds the metadata that
 * ties the properties to the "module-[Name]" naming pattern, which MakeRn also produces.
 */
namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    
    
    #region SysdebugLogControlModule
    public class SysdebugLogControlModule : FenvezoManagedObject {

        #region Constants
        
        /// <summary>
        /// The DEFAULT_LEVEL_* and LEVEL_* constants hold the same ten strings. DefaultLevel and
        /// Level are plain strings whose setters store any value unchecked, so these constants are
        /// the only place callers find the listed choices.
        /// </summary>
        public const string DEFAULT_LEVEL_CRIT = "crit";
        
        public const string DEFAULT_LEVEL_DEBUG0 = "debug0";
        
        public const string DEFAULT_LEVEL_DEBUG1 = "debug1";
        
        public const string DEFAULT_LEVEL_DEBUG2 = "debug2";
        
        public const string DEFAULT_LEVEL_DEBUG3 = "debug3";
        
        public const string DEFAULT_LEVEL_DEBUG4 = "debug4";
        
        public const string DEFAULT_LEVEL_INFO = "info";
        
        public const string DEFAULT_LEVEL_MAJOR = "major";
        
        public const string DEFAULT_LEVEL_MINOR = "minor";
        
        public const string DEFAULT_LEVEL_WARN = "warn";
        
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
        /// Four accepted reset strings, forming two spellings each of a false and a true value. The
        /// Reset setter does not map one spelling to the other.
        /// </summary>
        public const string RESET_FALSE = "false";
        
        public const string RESET_NO = "no";
        
        public const string RESET_TRUE = "true";
        
        public const string RESET_YES = "yes";

        /// <summary>
        /// Bits 4 to 8 belong to this class's own fields. Bits 0 to 3 appear as literals in
        /// WriteXml: 1 for dn, 2 for rn, 4 for status and 8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        
        private const uint FLD_MASK0_DEFAULTLEVEL = (uint)1 << 5;
        
        private const uint FLD_MASK0_LEVEL = (uint)1 << 6;
        
        private const uint FLD_MASK0_NAME = (uint)1 << 7;
        
        private const uint FLD_MASK0_RESET = (uint)1 << 8;
        
        /// <summary>
        /// 511 is binary 111111111, which sets bits 0 through 8. That covers the four literal bits
        /// plus the five named masks above, so MarkDirty flags every mask-controlled attribute at
        /// once.
        /// </summary>
        private const uint FLD_MASK0 = 511;
        #endregion

        #region Property metadata

        public readonly static UcsPropertyMeta DefaultLevelMeta;
        public readonly static UcsPropertyMeta DnMeta;
        public readonly static UcsPropertyMeta LevelMeta;
        public readonly static UcsPropertyMeta NameMeta;
        public readonly static UcsPropertyMeta ResetMeta;
        public readonly static UcsPropertyMeta RnMeta;
        public readonly static UcsPropertyMeta SaclMeta;
        public readonly static UcsPropertyMeta StatusMeta;

        #endregion

        #region Mo metadata

        /// <summary>
        /// Declared with new, so this class's metadata and privilege list hide the base class's
        /// statics of the same names.
        /// </summary>
        new public readonly static UcsMoMeta Meta;
        new public static string[] AccessPrivilege;
        #endregion

        #region Mo Properties

        private string childAction;
        private string defaultLevel;
        private string level;
        private string name;
        private string reset;
        private string sacl;
        #endregion

        static SysdebugLogControlModule() {
            // The ten strings listed here match the DEFAULT_LEVEL_* constants, and LevelMeta below
            // carries the same list. ResetMeta refers to the RESET_* constants by name instead of
            // repeating literals.
            DefaultLevelMeta = new UcsPropertyMeta("DefaultLevel", "defaultLevel", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string [] {
                        "crit",
                        "debug0",
                        "debug1",
                        "debug2",
                        "debug3",
                        "debug4",
                        "info",
                        "major",
                        "minor",
                        "warn"}, new string [] {
                        "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readonly, 0x0, 256, null, new string [] {}, new string [] {
                        "0-4294967295"});
            LevelMeta = new UcsPropertyMeta("Level", "level", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string [] {
                        "crit",
                        "debug0",
                        "debug1",
                        "debug2",
                        "debug3",
                        "debug4",
                        "info",
                        "major",
                        "minor",
                        "warn"}, new string [] {
                        "0-4294967295"});
            // Name is the only property given the IdentifierNameSpecific access type. Its value
            // fills the [Name] placeholder in the "module-[Name]" pattern passed to Meta.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.IdentifierNameSpecific, 0x1, 510, null, new string [] {}, new string [] {
                        "0-4294967295"});
            ResetMeta = new UcsPropertyMeta("Reset", "reset", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string [] {
                        RESET_FALSE,
                        RESET_NO,
                        RESET_TRUE,
                        RESET_YES}, new string [] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readonly, 0x0, 256, null, new string [] {}, new string [] {
                        "0-4294967295"});
            // The pattern accepts up to five comma-separated tokens drawn from none, del, mod,
            // addchild and cascade, for example "del,mod". Unlike the other metas, this one uses
            // Version302a.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Readonly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string [] {}, new string [] {
                        "0-4294967295"});
            // The pattern accepts up to four comma-separated tokens drawn from removed, created,
            // modified and deleted, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string [] {}, new string [] {
                        "0-4294967295"});
            // Meta lists eight property metas. ChildAction has no entry here, yet WriteXml and
            // LoadFromXml still handle it as the childAction attribute.
            Meta = new UcsMoMeta("SysdebugLogControlModule", "sysdebugLogControlModule", "module-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Implicit, new string [] {}, new string [] {
                        "admin",
                        "operations"}, new UcsPropertyMeta[] {
                        DefaultLevelMeta,
                        DnMeta,
                        LevelMeta,
                        NameMeta,
                        ResetMeta,
                        RnMeta,
                        SaclMeta,
                        StatusMeta});
            // Repeats the "admin" and "operations" privileges that were also passed to Meta.
            AccessPrivilege = new string[] {"admin",
                "operations"};
        }

        /// <summary>
        /// Replaces the mask instead of OR-ing into it, so afterwards a Dirty-mode WriteXml emits
        /// every attribute except sacl, which the mask does not control.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        public SysdebugLogControlModule () {
        }

        /// <summary>
        /// Unlike the public properties, ChildAction is visible only to this assembly and to
        /// derived types. Its setter still marks bit 4.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }

            set {
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }
        
        ///<summary>
        ///The default debug level. ; This property has named enums. Below are the enum options.  ;   Enum Name: "DEFAULT_LEVEL_CRIT:crit"; Enum Name: "DEFAULT_LEVEL_DEBUG0:debug0"; Enum Name: "DEFAULT_LEVEL_DEBUG1:debug1"; Enum Name: "DEFAULT_LEVEL_DEBUG2:debug2"; Enum Name: "DEFAULT_LEVEL_DEBUG3:debug3"; Enum Name: "DEFAULT_LEVEL_DEBUG4:debug4"; Enum Name: "DEFAULT_LEVEL_INFO:info"; Enum Name: "DEFAULT_LEVEL_MAJOR:major"; Enum Name: "DEFAULT_LEVEL_MINOR:minor"; Enum Name: "DEFAULT_LEVEL_WARN:warn"
        ///</summary>
        public string DefaultLevel {
            get {
                return this.defaultLevel;
            }

            set {
                this.defaultLevel = value;
                dirtyMask0 |= FLD_MASK0_DEFAULTLEVEL;
            }
        }
        
        ///<summary>
        ///The current debug level. ; This property has named enums. Below are the enum options.  ;   Enum Name: "LEVEL_CRIT:crit"; Enum Name: "LEVEL_DEBUG0:debug0"; Enum Name: "LEVEL_DEBUG1:debug1"; Enum Name: "LEVEL_DEBUG2:debug2"; Enum Name: "LEVEL_DEBUG3:debug3"; Enum Name: "LEVEL_DEBUG4:debug4"; Enum Name: "LEVEL_INFO:info"; Enum Name: "LEVEL_MAJOR:major"; Enum Name: "LEVEL_MINOR:minor"; Enum Name: "LEVEL_WARN:warn"
        ///</summary>
        public string Level {
            get {
                return this.level;
            }

            set {
                this.level = value;
                dirtyMask0 |= FLD_MASK0_LEVEL;
            }
        }
        
        ///<summary>
        ///The current module. ; This property carries identifier tag.
        ///</summary>
        public string Name {
            get {
                return this.name;
            }

            set {
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }
        
        ///<summary>
        ///Reset debugging level. ; This property has named enums. Below are the enum options.  ;   Enum Name: "RESET_FALSE:false"; Enum Name: "RESET_NO:no"; Enum Name: "RESET_TRUE:true"; Enum Name: "RESET_YES:yes"
        ///</summary>
        public string Reset {
            get {
                return this.reset;
            }

            set {
                this.reset = value;
                dirtyMask0 |= FLD_MASK0_RESET;
            }
        }
        
        ///<summary>
        ///Access Control List
        ///</summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase. The dirty mask is not
        /// touched.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses "sysdebugLogControlModule" as the element name, the same XML name given to
            // Meta.
            WriteXml(w, "sysdebugLogControlModule", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object that IsDirty reports as clean writes nothing, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Each attribute is written when the option is not Dirty, or when its bit is set. For
            // example, if only Level has been set since the mask was zero, dirtyMask0 is 64, and
            // Dirty mode writes just the level attribute inside the element.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DEFAULTLEVEL) != 0)) {
                w.WriteAttributeString("defaultLevel", this.defaultLevel);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_LEVEL) != 0)) {
                w.WriteAttributeString("level", this.level);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_RESET) != 0)) {
                w.WriteAttributeString("reset", this.reset);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            }
            // Sacl is tied to All rather than to the mask, so any option other than All leaves it
            // out, including Dirty after MarkDirty.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8) != 0)) {
                // Lowercasing the first character undoes the uppercasing applied in LoadFromXml.
                // For example, the stored key "FooBar" is written back as "fooBar".
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before it is closed, using the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null) {
            // Read before the attribute loop, because once the reader is positioned on an
            // attribute, IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Fields are assigned directly rather than through the properties, so loading
                    // sets no dirty bits.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "defaultLevel":
                            this.defaultLevel = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "level":
                            this.level = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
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
                            // An unrecognised attribute is kept under its name with the first
                            // letter uppercased, for example "fooBar" becomes "FooBar", so
                            // WriteXml can emit it again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If handling an attribute throws, the attribute is kept as an extra property
                    // in the same way as an unknown name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's nodes.
            if (empty) { return; }
            while (r.Read()) {
                // This EndElement closes this object's own element. Each child consumes its own
                // subtree inside its LoadFromXml call, so deeper end tags never reach this check.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) { break; }
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    // The child's concrete type comes from ClassFactory using the element name.
                    // The child is added to this object's list before it loads, and the same
                    // handle is passed down to it.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        new public static string MakeRn(string name) {
            // Produces the same form as the "module-[Name]" pattern in Meta, for example
            // "module-x" for the name "x". No escaping or null check is applied.
            return string.Format("module-{0}", name);
        }
    }
    #endregion
}

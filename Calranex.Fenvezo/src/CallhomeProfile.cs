/*
 * Represents one profile object whose fields (alert groups, description, format, level, size
 * limit, name) are kept in private fields and exchanged as XML attributes. Every public setter ORs
 * its own bit into the inherited dirtyMask0, and WriteXml with the Dirty option writes only the
 * attributes whose bits are set. LoadFromXml fills the fields directly from attributes, bypassing
 * the setters. It then builds child objects from nested elements. The static constructor builds
 * the property metadata and the object metadata, whose naming pattern "profile-[Name]" is the same
 * shape MakeRn produces.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class CallhomeProfile : FenvezoManagedObject
    {

    public const string FORMAT_FULL_TXT = "fullTxt";
    public const string FORMAT_SHORT_TXT = "shortTxt";
    public const string FORMAT_XML = "xml";
    public const string LEVEL_CRITICAL = "critical";
    public const string LEVEL_DEBUG = "debug";
    public const string LEVEL_DISASTER = "disaster";
    public const string LEVEL_FATAL = "fatal";
    public const string LEVEL_MAJOR = "major";
    public const string LEVEL_MINOR = "minor";
    public const string LEVEL_NORMAL = "normal";
    public const string LEVEL_NOTIFICATION = "notification";
    public const string LEVEL_WARNING = "warning";
    /// <summary>
    /// Per-field bits start at bit 4 because WriteXml tests bits 0 to 3 with literals for dn, rn,
    /// status and the extra attributes.
    /// </summary>
    private const uint FLD_MASK0_ALERTGROUPS = (uint)1 << 4;
    private const uint FLD_MASK0_CHILDACTION = (uint)1 << 5;
    private const uint FLD_MASK0_DESCR = (uint)1 << 6;
    private const uint FLD_MASK0_FORMAT = (uint)1 << 7;
    private const uint FLD_MASK0_LEVEL = (uint)1 << 8;
    private const uint FLD_MASK0_MAXSIZE = (uint)1 << 9;
    private const uint FLD_MASK0_NAME = (uint)1 << 10;
    /// <summary>
    /// 2047 is 0x7FF, bits 0 through 10, so it covers the four low bits and all seven named field
    /// bits.
    /// </summary>
    private const uint FLD_MASK0 = 2047U;

        #region Public Properties
        
            
    /// <summary>
    /// Each metadata field is assigned once, in the static constructor, before any instance exists.
    /// </summary>
    public static readonly UcsPropertyMeta AlertGroupsMeta;

    public static readonly UcsPropertyMeta DescrMeta;

    public static readonly UcsPropertyMeta DnMeta;

    public static readonly UcsPropertyMeta FormatMeta;

    public static readonly UcsPropertyMeta LevelMeta;

    public static readonly UcsPropertyMeta MaxSizeMeta;

    public static readonly UcsPropertyMeta NameMeta;

    public static readonly UcsPropertyMeta RnMeta;

    public static readonly UcsPropertyMeta SaclMeta;

    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsMoMeta Meta;
    
            
    /// <summary>
    /// The setter marks the field dirty even when the new value equals the old one or is null; the
    /// array is stored by reference, so changing its elements afterwards sets no dirty bit.
    /// </summary>
    public string[] AlertGroups
    {

        get
        {
            return this.alertGroups;
        }


        set
        {
            this.dirtyMask0 |= CallhomeProfile.FLD_MASK0_ALERTGROUPS;
            this.alertGroups = value;
        }

    }

    protected internal string ChildAction
    {

        get
        {
            return this.childAction;
        }


        set
        {
            this.dirtyMask0 |= CallhomeProfile.FLD_MASK0_CHILDACTION;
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
            this.dirtyMask0 |= CallhomeProfile.FLD_MASK0_DESCR;
            this.descr = value;
        }

    }

    public string Format
    {

        get
        {
            return this.format;
        }


        set
        {
            this.dirtyMask0 |= CallhomeProfile.FLD_MASK0_FORMAT;
            this.format = value;
        }

    }

    public string Level
    {

        get
        {
            return this.level;
        }


        set
        {
            this.dirtyMask0 |= CallhomeProfile.FLD_MASK0_LEVEL;
            this.level = value;
        }

    }

    /// <summary>
    /// The setter stores any uint; it does not check the 1-5000000 range recorded in MaxSizeMeta.
    /// </summary>
    public uint MaxSize
    {

        get
        {
            return this.maxSize;
        }


        set
        {
            this.dirtyMask0 |= CallhomeProfile.FLD_MASK0_MAXSIZE;
            this.maxSize = value;
        }

    }

    /// <summary>
    /// Name is the naming property, the value inserted into the "profile-[Name]" relative name.
    /// </summary>
    public string Name
    {

        get
        {
            return this.name;
        }


        set
        {
            this.dirtyMask0 |= CallhomeProfile.FLD_MASK0_NAME;
            this.name = value;
        }

    }

    /// <summary>
    /// There is no setter; the value arrives only through LoadFromXml and is written back only when
    /// WriteXml gets WriteXmlOption.All.
    /// </summary>
    public string Sacl
    {

        get
        {
            return this.sacl;
        }

    }
        #endregion


        #region Constructors
        public CallhomeProfile() :  base()
        {
        }

        static CallhomeProfile()
        {
           // The pattern accepts a comma-separated list of up to twelve group names: at most
           // eleven names each followed by a comma, then one optional name.
           AlertGroupsMeta = new UcsPropertyMeta("AlertGroups", "alertGroups", typeof(string[]), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((diagnostic|all|syslogPort|inventory|system|license|environmental|test|linecard|lifeCycle|calranexTac|supervisor),){0,11}(diagnostic|all|syslogPort|inventory|system|license|environmental|test|linecard|lifeCycle|calranexTac|supervisor){0,1}", new string[] {}, new string[] {"0-4294967295"});
           DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
           DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});
           FormatMeta = new UcsPropertyMeta("Format", "format", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {FORMAT_FULL_TXT, FORMAT_SHORT_TXT, FORMAT_XML}, new string[] {"0-4294967295"});
           LevelMeta = new UcsPropertyMeta("Level", "level", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {LEVEL_CRITICAL, LEVEL_DEBUG, LEVEL_DISASTER, LEVEL_FATAL, LEVEL_MAJOR, LEVEL_MINOR, LEVEL_NORMAL, LEVEL_NOTIFICATION, LEVEL_WARNING}, new string[] {"0-4294967295"});
           MaxSizeMeta = new UcsPropertyMeta("MaxSize", "maxSize", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-5000000"});
           // Names are 1 to 16 characters of letters, digits, hyphen, dot, colon and underscore.
           NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
           RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});
           // Sacl is the only property tagged with Version302a; every other property uses
           // Version101e.
           SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
           StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            // The privilege list here matches AccessPrivilege.
            Meta = new UcsMoMeta("CallhomeProfile", "callhomeProfile", "profile-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[] {"CallhomeDest"}, new string[] {"admin", "operations"}, new UcsPropertyMeta[] {AlertGroupsMeta, DescrMeta, DnMeta, FormatMeta, LevelMeta, MaxSizeMeta, NameMeta, RnMeta, SaclMeta, StatusMeta});
        }
        #endregion

    
        #region Methods
                
        /// <summary>
        /// Setting all eleven bits makes the next Dirty write emit every attribute except sacl,
        /// which is written only under All.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = CallhomeProfile.FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "callhomeProfile" as the element name, the same XML name given to Meta.
            WriteXml(w, "callhomeProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When nothing is dirty the whole element is skipped, and its children are not written
            // either.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ALERTGROUPS) != 0))
            {
                // A null array is written as an empty attribute; {"system","test"} becomes
                // "system,test".
                w.WriteAttributeString("alertGroups", string.Join(",",this.alertGroups ?? new string[0]));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 0 marks dn dirty; bits 1, 2 and 3 below do the same for rn, status and the extra
            // attributes.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (uint)1 << 0) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_FORMAT) != 0))
            {
                w.WriteAttributeString("format", this.format);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_LEVEL) != 0))
            {
                w.WriteAttributeString("level", this.level);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_MAXSIZE) != 0))
            {
                w.WriteAttributeString("maxSize", XmlConvert.ToString(this.maxSize));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (uint)1 << 1) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Any option other than All leaves sacl out, even when every dirty bit is set.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (uint)1 << 2) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (uint)1 << 3) != 0))
            {
                // Keys were stored with an upper-case first letter on load, so the first letter is
                // lowered back to rebuild the attribute name.
                foreach (string xK in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xK), this.xtraProperty[xK]);
                }
            }

            // Children are written after all attributes, because XmlWriter accepts no attributes
            // once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be captured now: once the reader moves onto an attribute it no
            // longer reports on the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Fields are assigned directly, not through the setters, so a freshly loaded object
            // carries no new dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {

                        case "alertGroups":
                            // An empty attribute yields a one-element array holding "", not an
                            // empty array.
                            this.alertGroups = r.Value.Split((',').ToString().ToCharArray());
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "format":
                            this.format = r.Value;
                            break;
                        case "level":
                            this.level = r.Value;
                            break;
                        case "maxSize":
                            // XmlConvert.ToUInt32 throws on text such as "-1" or "abc"; the catch
                            // below then keeps the raw text and maxSize keeps its previous value.
                            this.maxSize = XmlConvert.ToUInt32(r.Value);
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
                        default:
                            // Unrecognised attributes are kept with an upper-case first letter so
                            // WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that fails to convert is stored like an unknown attribute, under the
                    // capitalised attribute name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would run
            // into the parent's content.
            if (empty)
            {
                return;
            }

            UcsBase child;
            // Text and other non-element nodes are skipped; the first EndElement reached here
            // closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type is chosen from the element name, and the child then reads
                    // its own attributes and content from the same reader.
                    child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        
        #endregion

        #region Class Constants
        /// <summary>
        /// These are the same two privileges passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "operations" };
        #endregion
        #region Fields
        /// <summary>
        /// Stays null until set or loaded; WriteXml turns null into an empty attribute.
        /// </summary>
        private string[] alertGroups;
        private string childAction;
        private string descr;
        private string format;
        private string level;
        /// <summary>
        /// Defaults to 0, which lies outside the 1-5000000 range declared in MaxSizeMeta until a
        /// value is set or loaded.
        /// </summary>
        private uint maxSize;
        private string name;
        private string sacl;
        #endregion
        #region Utility Functions

        /// <summary>
        /// Builds the relative name in the "profile-[Name]" pattern, so "full" gives
        /// "profile-full"; the name is not checked against NameMeta's pattern.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("profile-{0}", name);
        }

        #endregion
    }

}

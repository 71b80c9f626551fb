/*
 * Models a syslog log destination with only a level and a default level, and turns it into and out
 * of XML the same way as the file destination. Setters for ChildAction, DefaultLevel and Level
 * each OR a bit into dirtyMask0, and MarkDirty sets every bit at once. WriteXml in Dirty mode
 * emits only the attributes whose bits are set. LoadFromXml assigns fields directly from the
 * attributes and then builds one child object for each nested element through ClassFactory.
 */
using System;
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class SysdebugLogControlDestinationSyslog : FenvezoManagedObject
    {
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
        /// <summary>
        /// The LEVEL_ constants are the same ten strings as the DEFAULT_LEVEL_ ones and as the
        /// allowed values in LevelMeta.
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
        /// The field bits start at 0x10 as in the file destination, but this class has only three
        /// of them. The low bits 0x1-0x8 gate dn, rn, status and the extra attributes in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_DEFAULTLEVEL = 0x20;
        private const uint FLD_MASK0_LEVEL = 0x40;
        /// <summary>
        /// 0x7F is the seven bits 0x1 through 0x40: the four low bits plus the three field bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x7F;
        #region Property Meta
        public static readonly UcsPropertyMeta DefaultLevelMeta = new UcsPropertyMeta("DefaultLevel", "defaultLevel", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"crit", "debug0", "debug1", "debug2", "debug3", "debug4", "info", "major", "minor", "warn"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(0x00), 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta LevelMeta = new UcsPropertyMeta("Level", "level", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"crit", "debug0", "debug1", "debug2", "debug3", "debug4", "info", "major", "minor", "warn"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(0x00), 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// As in the file class, Sacl is read-only, tagged Version302a, and limited to
        /// comma-separated none, del, mod, addchild or cascade entries.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        #endregion // Property Meta

        #region Mo Meta
        /// <summary>
        /// The six property metas omit ChildAction, even though that field is serialized and has a
        /// dirty bit.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SysdebugLogControlDestinationSyslog", "sysdebugLogControlDestinationSyslog", "syslog", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {"admin", "operations"}, new UcsPropertyMeta[] { DefaultLevelMeta, DnMeta, LevelMeta, RnMeta, SaclMeta, StatusMeta });
        #endregion // Mo Meta

        /// <summary>
        /// LoadFromXml fills these fields directly and so sets no dirty bits; only the setters
        /// below do.
        /// </summary>
        private string childAction;
        private string defaultLevel;
        private string level;
        private string sacl;

        #region Constructor
        public SysdebugLogControlDestinationSyslog()
        {
        }

        public override void MarkDirty()
        {
            // This overwrites the mask with 0x7F, so a following Dirty write emits everything
            // except sacl.
            this.dirtyMask0 = FLD_MASK0;
        }
        #endregion // Constructor

        #region Properties
        /// <summary>
        /// Only the assembly and subclasses can set ChildAction, and doing so marks bit 0x10.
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
        public string DefaultLevel
        {
            get
            {
                return this.defaultLevel;
            }
            // The value is stored unchecked; DefaultLevelMeta lists the allowed strings, but
            // nothing here compares against them.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DEFAULTLEVEL;
                this.defaultLevel = value;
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
                this.dirtyMask0 |= FLD_MASK0_LEVEL;
                this.level = value;
            }
        }
        /// <summary>
        /// Sacl is read-only here; it gets a value only from LoadFromXml and is written out only in
        /// All mode.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
            
        }
        #endregion // Properties
        #region Methods
        /// <summary>
        /// The cast throws InvalidCastException for an object that is not a UcsBase, and adding a
        /// child does not mark this object dirty.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The default element name matches the one declared in Meta.
            WriteXml(w, "sysdebugLogControlDestinationSyslog", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object in Dirty mode returns before writing its start tag, so none of
            // its children are emitted either.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // For example, after only Level = "crit" the mask is 0x40, so a Dirty write emits
            // level="crit" alone, plus any low-bit groups that are set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DEFAULTLEVEL) != 0)
                w.WriteAttributeString("defaultLevel", this.defaultLevel);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_LEVEL) != 0)
                w.WriteAttributeString("level", this.level);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", this.rn);
            // sacl depends on the exact All option rather than on a dirty bit.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", this.status);
            // Bit 0x8 covers every extra attribute together, and each key is written with its
            // first letter lowered.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving onto attributes, because IsEmptyElement is false on
            // attribute nodes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            
            // Attribute names are matched case-sensitively, so "Level" falls to the default case
            // and becomes an extra property.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // An exception from the switch stores the raw value as an extra property,
                    // keyed by the name with its first letter raised.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no child nodes or end tag, so the method stops here.
            if (isEmpty)
                return;
            // The loop ends at the first EndElement, which is this element's own only if each
            // child's LoadFromXml reads through its own end tag, as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the type that ClassFactory creates, and the child
                    // is loaded with the same handle.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }

        #endregion // Methods
        #region Static Mo Utilities
        public static string[] AccessPrivilege = new string[] { "admin", "operations" };
        public static string MakeRn()
        {
            // This returns the fixed relative name "syslog", which matches the rn given in Meta.
            return "syslog";
        }
        #endregion // Static Mo Utilities
    }
}

/*
 * Models a log destination that writes to files, with backup count, size, default size, level and
 * default level, and turns it into and out of XML. A bitmask in dirtyMask0 records which fields
 * have changed: each setter ORs in its own bit, and MarkDirty sets every bit at once. WriteXml
 * uses that mask in Dirty mode to emit only the changed attributes. In every other mode it writes
 * all attributes. LoadFromXml fills the fields straight from the attributes without touching the
 * mask. It then builds one child object for each nested element, so a freshly loaded object writes
 * nothing in Dirty mode until a setter or MarkDirty runs.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class SysdebugLogControlDestinationFile : FenvezoManagedObject
    {
        /// <summary>
        /// The DEFAULT_LEVEL_ and LEVEL_ constants repeat the same ten strings that
        /// DefaultLevelMeta and LevelMeta list as allowed values; the setters below store any
        /// string without comparing it to these.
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
        /// Each settable field owns one bit of dirtyMask0, starting at 0x10. The lower bits 0x1,
        /// 0x2, 0x4 and 0x8 are tested in WriteXml for dn, rn, status and the extra attributes, but
        /// no setter in this class sets them.
        /// </summary>
        private const uint FLD_MASK0_BACKUPCOUNT = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_DEFAULTLEVEL = 0x40;
        private const uint FLD_MASK0_DEFAULTSIZE = 0x80;
        private const uint FLD_MASK0_LEVEL = 0x100;
        private const uint FLD_MASK0_SIZE = 0x200;
        /// <summary>
        /// 0x3FF is every bit from 0x1 through 0x200, so it covers the four low bits plus the six
        /// field bits above it.
        /// </summary>
        private const uint FLD_MASK0 = 0x3FF;
        #region Property Meta
        /// <summary>
        /// The last array holds the allowed range. BackupCount may be 1-9, and DefaultSize and Size
        /// may be 1000000-20000000. Of these metas, only Dn, Rn and Sacl are read-only.
        /// </summary>
        public static readonly UcsPropertyMeta BackupCountMeta = new UcsPropertyMeta("BackupCount", "backupCount", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-9"});
        public static readonly UcsPropertyMeta DefaultLevelMeta = new UcsPropertyMeta("DefaultLevel", "defaultLevel", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"crit", "debug0", "debug1", "debug2", "debug3", "debug4", "info", "major", "minor", "warn"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DefaultSizeMeta = new UcsPropertyMeta("DefaultSize", "defaultSize", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1000000-20000000"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(0x00), 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta LevelMeta = new UcsPropertyMeta("Level", "level", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"crit", "debug0", "debug1", "debug2", "debug3", "debug4", "info", "major", "minor", "warn"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(0x00), 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Sacl is the only property tagged Version302a. Its pattern accepts up to five
        /// comma-separated actions drawn from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SizeMeta = new UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1000000-20000000"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        #endregion // Property Meta

        #region Mo Meta
        /// <summary>
        /// The array lists nine property metas; ChildAction has a field and a dirty bit but no
        /// entry here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SysdebugLogControlDestinationFile", "sysdebugLogControlDestinationFile", "file", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {"admin", "operations"}, new UcsPropertyMeta[] { BackupCountMeta, DefaultLevelMeta, DefaultSizeMeta, DnMeta, LevelMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta });
        #endregion // Mo Meta

        /// <summary>
        /// LoadFromXml writes these fields directly, while callers go through the properties, so
        /// only the property path marks anything dirty.
        /// </summary>
        private ushort backupCount;
        private string childAction;
        private string defaultLevel;
        private uint defaultSize;
        private string level;
        private string sacl;
        private uint size;

        #region Constructor
        public SysdebugLogControlDestinationFile()
        {
        }

        /// <summary>
        /// This assigns rather than ORs, so the mask becomes 0x3FF whatever it held before, and the
        /// next Dirty write emits every attribute except sacl.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        #endregion // Constructor

        #region Properties
        /// <summary>
        /// Setting a field twice leaves its single bit set, and nothing here clears bits. The value
        /// is stored as given, without the 1-9 range check from BackupCountMeta.
        /// </summary>
        public ushort BackupCount
        {
            get
            {
                return this.backupCount;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_BACKUPCOUNT;
                this.backupCount = value;
            }
        }
        /// <summary>
        /// Only the assembly and subclasses can set ChildAction, and doing so marks bit 0x20.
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
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DEFAULTLEVEL;
                this.defaultLevel = value;
            }
        }
        public uint DefaultSize
        {
            get
            {
                return this.defaultSize;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DEFAULTSIZE;
                this.defaultSize = value;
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
        /// Sacl has no setter and no dirty bit; it gets a value only from LoadFromXml, and WriteXml
        /// writes it only in All mode.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
            
        }
        public uint Size
        {
            get
            {
                return this.size;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_SIZE;
                this.size = value;
            }
        }
        #endregion // Properties
        #region Methods
        /// <summary>
        /// The cast throws InvalidCastException for an object that is not a UcsBase, and adding a
        /// child sets no dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// This supplies the fixed element name that the Meta entry uses, then hands over to the
        /// overload that does the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "sysdebugLogControlDestinationFile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its element, so
            // its children are skipped too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Outside Dirty mode each attribute is written unconditionally. In Dirty mode, setting
            // BackupCount = 3 and then Level = "warn" gives mask 0x110, so only backupCount="3"
            // and level="warn" appear, plus any low-bit groups that are set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_BACKUPCOUNT) != 0)
                w.WriteAttributeString("backupCount", System.Xml.XmlConvert.ToString(this.backupCount));
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DEFAULTLEVEL) != 0)
                w.WriteAttributeString("defaultLevel", this.defaultLevel);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DEFAULTSIZE) != 0)
                w.WriteAttributeString("defaultSize", System.Xml.XmlConvert.ToString(this.defaultSize));
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_LEVEL) != 0)
                w.WriteAttributeString("level", this.level);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", this.rn);
            // sacl is tied to the exact All option, so Dirty mode and any other option leave it
            // out.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_SIZE) != 0)
                w.WriteAttributeString("size", System.Xml.XmlConvert.ToString(this.size));
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", this.status);
            // One bit gates every extra attribute together, and each stored key has its first
            // letter lowered back, so "FooBar" is written as fooBar.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
            // Children are written before WriteEndElement, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // This is read before the loop because once the reader sits on an attribute node,
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "backupCount":
                            // ToUInt16 throws on text such as "abc" or "70000", and the catch
                            // below handles that case.
                            this.backupCount = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "defaultLevel":
                            this.defaultLevel = r.Value;
                            break;
                        case "defaultSize":
                            this.defaultSize = XmlConvert.ToUInt32(r.Value);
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
                        case "size":
                            this.size = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // An unknown attribute is kept under its name with the first letter
                            // raised, so "fooBar" is stored as "FooBar" and WriteXml writes it
                            // back as fooBar.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // When parsing fails, the raw text lands in xtraProperty instead. For example,
                    // backupCount="abc" is stored under "BackupCount", and the backupCount field
                    // keeps its previous value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag to consume, so reading further
            // would run into the parent's content.
            if (isEmpty)
                return;
            // The method returns at the first EndElement it reaches. That tag is this element's
            // own only if each child's LoadFromXml reads through its own end tag, as this method
            // does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The factory picks the child's type from the element name. The child is added
                    // before it loads and gets the same handle.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }

        #endregion // Methods
        #region Static Mo Utilities
        /// <summary>
        /// These are the same two privilege names given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "operations" };
        /// <summary>
        /// This returns the fixed relative name "file", which matches the rn given in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "file";
        }
        #endregion // Static Mo Utilities
    }
}

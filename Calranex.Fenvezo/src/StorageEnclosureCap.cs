/*
 * Represents a storage enclosure capability as a managed object that can be written to XML and
 * loaded back from it. Static metadata describes each attribute and the rn pattern built from
 * Type. Setters for ChildAction and Type set bits in dirtyMask0, which WriteXml reads when only
 * changed attributes are requested. LoadFromXml fills fields straight from attributes, without
 * touching the dirty bits, and builds child objects recursively through ClassFactory. MakeRn
 * builds the same relative name that the Meta pattern describes.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
public class StorageEnclosureCap : FenvezoManagedObject
{
    /// <summary>
    /// Each property meta pairs a property name with its XML attribute name, CLR type, access type,
    /// optional regex and list of allowed values.
    /// </summary>
    public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta DiskVariantMeta = new UcsPropertyMeta("DiskVariant", "diskVariant", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]
        {
        }
    , new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
    , new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta NumSlotsMeta = new UcsPropertyMeta("NumSlots", "numSlots", typeof(ushort), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new
        string[]
        {
        }
    , new string[] {"0-4294967295"});
    /// <summary>
    /// The four allowed values are the two spellings of each boolean, matching the REMOVABLE_
    /// constants below.
    /// </summary>
    public static readonly UcsPropertyMeta RemovableMeta = new UcsPropertyMeta("Removable", "removable", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new
        string[] {"false", "no", "true", "yes"}
    , new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The regex accepts up to five comma-separated tokens, for example "del,mod" or "none".
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status is the only ReadWrite property here; its regex allows up to four comma-separated
    /// tokens such as "created,modified".
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]
        {
        }
    , new string[] {"0-4294967295"});
    /// <summary>
    /// Naming access marks Type as the key of the rn, so its value picks which physical-holder this
    /// object is.
    /// </summary>
    public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"dedicated-rear-ssd-enclosure", "hdd-expansion-tray", "hdd-mother-board", 
        "ioe-nvme-enclosure", "sb-nvme-enclosure", "server-front-load", "server-pch", "unknown"}
   , new string[] {"0-4294967295"});

    /// <summary>
    /// The rn pattern substitutes Type: a Type of "server-front-load" gives
    /// "physical-holder-server-front-load".
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageEnclosureCap", "storageEnclosureCap", "physical-holder-[Type]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {""}, new UcsPropertyMeta[]
        {
            DescrMeta, DiskVariantMeta, DnMeta, IdMeta, NumSlotsMeta, RemovableMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta}
        );

        public const string REMOVABLE_FALSE = "false";
        public const string REMOVABLE_NO = "no";
        public const string REMOVABLE_TRUE = "true";
        public const string REMOVABLE_YES = "yes";
        public const string TYPE_DEDICATED_REAR_SSD_ENCLOSURE = "dedicated-rear-ssd-enclosure";
        public const string TYPE_HDD_EXPANSION_TRAY = "hdd-expansion-tray";
        public const string TYPE_HDD_MOTHER_BOARD = "hdd-mother-board";
        public const string TYPE_IOE_NVME_ENCLOSURE = "ioe-nvme-enclosure";
        public const string TYPE_SB_NVME_ENCLOSURE = "sb-nvme-enclosure";
        public const string TYPE_SERVER_FRONT_LOAD = "server-front-load";
        public const string TYPE_SERVER_PCH = "server-pch";
        public const string TYPE_UNKNOWN = "unknown";
        /// <summary>
        /// WriteXml tests bits 0 to 3 as literals (0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
        /// properties); bit 4 belongs to childAction and bit 5 to type.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_TYPE = (uint)1 << 5;
        /// <summary>
        /// (1 &lt;&lt; 6) - 1 = 63 (0x3F), which covers all six bits in use.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)1 << 6) - 1;

        private string childAction;
        private string descr;
        private string diskVariant;
        private uint id;
        private ushort numSlots;
        private string removable;
        private string sacl;
        private string type;

        public static string[] AccessPrivilege = new string[] {""};

    public StorageEnclosureCap()
    {
    }

    public override void MarkDirty()
    {
        // Setting all six bits makes a Dirty write emit every attribute that has a dirty bit.
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
        set
        {
            // The bit is set before the value is stored so that a later Dirty write includes
            // childAction.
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
    }

    public string DiskVariant
    {
        get
        {
            return this.diskVariant;
        }
    }

    public uint Id
    {
        get
        {
            return this.id;
        }
    }

    public ushort NumSlots
    {
        get
        {
            return this.numSlots;
        }
    }

    public string Removable
    {
        get
        {
            return this.removable;
        }
    }

    public string Sacl
    {
        get
        {
            return this.sacl;
        }
    }

    public string Type
    {
        get
        {
            return this.type;
        }
        set
        {
            // Only the field and its bit change here; rn and dn keep whatever values they had.
            this.dirtyMask0 |= FLD_MASK0_TYPE;
            this.type = value;
        }
    }

    public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
    {
        // The cast throws InvalidCastException for a ManagedObject that does not derive from
        // UcsBase.
        child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Uses the element name that LoadFromXml and ClassFactory see for this class.
        WriteXml(w, "storageEnclosureCap", option);
    }

    /// <exclude/>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty and no dirty bits, nothing is written, not even an empty element.
        if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Under All every attribute is written, and under Dirty only those whose bit is set.
        // Descr, diskVariant, id, numSlots, removable and sacl have no bit, so they appear only
        // under All. Any other option writes the masked attributes but not these six.
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("descr", this.descr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("diskVariant", this.diskVariant);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
            // XmlConvert formats the number culture-independently, so LoadFromXml can parse it
            // back with XmlConvert.ToUInt32.
            w.WriteAttributeString("id", XmlConvert.ToString((uint)this.id));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("numSlots", XmlConvert.ToString((ushort)this.numSlots));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("removable", this.removable);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
        {
            w.WriteAttributeString("rn", this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("sacl", this.sacl);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
        {
            w.WriteAttributeString("status", this.status);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
        {
            w.WriteAttributeString("type", this.type);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
        {
            // Bit 0x8 gates all extra properties as one group; keys were stored with a capitalised
            // first letter, so it is lowered again to restore the attribute name.
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Read before moving to the attributes, because IsEmptyElement is false once the reader
        // sits on an attribute node.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                // Fields are assigned directly rather than through setters, so loading leaves
                // dirtyMask0 unchanged.
                switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "descr":
                    this.descr = r.Value;
                    break;
                case "diskVariant":
                    this.diskVariant = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "id":
                    // A value that does not parse as a uint, such as "abc", throws, and the catch
                    // below keeps it.
                    this.id = XmlConvert.ToUInt32(r.Value);
                    break;
                case "numSlots":
                    // A value above 65535, such as "70000", overflows ushort and lands in the
                    // catch below.
                    this.numSlots = XmlConvert.ToUInt16(r.Value);
                    break;
                case "removable":
                    this.removable = r.Value;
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
                case "type":
                    this.type = r.Value;
                    break;
                default:
                    // Unrecognised attributes are kept under a capitalised name so that WriteXml
                    // can emit them again.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch (Exception)
            {
                // A value that failed conversion is kept as raw text, and the typed field keeps
                // its previous value.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        if (empty)
        {
            return;
        }
        // Each child's LoadFromXml reads from the same reader, so the next Read resumes after
        // whatever it consumed. The first EndElement reached here closes this element.
        while(r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType == XmlNodeType.Element)
            {
                // The element's tag name picks the concrete class, and each child is loaded with
                // the same handle.
                UcsBase p = ClassFactory.CreateObject(r.Name);
                this.child.Add(p);
                p.LoadFromXml(r, handle);
            }
        }
    }

    public static string MakeRn(string type)
    {
        // For example, "hdd-expansion-tray" gives "physical-holder-hdd-expansion-tray", the same
        // as the Meta rn pattern; a null type leaves just the prefix.
        return string.Format("physical-holder-{0}", type);
    }
}
}

/*
 * Models one named node in a tree of managed objects and converts it to and from XML. The node
 * carries dn, rn, sacl, source and status attributes, and keeps any attribute it does not
 * recognise. LoadFromXml fills fields straight from the reader's attributes and builds child
 * objects recursively through ClassFactory. WriteXml emits the attributes and then hands the
 * children to the base class. A shared bitmask, dirtyMask0, records which fields changed: property
 * setters set single bits and MarkDirty sets all of them. In DIRTY_ONLY mode, WriteXml emits only
 * the attributes whose bits are set.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
public class PolicyInfraFirmware : FenvezoManagedObject
{
    /// <summary>
    /// These are the allowed values for Source, and SourceMeta lists exactly these three. The
    /// Source setter itself stores whatever string it is given.
    /// </summary>
    public const string SOURCE_LOCAL = "local";
    public const string SOURCE_PENDING_POLICY = "pending-policy";
    public const string SOURCE_POLICY = "policy";
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295"  });

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295"  });

    /// <summary>
    /// The pattern accepts a comma-separated list of up to five of none, del, mod, addchild and
    /// cascade, such as "del,mod". Sacl is read-only here and has no setter.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string [] {  }, new string [] { "0-4294967295"  });

    public static readonly UcsPropertyMeta SourceMeta = new UcsPropertyMeta("Source", "source", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{SOURCE_LOCAL, SOURCE_PENDING_POLICY, SOURCE_POLICY}, new string [] { "0-4294967295"  });

    /// <summary>
    /// The pattern accepts up to four comma-separated status words, such as "created,modified".
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string [] {  }, new string [] { "0-4294967295"  });

    /// <summary>
    /// These are bits of dirtyMask0: bit 4 tracks childAction and bit 5 tracks source. WriteXml
    /// uses bits 0, 1, 2 and 3 for dn, rn, status and the extra attributes.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 1 << 4;

    private const uint FLD_MASK0_SOURCE = 1 << 5;

    /// <summary>
    /// All tracked bits together give 16|1|2|4|32|8 = 63 (0x3F). Sacl has no bit because it is
    /// written only in ALL mode.
    /// </summary>
    private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION | (1 << 0) | (1 << 1) | (1 << 2) | FLD_MASK0_SOURCE | (1 << 3);

    /// <summary>
    /// This bundles the property metas above. Its rn string is the one MakeRn returns, and its
    /// privilege list matches AccessPrivilege.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyInfraFirmware", "policyInfraFirmware", "fabric-fw-ctrl", _VersionMeta.Version211a, UcsMoMeta.AccessType.NameBound, new string [] { "PolicyControlledInstance", "PolicyControlledType" }, new string [] { "admin", "operations" }, new UcsPropertyMeta [] { DnMeta, RnMeta, SaclMeta, SourceMeta, StatusMeta });

    private string childAction;
    private string sacl;
    private string source;

    /// <summary>
    /// This assigns the mask rather than OR-ing into it, so a following DIRTY_ONLY write emits
    /// every attribute except sacl.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
        set
        {
            // The bit is set even when the value is unchanged, so childAction goes into the next
            // DIRTY_ONLY write.
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
            childAction = value;
        }
    }
    public string Sacl
    {
        get
        {
            return sacl;
        }
    }
    public string Source
    {
        get
        {
            return source;
        }
        set
        {
            // Starting from a mask of 0, setting Source gives 32. A DIRTY_ONLY write then emits
            // source as the only attribute of this element.
            dirtyMask0 |= FLD_MASK0_SOURCE;
            source = value;
        }
    }
    public static string[] AccessPrivilege = { "admin", "operations" } ;
    public void AddChild(ManagedObject mo)
    {
        // The object is appended without checks. The cast throws InvalidCastException if mo is not
        // a UcsBase.
        this.child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.ALL)
    {
        WriteXml(w, "policyInfraFirmware", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.ALL)
    {
        // In DIRTY_ONLY mode, a node that IsDirty reports as clean is skipped entirely: no element
        // is written and no children.
        if (option == WriteXmlOption.DIRTY_ONLY && !this.IsDirty())
            return;
        w.WriteStartElement(localName);

        // Each attribute is written unless the mode is DIRTY_ONLY and its bit is clear. Any other
        // mode writes it unconditionally.
        if (option != WriteXmlOption.DIRTY_ONLY || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            w.WriteAttributeString("childAction", childAction);

        if (option != WriteXmlOption.DIRTY_ONLY || ((dirtyMask0 & (1 << 0)) != 0))
            w.WriteAttributeString("dn", dn);

        if (option != WriteXmlOption.DIRTY_ONLY || ((dirtyMask0 & (1 << 1)) != 0))
            w.WriteAttributeString("rn", rn);

        // Sacl is written only in ALL mode, so other modes that are not DIRTY_ONLY still leave it
        // out.
        if (option == WriteXmlOption.ALL)
            w.WriteAttributeString("sacl", sacl);

        if (option != WriteXmlOption.DIRTY_ONLY || ((dirtyMask0 & FLD_MASK0_SOURCE) != 0))
            w.WriteAttributeString("source", source);

        if (option != WriteXmlOption.DIRTY_ONLY || ((dirtyMask0 & (1 << 2)) != 0))
            w.WriteAttributeString("status", status);

        // The extra attributes share bit 3 and are written with their first letter lowered, which
        // undoes the uppercasing applied when they were loaded.
        if (option != WriteXmlOption.DIRTY_ONLY || ((dirtyMask0 & (1 << 3)) != 0))
        {foreach (string key in xtraProperty.Keys)
        {
            w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
        }}
        // Children come after all attributes, because XmlWriter needs attributes written before
        // any element content.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // IsEmptyElement only describes the element while the reader sits on it, so it is captured
        // before MoveToNextAttribute moves the reader onto attributes.
        bool notEmpty = !r.IsEmptyElement;
        SetHandle(handle);
        // Fields are assigned directly rather than through the setters, so loading leaves
        // dirtyMask0 unchanged.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction": childAction = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "rn": rn = r.Value; break;
                    case "sacl": sacl = r.Value; break;
                    case "source": source = r.Value; break;
                    case "status": status = r.Value; break;
                    default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                }
            }
            catch (System.Exception)
            {
                // If handling an attribute throws, the attribute is stored in xtraProperty and
                // loading continues.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no children and no end tag, so reading stops here.
        if (!notEmpty)
            return;
        while (r.Read())
        {
            // The loop stops at the first EndElement it sees, and nodes other than elements are
            // skipped.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                break;
            if (r.NodeType == System.Xml.XmlNodeType.Element)
            {
                // The child is created from the element name and added to the list before its own
                // LoadFromXml runs with the same handle.
                UcsBase t = ClassFactory.CreateObject(r.Name);               
                this.child.Add(t);
                t.LoadFromXml(r, handle);
            }
        }
    }

    public static string MakeRn()
    {
        // This fixed relative name matches the one recorded in Meta.
        return "fabric-fw-ctrl";
    }
}}

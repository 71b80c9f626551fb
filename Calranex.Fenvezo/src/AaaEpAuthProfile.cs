/*
 * Maps one authentication profile object between its in-memory fields and an XML element. Each
 * writable property setter sets a bit in dirtyMask0. WriteXml uses those bits in Dirty mode so
 * that only changed attributes are emitted, and it writes read-only values only in Defined mode.
 * LoadFromXml fills the fields straight from attributes, so the dirty bits stay unchanged, and it
 * then builds child objects recursively. The static constructor builds the property and class
 * metadata that describe the allowed values, access types and naming pattern.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
public class AaaEpAuthProfile : FenvezoManagedObject
{
    /// <summary>
    /// These string constants match the value sets declared for IpmiOverLanMeta and PolicyOwnerMeta
    /// in the static constructor.
    /// </summary>
    new public const string INT_ID_NONE = "none";
    public const string IPMI_OVER_LAN_DISABLE = "disable";
    public const string IPMI_OVER_LAN_ENABLE = "enable";
    public const string POLICY_OWNER_LOCAL = "local";
    public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
    public const string POLICY_OWNER_POLICY = "policy";
    /// <summary>
    /// Each writable field owns one dirty bit, from bit 4 to bit 8; bits below 4 are not defined in
    /// this class.
    /// </summary>
    new const uint FLD_MASK0_CHILDACTION = 1u << 4;
    new const uint FLD_MASK0_DESCR = 1u << 5;
    new const uint FLD_MASK0_IPMIOVERLAN = 1u << 6;
    new const uint FLD_MASK0_NAME = 1u << 7;
    new const uint FLD_MASK0_POLICYOWNER = 1u << 8;
    /// <summary>
    /// MarkDirty assigns this value, which sets every bit from 0 to 8, so the inherited flags
    /// tested in WriteXml (dn, rn, status, extra properties) are marked along with this class's
    /// five flags.
    /// </summary>
    new const uint FLD_MASK0 = 0x01FF; // 9 bits

    new public static readonly UcsPropertyMeta DescrMeta;
    new public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta IpmiOverLanMeta;
    public static readonly UcsPropertyMeta NameMeta;
    public static readonly UcsPropertyMeta PolicyLevelMeta;
    public static readonly UcsPropertyMeta PolicyOwnerMeta;
    new public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta SaclMeta;
    new public static readonly UcsPropertyMeta StatusMeta;

    new public static readonly UcsMoMeta Meta;

    private string childAction;
    private string descr;
    private string intId;
    private string ipmiOverLan;
    private string name;
    private uint policyLevel;
    private string policyOwner;
    private string sacl;

    /// <summary>
    /// Each setter below records the change in dirtyMask0 before storing the value, so that a later
    /// Dirty-mode WriteXml includes the attribute.
    /// </summary>
    new protected internal string ChildAction
    {
        get { return childAction; }
        set
        {
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
            childAction = value;
        }
    }
    new public string Descr
    {
        get { return descr; }
        set
        {
            dirtyMask0 |= FLD_MASK0_DESCR;
            descr = value;
        }
    }
    /// <summary>
    /// Read-only properties (IntId, PolicyLevel, Sacl) have no dirty bit; only LoadFromXml fills
    /// them, and WriteXml emits them only in Defined mode.
    /// </summary>
    new protected internal string IntId { get { return intId; } }
    public string IpmiOverLan
    {
        get { return ipmiOverLan; }
        set
        {
            dirtyMask0 |= FLD_MASK0_IPMIOVERLAN;
            ipmiOverLan = value;
        }
    }
    public string Name
    {
        get { return name; }
        set
        {
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        }
    }
    public uint PolicyLevel { get { return policyLevel; } }
    public string PolicyOwner
    {
        get { return policyOwner; }
        set
        {
            dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            policyOwner = value;
        }
    }
    public string Sacl { get { return sacl; } }

    /// <summary>
    /// Holds the same four privilege names that the static constructor passes to Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "aaa", "admin", "ls-security", "ls-security-policy" };

    /// <summary>
    /// The cast throws InvalidCastException if mo is not a UcsBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((UcsBase)mo);
    }

    /// <summary>
    /// Used to force a full write in Dirty mode, for example on an object built without changing
    /// any of its setters.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Writes under the element name aaaEpAuthProfile by delegating to the overload that takes the
    /// name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defined)
    {
        WriteXml(w, "aaaEpAuthProfile", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defined)
    {
        // In Dirty mode, an object with no dirty bits writes nothing at all, including its
        // children.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
        {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute with a dirty bit follows the same rule: it is always written outside
        // Dirty mode, and in Dirty mode only when its bit is set.
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
        {
            w.WriteAttributeString("descr", descr);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0))
        {
            w.WriteAttributeString("dn", dn);
        }
        // Only Defined mode writes intId, policyLevel and sacl; any other option, Dirty or not,
        // leaves them out.
        if (option == WriteXmlOption.Defined)
        {
            w.WriteAttributeString("intId", intId);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_IPMIOVERLAN) != 0))
        {
            w.WriteAttributeString("ipmiOverLan", ipmiOverLan);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
        {
            w.WriteAttributeString("name", name);
        }
        if (option == WriteXmlOption.Defined)
        {
            w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
        {
            w.WriteAttributeString("policyOwner", policyOwner);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0))
        {
            w.WriteAttributeString("rn", rn);
        }
        if (option == WriteXmlOption.Defined)
        {
            w.WriteAttributeString("sacl", sacl);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
        {
            w.WriteAttributeString("status", status);
        }
        // Extra attributes were stored with the first letter upper-cased and are written back with
        // it lower-cased, so a loaded "fooBar" is stored as "FooBar" and written back as "fooBar".
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
        {
            foreach(string _p in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(_p), xtraProperty[_p]);
            }
        }
        // Children are written after all attributes and before the end tag, using the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Fields are assigned directly rather than through the setters, so loading does not mark the
    /// object dirty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Read before moving onto the attributes, because once the reader sits on an attribute
        // node, IsEmptyElement no longer describes the element.
        var empty = r.IsEmptyElement;
        this.SetHandle(handle);
        while(r.MoveToNextAttribute())
        {
            try
            {
                switch(r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "intId":
                        intId = r.Value;
                        break;
                    case "ipmiOverLan":
                        ipmiOverLan = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    // XmlConvert.ToUInt32 throws on non-numeric or out-of-range text such as "-1"
                    // or "4294967296"; the catch below then keeps the raw text as the extra
                    // property "PolicyLevel".
                    case "policyLevel":
                        policyLevel = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "policyOwner":
                        policyOwner = r.Value;
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "sacl":
                        sacl = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    // Unrecognised attributes are kept under an upper-cased first letter so that
                    // WriteXml can write them back.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Reached only when parsing fails; it records the attribute the same way as the
                // default case.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // A self-closing element has no children and no end tag, so reading further would consume
        // the parent's following nodes.
        if (empty)
        {
            return;
        }

        // load child objects

        while(r.Read())
        {
            // The first end tag reached at this level is this element's own closing tag, because
            // each child's LoadFromXml consumes its own content.
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }

            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }

            // The element name selects the class to create, and the child loads with the same
            // handle as its parent.
            UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
            child.Add(ucsBaseChild);
            ucsBaseChild.LoadFromXml(r, handle);
        }
    }

    /// <summary>
    /// Produces the relative name matching Meta's pattern auth-profile-[Name]; for example, name
    /// "ep1" gives "auth-profile-ep1".
    /// </summary>
    public static string MakeRn(string name)
    {
        return string.Format("auth-profile-{0}", name);
    }

    /// <summary>
    /// Runs once before the class is first used, filling the readonly metadata fields declared
    /// above.
    /// </summary>
    static AaaEpAuthProfile()
    {
        // Descr accepts up to 256 characters from the listed set; Name, declared as the naming
        // property, accepts 1 to 16 letters, digits or "-.:_".
        DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RO, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});
        IpmiOverLanMeta = new UcsPropertyMeta("IpmiOverLan", "ipmiOverLan", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disable", "enable"}, new string[] {"0-4294967295"});
        NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
        PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RO, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RO, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});
        // Sacl and Status are comma-separated lists of the listed words, for example "del,mod" or
        // "created,modified".
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RO, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        // The class metadata lists AaaEpUser as the allowed child class and reuses the four
        // privileges from AccessPrivilege.
        Meta = new UcsMoMeta("AaaEpAuthProfile", "aaaEpAuthProfile", "auth-profile-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"AaaEpUser"}, new string[] {"aaa", "admin", "ls-security", "ls-security-policy"}, new UcsPropertyMeta[] {DescrMeta, DnMeta, IpmiOverLanMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta});
    }
}

}

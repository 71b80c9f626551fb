/*
 * Holds one breakout-capability managed object and moves it between its fields and an XML element
 * named equipmentBreakoutCap. LoadFromXml fills the fields straight from the element's attributes,
 * then builds and loads any nested elements as children through ClassFactory. WriteXml turns the
 * fields back into attributes and then writes the children. Writable properties record each change
 * as a bit in dirtyMask0, and a Dirty write emits only the attributes whose bits are set. Values
 * read in by LoadFromXml therefore stay out of a Dirty write until a setter or MarkDirty touches
 * them.
 */
namespace Calranex.Fenvezo;

using System.Xml;
using Calranex.Ucs.Core;

public class EquipmentBreakoutCap : FenvezoManagedObject
{
    /// <summary>
    /// Bits 4 to 7 of dirtyMask0 belong to this class's writable fields. WriteXml tests bits 0 to 3
    /// for dn, rn, status and the extra attributes, so any new field bit must start above them.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = (uint)(1u << 4);

    private const uint FLD_MASK0_DESCR = (uint)(1u << 5);

    private const uint FLD_MASK0_NAME = (uint)(1u << 6);

    private const uint FLD_MASK0_POLICYOWNER = (uint)(1u << 7);

    /// <summary>
    /// All eight bits together: 0xF | 0x10 | 0x20 | 0x40 | 0x80 = 0xFF.
    /// </summary>
    private const uint FLD_MASK0 = 0xFu | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER;

    public override void MarkDirty()
    {
        // Assigns rather than ORs, so the next Dirty write includes every tracked attribute,
        // including dn, rn, status and the extra attributes.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// These are the load targets for the attributes of the same name. intId, phyPortBitmask,
    /// policyLevel and sacl have no setter, so they change only through LoadFromXml.
    /// </summary>
    private string childAction;
    private string descr;
    private string intId;
    private string name;
    private string phyPortBitmask;
    private uint policyLevel;
    private string policyOwner;
    private string sacl;

    /// <summary>
    /// Each setter flags its bit before storing, even when the new value equals the old one, so
    /// assigning a property always puts it into the next Dirty write.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
    public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }
    protected internal string IntId { get { return intId; } }
    public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
    public string PhyPortBitmask { get { return phyPortBitmask; } }
    public uint PolicyLevel { get { return policyLevel; } }
    public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; } }
    public string Sacl { get { return sacl; } }

    public const string INT_ID_NONE = "none";

    /// <summary>
    /// These three values are the only ones listed for PolicyOwnerMeta below.
    /// </summary>
    public const string POLICY_OWNER_LOCAL = "local";
    public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
    public const string POLICY_OWNER_POLICY = "policy";

    /// <summary>
    /// The pattern allows up to 256 characters drawn from letters, digits, space and the listed
    /// punctuation.
    /// </summary>
    public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { @"0-4294967295" });

    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

    /// <summary>
    /// The pattern limits a name to at most 16 letters, digits, hyphens, dots, colons or
    /// underscores.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { @"0-4294967295" });

    /// <summary>
    /// The pattern accepts a comma-separated list of up to 50 entries, each a port token p1 through
    /// p48, all or defaultValue, for example p1,p2,all.
    /// </summary>
    public static readonly UcsPropertyMeta PhyPortBitmaskMeta = new UcsPropertyMeta("PhyPortBitmask", "phyPortBitmask", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Internal, null, null, @"((p45|p41|p37|p33|p29|p25|p21|p17|p13|p9|p5|p1|p46|p42|p38|p34|p30|p26|p22|p18|p14|p10|p6|p2|p47|p43|p39|p35|p31|p27|p23|p19|p15|p11|p7|p3|p48|p44|p40|p36|p32|p28|p24|p20|p16|p12|p8|p4|all|defaultValue),){0,49}(p45|p41|p37|p33|p29|p25|p21|p17|p13|p9|p5|p1|p46|p42|p38|p34|p30|p26|p22|p18|p14|p10|p6|p2|p47|p43|p39|p35|p31|p27|p23|p19|p15|p11|p7|p3|p48|p44|p40|p36|p32|p28|p24|p20|p16|p12|p8|p4|all|defaultValue){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

    public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });

    public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { @"0-4294967295" });

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

    /// <summary>
    /// Up to five comma-separated entries from none, del, mod, addchild and cascade.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

    /// <summary>
    /// The third argument, breakout-cap, is what MakeRn returns. The property array lists the same
    /// attributes WriteXml writes, apart from childAction and intId.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentBreakoutCap", "equipmentBreakoutCap", "breakout-cap", _VersionMeta.Version311e, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PhyPortBitmaskMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });

    public static string[] AccessPrivilege = new string[] { "" };


    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException when mo is not a UcsBase, before anything is added.
        child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "equipmentBreakoutCap", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode, an object that IsDirty reports as unchanged writes nothing at all, not
        // even an empty element, and its children are skipped with it.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
        w.WriteAttributeString("childAction", childAction);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
        w.WriteAttributeString("descr", descr);

        // Bits 0 to 3 have no named constant here: 1 gates dn, 2 rn, 4 status and 8 the extra
        // attributes.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
        w.WriteAttributeString("dn", dn);

        // Fields with no setter are written only for the All option, never for Dirty or any other
        // option.
        if (option == WriteXmlOption.All)
        w.WriteAttributeString("intId", intId);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
        w.WriteAttributeString("name", name);

        if (option == WriteXmlOption.All)
        w.WriteAttributeString("phyPortBitmask", phyPortBitmask);

        // XmlConvert gives the culture-independent decimal form, so 42 becomes "42".
        if (option == WriteXmlOption.All)
        w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
        w.WriteAttributeString("policyOwner", policyOwner);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
        w.WriteAttributeString("rn", rn);

        if (option == WriteXmlOption.All)
        w.WriteAttributeString("sacl", sacl);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
        w.WriteAttributeString("status", status);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
        {
            // Extra attributes kept by LoadFromXml are written back with the first letter lowered,
            // undoing the raise done on load.
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }


        // Children go after the attributes and before the end tag, because XmlWriter cannot add
        // attributes once child content has started.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // This is captured before moving onto the attributes, because once the reader sits on an
        // attribute, IsEmptyElement no longer describes the element.
        bool isEmptyTag = r.IsEmptyElement;

        SetHandle(handle);

        // Fields are assigned directly, not through the setters, so loading leaves the dirty bits
        // as they were.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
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
                    case "name":
                        name = r.Value;
                        break;
                    case "phyPortBitmask":
                        phyPortBitmask = r.Value;
                        break;
                    case "policyLevel":
                        // A value that is not a decimal in 0 to 4294967295, such as -1, makes
                        // XmlConvert throw. The catch below then keeps the raw text as an extra
                        // property instead.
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
                    default:
                        // Unknown attributes are kept with the first letter raised, so WriteXml
                        // can write them back.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                } // switch
            }
            catch
            {
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        } // while

        // A self-closed element has no content and no end tag, so reading on would consume the
        // parent's following nodes.
        if (isEmptyTag)
        {
            return;
        }
        // Reading stops at the first end element. At this level that is the element's own closing
        // tag, as long as each nested child's LoadFromXml consumes its own end tag the way this
        // one does.
        while(r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement) 
            {
                return;
            }

            if (r.NodeType == XmlNodeType.Element) 
            {
                // Each nested element becomes a child object chosen by its element name. It is
                // added before it is loaded and is loaded with the same handle.
                UcsBase child_mo = ClassFactory.CreateObject(r.Name);
                child.Add(child_mo);
                child_mo.LoadFromXml(r, handle);
            }
        }
    }

    public static string MakeRn()
    {
        // This is the fixed relative name given to Meta; no property value goes into it.
        return "breakout-cap";
    }

    public EquipmentBreakoutCap()
    {
    }
}

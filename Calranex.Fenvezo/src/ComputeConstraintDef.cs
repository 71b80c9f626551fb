/*
 * Models a read-only constraint definition object that is filled from an XML element and written
 * back to XML. LoadFromXml copies known attributes into fields and keeps unknown ones in
 * xtraProperty. It then builds child objects through ClassFactory. WriteXml emits the same
 * attributes and recurses into children. Properties with setters record changes in dirtyMask0, so
 * a Dirty write emits only what changed since the mask was last set. Read-only hardware and policy
 * fields are emitted only on a full write.
 */
namespace Calranex.Fenvezo
{
using System;
using Calranex.Ucs.Core;
using System.Xml;


public class ComputeConstraintDef : FenvezoManagedObject
{

    /// <summary>
    /// The four type strings are the same values listed for constraintType in ConstraintTypeMeta.
    /// </summary>
    public const string CONSTRAINT_TYPE_ADAPTOR = "adaptor";
    public const string CONSTRAINT_TYPE_DIMM = "dimm";
    public const string CONSTRAINT_TYPE_LOCAL_DISK = "local-disk";
    public const string CONSTRAINT_TYPE_UNKNOWN = "unknown";
    public const string INT_ID_NONE = "none";

    /// <summary>
    /// These match the value list given to PolicyOwnerMeta; the PolicyOwner setter stores any
    /// string without checking it against them.
    /// </summary>
    public const string POLICY_OWNER_LOCAL = "local";
    public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
    public const string POLICY_OWNER_POLICY = "policy";

    /// <summary>
    /// Each settable property owns one bit of dirtyMask0. Its setter ORs the bit in, and WriteXml
    /// in Dirty mode tests it. Setting Descr then Name from a zero mask gives 0x20 | 0x40 = 0x60.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 0x000010u;
    private const uint FLD_MASK0_DESCR = 0x000020u;
    private const uint FLD_MASK0_NAME = 0x000040u;
    private const uint FLD_MASK0_POLICYOWNER = 0x000080u;

    /// <summary>
    /// Read-only properties such as constraintType and policyLevel have no bit here, so a Dirty
    /// write never includes them even after MarkDirty.
    /// </summary>
    private const uint FLD_MASK0 = 
          FLD_MASK0_DN
        | FLD_MASK0_RN
        | FLD_MASK0_STATUS
        | FLD_MASK0_PROP
        | FLD_MASK0_CHILDACTION
        | FLD_MASK0_DESCR
        | FLD_MASK0_NAME
        | FLD_MASK0_POLICYOWNER
        ;

    public static readonly UcsPropertyMeta ConstraintTypeMeta;
    public static readonly UcsPropertyMeta DescrMeta;
    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta HwModelMeta;
    public static readonly UcsPropertyMeta HwRevisionMeta;
    public static readonly UcsPropertyMeta HwVendorMeta;
    public static readonly UcsPropertyMeta NameMeta;
    public static readonly UcsPropertyMeta PolicyLevelMeta;
    public static readonly UcsPropertyMeta PolicyOwnerMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta SaclMeta;
    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsMoMeta Meta;

    /// <summary>
    /// LoadFromXml assigns these fields directly rather than through the setters, so loading leaves
    /// dirtyMask0 unchanged.
    /// </summary>
    private string childAction;
    private string constraintType;
    private string descr;
    private string hwModel;
    private string hwRevision;
    private string hwVendor;
    private string intId;
    private string name;
    private uint policyLevel;
    private string policyOwner;
    private string sacl;

    /// <summary>
    /// Builds the property descriptors once per type, before any instance or static member is used,
    /// then gathers them into Meta.
    /// </summary>
    static ComputeConstraintDef() {
        ConstraintTypeMeta = new UcsPropertyMeta("ConstraintType", "constraintType", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"adaptor", "dimm", "local-disk", "unknown"}, new string[] {"0-4294967295"});
        DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        HwModelMeta = new UcsPropertyMeta("HwModel", "hwModel", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        HwRevisionMeta = new UcsPropertyMeta("HwRevision", "hwRevision", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        HwVendorMeta = new UcsPropertyMeta("HwVendor", "hwVendor", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        // Name is the naming property: 1 to 16 characters of letters, digits, '-', '.', ':' or
        // '_', and it supplies the [Name] part of the rn template.
        NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
        PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        // The rn template "cons-def-[Name]" agrees with MakeRn. The empty string array here lists
        // no child class names.
        Meta = new UcsMoMeta("ComputeConstraintDef", "computeConstraintDef", "cons-def-[Name]", _VersionMeta.Version302a, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {
            ConstraintTypeMeta,
            DescrMeta,
            DnMeta,
            HwModelMeta,
            HwRevisionMeta,
            HwVendorMeta,
            NameMeta,
            PolicyLevelMeta,
            PolicyOwnerMeta,
            RnMeta,
            SaclMeta,
            StatusMeta
        });
    }

    /// <summary>
    /// Sets every bit at once, so the next Dirty write emits childAction, descr, dn, name,
    /// policyOwner, rn, status and the extra properties.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    public static string[] AccessPrivilege = { "" };

    protected internal string ChildAction {
        get { return childAction; }
        set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
    }

    /// <summary>
    /// These getters have no setters, so their values come only from LoadFromXml.
    /// </summary>
    public string ConstraintType { get { return constraintType; } }

    public string Descr {
        get { return descr; }
        set { descr = value; dirtyMask0 |= FLD_MASK0_DESCR; }
    }

    public string HwModel { get { return hwModel; } }

    public string HwRevision { get { return hwRevision; } }

    public string HwVendor { get { return hwVendor; } }

    /// <summary>
    /// IntId has no descriptor in Meta, yet it is still read from and written to the "intId"
    /// attribute.
    /// </summary>
    protected internal string IntId { get { return intId; } }

    public string Name {
        get { return name; }
        set { name = value; dirtyMask0 |= FLD_MASK0_NAME; }
    }

    public uint PolicyLevel { get { return policyLevel; } }

    public string PolicyOwner {
        get { return policyOwner; }
        set { policyOwner = value; dirtyMask0 |= FLD_MASK0_POLICYOWNER; }
    }

    public string Sacl { get { return sacl; } }

    /// <summary>
    /// The cast throws InvalidCastException when mo is not a UcsBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((UcsBase)mo);
    }

    /// <summary>
    /// Supplies this class's element name and delegates to the overload that takes an explicit
    /// name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "computeConstraintDef", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A Dirty write of an unchanged object emits nothing at all, not even an empty element or
        // its children.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
            return;

        w.WriteStartElement(localName);
        // Attributes with a dirty bit are written for every option except Dirty. Under Dirty they
        // are written only when their bit is set.
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))) {
            w.WriteAttributeString("childAction", childAction);
        }
        // Read-only attributes are written only when the option is exactly All.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("constraintType", constraintType);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_DESCR))) {
            w.WriteAttributeString("descr", descr);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_DN))) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("hwModel", hwModel);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("hwRevision", hwRevision);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("hwVendor", hwVendor);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("intId", intId);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_NAME))) {
            w.WriteAttributeString("name", name);
        }
        if (option == WriteXmlOption.All) {
            // XmlConvert writes the uint in invariant form, so a policyLevel of 7 becomes "7" and
            // LoadFromXml parses it back with ToUInt32.
            w.WriteAttributeString("policyLevel", XmlConvert.ToString((policyLevel)));
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_POLICYOWNER))) {
            w.WriteAttributeString("policyOwner", policyOwner);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_RN))) {
            w.WriteAttributeString("rn", rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("sacl", sacl);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_STATUS))) {
            w.WriteAttributeString("status", status);
        }
        // Extra properties are stored with an upper-case first character and written with it
        // lowered again, so "ExtraFlag" goes out as "extraFlag".
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_PROP))) {
            foreach (string key in this.xtraProperty.Keys) {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        // Children are written before the end tag so they nest inside this element.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // IsEmptyElement must be read before moving onto the attributes, because on an attribute
        // node it no longer describes the element.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);

        while (r.MoveToNextAttribute()) {
            // If a case throws, the raw value is kept in xtraProperty rather than lost. For
            // example, policyLevel="abc" makes ToUInt32 fail, leaving policyLevel at 0 and storing
            // "abc" under "PolicyLevel".
            try {
                switch(r.Name) {
                case "childAction":
                    childAction = r.Value;
                    break;
                case "constraintType":
                    constraintType = r.Value;
                    break;
                case "descr":
                    descr = r.Value;
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "hwModel":
                    hwModel = r.Value;
                    break;
                case "hwRevision":
                    hwRevision = r.Value;
                    break;
                case "hwVendor":
                    hwVendor = r.Value;
                    break;
                case "intId":
                    intId = r.Value;
                    break;
                case "name":
                    name = r.Value;
                    break;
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
                default:
                    // An unknown attribute such as "extraFlag" is kept as "ExtraFlag" so WriteXml
                    // can emit it again.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch (Exception) {
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // A self-closing element has no child nodes or end tag, so reading further would consume
        // the parent's content.
        if (empty)
            return;

        // Stops at this element's end tag. Each child element is created from its tag name and
        // appended before it loads itself with the same handle, consuming its own subtree, so the
        // loop resumes at the next sibling.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                break;
            if (r.NodeType == XmlNodeType.Element) {
                UcsBase u = ClassFactory.CreateObject(r.Name);
                this.child.Add(u);
                u.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// For a name of "c1" this returns "cons-def-c1", matching the rn template in Meta.
    /// </summary>
    public static string MakeRn(string name) {
        return String.Format("cons-def-{0}", name);
    }

    public ComputeConstraintDef() {
    }
}

} /* namespace Calranex.Fenvezo */

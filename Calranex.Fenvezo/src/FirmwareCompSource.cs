/*
 * Models a firmware component source record as a managed object that can be written to and read
 * from XML. Each property setter sets its field's bit in the inherited dirtyMask0 bitmask, and
 * WriteXml reads that mask to write either every attribute or only the changed ones. LoadFromXml
 * fills the fields directly from attributes without touching the mask, then builds nested children
 * through ClassFactory. MakeRn builds the relative name from InvTag and Version, following the
 * pattern held in Meta. Unknown attributes are kept in xtraProperty, so a load followed by a write
 * carries them through.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
public class FirmwareCompSource : FenvezoManagedObject
{
    /// <summary>
    /// Bits 16 through 512 belong to the six settable fields; WriteXml tests the lower bits 1, 2, 4
    /// and 8 directly for dn, rn, status and the extra properties.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 16u;
    private const uint FLD_MASK0_DESCR = 32u;
    private const uint FLD_MASK0_INVTAG = 64u;
    private const uint FLD_MASK0_NAME = 128u;
    private const uint FLD_MASK0_POLICYOWNER = 256u;
    private const uint FLD_MASK0_VERSION = 512u;
    /// <summary>
    /// 1023 has bits 0 through 9 set, so it covers the four low bits as well as the six named masks
    /// above.
    /// </summary>
    private const uint FLD_MASK0 = 1023u;

    /// <summary>
    /// The pattern allows up to 256 characters from the listed set; the Descr setter does not check
    /// it.
    /// </summary>
    public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta InvTagMeta = new UcsPropertyMeta("InvTag", "invTag", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public const string POLICY_OWNER_LOCAL = "local";
    public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
    public const string POLICY_OWNER_POLICY = "policy";
    public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

    public const string INT_ID_NONE = "none";

    /// <summary>
    /// Binds the class name, the element name firmwareCompSource, the rn pattern with InvTag and
    /// Version as placeholders, and the ten property metas; ChildAction and IntId have no meta
    /// here.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareCompSource", "firmwareCompSource", "source-[InvTag]-ver-[Version]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Server, new string[] {"FirmwareCompTarget"}, new string[] {"read-only"}, new UcsPropertyMeta[] { DescrMeta, DnMeta, InvTagMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, VersionMeta });

    /// <summary>
    /// Setting every bit makes a later DirtyOnly write emit all the dirty-gated attributes, as if
    /// each had been assigned.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    private string childAction;
    /// <summary>
    /// Each setter ORs its bit into dirtyMask0 before storing the value, so assigning an unchanged
    /// value still marks the field dirty.
    /// </summary>
    protected internal string ChildAction { get {return childAction;} set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value;} }

    private string descr;
    public string Descr { get {return descr;} set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value;} }

    /// <summary>
    /// IntId, PolicyLevel and Sacl have no setter, so only LoadFromXml fills them and they never
    /// set a dirty bit.
    /// </summary>
    private string intId;
    protected internal string IntId { get {return intId;} }

    private string invTag;
    public string InvTag { get {return invTag;} set { dirtyMask0 |= FLD_MASK0_INVTAG; invTag = value;} }

    private string name;
    public string Name { get {return name;} set { dirtyMask0 |= FLD_MASK0_NAME; name = value;} }

    private uint policyLevel;
    public uint PolicyLevel { get {return policyLevel;} }

    private string policyOwner;
    public string PolicyOwner { get {return policyOwner;} set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value;} }

    private string sacl;
    public string Sacl { get {return sacl;} }

    private string version;
    public string Version { get {return version;} set { dirtyMask0 |= FLD_MASK0_VERSION; version = value;} }

    /// <summary>
    /// Because of the cast, a ManagedObject that is not a UcsBase throws InvalidCastException and
    /// is not added.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
       child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "firmwareCompSource", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In DirtyOnly mode an object with nothing dirty writes no element at all, not even an
        // empty one.
        if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;

        w.WriteStartElement(localName);

        // Any option other than DirtyOnly writes each gated attribute below unconditionally; in
        // DirtyOnly mode only attributes whose bit is set appear. Starting from a mask of 0,
        // setting only Name leaves 128, so name is the only one of these attributes written.
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", childAction);
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
        // intId, policyLevel and sacl have no dirty bit and are written only for
        // WriteXmlOption.All.
        if (option == WriteXmlOption.All) w.WriteAttributeString("intId", intId);
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_INVTAG) != 0) w.WriteAttributeString("invTag", invTag);
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
        // XmlConvert.ToString gives the invariant decimal form, which LoadFromXml reads back with
        // XmlConvert.ToUInt32.
        if (option == WriteXmlOption.All) w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) w.WriteAttributeString("policyOwner", policyOwner);
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", status);
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VERSION) != 0) w.WriteAttributeString("version", version);
        // Bit 8 gates all extra properties as one group; keys pass through FirstCharLower, the
        // counterpart of the FirstCharUpper used when loading.
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0)
        {
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }

        // Children are written before WriteEndElement so they nest inside this element, and they
        // receive the same option.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // IsEmptyElement has to be read while the reader is still on the element; after
        // MoveToNextAttribute it sits on an attribute and no longer describes the element.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(handle);

        // These assignments go straight to the fields and never touch dirtyMask0, unlike the
        // property setters.
        while(r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;

                    case "descr":
                        this.descr = r.Value;
                        break;

                    case "dn":
                        this.dn = r.Value;
                        break;

                    case "intId":
                        this.intId = r.Value;
                        break;

                    case "invTag":
                        this.invTag = r.Value;
                        break;

                    case "name":
                        this.name = r.Value;
                        break;

                    // A value XmlConvert.ToUInt32 cannot parse, such as -1 or 4294967296, throws
                    // and is handled by the catch below, leaving policyLevel unchanged.
                    case "policyLevel":
                        this.policyLevel = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "policyOwner":
                        this.policyOwner = r.Value;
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

                    case "version":
                        this.version = r.Value;
                        break;

                    // An unrecognised attribute is stored under its name passed through
                    // FirstCharUpper, and WriteXml writes it back out.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception)
            {
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // An empty element has no content or end tag, so reading on would consume nodes that
        // belong to the parent.
        if (isEmpty) return;

        while (r.Read())
        {
            // The first end tag reached here is this element's own, because each child's
            // LoadFromXml consumes its subtree up to its own end tag.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;

            if (r.NodeType == System.Xml.XmlNodeType.Element)
            {
                // ClassFactory picks the type from the element name. The child is added to the
                // list first and then reads its own attributes and descendants from the same
                // reader with the same handle.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// Creates a RN from the naming properties.
    /// </summary>
    /// <param name="invTag">Class reference is InvTag. property type is regular .<br/>
    /// </param>
    /// <param name="version">Class reference is Version. property type is regular .<br/>
    /// </param>
    /// <returns>rn string</returns>
    public static string MakeRn(string invTag, string version)//NOSONAR
    {
        // For example, invTag abc and version 2.0 give source-abc-ver-2.0; String.Format writes a
        // null argument as empty, giving source--ver-.
        return String.Format("source-{0}-ver-{1}", invTag, version);
    }

    /// <summary>
    /// This is a constructor for the FirmwareCompSource Managed Object.
    /// </summary>
    public FirmwareCompSource() : base()
    {
    }

    /// <summary>
    /// The new modifier hides the base class member of the same name; the value matches the
    /// read-only privilege listed in Meta.
    /// </summary>
    public new static string[] AccessPrivilege = new string[] { "read-only" };

}
}

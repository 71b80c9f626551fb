/*
 * Models the compute-defaults container object, which carries only naming, status and access
 * attributes of its own. LoadFromXml reads those attributes, keeps unknown ones in xtraProperty
 * and creates child objects by tag name through ClassFactory. WriteXml writes them back with the
 * same all-or-dirty filtering used by the other managed objects. ChildAction is the only property
 * here with its own dirty bit.
 */
namespace Calranex.Fenvezo
{
using System;
using Calranex.Ucs.Core;
using System.Xml;


public class ComputeDefaults : FenvezoManagedObject
{

    /// <summary>
    /// ChildAction is the only property with a setter, so it is the only bit this class adds.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 0x000010u;

    /// <summary>
    /// MarkDirty assigns this whole value, so a following Dirty write emits childAction, dn, rn,
    /// status and the extra properties.
    /// </summary>
    private const uint FLD_MASK0 = 
          FLD_MASK0_DN
        | FLD_MASK0_RN
        | FLD_MASK0_STATUS
        | FLD_MASK0_PROP
        | FLD_MASK0_CHILDACTION
        ;

    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta SaclMeta;
    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsMoMeta Meta;

    /// <summary>
    /// Both fields are set only by LoadFromXml or the ChildAction setter, never from Meta.
    /// </summary>
    private string childAction;
    private string sacl;

    static ComputeDefaults() {
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        // The rn is the fixed string "compute-defaults", and the class names BiosSettings and
        // ComputePlatform are listed in this descriptor. The Sacl descriptor above carries a
        // different version argument from the others.
        Meta = new UcsMoMeta("ComputeDefaults", "computeDefaults", "compute-defaults", _VersionMeta.Version131c, UcsMoMeta.AccessType.Read, new string[] {"BiosSettings", "ComputePlatform"}, new string[] {""}, new UcsPropertyMeta[] {
            DnMeta,
            RnMeta,
            SaclMeta,
            StatusMeta
        });
    }

    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    public static string[] AccessPrivilege = { "" };

    protected internal string ChildAction {
        get { return childAction; }
        set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
    }

    /// <summary>
    /// Sacl has no setter or dirty bit, so it is written only on a full write.
    /// </summary>
    public string Sacl { get { return sacl; } }

    /// <summary>
    /// Throws InvalidCastException when mo is not a UcsBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "computeDefaults", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty and an unchanged object nothing is written, children included.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
            return;

        w.WriteStartElement(localName);
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_DN))) {
            w.WriteAttributeString("dn", dn);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_RN))) {
            w.WriteAttributeString("rn", rn);
        }
        // Only the All option writes sacl.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("sacl", sacl);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_STATUS))) {
            w.WriteAttributeString("status", status);
        }
        // Keys stored as "ExtraFlag" are written back as "extraFlag", reversing the casing applied
        // in LoadFromXml.
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_PROP))) {
            foreach (string key in this.xtraProperty.Keys) {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // Captured before visiting the attributes, because afterwards the reader no longer reports
        // the element's own emptiness.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);

        while (r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
                case "childAction":
                    childAction = r.Value;
                    break;
                case "dn":
                    dn = r.Value;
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
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch (Exception) {
                // A failing case falls back to storing the raw value as an extra property.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        if (empty)
            return;

        // Each child element is created by tag name and consumes its own subtree, so this loop
        // ends at this element's end tag.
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
    /// With no format items, this returns "compute-defaults" unchanged, matching the rn in Meta.
    /// </summary>
    public static string MakeRn() {
        return String.Format("compute-defaults");
    }

    public ComputeDefaults() {
    }
}

} /* namespace Calranex.Fenvezo */

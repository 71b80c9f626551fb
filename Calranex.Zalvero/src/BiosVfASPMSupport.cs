/*
 * Holds the ASPM support BIOS setting as a managed object whose one writable value is
 * vpASPMSupport, and converts it to and from a biosVfASPMSupport XML element. Static metadata
 * lists the property rules and links the modular counterpart. The setter and MarkDirty record
 * changes in a five-bit dirty mask, which WriteXml checks in Dirty mode. LoadFromXml fills the
 * fields from attributes and builds nested children through ClassFactory.
 */
namespace Calranex.Zalvero {
using System;
using Calranex.Ucs.Core;
using System.Xml;

/// <summary>
/// BiosVfASPMSupport is Aspm Support.
/// </summary>
public class BiosVfASPMSupport : ZalveroManagedObject {
    public const string VP_ASPMSUPPORT_AUTO = "Auto";
    public const string VP_ASPMSUPPORT_DISABLED = "Disabled";
    public const string VP_ASPMSUPPORT_FORCE_L0S = "Force L0s";
    public const string VP_ASPMSUPPORT_PLATFORM_DEFAULT = "platform-default";
    /// <summary>
    /// Bit 4 tracks vpASPMSupport, and WriteXml uses bits 0 to 3 for dn, rn, status and the extra
    /// attributes.
    /// </summary>
    private const uint FLD_MASK0_VPASPMSUPPORT = (uint)1U << 4;
    /// <summary>
    /// 31 covers bits 0 to 4, which are all the bits this class tracks.
    /// </summary>
    private const uint FLD_MASK0 = (uint)31U << 0;

    public static readonly UcsPropertyMeta DnMeta;

    public static readonly UcsPropertyMeta RnMeta;

    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsPropertyMeta VpASPMSupportMeta;

    public static readonly UcsMoMeta Meta;

    public static readonly UcsMoMeta ModularMeta;


    private string childAction;

    private string vpASPMSupport;

    public static string[] AccessPrivilege = new string[] {
        "admin"
    };

    static BiosVfASPMSupport() {
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"}
        );
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"}
        );
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"}
        );
        // Lists four values: Auto, Disabled, Force L0s and platform-default.
        VpASPMSupportMeta = new UcsPropertyMeta("VpASPMSupport", "vpASPMSupport", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_ASPMSUPPORT_AUTO, VP_ASPMSUPPORT_DISABLED, VP_ASPMSUPPORT_FORCE_L0S, VP_ASPMSUPPORT_PLATFORM_DEFAULT}, new string[]{"0-4294967295"}
        );
        // Registers the rn prefix ASPM-Support, no child class names, and admin as the only
        // privilege.
        Meta = new UcsMoMeta("BiosVfASPMSupport", "biosVfASPMSupport", "ASPM-Support", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[] {"admin"}
        , new UcsPropertyMeta[] {
            DnMeta, RnMeta, StatusMeta, VpASPMSupportMeta, }
        );
        ModularMeta = BiosVfASPMSupportModular.Meta;
    }

    public override void MarkDirty() {
        // Sets every tracked bit, so a Dirty write that follows emits all five groups.
        dirtyMask0 = (int)FLD_MASK0;
    }

    /// <summary>
    /// There is no setter, so childAction only changes when LoadFromXml reads it.
    /// </summary>
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
}

    public string VpASPMSupport {
        get {
            return this.vpASPMSupport;
        }
        set {
            // Marks the field dirty before storing the value, and does not check the value against
            // the listed ones.
            this.dirtyMask0 |= (int)(FLD_MASK0_VPASPMSUPPORT);
            this.vpASPMSupport = value;
        }
}

    public void AddChild(ManagedObject mo) {
        this.child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig) {
        this.WriteXml(w, "biosVfASPMSupport", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig) {
        // When the object reports no changes, a Dirty write produces no element at all.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // childAction has no dirty bit and is written only with AllConfig.
        if ((option == WriteXmlOption.AllConfig)) {
            // write attribute childAction if writeAll==all
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (((option != WriteXmlOption.Dirty)) || ((0 != (dirtyMask0 & 1U << 0)))) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (((option != WriteXmlOption.Dirty)) || ((0 != (dirtyMask0 & 1U << 1)))) {
            w.WriteAttributeString("rn", this.rn);
        }
        if (((option != WriteXmlOption.Dirty)) || ((0 != (dirtyMask0 & 1U << 2)))) {
            w.WriteAttributeString("status", this.status);
        }
        // With any option other than Dirty this attribute is always written; in Dirty mode it
        // needs bit 4, so after the setter alone the mask is 16 and this attribute passes while
        // dn, rn and status do not.
        if (((option != WriteXmlOption.Dirty)) || ((0 != (dirtyMask0 & FLD_MASK0_VPASPMSUPPORT)))) {
            w.WriteAttributeString("vpASPMSupport", this.vpASPMSupport);
        }
        if (((option != WriteXmlOption.Dirty)) || ((0 != (dirtyMask0 & 1U << 3)))) {
            // All extra attributes are written together under bit 3, with their keys passed
            // through FirstCharLower.
            foreach (string key in this.xtraProperty.Keys) {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        this.childWriteXml(w, option);
        w.WriteEndElement();
}

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // Read before the reader moves onto the attributes, because after that IsEmptyElement no
        // longer describes the element.
        bool mustRead = !r.IsEmptyElement;
        this.SetHandle(handle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "vpASPMSupport":
                        this.vpASPMSupport = r.Value;
                        break;
                    default:
                        // Unknown attributes are stored under a key passed through FirstCharUpper,
                        // so that WriteXml can emit them again.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // An exception while handling an attribute sends its name and value to
                // xtraProperty, and the loop goes on.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                continue;
            }
        }
        if (!mustRead) {
            return;
        }
        // Each child consumes its own end tag, so the first EndElement reached here ends this
        // element.
        while (r.Read()) {
            switch (r.NodeType) {
                case XmlNodeType.EndElement:
                    return;
                case XmlNodeType.Element:
                    // The child's class comes from the element name and the handle's model type,
                    // or Classic when there is no handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name ,(null != handle ? ((ZalveroHandle)handle).ModelType : ModelType.Classic));
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                    break;
            }
        }
}

    public static string MakeRn() {
    // The fixed rn is the same prefix that Meta registers.
    String path = "ASPM-Support";
    return path;
}

}
}

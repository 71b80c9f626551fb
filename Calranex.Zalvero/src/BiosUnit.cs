/*
 * Represents the BIOS node of a server as a managed object and converts it to and from a biosUnit
 * XML element. Its only writable value is adminAction, and model and vendor are read-only strings.
 * Static metadata describes each property and the object itself, and links its modular
 * counterpart. MarkDirty and the AdminAction setter record changes in a five-bit dirty mask, which
 * WriteXml checks in Dirty mode. LoadFromXml fills the fields from attributes, keeps unknown
 * attributes in xtraProperty, and builds nested children through ClassFactory.
 */
namespace Calranex.Zalvero {
using System;
using Calranex.Ucs.Core;
using System.Xml;

/// <summary>
/// BiosUnit is server facet.
/// </summary>
public class BiosUnit : ZalveroManagedObject {
    public const string ADMIN_ACTION_ENTER_BIOS_SETUP = "enter-bios-setup";
    /// <summary>
    /// Bit 4 of dirtyMask0 tracks adminAction, and WriteXml uses bits 0 to 3 for dn, rn, status and
    /// the extra attributes.
    /// </summary>
    private const uint FLD_MASK0_ADMINACTION = (uint)1U << 4;
    /// <summary>
    /// 31 sets bits 0 to 4, so this one mask marks every tracked field.
    /// </summary>
    private const uint FLD_MASK0 = (uint)31U << 0;

    public static readonly UcsPropertyMeta AdminActionMeta;

    public static readonly UcsPropertyMeta DnMeta;

    public static readonly UcsPropertyMeta ModelMeta;

    public static readonly UcsPropertyMeta RnMeta;

    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsPropertyMeta VendorMeta;

    public static readonly UcsMoMeta Meta;

    public static readonly UcsMoMeta ModularMeta;


    private string adminAction;

    private string childAction;

    private string model;

    private string vendor;

    public static string[] AccessPrivilege = new string[] {
        "admin","user","read-only"
    };

    static BiosUnit() {
        // The enter-bios-setup constant is the only value listed for adminAction, and this
        // property has a different version tag from the others.
        AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {ADMIN_ACTION_ENTER_BIOS_SETUP}, new string[]{"0-4294967295"}
        );
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"}
        );
        ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{"0-4294967295"}
        );
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"}
        );
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"}
        );
        VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{"0-4294967295"}
        );
        // Registers the name biosUnit with the rn prefix bios, seven child class names and the six
        // property metas above.
        Meta = new UcsMoMeta("BiosUnit", "biosUnit", "bios", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {"BiosBOT", "BiosPlatformDefaults", "BiosProfileManagement", "BiosSettings", "FirmwareBootDefinition", "FirmwareRunning", "FirmwareUpdatable"}, new string[] {"admin","read-only","user"}
        , new UcsPropertyMeta[] {
            AdminActionMeta, DnMeta, ModelMeta, RnMeta, StatusMeta, VendorMeta, }
        );
        // Reading BiosUnitModular.Meta runs that class's static initialization if it has not
        // already run.
        ModularMeta = BiosUnitModular.Meta;
    }

    public override void MarkDirty() {
        // Sets all five bits, so the next Dirty write emits dn, rn, status, the extra attributes
        // and adminAction.
        dirtyMask0 = (int)FLD_MASK0;
    }

    public string AdminAction {
        get {
            return this.adminAction;
        }
        set {
            // The bit is set without checking the value against the listed values, so assigning
            // the same value again still marks the field dirty.
            this.dirtyMask0 |= (int)(FLD_MASK0_ADMINACTION);
            this.adminAction = value;
        }
}

    /// <summary>
    /// ChildAction, Model and Vendor have no setters, and in this class only LoadFromXml fills
    /// them.
    /// </summary>
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
}

    public string Model {
        get {
            return this.model;
        }
}

    public string Vendor {
        get {
            return this.vendor;
        }
}

    public void AddChild(ManagedObject mo) {
        this.child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig) {
        this.WriteXml(w, "biosUnit", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig) {
        // In Dirty mode nothing is written when the object reports no changes, not even the
        // element itself.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Each check like this one writes the attribute for any option other than Dirty, and in
        // Dirty mode only when its bit is set; with a mask of 16, only adminAction passes among
        // these checks.
        if (((option != WriteXmlOption.Dirty)) || ((0 != (dirtyMask0 & FLD_MASK0_ADMINACTION)))) {
            w.WriteAttributeString("adminAction", this.adminAction);
        }
        // childAction, model and vendor have no dirty bit and are written only with AllConfig.
        if ((option == WriteXmlOption.AllConfig)) {
            // write attribute childAction if writeAll==all
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (((option != WriteXmlOption.Dirty)) || ((0 != (dirtyMask0 & 1U << 0)))) {
            w.WriteAttributeString("dn", this.dn);
        }
        if ((option == WriteXmlOption.AllConfig)) {
            // write attribute model if writeAll==all
            w.WriteAttributeString("model", this.model);
        }
        if (((option != WriteXmlOption.Dirty)) || ((0 != (dirtyMask0 & 1U << 1)))) {
            w.WriteAttributeString("rn", this.rn);
        }
        if (((option != WriteXmlOption.Dirty)) || ((0 != (dirtyMask0 & 1U << 2)))) {
            w.WriteAttributeString("status", this.status);
        }
        if ((option == WriteXmlOption.AllConfig)) {
            // write attribute vendor if writeAll==all
            w.WriteAttributeString("vendor", this.vendor);
        }
        if (((option != WriteXmlOption.Dirty)) || ((0 != (dirtyMask0 & 1U << 3)))) {
            // All extra attributes share dirty bit 3, and each key is passed through
            // FirstCharLower, while LoadFromXml stores keys through FirstCharUpper.
            foreach (string key in this.xtraProperty.Keys) {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        this.childWriteXml(w, option);
        w.WriteEndElement();
}

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // IsEmptyElement has to be read while the reader is still on the element, because moving
        // onto the attributes changes what it reports.
        bool mustRead = !r.IsEmptyElement;
        this.SetHandle(handle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "adminAction":
                        this.adminAction = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "model":
                        this.model = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "vendor":
                        this.vendor = r.Value;
                        break;
                    default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // If handling an attribute throws, its name and value go into xtraProperty and the
                // loop continues with the next attribute.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                continue;
            }
        }
        if (!mustRead) {
            return;
        }
        // Each child reads up to and including its own end tag, so the EndElement seen here closes
        // this element; text and other node types are skipped.
        while (r.Read()) {
            switch (r.NodeType) {
                case XmlNodeType.EndElement:
                    return;
                case XmlNodeType.Element:
                    // Picks the child class from the element name, using the handle's model type
                    // if there is a handle and Classic if not, and adds the child to the list
                    // before loading it.
                    UcsBase child = ClassFactory.CreateObject(r.Name ,(null != handle ? ((ZalveroHandle)handle).ModelType : ModelType.Classic));
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                    break;
            }
        }
}

    public static string MakeRn() {
    // Returns the fixed rn, which matches the prefix registered in Meta.
    String path = "bios";
    return path;
}

}
}

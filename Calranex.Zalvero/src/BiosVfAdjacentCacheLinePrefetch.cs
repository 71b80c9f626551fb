/*
 * Holds the adjacent cache line prefetch BIOS setting as a managed object with one writable value,
 * vpAdjacentCacheLinePrefetch, and converts it to and from a biosVfAdjacentCacheLinePrefetch XML
 * element. Static metadata describes the allowed values and links the modular counterpart.
 * Assigning the value or calling MarkDirty sets bits in a five-bit dirty mask, and WriteXml in
 * Dirty mode emits only the attributes whose bits are set. LoadFromXml fills the fields from
 * attributes, keeps unknown ones as extras, and builds nested children through ClassFactory.
 */
namespace Calranex.Zalvero {
using System;
using Calranex.Ucs.Core;
using System.Xml;

/// <summary>
/// BiosVfAdjacentCacheLinePrefetch is Adjacent Cache Line Prefetch.
/// </summary>
public class BiosVfAdjacentCacheLinePrefetch : ZalveroManagedObject {
    public const string VP_ADJACENT_CACHE_LINE_PREFETCH_DISABLED = "Disabled";
    public const string VP_ADJACENT_CACHE_LINE_PREFETCH_ENABLED = "Enabled";
    /// <summary>
    /// The lowercase spellings are separate constants, and the value meta lists both them and the
    /// capitalized ones.
    /// </summary>
    public const string _VP_ADJACENT_CACHE_LINE_PREFETCH_DISABLED = "disabled";
    public const string _VP_ADJACENT_CACHE_LINE_PREFETCH_ENABLED = "enabled";
    public const string VP_ADJACENT_CACHE_LINE_PREFETCH_PLATFORM_DEFAULT = "platform-default";
    /// <summary>
    /// Bit 4 belongs to vpAdjacentCacheLinePrefetch, and bits 0 to 3 are used in WriteXml for dn,
    /// rn, status and the extras.
    /// </summary>
    private const uint FLD_MASK0_VPADJACENTCACHELINEPREFETCH = (uint)1U << 4;
    /// <summary>
    /// 31 sets bits 0 to 4 together.
    /// </summary>
    private const uint FLD_MASK0 = (uint)31U << 0;

    public static readonly UcsPropertyMeta DnMeta;

    public static readonly UcsPropertyMeta RnMeta;

    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsPropertyMeta VpAdjacentCacheLinePrefetchMeta;

    public static readonly UcsMoMeta Meta;

    public static readonly UcsMoMeta ModularMeta;


    private string childAction;

    private string vpAdjacentCacheLinePrefetch;

    public static string[] AccessPrivilege = new string[] {
        "admin"
    };

    static BiosVfAdjacentCacheLinePrefetch() {
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"}
        );
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"}
        );
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"}
        );
        // Five values are allowed: both capitalizations of Disabled and Enabled, and
        // platform-default.
        VpAdjacentCacheLinePrefetchMeta = new UcsPropertyMeta("VpAdjacentCacheLinePrefetch", "vpAdjacentCacheLinePrefetch", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_ADJACENT_CACHE_LINE_PREFETCH_DISABLED, VP_ADJACENT_CACHE_LINE_PREFETCH_ENABLED, _VP_ADJACENT_CACHE_LINE_PREFETCH_DISABLED, _VP_ADJACENT_CACHE_LINE_PREFETCH_ENABLED, VP_ADJACENT_CACHE_LINE_PREFETCH_PLATFORM_DEFAULT}, new string[]{"0-4294967295"}
        );
        // Registers the rn prefix Adjacent-Cache-Line-Prefetch, no child class names, and only the
        // admin privilege.
        Meta = new UcsMoMeta("BiosVfAdjacentCacheLinePrefetch", "biosVfAdjacentCacheLinePrefetch", "Adjacent-Cache-Line-Prefetch", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[] {"admin"}
        , new UcsPropertyMeta[] {
            DnMeta, RnMeta, StatusMeta, VpAdjacentCacheLinePrefetchMeta, }
        );
        // Reading the modular class's Meta runs its static initialization first if that has not
        // already happened.
        ModularMeta = BiosVfAdjacentCacheLinePrefetchModular.Meta;
    }

    public override void MarkDirty() {
        // Sets all five bits, so every dirty-checked attribute counts as changed.
        dirtyMask0 = (int)FLD_MASK0;
    }

    /// <summary>
    /// With no setter, childAction is filled only by LoadFromXml.
    /// </summary>
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
}

    public string VpAdjacentCacheLinePrefetch {
        get {
            return this.vpAdjacentCacheLinePrefetch;
        }
        set {
            // Sets bit 4 on every assignment, even of an unchanged value, and does no check
            // against the allowed values.
            this.dirtyMask0 |= (int)(FLD_MASK0_VPADJACENTCACHELINEPREFETCH);
            this.vpAdjacentCacheLinePrefetch = value;
        }
}

    public void AddChild(ManagedObject mo) {
        this.child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig) {
        this.WriteXml(w, "biosVfAdjacentCacheLinePrefetch", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig) {
        // A Dirty write of an object that reports no changes emits nothing.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // childAction is written only with AllConfig, never in Dirty mode.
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
        // For any option other than Dirty this is always written; in Dirty mode it requires bit 4,
        // which the setter sets, so a mask of 16 writes this attribute and skips dn, rn and
        // status.
        if (((option != WriteXmlOption.Dirty)) || ((0 != (dirtyMask0 & FLD_MASK0_VPADJACENTCACHELINEPREFETCH)))) {
            w.WriteAttributeString("vpAdjacentCacheLinePrefetch", this.vpAdjacentCacheLinePrefetch);
        }
        if (((option != WriteXmlOption.Dirty)) || ((0 != (dirtyMask0 & 1U << 3)))) {
            // Extra attributes share bit 3, and each key is passed through FirstCharLower when
            // written.
            foreach (string key in this.xtraProperty.Keys) {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        // Children follow the attributes inside this element and use the same option.
        this.childWriteXml(w, option);
        w.WriteEndElement();
}

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // IsEmptyElement is captured here because it stops describing the element once the reader
        // moves to an attribute.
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
                    case "vpAdjacentCacheLinePrefetch":
                        this.vpAdjacentCacheLinePrefetch = r.Value;
                        break;
                    default:
                        // Attributes without a matching field are kept in xtraProperty under a key
                        // passed through FirstCharUpper.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // If storing an attribute throws, its name and value are added to xtraProperty and
                // the loop moves on.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                continue;
            }
        }
        if (!mustRead) {
            return;
        }
        // The loop ends at this element's end tag, because each nested child reads through its own
        // end tag; other node types are ignored.
        while (r.Read()) {
            switch (r.NodeType) {
                case XmlNodeType.EndElement:
                    return;
                case XmlNodeType.Element:
                    // The child's class comes from the element name and from the handle's model
                    // type, or Classic when no handle is given, and the child is added to the list
                    // before its content is read.
                    UcsBase child = ClassFactory.CreateObject(r.Name ,(null != handle ? ((ZalveroHandle)handle).ModelType : ModelType.Classic));
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                    break;
            }
        }
}

    public static string MakeRn() {
    // Returns the constant rn, which equals the prefix registered in Meta.
    String path = "Adjacent-Cache-Line-Prefetch";
    return path;
}

}
}

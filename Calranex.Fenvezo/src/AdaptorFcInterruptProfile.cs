/*
 * Holds one managed object's interrupt mode, access list, child action and naming fields, and
 * moves them to and from an "adaptorFcInterruptProfile" XML element. Setters record changes in a
 * bitmask, and WriteXml uses that mask in Dirty mode to emit only changed attributes. LoadFromXml
 * fills the fields from the element's attributes, keeps unknown ones in xtraProperty, then builds
 * child objects from nested elements.
 */
namespace Calranex.Fenvezo
{
using System.Xml;
using Calranex.Ucs.Core;

public class AdaptorFcInterruptProfile : FenvezoManagedObject
{
    /// <summary>
    /// These three strings are the only values ModeMeta lists as allowed for Mode.
    /// </summary>
    public const string MODE_INTX = "intx";
    public const string MODE_MSI = "msi";
    public const string MODE_MSI_X = "msi-x";

    // region BEGIN PROPERTY META
    
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{MODE_INTX, MODE_MSI, MODE_MSI_X}, new string[]{"0-4294967295"});
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern accepts a comma-separated list of up to five of the words none, del, mod,
    /// addchild and cascade.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    // endregion

    // region BEGIN META DEFINITION

    public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcInterruptProfile", "adaptorFcInterruptProfile", "fc-int", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"admin", "ls-config-policy", "ls-server-policy", "ls-storage"}, new UcsPropertyMeta[]{DnMeta, ModeMeta, RnMeta, SaclMeta, StatusMeta}); 

    // endregion

    // region PROPERTIES 

    private string childAction;
    private string mode;
    private string sacl;

    public static string[] AccessPrivilege = {
        "admin",
        "ls-config-policy",
        "ls-server-policy",
        "ls-storage",
        };

    

    

    /// <summary>
    /// Sets all six bits of FLD_MASK0, so a later Dirty write emits every masked attribute; sacl
    /// still has no bit and is left out.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Bit layout of dirtyMask0 as tested in WriteXml: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
    /// properties, bit 4 (0x10) childAction, bit 5 (0x20) mode; 0x3F covers all six.
    /// </summary>
    const uint FLD_MASK0_CHILDACTION = 1 << 4;
    const uint FLD_MASK0_MODE = 1 << 5;
    const uint FLD_MASK0 = 0x3F;
    
    /// <summary>
    /// Setting this marks bit 4, so a Dirty write includes childAction.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
        set
        {
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
            childAction = value;
        }
    }
    
    public string Mode
    {
        get
        {
            return mode;
        }
        set
        {
            dirtyMask0 |= FLD_MASK0_MODE;
            mode = value;
        }
    }
    
    /// <summary>
    /// No setter, so sacl only changes through LoadFromXml.
    /// </summary>
    public string Sacl
    {
        get
        {
            return sacl;
        }
    }
    
    public void AddChild(ManagedObject mo)
    {
        child.Add((UcsBase)mo);
    }

    // endregion

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
    {
        WriteXml(w, "adaptorFcInterruptProfile", option);
    }

    /// <summary>
    /// In Dirty mode each attribute is written only if its bit is set; for example, after only Mode
    /// is assigned the mask is 0x20 and the element carries just the mode attribute plus dirty
    /// children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
    {
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
            w.WriteAttributeString("childAction", childAction);
        }
        // No setter in this class sets bits 0x1 to 0x8; MarkDirty does.
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1) != 0)) {
            w.WriteAttributeString("dn", dn);
        }
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_MODE) != 0)) {
            w.WriteAttributeString("mode", mode);
        }
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2) != 0)) {
            w.WriteAttributeString("rn", rn);
        }
        // Sacl has no dirty bit, so it appears only in Default output.
        if (option == WriteXmlOption.Default) {
            w.WriteAttributeString("sacl", sacl);
        }
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4) != 0)) {
            w.WriteAttributeString("status", status);
        }
        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8) != 0))
        {
            // Keys were stored with a capitalised first letter on load and are lowered back here,
            // so "foo" round-trips as "Foo" then "foo".
            foreach (string key in xtraProperty.Keys) {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        // Children are written inside this element, before its end tag.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
    {
        // Read before moving through attributes, because on an attribute node IsEmptyElement
        // reports false.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name) {
                case "childAction":
                    childAction = r.Value;
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "mode":
                    mode = r.Value;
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
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch
            {
                // If storing a known attribute throws, the value is kept as an extra property
                // instead.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no content or end tag, so reading on would consume the
        // parent's following nodes.
        if (isEmpty) return;
        while (r.Read())
        {
            // Stops at this element's own end tag, since each child's LoadFromXml has already
            // consumed its nested end tags.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType == XmlNodeType.Element)
            {
                // The child's type is chosen from the element name, and its LoadFromXml reads that
                // element's subtree with the same handle.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// Takes no arguments and returns the fixed "fc-int", matching the rn given in Meta.
    /// </summary>
    public static string MakeRn()
    {
        return   string.Format("fc-int");
    }
}
}

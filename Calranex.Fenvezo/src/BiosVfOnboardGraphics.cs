/*
 * Models the onboard-graphics BIOS token as a managed object that round-trips through XML.
 * LoadFromXml fills the fields from an element's attributes and recursively builds child objects,
 * and WriteXml serializes them back. The setters for the writable fields record each change as a
 * bit in the inherited dirtyMask0. WriteXml with the Dirty option emits only attributes whose bit
 * is set, while read-only fields are written only under the Defaults option. Attributes the switch
 * does not recognize, or cannot parse, are kept in xtraProperty and written back as they came.
 */
namespace Calranex.Fenvezo
{
using Calranex.Ucs.Core;


public class BiosVfOnboardGraphics : FenvezoManagedObject
{
    /// <summary>
    /// Allowed values of SupportedByDefault, matching the list given in SupportedByDefaultMeta.
    /// </summary>
    public const string SUPPORTED_BY_DEFAULT_NO = "no";
    public const string SUPPORTED_BY_DEFAULT_YES = "yes";
    /// <summary>
    /// Allowed values of VpOnboardGraphics, matching VpOnboardGraphicsMeta; the setter below does
    /// not check its input against them.
    /// </summary>
    public const string VP_ONBOARD_GRAPHICS_DISABLED = "disabled";
    public const string VP_ONBOARD_GRAPHICS_ENABLED = "enabled";
    public const string VP_ONBOARD_GRAPHICS_PLATFORM_DEFAULT = "platform-default";
    public const string VP_ONBOARD_GRAPHICS_PLATFORM_RECOMMENDED = "platform-recommended";

    /// <summary>
    /// DnMeta and RnMeta are declared with new because the base class has static members of the
    /// same names.
    /// </summary>
    public readonly new static UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public readonly static UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public readonly new static UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern accepts a comma-separated list of up to five of the listed tokens, for example
    /// "del,mod".
    /// </summary>
    public readonly static UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Same shape as the sacl pattern but with up to four tokens, for example "created,modified".
    /// </summary>
    public readonly static UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public readonly static UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"no", @"yes"}, new string[] {"0-4294967295"});
    public readonly static UcsPropertyMeta VpOnboardGraphicsMeta = new UcsPropertyMeta("VpOnboardGraphics", "vpOnboardGraphics", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"disabled", @"enabled", @"platform-default", @"platform-recommended"}, new string[] {"0-4294967295"});

    /// <summary>
    /// The third argument, "Onboard-Graphics", is the same rn that MakeRn returns, and the array
    /// lists every property meta declared above.
    /// </summary>
    public readonly new static UcsMoMeta Meta = new UcsMoMeta("BiosVfOnboardGraphics", "biosVfOnboardGraphics", "Onboard-Graphics", _VersionMeta.Version311e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {@"admin", @"ls-compute", @"ls-config", @"ls-server", @"ls-server-policy", @"pn-policy"}, new UcsPropertyMeta[]{ DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpOnboardGraphicsMeta});

    private string childAction;
    private ulong propAcl;
    private string sacl;
    private string supportedByDefault;
    private string vpOnboardGraphics;

    /// <summary>
    /// Dirty bits: WriteXml tests 0 (dn), 1 (rn), 2 (status) and 3 (extra properties) by literal
    /// shifts, and 4 and 5 are named here; FLD_MASK0, 0x3F, covers bits 0 to 5.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 1U << 4;
    private const uint FLD_MASK0_VPONBOARDGRAPHICS = 1U << 5;
    private const uint FLD_MASK0 = 0x3F;

    public static string[] AccessPrivilege = {@"admin", @"ls-compute", @"ls-config", @"ls-server", @"ls-server-policy", @"pn-policy"};
    public override void MarkDirty()
    {
        // Assigns rather than ORs, so every tracked bit is set; for example 0x3F & 0x20 is
        // nonzero, so vpOnboardGraphics is then written in a Dirty pass.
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
            // Bit 4 makes a later Dirty WriteXml include childAction.
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
            childAction = value;
        }
    }
    
    /// <summary>
    /// Read-only: filled only by LoadFromXml and written only under the Defaults option.
    /// </summary>
    public ulong PropAcl
    {
        get
        {
            return propAcl;
        }
    }
    
    public string Sacl
    {
        get
        {
            return sacl;
        }
    }
    
    public string SupportedByDefault
    {
        get
        {
            return supportedByDefault;
        }
    }
    
    public string VpOnboardGraphics
    {
        get
        {
            return vpOnboardGraphics;
        }
        
        set
        {
            // Bit 5 is the only dirty bit for a BIOS value in this class, so this setter is what
            // puts the token into a Dirty write.
            dirtyMask0 |= FLD_MASK0_VPONBOARDGRAPHICS;
            vpOnboardGraphics = value;
        }
    }
    

    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException if mo is not a UcsBase.
        child.Add((UcsBase)mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
    {
        WriteXml(w, "biosVfOnboardGraphics", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
    {
        // In Dirty mode an unchanged object writes nothing, not even an empty element.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            w.WriteAttributeString("childAction", childAction);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 0) != 0)
            w.WriteAttributeString("dn", dn);

        // Read-only values appear only under Defaults; any other option, Dirty included, leaves
        // them out.
        if (option == WriteXmlOption.Defaults)
            w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(propAcl));

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 1) != 0)
            w.WriteAttributeString("rn", rn);

        if (option == WriteXmlOption.Defaults)
            w.WriteAttributeString("sacl", sacl);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 2) != 0)
            w.WriteAttributeString("status", status);

        if (option == WriteXmlOption.Defaults)
            w.WriteAttributeString("supportedByDefault", supportedByDefault);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPONBOARDGRAPHICS) != 0)
            w.WriteAttributeString("vpOnboardGraphics", vpOnboardGraphics);

        // Without braces only the foreach is guarded, so bit 3 controls the extra attributes,
        // written with the first letter lowered again, for example stored "FooBar" as "fooBar".
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 3) != 0)
        foreach (string key in xtraProperty.Keys)
        {
        	w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
        }
        // Children come after all attributes because XmlWriter does not allow attributes once
        // child content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
    {
        // Read before moving to the attributes, because IsEmptyElement is false once the reader
        // sits on an attribute; a true value means there are no child nodes to read.
        bool skipNext = r.IsEmptyElement;
        SetHandle(handle);
        
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "propAcl":
                        // A value that is not an unsigned 64-bit number, for example "-1", throws
                        // and is handled by the catch below.
                        propAcl = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                    case "supportedByDefault":
                        supportedByDefault = r.Value;
                        break;
                    case "vpOnboardGraphics":
                        vpOnboardGraphics = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept with their first letter raised, for example
                        // "fooBar" stored as "FooBar".
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
        	{
        		// A failed conversion keeps the raw string under the raised-case name, so the
        		// value is still written back later.
        		xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        
        if (skipNext) return;
        // Each child element is created from its name, added, then loaded; the child's LoadFromXml
        // reads through its own end tag, so the first EndElement seen here closes this element.
        while (r.Read())
        {
          if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
          if (r.NodeType == System.Xml.XmlNodeType.Element)
          {
            UcsBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, handle);
          }
        }
    }
    
    /// <summary>
    /// Constant rn, so every instance has the same relative name under its parent.
    /// </summary>
    public static string MakeRn()
    {
        return "Onboard-Graphics";
    }
}

}

/*
 * Models the onboard SATA controller BIOS token, holding its enable state and SATA mode as a
 * managed object that round-trips through XML. LoadFromXml fills the fields from an element's
 * attributes and child elements, and WriteXml serializes them back. Unlike a writable token, both
 * BIOS values here have only getters and no dirty bit. They are therefore set only by loading and
 * written only under the Defaults option, never in a Dirty pass. Dirty tracking in dirtyMask0
 * covers just dn, rn, status, extra properties and childAction.
 */
namespace Calranex.Fenvezo
{
using Calranex.Ucs.Core;


public class BiosVfOnboardSATAController : FenvezoManagedObject
{
    /// <summary>
    /// Allowed values of SupportedByDefault, as listed in SupportedByDefaultMeta.
    /// </summary>
    public const string SUPPORTED_BY_DEFAULT_NO = "no";
    public const string SUPPORTED_BY_DEFAULT_YES = "yes";
    /// <summary>
    /// Values VpOnboardSATAController may hold; since the property has no setter they serve only
    /// for comparing loaded values.
    /// </summary>
    public const string VP_ONBOARD_SATACONTROLLER_DISABLED = "disabled";
    public const string VP_ONBOARD_SATACONTROLLER_ENABLED = "enabled";
    public const string VP_ONBOARD_SATACONTROLLER_PLATFORM_DEFAULT = "platform-default";
    public const string VP_ONBOARD_SATACONTROLLER_PLATFORM_RECOMMENDED = "platform-recommended";
    /// <summary>
    /// Values VpSATAMode may hold; "platform-default" and "platform-recommended" share their
    /// strings with the controller constants above.
    /// </summary>
    public const string VP_SATAMODE_AHCI = "ahci";
    public const string VP_SATAMODE_COMPATIBILITY = "compatibility";
    public const string VP_SATAMODE_ENHANCED = "enhanced";
    public const string VP_SATAMODE_PLATFORM_DEFAULT = "platform-default";
    public const string VP_SATAMODE_PLATFORM_RECOMMENDED = "platform-recommended";
    public const string VP_SATAMODE_SW_RAID = "sw-raid";

    /// <summary>
    /// Dn, Rn, Status and the two BIOS values carry Version111j, while PropAcl, Sacl and
    /// SupportedByDefault carry Version302a.
    /// </summary>
    public readonly new static UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public readonly static UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public readonly new static UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Accepts a comma-separated list of up to five of the listed tokens, for example
    /// "mod,cascade".
    /// </summary>
    public readonly static UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public readonly static UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public readonly static UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"no", @"yes"}, new string[] {"0-4294967295"});
    /// <summary>
    /// ReadOnly, which agrees with the getter-only property and the Defaults-only write of this
    /// attribute.
    /// </summary>
    public readonly static UcsPropertyMeta VpOnboardSATAControllerMeta = new UcsPropertyMeta("VpOnboardSATAController", "vpOnboardSATAController", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"disabled", @"enabled", @"platform-default", @"platform-recommended"}, new string[] {"0-4294967295"});
    public readonly static UcsPropertyMeta VpSATAModeMeta = new UcsPropertyMeta("VpSATAMode", "vpSATAMode", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"ahci", @"compatibility", @"enhanced", @"platform-default", @"platform-recommended", @"sw-raid"}, new string[] {"0-4294967295"});

    /// <summary>
    /// The rn argument "Onboard-SATA-controller" matches MakeRn, and the array holds all eight
    /// property metas above.
    /// </summary>
    public readonly new static UcsMoMeta Meta = new UcsMoMeta("BiosVfOnboardSATAController", "biosVfOnboardSATAController", "Onboard-SATA-controller", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {@"admin", @"ls-compute", @"ls-config", @"ls-server", @"ls-server-policy", @"pn-policy"}, new UcsPropertyMeta[]{ DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpOnboardSATAControllerMeta, VpSATAModeMeta});

    private string childAction;
    private ulong propAcl;
    private string sacl;
    private string supportedByDefault;
    private string vpOnboardSATAController;
    private string vpSATAMode;

    /// <summary>
    /// Only childAction has a named bit (4); WriteXml tests bits 0 to 3 for dn, rn, status and
    /// extra properties by literal shifts, and FLD_MASK0, 0x1F, covers exactly those five bits.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 1U << 4;
    private const uint FLD_MASK0 = 0x1F;

    public static string[] AccessPrivilege = {@"admin", @"ls-compute", @"ls-config", @"ls-server", @"ls-server-policy", @"pn-policy"};
    public override void MarkDirty()
    {
        // Sets bits 0 to 4; the BIOS values have no bit, so even after this call a Dirty write
        // leaves them out.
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
            // Bit 4 is the only dirty bit a setter in this class raises.
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
            childAction = value;
        }
    }
    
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
    
    /// <summary>
    /// No setter: the value comes only from the vpOnboardSATAController attribute in LoadFromXml.
    /// </summary>
    public string VpOnboardSATAController
    {
        get
        {
            return vpOnboardSATAController;
        }
    }
    
    /// <summary>
    /// No setter: the value comes only from the vpSATAMode attribute in LoadFromXml.
    /// </summary>
    public string VpSATAMode
    {
        get
        {
            return vpSATAMode;
        }
    }
    

    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException if mo is not a UcsBase.
        child.Add((UcsBase)mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
    {
        WriteXml(w, "biosVfOnboardSATAController", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
    {
        // An object with no dirty bits produces no element at all in Dirty mode.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);

        // Under any option other than Dirty this attribute is always written; under Dirty only
        // when bit 4 is set.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            w.WriteAttributeString("childAction", childAction);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 0) != 0)
            w.WriteAttributeString("dn", dn);

        // The read-only fields, including both BIOS values below, are written only when the option
        // is Defaults.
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

        // With no dirty bit for these values, a Dirty write of this object never carries the
        // enable state or SATA mode.
        if (option == WriteXmlOption.Defaults)
            w.WriteAttributeString("vpOnboardSATAController", vpOnboardSATAController);

        if (option == WriteXmlOption.Defaults)
            w.WriteAttributeString("vpSATAMode", vpSATAMode);

        // Only the foreach is guarded: bit 3 decides whether the extra attributes go out, each
        // with its first letter lowered again.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 3) != 0)
        foreach (string key in xtraProperty.Keys)
        {
        	w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
        }
        // Attributes must all be written before child content, so children follow them.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
    {
        // Captured before the attributes are visited, because IsEmptyElement is false while the
        // reader is on an attribute; true means there are no children to read.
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
                        // Input such as "abc" or "-1" makes ToUInt64 throw, and the catch below
                        // keeps the text instead.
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
                    case "vpOnboardSATAController":
                        vpOnboardSATAController = r.Value;
                        break;
                    case "vpSATAMode":
                        vpSATAMode = r.Value;
                        break;
                    default:
                        // Unknown attributes are stored with the first letter raised, for example
                        // "fooBar" as "FooBar", and restored on write.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
        	{
        		// Failed conversions land here, keeping the raw string so it survives a later
        		// WriteXml.
        		xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        
        if (skipNext) return;
        // Each child element is built by ClassFactory from its name and loads its own subtree, so
        // the first EndElement met at this level ends this object.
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
    /// Constant rn shared by every instance, equal to the rn given in Meta.
    /// </summary>
    public static string MakeRn()
    {
        return "Onboard-SATA-controller";
    }
}

}

namespace Calranex.Fenvezo
{
using System.Xml;
using Calranex.Ucs.Core;


///<summary>
/// Sets the power/performance characteristics of a platform
/// 
///   Example (1) if primary distingushed name(dn) usage pattern collects all possible instances current object Dn referring to "BiosVfEnergyPerformanceTuning" is given below,
///   dn = System.DomainName+"/bios-config/Energy-Performance-Tuning"
///   ManagedObject dnObject = new ManagedObject("BiosVfEnergyPerformanceTuning");
///   dnObject.SetValue("Dn", dn);
/// 
/// </summary>
public class BiosVfEnergyPerformanceTuning : FenvezoManagedObject
{
    public const string SUPPORTED_BY_DEFAULT_NO = "no";
    public const string SUPPORTED_BY_DEFAULT_YES = "yes";
    public const string VP_PWR_PERF_TUNING_BIOS = "bios";
    public const string VP_PWR_PERF_TUNING_OS = "os";
    public const string VP_PWR_PERF_TUNING_PLATFORM_DEFAULT = "platform-default";
    public const string VP_PWR_PERF_TUNING_PLATFORM_RECOMMENDED = "platform-recommended";
    /// <summary>
    /// Same bit layout as the other BIOS classes: 1, 2, 4 and 8 for dn, rn, status and the extra
    /// properties, 0x10 for childAction and 0x20 for the tuning value.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 0x10u;
    private const uint FLD_MASK0_VPPWRPERFTUNING = 0x20u;
    /// <summary>
    /// 0x3F = 1|2|4|8|0x10|0x20, every tracked bit; a new tracked field needs its bit added here.
    /// </summary>
    private const uint FLD_MASK0 = 0x3Fu;
    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta PropAclMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta SaclMeta;
    public static readonly UcsPropertyMeta StatusMeta;
    public static readonly UcsPropertyMeta SupportedByDefaultMeta;
    public static readonly UcsPropertyMeta VpPwrPerfTuningMeta;
    public static readonly UcsMoMeta Meta;
    private string childAction;
    private ulong propAcl;
    private string sacl;
    private string supportedByDefault;
    private string vpPwrPerfTuning;
    public static string[] AccessPrivilege;

    public override void MarkDirty()
    {
        // Makes a Dirty write emit all tracked attributes, as if each had been set.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// A field representing the ChildAction property.
    /// </summary>
    /// 
    /// <value>
    /// The property is identified using the following XML tag:
    /// childAction.
    ///
    /// </value>
    /// 
    /// 
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
        set
        {
            // Loading from XML bypasses this setter, so freshly loaded values are not dirty.
            this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            this.childAction = value;
        }
    }

    /// <summary>
    /// A field representing the PropAcl property.
    /// </summary>
    /// 
    /// <value>
    /// The property is identified using the following XML tag:
    /// propAcl.
    ///
    /// </value>
    /// 
    /// Valid Values:
    /// <ul>
    /// </ul>
    /// precondition: Any unsigned long 0 through 4,294,967,295.
    /// postcondition: Any unsigned long 0 through 4,294,967,295.
    /// 
    /// 
    public ulong PropAcl
    {
        get
        {
            return this.propAcl;
        }
    }

    /// <summary>
    /// A field representing the Sacl property.
    /// </summary>
    /// 
    /// <value>
    /// The property is identified using the following XML tag:
    /// sacl.
    ///
    /// This is a system property.
    /// </value>
    /// 
    /// Valid Values:
    /// <ul>
    /// </ul>
    /// precondition: A string matching the pattern "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}".
    /// postcondition: A string matching the pattern "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}".
    /// 
    /// 
    public string Sacl
    {
        get
        {
            return this.sacl;
        }
    }

    /// <summary>
    /// A field representing the SupportedByDefault property.
    /// </summary>
    /// 
    /// <value>
    /// The property is identified using the following XML tag:
    /// supportedByDefault.
    ///
    /// </value>
    /// 
    /// Valid Values:
    /// <ul>
    /// <li>SUPPORTED_BY_DEFAULT_NO = "no":</li>
    /// <li>SUPPORTED_BY_DEFAULT_YES = "yes":</li>
    /// </ul>
    /// precondition: One of
    /// - "no"
    /// - "yes"
    /// .
    /// postcondition: One of
    /// - "no"
    /// - "yes"
    /// .
    /// 
    /// 
    public string SupportedByDefault
    {
        get
        {
            return this.supportedByDefault;
        }
    }

    /// <summary>
    /// A field representing the VpPwrPerfTuning property.
    /// </summary>
    /// 
    /// <value>
    /// The property is identified using the following XML tag:
    /// vpPwrPerfTuning.
    ///
    /// </value>
    /// 
    /// Valid Values:
    /// <ul>
    /// <li>VP_PWR_PERF_TUNING_BIOS = "bios":</li>
    /// <li>VP_PWR_PERF_TUNING_OS = "os":</li>
    /// <li>VP_PWR_PERF_TUNING_PLATFORM_DEFAULT = "platform-default":</li>
    /// <li>VP_PWR_PERF_TUNING_PLATFORM_RECOMMENDED = "platform-recommended":</li>
    /// </ul>
    /// precondition: One of
    /// - "bios"
    /// - "os"
    /// - "platform-default"
    /// - "platform-recommended"
    /// .
    /// postcondition: One of
    /// - "bios"
    /// - "os"
    /// - "platform-default"
    /// - "platform-recommended"
    /// .
    /// 
    /// 
    public string VpPwrPerfTuning
    {
        get
        {
            return this.vpPwrPerfTuning;
        }
        set
        {
            // Any assignment, including the same value or null, sets the bit.
            this.dirtyMask0 |= FLD_MASK0_VPPWRPERFTUNING;
            this.vpPwrPerfTuning = value;
        }
    }

    /// <summary>
    /// A method to add a child.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

    /// <summary>
    /// A method to write as XML.
    /// </summary>
    /// 
    public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
    {
        WriteXml(w, "biosVfEnergyPerformanceTuning", option);
    }

    /// <summary>
    /// A method to write as XML.
    /// </summary>
    /// 
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
    {
        // An unchanged object is left out entirely in Dirty mode, with no element written.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
        {
            w.WriteAttributeString("dn", this.dn);
        }
        // The three read-only properties have no dirty bit and appear only with the All option.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
        }
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
        {
            w.WriteAttributeString("rn", this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("sacl", this.sacl);
        }
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
        {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
        }
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VPPWRPERFTUNING) != 0))
        {
            w.WriteAttributeString("vpPwrPerfTuning", this.vpPwrPerfTuning);
        }
        // One shared bit covers all extra properties, so they are written together or not at all.
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
        {
            foreach (string key in this.xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// A method to load as XML.
    /// </summary>
    /// 
    public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
    {
        // Must be read before the attribute loop; on an attribute node the reader no longer
        // reports the element as empty.
        bool isEmpty = r.IsEmptyElement;
        this.SetHandle(handle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "propAcl":
                        // A value XmlConvert cannot parse as an unsigned number falls to the catch
                        // and is kept as an extra property.
                        this.propAcl = XmlConvert.ToUInt64(r.Value);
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
                    case "supportedByDefault":
                        this.supportedByDefault = r.Value;
                        break;
                    case "vpPwrPerfTuning":
                        this.vpPwrPerfTuning = r.Value;
                        break;
                    default:
                        // Unknown attributes are stored under a capitalised name so WriteXml can
                        // lower it and write them back; a duplicate name makes Add throw again
                        // inside the catch.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // An empty element has no end tag, so stop here rather than read into the next sibling.
        if (isEmpty)
        {
            return;
        }
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                break;
            }
            if (r.NodeType == XmlNodeType.Element)
            {
                // Children are created by their XML element name and read their own subtree,
                // leaving the reader on their end tag.
                UcsBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// A method to build a relative name.
    /// </summary>
    public static string MakeRn()
    {
        return "Energy-Performance-Tuning";
    }
    public BiosVfEnergyPerformanceTuning()
        : base()
    {
    }
    static BiosVfEnergyPerformanceTuning()
    {
        // Every property in this class is tied to the same version entry, unlike the DRAM refresh
        // class, where the properties use two different entries.
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.NA, 0, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.NA, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.NA, 0, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.NA, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.RW, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.NA, null, null, null, new string[]{SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES}, new string[]{"0-4294967295"});
        VpPwrPerfTuningMeta = new UcsPropertyMeta("VpPwrPerfTuning", "vpPwrPerfTuning", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.RW, null, null, null, new string[]{VP_PWR_PERF_TUNING_BIOS, VP_PWR_PERF_TUNING_OS, VP_PWR_PERF_TUNING_PLATFORM_DEFAULT, VP_PWR_PERF_TUNING_PLATFORM_RECOMMENDED}, new string[]{"0-4294967295"});
        // Keep this privilege list equal to AccessPrivilege below.
        Meta = new UcsMoMeta("BiosVfEnergyPerformanceTuning", "biosVfEnergyPerformanceTuning", "Energy-Performance-Tuning", _VersionMeta.Version312b, UcsMoMeta.AccessType.Write, new string[]{}, new string[]{"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"}, new UcsPropertyMeta[]{DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpPwrPerfTuningMeta});
        AccessPrivilege = new string[]{"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"};
    }
}
}

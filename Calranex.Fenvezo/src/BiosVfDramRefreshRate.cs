namespace Calranex.Fenvezo
{
using System.Xml;
using Calranex.Ucs.Core;


///<summary>
/// Dram Refresh Rate
/// 
///     This class provides the dram refresh rate for the server.
/// 
///   Example (1) if primary distingushed name(dn) usage pattern collects all possible instances current object Dn referring to "BiosVfDramRefreshRate" is given below,
///   dn = System.DomainName+"/bios-config/Dram-Refresh-Rate"
///   ManagedObject dnObject = new ManagedObject("BiosVfDramRefreshRate");
///   dnObject.SetValue("Dn", dn);
/// 
/// </summary>
public class BiosVfDramRefreshRate : FenvezoManagedObject
{
    public const string SUPPORTED_BY_DEFAULT_NO = "no";
    public const string SUPPORTED_BY_DEFAULT_YES = "yes";
    public const string VP_DRAM_REFRESH_RATE_1X = "1x";
    public const string VP_DRAM_REFRESH_RATE_2X = "2x";
    public const string VP_DRAM_REFRESH_RATE_3X = "3x";
    public const string VP_DRAM_REFRESH_RATE_4X = "4x";
    public const string VP_DRAM_REFRESH_RATE_AUTO = "auto";
    public const string VP_DRAM_REFRESH_RATE_PLATFORM_DEFAULT = "platform-default";
    public const string VP_DRAM_REFRESH_RATE_PLATFORM_RECOMMENDED = "platform-recommended";
    /// <summary>
    /// Dirty bits 0x10 and 0x20 sit above the low bits 1, 2, 4 and 8, which WriteXml tests for dn,
    /// rn, status and the extra properties, so every tracked field has its own bit.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 0x10u;
    private const uint FLD_MASK0_VPDRAMREFRESHRATE = 0x20u;
    /// <summary>
    /// 0x3F is the union of all six bits (1|2|4|8|0x10|0x20); adding a tracked field needs a new
    /// bit here too, or MarkDirty will not cover it.
    /// </summary>
    private const uint FLD_MASK0 = 0x3Fu;
    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta PropAclMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta SaclMeta;
    public static readonly UcsPropertyMeta StatusMeta;
    public static readonly UcsPropertyMeta SupportedByDefaultMeta;
    public static readonly UcsPropertyMeta VpDramRefreshRateMeta;
    public static readonly UcsMoMeta Meta;
    private string childAction;
    private ulong propAcl;
    private string sacl;
    private string supportedByDefault;
    private string vpDramRefreshRate;
    public static string[] AccessPrivilege;

    public override void MarkDirty()
    {
        // Sets every tracked bit at once, so a following Dirty write emits dn, rn, status,
        // childAction, vpDramRefreshRate and the extra properties.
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
            // Only assignments made through this setter mark the field dirty; values read by
            // LoadFromXml go straight to the field and leave the mask untouched.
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
    /// A field representing the VpDramRefreshRate property.
    /// </summary>
    /// 
    /// <value>
    /// The property is identified using the following XML tag:
    /// vpDramRefreshRate.
    ///
    /// </value>
    /// 
    /// Valid Values:
    /// <ul>
    /// <li>VP_DRAM_REFRESH_RATE_1X = "1x":</li>
    /// <li>VP_DRAM_REFRESH_RATE_2X = "2x":</li>
    /// <li>VP_DRAM_REFRESH_RATE_3X = "3x":</li>
    /// <li>VP_DRAM_REFRESH_RATE_4X = "4x":</li>
    /// <li>VP_DRAM_REFRESH_RATE_AUTO = "auto":</li>
    /// <li>VP_DRAM_REFRESH_RATE_PLATFORM_DEFAULT = "platform-default":</li>
    /// <li>VP_DRAM_REFRESH_RATE_PLATFORM_RECOMMENDED = "platform-recommended":</li>
    /// </ul>
    /// precondition: One of
    /// - "1x"
    /// - "2x"
    /// - "3x"
    /// - "4x"
    /// - "auto"
    /// - "platform-default"
    /// - "platform-recommended"
    /// .
    /// postcondition: One of
    /// - "1x"
    /// - "2x"
    /// - "3x"
    /// - "4x"
    /// - "auto"
    /// - "platform-default"
    /// - "platform-recommended"
    /// .
    /// 
    /// 
    public string VpDramRefreshRate
    {
        get
        {
            return this.vpDramRefreshRate;
        }
        set
        {
            // Setting the value marks it for a Dirty write even when it equals the current value,
            // since nothing compares old and new.
            this.dirtyMask0 |= FLD_MASK0_VPDRAMREFRESHRATE;
            this.vpDramRefreshRate = value;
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
        WriteXml(w, "biosVfDramRefreshRate", option);
    }

    /// <summary>
    /// A method to write as XML.
    /// </summary>
    /// 
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
    {
        // In Dirty mode an unchanged object writes nothing at all, not even an empty element, so
        // the parent output skips it.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        // Bits 1, 2, 4 and 8 are tested as literals here and are not named in this class; their
        // meaning follows only from the attribute each guards.
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
        {
            w.WriteAttributeString("dn", this.dn);
        }
        // propAcl, sacl and supportedByDefault have no dirty bit and no setter, so they are
        // written only with the All option and never in Dirty mode.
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
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VPDRAMREFRESHRATE) != 0))
        {
            w.WriteAttributeString("vpDramRefreshRate", this.vpDramRefreshRate);
        }
        // All extra properties share one bit, so one dirty extra makes every stored extra
        // attribute be written.
        if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
        {
            foreach (string key in this.xtraProperty.Keys)
            {
                // Keys are stored with a capitalised first letter on load and lowered again here,
                // so the attribute name keeps the form it had in the XML.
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
        // Read before moving through the attributes, because once the reader sits on an attribute
        // node IsEmptyElement no longer describes the element.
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
                        // A propAcl that is not a valid unsigned number throws here, and the catch
                        // below keeps the raw text as an extra property instead.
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
                    case "vpDramRefreshRate":
                        this.vpDramRefreshRate = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept so they can be written back; a repeated name
                        // would make Add throw, and the catch then tries the same Add again.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no children and no end tag, so reading on would consume the
        // following sibling's nodes.
        if (isEmpty)
        {
            return;
        }
        // The first EndElement met at this level closes this element; each nested element is
        // handed to its own object, which reads through to its own end tag.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                break;
            }
            if (r.NodeType == XmlNodeType.Element)
            {
                // The child is added before it is loaded, so it stays in the list even if its own
                // loading fails part way.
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
        // Matches the relative name given in Meta and the last part of the dn shown in the class
        // summary.
        return "Dram-Refresh-Rate";
    }
    public BiosVfDramRefreshRate()
        : base()
    {
    }
    static BiosVfDramRefreshRate()
    {
        // Dn and Rn are limited to 0 to 256 characters, and no other property is given a length
        // range.
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version205a, UcsPropertyMeta.AccessType.NA, 0, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.NA, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version205a, UcsPropertyMeta.AccessType.NA, 0, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.NA, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version205a, UcsPropertyMeta.AccessType.RW, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.NA, null, null, null, new string[]{SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES}, new string[]{"0-4294967295"});
        VpDramRefreshRateMeta = new UcsPropertyMeta("VpDramRefreshRate", "vpDramRefreshRate", typeof(string), _VersionMeta.Version205a, UcsPropertyMeta.AccessType.RW, null, null, null, new string[]{VP_DRAM_REFRESH_RATE_1X, VP_DRAM_REFRESH_RATE_2X, VP_DRAM_REFRESH_RATE_3X, VP_DRAM_REFRESH_RATE_4X, VP_DRAM_REFRESH_RATE_AUTO, VP_DRAM_REFRESH_RATE_PLATFORM_DEFAULT, VP_DRAM_REFRESH_RATE_PLATFORM_RECOMMENDED}, new string[]{"0-4294967295"});
        // The privilege list passed to Meta is repeated in AccessPrivilege below; the two must be
        // kept equal by hand.
        Meta = new UcsMoMeta("BiosVfDramRefreshRate", "biosVfDramRefreshRate", "Dram-Refresh-Rate", _VersionMeta.Version205a, UcsMoMeta.AccessType.Write, new string[]{}, new string[]{"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"}, new UcsPropertyMeta[]{DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpDramRefreshRateMeta});
        AccessPrivilege = new string[]{"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"};
    }
}
}

/*
 * Maps one BIOS setting element, biosVfBootOptionRetry, between XML and an object. LoadFromXml
 * assigns known attributes directly to fields, so loading leaves dirtyMask0 unchanged. Unknown
 * attributes go to xtraProperty, and nested elements become children created by ClassFactory.
 * WriteXml writes either the full attribute set or, in Dirty mode, only attributes whose bits were
 * set by the property setter or by MarkDirty. The static constructor fills in the metadata, with
 * privileges for admin, user and read-only.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
public class BiosVfBootOptionRetry : ZalveroManagedObject
{
    /// <summary>
    /// These are the values VpBootOptionRetryMeta lists as allowed, in both letter cases. Nothing
    /// here enforces them.
    /// </summary>
    public const string VP_BOOT_OPTION_RETRY_DISABLED = "Disabled";
    public const string VP_BOOT_OPTION_RETRY_ENABLED = "Enabled";
    public const string _VP_BOOT_OPTION_RETRY_DISABLED = "disabled";
    public const string _VP_BOOT_OPTION_RETRY_ENABLED = "enabled";
    public const string VP_BOOT_OPTION_RETRY_PLATFORM_DEFAULT = "platform-default";

    /// <summary>
    /// Bit 4 is for the setting. Bits 1, 2, 4 and 8 belong to dn, rn, status and the extra
    /// attributes.
    /// </summary>
    const uint FLD_MASK0_VPBOOTOPTIONRETRY = 1U << 4;

    /// <summary>
    /// 0x1F sets bits 0 through 4, one for each attribute group that WriteXml checks.
    /// </summary>
    const uint FLD_MASK0 = 0x1FU;

    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta StatusMeta;
    public static readonly UcsPropertyMeta VpBootOptionRetryMeta;

    public static readonly UcsMoMeta Meta;
    public static readonly UcsMoMeta ModularMeta;



    private string childAction;
    private string vpBootOptionRetry;
    /// <summary>
    /// These are the same three privileges as in Meta, in a different order.
    /// </summary>
    public static string[] AccessPrivilege = {"admin","user","read-only"};

    public override void MarkDirty()
    {
        // Every flag is set, so the next Dirty write matches a full write except that childAction
        // is left out.
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction { get { return childAction; } }
    public string VpBootOptionRetry { 
                get
                {
                    return vpBootOptionRetry;
                }

                set
                {
                    // Assigning through the property is what marks the value for a Dirty write.
                    // Setting the field directly, as LoadFromXml does, does not.
                    dirtyMask0 |= FLD_MASK0_VPBOOTOPTIONRETRY;
                    vpBootOptionRetry = value;
                }
    }

    public void AddChild(ManagedObject mo) {
       // If mo is not a UcsBase, the cast throws InvalidCastException.
       child.Add((UcsBase)mo);
    }

    #region Calranex.Zalvero.ZalveroManagedObject Members

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {        
        WriteXml(w, "biosVfBootOptionRetry", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode an unchanged object writes no element at all, not even an empty one.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);

        if (option == WriteXmlOption.All)
        {
            
            // childAction is written only when option is All.
            w.WriteAttributeString("childAction", childAction);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
        {
            
            w.WriteAttributeString("dn", dn);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
        {
            
            w.WriteAttributeString("rn", rn);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
        {
            
            w.WriteAttributeString("status", status);
        }

        // The setting is written before the extras, even though its flag is the higher bit.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPBOOTOPTIONRETRY) != 0)
        {
            
            w.WriteAttributeString("vpBootOptionRetry", vpBootOptionRetry);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
        {
            foreach (string key in xtraProperty.Keys)
            {
                 // This reverses the first-letter uppercasing applied in LoadFromXml, so an
                 // attribute such as "fooBar" is written back as "fooBar".
                 w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }

        // Children are written inside this element with the same option, before the end tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // This is captured first, because after moving to an attribute the reader reports
        // IsEmptyElement as false.
        bool empty = r.IsEmptyElement;

        SetHandle(handle);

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
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "vpBootOptionRetry":
                        this.vpBootOptionRetry = r.Value;
                        break;
                    default:
                        // Keys are stored with their first letter uppercased.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // If storing an attribute throws, it falls back to the extras with the same key
                // form.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }          
        }

        if (empty)
        {
            return;
        }

        // Each child element is added to the child list before its own LoadFromXml reads its
        // subtree. The loop stops at this element's EndElement.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }

            if (r.NodeType == XmlNodeType.Element)
            {
                UcsBase n;
                // A null handle makes the children classic-model objects.
                n = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Classic);
                child.Add(n);
                n.LoadFromXml(r, handle);
            }
        }
    }

    #endregion

    #region Calranex.Zalvero.ZalveroManagedObject.Static

    public static string MakeRn()
    {
        // This is the same value as the rn in Meta below.
        return "Boot-option-retry";
    }

    #endregion

    /** Meta Data for BiosVfBootOptionRetry class **/


    static BiosVfBootOptionRetry()
    {
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] {"0-4294967295"});
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] {"0-4294967295"});
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
        VpBootOptionRetryMeta = new UcsPropertyMeta("VpBootOptionRetry", "vpBootOptionRetry", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"});
        
        // The class is marked Read access, with three privileges listed.
        Meta = new UcsMoMeta("BiosVfBootOptionRetry", "biosVfBootOptionRetry", "Boot-option-retry", _VersionMeta.Version151f, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] { "admin", "read-only", "user" },  new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpBootOptionRetryMeta });
        
        ModularMeta = BiosVfBootOptionRetryModular.Meta;
    }

}

}

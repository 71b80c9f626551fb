/*
 * Maps one BIOS setting element, biosVfCDNEnable, between XML and an object. Unlike sibling
 * classes, it has no childAction field, so a childAction attribute is stored among the extra
 * attributes. LoadFromXml fills fields and builds children without touching dirtyMask0, and the
 * setter and MarkDirty set the bits that WriteXml checks in Dirty mode. The static constructor
 * builds the metadata, and the class is marked ReadWrite.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
public class BiosVfCDNEnable : ZalveroManagedObject
{
    /// <summary>
    /// The allowed-value list in VpCDNEnableMeta repeats these five strings. The setter stores any
    /// string.
    /// </summary>
    public const string VP_CDNENABLE_DISABLED = "Disabled";
    public const string VP_CDNENABLE_ENABLED = "Enabled";
    public const string _VP_CDNENABLE_DISABLED = "disabled";
    public const string _VP_CDNENABLE_ENABLED = "enabled";
    public const string VP_CDNENABLE_PLATFORM_DEFAULT = "platform-default";

    /// <summary>
    /// Bit 4 is for the setting. In WriteXml, bit 1 is dn, 2 is rn, 4 is status and 8 is the extra
    /// attributes.
    /// </summary>
    const uint FLD_MASK0_VPCDNENABLE = 1U << 4;

    /// <summary>
    /// This covers bits 0 to 4, which are all the bits WriteXml tests.
    /// </summary>
    const uint FLD_MASK0 = 0x1FU;

    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta StatusMeta;
    public static readonly UcsPropertyMeta VpCDNEnableMeta;

    public static readonly UcsMoMeta Meta;
    public static readonly UcsMoMeta ModularMeta;




    private string vpCDNEnable;
    public static string[] AccessPrivilege = {"admin"};

    public override void MarkDirty()
    {
        // The mask is replaced with all bits set, so a Dirty write then outputs every attribute.
        dirtyMask0 = FLD_MASK0;
    }


    public string VpCDNEnable { 
                get
                {
                    return vpCDNEnable;
                }

                set
                {
                    // The setter always sets the bit, even when the value has not changed.
                    dirtyMask0 |= FLD_MASK0_VPCDNENABLE;
                    vpCDNEnable = value;
                }
    }

    public void AddChild(ManagedObject mo) {
       // If mo is not a UcsBase, the cast throws.
       child.Add((UcsBase)mo);
    }

    #region Calranex.Zalvero.ZalveroManagedObject Members

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {        
        WriteXml(w, "biosVfCDNEnable", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // An unchanged object writes nothing in Dirty mode.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);

        // No childAction branch exists here. A loaded childAction comes back out through the
        // extras loop as "childAction", but only when that loop runs.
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

        // For example, a mask of 0x10 in Dirty mode writes only vpCDNEnable and then the children.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPCDNENABLE) != 0)
        {
            
            w.WriteAttributeString("vpCDNEnable", vpCDNEnable);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
        {
            foreach (string key in xtraProperty.Keys)
            {
                 // Lowercasing the first letter undoes the uppercasing done in LoadFromXml.
                 w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }

        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // This must be read before attribute navigation, since IsEmptyElement is false on
        // attribute nodes.
        bool empty = r.IsEmptyElement;

        SetHandle(handle);

        while (r.MoveToNextAttribute())
        {
            try 
            {
                switch (r.Name)
                {
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "vpCDNEnable":
                        this.vpCDNEnable = r.Value;
                        break;
                    default:
                        // Any attribute not named above, childAction included, is stored with its
                        // first letter uppercased.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // If storing an attribute throws, it still lands in the extras.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }          
        }

        if (empty)
        {
            return;
        }

        // The loop ends at the first EndElement, which is this element's own, given that the
        // children consume their own subtrees.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }

            if (r.NodeType == XmlNodeType.Element)
            {
                UcsBase n;
                // Without a handle, children are created for the classic model type.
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
        // This matches the rn given in Meta.
        return "CDN-Enable";
    }

    #endregion

    /** Meta Data for BiosVfCDNEnable class **/


    static BiosVfCDNEnable()
    {
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] {"0-4294967295"});
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] {"0-4294967295"});
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
        VpCDNEnableMeta = new UcsPropertyMeta("VpCDNEnable", "vpCDNEnable", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"});
        
        // Limited to admin.
        Meta = new UcsMoMeta("BiosVfCDNEnable", "biosVfCDNEnable", "CDN-Enable", _VersionMeta.Version204c, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin" },  new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpCDNEnableMeta });
        
        // Reading BiosVfCDNEnableModular.Meta runs that class's static constructor first.
        ModularMeta = BiosVfCDNEnableModular.Meta;
    }

}

}

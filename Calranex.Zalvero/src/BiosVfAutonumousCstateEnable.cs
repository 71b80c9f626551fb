/*
 * Maps one BIOS setting element, biosVfAutonumousCstateEnable, to an object and back to XML.
 * LoadFromXml reads its attributes into fields and builds its child elements through ClassFactory.
 * WriteXml emits either every attribute or, in Dirty mode, only those whose bit is set in
 * dirtyMask0. The property setter and MarkDirty are the only code here that sets those bits, so
 * values read from XML are not marked dirty. The static constructor builds the property and class
 * metadata once for the type.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
public class BiosVfAutonumousCstateEnable : ZalveroManagedObject
{
    /// <summary>
    /// The capitalized and lowercase spellings are both listed as allowed values in
    /// VpAutonumousCstateEnableMeta. The setter does not check a value against that list.
    /// </summary>
    public const string VP_AUTONUMOUS_CSTATE_ENABLE_DISABLED = "Disabled";
    public const string VP_AUTONUMOUS_CSTATE_ENABLE_ENABLED = "Enabled";
    public const string _VP_AUTONUMOUS_CSTATE_ENABLE_DISABLED = "disabled";
    public const string _VP_AUTONUMOUS_CSTATE_ENABLE_ENABLED = "enabled";
    public const string VP_AUTONUMOUS_CSTATE_ENABLE_PLATFORM_DEFAULT = "platform-default";

    /// <summary>
    /// Bit 4 marks the setting as changed. WriteXml also tests bits 0 to 3: 1 for dn, 2 for rn, 4
    /// for status and 8 for the extra attributes.
    /// </summary>
    const uint FLD_MASK0_VPAUTONUMOUSCSTATEENABLE = 1U << 4;

    /// <summary>
    /// 0x1F covers bits 0 through 4, which are all the flags WriteXml tests.
    /// </summary>
    const uint FLD_MASK0 = 0x1FU;

    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta StatusMeta;
    public static readonly UcsPropertyMeta VpAutonumousCstateEnableMeta;

    public static readonly UcsMoMeta Meta;
    public static readonly UcsMoMeta ModularMeta;



    private string childAction;
    private string vpAutonumousCstateEnable;
    public static string[] AccessPrivilege = {"admin"};

    public override void MarkDirty()
    {
        // This overwrites rather than ORs, so after the call a Dirty write emits dn, rn, status,
        // the setting and every extra attribute.
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction { get { return childAction; } }
    public string VpAutonumousCstateEnable { 
                get
                {
                    return vpAutonumousCstateEnable;
                }

                set
                {
                    // The bit is set even when the new value equals the old one.
                    dirtyMask0 |= FLD_MASK0_VPAUTONUMOUSCSTATEENABLE;
                    vpAutonumousCstateEnable = value;
                }
    }

    public void AddChild(ManagedObject mo) {
       // The cast throws InvalidCastException if mo is not a UcsBase.
       child.Add((UcsBase)mo);
    }

    #region Calranex.Zalvero.ZalveroManagedObject Members

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {        
        WriteXml(w, "biosVfAutonumousCstateEnable", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // When there is nothing dirty, not even the start tag is written, and no children are
        // written either.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);

        if (option == WriteXmlOption.All)
        {
            
            // childAction is written only in All mode and never in Dirty mode.
            w.WriteAttributeString("childAction", childAction);
        }

        // For example, after only the setter runs on a freshly loaded object, dirtyMask0 is 0x10,
        // so in Dirty mode dn, rn, status and the extras are skipped and only
        // vpAutonumousCstateEnable is written.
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

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPAUTONUMOUSCSTATEENABLE) != 0)
        {
            
            w.WriteAttributeString("vpAutonumousCstateEnable", vpAutonumousCstateEnable);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
        {
            foreach (string key in xtraProperty.Keys)
            {
                 // Keys were stored with their first letter uppercased by LoadFromXml, so
                 // lowercasing them restores the names as read, for example "fooBar" to "FooBar"
                 // and back.
                 w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }

        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // This must be read before MoveToNextAttribute, because IsEmptyElement is false once the
        // reader sits on an attribute.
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
                    case "vpAutonumousCstateEnable":
                        this.vpAutonumousCstateEnable = r.Value;
                        break;
                    default:
                        // Unrecognized attributes are kept so that WriteXml can write them back
                        // out.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // If storing an attribute throws, its value is still kept among the extras.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }          
        }

        if (empty)
        {
            return;
        }

        // The first EndElement seen here ends this element, as long as each child's LoadFromXml
        // consumes its own closing tag the way this method does.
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
        // This matches the rn recorded in Meta.
        return "Autonumous-Cstate-Enable";
    }

    #endregion

    /** Meta Data for BiosVfAutonumousCstateEnable class **/


    static BiosVfAutonumousCstateEnable()
    {
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] {"0-4294967295"});
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] {"0-4294967295"});
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
        VpAutonumousCstateEnableMeta = new UcsPropertyMeta("VpAutonumousCstateEnable", "vpAutonumousCstateEnable", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"});
        
        // The class is marked Read access with only the admin privilege, which matches
        // AccessPrivilege.
        Meta = new UcsMoMeta("BiosVfAutonumousCstateEnable", "biosVfAutonumousCstateEnable", "Autonumous-Cstate-Enable", _VersionMeta.Version2010b, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] { "admin" },  new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpAutonumousCstateEnableMeta });
        
        // Reading another class's static field runs that class's static constructor first.
        ModularMeta = BiosVfAutonumousCstateEnableModular.Meta;
    }

}

}

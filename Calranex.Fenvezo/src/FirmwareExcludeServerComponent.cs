namespace Calranex.Fenvezo
{
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using Calranex.Ucs.Core;

/// <summary>
/// Server part that a firmware update skips, named by ServerComponent; the read and write logic
/// matches the chassis exclusion except for the naming field and its bit.
/// </summary>
public class FirmwareExcludeServerComponent : FenvezoManagedObject
{

    public const string SERVER_COMPONENT_ADAPTOR = "adaptor";
    public const string SERVER_COMPONENT_BLADE_BIOS = "blade-bios";
    public const string SERVER_COMPONENT_BLADE_CONTROLLER = "blade-controller";
    public const string SERVER_COMPONENT_BOARD_CONTROLLER = "board-controller";
    public const string SERVER_COMPONENT_FLEXFLASH_CONTROLLER = "flexflash-controller";
    public const string SERVER_COMPONENT_GRAPHICS_CARD = "graphics-card";
    public const string SERVER_COMPONENT_HOST_HBA = "host-hba";
    public const string SERVER_COMPONENT_HOST_HBA_OPTIONROM = "host-hba-optionrom";
    public const string SERVER_COMPONENT_HOST_NIC = "host-nic";
    public const string SERVER_COMPONENT_HOST_NIC_OPTIONROM = "host-nic-optionrom";
    public const string SERVER_COMPONENT_LOCAL_DISK = "local-disk";
    public const string SERVER_COMPONENT_PSU = "psu";
    public const string SERVER_COMPONENT_SAS_EXP_REG_FW = "sas-exp-reg-fw";
    public const string SERVER_COMPONENT_SAS_EXPANDER = "sas-expander";
    public const string SERVER_COMPONENT_STORAGE_CONTROLLER = "storage-controller";
    public const string SERVER_COMPONENT_STORAGE_CONTROLLER_ONBOARD_DEVICE = "storage-controller-onboard-device";
    public const string SERVER_COMPONENT_STORAGE_CONTROLLER_ONBOARD_DEVICE_CPLD = "storage-controller-onboard-device-cpld";
    public const string SERVER_COMPONENT_STORAGE_DEV_BRIDGE = "storage-dev-bridge";
    public const string SERVER_COMPONENT_UNSPECIFIED = "unspecified";

    /// <summary>
    /// Here child action takes 16 and the server component 32, the reverse of the chassis class, so
    /// the bit constants must not be copied between the two.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 16;
    private const uint FLD_MASK0_SERVERCOMPONENT = 32;
    /// <summary>
    /// 63 is bits 1 through 32 together, covering dn, rn, status, extra properties, child action
    /// and server component.
    /// </summary>
    private const uint FLD_MASK0 = 63;
    string childAction;
    ulong propAcl;
    string sacl;
    string serverComponent;
    public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config-policy", "ls-server-policy", };

    /// <summary>
    /// Sets every tracked bit at once, so the next dirty-only write sends all writable attributes.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    ///<para>Field ChildAction</para>
    ///<para>'deleteNonPresent' - delete all managed objects that do not have a corresponding XML element within the parent element for the operation.</para>
    ///<para>'ignore' - does not apply or delete any child of the managed object.</para>
    ///<para>'none' - applies to all child managed objects in the XML hierarchy regardless of whether the child specifies a status.</para>
    ///<para>This attribute can be set in the following versions of FENVEZO: 2.2(7b)

    ///</para>
    ///</summary>
    /// <seealso cref="FENVEZO.CHILDACTION_DELETE_NON_PRESENT"/> 
    /// <seealso cref="FENVEZO.CHILDACTION_IGNORE"/> 
    /// <seealso cref="FENVEZO.CHILDACTION_NONE"/>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
        set
        {
            // The dirty bit is set on every assignment, with no comparison to the previous value.
            this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            this.childAction = value;
        }
    }
    /// <summary>
    ///<para>Allowed privilege, the current user has</para>
    ///<para>This attribute can be set in the following versions of FENVEZO: 3.1(1e)

    ///</para>
    ///</summary>
    public ulong PropAcl
    {
        get
        {
            return this.propAcl;
        }
    }
    /// <summary>
    ///<para>Access Control List</para>
    ///<para>'addchild' - has privilege for For create and delete operations, including using the child action 'delete_non_present'.</para>
    ///<para>'cascade' - has privilege to override protection against removing content that is accessed by other managed objects,or that accesses the primary MO.</para>
    ///<para>'del' - has privilege to delete the managed object.</para>
    ///<para>'mod' - has privilege to modify the managed object.</para>
    ///<para>'none' - has no privilege to overwrite the system protection</para>
    ///<para>This attribute can be set in the following versions of FENVEZO: 3.1(1e)

    ///</para>
    ///</summary>
    /// <seealso cref="FENVEZO.SACL_NONE"/> 
    /// <seealso cref="FENVEZO.SACL_DEL"/> 
    /// <seealso cref="FENVEZO.SACL_MOD"/> 
    /// <seealso cref="FENVEZO.SACL_ADDCHILD"/> 
    /// <seealso cref="FENVEZO.SACL_CASCADE"/>
    public string Sacl
    {
        get
        {
            return this.sacl;
        }
    }
    /// <summary>
    ///<para>Field ServerComponent</para>
    ///<para>This attribute can be set in the following versions of FENVEZO: 2.2(7b)

    ///</para>
    ///</summary>
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_ADAPTOR"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_BLADE_BIOS"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_BLADE_CONTROLLER"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_BOARD_CONTROLLER"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_FLEXFLASH_CONTROLLER"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_GRAPHICS_CARD"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_HOST_HBA"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_HOST_HBA_OPTIONROM"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_HOST_NIC"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_HOST_NIC_OPTIONROM"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_LOCAL_DISK"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_PSU"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_SAS_EXP_REG_FW"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_SAS_EXPANDER"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_STORAGE_CONTROLLER"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_STORAGE_CONTROLLER_ONBOARD_DEVICE"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_STORAGE_CONTROLLER_ONBOARD_DEVICE_CPLD"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_STORAGE_DEV_BRIDGE"/> 
    /// <seealso cref="FENVEZO.SERVER_COMPONENT_UNSPECIFIED"/>
    public string ServerComponent
    {
        get
        {
            return this.serverComponent;
        }
        set
        {
            // Changing the naming value marks it for sending, but dn and rn are not rebuilt here
            // and keep their earlier values.
            this.dirtyMask0 |= FLD_MASK0_SERVERCOMPONENT;
            this.serverComponent = value;
        }
    }

    /// <summary>
    /// This method adds a child managed object to a managed object
    /// </summary>
    /// <param name="mo">
    /// The managed object to be added as a child
    /// </param>
    public void AddChild(ManagedObject mo)
    {
        // Any object not deriving from UcsBase makes this cast throw.
        this.child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        this.WriteXml(w, "firmwareExcludeServerComponent", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Nothing is written for an unchanged object in a dirty-only write, so the parent omits
        // it.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
            return;
        w.WriteStartElement(localName);
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            w.WriteAttributeString("childAction", this.childAction);
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x1) != 0))
            w.WriteAttributeString("dn", this.dn);
        // Read-only values with no dirty bit appear only in a full write.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x2) != 0))
            w.WriteAttributeString("rn", this.rn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("sacl", this.sacl);
        // Attributes are written in alphabetical order of name, so this one follows sacl rather
        // than coming first.
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_SERVERCOMPONENT) != 0))
            w.WriteAttributeString("serverComponent", this.serverComponent);
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x4) != 0))
            w.WriteAttributeString("status", this.status);
        // One bit governs every extra attribute; none of them is tracked separately.
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x8) != 0))
        {
            foreach (string curProp in this.xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(curProp), this.xtraProperty[curProp]);
            }
        }
        // Children follow the attributes because an XmlWriter accepts no more attributes after
        // child content.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Saved first because moving to attributes changes the reader position that IsEmptyElement
        // describes.
        bool empty = r.IsEmptyElement;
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
                        // An unparsable value throws and the catch stores the raw text in
                        // xtraProperty instead.
                        this.propAcl = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "sacl":
                        this.sacl = r.Value;
                        break;
                    case "serverComponent":
                        this.serverComponent = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // An attribute name this class does not know is kept under an upper-cased
                        // first letter and written back later.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // A duplicate key makes this Add throw as well, and that exception leaves the
                // method.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // Returning here prevents Read from stepping past a self-closing element into its sibling.
        if (empty) { return; }


        while (r.Read())
        {
            // Each child's load consumes its own end tag, so this end tag closes the current
            // element.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType == XmlNodeType.Element)
            {
                // ClassFactory chooses the type by element name, so any known object type may
                // appear as a child.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
    }

    ///<summary>
    /// Builds the relative name of a FirmwareExcludeServerComponent.
    ///</summary>
    ///<param name="serverComponent">
    ///The server component that names the FirmwareExcludeServerComponent.
    ///</param>

    public static string MakeRn(string serverComponent)
    {
        // For example "psu" gives "exclude-server-component-psu"; the value is not checked against
        // the allowed list.
        return string.Format("exclude-server-component-{0}", serverComponent);
    }

    public FirmwareExcludeServerComponent() : base()
    {
    }

    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });
    /// <summary>
    /// PropAcl and Sacl carry a later version than the other properties, so servers older than that
    /// do not supply them and they keep their default values.
    /// </summary>
    public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295", });
    public static readonly UcsPropertyMeta ServerComponentMeta = new UcsPropertyMeta("ServerComponent", "serverComponent", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { SERVER_COMPONENT_ADAPTOR, SERVER_COMPONENT_BLADE_BIOS, SERVER_COMPONENT_BLADE_CONTROLLER, SERVER_COMPONENT_BOARD_CONTROLLER, SERVER_COMPONENT_FLEXFLASH_CONTROLLER, SERVER_COMPONENT_GRAPHICS_CARD, SERVER_COMPONENT_HOST_HBA, SERVER_COMPONENT_HOST_HBA_OPTIONROM, SERVER_COMPONENT_HOST_NIC, SERVER_COMPONENT_HOST_NIC_OPTIONROM, SERVER_COMPONENT_LOCAL_DISK, SERVER_COMPONENT_PSU, SERVER_COMPONENT_SAS_EXP_REG_FW, SERVER_COMPONENT_SAS_EXPANDER, SERVER_COMPONENT_STORAGE_CONTROLLER, SERVER_COMPONENT_STORAGE_CONTROLLER_ONBOARD_DEVICE, SERVER_COMPONENT_STORAGE_CONTROLLER_ONBOARD_DEVICE_CPLD, SERVER_COMPONENT_STORAGE_DEV_BRIDGE, SERVER_COMPONENT_UNSPECIFIED, }, new string[] { "0-4294967295", });
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295", });

    /// <summary>
    /// The relative-name pattern has to match MakeRn; ServerComponent is the only naming property.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareExcludeServerComponent", "firmwareExcludeServerComponent", "exclude-server-component-[ServerComponent]", _VersionMeta.Version227b, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config-policy", "ls-server-policy", }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, ServerComponentMeta, StatusMeta, });

}
}

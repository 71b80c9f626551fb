namespace Calranex.Fenvezo
{
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using Calranex.Ucs.Core;

/// <summary>
/// Chassis part that a firmware update skips; its relative name comes from ChassisComponent, so
/// changing that value changes which object the name addresses.
/// </summary>
public class FirmwareExcludeChassisComponent : FenvezoManagedObject
{

    public const string CHASSIS_COMPONENT_CHASSIS_BOARD_CONTROLLER = "chassis-board-controller";
    public const string CHASSIS_COMPONENT_CMC = "cmc";
    public const string CHASSIS_COMPONENT_IOCARD = "iocard";
    public const string CHASSIS_COMPONENT_LOCAL_DISK = "local-disk";
    public const string CHASSIS_COMPONENT_SAS_EXPANDER = "sas-expander";
    public const string CHASSIS_COMPONENT_UNSPECIFIED = "unspecified";

    /// <summary>
    /// Bits 0x1 to 0x8 of dirtyMask0 belong to dn, rn, status and the extra properties, as tested
    /// in WriteXml, so this class's own fields start at 16.
    /// </summary>
    private const uint FLD_MASK0_CHASSISCOMPONENT = 16;
    private const uint FLD_MASK0_CHILDACTION = 32;
    /// <summary>
    /// 63 sets all six bits (1+2+4+8+16+32), so MarkDirty makes a dirty-only write emit every
    /// writable attribute.
    /// </summary>
    private const uint FLD_MASK0 = 63;
    string chassisComponent;
    string childAction;
    ulong propAcl;
    string sacl;
    public static string[] AccessPrivilege = { "admin", "pn-equipment", "pn-maintenance", "pn-policy", };

    /// <summary>
    /// Replaces the mask rather than OR-ing into it; every tracked field becomes dirty whatever it
    /// was before.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    ///<para>Field ChassisComponent</para>
    ///<para>This attribute can be set in the following versions of FENVEZO: 3.1(2b)

    ///</para>
    ///</summary>
    /// <seealso cref="FENVEZO.CHASSIS_COMPONENT_CHASSIS_BOARD_CONTROLLER"/> 
    /// <seealso cref="FENVEZO.CHASSIS_COMPONENT_CMC"/> 
    /// <seealso cref="FENVEZO.CHASSIS_COMPONENT_IOCARD"/> 
    /// <seealso cref="FENVEZO.CHASSIS_COMPONENT_LOCAL_DISK"/> 
    /// <seealso cref="FENVEZO.CHASSIS_COMPONENT_SAS_EXPANDER"/> 
    /// <seealso cref="FENVEZO.CHASSIS_COMPONENT_UNSPECIFIED"/>
    public string ChassisComponent
    {
        get
        {
            return this.chassisComponent;
        }
        set
        {
            // Setting the field marks it dirty even when the new value equals the old one.
            this.dirtyMask0 |= FLD_MASK0_CHASSISCOMPONENT;
            this.chassisComponent = value;
        }
    }
    /// <summary>
    ///<para>Field ChildAction</para>
    ///<para>'deleteNonPresent' - delete all managed objects that do not have a corresponding XML element within the parent element for the operation.</para>
    ///<para>'ignore' - does not apply or delete any child of the managed object.</para>
    ///<para>'none' - applies to all child managed objects in the XML hierarchy regardless of whether the child specifies a status.</para>
    ///<para>This attribute can be set in the following versions of FENVEZO: 3.1(2b)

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
            this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            this.childAction = value;
        }
    }
    /// <summary>
    ///<para>Allowed privilege, the current user has</para>
    ///<para>This attribute can be set in the following versions of FENVEZO: 3.1(2b)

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
    ///<para>This attribute can be set in the following versions of FENVEZO: 3.1(2b)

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
    /// This method adds a child managed object to a managed object
    /// </summary>
    /// <param name="mo">
    /// The managed object to be added as a child
    /// </param>
    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException if the object does not derive from UcsBase.
        this.child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        this.WriteXml(w, "firmwareExcludeChassisComponent", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A dirty-only write of an object with nothing changed emits no element at all, not even
        // an empty one.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
            return;
        w.WriteStartElement(localName);
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_CHASSISCOMPONENT) != 0))
            w.WriteAttributeString("chassisComponent", this.chassisComponent);
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            w.WriteAttributeString("childAction", this.childAction);
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x1) != 0))
            w.WriteAttributeString("dn", this.dn);
        // PropAcl and Sacl have no dirty bit and no setter, so they are written only in a full
        // write and never sent back as changes.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x2) != 0))
            w.WriteAttributeString("rn", this.rn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("sacl", this.sacl);
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x4) != 0))
            w.WriteAttributeString("status", this.status);
        // All unknown attributes share the single 0x8 bit, so they are written together or not at
        // all.
        if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x8) != 0))
        {
            foreach (string curProp in this.xtraProperty.Keys)
            {
                // Keys were stored with the first letter upper-cased on load; lowering it here
                // restores the usual attribute spelling.
                w.WriteAttributeString(CoreUtils.FirstCharLower(curProp), this.xtraProperty[curProp]);
            }
        }
        // Children are written inside this element, after all attributes, because an XmlWriter
        // cannot add attributes once child content has started.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Read before the attribute loop, since moving onto attributes changes what IsEmptyElement
        // reports.
        bool empty = r.IsEmptyElement;
        this.SetHandle(handle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                // Attribute names are matched case-sensitively; any other spelling lands in
                // xtraProperty.
                switch (r.Name)
                {
                    case "chassisComponent":
                        this.chassisComponent = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "propAcl":
                        // A value that is not a valid unsigned 64-bit number throws here and is
                        // kept in xtraProperty by the catch.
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
                    default:
                        // Unknown attributes are kept so they can be written out again; a repeated
                        // name throws from Dictionary.Add.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // If the same key is already present this Add throws again, and nothing catches it
                // here.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // the next sibling.
        if (empty) { return; }


        while (r.Read())
        {
            // The first end tag reached is this element's own, because each child's LoadFromXml
            // consumes its own subtree.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType == XmlNodeType.Element)
            {
                // The element name picks the class, so children of any registered type can be
                // loaded, not only exclusion objects.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
    }

    ///<summary>
    /// Builds the relative name of a FirmwareExcludeChassisComponent.
    ///</summary>
    ///<param name="chassisComponent">
    ///The chassis component that names the FirmwareExcludeChassisComponent.
    ///</param>

    public static string MakeRn(string chassisComponent)
    {
        // For example "local-disk" gives "exclude-chassis-component-local-disk"; the value is
        // inserted without any check against the allowed list.
        return string.Format("exclude-chassis-component-{0}", chassisComponent);
    }

    public FirmwareExcludeChassisComponent() : base()
    {
    }

    public static readonly UcsPropertyMeta ChassisComponentMeta = new UcsPropertyMeta("ChassisComponent", "chassisComponent", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { CHASSIS_COMPONENT_CHASSIS_BOARD_CONTROLLER, CHASSIS_COMPONENT_CMC, CHASSIS_COMPONENT_IOCARD, CHASSIS_COMPONENT_LOCAL_DISK, CHASSIS_COMPONENT_SAS_EXPANDER, CHASSIS_COMPONENT_UNSPECIFIED, }, new string[] { "0-4294967295", });
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });
    public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295", });
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295", });

    /// <summary>
    /// The relative-name pattern must agree with MakeRn; ChassisComponent is the only naming
    /// property.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareExcludeChassisComponent", "firmwareExcludeChassisComponent", "exclude-chassis-component-[ChassisComponent]", _VersionMeta.Version312b, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] { "admin", "pn-equipment", "pn-maintenance", "pn-policy", }, new UcsPropertyMeta[] { ChassisComponentMeta, DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, });

}
}

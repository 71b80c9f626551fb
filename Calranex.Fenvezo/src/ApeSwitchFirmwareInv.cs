/*
 * Models one switch firmware inventory record as an XML managed object: a set of string version
 * fields plus a fabric identifier, name and access-control list, read from and written to an
 * apeSwitchFirmwareInv element. Each property setter raises its own bit in the inherited
 * dirtyMask0, and WriteXml in Dirty mode uses those bits to decide which attributes to emit.
 * LoadFromXml fills the fields straight from attributes, keeps unknown attributes in xtraProperty,
 * and builds nested children through ClassFactory. MakeRn builds the relative name from a fabric
 * value.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
/// <summary>
/// Specifies a ApeSwitchFirmwareInv MO [meta] type.
/// </summary>
public class ApeSwitchFirmwareInv : FenvezoManagedObject
{
    /// <summary>
    /// Values FabricMeta accepts for the fabric attribute, usable as the argument to MakeRn.
    /// </summary>
    public const string FABRIC_A = "A";
    public const string FABRIC_B = "B";
    public const string FABRIC_NONE = "NONE";

    /// <summary>
    /// Each field gets one bit of dirtyMask0, from bit 4 up to bit 11; WriteXml tests bits 0 to 3
    /// by literal value for dn (1), rn (2), status (4) and the extra attributes (8).
    /// </summary>
    private const uint FLD_MASK0_BIOSVERSION = 1u << 4;
    private const uint FLD_MASK0_CHILDACTION = 1u << 5;
    private const uint FLD_MASK0_FABRIC = 1u << 6;
    private const uint FLD_MASK0_KSSTARTUPVERSION = 1u << 7;
    private const uint FLD_MASK0_KSVERSION = 1u << 8;
    private const uint FLD_MASK0_NAME = 1u << 9;
    private const uint FLD_MASK0_SYSSTARTUPVERSION = 1u << 10;
    private const uint FLD_MASK0_SYSVERSION = 1u << 11;
    /// <summary>
    /// 0xfff sets bits 0 through 11, which covers every field bit above and the four low bits
    /// tested by literal in WriteXml.
    /// </summary>
    private const uint FLD_MASK0 = 0xfffu;

    public static readonly UcsPropertyMeta BiosVersionMeta = new UcsPropertyMeta("BiosVersion", "biosVersion", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x1feu, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, 0x0u, 0x100u, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly UcsPropertyMeta FabricMeta = new UcsPropertyMeta("Fabric", "fabric", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Read, null, null, null, new string[]{"A", "B", "NONE"}, new string[]{"0-4294967295"});

    public static readonly UcsPropertyMeta KsStartupVersionMeta = new UcsPropertyMeta("KsStartupVersion", "ksStartupVersion", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x1feu, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly UcsPropertyMeta KsVersionMeta = new UcsPropertyMeta("KsVersion", "ksVersion", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x1feu, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// Name allows from zero to 16 characters drawn from letters, digits, hyphen, dot, colon and
    /// underscore.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, 0x0u, 0x100u, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// Sacl is a comma-separated list of up to five words taken from none, del, mod, addchild and
    /// cascade.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// Status is a comma-separated list of up to four words taken from removed, created, modified
    /// and deleted.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    public static readonly UcsPropertyMeta SysStartupVersionMeta = new UcsPropertyMeta("SysStartupVersion", "sysStartupVersion", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x1feu, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly UcsPropertyMeta SysVersionMeta = new UcsPropertyMeta("SysVersion", "sysVersion", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x1feu, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The relative-name template SwitchFirmwareInv-[Fabric] is the pattern MakeRn fills in. The
    /// property list holds eleven entries and does not include ChildAction.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("ApeSwitchFirmwareInv", "apeSwitchFirmwareInv", "SwitchFirmwareInv-[Fabric]", _VersionMeta.Version131c, UcsMoMeta.AccessType.NamingPathInNaming, new string[]{}, new string[]{"read-only"}, new UcsPropertyMeta[] { BiosVersionMeta, DnMeta, FabricMeta, KsStartupVersionMeta, KsVersionMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, SysStartupVersionMeta, SysVersionMeta });

    public static string[] AccessPrivilege = { "read-only" };

    #region Property Methods
    private string biosVersion;

    private string childAction;

    private string fabric;

    private string ksStartupVersion;

    private string ksVersion;

    private string name;

    private string sacl;

    private string sysStartupVersion;

    private string sysVersion;

    #endregion
	
    #region Constructors
    public ApeSwitchFirmwareInv () { }
    #endregion
    #region Mark Dirty

    /// <summary>
    /// MarkDirty - Represents MarkDirty method of FenvezoManagedObject class and used internally by UCS SDK. 
    /// </summary>
    public override void MarkDirty()
    {
        // Sets all twelve bits at once (0xfff), so a following Dirty write emits every bit-gated
        // attribute; sacl is the exception, because WriteXml writes it only in All mode.
        dirtyMask0 = FLD_MASK0;
    }
    #endregion
	
    #region Property Accessors
    
    /// <summary>
    /// Every setter here ORs in its own bit before storing the value, so assigning the value
    /// already held still marks the field dirty. No code in this class clears a bit.
    /// </summary>
    public string BiosVersion
    {
      get
      {
        return this.biosVersion;
      }
      set
      {
        dirtyMask0 |= FLD_MASK0_BIOSVERSION;
        this.biosVersion = value;
      }
    }

    
    /// <summary>
    /// The new modifier hides an inherited member of the same name, so code that reaches this
    /// object through a base-class reference gets the base member and not this field.
    /// </summary>
    protected internal new string ChildAction
    {
      get
      {
        return this.childAction;
      }
      set
      {
        dirtyMask0 |= FLD_MASK0_CHILDACTION;
        this.childAction = value;
      }
    }

    
    public string Fabric
    {
      get
      {
        return this.fabric;
      }
      set
      {
        dirtyMask0 |= FLD_MASK0_FABRIC;
        this.fabric = value;
      }
    }

    
    public string KsStartupVersion
    {
      get
      {
        return this.ksStartupVersion;
      }
      set
      {
        dirtyMask0 |= FLD_MASK0_KSSTARTUPVERSION;
        this.ksStartupVersion = value;
      }
    }

    
    public string KsVersion
    {
      get
      {
        return this.ksVersion;
      }
      set
      {
        dirtyMask0 |= FLD_MASK0_KSVERSION;
        this.ksVersion = value;
      }
    }

    
    public string Name
    {
      get
      {
        return this.name;
      }
      set
      {
        dirtyMask0 |= FLD_MASK0_NAME;
        this.name = value;
      }
    }

    
    /// <summary>
    /// Sacl has no setter and no dirty bit. Only LoadFromXml assigns it.
    /// </summary>
    public string Sacl
    {
      get
      {
        return this.sacl;
      }
    }

    
    public string SysStartupVersion
    {
      get
      {
        return this.sysStartupVersion;
      }
      set
      {
        dirtyMask0 |= FLD_MASK0_SYSSTARTUPVERSION;
        this.sysStartupVersion = value;
      }
    }

    
    public string SysVersion
    {
      get
      {
        return this.sysVersion;
      }
      set
      {
        dirtyMask0 |= FLD_MASK0_SYSVERSION;
        this.sysVersion = value;
      }
    }
    #endregion

    #region Child Management
    /// <summary>
    /// The argument is cast to UcsBase before it is added, so passing a ManagedObject that is not a
    /// UcsBase throws InvalidCastException.
    /// </summary>
    public void AddChild (ManagedObject mo)
    {
      child.Add((UcsBase)mo) ;
    }
    #endregion // Child Management
 
    #region Write Xml
    /// <summary>
    /// Uses apeSwitchFirmwareInv as the element name when the caller does not supply one.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "apeSwitchFirmwareInv", option);
    }
      
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return; // Object didn't change, no need to write it.
        }

        w.WriteStartElement(localName);

        // Each attribute is written in any mode other than Dirty, or in Dirty mode when its bit is
        // set. For example, with dirtyMask0 equal to 0x10, a Dirty write emits only biosVersion
        // among the attributes, and the children are still written after it.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_BIOSVERSION) != 0)
        {
            w.WriteAttributeString("biosVersion", this.biosVersion);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        // dn, rn, status and the extra attributes are gated by literal low bits that have no named
        // constant.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FABRIC) != 0)
        {
            w.WriteAttributeString("fabric", this.fabric);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_KSSTARTUPVERSION) != 0)
        {
            w.WriteAttributeString("ksStartupVersion", this.ksStartupVersion);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_KSVERSION) != 0)
        {
            w.WriteAttributeString("ksVersion", this.ksVersion);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
        {
            w.WriteAttributeString("name", this.name);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
        {
            w.WriteAttributeString("rn", this.rn);
        }
        // sacl depends only on the option and not on any dirty bit, so it appears only in All
        // mode.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("sacl", this.sacl);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
        {
            w.WriteAttributeString("status", status);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SYSSTARTUPVERSION) != 0)
        {
            w.WriteAttributeString("sysStartupVersion", this.sysStartupVersion);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SYSVERSION) != 0)
        {
            w.WriteAttributeString("sysVersion", this.sysVersion);
        }
        // Bit 8 controls every extra attribute as a group. Keys pass back through FirstCharLower
        // when they are written.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
        {
            foreach (var xtraAttr in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(xtraAttr), xtraProperty[xtraAttr]);
            }
        }

        // Children are written after all the attributes because XmlWriter accepts no further
        // attributes once child content has started.
        childWriteXml(w, option);

        w.WriteEndElement();
    }
    #endregion // Write Xml

    #region Read Xml
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // IsEmptyElement is captured before the attribute walk, because once the reader has moved
        // onto an attribute it no longer reports this for the element.
        var isEmpty = r.IsEmptyElement;
        SetHandle(handle);

        // Values go straight into the fields rather than through the setters, so loading leaves
        // dirtyMask0 as it was.
        while (r.MoveToNextAttribute())
        { 
            {
                try
                {
                switch(r.Name)
                    {
                        case "biosVersion":
                            biosVersion = r.Value;
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "fabric":
                            fabric = r.Value;
                            break;

                        case "ksStartupVersion":
                            ksStartupVersion = r.Value;
                            break;

                        case "ksVersion":
                            ksVersion = r.Value;
                            break;

                        case "name":
                            name = r.Value;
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

                        case "sysStartupVersion":
                            sysStartupVersion = r.Value;
                            break;

                        case "sysVersion":
                            sysVersion = r.Value;
                            break;


                    // Any attribute name not listed above is stored in xtraProperty under the key
                    // returned by FirstCharUpper, and WriteXml writes it back out.
                    default :
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // If the assignment throws, the attribute is recorded in xtraProperty instead
                    // of being dropped.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
        }

        // A self-closing element has no child nodes and no end tag to read past.
        if (isEmpty) return;

        // Moves forward from the last attribute through the element's content and stops at the
        // first end tag. Each nested LoadFromXml consumes its own end tag, so the end tag found
        // here is this element's own.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
                break;

            if(r.NodeType != XmlNodeType.Element) continue;

            {
                // The element name picks the child's class. The child is added to the list before
                // it loads and is given the same handle.
                UcsBase ChildUcsBaseItem = ClassFactory.CreateObject(r.Name);
                child.Add(ChildUcsBaseItem);
                ChildUcsBaseItem.LoadFromXml(r,handle);
            }
        }
    }
    #endregion // Read Xml


    #region Naming
    /// <summary>
    /// MakeRn("A") returns "SwitchFirmwareInv-A".
    /// </summary>
    public static string MakeRn(string fabric)
    {
        var s = "SwitchFirmwareInv-{0}";
        return string.Format(s, fabric);
    }
    #endregion // Naming

}
}

/*
 * Models an adapter RoCE profile as a managed object and converts it to and from XML elements
 * named adaptorEthRoCEProfile. Setting a writable property stores the value and raises that
 * property's bit in the inherited dirtyMask0, and WriteXml with DirtyOnly reads those bits to emit
 * only changed attributes. LoadFromXml assigns fields directly, so loaded values raise no dirty
 * bits, then recursively builds child objects from nested elements. The static metadata records
 * each attribute's XML name, access type and allowed values or numeric range.
 */
namespace Calranex.Fenvezo
{
using System.Xml;
using Calranex.Ucs.Core;

public class AdaptorEthRoCEProfile : FenvezoManagedObject
{
    #region Constants

    public const string ADMIN_STATE_DISABLED = "disabled";
    public const string ADMIN_STATE_ENABLED = "enabled";

    /// <summary>
    /// The low bits 0x1, 0x2, 0x4 and 0x8 are tested in WriteXml for dn, rn, status and the extra
    /// properties, so this class's own flags start at 16 to avoid colliding with them.
    /// </summary>
    const uint FLD_MASK0_ADMINSTATE              = 16;
    const uint FLD_MASK0_CHILDACTION             = 32;
    const uint FLD_MASK0_MEMORYREGIONS           = 64;
    const uint FLD_MASK0_QUEUEPAIRS              = 128;
    const uint FLD_MASK0_RESOURCEGROUPS          = 256;

    // Bitmask when all properties are set
    const uint FLD_MASK0 = 511;

    #endregion /* Constants */

    #region Fields

    private string adminState;
    private string childAction;
    private uint memoryRegions;
    private uint queuePairs;
    private uint resourceGroups;
    private string sacl;

    #endregion /* Fields */

    #region Properties

    #region Writable Properties
    /// <summary>
    /// Each setter ORs in its flag before storing, so setting QueuePairs to 64 raises bit 128, and
    /// a later DirtyOnly write emits queuePairs="64".
    /// </summary>
    public string AdminState { get { return adminState; } set { dirtyMask0 |= FLD_MASK0_ADMINSTATE; adminState = value; } }
    protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
    public uint MemoryRegions { get { return memoryRegions; } set { dirtyMask0 |= FLD_MASK0_MEMORYREGIONS; memoryRegions = value; } }
    public uint QueuePairs { get { return queuePairs; } set { dirtyMask0 |= FLD_MASK0_QUEUEPAIRS; queuePairs = value; } }
    public uint ResourceGroups { get { return resourceGroups; } set { dirtyMask0 |= FLD_MASK0_RESOURCEGROUPS; resourceGroups = value; } }

    #endregion /* Writable Properties */

    #region Configured Properties
    /// <summary>
    /// Has no setter and no dirty flag; the value arrives only through LoadFromXml and is written
    /// back only under WriteXmlOption.All.
    /// </summary>
    public string Sacl { get { return sacl; } }

    #endregion /* Configured Properties */
    #region Interface Properties

    public override void MarkDirty()
    {
        // Marks all nine tracked bits, so a DirtyOnly write then emits every attribute that has a
        // dirty check, though sacl is still left out.
        dirtyMask0 = FLD_MASK0;
    }

    #endregion /* Interface Propeties */

    #endregion /* Properties */

    #region Metadata
    #region Classes and Properties

    public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED }, new string[] {    "0-4294967295",  });
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.Readonly, 0x0, 0x100, null, new string[] {  }, new string[] {    "0-4294967295",  });
    /// <summary>
    /// The allowed ranges live only in this metadata; the setters above store whatever uint they
    /// are given.
    /// </summary>
    public static readonly UcsPropertyMeta MemoryRegionsMeta = new UcsPropertyMeta("MemoryRegions", "memoryRegions", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {    "1-524288",  });
    public static readonly UcsPropertyMeta QueuePairsMeta = new UcsPropertyMeta("QueuePairs", "queuePairs", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {    "1-8192",  });
    public static readonly UcsPropertyMeta ResourceGroupsMeta = new UcsPropertyMeta("ResourceGroups", "resourceGroups", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {    "1-128",  });
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.Readonly, 0x0, 0x100, null, new string[] {  }, new string[] {    "0-4294967295",  });
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Readonly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {    "0-4294967295",  });
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {    "0-4294967295",  });

    /// <summary>
    /// The third argument, eth-roce, is the same relative name that MakeRn returns.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorEthRoCEProfile", "adaptorEthRoCEProfile", "eth-roce", _VersionMeta.Version223a, UcsMoMeta.AccessType.Naming, new string[] {  }, new [] { "admin", "ls-config-policy", "ls-network", "ls-server-policy" }, new UcsPropertyMeta[] { AdminStateMeta, DnMeta, MemoryRegionsMeta, QueuePairsMeta, ResourceGroupsMeta, RnMeta, SaclMeta, StatusMeta });
    #endregion /* Classes and Properties */

    #region Versions

    public static string[] AccessPrivilege = new string[] { "admin", "ls-config-policy", "ls-network", "ls-server-policy" };

    #endregion /* Versions */
    #endregion /* Metadata */

    #region Children

    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException when the object passed in does not derive from
        // UcsBase.
        child.Add((UcsBase)mo);
    }

    #endregion /* Children */

    #region XML Serialization & Deserialization

    #region Write xml

    /// <summary>
    /// Get xml representation of this class using the xml tag of this class as the outermost
    /// xml node(a.k.a root node) name. All the child objects will be added in this root node as child nodes.
    /// </summary>
    /// <param name="w">Underlying XmlWriter object.</param>
    /// <param name="option">XmlWriteOption object.</param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "adaptorEthRoCEProfile", option);
    }

    /// <summary>
    /// Get xml representation of this class using the local name given by the user.
    /// All the child objects of current object will be added in this root node as child nodes.
    /// </summary>
    /// <param name="w">Underlying XmlWriter object.</param>
    /// <param name="option">Option for writing xml.</param>
    /// <param name="localName">Root node name for this xml representation.</param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        //Do not write xml if the object is not dirty and `WriteXmlOption` is `DirtyOnly`.
        if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;

        w.WriteStartElement(localName);
        // Each attribute is written unconditionally unless the option is DirtyOnly, in which case
        // it is written only when its own bit is set.
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
            w.WriteAttributeString("adminState", adminState);
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            w.WriteAttributeString("childAction", childAction);
        // Literal bits are used here because dn, rn and status have no named flag in this class.
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1) != 0)
            w.WriteAttributeString("dn", dn);
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MEMORYREGIONS) != 0)
            w.WriteAttributeString("memoryRegions", XmlConvert.ToString(memoryRegions));
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_QUEUEPAIRS) != 0)
            w.WriteAttributeString("queuePairs", XmlConvert.ToString(queuePairs));
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_RESOURCEGROUPS) != 0)
            w.WriteAttributeString("resourceGroups", XmlConvert.ToString(resourceGroups));
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2) != 0)
            w.WriteAttributeString("rn", rn);
        // Unlike the other attributes, sacl is tested against All rather than DirtyOnly, so only a
        // full write carries it.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("sacl", sacl);
        }
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4) != 0)
            w.WriteAttributeString("status", status);
        // One shared bit governs every extra property, so under DirtyOnly they are written either
        // all together or not at all.
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8) != 0)
            foreach (string key in xtraProperty.Keys)
            {
                // Keys were stored with an upper-case first letter while loading, and lowering it
                // here restores the original attribute name.
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }

        //Method to write child.
        childWriteXml( w, option );

        // Children are written before this call so that they nest inside this object's element.
        w.WriteEndElement();
    }



    #endregion /* Write Xml */

    #region Load Xml

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Captured before moving to attributes, because once the reader sits on an attribute node
        // IsEmptyElement reports false.
        bool isEmpty = r.IsEmptyElement;
        // This method is defined in FenvezoManagedObject class which has a handle object of UcsBaseHandle type
        SetHandle(handle);

        // MoveToNextAttribute returns false after the last attribute, which ends the loop.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                case "adminState":
                    adminState = r.Value;
                    break;
                case "childAction":
                    childAction = r.Value;
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "memoryRegions":
                    // XmlConvert.ToUInt32 throws on text that is not numeric or does not fit in a
                    // uint, such as -1 or 4294967296, and the catch below then keeps the raw text
                    // as an extra property.
                    memoryRegions = XmlConvert.ToUInt32(r.Value);
                    break;
                case "queuePairs":
                    queuePairs = XmlConvert.ToUInt32(r.Value);
                    break;
                case "resourceGroups":
                    resourceGroups = XmlConvert.ToUInt32(r.Value);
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
                default:
                    // Attributes this class does not recognise are kept under the name with its
                    // first letter in upper case, so they can be written back out later.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch
            {
                // Any failed conversion lands here, so the field keeps its earlier value and the
                // text is still not lost.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        //If there are no child then return
        if (isEmpty)
        {
            // A self-closing element has no content and no end tag, so reading any further would
            // run into the sibling or parent nodes.
            return;
        }

        // Text, whitespace and comment nodes are skipped, and only element and end-element nodes
        // affect the loop.
        while (r.Read())
        {
            // This end tag belongs to this object's own element, because each nested child
            // consumes its own subtree, end tag included, before control returns here.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType == XmlNodeType.Element)
            {
            // The element name decides which class the factory instantiates for the child.
            UcsBase child = ClassFactory.CreateObject(r.Name);   // This will create MO if the class is defined
            this.child.Add(child);      // Add object as a child of current MO
            // The same handle is passed down so every object in the loaded tree shares it.
            child.LoadFromXml(r, handle);
            }
        }
    }

    #endregion /* Load  xml */

    #region MakeRn

    public static string MakeRn()
    {
        // Always the same constant, because this class carries no naming property that would vary
        // the relative name.
        return "eth-roce";
    }

    #endregion /* Make Rn */

    #endregion /* XML Serialization & Desrialization */
}
}

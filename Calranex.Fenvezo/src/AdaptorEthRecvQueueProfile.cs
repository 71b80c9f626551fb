namespace Calranex.Fenvezo
{
using System.Xml;
using Calranex.Ucs.Core;

/// <summary>
/// Receive queue profile of an adapter's Ethernet settings. Setters record which properties changed
/// in dirtyMask0, so a DirtyOnly write sends only those attributes.
/// </summary>
public class AdaptorEthRecvQueueProfile : FenvezoManagedObject
{
    #region Constants

    /// <summary>
    /// Bits 0x1, 0x2, 0x4 and 0x8 are taken by dn, rn, status and the extra properties (see
    /// WriteXml), so the bits for this class start at 16. FLD_MASK0 is 1+2+4+8+16+32+64 = 127. A
    /// new property needs bit 128 and a new total.
    /// </summary>
    const uint FLD_MASK0_CHILDACTION             = 16;
    const uint FLD_MASK0_COUNT                   = 32;
    const uint FLD_MASK0_RINGSIZE                = 64;

    // Bitmask when all properties are set
    const uint FLD_MASK0 = 127;

    #endregion /* Constants */

    #region Fields

    private string childAction;
    private ushort count;
    private ushort ringSize;
    private string sacl;

    #endregion /* Fields */

    #region Properties

    #region Writable Properties
    protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
    /// <summary>
    /// The setter stores any ushort. The 1-1000 range lives only in CountMeta, and RingSize's
    /// 64-4096 lives only in RingSizeMeta.
    /// </summary>
    public ushort Count { get { return count; } set { dirtyMask0 |= FLD_MASK0_COUNT; count = value; } }
    public ushort RingSize { get { return ringSize; } set { dirtyMask0 |= FLD_MASK0_RINGSIZE; ringSize = value; } }

    #endregion /* Writable Properties */

    #region Configured Properties
    /// <summary>
    /// Sacl has no setter and no dirty bit. Only LoadFromXml fills it, and only WriteXmlOption.All
    /// writes it.
    /// </summary>
    public string Sacl { get { return sacl; } }

    #endregion /* Configured Properties */
    #region Interface Properties

    public override void MarkDirty()
    {
        // After this, a DirtyOnly write emits every attribute except sacl, because sacl has no bit
        // to set.
        dirtyMask0 = FLD_MASK0;
    }

    #endregion /* Interface Propeties */

    #endregion /* Properties */

    #region Metadata
    #region Classes and Properties

    public static readonly UcsPropertyMeta CountMeta = new UcsPropertyMeta("Count", "count", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {    "1-1000",  });
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readonly, 0x0, 0x100, null, new string[] {  }, new string[] {    "0-4294967295",  });
    public static readonly UcsPropertyMeta RingSizeMeta = new UcsPropertyMeta("RingSize", "ringSize", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {    "64-4096",  });
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readonly, 0x0, 0x100, null, new string[] {  }, new string[] {    "0-4294967295",  });
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Readonly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {    "0-4294967295",  });
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {    "0-4294967295",  });

    /// <summary>
    /// "eth-rcv-q" must stay equal to MakeRn. The privilege list must stay equal to
    /// AccessPrivilege.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorEthRecvQueueProfile", "adaptorEthRecvQueueProfile", "eth-rcv-q", _VersionMeta.Version101e, UcsMoMeta.AccessType.Naming, new string[] {  }, new [] { "admin", "ls-config-policy", "ls-network", "ls-server-policy" }, new UcsPropertyMeta[] { CountMeta, DnMeta, RingSizeMeta, RnMeta, SaclMeta, StatusMeta });
    #endregion /* Classes and Properties */

    #region Versions

    public static string[] AccessPrivilege = new string[] { "admin", "ls-config-policy", "ls-network", "ls-server-policy" };

    #endregion /* Versions */
    #endregion /* Metadata */

    #region Children

    public void AddChild(ManagedObject mo)
    {
        // Throws InvalidCastException when mo does not derive from UcsBase.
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
        WriteXml(w, "adaptorEthRecvQueueProfile", option);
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

        // Because of the early return above, a clean object in DirtyOnly mode writes no element,
        // and its children are skipped too.
        w.WriteStartElement(localName);
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            w.WriteAttributeString("childAction", childAction);
        // XmlConvert writes numbers without culture formatting, matching the XmlConvert parsing in
        // LoadFromXml.
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_COUNT) != 0)
            w.WriteAttributeString("count", XmlConvert.ToString(count));
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1) != 0)
            w.WriteAttributeString("dn", dn);
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_RINGSIZE) != 0)
            w.WriteAttributeString("ringSize", XmlConvert.ToString(ringSize));
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2) != 0)
            w.WriteAttributeString("rn", rn);
        // Any option other than All leaves sacl out, since it is read-only here.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("sacl", sacl);
        }
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4) != 0)
            w.WriteAttributeString("status", status);
        // One bit, 0x8, gates all extra properties together. Keys were stored with the first
        // letter upper-cased, so lowering it here restores a lowercase attribute name.
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8) != 0)
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }

        //Method to write child.
        childWriteXml( w, option );

        w.WriteEndElement();
    }



    #endregion /* Write Xml */

    #region Load Xml

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // This must be read before moving to the attributes. On an attribute node IsEmptyElement
        // is false, so a later check would never return early.
        bool isEmpty = r.IsEmptyElement;
        // This method is defined in FenvezoManagedObject class which has a handle object of UcsBaseHandle type
        SetHandle(handle);

        while (r.MoveToNextAttribute())
        {
            try
            {
                // Fields are assigned directly rather than through the setters, so loading does
                // not add dirty bits.
                switch (r.Name)
                {
                case "childAction":
                    childAction = r.Value;
                    break;
                case "count":
                    // Text that is not a ushort, such as "-1" or "70000", throws. The catch keeps
                    // the raw text in xtraProperty, and count keeps its prior value.
                    count = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "ringSize":
                    ringSize = XmlConvert.ToUInt16(r.Value);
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
                    // Unknown attributes are kept so that a later write sends them back under bit
                    // 0x8.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch
            {
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        //If there are no child then return
        if (isEmpty)
        {
            return;
        }

        // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen here
        // closes this element.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType == XmlNodeType.Element)
            {
            UcsBase child = ClassFactory.CreateObject(r.Name);   // This will create MO if the class is defined
            this.child.Add(child);      // Add object as a child of current MO
            child.LoadFromXml(r, handle);
            }
        }
    }

    #endregion /* Load  xml */

    #region MakeRn

    /// <summary>
    /// The rn takes no parameters, so every instance under one parent gets the same name.
    /// </summary>
    public static string MakeRn()
    {
        return "eth-rcv-q";
    }

    #endregion /* Make Rn */

    #endregion /* XML Serialization & Desrialization */
}
}

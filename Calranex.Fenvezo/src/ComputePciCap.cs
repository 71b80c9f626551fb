namespace Calranex.Fenvezo {
using System;
using System.Xml;
using Calranex.Ucs.Core;

/// <summary>
/// definition for computePciCap
/// </summary>
public class ComputePciCap : FenvezoManagedObject
{
    /// <summary>
    ///  A constant for ascending
    /// <summary>

    public const string ORDER_ASCENDING = "ascending";
    /// <summary>
    ///  A constant for ascending-dual
    /// <summary>

    public const string ORDER_ASCENDING_DUAL = "ascending-dual";
    /// <summary>
    ///  A constant for ascending-extended
    /// <summary>

    public const string ORDER_ASCENDING_EXTENDED = "ascending-extended";
    /// <summary>
    ///  A constant for ascending-seq
    /// <summary>

    public const string ORDER_ASCENDING_SEQ = "ascending-seq";
    /// <summary>
    ///  A constant for descending
    /// <summary>

    public const string ORDER_DESCENDING = "descending";

    private string childAction;
    private ushort maxBusIdPerSlot;
    private byte numOfPhysSlots;
    private string order;
    private string sacl;
    private ushort startsWith;

    /// <summary>
    /// The access privileges required for this class
    /// </summary>
    public static string[] AccessPrivilege;

    /// <summary>
    /// Change the state to out of date
    /// </summary>
    public override void MarkDirty() {
        // Sets every tracked bit (0x1FF, bits 0 through 8), so the next dirty-only write emits
        // every field that this mask covers.
        dirtyMask0 = FLD_MASK0;
    }
    
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
        set
        {
            // Bit 0x10 is shared with FLD_MASK0_CHILDACTION; with the Dirty option, WriteXml emits
            // childAction only while this bit is set.
            this.dirtyMask0 |= 0x00000010u;
            this.childAction = value;
        }
    }

    /// <summary>
    /// The maximum bus id per slot
    ///  Constraints:
    /// Min value is 0
    /// Max value is 65535
    /// </summary>
    public ushort MaxBusIdPerSlot
    {
        get
        {
            return this.maxBusIdPerSlot;
        }
        set
        {
            // Bit 0x20 must match FLD_MASK0_MAXBUSIDPERSLOT and the test in WriteXml, or a
            // dirty-only write would drop or misreport this field.
            this.dirtyMask0 |= 0x00000020;
            this.maxBusIdPerSlot = value;
        }
    }

    /// <summary>
    /// The maximum number of physical slots
    ///  Constraints:
    /// Min value is 0
    /// Max value is 255
    /// </summary>
    public byte NumOfPhysSlots
    {
        get
        {
            return this.numOfPhysSlots;
        }
        set
        {
            this.dirtyMask0 |= 0x00000040;
            this.numOfPhysSlots = value;
        }
    }

    /// <summary>
    /// The order or sequence to scan the slots
    ///  Constraints:
    /// Allowed value is ascending
    /// Allowed value is ascending-dual
    /// Allowed value is ascending-extended
    /// Allowed value is ascending-seq
    /// Allowed value is descending
    /// Min length is 0
    /// Max length is 4294967295
    /// </summary>
    public string Order
    {
        get
        {
            return this.order;
        }
        set
        {
            this.dirtyMask0 |= 0x00000080;
            this.order = value;
        }
    }

    /// <summary>
    /// Read-only here: there is no setter and no dirty bit, so sacl reaches the output only when
    /// the option is exactly All.
    /// </summary>
    public string Sacl
    {
        get
        {
            return this.sacl;
        }
    }

    /// <summary>
    /// The starting slot identifier
    ///  Constraints:
    /// Min value is 0
    /// Max value is 65535
    /// </summary>
    public ushort StartsWith
    {
        get
        {
            return this.startsWith;
        }
        set
        {
            this.dirtyMask0 |= 0x00000100;
            this.startsWith = value;
        }
    }

    /// <summary>
    /// Adds a child MO
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((UcsBase) mo);
    }

    /// <summary>
    /// Writes into the XML stream.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        // Uses the element name "computePciCap", which must match the name the class factory uses
        // when this object is read back.
        this.WriteXml(w, "computePciCap", option);
    }

     /// <summary>
    /// Writes into the XML stream.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // With the Dirty option an unchanged object writes nothing at all, not even an empty
        // element, and none of its children are written either.
        if (((option & WriteXmlOption.Dirty) > 0)  && (!this.IsDirty()))
        {
            return;
        }
        w.WriteStartElement(localName);
        // Each attribute is written either on a full write or when its own dirty bit is set; bits
        // 0x1, 0x2, 0x4 and 0x8 come from the base fields.
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000010u) != 0))) { w.WriteAttributeString("childAction", childAction); }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000001u) != 0))) { w.WriteAttributeString("dn", dn); }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000020u) != 0))) { w.WriteAttributeString("maxBusIdPerSlot", XmlConvert.ToString((ushort)maxBusIdPerSlot)); }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000040u) != 0))) { w.WriteAttributeString("numOfPhysSlots", XmlConvert.ToString((byte)numOfPhysSlots)); }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000080u) != 0))) { w.WriteAttributeString("order", order); }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000002u) != 0))) { w.WriteAttributeString("rn", rn); }
        // Compares for equality rather than masking, so any combination of options that includes
        // Dirty leaves sacl out.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("sacl", sacl);
        }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000100u) != 0))) { w.WriteAttributeString("startsWith", XmlConvert.ToString((ushort)startsWith)); }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000004u) != 0))) { w.WriteAttributeString("status", status); }
        // Bit 0x8 gates all extra properties together; they are either all written or all skipped,
        // never written one by one.
        if (((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000008) != 0))
        {
            foreach (string key in this.xtraProperty.Keys)
            {
                // Keys are stored with an upper-case first letter on load, and are lowered again
                // here so the attribute names round-trip.
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Constructs MO properties from the given XmlReader
    /// object/instance.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
    {
        // Must be read before the attributes are visited, because MoveToNextAttribute moves the
        // reader off the element node.
        bool isEmpty = r.IsEmptyElement;
        this.SetHandle(handle);
        // Loading writes straight to the fields and bypasses the setters, so reading from XML
        // never sets any dirty bits.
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
                    case "maxBusIdPerSlot":
                    // A value that does not parse or is out of range (for example "70000" for a
                    // ushort) throws and is caught below.
                    this.maxBusIdPerSlot = XmlConvert.ToUInt16(r.Value);
                    break;
                    case "numOfPhysSlots":
                    this.numOfPhysSlots = XmlConvert.ToByte(r.Value);
                    break;
                    case "order":
                    this.order = r.Value;
                    break;
                    case "rn":
                    this.rn = r.Value;
                    break;
                    case "sacl":
                    this.sacl = r.Value;
                    break;
                    case "startsWith":
                    this.startsWith = XmlConvert.ToUInt16(r.Value);
                    break;
                    case "status":
                    this.status = r.Value;
                    break;
                    default:
                        // Unknown attributes are kept so they can be written back out; a name that
                        // repeats throws here, because Dictionary.Add does not allow duplicates.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch(Exception) {
                // A field that fails to parse is stored as an extra property instead and keeps its
                // default value; this Add throws if the key already exists.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no end tag, so reading further would consume the nodes that
        // belong to the parent.
        if (isEmpty)
        {
            // Skip if we are processing an empty node
            return;
        }
        while (r.Read())
        {
            // Stops at this element's own end tag; each child's LoadFromXml consumes its own
            // subtree first, so that end tag is not seen here.
            if (r.NodeType == XmlNodeType.EndElement)
            {
                // Break out of reading this element if we encounter an endelement tag <x:yz />
                break;
            }
            if (r.NodeType == XmlNodeType.Element)
            {
                // The child's type is chosen from its element name, so any element kind the
                // factory knows is accepted here, not only the listed child class.
                UcsBase dnBase = ClassFactory.CreateObject(r.Name);
                this.child.Add(dnBase);
                dnBase.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// Returns the relative name for this class.
    /// Pass the value returned to the define dn api to
    /// calculate the dn of this class
    /// </summary>
    public static string MakeRn()
    {
        // A fixed rn of "pci": there is at most one such object under a given parent.
        return "pci";
    }

    /// <summary>
    /// A "mask" that has a bit set for each indexed property.
    /// </summary>
    private const uint FLD_MASK0 = 0x000001FFu;
    /// <summary>
    /// A mask for the childAction property in the dirtyMask0 field. 
    /// <summary>
    private const uint FLD_MASK0_CHILDACTION = 0x00000010u;
    /// <summary>
    /// A mask for the maxBusIdPerSlot property in the dirtyMask0 field. 
    /// <summary>
    private const uint FLD_MASK0_MAXBUSIDPERSLOT = 0x00000020u;
    /// <summary>
    /// A mask for the numOfPhysSlots property in the dirtyMask0 field. 
    /// <summary>
    private const uint FLD_MASK0_NUMOFPHYSSLOTS = 0x00000040u;
    /// <summary>
    /// A mask for the order property in the dirtyMask0 field. 
    /// <summary>
    private const uint FLD_MASK0_ORDER = 0x00000080u;
    /// <summary>
    /// A mask for the startsWith property in the dirtyMask0 field. 
    /// <summary>
    private const uint FLD_MASK0_STARTSWITH = 0x00000100u;
    
    /// <summary>
    /// The meta information for the Dn property
    /// <summary>
    public static readonly UcsPropertyMeta DnMeta;

    /// <summary>
    /// The meta information for the MaxBusIdPerSlot property
    /// <summary>
    public static readonly UcsPropertyMeta MaxBusIdPerSlotMeta;

    /// <summary>
    /// The meta information for the NumOfPhysSlots property
    /// <summary>
    public static readonly UcsPropertyMeta NumOfPhysSlotsMeta;

    /// <summary>
    /// The meta information for the Order property
    /// <summary>
    public static readonly UcsPropertyMeta OrderMeta;

    /// <summary>
    /// The meta information for the Rn property
    /// <summary>
    public static readonly UcsPropertyMeta RnMeta;

    /// <summary>
    /// The meta information for the Sacl property
    /// <summary>
    public static readonly UcsPropertyMeta SaclMeta;

    /// <summary>
    /// The meta information for the StartsWith property
    /// <summary>
    public static readonly UcsPropertyMeta StartsWithMeta;

    /// <summary>
    /// The meta information for the Status property
    /// <summary>
    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsMoMeta Meta;


    static ComputePciCap()
    {
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        MaxBusIdPerSlotMeta = new UcsPropertyMeta("MaxBusIdPerSlot", "maxBusIdPerSlot", typeof(ushort), _VersionMeta.Version204a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-65535" });
        NumOfPhysSlotsMeta = new UcsPropertyMeta("NumOfPhysSlots", "numOfPhysSlots", typeof(byte), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-255" });
        OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] { ORDER_ASCENDING, ORDER_ASCENDING_DUAL, ORDER_ASCENDING_EXTENDED, ORDER_ASCENDING_SEQ, ORDER_DESCENDING }, new string[] { "0-4294967295" });
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        StartsWithMeta = new UcsPropertyMeta("StartsWith", "startsWith", typeof(ushort), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-65535" });
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        // The rn pattern "pci" has no naming property; ComputePciSlotScanDef is listed as the
        // allowed child class, and "read-only" as the access privilege.
        ComputePciCap.Meta = new UcsMoMeta("ComputePciCap", "computePciCap", "pci", _VersionMeta.Version111j, UcsMoMeta.AccessType.InputOutput,
            new string[] { "ComputePciSlotScanDef" }, new string[] { "read-only" },
            new UcsPropertyMeta[] { DnMeta, MaxBusIdPerSlotMeta, NumOfPhysSlotsMeta, OrderMeta, RnMeta, SaclMeta, StartsWithMeta, StatusMeta });
        AccessPrivilege = new string[] { "read-only" };
    }
}
}

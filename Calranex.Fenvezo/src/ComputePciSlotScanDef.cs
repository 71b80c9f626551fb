namespace Calranex.Fenvezo {
using System;
using System.Xml;
using Calranex.Ucs.Core;

/// <summary>
/// definition for computePciSlotScanDef
/// </summary>
public class ComputePciSlotScanDef : FenvezoManagedObject
{
    /// <summary>
    ///  A constant for none
    /// <summary>

    public const string INT_ID_NONE = "none";
    /// <summary>
    ///  A constant for local
    /// <summary>

    public const string POLICY_OWNER_LOCAL = "local";
    /// <summary>
    ///  A constant for pending-policy
    /// <summary>

    public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
    /// <summary>
    ///  A constant for policy
    /// <summary>

    public const string POLICY_OWNER_POLICY = "policy";

    private string childAction;
    private string descr;
    private string intId;
    private string name;
    private uint policyLevel;
    private string policyOwner;
    private string sacl;
    private byte scanOrder;
    private uint slotId;

    /// <summary>
    /// The access privileges required for this class
    /// </summary>
    public static string[] AccessPrivilege;

    /// <summary>
    /// Change the state to out of date
    /// </summary>
    public override void MarkDirty() {
        // Sets all ten tracked bits (0x3FF); bits 0x1, 0x2, 0x4 and 0x8 belong to dn, rn, status
        // and the extra properties.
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
            // Bit 0x10 matches FLD_MASK0_CHILDACTION and the check in WriteXml; both must change
            // together.
            this.dirtyMask0 |= 0x00000010u;
            this.childAction = value;
        }
    }

    /// <summary>
    /// The description of the PCI slot scan order
    ///  Constraints:
    /// Regex is [ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}
    /// Min length is 0
    /// Max length is 4294967295
    /// </summary>
    public string Descr
    {
        get
        {
            return this.descr;
        }
        set
        {
            // Setting a value only marks the field changed; the regex and length limits in
            // DescrMeta are not checked here.
            this.dirtyMask0 |= 0x00000020;
            this.descr = value;
        }
    }

    /// <summary>
    /// There is no setter and no dirty bit, so intId is written only when the option is exactly
    /// All.
    /// </summary>
    protected internal string IntId
    {
        get
        {
            return this.intId;
        }
    }

    /// <summary>
    /// The name of PCI Slot
    ///  Constraints:
    /// Regex is [\-\.:_a-zA-Z0-9]{0,16}
    /// Min length is 0
    /// Max length is 4294967295
    /// </summary>
    public string Name
    {
        get
        {
            return this.name;
        }
        set
        {
            // Bit 0x40 is FLD_MASK0_NAME, which is declared out of bit order among the mask
            // constants below.
            this.dirtyMask0 |= 0x00000040;
            this.name = value;
        }
    }

    /// <summary>
    /// Read-only, with no dirty bit; it is written only on a full write.
    /// </summary>
    public uint PolicyLevel
    {
        get
        {
            return this.policyLevel;
        }
    }

    public string PolicyOwner
    {
        get
        {
            return this.policyOwner;
        }
        set
        {
            // Any string is accepted; the allowed values local, pending-policy and policy are
            // listed only in PolicyOwnerMeta.
            this.dirtyMask0 |= 0x00000080;
            this.policyOwner = value;
        }
    }

    public string Sacl
    {
        get
        {
            return this.sacl;
        }
    }

    /// <summary>
    /// The scan order for the PCI slot
    ///  Constraints:
    /// Min value is 0
    /// Max value is 255
    /// </summary>
    public byte ScanOrder
    {
        get
        {
            return this.scanOrder;
        }
        set
        {
            this.dirtyMask0 |= 0x00000100;
            this.scanOrder = value;
        }
    }

    /// <summary>
    /// The identifier of the PCI slot
    ///  Constraints:
    /// Min value is 0
    /// Max value is 4294967295
    /// </summary>
    public uint SlotId
    {
        get
        {
            return this.slotId;
        }
        set
        {
            // SlotId is the naming property: the rn is "slot-{SlotId}", so changing it here does
            // not update rn or dn.
            this.dirtyMask0 |= 0x00000200;
            this.slotId = value;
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
        this.WriteXml(w, "computePciSlotScanDef", option);
    }

     /// <summary>
    /// Writes into the XML stream.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // A dirty-only write of an unchanged object skips the whole element, and its children with
        // it.
        if (((option & WriteXmlOption.Dirty) > 0)  && (!this.IsDirty()))
        {
            return;
        }
        w.WriteStartElement(localName);
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000010u) != 0))) { w.WriteAttributeString("childAction", childAction); }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000020u) != 0))) { w.WriteAttributeString("descr", descr); }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000001u) != 0))) { w.WriteAttributeString("dn", dn); }
        // An equality test, so a combined option such as All with Dirty would omit intId,
        // policyLevel and sacl.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("intId", intId);
        }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000040u) != 0))) { w.WriteAttributeString("name", name); }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("policyLevel", XmlConvert.ToString((uint)policyLevel));
        }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000080u) != 0))) { w.WriteAttributeString("policyOwner", policyOwner); }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000002u) != 0))) { w.WriteAttributeString("rn", rn); }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("sacl", sacl);
        }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000100u) != 0))) { w.WriteAttributeString("scanOrder", XmlConvert.ToString((byte)scanOrder)); }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000200u) != 0))) { w.WriteAttributeString("slotId", XmlConvert.ToString((uint)slotId)); }
        if ((((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000004u) != 0))) { w.WriteAttributeString("status", status); }
        // Extra properties follow the single bit 0x8 and are written all together or not at all.
        if (((option & WriteXmlOption.Dirty) ==  0) || ((this.dirtyMask0 & 0x00000008) != 0))
        {
            foreach (string key in this.xtraProperty.Keys)
            {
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
        // Captured before the attribute walk, because the reader moves off the element node during
        // it.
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
                    case "descr":
                    this.descr = r.Value;
                    break;
                    case "dn":
                    this.dn = r.Value;
                    break;
                    case "intId":
                    this.intId = r.Value;
                    break;
                    case "name":
                    this.name = r.Value;
                    break;
                    case "policyLevel":
                    // A value that is not a valid UInt32 throws and is kept as an extra property
                    // instead; policyLevel then stays 0.
                    this.policyLevel = XmlConvert.ToUInt32(r.Value);
                    break;
                    case "policyOwner":
                    this.policyOwner = r.Value;
                    break;
                    case "rn":
                    this.rn = r.Value;
                    break;
                    case "sacl":
                    this.sacl = r.Value;
                    break;
                    case "scanOrder":
                    this.scanOrder = XmlConvert.ToByte(r.Value);
                    break;
                    case "slotId":
                    this.slotId = XmlConvert.ToUInt32(r.Value);
                    break;
                    case "status":
                    this.status = r.Value;
                    break;
                    default:
                        // A duplicate or unknown attribute name goes into xtraProperty; Add throws
                        // if the key is already there.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch(Exception) {
                // This handles values that fail to parse; if the same key already exists this Add
                // throws, and that exception is not caught.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no children or end tag to read.
        if (isEmpty)
        {
            // Skip if we are processing an empty node
            return;
        }
        // Only element nodes become children; text, comments and other nodes are skipped.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                // Break out of reading this element if we encounter an endelement tag <x:yz />
                break;
            }
            if (r.NodeType == XmlNodeType.Element)
            {
                // The factory picks the type from the element name and LoadFromXml reads that
                // subtree; the child is added before it loads.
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
    public static string MakeRn(uint slotId)
    {
        // For example, slotId 3 gives "slot-3", in line with the "slot-[SlotId]" pattern in Meta.
        return string.Format("slot-{0}",slotId.ToString());
    }

    /// <summary>
    /// A "mask" that has a bit set for each indexed property.
    /// </summary>
    private const uint FLD_MASK0 = 0x000003FFu;
    /// <summary>
    /// A mask for the childAction property in the dirtyMask0 field. 
    /// <summary>
    private const uint FLD_MASK0_CHILDACTION = 0x00000010u;
    /// <summary>
    /// A mask for the descr property in the dirtyMask0 field. 
    /// <summary>
    private const uint FLD_MASK0_DESCR = 0x00000020u;
    /// <summary>
    /// A mask for the policyOwner property in the dirtyMask0 field. 
    /// <summary>
    private const uint FLD_MASK0_POLICYOWNER = 0x00000080u;
    /// <summary>
    /// A mask for the scanOrder property in the dirtyMask0 field. 
    /// <summary>
    private const uint FLD_MASK0_SCANORDER = 0x00000100u;
    /// <summary>
    /// A mask for the slotId property in the dirtyMask0 field. 
    /// <summary>
    private const uint FLD_MASK0_SLOTID = 0x00000200u;
    /// <summary>
    /// A mask for the name property in the dirtyMask0 field. 
    /// <summary>
    private const uint FLD_MASK0_NAME = 0x00000040u;
    
    /// <summary>
    /// The meta information for the Descr property
    /// <summary>
    public static readonly UcsPropertyMeta DescrMeta;

    /// <summary>
    /// The meta information for the Dn property
    /// <summary>
    public static readonly UcsPropertyMeta DnMeta;

    /// <summary>
    /// The meta information for the Name property
    /// <summary>
    public static readonly UcsPropertyMeta NameMeta;

    /// <summary>
    /// The meta information for the PolicyLevel property
    /// <summary>
    public static readonly UcsPropertyMeta PolicyLevelMeta;

    /// <summary>
    /// The meta information for the PolicyOwner property
    /// <summary>
    public static readonly UcsPropertyMeta PolicyOwnerMeta;

    /// <summary>
    /// The meta information for the Rn property
    /// <summary>
    public static readonly UcsPropertyMeta RnMeta;

    /// <summary>
    /// The meta information for the Sacl property
    /// <summary>
    public static readonly UcsPropertyMeta SaclMeta;

    /// <summary>
    /// The meta information for the ScanOrder property
    /// <summary>
    public static readonly UcsPropertyMeta ScanOrderMeta;

    /// <summary>
    /// The meta information for the SlotId property
    /// <summary>
    public static readonly UcsPropertyMeta SlotIdMeta;

    /// <summary>
    /// The meta information for the Status property
    /// <summary>
    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsMoMeta Meta;


    static ComputePciSlotScanDef()
    {
        DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
        PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        ScanOrderMeta = new UcsPropertyMeta("ScanOrder", "scanOrder", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-255" });
        // AccessType.Naming marks SlotId as the property the rn is built from.
        SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        // An empty list of child classes means no child types are declared, yet LoadFromXml still
        // adds any element it finds.
        ComputePciSlotScanDef.Meta = new UcsMoMeta("ComputePciSlotScanDef", "computePciSlotScanDef", "slot-[SlotId]", _VersionMeta.Version211a, UcsMoMeta.AccessType.InputOutput,
            new string[0], new string[] { "read-only" },
            new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, ScanOrderMeta, SlotIdMeta, StatusMeta });
        AccessPrivilege = new string[] { "read-only" };
    }
}
}

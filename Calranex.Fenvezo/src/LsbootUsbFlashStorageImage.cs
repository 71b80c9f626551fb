using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo{
/// <summary>
///This class consists of the properties of LsbootUsbFlashStorageImage managed object.
/// </summary> 
public class LsbootUsbFlashStorageImage : FenvezoManagedObject
{
	/// <summary>
    /// Validation method for Dn
    /// Description::"A series of keywords or identifiers, one "contained" within another, from left to right, that form a unique pathname description for a network device object"
    /// <para/>
    /// Constraints: This field cannot be empty.
    /// <para/>
    /// MinLength: <c>1</c>
    /// <para/>
    /// MaxLength: <c>256</c>
    /// <para/>
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"}	);
	/// <summary>
    /// Validation method for Order
    /// Description::"None"
    /// <para/>
    /// Constraints: 
    /// <para/>
    /// MinValue: <c>1</c>
    /// <para/>
    /// MaxValue: <c>16</c>
    /// <para/>
    /// </summary>
    public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-16"}	);
	/// <summary>
    /// Validation method for Rn
    /// Description::"None"
    /// <para/>
    /// Constraints: This field cannot be empty.
    /// <para/>
    /// MinLength: <c>1</c>
    /// <para/>
    /// MaxLength: <c>256</c>
    /// <para/>
    /// </summary>
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"}	);
	/// <summary>
    /// Validation method for Sacl
    /// Description::"None"
    /// <para/>
    /// Legal Values: 
    /// <para/>
    /// None
    /// <para/>
    /// Del
    /// <para/>
    /// Mod
    /// <para/>
    /// Addchild
    /// <para/>
    /// Cascade
    /// <para/>
    /// Pattern: <c>((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}</c>
    /// <para/>
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}	);
	/// <summary>
    /// Validation method for Status
    /// Description::"None"
    /// <para/>
    /// Legal Values: 
    /// <para/>
    /// Removed
    /// <para/>
    /// Created
    /// <para/>
    /// Modified
    /// <para/>
    /// Deleted
    /// <para/>
    /// Pattern: <c>((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}</c>
    /// <para/>
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}	);
	/// <summary>
    /// Validation method for Type
    /// Description::"None"
    /// <para/>
    /// Legal Values: 
    /// <para/>
    /// embedded-local-jbod
    /// <para/>
    /// embedded-local-lun
    /// <para/>
    /// local-any
    /// <para/>
    /// local-jbod
    /// <para/>
    /// local-lun
    /// <para/>
    /// sd-card
    /// <para/>
    /// usb-extern
    /// <para/>
    /// usb-intern
    /// </summary>
    public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"embedded-local-jbod", "embedded-local-lun", "local-any", "local-jbod", "local-lun", "sd-card", "usb-extern", "usb-intern", }, new string[] {"0-4294967295"}	);
    /// <summary>
    /// Bits 0x1, 0x2, 0x4 and 0x8 of dirtyMask0 are tested in WriteXml for dn, rn, status and the
    /// extra properties, so this class's own flags start at 0x10.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 0x10U;
	private const uint FLD_MASK0_ORDER = 0x20U;
	/// <summary>
	/// 0x3f is the four shared bits plus 0x10 and 0x20. A new flag must be added here too, or
	/// MarkDirty will not set it.
	/// </summary>
	private const uint FLD_MASK0 = 0x3fU;
	private string childAction;
	private ushort order;
	/// <summary>
	/// Sacl and type have no dirty bits or setters. Only LoadFromXml fills them.
	/// </summary>
	private string sacl;
	private string type;
	/// <summary>
	/// This sets every bit, so a following Dirty write emits every attribute except sacl and type,
	/// which are written only under All.
	/// </summary>
	public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    ///Get-Set for ChildAction property
    protected internal string ChildAction
    {
        get
        {
        	return this.childAction;
        }
        set
        {
            this.childAction = value;
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
        }
    }
    public ushort Order
    {
        get
        {
        	return this.order;
        }
        set
        {
            // The setter stores any ushort. The 1-16 range lives only in OrderMeta, and an order
            // that is never set or loaded stays 0.
            this.order = value;
            // For example, setting Order alone gives 0x20, so a Dirty write emits order plus any
            // shared bits already set, and leaves out childAction.
            dirtyMask0 |= FLD_MASK0_ORDER;
        }
    }
    ///Get only for Sacl property
    public string Sacl
    {
        get
        {
        	return this.sacl;
        }
    }
    ///Get only for Type property
    public string Type
    {
        get
        {
        	return this.type;
        }
    }
    //end of the property list
    /// <summary>
    /// The Class provides holds the constants for Type attribute.
    /// </summary>
public const string TYPE_EMBEDDED_LOCAL_JBOD = "embedded-local-jbod";
public const string TYPE_EMBEDDED_LOCAL_LUN = "embedded-local-lun";
public const string TYPE_LOCAL_ANY = "local-any";
public const string TYPE_LOCAL_JBOD = "local-jbod";
public const string TYPE_LOCAL_LUN = "local-lun";
public const string TYPE_SD_CARD = "sd-card";
public const string TYPE_USB_EXTERN = "usb-extern";
public const string TYPE_USB_INTERN = "usb-intern";
    /// <summary>
    /// A method for ADDING a child to this class
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        child.Add((UcsBase)mo);
    }
    //end of AddChildMethod
    
        /// <summary>
        /// Method returns the XML equivalent of the object.
        /// </summary>
    /// <param name="w">Xml Writer Object</param>
    /// <param name="option">Write Xml Option.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lsbootUsbFlashStorageImage", option);
        }
        

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
	        // With Dirty and nothing reported dirty, no element is written, so the children are
	        // skipped too.
	        if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		// These literal masks repeat the FLD_MASK0 constants above, so change both together.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10U) != 0) w.WriteAttributeString("childAction", childAction);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0) w.WriteAttributeString("dn", dn);
		// XmlConvert writes culture-independent digits, e.g. 5 becomes "5", which matches
		// XmlConvert.ToUInt16 on load.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20U) != 0) w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(order));
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0) w.WriteAttributeString("rn", rn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0) w.WriteAttributeString("status", status);
		// Type is read-only and has no dirty bit, so it is sent only on a full write.
		if (option == WriteXmlOption.All) w.WriteAttributeString("type", type);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0) 
		{
			foreach (string key in xtraProperty.Keys) {
				// Keys were stored with the first letter upper-cased on load, and lowering it
				// restores the name as read.
				w.WriteAttributeString(CoreUtils.FirstCharLower(key), (string)xtraProperty[key]);
			}
		} 
		// put in method for child to skip creating tag in case of children 
		base.childWriteXml(w, option);
		w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
	        // This must be read before the attribute loop, because on an attribute node
	        // IsEmptyElement reports false.
	        bool empty = r.IsEmptyElement;
	        SetHandle(handle);
	        while (r.MoveToNextAttribute()) {
		        try {
			        switch (r.Name) {
                case "childAction":
				        // Fields are assigned directly rather than through the setters, so loading
				        // leaves dirtyMask0 unchanged.
				        childAction = r.Value;
					        break;
                case "dn":
				        dn = r.Value;
					        break;
                case "order":
				        // A value outside 0-65535 or not a number, such as "70000" or "x", throws
				        // here. It then lands in xtraProperty under "Order", and order keeps its
				        // previous value.
				        order = System.Xml.XmlConvert.ToUInt16(r.Value);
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
                case "type":
				        type = r.Value;
					        break;
                        default:
    				        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
				        }
			        } catch {
				        // Any attribute whose handling throws is kept as a raw string, and the
				        // load goes on.
				        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
	        }
	        // A self-closing element has no children and no end tag to wait for.
	        if (empty) return;
	        while (r.Read()) {
		        // Each nested child consumes its own subtree, so the first end tag seen here
		        // belongs to this element.
		        if (r.NodeType == XmlNodeType.EndElement) return;
		        // Text, whitespace and comment nodes between children are skipped.
		        if (r.NodeType != XmlNodeType.Element) continue;
		              UcsBase moChild = ClassFactory.CreateObject(r.Name);
      		      child.Add(moChild);
      		      moChild.LoadFromXml(r, handle);
	        }
        }


public static string MakeRn()
{
        // The rn is fixed to the "sd-card" type constant and must match the rn passed to Meta
        // below.
        return TYPE_SD_CARD ;
}

/// <summary>
/// This class Meta Information. This class contains Meta Information about the class.
/// It contains information about properties, naming, relations etc.  
/// </summary>

   public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootUsbFlashStorageImage", "lsbootUsbFlashStorageImage", TYPE_SD_CARD, _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new string[] {} , new string[] {"admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy" }, new UcsPropertyMeta[] { DnMeta, OrderMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });

/// <summary>
/// This repeats the privilege list passed to Meta, so keep the two in sync.
/// </summary>
public static string [] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy" };
}// End - Class - LsbootUsbFlashStorageImage
}// End - namespace - Calranex.Fenvezo

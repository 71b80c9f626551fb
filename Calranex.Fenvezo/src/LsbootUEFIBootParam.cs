using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo{
/// <summary>
///This class consists of the properties of LsbootUEFIBootParam managed object.
/// </summary> 
public class LsbootUEFIBootParam : FenvezoManagedObject
{
	/// <summary>
    /// Validation method for BootDescription
    /// Description::"A description of the boot parameter, for example the CPU or Hard Disk manufacturer and model number."
    /// <para/>
    /// Constraints: 
    /// <para/>
    /// MaxLength: <c>510</c>
    /// <para/>
    /// </summary>
    public static readonly UcsPropertyMeta BootDescriptionMeta = new UcsPropertyMeta("BootDescription", "bootDescription", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, 0x0U, 0x1FEU, null, new string[] {}, new string[] {"0-4294967295"}	);
	/// <summary>
    /// Validation method for BootLoaderName
    /// Description::"The name of boot loader for this boot parameter."
    /// 
    /// </summary>
    public static readonly UcsPropertyMeta BootLoaderNameMeta = new UcsPropertyMeta("BootLoaderName", "bootLoaderName", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"}	);
	/// <summary>
    /// Validation method for BootLoaderPath
    /// Description::"The path on the boot device that contains the boot loader for this boot parameter."
    /// 
    /// </summary>
    public static readonly UcsPropertyMeta BootLoaderPathMeta = new UcsPropertyMeta("BootLoaderPath", "bootLoaderPath", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"}	);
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
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"}	);
	/// <summary>
    /// Validation method for Rn
    /// Description::"The data will identify an instance of the ManagedObject - UCS_UEFIDEVICE. The Device Name will be the data to identify this instance. The Device name will be unique in the given context. The Device name can be obtained using the reUUID bios API with property name 'name'. We should consider to check if the device-name exisits and additional logic to name the Device-Name in case of duplicate." 
    /// <para/>
    /// Constraints: This field cannot be empty.
    /// <para/>
    /// MinLength: <c>1</c>
    /// <para/>
    /// MaxLength: <c>256</c>
    /// <para/>
    /// </summary>
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"}	);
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
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}	);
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
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}	);
    /// <summary>
    /// Bits 0x1, 0x2, 0x4 and 0x8 of dirtyMask0 are tested in WriteXml for dn, rn, status and the
    /// extra properties, so this class's own flags start at 0x10.
    /// </summary>
    private const uint FLD_MASK0_BOOTDESCRIPTION = 0x10U;
	private const uint FLD_MASK0_BOOTLOADERNAME = 0x20U;
	private const uint FLD_MASK0_BOOTLOADERPATH = 0x40U;
	private const uint FLD_MASK0_CHILDACTION = 0x80U;
	/// <summary>
	/// This is all eight bits, 0x1 through 0x80, ORed together. A new flag must be added here as
	/// well, or MarkDirty will not set it.
	/// </summary>
	private const uint FLD_MASK0 = 0xffU;
	private string bootDescription;
	private string bootLoaderName;
	private string bootLoaderPath;
	private string childAction;
	/// <summary>
	/// Sacl has no dirty bit and no setter. Only LoadFromXml fills it.
	/// </summary>
	private string sacl;
	/// <summary>
	/// This sets every bit, so a following Dirty write emits every attribute except sacl, which is
	/// written only under All.
	/// </summary>
	public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    public string BootDescription
    {
        get
        {
        	return this.bootDescription;
        }
        set
        {
            this.bootDescription = value;
            // For example, setting BootDescription and then BootLoaderPath leaves 0x10 | 0x40 =
            // 0x50 set. A Dirty write then emits those two attributes, plus any shared bits
            // already set.
            dirtyMask0 |= FLD_MASK0_BOOTDESCRIPTION;
        }
    }
    public string BootLoaderName
    {
        get
        {
        	return this.bootLoaderName;
        }
        set
        {
            this.bootLoaderName = value;
            dirtyMask0 |= FLD_MASK0_BOOTLOADERNAME;
        }
    }
    public string BootLoaderPath
    {
        get
        {
        	return this.bootLoaderPath;
        }
        set
        {
            this.bootLoaderPath = value;
            dirtyMask0 |= FLD_MASK0_BOOTLOADERPATH;
        }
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
    ///Get only for Sacl property
    public string Sacl
    {
        get
        {
        	return this.sacl;
        }
    }
    //end of the property list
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
            WriteXml(w, "lsbootUEFIBootParam", option);
        }
        

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
	        // With Dirty and nothing reported dirty, no element is written at all, so the children
	        // are skipped too.
	        if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		// These literal masks repeat the FLD_MASK0 constants above, so change both together.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10U) != 0) w.WriteAttributeString("bootDescription", bootDescription);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20U) != 0) w.WriteAttributeString("bootLoaderName", bootLoaderName);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x40U) != 0) w.WriteAttributeString("bootLoaderPath", bootLoaderPath);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x80U) != 0) w.WriteAttributeString("childAction", childAction);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0) w.WriteAttributeString("dn", dn);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0) w.WriteAttributeString("rn", rn);
		// Sacl is read-only and has no dirty bit, so it is sent only on a full write and never
		// with Dirty.
		if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0) w.WriteAttributeString("status", status);
		// Bit 0x8 covers all extra attributes at once, so they are written or skipped as a group.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0) 
		{
			foreach (string key in xtraProperty.Keys) {
				// Keys were stored with the first letter upper-cased on load, so lowering it
				// restores the name as read, e.g. "FooBar" becomes "fooBar".
				w.WriteAttributeString(CoreUtils.FirstCharLower(key), (string)xtraProperty[key]);
			}
		} 
		// put in method for child to skip creating tag in case of children 
		base.childWriteXml(w, option);
		w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
	        // This must be read before the attribute loop, because once the reader sits on an
	        // attribute, IsEmptyElement reports false.
	        bool empty = r.IsEmptyElement;
	        SetHandle(handle);
	        while (r.MoveToNextAttribute()) {
		        try {
			        switch (r.Name) {
                case "bootDescription":
				        // Fields are assigned directly rather than through the setters, so loading
				        // never sets bits in dirtyMask0.
				        bootDescription = r.Value;
					        break;
                case "bootLoaderName":
				        bootLoaderName = r.Value;
					        break;
                case "bootLoaderPath":
				        bootLoaderPath = r.Value;
					        break;
                case "childAction":
				        childAction = r.Value;
					        break;
                case "dn":
				        dn = r.Value;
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
    				        // Unknown attributes are kept and later written back by WriteXml.
    				        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
				        }
			        } catch {
				        // Any attribute whose handling throws is kept as a raw string in
				        // xtraProperty, and the rest of the load goes on.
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
		              // The child is added to the list before it loads, so it stays there even if
		              // its own load throws partway.
		              UcsBase moChild = ClassFactory.CreateObject(r.Name);
      		      child.Add(moChild);
      		      moChild.LoadFromXml(r, handle);
	        }
        }


/// <summary>
/// The rn is fixed and does not depend on any property. It must match the rn passed to Meta below.
/// </summary>
public static string MakeRn()
{
        return "uefi-boot-param" ;
}

/// <summary>
/// This class Meta Information. This class contains Meta Information about the class.
/// It contains information about properties, naming, relations etc.  
/// </summary>

   public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootUEFIBootParam", "lsbootUEFIBootParam", "uefi-boot-param", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadWrite, new string[] {} , new string[] {"admin", "ls-config-policy", "ls-server-policy", "ls-storage-policy" }, new UcsPropertyMeta[] { BootDescriptionMeta, BootLoaderNameMeta, BootLoaderPathMeta, DnMeta, RnMeta, SaclMeta, StatusMeta });

/// <summary>
/// This repeats the privilege list passed to Meta, so keep the two in sync.
/// </summary>
public static string [] AccessPrivilege = { "admin", "ls-config-policy", "ls-server-policy", "ls-storage-policy" };
}// End - Class - LsbootUEFIBootParam
}// End - namespace - Calranex.Fenvezo

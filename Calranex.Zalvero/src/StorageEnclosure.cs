namespace Calranex.Zalvero {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// This class holds data for representing a module object in ZALVERO.
    ///</summary>
    public class StorageEnclosure : ZalveroManagedObject {
		
    #region STORAGEENCLOSURE CONSTANTS
/// <summary>
/// Values the drivePowerPolicy attribute takes. The setter does not check against them, so any
/// string is stored and sent.
/// </summary>
public const string DRIVE_POWER_POLICY_ACTIVE = @"active";
public const string DRIVE_POWER_POLICY_POWER_SAVE = @"power-save";
    #endregion

    #region STORAGEENCLOSURE ATTRIBUTES

    ///<summary>
    /// child action
    ///</summary>
    private string childAction;

    ///<summary>
    /// description
    ///</summary>
    private string description;

    ///<summary>
    /// Drive Power Policy
    ///</summary>
    private string drivePowerPolicy;


    /// <summary>
    /// Bit 0x10 is the only field-specific bit, above the four shared ones: 0x1 dn, 0x2 rn, 0x4
    /// status, 0x8 extra attributes.
    /// </summary>
    private const uint FLD_MASK0_DRIVEPOWERPOLICY = 0x10;
    /// <summary>
    /// 0x1F is the four shared bits plus 0x10. MarkDirty therefore makes a Dirty write emit dn,
    /// drivePowerPolicy, rn, status and the extra attributes.
    /// </summary>
    private const uint FLD_MASK0 = 0x1F;
    #endregion


    #region STORAGEENCLOSURE CONTSTRUCTORS

    #endregion

	
    #region STORAGEENCLOSURE METADATA

	// <summary>
	// dirty mask abstraction
	// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

    /// <summary>
    /// This class has no metadata of its own here; only ModularMeta is filled.
    /// </summary>
    public static readonly UcsMoMeta Meta = null;
    public static readonly UcsMoMeta ModularMeta = StorageEnclosureModular.Meta;

    public static String[] AccessPrivilege = new String[] { @"admin", @"user", @"read-only" };

    #endregion

    #region STORAGEENCLOSURE PROPERTIES

    #region STORAGEENCLOSURE PROPERTY CHILDACTION

    ///<summary>
    /// childAction
    ///</summary>
    protected internal string ChildAction
    {
        get { return this.childAction; }
    }

    #endregion

    #region STORAGEENCLOSURE PROPERTY DESCRIPTION

    ///<summary>
    /// description
    ///</summary>
    public string Description
    {
        get { return this.description; }
    }

    #endregion

    #region STORAGEENCLOSURE PROPERTY DRIVEPOWERPOLICY

    ///<summary>
    /// drivePowerPolicy
    ///</summary>
    public string DrivePowerPolicy
    {
        get { return this.drivePowerPolicy; }

        set { this.drivePowerPolicy = value;  
              // The value is ORed in, so earlier marks stay set. For example, setting the policy
              // on a clean object gives a mask of 0x10. A Dirty write then emits only
              // drivePowerPolicy and the children. Assigning the same value again still sets the
              // bit.
              dirtyMask0 |= FLD_MASK0_DRIVEPOWERPOLICY;}
    }

    #endregion

    #endregion // Properties
	
    #region STORAGEENCLOSURE HELPER METHODS

	public void AddChild(ManagedObject mo)
	{
	    this.child.Add((UcsBase)mo);
	}

    #endregion // HelperMethods
	
    #region STORAGEENCLOSURE LOADFROMXML

	/// <summary>
	/// <para> Writes this managed object instance to an XML document.</para>
	/// <para>XML Document: <image src="../../images/UcsHandleDoc1.jpg"/></para>
	///  <para>This method can  throw the following exceptions:</para>
	/// <list type="table">
	/// <listheader><term>Exception Name</term><description>Thrown When</description></listheader>
	/// <item><term><c>XmlException</c></term><description> When there is any error while parsing the XML document. </description></item>
	/// </list>
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		WriteXml(w, "storageEnclosure", option);
	}

	/// <summary>
	/// <para> Writes this managed object instance to an XML document.</para>
	/// <para>XML Document: <image src="../../images/UcsHandleDoc1.jpg"/></para>
	///  <para>This method can  throw the following exceptions:</para>
	/// <list type="table">
	/// <listheader><term>Exception Name</term><description>Thrown When</description></listheader>
	/// <item><term><c>XmlException</c></term><description> When there is any error while parsing the XML document. </description></item>
	/// </list>
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
	    // A clean object writes nothing in Dirty mode, children included.
	    if(option == WriteXmlOption.Dirty && !IsDirty()) return;
		w.WriteStartElement(localName);

	    // childAction and description are never sent by a Dirty write, since they have no dirty
	    // bit.
	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("childAction", this.childAction);
	    }

	    if (option == WriteXmlOption.All) {
	        w.WriteAttributeString("description", this.description);
	    }

	    // dn, rn and status are sent in Dirty mode only when their bits are set. Of the code
	    // shown, only MarkDirty sets those bits.
	    if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0) {
	        w.WriteAttributeString("dn", this.dn);
	    }

	    if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DRIVEPOWERPOLICY) != 0) {
	        w.WriteAttributeString("drivePowerPolicy", this.drivePowerPolicy);
	    }

	    if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0) {
	        w.WriteAttributeString("rn", this.rn);
	    }

	    if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0) {
	        w.WriteAttributeString("status", this.status);
	    }

	    if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0) {
	        foreach (string xtraProp in this.xtraProperty.Keys) {
	            w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
	        }
	    }

	    this.childWriteXml(w, option);
		w.WriteEndElement();
	}
	
	#endregion // LoadXml
	
	#region STORAGEENCLOSURE LOADXML
	
	/// <summary>
	/// <para> Initializes this object instance from an XML document.</para>
	/// <para>XML Document: <image src="../../images/UcsHandleDoc1.jpg"/></para>
	///  <para>This method can  throw the following exceptions:</para>
	/// <list type="table">
	/// <listheader><term>Exception Name</term><description>Thrown When</description></listheader>
	/// <item><term><c>XmlException</c></term><description> When there is any error while initializing the Managed Object from the XML document. </description></item>
	/// </list>
	/// </summary>
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
	    // Captured before moving to the attributes, because IsEmptyElement reads false once the
	    // reader is on an attribute node.
	    bool empty = r.IsEmptyElement;

	    this.SetHandle(handle);
		
	    while (r.MoveToNextAttribute()) {
	        try {
	            switch (r.Name) {
	                case "childAction":
	                    this.childAction = r.Value;
	                    break;

	                case "description":
	                    this.description = r.Value;
	                    break;

	                case "dn":
	                    this.dn = r.Value;
	                    break;

	                case "drivePowerPolicy":
	                    this.drivePowerPolicy = r.Value;
	                    break;

	                case "rn":
	                    this.rn = r.Value;
	                    break;

	                case "status":
	                    this.status = r.Value;
	                    break;

	                default:
	                    // Unknown attributes are kept with the first character upper-cased, and
	                    // WriteXml lowers that character again.
	                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
	                    break;
	            }
	        } catch (Exception e) {
	            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
	        }
	    }

	    if (empty) return;
	    // This loop ends at this element's own end tag. Each child consumes its own subtree first.
	    while(r.Read()) {
	        if (r.NodeType == XmlNodeType.EndElement)  break;

	        if (r.NodeType == XmlNodeType.Element) {
	            UcsBase consider_add = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Managed : ((ZalveroHandle)handle).ModelType);
	            this.child.Add(consider_add);
	            consider_add.LoadFromXml(r, handle);
	        }
	    }
	}

    #endregion // LoadFromXml

    #region STORAGEENCLOSURE RN FORMATTING

    public static string MakeRn() {
        // This is a fixed rn, so it always names the same enclosure under a parent.
        return @"enc-1";
    }

    #endregion // RN Formatting
    }

	
}

/*
 * Represents a user record as a managed object that can be written to and read from XML. Static
 * property metadata records each attribute's XML name, access type, allowed values and patterns,
 * and the class-level Meta groups them with the rn pattern "user-[Name]" and the privilege list.
 * Setters on writable properties set bits in dirtyMask0, and WriteXml reads those bits under
 * DirtyOnly to emit only changed attributes; read-only values have no setter and are written only
 * under AllConfig. LoadFromXml does the reverse: it assigns fields straight from attributes, keeps
 * unrecognised attributes in xtraProperty, then creates and loads a child object for each nested
 * element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;



namespace Calranex.Fenvezo
{
[Serializable]
public class AaaEpUser : FenvezoManagedObject 
{
    /// <summary>
    /// Mo Constants
    /// </summary>
    public const string CONFIG_STATE_NOT_APPLIED = "not-applied";
    public const string CONFIG_STATE_OK = "ok";
    public const string IS_PWD_ENC_FALSE = "false";
    public const string IS_PWD_ENC_NO = "no";
    public const string IS_PWD_ENC_TRUE = "true";
    public const string IS_PWD_ENC_YES = "yes";
    public const string PRIV_ADMIN = "admin";
    public const string PRIV_READONLY = "readonly";
    public const string PWD_SET_FALSE = "false";
    public const string PWD_SET_NO = "no";
    public const string PWD_SET_TRUE = "true";
    public const string PWD_SET_YES = "yes";

    /// <summary>
    /// Sets all nine bits (0x1ff), covering dn, rn, status, extra properties and the five writable
    /// fields, so a following DirtyOnly write emits all of those but still none of the
    /// AllConfig-only attributes.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    public static readonly UcsPropertyMeta ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version211a,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"not-applied","ok",}, new string[] {"0-4294967295"}
	);
    /// <summary>
    /// The two numeric arguments evaluate to 0 and 510, since 1U&lt;&lt;9 is 512 and 512-2 is 510.
    /// </summary>
    public static readonly UcsPropertyMeta ConfigStatusMessageMeta = new UcsPropertyMeta("ConfigStatusMessage", "configStatusMessage", typeof(string), _VersionMeta.Version211a,UcsPropertyMeta.AccessType.ReadOnly, 0, (1U<<9)-2, null, new string[] {}, new string[] {"0-4294967295"}
	);
    public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e,UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"}
	);
    /// <summary>
    /// The numeric arguments here, and for RnMeta, are 0 and 256 (1U&lt;&lt;8).
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e,UcsPropertyMeta.AccessType.ReadOnly, 0, (1U<<8), null, new string[] {}, new string[] {"0-4294967295"}
	);
    public static readonly UcsPropertyMeta IsPwdEncMeta = new UcsPropertyMeta("IsPwdEnc", "isPwdEnc", typeof(string), _VersionMeta.Version311e,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false","no","true","yes",}, new string[] {"0-4294967295"}
	);
    /// <summary>
    /// Name is the naming property: one leading letter plus up to 15 more characters, 1 to 16 in
    /// all; "ops.admin" matches, "9ops" does not.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e,UcsPropertyMeta.AccessType.Naming, null, null, @"[a-zA-Z][a-zA-Z0-9_.@-]{0,15}", new string[] {}, new string[] {"0-4294967295"}
	);
    public static readonly UcsPropertyMeta PrivMeta = new UcsPropertyMeta("Priv", "priv", typeof(string), _VersionMeta.Version101e,UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"admin","readonly",}, new string[] {"0-4294967295"}
	);
    /// <summary>
    /// The pattern allows 1 to 20 characters, so an empty password does not match it.
    /// </summary>
    public static readonly UcsPropertyMeta PwdMeta = new UcsPropertyMeta("Pwd", "pwd", typeof(string), _VersionMeta.Version101e,UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[!""#%&'\(\)\*\+,\-\./:;<>@\[\\\]\^_`\{\|\}~a-zA-Z0-9]{1,20}", new string[] {}, new string[] {"0-4294967295"}
	);
    public static readonly UcsPropertyMeta PwdSetMeta = new UcsPropertyMeta("PwdSet", "pwdSet", typeof(string), _VersionMeta.Version101e,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false","no","true","yes",}, new string[] {"0-4294967295"}
	);
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e,UcsPropertyMeta.AccessType.ReadOnly, 0, (1U<<8), null, new string[] {}, new string[] {"0-4294967295"}
	);
    /// <summary>
    /// Matches up to five comma-separated tokens, for example "del,mod", or an empty string.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a,UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}
	);
    /// <summary>
    /// Matches up to four comma-separated tokens, for example "created,modified".
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e,UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
	);

    /// <summary>
    /// The rn pattern "user-[Name]" ties this object's identity to Name. Its one listed child class
    /// is AaaGarviliaSession.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaEpUser", "aaaEpUser", "user-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"AaaGarviliaSession", }, new string[] {"aaa", "admin", "ls-security", "ls-security-policy", }, new UcsPropertyMeta[] { ConfigStateMeta, ConfigStatusMessageMeta, DescrMeta, DnMeta, IsPwdEncMeta, NameMeta, PrivMeta, PwdMeta, PwdSetMeta, RnMeta, SaclMeta, StatusMeta });

    /// <summary>
    /// Holds the same four privileges passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = { "aaa", "admin", "ls-security", "ls-security-policy"};

    /// <summary>
    /// WriteXml uses bits 0 to 3 for dn (1U), rn (2U), status (4U) and extra properties (8U); this
    /// class's own fields use bits 4 to 8, and FLD_MASK0 (0x1ff) covers all nine.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 1U<<4;
    private const uint FLD_MASK0_DESCR = 1U<<5;
    private const uint FLD_MASK0_NAME = 1U<<6;
    private const uint FLD_MASK0_PRIV = 1U<<7;
    private const uint FLD_MASK0_PWD = 1U<<8;
    private const uint FLD_MASK0 = 0x1ff;

    /// <summary>
    /// Fields are plain strings; nothing here checks them against the patterns or value lists in
    /// the metadata.
    /// </summary>
    private string childAction;
    private string configState;
    private string configStatusMessage;
    private string descr;
    private string isPwdEnc;
    private string name;
    private string priv;
    private string pwd;
    private string pwdSet;
    private string sacl;

    /// <summary>
    /// Each setter ORs its bit in before storing, so assigning even an unchanged value marks that
    /// attribute dirty.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
    public string ConfigState { get { return configState; } }
    public string ConfigStatusMessage { get { return configStatusMessage; } }
    public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }
    public string IsPwdEnc { get { return isPwdEnc; } }
    public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
    public string Priv { get { return priv; } set { dirtyMask0 |= FLD_MASK0_PRIV; priv = value; } }
    public string Pwd { get { return pwd; } set { dirtyMask0 |= FLD_MASK0_PWD; pwd = value; } }
    public string PwdSet { get { return pwdSet; } }
    public string Sacl { get { return sacl; } }

    /// <summary>
    /// The cast means a ManagedObject that is not a UcsBase throws InvalidCastException.
    /// </summary>
    public void AddChild(ManagedObject mo)
	{
		child.Add((UcsBase)mo);
	}

	/// <summary>
	/// Writes the contents of UcsMo object to passed XmlWriter.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
	{
	    // Delegates with the fixed element name "aaaEpUser".
	    WriteXml(w, "aaaEpUser", option);
	}

	/// <summary>
	/// Writes the contents of UcsMo object to passed XmlWriter object using the given local name.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
	{
		// Under DirtyOnly, an object that IsDirty reports clean writes nothing, not even an empty
		// element. AllConfig writes every attribute; an option other than AllConfig or DirtyOnly
		// writes the writable and inherited ones but skips configState, isPwdEnc, pwdSet, sacl and
		// configStatusMessage. For example, with dirtyMask0 at 0 and then Priv set to "admin", a
		// DirtyOnly write carries only the priv attribute, since only bit 7 is set.
		if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return; 
	    w.WriteStartElement(localName);
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION)!=0) { w.WriteAttributeString("childAction", childAction); }
		if (option == WriteXmlOption.AllConfig) { w.WriteAttributeString("configState", configState); }
		if (option == WriteXmlOption.AllConfig) { w.WriteAttributeString("configStatusMessage", configStatusMessage); }
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DESCR)!=0) { w.WriteAttributeString("descr", descr); }
		// dn, rn and status are inherited fields tracked by bits 0, 1 and 2.
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1U)!=0) { w.WriteAttributeString("dn", dn); }
		if (option == WriteXmlOption.AllConfig) { w.WriteAttributeString("isPwdEnc", isPwdEnc); }
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME)!=0) { w.WriteAttributeString("name", name); }
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PRIV)!=0) { w.WriteAttributeString("priv", priv); }
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PWD)!=0) { w.WriteAttributeString("pwd", pwd); }
		if (option == WriteXmlOption.AllConfig) { w.WriteAttributeString("pwdSet", pwdSet); }
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2U)!=0) { w.WriteAttributeString("rn", rn); }
		if (option == WriteXmlOption.AllConfig) { w.WriteAttributeString("sacl", sacl); }
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4U)!=0) { w.WriteAttributeString("status", status); }
        // All extra properties share the single bit 8U; their keys get a lowercase first
        // character, undoing the FirstCharUpper applied in LoadFromXml.
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8U)!=0)
        {
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }
  	    // Children are written before the end tag, so they nest inside this element.
  	    childWriteXml(w, option);
  	    
	    w.WriteEndElement();
	}

  
	
	#region helper
	/// <summary>
	/// Builds the rn from the "user-[Name]" pattern; "ops" gives "user-ops".
	/// </summary>
	public static string MakeRn(string name)
	{
		return string.Format("user-{0}", name);
	}
	#endregion helper

	#region loader
	/// <summary>
	/// This method takes XmlReader argument and fills the attributes of this class instance based on the data present in XmlReader object.
	/// </summary>
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	{
		// IsEmptyElement is read before moving through the attributes, because afterwards the
		// reader sits on an attribute rather than on the element. Fields are assigned directly,
		// bypassing the setters, so loading sets no dirty bits.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(handle);
		while (r.MoveToNextAttribute())
		{
			try
			{
				switch (r.Name)
                {
					case "childAction": this.childAction = r.Value; break;
					case "configState": this.configState = r.Value; break;
					case "configStatusMessage": this.configStatusMessage = r.Value; break;
					case "descr": this.descr = r.Value; break;
					case "dn": dn = r.Value; break;
					case "isPwdEnc": this.isPwdEnc = r.Value; break;
					case "name": this.name = r.Value; break;
					case "priv": this.priv = r.Value; break;
					case "pwd": this.pwd = r.Value; break;
					case "pwdSet": this.pwdSet = r.Value; break;
					case "rn": rn = r.Value; break;
					case "sacl": this.sacl = r.Value; break;
					case "status": status = r.Value; break;
					// An attribute with no matching field is kept in xtraProperty under its name
					// with the first character uppercased; the catch sends an attribute to the
					// same place if its assignment throws.
					default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                }
			}
			catch (Exception)
			{
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
		}
		// An empty element has no children and no end tag to read.
		if(isEmpty) return;
		// Returns at the first end element, which is this object's own because each child's
		// LoadFromXml, like this one, reads through its own end tag. Text and other node types are
		// skipped.
		while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType == XmlNodeType.Element)
            {
                // The element name picks the class; the child is added to the list before it loads
                // and shares this object's handle.
                UcsBase child_ = ClassFactory.CreateObject(r.Name);
                child.Add(child_);
                child_.LoadFromXml(r, handle); 
    	    }
        }
	}
	#endregion loader
}
}

/*
 * Holds one IPMI-over-LAN service object (relative name ipmi-lan-svc) with its admin state,
 * authentication key and privilege level, and converts it to and from XML. Each setter records its
 * change as a bit in the inherited dirtyMask0, and WriteXml tests those bits so that DirtyOnly
 * output carries only the changed attributes. LoadFromXml assigns the fields directly from
 * attributes, so loading sets no dirty bits, and then builds each child element through
 * ClassFactory and loads it recursively. The static meta objects describe each property's XML
 * name, access, allowed values and pattern.
 */
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Zalvero;

namespace Calranex.Zalvero {
///<summary>
/// Configuration properties.
///Primitive class 'CommIpmiLan'.
///This class is auto generated, Please do not modify.
///</summary>
public class CommIpmiLan : ZalveroManagedObject {
	/// <summary>
	/// Own flags start at 0x10 because WriteXml uses 0x01, 0x02, 0x04 and 0x08 for dn, rn, status
	/// and the extra properties.
	/// </summary>
	private const uint FLD_MASK0_ADMINSTATE = 0x10u;
	private const uint FLD_MASK0_KEY = 0x20u;
	private const uint FLD_MASK0_PRIV = 0x40u;
	/// <summary>
	/// 0x7f is the OR of all seven flags, 0x01 through 0x40.
	/// </summary>
	private const uint FLD_MASK0 = 0x7fu;

	// meta info 
	public static readonly UcsPropertyMeta AdminStateMeta =
		new UcsPropertyMeta("AdminState", "adminState", typeof(string),
		_VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite,
		null, null, null,
		new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta DnMeta  = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// The pattern describes a run of 40 hexadecimal characters; the Key setter itself only flags
	/// and stores whatever value it is given.
	/// </summary>
	public static readonly UcsPropertyMeta KeyMeta  = new UcsPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[a-fA-F0-9]{40}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta PrivMeta =
		new UcsPropertyMeta("Priv", "priv", typeof(string),
		_VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite,
		null, null, null,
		new string[] {PRIV_ADMIN, PRIV_READ_ONLY, PRIV_USER}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta RnMeta  = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta StatusMeta =
		new UcsPropertyMeta("Status", "status", typeof(string),
		_VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite,
		null, null, null,
		new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

	public const string PRIV_ADMIN = "admin";
	public const string PRIV_READ_ONLY = "read-only";
	public const string PRIV_USER = "user";

	/// <summary>
	/// The object meta lists the same three privilege constants and the six property metas;
	/// ChildAction has no meta here.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("CommIpmiLan", "commIpmiLan", "ipmi-lan-svc", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {PRIV_ADMIN, PRIV_READ_ONLY, PRIV_USER}, new UcsPropertyMeta[] {AdminStateMeta, DnMeta, KeyMeta, PrivMeta, RnMeta, StatusMeta});
	public static readonly UcsMoMeta ModularMeta = CommIpmiLanModular.Meta;


	// member fields
	private string adminState;
	private string childAction;
	private string key;
	private string priv;

	/// <summary>
	/// Sets every flag at once, so each attribute's mask test in a DirtyOnly write then succeeds.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	#region Validation fields and methods

	public static string[] AccessPrivilege = new string[] {PRIV_ADMIN, PRIV_USER, PRIV_READ_ONLY};
	#endregion	// Validation fields and methods	

	#region Property extensions

	/// <summary>
	/// Property AdminState
	/// The operational state of the IPMI over the LAN service.
	/// </summary>
	public string AdminState {
		get {
			return this.adminState;
		}
		set {
			// The bit is set even when the new value equals the old one, so reassigning the same
			// value still marks it for DirtyOnly output.
			this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
			this.adminState = value;
		}
	}

	/// <summary>
	/// Property ChildAction.
	/// </summary>
	protected internal string ChildAction {
		get {
			 return this.childAction; 
		}
	}

	/// <summary>
	/// Property Key
	/// The RMCP+ authentication key. The RMCP+ authentication key is a 40 character
	/// hexadecimal number between 0 and F.
	/// </summary>
	public string Key {
		get {
			return this.key;
		}
		set {
			this.dirtyMask0 |= FLD_MASK0_KEY;
			this.key = value;
		}
	}

	/// <summary>
	/// Property Priv
	/// The maximum privilege level that IPMI over LAN can use.
	/// </summary>
	public string Priv {
		get {
			return this.priv;
		}
		set {
			// Example: setting Priv to PRIV_ADMIN on an object with a zero mask leaves dirtyMask0
			// at 0x40, and a DirtyOnly write then emits priv as the only one of this object's own
			// attributes.
			this.dirtyMask0 |= FLD_MASK0_PRIV;
			this.priv = value;
		}
	}

	#endregion	// Property extensions

	/// <summary>
	/// Adds the given child managed object under this managed object.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		this.child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		this.WriteXml(w, "commIpmiLan", option); 
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		// With DirtyOnly, an object whose IsDirty is false writes nothing, not even its element,
		// so its children are skipped as well.
		if (option == WriteXmlOption.DirtyOnly && !IsDirty()) {
			return;
		}

		w.WriteStartElement(localName);
		if ((option != WriteXmlOption.DirtyOnly) || ( 0 != (dirtyMask0 & FLD_MASK0_ADMINSTATE))) {
			w.WriteAttributeString("adminState", this.adminState);
		}

		// childAction has no setter and no dirty bit, so it appears only in All output.
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", this.childAction);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x01) > 0)) {
			w.WriteAttributeString("dn", this.dn);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ( 0 != (dirtyMask0 & FLD_MASK0_KEY))) {
			w.WriteAttributeString("key", this.key);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ( 0 != (dirtyMask0 & FLD_MASK0_PRIV))) {
			w.WriteAttributeString("priv", this.priv);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x02) > 0)) {
			w.WriteAttributeString("rn", this.rn);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x04) > 0)) {
			w.WriteAttributeString("status", this.status);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x08) > 0)) {
			// Extra attributes kept by LoadFromXml are written back with a lowercase first letter,
			// reversing the uppercase applied when they were stored.
			foreach (string xtraProp in this.xtraProperty.Keys) {
				w.WriteAttributeString(
					CoreUtils.FirstCharLower(xtraProp),
					this.xtraProperty[xtraProp]);
			}

		}

		// Write Child objects
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
		// Read before moving to the attributes, because IsEmptyElement reports false once the
		// reader is positioned on an attribute.
		bool curIsEmpty = r.IsEmptyElement;
		this.SetHandle(handle);

		while (r.MoveToNextAttribute()) {
			try {
				// Fields are assigned directly rather than through the setters, so loaded values
				// leave dirtyMask0 unchanged.
				switch (r.Name) {
				case "adminState":
					this.adminState = r.Value;
					break;

				case "childAction":
					this.childAction = r.Value;
					break;

				case "dn":
					this.dn = r.Value;
					break;

				case "key":
					this.key = r.Value;
					break;

				case "priv":
					this.priv = r.Value;
					break;

				case "rn":
					this.rn = r.Value;
					break;

				case "status":
					this.status = r.Value;
					break;

				default:
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch
			{
				// Any exception while handling an attribute keeps its raw value as an extra
				// property instead of aborting the load.
				this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
		}

		if (curIsEmpty) {
			return;
		}

		// Reader is at element node
		while (r.Read())
		{
			// Returning on this element's end tag leaves the reader there for the caller.
			if (r.NodeType == XmlNodeType.EndElement)
			{
				return;
			}

			if (r.NodeType == XmlNodeType.Element)
			{
				// With no handle the factory gets ModelType.None. A non-null handle must be an
				// ZalveroHandle, or the cast throws.
				UcsBase mObj = ClassFactory.CreateObject(r.Name, handle==null ? ModelType.None : ((ZalveroHandle)handle).ModelType);
				this.child.Add(mObj);
				// The child's load moves the reader through its own subtree, so the next Read here
				// continues after that child.
				mObj.LoadFromXml(r, handle);
			}
		}
	}

	/// <summary>
	/// Naming helper method.
	/// </summary>
	public static string MakeRn() {
		// Returns the fixed name ipmi-lan-svc, the same relative name given to Meta.
		return "ipmi-lan-svc";
	}

}
}

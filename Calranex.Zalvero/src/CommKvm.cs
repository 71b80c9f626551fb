/*
 * Holds one KVM service object (relative name kvm-svc) with its admin, encryption and local video
 * states, port, session limit and a read-only active sessions value, and converts it to and from
 * XML. Each setter ORs its own bit into the inherited dirtyMask0, and WriteXml tests those bits so
 * that DirtyOnly output carries only the changed attributes. The two uint fields are written with
 * XmlConvert.ToString and parsed with XmlConvert.ToUInt32. When parsing an attribute fails,
 * LoadFromXml keeps the raw text as an extra property instead. Child elements are created by
 * ClassFactory from their tag names and loaded recursively with the same handle.
 */
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Zalvero;

namespace Calranex.Zalvero {
///<summary>
/// Kvm.
///Primitive class 'CommKvm'.
///This class is auto generated, Please do not modify.
///</summary>
public class CommKvm : ZalveroManagedObject {
	/// <summary>
	/// Own flags start at 0x10 because WriteXml uses 0x01, 0x02, 0x04 and 0x08 for dn, rn, status
	/// and the extra properties.
	/// </summary>
	private const uint FLD_MASK0_ADMINSTATE = 0x10u;
	private const uint FLD_MASK0_ENCRYPTIONSTATE = 0x20u;
	private const uint FLD_MASK0_LOCALVIDEOSTATE = 0x40u;
	private const uint FLD_MASK0_PORT = 0x80u;
	private const uint FLD_MASK0_TOTALSESSIONS = 0x100u;
	/// <summary>
	/// 0x1ff covers those four shared bits plus the five flags above, 0x10 through 0x100, nine bits
	/// in all.
	/// </summary>
	private const uint FLD_MASK0 = 0x1ff;

	// meta info 
	public static readonly UcsPropertyMeta ActiveSessionsMeta =
		new UcsPropertyMeta("ActiveSessions", "activeSessions", typeof(string),
		_VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly,
		null, null, null,
		new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta AdminStateMeta =
		new UcsPropertyMeta("AdminState", "adminState", typeof(string),
		_VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite,
		null, null, null,
		new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta DnMeta  = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta EncryptionStateMeta =
		new UcsPropertyMeta("EncryptionState", "encryptionState", typeof(string),
		_VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite,
		null, null, null,
		new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta LocalVideoStateMeta =
		new UcsPropertyMeta("LocalVideoState", "localVideoState", typeof(string),
		_VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite,
		null, null, null,
		new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
	/// <summary>
	/// The range 1-65535 is recorded only in this meta; the Port setter stores any uint it is
	/// given.
	/// </summary>
	public static readonly UcsPropertyMeta PortMeta  = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-65535"});
	public static readonly UcsPropertyMeta RnMeta  = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta StatusMeta =
		new UcsPropertyMeta("Status", "status", typeof(string),
		_VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite,
		null, null, null,
		new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
	/// <summary>
	/// The range 1-4 is likewise not checked by the TotalSessions setter, which stores any uint.
	/// </summary>
	public static readonly UcsPropertyMeta TotalSessionsMeta  = new UcsPropertyMeta("TotalSessions", "totalSessions", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-4"});

	/// <summary>
	/// ActiveSessionsMeta is ReadOnly, matching the getter-only ActiveSessions property; the other
	/// settable properties are ReadWrite.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("CommKvm", "commKvm", "kvm-svc", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {ActiveSessionsMeta, AdminStateMeta, DnMeta, EncryptionStateMeta, LocalVideoStateMeta, PortMeta, RnMeta, StatusMeta, TotalSessionsMeta});
	public static readonly UcsMoMeta ModularMeta = CommKvmModular.Meta;


	// member fields
	private string activeSessions;
	private string adminState;
	private string childAction;
	private string encryptionState;
	private string localVideoState;
	/// <summary>
	/// Both uint fields stay 0 until they are set or loaded, and an All or other full write still
	/// emits that 0.
	/// </summary>
	private uint port;
	private uint totalSessions;

	/// <summary>
	/// Sets all nine bits, so every mask test in a DirtyOnly write then succeeds.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	#region Validation fields and methods

	public static string[] AccessPrivilege = new string[] {"admin", "user", "read-only"};
	#endregion	// Validation fields and methods	

	#region Property extensions

	/// <summary>
	/// Property ActiveSessions
	/// A list of all login sessions that are currently active.
	/// </summary>
	public string ActiveSessions {
		// There is no setter and no dirty bit: the value comes only from LoadFromXml and is
		// written only under All.
		get {
			return this.activeSessions;
		}
	}

	/// <summary>
	/// Property AdminState
	/// The operational state of KVM.
	/// </summary>
	public string AdminState {
		get {
			return this.adminState;
		}
		set {
			// The bit is set even when the value does not change, so any assignment counts as a
			// change for DirtyOnly output.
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
	/// Property EncryptionState
	/// The operational state of KVM encryption, which allows administrators to
	/// secure/encrypt all KVM traffic.
	/// </summary>
	public string EncryptionState {
		get {
			return this.encryptionState;
		}
		set {
			this.dirtyMask0 |= FLD_MASK0_ENCRYPTIONSTATE;
			this.encryptionState = value;
		}
	}

	/// <summary>
	/// Property LocalVideoState
	/// The operational state of local display, which allows administrator to
	/// enable/disable output to a server VGA port or external keyboard, video, and
	/// mouse (KVM) dongle cable.
	/// </summary>
	public string LocalVideoState {
		get {
			return this.localVideoState;
		}
		set {
			this.dirtyMask0 |= FLD_MASK0_LOCALVIDEOSTATE;
			this.localVideoState = value;
		}
	}

	/// <summary>
	/// Property Port
	/// The port used for KVM sessions. Only a fixed number range of 1-65535
	/// inclusive is acceptable.
	/// </summary>
	public uint Port {
		get {
			return this.port;
		}
		set {
			// Example: Port = 8080 on an object with a zero mask gives dirtyMask0 0x80, so a
			// DirtyOnly write emits port="8080" and none of the other own attributes.
			this.dirtyMask0 |= FLD_MASK0_PORT;
			this.port = value;
		}
	}

	/// <summary>
	/// Property TotalSessions
	/// The number of KVM sessions a user is allowed to have at the same time. A range
	/// of 1-4 inclusive is acceptable.
	/// </summary>
	public uint TotalSessions {
		get {
			return this.totalSessions;
		}
		set {
			// Setting TotalSessions after Port gives 0x80 | 0x100 = 0x180, and a DirtyOnly write
			// then includes both port and totalSessions.
			this.dirtyMask0 |= FLD_MASK0_TOTALSESSIONS;
			this.totalSessions = value;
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
		this.WriteXml(w, "commKvm", option); 
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		// With DirtyOnly, an object whose IsDirty is false writes nothing at all, its element and
		// children included.
		if (option == WriteXmlOption.DirtyOnly && !IsDirty()) {
			return;
		}

		w.WriteStartElement(localName);
		// activeSessions and childAction have no dirty bits, so only All output includes them; any
		// option that is neither All nor DirtyOnly writes every settable attribute but not these
		// two.
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("activeSessions", this.activeSessions);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ( 0 != (dirtyMask0 & FLD_MASK0_ADMINSTATE))) {
			w.WriteAttributeString("adminState", this.adminState);
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", this.childAction);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x01) > 0)) {
			w.WriteAttributeString("dn", this.dn);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ( 0 != (dirtyMask0 & FLD_MASK0_ENCRYPTIONSTATE))) {
			w.WriteAttributeString("encryptionState", this.encryptionState);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ( 0 != (dirtyMask0 & FLD_MASK0_LOCALVIDEOSTATE))) {
			w.WriteAttributeString("localVideoState", this.localVideoState);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ( 0 != (dirtyMask0 & FLD_MASK0_PORT))) {
			// XmlConvert writes culture-independent digits, which is the form LoadFromXml parses
			// back with ToUInt32.
			w.WriteAttributeString("port", XmlConvert.ToString(this.port));
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x02) > 0)) {
			w.WriteAttributeString("rn", this.rn);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x04) > 0)) {
			w.WriteAttributeString("status", this.status);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ( 0 != (dirtyMask0 & FLD_MASK0_TOTALSESSIONS))) {
			w.WriteAttributeString("totalSessions", XmlConvert.ToString(this.totalSessions));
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
		// reader sits on an attribute.
		bool curIsEmpty = r.IsEmptyElement;
		this.SetHandle(handle);

		while (r.MoveToNextAttribute()) {
			try {
				// Fields are assigned directly, not through the setters, so loading leaves
				// dirtyMask0 unchanged.
				switch (r.Name) {
				case "activeSessions":
					this.activeSessions = r.Value;
					break;

				case "adminState":
					this.adminState = r.Value;
					break;

				case "childAction":
					this.childAction = r.Value;
					break;

				case "dn":
					this.dn = r.Value;
					break;

				case "encryptionState":
					this.encryptionState = r.Value;
					break;

				case "localVideoState":
					this.localVideoState = r.Value;
					break;

				case "port":
					// Text that is not a valid uint, such as "abc" or "-1", makes ToUInt32 throw,
					// so port keeps its previous value and the catch below keeps the text as an
					// extra property.
					this.port = XmlConvert.ToUInt32(r.Value);
					break;

				case "rn":
					this.rn = r.Value;
					break;

				case "status":
					this.status = r.Value;
					break;

				case "totalSessions":
					this.totalSessions = XmlConvert.ToUInt32(r.Value);
					break;

				default:
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch
			{
				// Any exception while handling an attribute stores its raw value under the
				// attribute's name in xtraProperty instead of stopping the load.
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
				// The child's element name picks the class to create, and the handle's model type
				// is passed along, or ModelType.None when there is no handle.
				UcsBase mObj = ClassFactory.CreateObject(r.Name, handle==null ? ModelType.None : ((ZalveroHandle)handle).ModelType);
				this.child.Add(mObj);
				// The child's load moves the reader through its own subtree, so the next Read
				// continues after that child.
				mObj.LoadFromXml(r, handle);
			}
		}
	}

	/// <summary>
	/// Naming helper method.
	/// </summary>
	public static string MakeRn() {
		// Returns the fixed name kvm-svc, the same relative name given to Meta.
		return "kvm-svc";
	}

}
}

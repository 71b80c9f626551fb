/*
 * Holds one read-only bonded Ethernet interface object and converts it to and from XML.
 * LoadFromXml fills the fields from attributes, parsing maxBonds and mtu as numbers. Any attribute
 * that is unknown or fails to parse goes to xtraProperty, and nested elements become child objects
 * through ClassFactory. WriteXml writes everything in Normal mode; in DirtyOnly mode it writes
 * only dn, rn, status, childAction, name and extra attributes whose bits are set in dirtyMask0.
 * Name is the only public property with a setter, and its value forms the relative name through
 * MakeRn.
 */
namespace Calranex.Fenvezo {
using System;
using System.Xml;
using Calranex.Ucs.Core;

public class OsEthBondIntf : FenvezoManagedObject {
	/// <summary>
	/// These four values are the allowed values listed in OperStateMeta.
	/// </summary>
	public const string OPER_STATE_DOWN="down";
	public const string OPER_STATE_FAILED="failed";
	public const string OPER_STATE_INDETERMINATE="indeterminate";
	public const string OPER_STATE_UP="up";
	

	/// <summary>
	/// An address must be six colon-separated pairs of hex digits, or the single character "0".
	/// </summary>
	public static readonly UcsPropertyMeta AddrMeta = new UcsPropertyMeta("Addr", "addr", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {  }, new string[] { "0-4294967295" });

	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

	/// <summary>
	/// The listed range 0-65535 is exactly the range of ushort, which XmlConvert.ToUInt16 enforces
	/// when loading.
	/// </summary>
	public static readonly UcsPropertyMeta MaxBondsMeta = new UcsPropertyMeta("MaxBonds", "maxBonds", typeof(ushort), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-65535" });

	/// <summary>
	/// The MTU is typed uint, but its listed range is 1500-9000.
	/// </summary>
	public static readonly UcsPropertyMeta MtuMeta = new UcsPropertyMeta("Mtu", "mtu", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "1500-9000" });

	/// <summary>
	/// Name is the only property here with Create access; its pattern allows 1 to 16 characters
	/// from letters, digits, '-', '.', ':' and '_'.
	/// </summary>
	public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });

	public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { OPER_STATE_DOWN, OPER_STATE_FAILED, OPER_STATE_INDETERMINATE, OPER_STATE_UP, }, new string[] { "0-4294967295" });

	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

	public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

	/// <summary>
	/// Transport and Type both allow up to five comma-separated words from their own fixed word
	/// lists.
	/// </summary>
	public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {  }, new string[] { "0-4294967295" });

	public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {  }, new string[] { "0-4294967295" });

	/// <summary>
	/// The relative name pattern "bond-intf-[Name]" is filled by MakeRn, and the first array names
	/// nine related classes.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("OsEthBondIntf", "osEthBondIntf", "bond-intf-[Name]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] { "OsARPLinkMonitoringPolicy", "OsEthBondModeActiveBackup", "OsEthBondModeBalancedALB", "OsEthBondModeBalancedRR", "OsEthBondModeBalancedTLB", "OsEthBondModeBalancedXOR", "OsEthBondModeBroadcast", "OsEthIntf", "OsMiiLinkMonitoringPolicy" }, new string[] { "read-only" }, new UcsPropertyMeta[] { AddrMeta, DnMeta, MaxBondsMeta, MtuMeta, NameMeta, OperStateMeta, RnMeta, SaclMeta, StatusMeta, TransportMeta, TypeMeta });

	private string addr;
	private string childAction;
	/// <summary>
	/// maxBonds and mtu are the only numeric fields; all others hold raw attribute strings.
	/// </summary>
	private ushort maxBonds;
	private uint mtu;
	private string name;
	private string operState;
	private string sacl;
	private string transport;
	private string type;

	private const uint FLD_MASK0_CHILDACTION = ((uint) 1) << 4;
	/// <summary>
	/// Bit 5 tracks name, which the Name setter sets.
	/// </summary>
	private const uint FLD_MASK0_NAME = ((uint) 1) << 5;
	/// <summary>
	/// Bits 0 through 5 give 0x3F (63).
	/// </summary>
	private const uint FLD_MASK0 = 0
		| ((uint) 1) << 0
		| ((uint) 1) << 1
		| ((uint) 1) << 2
		| ((uint) 1) << 3
		| ((uint) 1) << 4
		| ((uint) 1) << 5
	;

	public static string[] AccessPrivilege = new string[] { "read-only" };

	/// <summary>
	/// Overwrites the mask so that all six tracked attributes appear in the next DirtyOnly write.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	public string Addr { get { return addr; } }
	protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; } }
	public ushort MaxBonds { get { return maxBonds; } }
	public uint Mtu { get { return mtu; } }
	/// <summary>
	/// Setting Name marks bit 5, so a DirtyOnly write includes it.
	/// </summary>
	public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; this.name = value; } }
	public string OperState { get { return operState; } }
	public string Sacl { get { return sacl; } }
	public string Transport { get { return transport; } }
	public string Type { get { return type; } }
	public void AddChild (ManagedObject mo) {
		this.child.Add ((UcsBase) mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
		WriteXml (w, "osEthBondIntf", option);
	}

	/// <summary>
	/// The attributes are emitted in the same order as the fields, and only the gated ones depend
	/// on dirtyMask0.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
		if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty () )) {
			return;
		}
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.Normal ) {
			 w.WriteAttributeString ("addr", addr);
		}
		if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
			 w.WriteAttributeString ("childAction", childAction);
		}
		if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & ((uint) 1) << 0) != 0)) {
			 w.WriteAttributeString ("dn", dn);
		}
		if (option == WriteXmlOption.Normal ) {
			 // XmlConvert writes numbers in invariant culture, so ToUInt16 and ToUInt32 can read
			 // them back in LoadFromXml.
			 w.WriteAttributeString ("maxBonds", XmlConvert.ToString(maxBonds));
		}
		if (option == WriteXmlOption.Normal ) {
			 w.WriteAttributeString ("mtu", XmlConvert.ToString(mtu));
		}
		// Name is written in every mode except DirtyOnly; in DirtyOnly only after the Name setter
		// or MarkDirty has set bit 5.
		if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
			 w.WriteAttributeString ("name", name);
		}
		if (option == WriteXmlOption.Normal ) {
			 w.WriteAttributeString ("operState", operState);
		}
		if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & ((uint) 1) << 1) != 0)) {
			 w.WriteAttributeString ("rn", rn);
		}
		if (option == WriteXmlOption.Normal ) {
			 w.WriteAttributeString ("sacl", sacl);
		}
		if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & ((uint) 1) << 2) != 0)) {
			 w.WriteAttributeString ("status", status);
		}
		if (option == WriteXmlOption.Normal ) {
			 w.WriteAttributeString ("transport", transport);
		}
		if (option == WriteXmlOption.Normal ) {
			 w.WriteAttributeString ("type", type);
		}
		if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & ((uint) 1) << 3) != 0)) {
			// Keys stored with an upper-cased first letter are written back with it lower-cased.
			foreach (string propKey in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(propKey), xtraProperty[propKey]);
		}
		base.childWriteXml (w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml (XmlReader r, BaseHandle handle = null) {
		// This must be read before moving onto the attributes, because after that the reader
		// reports false.
		bool isEmpty = r.IsEmptyElement;
		this.SetHandle(handle);
		while (r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
					case "addr":
						this.addr = r.Value;
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "maxBonds":
						// Input such as "abc" or "70000" makes ToUInt16 throw; the catch below
						// then keeps the raw text under "MaxBonds" and leaves maxBonds at its
						// previous value.
						this.maxBonds = XmlConvert.ToUInt16(r.Value);
						break;
					case "mtu":
						// ToUInt32 accepts any uint here, so the 1500-9000 range in MtuMeta is not
						// checked during loading.
						this.mtu = XmlConvert.ToUInt32(r.Value);
						break;
					case "name":
						this.name = r.Value;
						break;
					case "operState":
						this.operState = r.Value;
						break;
					case "rn":
						this.rn = r.Value;
						break;
					case "sacl":
						this.sacl = r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "transport":
						this.transport = r.Value;
						break;
					case "type":
						this.type = r.Value;
						break;

					default:
						// An unknown attribute such as "extra" is kept under "Extra".
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch {
				// Reached when a numeric parse above throws; the attribute text is then kept as an
				// extra property instead of failing the whole load.
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
		}
		if (isEmpty) {
			return;
		}

		// Reads child elements until this element's end tag and ignores all other node types.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement)
				break;
			if (r.NodeType != XmlNodeType.Element)
				continue;
			// The element name chooses the class, and the child loads its own subtree with the
			// same handle.
			UcsBase obj = ClassFactory.CreateObject(r.Name);
			this.child.Add(obj);
			obj.LoadFromXml(r, handle);
		}
	}

	/// <summary>
	/// For example, MakeRn("bond0") gives "bond-intf-bond0"; name is not checked against the
	/// NameMeta pattern.
	/// </summary>
	public static string MakeRn (string name) {
		return String.Format( "bond-intf-{0}", name);
	}
}
}

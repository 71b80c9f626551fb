/*
 * Holds one read-only agent object and converts it to and from XML. Static metadata records each
 * property's XML name, type, access kind, pattern and allowed values. LoadFromXml copies the
 * attributes into fields, keeps unknown attributes in xtraProperty under an upper-cased first
 * letter, and then builds one child object per nested element. WriteXml writes the same data back
 * out. In DirtyOnly mode, only the dn, rn, status, childAction and extra attributes whose bits are
 * set in dirtyMask0 are written. MarkDirty sets all five of those bits, so the next DirtyOnly
 * write includes every one of them.
 */
namespace Calranex.Fenvezo {
using System;
using System.Xml;
using Calranex.Ucs.Core;

public class OsAgent : FenvezoManagedObject {
	/// <summary>
	/// These three values are the allowed values listed in TypeMeta.
	/// </summary>
	public const string TYPE_HOST_AGENT="hostAgent";
	public const string TYPE_INDETERMINATE="indeterminate";
	public const string TYPE_PNUOS_AGENT="pnuosAgent";
	/// <summary>
	/// Each "none" constant is the only value listed for its matching LastCmd, LastEvt, PrevCmd or
	/// PrevEvt metadata.
	/// </summary>
	public const string LAST_CMD_NONE="none";
	public const string LAST_EVT_NONE="none";
	public const string PREV_CMD_NONE="none";
	public const string PREV_EVT_NONE="none";
	

	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

	public static readonly UcsPropertyMeta LastCmdMeta = new UcsPropertyMeta("LastCmd", "lastCmd", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { LAST_CMD_NONE, }, new string[] { "0-4294967295" });

	public static readonly UcsPropertyMeta LastEvtMeta = new UcsPropertyMeta("LastEvt", "lastEvt", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { LAST_EVT_NONE, }, new string[] { "0-4294967295" });

	/// <summary>
	/// The pattern takes a four-digit year, then two digits each for month, day, hour, minute and
	/// second with a 'T' between date and time, plus an optional dot and three digits.
	/// </summary>
	public static readonly UcsPropertyMeta LastEvtTsMeta = new UcsPropertyMeta("LastEvtTs", "lastEvtTs", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295" });

	public static readonly UcsPropertyMeta PrevCmdMeta = new UcsPropertyMeta("PrevCmd", "prevCmd", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { PREV_CMD_NONE, }, new string[] { "0-4294967295" });

	public static readonly UcsPropertyMeta PrevEvtMeta = new UcsPropertyMeta("PrevEvt", "prevEvt", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { PREV_EVT_NONE, }, new string[] { "0-4294967295" });

	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

	/// <summary>
	/// The pattern allows up to five flags from none, del, mod, addchild and cascade, separated by
	/// commas.
	/// </summary>
	public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

	/// <summary>
	/// Status is the only property here with Implicit access; its pattern allows up to four
	/// comma-separated words from removed, created, modified and deleted.
	/// </summary>
	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

	public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { TYPE_HOST_AGENT, TYPE_INDETERMINATE, TYPE_PNUOS_AGENT, }, new string[] { "0-4294967295" });

	public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

	public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

	/// <summary>
	/// Joins the class name, the XML element "osAgent", the relative name "agent" and all twelve
	/// property metadata objects above.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("OsAgent", "osAgent", "agent", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, LastCmdMeta, LastEvtMeta, LastEvtTsMeta, PrevCmdMeta, PrevEvtMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, VendorMeta, VersionMeta });

	private string childAction;
	private string lastCmd;
	private string lastEvt;
	private string lastEvtTs;
	private string prevCmd;
	private string prevEvt;
	private string sacl;
	private string type;
	private string vendor;
	private string version;

	/// <summary>
	/// Judging by WriteXml, bits 0 to 3 of dirtyMask0 gate dn, rn, status and the extra properties,
	/// and bit 4 gates childAction.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = ((uint) 1) << 4;
	/// <summary>
	/// Bits 0 through 4 give 0x1F (31), which is the value MarkDirty stores.
	/// </summary>
	private const uint FLD_MASK0 = 0
		| ((uint) 1) << 0
		| ((uint) 1) << 1
		| ((uint) 1) << 2
		| ((uint) 1) << 3
		| ((uint) 1) << 4
	;

	public static string[] AccessPrivilege = new string[] { "read-only" };

	/// <summary>
	/// This assigns rather than ORs, so every tracked bit is set whatever the mask held before.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// Setting ChildAction sets bit 4, so a later DirtyOnly write includes childAction.
	/// </summary>
	protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; } }
	/// <summary>
	/// These properties have no setters; only LoadFromXml fills their fields.
	/// </summary>
	public string LastCmd { get { return lastCmd; } }
	public string LastEvt { get { return lastEvt; } }
	public string LastEvtTs { get { return lastEvtTs; } }
	public string PrevCmd { get { return prevCmd; } }
	public string PrevEvt { get { return prevEvt; } }
	public string Sacl { get { return sacl; } }
	public string Type { get { return type; } }
	public string Vendor { get { return vendor; } }
	public string Version { get { return version; } }
	/// <summary>
	/// The cast throws InvalidCastException when mo is not a UcsBase.
	/// </summary>
	public void AddChild (ManagedObject mo) {
		this.child.Add ((UcsBase) mo);
	}

	/// <summary>
	/// Writes the object under the element name "osAgent".
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
		WriteXml (w, "osAgent", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
		// A DirtyOnly write of an object with nothing dirty emits no element at all, not even an
		// empty one.
		if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty () )) {
			return;
		}
		w.WriteStartElement(localName);
		// Attributes gated this way are written in every mode except DirtyOnly; in DirtyOnly they
		// are written only when their bit is set.
		if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
			 w.WriteAttributeString ("childAction", childAction);
		}
		if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & ((uint) 1) << 0) != 0)) {
			 w.WriteAttributeString ("dn", dn);
		}
		// The read-only fields are written only in Normal mode, so neither DirtyOnly nor any other
		// option writes them.
		if (option == WriteXmlOption.Normal ) {
			 w.WriteAttributeString ("lastCmd", lastCmd);
		}
		if (option == WriteXmlOption.Normal ) {
			 w.WriteAttributeString ("lastEvt", lastEvt);
		}
		if (option == WriteXmlOption.Normal ) {
			 w.WriteAttributeString ("lastEvtTs", lastEvtTs);
		}
		if (option == WriteXmlOption.Normal ) {
			 w.WriteAttributeString ("prevCmd", prevCmd);
		}
		if (option == WriteXmlOption.Normal ) {
			 w.WriteAttributeString ("prevEvt", prevEvt);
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
			 w.WriteAttributeString ("type", type);
		}
		if (option == WriteXmlOption.Normal ) {
			 w.WriteAttributeString ("vendor", vendor);
		}
		if (option == WriteXmlOption.Normal ) {
			 w.WriteAttributeString ("version", version);
		}
		if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & ((uint) 1) << 3) != 0)) {
			// FirstCharLower turns keys that LoadFromXml stored as "Foo" back into "foo" attribute
			// names.
			foreach (string propKey in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(propKey), xtraProperty[propKey]);
		}
		// Children are written before WriteEndElement so that they nest inside this element.
		base.childWriteXml (w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml (XmlReader r, BaseHandle handle = null) {
		// IsEmptyElement must be read before the attribute loop, because XmlReader reports false
		// for it once it is positioned on an attribute.
		bool isEmpty = r.IsEmptyElement;
		this.SetHandle(handle);
		while (r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "lastCmd":
						this.lastCmd = r.Value;
						break;
					case "lastEvt":
						this.lastEvt = r.Value;
						break;
					case "lastEvtTs":
						this.lastEvtTs = r.Value;
						break;
					case "prevCmd":
						this.prevCmd = r.Value;
						break;
					case "prevEvt":
						this.prevEvt = r.Value;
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
					case "type":
						this.type = r.Value;
						break;
					case "vendor":
						this.vendor = r.Value;
						break;
					case "version":
						this.version = r.Value;
						break;

					default:
						// An unrecognised attribute such as "extra" is kept under the key "Extra",
						// and WriteXml writes it back as "extra".
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch {
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
		}
		// An element written as a single self-closed tag has no children to read.
		if (isEmpty) {
			return;
		}

		// The loop stops at this element's end tag and skips text, whitespace and other
		// non-element nodes.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement)
				break;
			if (r.NodeType != XmlNodeType.Element)
				continue;
			// Each nested element name selects the child class, and the child reads its own
			// subtree using the same handle.
			UcsBase obj = ClassFactory.CreateObject(r.Name);
			this.child.Add(obj);
			obj.LoadFromXml(r, handle);
		}
	}

	/// <summary>
	/// With no arguments, String.Format returns the literal "agent", which matches the relative
	/// name in Meta.
	/// </summary>
	public static string MakeRn () {
		return String.Format( "agent");
	}
}
}

/*
 * Models a named property record as a managed object that round-trips through XML. Each setter
 * records its change as a bit in dirtyMask0. WriteXml with WriteXmlOption.Dirty then emits only
 * the attributes whose bits are set, while other options emit them all. LoadFromXml fills the
 * fields from attributes, keeps unknown ones in xtraProperty, and builds nested children through
 * ClassFactory. The static constructor builds the property and class metadata once, before the
 * type is first used.
 */
namespace Calranex.Fenvezo {
	using System;
	using System.Xml;
	using Calranex.Ucs.Core;

	public class MorefProp : FenvezoManagedObject {
		public const string ADMIN_STATE_APPLIED = "applied";
		public const string ADMIN_STATE_DELETED = "deleted";
		public const string ADMIN_STATE_UNAPPLIED = "unapplied";

		/// <summary>
		/// Bits 4 to 7 belong to this class's own fields; WriteXml tests bits 0 to 3 directly for
		/// dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_ADMINSTATE = 0x1u << 4;
		private const uint FLD_MASK0_CHILDACTION = 0x1u << 5;
		private const uint FLD_MASK0_NAME = 0x1u << 6;
		private const uint FLD_MASK0_VALUE = 0x1u << 7;
		/// <summary>
		/// Covers bits 0 to 7, so MarkDirty flags every tracked field at once, including the four
		/// low bits, and a later Dirty write emits all of them.
		/// </summary>
		private const uint FLD_MASK0 = 0xFFu;

		public static readonly UcsPropertyMeta AdminStateMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta ValueMeta;

		public static readonly UcsMoMeta Meta;

		private string adminState;
		private string childAction;
		private string name;
		private string sacl;
		private string value;

		public static string[] AccessPrivilege = new string []{"admin"};



		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		public string AdminState {
			get {
				return adminState;
			}
			set {
				dirtyMask0 |= FLD_MASK0_ADMINSTATE;
				adminState = value;
			}
		}

		protected internal string ChildAction {
			get {
				return childAction;
			}
			set {
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}

		public string Name {
			get {
				return name;
			}
			set {
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		/// <summary>
		/// Sacl has no setter and no dirty bit; only LoadFromXml fills it and only
		/// WriteXmlOption.Default writes it.
		/// </summary>
		public string Sacl {
			get {
				return sacl;
			}
		}

		public string Value {
			get {
				return value;
			}
			set {
				dirtyMask0 |= FLD_MASK0_VALUE;
				this.value = value;
			}
		}



		public void AddChild(ManagedObject mo) {
			// The cast throws InvalidCastException if mo is not a UcsBase.
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {

			WriteXml(w, "morefProp", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
			// In Dirty mode an object with nothing dirty writes nothing, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) {
				w.WriteAttributeString("adminState", adminState);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 0) != 0) {
				w.WriteAttributeString("dn", dn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
				w.WriteAttributeString("name", name);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 1) != 0) {
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 2) != 0) {
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VALUE) != 0) {
				w.WriteAttributeString("value", value);
			}
			// Bit 3 gates all extra attributes together; keys are stored with an uppercase first
			// letter and lowercased on output, so "fooBar" read in as "FooBar" is written back as
			// "fooBar".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 3) != 0) {
				foreach (var pr in xtraProperty) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(pr.Key), pr.Value);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// Captured before moving onto attributes, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element.
			var isEmptyElement = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					case "adminState":
						// Fields are assigned directly rather than through the setters, so loading
						// sets no dirty bits.
						adminState = r.Value;
						break;
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "name":
						name = r.Value;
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
					case "value":
						value = r.Value;
						break;
					default:
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch {
					// An exception while handling any attribute still keeps it, as an extra
					// property.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (isEmptyElement) {
				return;
			}
			// Reads until this element's end tag; each child's LoadFromXml consumes its own
			// subtree, so the next Read continues after that child.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				}
				else if (r.NodeType == XmlNodeType.Element) {
					var mo = ClassFactory.CreateObject(r.Name);
					child.Add(mo);
					mo.LoadFromXml(r, handle);
				}
			}
		}



		public static string MakeRn(string name) {
			var rn_pattern = "";
			// The rn is the name unchanged, matching the "[Name]" pattern given to Meta:
			// MakeRn("eth0") returns "eth0", and a null name gives an empty string.
			rn_pattern = String.Format("{0}", (object)name);
			return rn_pattern;
		}

		public MorefProp()
		{
		}






		static MorefProp() {
			// Holds the three allowed adminState values, the same strings as the ADMIN_STATE
			// constants.
			var AdminStateMask = new {
				Applied = "applied",
				Deleted = "deleted",
				Unapplied = "unapplied",
			};
			AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {AdminStateMask.Applied, AdminStateMask.Deleted, AdminStateMask.Unapplied}, new string[] {"0-4294967295"});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
			// Sacl comes from Version312b while the other properties date from Version227b; its
			// pattern accepts a comma-separated list of up to five of none, del, mod, addchild and
			// cascade, such as "del,mod". Status below takes the same form with up to four of its
			// own words.
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
			ValueMeta = new UcsPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

			// Registers element name "morefProp" with rn pattern "[Name]", the "admin" privilege
			// and all seven property metas.
			Meta = new UcsMoMeta("MorefProp", "morefProp", "[Name]", _VersionMeta.Version227b, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {AdminStateMeta, DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, ValueMeta});
		}

	}
}

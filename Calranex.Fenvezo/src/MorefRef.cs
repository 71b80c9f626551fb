/*
 * Models a reference entry named by moRn, with the same dirty-tracked XML round trip as MorefProp
 * but fewer fields. Setting ChildAction or MoRn flags its bit in dirtyMask0. WriteXml in Dirty
 * mode emits only the flagged attributes, and LoadFromXml reads the attributes and recursively
 * builds children through ClassFactory. Unlike MorefProp's metadata, Meta here names MorefProp and
 * MorefRef in its class-name array.
 */
namespace Calranex.Fenvezo {
	using System;
	using System.Xml;
	using Calranex.Ucs.Core;

	public class MorefRef : FenvezoManagedObject {
		private const uint FLD_MASK0_CHILDACTION = 0x1u << 4;
		private const uint FLD_MASK0_MORN = 0x1u << 5;
		/// <summary>
		/// 0x3F covers bits 0 to 5: the four low bits WriteXml checks for dn, rn, status and
		/// extras, plus childAction and moRn.
		/// </summary>
		private const uint FLD_MASK0 = 0x3Fu;

		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta MoRnMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;

		private string childAction;
		private string moRn;
		private string sacl;

		public static string[] AccessPrivilege = new string []{"admin"};



		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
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

		public string MoRn {
			get {
				return moRn;
			}
			set {
				dirtyMask0 |= FLD_MASK0_MORN;
				moRn = value;
			}
		}

		/// <summary>
		/// Never marked dirty; only LoadFromXml fills it.
		/// </summary>
		public string Sacl {
			get {
				return sacl;
			}
		}



		public void AddChild(ManagedObject mo) {
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {

			WriteXml(w, "morefRef", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 0) != 0) {
				w.WriteAttributeString("dn", dn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MORN) != 0) {
				w.WriteAttributeString("moRn", moRn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 1) != 0) {
				w.WriteAttributeString("rn", rn);
			}
			// Under Dirty or any other option besides Default, sacl is left out.
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 2) != 0) {
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 3) != 0) {
				foreach (var pr in xtraProperty) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(pr.Key), pr.Value);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// Captured before attribute navigation, as in MorefProp.
			var isEmptyElement = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "moRn":
						moRn = r.Value;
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
					// Unknown attribute names land here and are stored in xtraProperty with the
					// first letter uppercased, to be lowercased again by WriteXml.
					default:
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (isEmptyElement) {
				return;
			}
			// Any child element of any name is created through ClassFactory, with no check here
			// against the classes listed in Meta.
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



		public static string MakeRn(string moRn) {
			var rn_pattern = "";
			// The rn is moRn as given, matching the "[MoRn]" pattern: MakeRn("uplink-1") returns
			// "uplink-1".
			rn_pattern = String.Format("{0}", (object)moRn);
			return rn_pattern;
		}

		public MorefRef()
		{
		}






		static MorefRef() {
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
			// MoRn is the naming property: 1 to 16 characters from letters, digits, hyphen, dot,
			// colon and underscore, so "a:b.1" fits, but an empty string or 17 characters does
			// not.
			MoRnMeta = new UcsPropertyMeta("MoRn", "moRn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

			// Registers element name "morefRef", lists MorefProp and MorefRef in the class-name
			// array, and attaches the five property metas.
			Meta = new UcsMoMeta("MorefRef", "morefRef", "[MoRn]", _VersionMeta.Version227b, UcsMoMeta.AccessType.ReadWrite, new string[] {"MorefProp", "MorefRef"}, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, MoRnMeta, RnMeta, SaclMeta, StatusMeta});
		}

	}
}

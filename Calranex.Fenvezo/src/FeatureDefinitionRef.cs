/*
 * Models a feature-definition reference as a managed object with the same eight properties and the
 * same naming pattern as the instance form. Writable Name, Revision and ChildAction record changes
 * in a bitmask. WriteXml emits either every attribute or only the marked ones as one XML element,
 * followed by its children. LoadFromXml reads attributes and nested elements back, keeping unknown
 * attributes aside so they survive a round trip.
 */
namespace Calranex.Fenvezo { 
	using Calranex.Ucs.Core;

	public class FeatureDefinitionRef : FenvezoManagedObject {

		public const string SUPPORTABILITY_DEPRECATED = "deprecated";
		public const string SUPPORTABILITY_NOT_SUPPORTED = "not-supported";
		public const string SUPPORTABILITY_SUPPORTED = "supported";

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// The Name pattern allows 1 to 16 characters from letters, digits and the symbols - . : _,
		/// so "ref:a1" matches and a 17-character name does not.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, 1, 510, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Status holds up to four comma-separated tokens from removed, created, modified and
		/// deleted, for example "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// The allowed values listed here are the three SUPPORTABILITY_ constants declared at the
		/// top of the class.
		/// </summary>
		public static readonly UcsPropertyMeta SupportabilityMeta = new UcsPropertyMeta("Supportability", "supportability", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"deprecated","not-supported","supported",}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta TargetDnMeta = new UcsPropertyMeta("TargetDn", "targetDn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// The rn pattern takes Name and Revision in that order, as MakeRn does, and the class is
		/// registered with all eight property descriptors.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("FeatureDefinitionRef", "featureDefinitionRef", "feature-[Name]-revision-[Revision]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DnMeta, NameMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, SupportabilityMeta, TargetDnMeta } );

		/// <summary>
		/// These constants continue above the bits 0x01 to 0x08, which WriteXml checks for dn, rn,
		/// status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x10;
		private const uint FLD_MASK0_NAME = 0x20;
		private const uint FLD_MASK0_REVISION = 0x40;

		/// <summary>
		/// MarkDirty assigns rather than ORs this mask, turning on all seven bits at once, so the
		/// next DirtyOnly write includes every mask-guarded attribute.
		/// </summary>
		private const uint FLD_MASK0 = 0x7f;

		public static string[] AccessPrivilege = {""};

		private string childAction;

		private string name;

		private string revision;

		private string sacl;

		private string supportability;

		private string targetDn;

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Setting a value always ORs the matching bit into dirtyMask0, whether or not the value
		/// changed, and nothing here clears the bit.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			} set {
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}

		public string Name {
			get {
				return this.name;
			} 

			set {
				dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}

		public string Revision {
			get {
				return this.revision;
			} 

			set {
				dirtyMask0 |= FLD_MASK0_REVISION;
				this.revision = value;
			}
		}

		/// <summary>
		/// These three properties are read-only and have no dirty bit, so only LoadFromXml sets
		/// them and only a Default write emits them.
		/// </summary>
		public string Sacl {
			get {
				return this.sacl;
			}
		}

		public string Supportability {
			get {
				return this.supportability;
			}
		}

		public string TargetDn {
			get {
				return this.targetDn;
			}
		}


		public void AddChild(ManagedObject mo) {
			child.Add((UcsBase) mo);
		}

		/// <summary>
		/// Writes the element under the name "featureDefinitionRef".
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
			WriteXml(w, "featureDefinitionRef", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
			// A clean object in DirtyOnly mode produces no element at all, and its children are
			// skipped with it.
			if(option == WriteXmlOption.DirtyOnly && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (uint) 0x01) != 0) {
				w.WriteAttributeString("dn", this.dn);
			}
			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
				w.WriteAttributeString("name", this.name);
			}
			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_REVISION) != 0) {
				w.WriteAttributeString("revision", this.revision);
			}
			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (uint) 0x02) != 0) {
				w.WriteAttributeString("rn", this.rn);
			}
			// sacl, supportability and targetDn appear only when the option is exactly Default,
			// while the other attributes appear for any option except DirtyOnly.
			if(option == WriteXmlOption.Default) {
				w.WriteAttributeString("sacl", this.sacl);
			}
			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (uint) 0x04) != 0) {
				w.WriteAttributeString("status", this.status);
			}
			if(option == WriteXmlOption.Default) {
				w.WriteAttributeString("supportability", this.supportability);
			}
			if(option == WriteXmlOption.Default) {
				w.WriteAttributeString("targetDn", this.targetDn);
			}
			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (uint) 0x08) != 0) {
				// Keys stored with an upper-case first letter are lowered again here, so "Custom"
				// is written as "custom".
				foreach(string s in xtraProperty.Keys) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(s), xtraProperty[s]);
				}
			}
			// Children are written before WriteEndElement so that they nest inside this element.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null) {
			// This is captured first because, once the reader sits on an attribute, IsEmptyElement
			// no longer reports on the element itself.
			bool emptyElement = r.IsEmptyElement;
			SetHandle(handle);
			// Attributes are assigned to the fields directly, bypassing the setters, so a freshly
			// loaded object carries no dirty bits from this loop.
			while(r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
	
						case "dn":
							dn = r.Value;
							break;
	
						case "name":
							name = r.Value;
							break;
	
						case "revision":
							revision = r.Value;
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
	
						case "supportability":
							supportability = r.Value;
							break;
	
						case "targetDn":
							targetDn = r.Value;
							break;
	
						// Unknown attribute names are stored with the first letter upper-cased and
						// are written back later with it lowered again.
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no content or end node to read, so returning here keeps the
			// reader from walking into the parent's nodes.
			if(emptyElement) {
				return;
			}
			// Child elements are built by name through ClassFactory, added to child before
			// loading, and then given the same handle. The first end element ends the loop.
			while(r.Read()) {
				if(r.NodeType == System.Xml.XmlNodeType.EndElement) {
					break;
				}
				if (r.NodeType == System.Xml.XmlNodeType.Element) {
					UcsBase obj = ClassFactory.CreateObject(r.Name);
					child.Add(obj);
					obj.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// MakeRn("abc", "7") gives "feature-abc-revision-7".
		/// </summary>
		public static string MakeRn(string name, string revision) {
			return string.Format("feature-{0}-revision-{1}", name, revision);
		}
	}
}

/*
 * Represents the managed object whose relative name is "stats" under a StatsCollectionPolicy
 * parent, and converts it to and from XML. It holds name, child action and sacl strings. Setters
 * record changes as bits in the inherited dirtyMask0, and WriteXml reads those bits for the Dirty
 * option so that only changed attributes are sent. LoadFromXml fills fields straight from the
 * reader's attributes and does not touch the mask. It then builds a child object for each nested
 * element through ClassFactory. The static constructor builds the property and class metadata
 * once, before the type is first used.
 */
using Calranex.Ucs;
using Calranex.Ucs.Core;
using System.Xml;
using System.Linq;
namespace Calranex.Fenvezo
{
	public class StatsHolder : FenvezoManagedObject
	{
		/// <summary>
		/// Bit 16 of dirtyMask0 tracks childAction and bit 32 tracks name. WriteXml also tests bits
		/// 1, 2, 4 and 8, for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16U;
		
		private const uint FLD_MASK0_NAME = 32U;
		
		private const uint FLD_MASK0 = 63U;
		
		/// <summary>
		/// Setting all six bits (1+2+4+8+16+32 = 63) makes a Dirty-option write emit every masked
		/// attribute, as though each had changed.
		/// </summary>
		public override void MarkDirty ()
		{
			this.dirtyMask0 = 63U;
		}
		
		public static readonly UcsPropertyMeta DnMeta;
		
		public static readonly UcsPropertyMeta NameMeta;
		
		public static readonly UcsPropertyMeta RnMeta;
		
		public static readonly UcsPropertyMeta SaclMeta;
		
		public static readonly UcsPropertyMeta StatusMeta;
		
		public static readonly UcsMoMeta Meta;
		
		private string childAction;
		
		private string name;
		
		private string sacl;
		
		public static string[] AccessPrivilege;
		
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
			
			set {
				this.dirtyMask0 |= 16U;
				this.childAction = value;
			}
		}
		
		public string Name {
			get {
				return this.name;
			}
			
			// The bit is OR-ed in on every assignment, so a later Dirty-option write includes name
			// even when the new value equals the old one.
			set {
				this.dirtyMask0 |= 32U;
				this.name = value;
			}
		}
		
		/// <summary>
		/// There is no setter, so sacl is only filled by LoadFromXml.
		/// </summary>
		public string Sacl {
			get {
				return this.sacl;
			}
		}
		
		/// <summary>
		/// The cast throws InvalidCastException when mo is not a UcsBase.
		/// </summary>
		public void AddChild (ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
		
		public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "statsHolder", option);
		}
		
		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, an object with no pending changes writes nothing at all, not
			// even an empty element.
			if (option == WriteXmlOption.Dirty) {
				if (!this.IsDirty())
					return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 16U) != 0U))
				w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1U) != 0U))
				w.WriteAttributeString("dn", this.dn);
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 32U) != 0U))
				w.WriteAttributeString("name", this.name);
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 2U) != 0U))
				w.WriteAttributeString("rn", this.rn);
			// sacl has no dirty bit, so it is written only under the All option and never in a
			// Dirty-option write.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("sacl", this.sacl);
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 4U) != 0U))
				w.WriteAttributeString("status", this.status);
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 8U) != 0U)) {
				foreach (string key2 in this.xtraProperty.Keys)
					w.WriteAttributeString(CoreUtils.FirstCharLower(key2), (string)this.xtraProperty[key2]);
			}
			// Children are written after all attributes because XmlWriter cannot add attributes to
			// an element once child content has started.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml (XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement must be read before moving onto the attributes, since on an attribute
			// node it no longer describes the element.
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
					
					case "name":
						this.name = r.Value;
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
					
					// Attributes not matched above go into xtraProperty under the key from
					// CoreUtils.FirstCharUpper. WriteXml passes these keys through FirstCharLower
					// when it writes them back.
					default:
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					
					}
				} catch {
					// Any exception while handling an attribute falls back to adding that
					// attribute to xtraProperty.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// Reads child nodes until an end tag. For an empty element the loop never runs, so
			// nothing after the attributes is read.
			while ((! isEmpty && r.Read())) {
				if ((r.NodeType == XmlNodeType.EndElement)) {
					break;
				}
				if ((r.NodeType == XmlNodeType.Element)) {
					// Each nested element becomes a child object whose type is chosen by its
					// element name, and it loads itself with the same handle.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}
		
		/// <summary>
		/// Returns the fixed "stats", the same rn registered in Meta.
		/// </summary>
		public static string MakeRn ()
		{
			return "stats";
		}
		static StatsHolder ()
		{
			{
				DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[]{}, new string[]{"0-4294967295"});
				// The Name pattern allows 0 to 16 characters drawn from letters, digits, hyphen,
				// period, colon and underscore.
				NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});
				RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[]{}, new string[]{"0-4294967295"});
				// The Sacl pattern allows a comma-separated list of up to five values from none,
				// del, mod, addchild and cascade. Status likewise allows up to four of removed,
				// created, modified and deleted.
				SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
				StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
				string className = "StatsHolder";
				string xmlAttribute = "statsHolder";
				string rn = "stats";
				Calranex.Ucs.Core.UcsVersion version = _VersionMeta.Version101e;
				UcsMoMeta.AccessType accessType = UcsMoMeta.AccessType.ReadOnly;
				// StatsCollectionPolicy is the only parent class listed, and the creation
				// privileges are admin and operations. AccessPrivilege repeats the same two.
				string[] parentMos = new string[]{"StatsCollectionPolicy"};
				string[] creationPrivileges = new string[]{"admin", "operations"};
				Meta = new UcsMoMeta(className, xmlAttribute, rn, version, accessType, parentMos, creationPrivileges, new UcsPropertyMeta[]{DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta});
			}
			AccessPrivilege = new string[]{"admin", "operations"};
		}
	}
}

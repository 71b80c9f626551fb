/*
 * Represents a managed object that is read from and written to an XML element, with static
 * metadata giving each property's name, type, access and allowed value pattern. A bitmask records
 * which fields changed. The ChildAction setter sets one bit, MarkDirty sets all of them, and
 * WriteXml in Dirty mode writes only the attributes whose bit is set. LoadFromXml copies known
 * attributes into fields and puts unknown or unparsable ones in xtraProperty. It then builds each
 * nested element through ClassFactory and loads it recursively.
 */
namespace Calranex.Fenvezo
{
	using System.Xml;
	using Calranex.Ucs.Core;

	public class ObserveObservedCont : FenvezoManagedObject
	{
		public ObserveObservedCont()
		{
		}

		/// <summary>
		/// In WriteXml, childAction uses bit 0x10, while dn, rn, status and the extra properties
		/// use bits 0x1, 0x2, 0x4 and 0x8.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x10u;

		/// <summary>
		/// 0x1F is 0x1|0x2|0x4|0x8|0x10, every bit WriteXml checks.
		/// </summary>
		private const uint FLD_MASK0 = 0x1Fu;

		/// <summary>
		/// After this, a Dirty write emits childAction, dn, rn, status and extra properties;
		/// idCount and sacl are still written only in Default mode.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta IdCountMeta = new UcsPropertyMeta("IdCount", "idCount", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Accepts up to five comma-joined flags, such as "del,mod"; an empty string also matches.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Status is the only ReadWrite property listed; its pattern allows values such as
		/// "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsMoMeta Meta = new UcsMoMeta("ObserveObservedCont", "observeObservedCont", "observe", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[]{"ObserveObserved"}, new string[]{"admin"}, new UcsPropertyMeta[]{
			DnMeta,
			IdCountMeta,
			RnMeta,
			SaclMeta,
			StatusMeta,
		}
		);
		private string childAction;
		private uint idCount;
		private string sacl;
		/// <summary>
		/// The setter only ORs in its own bit and never clears bits set by earlier changes.
		/// </summary>
		protected internal string ChildAction
		{
			get {
				return this.childAction;
			}

			set {
				this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}

		/// <summary>
		/// IdCount and Sacl have no setters, so only LoadFromXml assigns them.
		/// </summary>
		public uint IdCount
		{
			get {
				return this.idCount;
			}
		}

		public string Sacl
		{
			get {
				return this.sacl;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException for an object that is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			this.WriteXml(w, "observeObservedCont", option);
		}

		/// <summary>
		/// In Default mode every attribute is written; Dirty mode skips a clean object entirely and
		/// writes only flagged attributes; any other option writes all but idCount and sacl.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			//Ignore unchanged managed objects
			if (option == WriteXmlOption.Dirty && this.IsDirty() == false) {
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u) != 0)
			w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.Default)
			w.WriteAttributeString("idCount", XmlConvert.ToString(this.idCount));
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2u) != 0)
			w.WriteAttributeString("rn", this.rn);
			if (option == WriteXmlOption.Default)
			w.WriteAttributeString("sacl", this.sacl);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u) != 0)
			w.WriteAttributeString("status", this.status);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0)
			{
				// Keys get their first letter lowercased, reversing the uppercasing LoadFromXml
				// applies.
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving onto attributes, where IsEmptyElement no longer describes the
			// element.
			var emptyElement = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "idCount":
							this.idCount = XmlConvert.ToUInt32(r.Value);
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
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// A parse failure, e.g. idCount="abc" making ToUInt32 throw, keeps the raw
					// text under "IdCount".
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (emptyElement)
			{
				return;
			}
			// The first EndElement seen here is this element's own, provided each child consumes
			// its subtree up to its end as this method does.
			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					var child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r,handle);
				}
			}
		}

		public static string MakeRn()
		{
			// The same value as the prefix given to Meta.
			return "observe";
		}
		public static string[] AccessPrivilege = new string[] {"admin"};
	}
}

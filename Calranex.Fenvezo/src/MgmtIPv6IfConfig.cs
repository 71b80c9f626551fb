namespace Calranex.Fenvezo
{
	using System.Xml;
	
	using Calranex.Ucs.Core;
	
	public class MgmtIPv6IfConfig : FenvezoManagedObject
	{
		/// <summary>
		/// Bit 4 of the dirty mask records a change to childAction; bits 0 to 3 are the lower flags
		/// tested in WriteXml.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
		/// <summary>
		/// Combined value 0x1F, so MarkDirty flags every tracked field: dn 0x1, rn 0x2, status 0x4,
		/// extra properties 0x8 and childAction 0x10.
		/// </summary>
		private const uint FLD_MASK0 = (uint)FLD_MASK0_CHILDACTION | (uint)0xF;
		private string childAction;
		private string sacl;
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Sacl values must match this pattern, a comma-separated list of at most five of none,
		/// del, mod, addchild and cascade.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtIPv6IfConfig", "mgivJCv4JtScfsgw", "ifConfig-ipv6", _VersionMeta.Version221b, UcsMoMeta.AccessType.RW, new string[] {"MgmtIPv6IfAddr"}, new string[] { "admin", "ext-lan-config" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });
		public static string[] AccessPrivilege = new string[] { "admin", "ext-lan-config" };
		
		public override void MarkDirty()
		{
			// Overwrites rather than ORs the mask, so a later Dirty write emits every masked
			// attribute.
			this.dirtyMask0 = FLD_MASK0;
		}
		
		protected internal string ChildAction
		{
			get {
				return this.childAction;
			}
			set {
				// Sets only the childAction bit so a Dirty write can include this attribute alone.
				this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}
		
		public string Sacl
		{
			get {
				return this.sacl;
			}
		}
		
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "mgivJCv4JtScfsgw", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes nothing, not even an empty element.
			if ((option == WriteXmlOption.Dirty) && (false == IsDirty())) {
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) { w.WriteAttributeString("childAction", this.childAction); }
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0) { w.WriteAttributeString("dn", this.dn); }
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0) { w.WriteAttributeString("rn", this.rn); }
			// Sacl has no dirty bit and is emitted only for a full write, never in Dirty mode.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", this.sacl); }
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0) { w.WriteAttributeString("status", this.status); }
			// All extra attributes share the single 0x8 bit, so they are written together or not
			// at all.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
			{
				foreach (string xtraKey in this.xtraProperty.Keys)
				{
					// Keys were stored with an upper first letter on load; lowering it restores
					// the attribute name, e.g. "fooBar" stored as "FooBar" becomes "fooBar".
					w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), this.xtraProperty[xtraKey]);
				}
			}
			
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving to attributes, because IsEmptyElement is false once the reader
			// sits on an attribute.
			bool isEmpty = r.IsEmptyElement;
			
			SetHandle(handle);

			while (r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
						break;
						case "dn":
							this.dn = r.Value;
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
							// Unrecognised attributes are kept under their name with an upper
							// first letter so WriteXml can emit them again.
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// If storing a value throws, the attribute is retried as an extra property.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (isEmpty)
			{
				return;
			}
			// Each child element's own LoadFromXml consumes it through its end tag, so the next
			// EndElement seen here closes this element.
			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name picks the object type, and the child is added to the list
					// before its content is read.
					UcsBase obj = ClassFactory.CreateObject(r.Name);
					this.child.Add(obj);
					obj.LoadFromXml(r, handle);
				}
			}
		}

		public static string MakeRn()
		{
			return "ifConfig-ipv6";
		}
		
		public MgmtIPv6IfConfig()
		{
		}
	}
}

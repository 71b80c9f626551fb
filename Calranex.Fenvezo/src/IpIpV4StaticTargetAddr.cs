/*
 * Represents a managed object that holds a static IPv4 address, subnet and default gateway, and
 * converts it to and from XML. Property setters record each changed field as a bit in dirtyMask0.
 * In DirtyConfig mode, WriteXml uses that mask to emit only the changed attributes. Normal mode
 * emits every attribute, and AllConfig emits all of them except sacl. LoadFromXml assigns fields
 * directly, keeps unknown attributes in xtraProperty, and builds child objects by element name
 * through ClassFactory.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{

	public class IpIpV4StaticTargetAddr : FenvezoManagedObject
	{
		#region Methods

		/// <summary>
		/// Bits 4 to 7 belong to this class's own fields. WriteXml uses the low bits 1u, 2u, 4u and
		/// 8u for dn, rn, status and the extra properties.
		/// </summary>
		const uint FLD_MASK0_ADDR = 1 << 4;
		const uint FLD_MASK0_CHILDACTION = 1 << 5;
		const uint FLD_MASK0_DEFGW = 1 << 6;
		const uint FLD_MASK0_SUBNET = 1 << 7;
		/// <summary>
		/// Combines 0x0F with bits 0x10 through 0x80, giving 0xFF, so every tracked attribute is
		/// covered.
		/// </summary>
		const uint FLD_MASK0 = 0x0F | FLD_MASK0_ADDR | FLD_MASK0_CHILDACTION | FLD_MASK0_DEFGW | 
			FLD_MASK0_SUBNET;

		public override void MarkDirty()
		{
			// Sets every bit at once, so the next DirtyConfig write emits all tracked attributes.
			// It still leaves out sacl, which is written only in Normal mode.
			dirtyMask0 = FLD_MASK0;
		}

		#endregion

		#region Properties

		string addr;
		public string Addr { 
			get 
			{ 
			 	return addr; 
			} 
			set 
			{ 
			 	addr = value; 
				dirtyMask0 |= FLD_MASK0_ADDR;
			} 
		}

		string childAction;
		protected internal string ChildAction { 
			get 
			{ 
			 	return childAction; 
			} 
			set 
			{ 
			 	childAction = value; 
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
			} 
		}

		string defGw;
		public string DefGw { 
			get 
			{ 
			 	return defGw; 
			} 
			set 
			{ 
			 	defGw = value; 
				dirtyMask0 |= FLD_MASK0_DEFGW;
			} 
		}

		/// <summary>
		/// There is no setter and no dirty bit for sacl. It is filled only by LoadFromXml and
		/// written only under WriteXmlOption.Normal.
		/// </summary>
		string sacl;
		public string Sacl { 
			get 
			{ 
			 	return sacl; 
			}
		}

		string subnet;
		public string Subnet { 
			get 
			{ 
			 	return subnet; 
			} 
			set 
			{ 
			 	subnet = value; 
				dirtyMask0 |= FLD_MASK0_SUBNET;
			} 
		}


		#endregion

		#region Constructors

		public IpIpV4StaticTargetAddr()
		{
		}

		#endregion

		#region Custom

		/// <summary>
		/// The cast throws InvalidCastException when mo is not a UcsBase.
		/// </summary>
		public void AddChild( ManagedObject mo )
		{
			child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Returns the same fixed relative name that Meta declares for this class.
		/// </summary>
		public static string MakeRn()
		{
			return "ipv4-addr";
		}

		#endregion

		#region Write
		public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal /* Normal, AllConfig, DirtyConfig */ )
		{
			WriteXml(w, "ipIpV4StaticTargetAddr", option);
		}

		public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal /* Normal, AllConfig, DirtyConfig */ )
		{
			// When IsDirty reports no change, nothing is written at all, and that includes the
			// children.
			if (option == WriteXmlOption.DirtyConfig && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.DirtyConfig || ((dirtyMask0 & FLD_MASK0_ADDR) != 0))
			{
				w.WriteAttributeString("addr", addr);
			}
			if (option != WriteXmlOption.DirtyConfig || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.DirtyConfig || ((dirtyMask0 & FLD_MASK0_DEFGW) != 0))
			{
				w.WriteAttributeString("defGw", defGw);
			}
			if (option != WriteXmlOption.DirtyConfig || ((dirtyMask0 & 1u) != 0))
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option != WriteXmlOption.DirtyConfig || ((dirtyMask0 & 2u) != 0))
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.Normal )
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.DirtyConfig || ((dirtyMask0 & 4u) != 0))
			{
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.DirtyConfig || ((dirtyMask0 & FLD_MASK0_SUBNET) != 0))
			{
				w.WriteAttributeString("subnet", subnet);
			}
			// Extra property keys were stored with an upper-case first letter, so they are lowered
			// again here. For example, an attribute "foo" is read in as "Foo" and written back out
			// as "foo".
			if (option != WriteXmlOption.DirtyConfig || ((dirtyMask0 & 8u) != 0))
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children must be written after all attributes and before WriteEndElement, because
			// XmlWriter accepts attributes only before element content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion

        #region Read
		public override void LoadFromXml( XmlReader r, BaseHandle handle = null )
		{
			// This value must be captured before walking the attributes. Once the reader is
			// positioned on an attribute, IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "addr":
							// Assigning the fields instead of the properties keeps loaded values
							// out of dirtyMask0. A later DirtyConfig write therefore emits only
							// changes made after loading.
							this.addr = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "defGw":
							this.defGw = r.Value;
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
						case "subnet":
							this.subnet = r.Value;
							break;
						default:
							// Attributes with no matching case are kept in xtraProperty with an
							// upper-cased first letter, so WriteXml can reproduce them.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
		
			if (isEmpty)
			{
				return;
			}
			// The loop stops at the first EndElement read at this level. An empty element returned
			// earlier, so it never reaches this loop.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// The child object is created from the element name and added to child before
					// it loads itself from the same reader and handle.
					UcsBase b = ClassFactory.CreateObject(r.Name);
					child.Add(b);
					b.LoadFromXml(r, handle);
				}
			}
		}
        #endregion
	
        #region Meta
		public static readonly UcsPropertyMeta AddrMeta = new UcsPropertyMeta("Addr", "addr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta DefGwMeta = new UcsPropertyMeta("DefGw", "defGw", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Sacl is the only property introduced at Version302a, and its pattern allows up to five
		/// comma-separated access words.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta SubnetMeta = new UcsPropertyMeta("Subnet", "subnet", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] { "0-4294967295" });


        /// <summary>
        /// The privilege list repeated here matches AccessPrivilege, and the property array lists
        /// the same seven attributes that LoadFromXml recognizes.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("IpIpV4StaticTargetAddr", "ipIpV4StaticTargetAddr", "ipv4-addr", _VersionMeta.Version221b, UcsMoMeta.AccessType.Naming, new string[] {  }, new string[] { "admin", "ext-lan-config", "ext-lan-policy" }, new UcsPropertyMeta[] { AddrMeta, DefGwMeta, DnMeta, RnMeta, SaclMeta, StatusMeta, SubnetMeta } );
		#endregion

		public static string[] AccessPrivilege = {		
			"admin",			
			"ext-lan-config",			
			"ext-lan-policy"			
		};
	}

}

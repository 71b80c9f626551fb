/*
 * Models a source-mask object with the fixed rn src-mask, written to and read from an XML element
 * named orgSourceMask. Static metadata is built once. ChildAction is the only setter and ORs its
 * bit into dirtyMask0, while Mask and Sacl are filled only from XML. WriteXml in Dirty mode writes
 * only fields whose bits are set. LoadFromXml keeps unknown attributes in xtraProperty and loads
 * child elements through ClassFactory.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	[ManagedObjectAttribute("OrgSourceMask")]
	public class OrgSourceMask : FenvezoManagedObject
	{
		/// <summary>
		/// WriteXml tests bits 1, 2, 4 and 8 for dn, rn, status and extra properties. 16 is the
		/// only bit this class adds, so the full mask is 1+2+4+8+16 = 31.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;

		private const uint FLD_MASK0 = 31u;

		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta MaskMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta SaclMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;

		private string childAction;

		private string mask;

		private string sacl;

		public static string[] AccessPrivilege;

		#region Constructors
		
		static OrgSourceMask()
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			// Mask accepts a comma-separated list of up to three of defaultValue, local and
			// global, for example "local,global".
			MaskMeta = new UcsPropertyMeta("Mask", "mask", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|local|global),){0,2}(defaultValue|local|global){0,1}", new string[] {}, new string[] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

			// The fixed rn src-mask matches MakeRn. Unlike OrgOrg's Meta, the class-name list is
			// empty and the only privilege is read-only.
			Meta = new UcsMoMeta("OrgSourceMask", "orgSourceMask", "src-mask", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] {DnMeta, MaskMeta, RnMeta, SaclMeta, StatusMeta}
			);

		     AccessPrivilege = new string[] {"read-only"} ;
		}
		
		#endregion
		
		#region Properties

	
		/// <summary>
		/// Assigns all five bits, so a following Dirty-mode write emits childAction, dn, rn, status
		/// and extra properties.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
	
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		
			// Marks bit 16 even when the value does not change.
			set
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}
	
		public string Mask
		{
			get
			{
				return this.mask;
			}
		}
	
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
		#endregion
		
		#region Methods
		
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "orgSourceMask", option);
		}
		
		public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			
			if(option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			// mask and sacl have no dirty bit, so only WriteXmlOption.All writes them.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mask", mask);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
			{
				w.WriteAttributeString("status", status);
			}

			// Extra attributes share bit 8 and are written with their first letter lowered, the
			// reverse of the upper-casing in LoadFromXml.
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
			{
				foreach(string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			
			this.childWriteXml(w, option);
			w.WriteEndElement();

		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before the attribute loop, because on an attribute node IsEmptyElement no
			// longer reports whether the element is empty.
			bool isNonEmpty = !r.IsEmptyElement;

			SetHandle(handle);
			while(r.MoveToNextAttribute())
			{
					try
					{
						switch(r.Name)
						{
							
							case "childAction":
							childAction = r.Value;
							break;
							
							case "dn":
							dn = r.Value;
							break;
							
							case "mask":
							mask = r.Value;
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
							
							// Unknown attributes are kept under their name with the first letter
							// upper-cased.
							default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					}
					catch
					{
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					}
			}
			// An empty element has no content or end tag to read.
			if(!isNonEmpty)
			{
				return;
			}
			
		    // Stops at the first EndElement, so each child's LoadFromXml must consume its own
		    // content for the next Read to move past it.
		    while (r.Read())
		    {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				else if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase o = ClassFactory.CreateObject(r.Name);
					child.Add(o);
					o.LoadFromXml(r, handle);
				}
		    }
		}
		
		/// <summary>
		/// Takes no name because the rn is constant: every call returns "src-mask".
		/// </summary>
		public static string MakeRn()
		{
			return "src-mask";
		}
		#endregion

	}

}

/*
 * Represents one VCon profile object: its attribute values, which settable attributes have changed
 * since loading, and how it moves to and from XML. Setters and MarkDirty set bits in dirtyMask0.
 * WriteXml uses those bits in Dirty mode to write only changed attributes, or writes everything
 * otherwise. LoadFromXml fills the fields straight from an element's attributes without marking
 * anything dirty, then builds child objects from nested elements through ClassFactory.
 */
#region

using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Xml;
using Calranex.Ucs.Core;

#endregion



namespace Calranex.Fenvezo
{
	/// <summary> Fabric VCon Profile Managed Object
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FabricVConProfile : FenvezoManagedObject
	{
		#region Constants
		public const string INT_ID_NONE = "none";
		/// <summary>
		/// These four mapping values match the allowed list in MezzMappingMeta.
		/// </summary>
		public const string MEZZ_MAPPING_LINEAR_ORDERED = "linear-ordered";
		public const string MEZZ_MAPPING_LINEAR_ORDERED_TO_ROUND_ROBIN = "linear-ordered-to-round-robin";
		public const string MEZZ_MAPPING_ROUND_ROBIN = "round-robin";
		public const string MEZZ_MAPPING_ROUND_ROBIN_TO_LINEAR_ORDERED = "round-robin-to-linear-ordered";
		/// <summary>
		/// These three owner values match the allowed list in PolicyOwnerMeta.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		/// <summary>
		/// These fields own bits 16 through 256 of dirtyMask0. WriteXml also tests bits 1, 2, 4 and
		/// 8, for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;
		private const uint FLD_MASK0_DESCR = 32u;
		private const uint FLD_MASK0_MEZZMAPPING = 64u;
		private const uint FLD_MASK0_NAME = 128u;
		private const uint FLD_MASK0_POLICYOWNER = 256u;
		/// <summary>
		/// 511 is 1+2+4+...+256, so this mask covers all nine bits, including the four lower ones
		/// that this class does not name.
		/// </summary>
		private const uint FLD_MASK0 = 511u;
		#endregion

		#region Attributes Property Meta
		#region Descr Property Meta
		/// <summary>
		/// The pattern accepts an empty string or up to 256 characters from the listed punctuation,
		/// letters and digits.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta
		("Descr", "descr", typeof(string), _VersionMeta.Version111j,

		 UcsPropertyMeta.AccessType.ReadWrite,
		 null, // Mask
		 null, // FsmMask
     	 "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}",
		 new string[0], // AllowedFenveZoList
		 new string[] { "0-4294967295"  } // Range
		);
		#endregion

			#region Dn Property Meta
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta
		("Dn", "dn", typeof(string), _VersionMeta.Version111j,
		 UcsPropertyMeta.AccessType.ReadOnly,
		 0,
		 256,
		 null,
		 new string[0], // AllowedFenveZoList
		 new string[] { "0-4294967295"  } // Range
		);
		#endregion
		#region MezzMapping Property Meta
		/// <summary>
		/// MezzMapping has no pattern; it is limited to the allowed list instead.
		/// </summary>
		public static readonly UcsPropertyMeta MezzMappingMeta = new UcsPropertyMeta
		("MezzMapping", "mezzMapping", typeof(string), _VersionMeta.Version211a,

		 UcsPropertyMeta.AccessType.ReadWrite,
		 null, // Mask
		 null, // FsmMask
     	 null,
		 new[]
 		 {
         "linear-ordered"  
		 ,
		 "linear-ordered-to-round-robin"  
		 ,
		 "round-robin"  
		 ,
		 "round-robin-to-linear-ordered"  
				} // AllowedFenveZoList
		 ,
		 new string[] { "0-4294967295"  } // Range
		);
		#endregion

			#region Name Property Meta
		/// <summary>
		/// Name is the naming property. Its pattern requires 1 to 16 characters, and its value
		/// fills the [Name] slot of the rn template in Meta.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta
		("Name", "name", typeof(string), _VersionMeta.Version111j,

		 UcsPropertyMeta.AccessType.Naming,
		 null, // Mask
		 null, // FsmMask
     	 "[\\-\\.:_a-zA-Z0-9]{1,16}",
		 new string[0], // AllowedFenveZoList
		 new string[] { "0-4294967295"  } // Range
		);
		#endregion
		#region PolicyLevel Property Meta
		/// <summary>
		/// PolicyLevel is read-only, matching the getter-only PolicyLevel property; its value comes
		/// only from LoadFromXml.
		/// </summary>
		public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta
		("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a,

		 UcsPropertyMeta.AccessType.ReadOnly,
		 null, // Mask
		 null, // FsmMask
     	 null,
		 new string[0], // AllowedFenveZoList
		 new string[] { "0-4294967295"  } // Range
		);
		#endregion
		#region PolicyOwner Property Meta
		public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta
		("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a,

		 UcsPropertyMeta.AccessType.ReadWrite,
		 null, // Mask
		 null, // FsmMask
     	 null,
		 new[]
 		 {
         "local"  
		 ,
		 "pending-policy"  
		 ,
		 "policy"  
				} // AllowedFenveZoList
		 ,
		 new string[] { "0-4294967295"  } // Range
		);
		#endregion

			#region Rn Property Meta
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta
		("Rn", "rn", typeof(string), _VersionMeta.Version111j,
		 UcsPropertyMeta.AccessType.ReadOnly,
		 0,
		 256,
		 null,
		 new string[0], // AllowedFenveZoList
		 new string[] { "0-4294967295"  } // Range
		);
		#endregion
		#region Sacl Property Meta
		/// <summary>
		/// The pattern allows a comma-separated list of up to five keywords, for example "del,mod".
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta
		("Sacl", "sacl", typeof(string), _VersionMeta.Version302a,

		 UcsPropertyMeta.AccessType.ReadOnly,
		 null, // Mask
		 null, // FsmMask
     	 "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
		 new string[0], // AllowedFenveZoList
		 new string[] { "0-4294967295"  } // Range
		);
		#endregion

			#region Status Property Meta
		/// <summary>
		/// The pattern allows up to four comma-separated status keywords, for example
		/// "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta
		("Status", "status", typeof(string), _VersionMeta.Version111j,

		 UcsPropertyMeta.AccessType.ReadWrite,
		 null, // Mask
		 null, // FsmMask
     	 "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
		 new string[0], // AllowedFenveZoList
		 new string[] { "0-4294967295"  } // Range
		);
		#endregion
		#endregion
		#region MoMeta
		/// <summary>
		/// Meta hides the base type's Meta. It names FabricVCon as the parent, lists six privileges
		/// and groups all nine property metas.
		/// </summary>
		public new static readonly UcsMoMeta Meta = new UcsMoMeta
		("FabricVConProfile", "fabricVConProfile", "vcon-profile-[Name]", _VersionMeta.Version111j,
		 UcsMoMeta.AccessType.Naming,
		 new[]
		 {
		"FabricVCon"
		 }
		 // Parent Mos
		 ,
		 new[]
		 {
		"admin"
		 ,
		"ext-lan-policy"
		 ,
		"ls-network"
		 ,
		"ls-network-policy"
		 ,
		"ls-server-policy"
		 ,
		"ls-storage-policy"
		 }
		 // Access Priviledges
		 ,
		 new[]
		 {
		 DescrMeta, DnMeta, MezzMappingMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta
		 }
		 // Property Metas
		);
		#endregion

		#region Fields
		/// <summary>
		/// childAction, intId, policyLevel and sacl have no public setter, so only LoadFromXml and
		/// the protected ChildAction setter change them.
		/// </summary>
		private string childAction;
		private string descr;
		private string intId;
		private string mezzMapping;
		private string name;
		private uint policyLevel;
		private string policyOwner;
		private string sacl;

		/// <summary>
		/// This public array holds the same six privileges passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new[]
		{
			"admin", "ext-lan-policy", "ls-network", "ls-network-policy", "ls-server-policy", "ls-storage-policy"
		};
		#endregion

		#region Constructor
		public FabricVConProfile()
		{
		}
		#endregion

		/// <summary>
		/// Overwriting the mask with all bits makes the next Dirty write emit every mask-gated
		/// attribute. intId, policyLevel and sacl still appear only under WriteXmlOption.All.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		#region Properties
		protected internal string ChildAction
		{
			get { return childAction; }
			set
			{
				// The bit is set on every assignment, even when the new value equals the old one.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}

		public string Descr
		{
			get { return descr; }
			set
			{
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}

		protected internal string IntId
		{
			get { return intId; }
		}

		public string MezzMapping
		{
			get { return mezzMapping; }
			set
			{
				dirtyMask0 |= FLD_MASK0_MEZZMAPPING;
				mezzMapping = value;
			}
		}

		public string Name
		{
			get { return name; }
			set
			{
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		public uint PolicyLevel
		{
			get { return policyLevel; }
		}

		public string PolicyOwner
		{
			get { return policyOwner; }
			set
			{
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				policyOwner = value;
			}
		}

		public string Sacl
		{
			get { return sacl; }
		}
		#endregion

		#region Children
		/// <summary>
		/// The explicit cast throws InvalidCastException for a ManagedObject that does not derive
		/// from UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}
		#endregion

		#region Xml
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// This overload always uses "fabricVConProfile" as the element name.
			WriteXml(w, "fabricVConProfile", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode, an object that is not dirty writes nothing at all, not even an empty
			// element.
			bool dirtyOnly = option == WriteXmlOption.Dirty;
			if (dirtyOnly && !this.IsDirty())
				return;

			w.WriteStartElement(localName);
			if (!dirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u)
				w.WriteAttributeString("childAction", childAction);
			if (!dirtyOnly || (dirtyMask0 & FLD_MASK0_DESCR) != 0u)
				w.WriteAttributeString("descr", descr);
			// dn, rn and status use bits 1, 2 and 4, which have no named constant here.
			if (!dirtyOnly || (dirtyMask0 & 1u) != 0u)
				w.WriteAttributeString("dn", dn);
			// intId is written only under All, so any other option leaves it out. Example: Dirty
			// mode after MarkDirty still omits intId, policyLevel and sacl.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("intId", intId);
			if (!dirtyOnly || (dirtyMask0 & FLD_MASK0_MEZZMAPPING) != 0u)
				w.WriteAttributeString("mezzMapping", mezzMapping);
			if (!dirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0u)
				w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
			if (!dirtyOnly || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0u)
				w.WriteAttributeString("policyOwner", policyOwner);
			if (!dirtyOnly || (dirtyMask0 & 2u) != 0u)
				w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("sacl", sacl);
			if (!dirtyOnly || (dirtyMask0 & 4u) != 0u)
				w.WriteAttributeString("status", status);
			// Bit 8 controls the extra properties. Their keys are written with a lower-case first
			// character, which reverses the upper-casing done when they were loaded.
			if (!dirtyOnly || (dirtyMask0 & 8u) != 0u)
			{
				foreach (string key in xtraProperty.Keys)
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}
			// Children are written before the end tag, so they nest inside this element.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// This is read before moving onto the attributes, because XmlReader reports
			// IsEmptyElement as false while positioned on an attribute.
			bool isEmpty = r.IsEmptyElement;
			base.SetHandle(handle);
			// Fields are assigned directly rather than through the setters, so loading leaves
			// dirtyMask0 unchanged.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "descr":
							descr = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "intId":
							intId = r.Value;
							break;
						case "mezzMapping":
							mezzMapping = r.Value;
							break;
						case "name":
							name = r.Value;
							break;
						case "policyLevel":
							// XmlConvert.ToUInt32 throws on values such as "abc" or "-1". The
							// catch below then keeps the raw text as an extra property named
							// "PolicyLevel", and policyLevel keeps its earlier value.
							policyLevel = XmlConvert.ToUInt32(r.Value);
							break;
						case "policyOwner":
							policyOwner = r.Value;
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
						default:
							// Unrecognised attributes are kept under an upper-cased name, so
							// WriteXml can emit them again.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// An empty element has no children or end tag to read.
			if (isEmpty)
				return;

			// Each child element is created by name, added, then loaded with the same handle. A
			// child that reads through its own end element, as this method does, leaves the next
			// EndElement seen here as this element's own end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase childMo = ClassFactory.CreateObject(r.Name);
					child.Add(childMo);
					childMo.LoadFromXml(r, handle);
				}
			}
		}
		#endregion

		/// <summary>
		/// The result matches the "vcon-profile-[Name]" template, for example "a1" gives
		/// "vcon-profile-a1". string.Format treats a null name as empty, giving "vcon-profile-".
		/// </summary>
		public static string MakeRn(string name)
		{
			return string.Format("vcon-profile-{0}", name);
		}
	}
}

/*
 * Holds one managed object's attributes in fields and reads and writes it as an XML element named
 * "equipmentPsuDef". Each public setter ORs its own bit into the inherited dirtyMask0, and
 * WriteXml reads that mask under DirtyOnly to emit only changed attributes. LoadFromXml assigns
 * fields directly, so loaded values leave the mask untouched. Unknown or unparsable attributes go
 * to xtraProperty, and nested elements become child objects through ClassFactory. The static
 * constructor builds per-property metadata and the object meta, whose naming property PsuType
 * forms the rn.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
	public class EquipmentPsuDef : FenvezoManagedObject
	{
		/// <summary>
		/// The `new` modifier hides same-named constants declared on the base class, so code
		/// reaching them through this type gets these values.
		/// </summary>
		public new const string INT_ID_NONE = "none";
		public new const string POLICY_OWNER_LOCAL = "local";
		public new const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public new const string POLICY_OWNER_POLICY = "policy";
		/// <summary>
		/// Bits 16 through 256 belong to this class's settable properties; WriteXml tests bits 1,
		/// 2, 4 and 8 for dn, rn, status and extra properties. FLD_MASK0 is 511, all nine bits from
		/// 1 to 256 combined.
		/// </summary>
		private new const uint FLD_MASK0_PSUTYPE = 16u;
		private new const uint FLD_MASK0_CHILDACTION = 32u;
		private new const uint FLD_MASK0_DESCR = 64u;
		private new const uint FLD_MASK0_NAME = 128u;
		private new const uint FLD_MASK0_POLICYOWNER = 256u;
		private new const uint FLD_MASK0 = 511u;
		public static readonly UcsPropertyMeta PsuTypeMeta;
		public static readonly UcsPropertyMeta DescrMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta PolicyLevelMeta;
		public static readonly UcsPropertyMeta PolicyOwnerMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsMoMeta Meta;
		private string _PsuType;
		private string childAction;
		private string descr;
		private string intId;
		private string name;
		private uint policyLevel;
		private string policyOwner;
		private string sacl;
		public new static string[] AccessPrivilege;
		public override void MarkDirty()
		{
			// Sets all nine bits, so a DirtyOnly write emits every mask-gated attribute.
			base.dirtyMask0 = 511u;
		}
		public string PsuType
		{
			get
			{
				return this._PsuType;
			}
			set
			{
				// The bit is flagged before the value is stored; LoadFromXml bypasses this setter,
				// so freshly loaded values do not count as dirty.
				base.dirtyMask0 |= 16u;
				this._PsuType = value;
			}
		}
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			set
			{
				base.dirtyMask0 |= 32u;
				this.childAction = value;
			}
		}
		public string Descr
		{
			get
			{
				return this.descr;
			}
			set
			{
				base.dirtyMask0 |= 64u;
				this.descr = value;
			}
		}
		/// <summary>
		/// IntId, PolicyLevel and Sacl have no setters: only LoadFromXml fills them, and only an
		/// AllConfig write emits them.
		/// </summary>
		protected internal string IntId
		{
			get
			{
				return this.intId;
			}
		}
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				base.dirtyMask0 |= 128u;
				this.name = value;
			}
		}
		public uint PolicyLevel
		{
			get
			{
				return this.policyLevel;
			}
		}
		public string PolicyOwner
		{
			get
			{
				return this.policyOwner;
			}
			set
			{
				base.dirtyMask0 |= 256u;
				this.policyOwner = value;
			}
		}
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
		public void AddChild(ManagedObject mo)
		{
			// The explicit cast throws InvalidCastException for an object that is not a UcsBase.
			this.child.Add((UcsBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			this.WriteXml(w, "equipmentPsuDef", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			// A clean object under DirtyOnly writes nothing at all, not even an empty element.
			if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Under DirtyOnly an attribute is written only if its bit is set. If only Name was
			// assigned (mask 128), the output carries just name, plus children.
			if (option != WriteXmlOption.DirtyOnly || (base.dirtyMask0 & 16u) != 0u)
			{
				w.WriteAttributeString("PsuType", this._PsuType);
			}
			if (option != WriteXmlOption.DirtyOnly || (base.dirtyMask0 & 32u) != 0u)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.DirtyOnly || (base.dirtyMask0 & 64u) != 0u)
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if (option != WriteXmlOption.DirtyOnly || (base.dirtyMask0 & 1u) != 0u)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			// These three read-only values appear only under AllConfig; any other option, dirty or
			// not, omits them.
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("intId", this.intId);
			}
			if (option != WriteXmlOption.DirtyOnly || (base.dirtyMask0 & 128u) != 0u)
			{
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
			}
			if (option != WriteXmlOption.DirtyOnly || (base.dirtyMask0 & 256u) != 0u)
			{
				w.WriteAttributeString("policyOwner", this.policyOwner);
			}
			if (option != WriteXmlOption.DirtyOnly || (base.dirtyMask0 & 2u) != 0u)
			{
				w.WriteAttributeString("rn", this.rn);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
			if (option != WriteXmlOption.DirtyOnly || (base.dirtyMask0 & 4u) != 0u)
			{
				w.WriteAttributeString("status", this.status);
			}
			// Every extra property shares bit 8. Lower-casing the first character reverses the
			// upper-casing LoadFromXml applied when storing the key.
			if (option != WriteXmlOption.DirtyOnly || (base.dirtyMask0 & 8u) != 0u)
			{
				foreach (string current in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(current), this.xtraProperty[current]);
				}
			}
			// Children are written inside this element, so the end tag must follow them.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before the attribute loop because, once the reader sits on an attribute,
			// IsEmptyElement reports false.
			bool isEmptyElement = r.IsEmptyElement;
			base.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// XmlConvert.ToUInt32 throws on a policyLevel that is not a valid unsigned
				// integer. The catch then keeps the raw text in xtraProperty under "PolicyLevel"
				// instead of failing the whole load.
				try
				{
					switch (r.Name)
					{
					case "PsuType":
						this._PsuType = r.Value;
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "descr":
						this.descr = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "intId":
						this.intId = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "policyLevel":
						this.policyLevel = XmlConvert.ToUInt32(r.Value);
						break;
					case "policyOwner":
						this.policyOwner = r.Value;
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
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (System.Exception)
				{
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
			// closes this element and ends the load. A child is added to the list before its own
			// attributes are read.
			if (!isEmptyElement)
			{
				while (r.Read())
				{
					if (r.NodeType == XmlNodeType.EndElement)
					{
						return;
					}
					if (r.NodeType == XmlNodeType.Element)
					{
						UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
						this.child.Add(ucsBase);
						ucsBase.LoadFromXml(r, handle);
					}
				}
			}
		}
		public static string MakeRn(string PsuType)
		{
			// The rn is exactly the PsuType text, matching the "[PsuType]" naming pattern in Meta;
			// a PsuType of "x" yields rn "x".
			return string.Format("{0}", PsuType);
		}
		public EquipmentPsuDef()
		{
		}
		static EquipmentPsuDef()
		{
			// PsuType is the only property with Naming access, the one that identifies the object
			// under its parent.
			EquipmentPsuDef.PsuTypeMeta = new UcsPropertyMeta("PsuType", "PsuType", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Naming, new uint?(1u), new uint?(510u), null, new string[0], new string[]
			{
				"0-4294967295"
			});
			// Descr accepts up to 256 characters from letters, digits, space and the listed
			// punctuation.
			EquipmentPsuDef.DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[]
			{
				"0-4294967295"
			});
			EquipmentPsuDef.DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
			{
				"0-4294967295"
			});
			// Name accepts up to 16 letters, digits, hyphens, dots, colons or underscores.
			EquipmentPsuDef.NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[]
			{
				"0-4294967295"
			});
			EquipmentPsuDef.PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
			{
				"0-4294967295"
			});
			// The allowed values repeat the public POLICY_OWNER constants declared above.
			EquipmentPsuDef.PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
			{
				"local",
				"pending-policy",
				"policy"
			}, new string[]
			{
				"0-4294967295"
			});
			EquipmentPsuDef.RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
			{
				"0-4294967295"
			});
			// Sacl is a comma-separated list of at most five tokens from none, del, mod, addchild
			// and cascade.
			EquipmentPsuDef.SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[]
			{
				"0-4294967295"
			});
			// Status takes up to four comma-separated tokens from removed, created, modified and
			// deleted.
			EquipmentPsuDef.StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[]
			{
				"0-4294967295"
			});
			// Meta lists nine property metas; ChildAction and IntId have fields and XML attributes
			// but no entry here.
			EquipmentPsuDef.Meta = new UcsMoMeta("EquipmentPsuDef", "equipmentPsuDef", "[PsuType]", _VersionMeta.Version201m, UcsMoMeta.AccessType.InputOutput, new string[0], new string[]
			{
				""
			}, new UcsPropertyMeta[]
			{
				EquipmentPsuDef.PsuTypeMeta,
				EquipmentPsuDef.DescrMeta,
				EquipmentPsuDef.DnMeta,
				EquipmentPsuDef.NameMeta,
				EquipmentPsuDef.PolicyLevelMeta,
				EquipmentPsuDef.PolicyOwnerMeta,
				EquipmentPsuDef.RnMeta,
				EquipmentPsuDef.SaclMeta,
				EquipmentPsuDef.StatusMeta
			});
			EquipmentPsuDef.AccessPrivilege = new string[]
			{
				""
			};
		}
	}
}

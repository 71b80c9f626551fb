/*
 * Converts a LAN cloud policy object between XML and typed properties. LoadFromXml fills fields
 * from an element's attributes and builds child objects through ClassFactory. Each setter ORs a
 * bit into dirtyMask0, so WriteXml with DirtyOnly emits only the attributes that changed. The
 * read-only values intId, policyLevel and sacl have no setter and are written only under the
 * Default option. The static constructor builds the property metadata, the object metadata and the
 * privilege list once per type.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class FabricLanCloudPolicy : FenvezoManagedObject
	{
		public const string INT_ID_NONE = "none";
		public const string MAC_AGING_MODE_DEFAULT = "mode-default";
		public const string MAC_AGING_NEVER = "never";
		public const string MODE_END_HOST = "end-host";
		public const string MODE_SWITCH = "switch";
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		public const string VLAN_COMPRESSION_DISABLED = "disabled";
		public const string VLAN_COMPRESSION_ENABLED = "enabled";
		/// <summary>
		/// Bits 16 through 1024 mark this class's own writable fields, while WriteXml uses the
		/// lower bits 1, 2, 4 and 8 to gate dn, rn, status and the extra attributes.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16U;
		private const uint FLD_MASK0_DESCR = 32U;
		private const uint FLD_MASK0_MACAGING = 64U;
		private const uint FLD_MASK0_MODE = 128U;
		private const uint FLD_MASK0_NAME = 256U;
		private const uint FLD_MASK0_POLICYOWNER = 512U;
		private const uint FLD_MASK0_VLANCOMPRESSION = 1024U;
		private const uint FLD_MASK0 = 2047U;
		public static readonly UcsPropertyMeta DescrMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta MacAgingMeta;
		public static readonly UcsPropertyMeta ModeMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta PolicyLevelMeta;
		public static readonly UcsPropertyMeta PolicyOwnerMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta VlanCompressionMeta;
		public static readonly UcsMoMeta Meta;
		public static string[] AccessPrivilege;
		private string childAction;
		private string descr;
		/// <summary>
		/// There is no setter and no mask bit, so intId is filled only by LoadFromXml and written
		/// back only under Default.
		/// </summary>
		private string intId;
		private string macAging;
		private string mode;
		private string name;
		private uint policyLevel;
		private string policyOwner;
		private string sacl;
		private string vlanCompression;
		/// <summary>
		/// Sets all eleven bits (0 through 10), so a following DirtyOnly write emits every
		/// mask-gated attribute, not just those changed through setters.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = 2047U;
		}
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			set
			{
				this.dirtyMask0 |= 16U;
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
				// Setters only add bits and never clear them. For example, setting Descr and then
				// Mode on an object whose mask is zero gives 32 | 128 = 160, so a DirtyOnly write
				// emits just descr and mode.
				this.dirtyMask0 |= 32U;
				this.descr = value;
			}
		}
		protected internal string IntId
		{
			get
			{
				return this.intId;
			}
		}
		public string MacAging
		{
			get
			{
				return this.macAging;
			}
			set
			{
				this.dirtyMask0 |= 64U;
				this.macAging = value;
			}
		}
		public string Mode
		{
			get
			{
				return this.mode;
			}
			set
			{
				this.dirtyMask0 |= 128U;
				this.mode = value;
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
				this.dirtyMask0 |= 256U;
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
				this.dirtyMask0 |= 512U;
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
		public string VlanCompression
		{
			get
			{
				return this.vlanCompression;
			}
			set
			{
				this.dirtyMask0 |= 1024U;
				this.vlanCompression = value;
			}
		}
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			this.WriteXml(w, "fabricLanCloudPolicy", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// Under DirtyOnly a clean object writes nothing at all, not even an empty element or
			// its children.
			if (option == WriteXmlOption.DirtyOnly && !(this.IsDirty()))
			{
				return;
			}
			w.WriteStartElement(localName);
			// Each mask-gated attribute follows the same rule: it is written unless the option is
			// DirtyOnly, and under DirtyOnly only when its bit is set.
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 16U) != 0U)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 32U) != 0U)
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1U) != 0U)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			// Read-only attributes are written only under Default, so any other option, DirtyOnly
			// included, leaves them out.
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("intId", this.intId);
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 64U) != 0U)
			{
				w.WriteAttributeString("macAging", this.macAging);
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 128U) != 0U)
			{
				w.WriteAttributeString("mode", this.mode);
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 256U) != 0U)
			{
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 512U) != 0U)
			{
				w.WriteAttributeString("policyOwner", this.policyOwner);
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2U) != 0U)
			{
				w.WriteAttributeString("rn", this.rn);
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4U) != 0U)
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1024U) != 0U)
			{
				w.WriteAttributeString("vlanCompression", this.vlanCompression);
			}
			// Bit 8 gates all extra attributes together, and each stored key is passed through
			// CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper call used when it
			// was stored.
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8U) != 0U)
			{
				foreach (string key in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement answers for the element only while the reader sits on it, so it is
			// captured before the attribute loop moves off.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Known names set the matching field directly, without touching dirtyMask0, so
					// loading does not mark the object as changed.
					switch (r.Name)
					{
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
					case "macAging":
						this.macAging = r.Value;
						break;
					case "mode":
						this.mode = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "policyLevel":
						// XmlConvert.ToUInt32 throws for text that is not a whole number from 0 to
						// 4294967295.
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
					case "vlanCompression":
						this.vlanCompression = r.Value;
						break;
					default:
					{
						// Unknown attributes are kept, keyed through CoreUtils.FirstCharUpper, so
						// that WriteXml can emit them again.
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
					}
				}
				catch
				{
					// When the switch throws, for example on a policyLevel of "-1" or "abc", the
					// field keeps its old value and the raw text is stored here instead.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no content, and without this return Read would step past
			// it into the parent's content.
			if (isEmptyElement)
			{
				return;
			}
			// The loop stops at the first EndElement it meets. This is this element's own end tag
			// only if each child's LoadFromXml consumes its own end tag, as this method does.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				else
				{
					if (r.NodeType != XmlNodeType.Element)
					{
						continue;
					}
					// The child's type comes from the element name alone. The child is added to
					// the list before it loads, and it loads with the same handle.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}
		/// <summary>
		/// Takes no arguments because the relative name is fixed, and it is the same text as the
		/// third argument of Meta.
		/// </summary>
		public static string MakeRn()
		{
			return "lan-policy";
		}
		/// <summary>
		/// Runs once before the type is first used, and builds the property metas before Meta
		/// because Meta's list refers to them.
		/// </summary>
		static FabricLanCloudPolicy()
		{
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[]{
			}, new string[]{
				"0-4294967295"
			});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[]{
			}, new string[]{
				"0-4294967295"
			});
			// Besides the named values "mode-default" and "never", the pattern allows other
			// textual forms, but the MacAging setter stores any string without checking it.
			MacAgingMeta = new UcsPropertyMeta("MacAging", "macAging", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[0-9]{1,7}|(([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9])", new string[]{
				"mode-default",
				"never"
			}, new string[]{
				"0-4294967295"
			});
			ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{
				"end-host",
				"switch"
			}, new string[]{
				"0-4294967295"
			});
			// Limits Name to 0 to 16 characters drawn from letters, digits, hyphen, dot, colon and
			// underscore.
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[]{
			}, new string[]{
				"0-4294967295"
			});
			// Marked ReadOnly, which matches PolicyLevel having no setter and being written only
			// under Default. Sacl below follows the same pattern.
			PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
			}, new string[]{
				"0-4294967295"
			});
			PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{
				"local",
				"pending-policy",
				"policy"
			}, new string[]{
				"0-4294967295"
			});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[]{
			}, new string[]{
				"0-4294967295"
			});
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{
			}, new string[]{
				"0-4294967295"
			});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{
			}, new string[]{
				"0-4294967295"
			});
			VlanCompressionMeta = new UcsPropertyMeta("VlanCompression", "vlanCompression", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{
				"disabled",
				"enabled"
			}, new string[]{
				"0-4294967295"
			});
			// Ties the type name, the XML element name and the relative name to the eleven
			// property metas and to the same three privileges as AccessPrivilege.
			Meta = new UcsMoMeta("FabricLanCloudPolicy", "fabricLanCloudPolicy", "lan-policy", _VersionMeta.Version227b, UcsMoMeta.AccessType.ReadWrite, new string[]{
			}, new string[]{
				"admin",
				"ext-lan-config",
				"ext-lan-policy"
			}, new UcsPropertyMeta[]{
				DescrMeta,
				DnMeta,
				MacAgingMeta,
				ModeMeta,
				NameMeta,
				PolicyLevelMeta,
				PolicyOwnerMeta,
				RnMeta,
				SaclMeta,
				StatusMeta,
				VlanCompressionMeta
			});
			AccessPrivilege = new string[]{
				"admin",
				"ext-lan-config",
				"ext-lan-policy"
			};
		}
	}
}

/*
 * Holds one server port capability provider record, read from XML and written back: a port id
 * range, policy fields, and a writable name and description. LoadFromXml copies known attributes
 * into fields and parses the three numeric ones with XmlConvert.ToUInt32. Unknown or failing
 * attributes are kept in xtraProperty, and nested elements load as children via ClassFactory. The
 * ChildAction, Descr, Name and PolicyOwner setters each set one bit of dirtyMask0, which WriteXml
 * checks in Dirty mode so only changed attributes go out. endPortId, intId, policyLevel, sacl and
 * startPortId are written only in All mode.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class EquipmentServerPortCapProvider : FenvezoManagedObject
	{
		/// <summary>
		/// The POLICY_OWNER_* strings repeat the enum list given to PolicyOwnerMeta. The
		/// PolicyOwner setter stores any string as given.
		/// </summary>
		public const string INT_ID_NONE = "none";
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		/// <summary>
		/// WriteXml uses bits 1, 2, 4 and 8 (dn, rn, status, extras) inline. These constants add
		/// childAction 16, descr 32, name 64 and policyOwner 128, so FLD_MASK0 = 255 covers every
		/// bit from 1 through 128.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;
		private const uint FLD_MASK0_DESCR = 32u;
		private const uint FLD_MASK0_NAME = 64u;
		private const uint FLD_MASK0_POLICYOWNER = 128u;
		private const uint FLD_MASK0 = 255u;
		public static readonly UcsPropertyMeta DescrMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta EndPortIdMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta PolicyLevelMeta;
		public static readonly UcsPropertyMeta PolicyOwnerMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StartPortIdMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsMoMeta Meta;
		/// <summary>
		/// Fields set by LoadFromXml. Only childAction, descr, name and policyOwner also have
		/// setters, so the others never mark the object dirty.
		/// </summary>
		private string childAction;
		private string descr;
		private uint endPortId;
		private string intId;
		private string name;
		private uint policyLevel;
		private string policyOwner;
		private string sacl;
		private uint startPortId;
		public static string[] AccessPrivilege;
		/// <summary>
		/// Marks all eight tracked attributes, so a Dirty write then emits childAction, descr, dn,
		/// name, policyOwner, rn, status and any extras.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}
		public string Descr
		{
			get
			{
				return descr;
			}
			// Assigning sets bit 32 even when the value is unchanged, so the next Dirty write
			// includes descr. Name and PolicyOwner behave the same with their own bits.
			set
			{
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}
		public uint EndPortId
		{
			get
			{
				return endPortId;
			}
		}
		/// <summary>
		/// Callers can only read intId: it is set from the intId attribute and written back only in
		/// All mode.
		/// </summary>
		protected internal string IntId
		{
			get
			{
				return intId;
			}
		}
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}
		public uint PolicyLevel
		{
			get
			{
				return policyLevel;
			}
		}
		public string PolicyOwner
		{
			get
			{
				return policyOwner;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				policyOwner = value;
			}
		}
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}
		public uint StartPortId
		{
			get
			{
				return startPortId;
			}
		}
		/// <summary>
		/// Appends to the child list written by childWriteXml; throws InvalidCastException when mo
		/// is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "equipmentServerPortCapProvider", option);
		}
		/// <summary>
		/// In Dirty mode a clean object writes nothing. Worked case: after Name and Descr are
		/// assigned, dirtyMask0 holds at least 32|64 = 96, so a Dirty write emits descr and name
		/// plus any attributes whose bits were set elsewhere. It skips the port ids, policyLevel,
		/// intId and sacl, which appear only under All.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0u)
			{
				w.WriteAttributeString("descr", descr);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				// uint values go through XmlConvert so they round-trip with the ToUInt32 parse in
				// LoadFromXml.
				w.WriteAttributeString("endPortId", XmlConvert.ToString(endPortId));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("intId", intId);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0u)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0u)
			{
				w.WriteAttributeString("policyOwner", policyOwner);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("startPortId", XmlConvert.ToString(startPortId));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
			{
				w.WriteAttributeString("status", status);
			}
			// Bit 8 gates all extras together; keys are passed through FirstCharLower to undo the
			// FirstCharUpper applied when loading.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
			{
				foreach (string current in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(current), xtraProperty[current]);
				}
			}
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before the reader moves onto attributes, where IsEmptyElement would report
			// false for a self-closing element.
			bool isEmptyElement = r.IsEmptyElement;
			base.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					string name;
					switch (name = r.Name)
					{
					case "childAction":
						childAction = r.Value;
						continue;
					case "descr":
						descr = r.Value;
						continue;
					case "dn":
						dn = r.Value;
						continue;
					case "endPortId":
						// Text that is not a number or lies outside 0 to 4294967295, such as "-1",
						// makes ToUInt32 throw. The catch then stores the raw text in
						// xtraProperty, and endPortId keeps its previous value.
						endPortId = XmlConvert.ToUInt32(r.Value);
						continue;
					case "intId":
						intId = r.Value;
						continue;
					case "name":
						// this.name is required because the switch's local variable is also called
						// name and would otherwise be assigned instead of the field.
						this.name = r.Value;
						continue;
					case "policyLevel":
						policyLevel = XmlConvert.ToUInt32(r.Value);
						continue;
					case "policyOwner":
						policyOwner = r.Value;
						continue;
					case "rn":
						rn = r.Value;
						continue;
					case "sacl":
						sacl = r.Value;
						continue;
					case "startPortId":
						startPortId = XmlConvert.ToUInt32(r.Value);
						continue;
					case "status":
						status = r.Value;
						continue;
					}
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
				catch
				{
					// Any failure on an attribute keeps its raw text as an extra property so the
					// rest of the element still loads.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (isEmptyElement)
			{
				return;
			}
			// Reads until this element's end tag; each nested element is created by name through
			// ClassFactory, added to child, then loaded from the same reader and handle.
			while (r.Read() && r.NodeType != XmlNodeType.EndElement)
			{
				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase item = ClassFactory.CreateObject(r.Name);
					child.Add(item);
					item.LoadFromXml(r, handle);
				}
			}
		}
		/// <summary>
		/// Must stay equal to the rnFormat given to Meta below.
		/// </summary>
		public static string MakeRn()
		{
			return "server-port-cap";
		}
		static EquipmentServerPortCapProvider()
		{
			// The Descr pattern allows 0 to 256 characters drawn from letters, digits, space and
			// the listed punctuation.
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[]
			{
				"0-4294967295"
			});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
			{
				"0-4294967295"
			});
			EndPortIdMeta = new UcsPropertyMeta("EndPortId", "endPortId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
			{
				"0-4294967295"
			});
			// The Name pattern allows up to 16 letters, digits, hyphens, dots, colons and
			// underscores, for example "port-grp_1".
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[]
			{
				"0-4294967295"
			});
			PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
			{
				"0-4294967295"
			});
			string name = "PolicyOwner";
			string localName = "policyOwner";
			Type type = typeof(string);
			UcsVersion version = _VersionMeta.Version311e;
			UcsPropertyMeta.AccessType access = UcsPropertyMeta.AccessType.ReadWrite;
			uint? mask = default(uint?);
			uint? deprecateMask = default(uint?);
			string[] enumValues = new string[]
			{
				"local",
				"pending-policy",
				"policy"
			};
			// Enum values match the POLICY_OWNER_* constants.
			PolicyOwnerMeta = new UcsPropertyMeta(name, localName, type, version, access, mask, deprecateMask, null, enumValues, new string[]
			{
				"0-4294967295"
			});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
			{
				"0-4294967295"
			});
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[]
			{
				"0-4294967295"
			});
			StartPortIdMeta = new UcsPropertyMeta("StartPortId", "startPortId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
			{
				"0-4294967295"
			});
			// Status is ReadWrite along with Descr, Name and PolicyOwner; its pattern allows up to
			// four comma-joined entries of removed, created, modified and deleted.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[]
			{
				"0-4294967295"
			});
			string name2 = "EquipmentServerPortCapProvider";
			string localName2 = "equipmentServerPortCapProvider";
			string rnFormat = "server-port-cap";
			UcsVersion version2 = _VersionMeta.Version311e;
			UcsMoMeta.AccessType accessType = UcsMoMeta.AccessType.ReadOnly;
			string[] subordinates = new string[0];
			string[] accessPrivileges = new string[]
			{
				""
			};
			// Meta gathers all ten property metas alphabetically with an empty subordinates list;
			// its rnFormat must stay equal to MakeRn.
			Meta = new UcsMoMeta(name2, localName2, rnFormat, version2, accessType, subordinates, accessPrivileges, new UcsPropertyMeta[]
			{
				DescrMeta,
				DnMeta,
				EndPortIdMeta,
				NameMeta,
				PolicyLevelMeta,
				PolicyOwnerMeta,
				RnMeta,
				SaclMeta,
				StartPortIdMeta,
				StatusMeta
			});
			AccessPrivilege = new string[]
			{
				""
			};
		}
	}
}

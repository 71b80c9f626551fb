/*
 * Holds the attributes of one adapter vNIC managed object, loads them from an XML element and its
 * child elements, and writes them back as XML. Each property setter sets a bit in dirtyMask0, so a
 * DirtyOnly write emits only the attributes changed since the mask was last set, while MarkDirty
 * sets every bit. LoadFromXml assigns fields directly and sets no bits. Attributes it does not
 * recognise, or cannot convert, are kept in xtraProperty and written back with their first letter
 * lowercased. The static meta fields describe each property's type, access and allowed values, and
 * the element's rn pattern.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class ApePaloVnic : FenvezoManagedObject
	{
	#region Constructors
		public ApePaloVnic()
		{
		}
	#endregion
	#region Constants
		/// <summary>
		/// Access Privilege
		/// </summary>
		public static string[] AccessPrivilege = { "read-only" };

		/// <summary>
		/// The four accepted spellings for failover, passThru and vmWare; they match the
		/// allowed-value lists in FailoverMeta, PassThruMeta and VmWareMeta.
		/// </summary>
		public const string FAILOVER_FALSE = "false";
		public const string FAILOVER_NO = "no";
		public const string FAILOVER_TRUE = "true";
		public const string FAILOVER_YES = "yes";
		public const string PASS_THRU_FALSE = "false";
		public const string PASS_THRU_NO = "no";
		public const string PASS_THRU_TRUE = "true";
		public const string PASS_THRU_YES = "yes";
		/// <summary>
		/// The eight state values, listed in the same order in StateMeta.
		/// </summary>
		public const string STATE_CREATE_PEND = "CreatePend";
		public const string STATE_CREATING = "Creating";
		public const string STATE_DESTROY_PEND = "DestroyPend";
		public const string STATE_DESTROYING = "Destroying";
		public const string STATE_MODIFY_PEND = "ModifyPend";
		public const string STATE_MODIFYING = "Modifying";
		public const string STATE_PRESENT = "Present";
		public const string STATE_UNKNOWN = "Unknown";
		/// <summary>
		/// The type values listed in TypeMeta; the type field itself is only ever set from loaded
		/// XML.
		/// </summary>
		public const string TYPE_ETH = "Eth";
		public const string TYPE_FC = "Fc";
		public const string TYPE_SCSI = "Scsi";
		public const string TYPE_UNKNOWN = "Unknown";
		public const string VM_WARE_FALSE = "false";
		public const string VM_WARE_NO = "no";
		public const string VM_WARE_TRUE = "true";
		public const string VM_WARE_YES = "yes";

		/// <summary>
		/// Each constant is a distinct single bit in dirtyMask0, owned by one attribute. For
		/// example, setting Mtu ORs in 0x200, and a later DirtyOnly write then includes the mtu
		/// attribute.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x10u;
		private const uint FLD_MASK0_COOKIE = 0x20u;
		private const uint FLD_MASK0_COS = 0x40u;
		private const uint FLD_MASK0_FAILOVER = 0x80u;
		private const uint FLD_MASK0_MAC = 0x100u;
		private const uint FLD_MASK0_MTU = 0x200u;
		private const uint FLD_MASK0_NAME = 0x400u;
		private const uint FLD_MASK0_PASSTHRU = 0x800u;
		private const uint FLD_MASK0_STATE = 0x1000u;
		private const uint FLD_MASK0_STDBYVIFID = 0x2000u;
		private const uint FLD_MASK0_UPLINKPORTID = 0x4000u;
		private const uint FLD_MASK0_VIFID = 0x8000u;
		private const uint FLD_MASK0_VIFTYPE = 0x10000u;
		private const uint FLD_MASK0_VLANID = 0x20000u;
		private const uint FLD_MASK0_VMWARE = 0x40000u;
		private const uint FLD_MASK0_VNTAG = 0x80000u;
		private const uint FLD_MASK0_WWNN = 0x100000u;
		/// <summary>
		/// 0x1FFFFF sets bits 0 through 20. That covers every bit named above (0x10 to 0x100000)
		/// and also the four lower bits below them.
		/// </summary>
		private const uint FLD_MASK0 = 0x1FFFFFu;
	#endregion
	#region Methods
		/// <summary>
		/// Replaces the mask rather than ORing into it, so the next DirtyOnly write emits every
		/// masked attribute. nicDn, sacl and type are still written only in Normal mode.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = (FLD_MASK0);
		}

		/// <summary>
		/// Appended children are written by childWriteXml inside this element, after its
		/// attributes.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// Uses the same element name that Meta registers for this class.
			WriteXml(w, "apePaloVnic", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In DirtyOnly mode, when IsDirty reports false, nothing is written for this object:
			// no start element, no attributes and no children.
			if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Every attribute uses the same test: it is written unless the mode is DirtyOnly and
			// its bit is clear. For example, after only VlanId is set, a DirtyOnly write contains
			// vlanId plus any attributes whose bits were already set.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
				w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_COOKIE) != 0)
				w.WriteAttributeString("cookie", XmlConvert.ToString(cookie));
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_COS) != 0)
				w.WriteAttributeString("cos", XmlConvert.ToString(cos));
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DN) != 0)
				w.WriteAttributeString("dn", dn);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_FAILOVER) != 0)
				w.WriteAttributeString("failover", failover);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MAC) != 0)
				w.WriteAttributeString("mac", mac);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MTU) != 0)
				w.WriteAttributeString("mtu", XmlConvert.ToString(mtu));
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0)
				w.WriteAttributeString("name", name);
			// nicDn, sacl and type have no setter and no mask bit, so they are written only when
			// the option is Normal. They are skipped in DirtyOnly mode and in any other option
			// value.
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("nicDn", nicDn);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PASSTHRU) != 0)
				w.WriteAttributeString("passThru", passThru);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_RN) != 0)
				w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_STATE) != 0)
				w.WriteAttributeString("state", state);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
				w.WriteAttributeString("status", status);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_STDBYVIFID) != 0)
				w.WriteAttributeString("stdbyVifId", XmlConvert.ToString(stdbyVifId));
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("type", type);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_UPLINKPORTID) != 0)
				w.WriteAttributeString("uplinkPortId", XmlConvert.ToString(uplinkPortId));
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VIFID) != 0)
				w.WriteAttributeString("vifId", XmlConvert.ToString(vifId));
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VIFTYPE) != 0)
				w.WriteAttributeString("vifType", XmlConvert.ToString(vifType));
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VLANID) != 0)
				w.WriteAttributeString("vlanId", XmlConvert.ToString(vlanId));
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VMWARE) != 0)
				w.WriteAttributeString("vmWare", vmWare);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VNTAG) != 0)
				w.WriteAttributeString("vntag", XmlConvert.ToString(vntag));
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_WWNN) != 0)
				w.WriteAttributeString("wwnn", wwnn);
			// Extra properties were stored with an uppercase first letter at load time.
			// Lowercasing here restores the attribute name as it appeared in the XML.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_XtraProperties) != 0)
			{
				foreach (string key in xtraProperty.Keys)
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}
			// Children must be written before WriteEndElement so that they nest inside this
			// element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Load from Xml Stream
		/// </summary>
		/// <param name="r">
		/// XmlReader Instance
		/// </param>
		/// <param name="handle">
		/// Handle to be associated with this MO
		/// </param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving onto the attributes, because once the reader sits on an
			// attribute, IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			// Values are assigned to the fields, not the properties, so loading leaves dirtyMask0
			// unchanged.
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Attribute names are matched case-sensitively; any name not listed falls to
					// the default branch.
					switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "cookie":
						// XmlConvert throws on malformed or out-of-range text. For example,
						// cos="300" does not fit in a byte, so the catch stores "Cos" → "300" in
						// xtraProperty and cos keeps its earlier value.
						cookie = XmlConvert.ToUInt64(r.Value);
						break;
					case "cos":
						cos = XmlConvert.ToByte(r.Value);
						break;
					case "dn":
						dn = r.Value;
						break;
					case "failover":
						failover = r.Value;
						break;
					case "mac":
						mac = r.Value;
						break;
					case "mtu":
						mtu = XmlConvert.ToUInt16(r.Value);
						break;
					case "name":
						name = r.Value;
						break;
					case "nicDn":
						nicDn = r.Value;
						break;
					case "passThru":
						passThru = r.Value;
						break;
					case "rn":
						rn = r.Value;
						break;
					case "sacl":
						sacl = r.Value;
						break;
					case "state":
						state = r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "stdbyVifId":
						stdbyVifId = XmlConvert.ToUInt32(r.Value);
						break;
					case "type":
						type = r.Value;
						break;
					case "uplinkPortId":
						uplinkPortId = XmlConvert.ToByte(r.Value);
						break;
					case "vifId":
						vifId = XmlConvert.ToUInt32(r.Value);
						break;
					case "vifType":
						vifType = XmlConvert.ToByte(r.Value);
						break;
					case "vlanId":
						vlanId = XmlConvert.ToUInt16(r.Value);
						break;
					case "vmWare":
						vmWare = r.Value;
						break;
					case "vntag":
						vntag = XmlConvert.ToUInt16(r.Value);
						break;
					case "wwnn":
						wwnn = r.Value;
						break;
					default:
						// An unrecognised attribute is kept under its name with the first letter
						// uppercased, so WriteXml can emit it again.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception)
				{
				    // A value that failed conversion is kept as raw text instead of stopping the
				    // load.
				    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// An empty element has no content or end tag to read, so the method returns with the
			// reader still on the last attribute.
			if (isEmpty) return;
			// Each child's LoadFromXml consumes that child's subtree. The next EndElement seen
			// here is therefore this element's own end tag, and the loop stops there. Text and
			// other node types are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType == XmlNodeType.Element)
				{
					// The child's class is chosen from its element name. The child is added to the
					// list before it loads and receives the same handle.
					UcsBase childBase = ClassFactory.CreateObject(r.Name);
					child.Add(childBase);
					childBase.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Builds the relative name from the Meta pattern "AdapterVnic-[Name]". For example, name
		/// "eth0" gives "AdapterVnic-eth0".
		/// </summary>
		public static string MakeRn(string name)
		{
			return string.Format("AdapterVnic-{0}", name);
		}
	#endregion
	#region Properties
		/// <summary>
		/// The setter marks the bit even when the new value equals the old one, so any assignment
		/// makes childAction part of a DirtyOnly write. The other setters behave the same way.
		/// </summary>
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

		/// <summary>
		/// Every writable property follows the same pattern: set the field's bit in dirtyMask0,
		/// then store the value.
		/// </summary>
		public ulong Cookie
		{
			get
			{
				return cookie;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_COOKIE;
				cookie = value;
			}
		}

		public byte Cos
		{
			get
			{
				return cos;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_COS;
				cos = value;
			}
		}

		public string Failover
		{
			get
			{
				return failover;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_FAILOVER;
				failover = value;
			}
		}

		public string Mac
		{
			get
			{
				return mac;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_MAC;
				mac = value;
			}
		}

		public ushort Mtu
		{
			get
			{
				return mtu;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_MTU;
				mtu = value;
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

		/// <summary>
		/// Has no setter, so its value comes only from LoadFromXml.
		/// </summary>
		public string NicDn
		{
			get
			{
				return nicDn;
			}
		}

		public string PassThru
		{
			get
			{
				return passThru;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_PASSTHRU;
				passThru = value;
			}
		}

		/// <summary>
		/// Has no setter and no dirty bit; it is written only in Normal mode.
		/// </summary>
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}

		public string State
		{
			get
			{
				return state;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_STATE;
				state = value;
			}
		}

		public uint StdbyVifId
		{
			get
			{
				return stdbyVifId;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_STDBYVIFID;
				stdbyVifId = value;
			}
		}

		/// <summary>
		/// Has no setter; the value is one of the TYPE_ constants only if the loaded XML supplied
		/// one.
		/// </summary>
		public string Type
		{
			get
			{
				return type;
			}
		}

		public byte UplinkPortId
		{
			get
			{
				return uplinkPortId;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_UPLINKPORTID;
				uplinkPortId = value;
			}
		}

		public uint VifId
		{
			get
			{
				return vifId;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_VIFID;
				vifId = value;
			}
		}

		public byte VifType
		{
			get
			{
				return vifType;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_VIFTYPE;
				vifType = value;
			}
		}

		public ushort VlanId
		{
			get
			{
				return vlanId;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_VLANID;
				vlanId = value;
			}
		}

		public string VmWare
		{
			get
			{
				return vmWare;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_VMWARE;
				vmWare = value;
			}
		}

		public ushort Vntag
		{
			get
			{
				return vntag;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_VNTAG;
				vntag = value;
			}
		}

		public string Wwnn
		{
			get
			{
				return wwnn;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_WWNN;
				wwnn = value;
			}
		}
	#endregion
	#region Fields
		/// <summary>
		/// Backing fields start as null (strings) or 0 (numbers) until loaded or set.
		/// </summary>
		private string childAction;
		private ulong cookie;
		private byte cos;
		private string failover;
		private string mac;
		private ushort mtu;
		private string name;
		private string nicDn;
		private string passThru;
		private string sacl;
		private string state;
		private uint stdbyVifId;
		private string type;
		private byte uplinkPortId;
		private uint vifId;
		private byte vifType;
		private ushort vlanId;
		private string vmWare;
		private ushort vntag;
		private string wwnn;
	#endregion
	#region MetaDef
		/// <summary>
		/// Each meta records the property name, the XML attribute name, the CLR type, the version
		/// constant, the access type, an optional pattern and a list of allowed values.
		/// </summary>
		public static readonly UcsPropertyMeta CookieMeta = new UcsPropertyMeta("Cookie", "cookie", typeof(ulong), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta CosMeta = new UcsPropertyMeta("Cos", "cos", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x100u, null, new string[]{}, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta FailoverMeta = new UcsPropertyMeta("Failover", "failover", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "false", "no", "true", "yes" }, new string[]{ "0-4294967295" });

		/// <summary>
		/// Accepts six colon-separated hex pairs, such as "00:25:B5:00:00:1A", or the single value
		/// "0".
		/// </summary>
		public static readonly UcsPropertyMeta MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[]{ }, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta MtuMeta = new UcsPropertyMeta("Mtu", "mtu", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

		/// <summary>
		/// A name is 1 to 16 characters drawn from letters, digits, '-', '.', ':' and '_'. The name
		/// feeds MakeRn.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[]{}, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta NicDnMeta = new UcsPropertyMeta("NicDn", "nicDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x100u, null, new string[]{}, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta PassThruMeta = new UcsPropertyMeta("PassThru", "passThru", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "false", "no", "true", "yes" }, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x100u, null, new string[]{}, new string[]{ "0-4294967295" });

		/// <summary>
		/// Accepts up to five comma-separated keywords from none, del, mod, addchild and cascade,
		/// for example "del,mod".
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ STATE_CREATE_PEND, STATE_CREATING, STATE_DESTROY_PEND, STATE_DESTROYING, STATE_MODIFY_PEND, STATE_MODIFYING, STATE_PRESENT, STATE_UNKNOWN }, new string[]{ "0-4294967295" });

		/// <summary>
		/// Accepts up to four comma-separated words from removed, created, modified and deleted.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta StdbyVifIdMeta = new UcsPropertyMeta("StdbyVifId", "stdbyVifId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ TYPE_ETH, TYPE_FC, TYPE_SCSI, TYPE_UNKNOWN }, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta UplinkPortIdMeta = new UcsPropertyMeta("UplinkPortId", "uplinkPortId", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta VifIdMeta = new UcsPropertyMeta("VifId", "vifId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta VifTypeMeta = new UcsPropertyMeta("VifType", "vifType", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta VlanIdMeta = new UcsPropertyMeta("VlanId", "vlanId", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta VmWareMeta = new UcsPropertyMeta("VmWare", "vmWare", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "false", "no", "true", "yes" }, new string[]{ "0-4294967295" });

		public static readonly UcsPropertyMeta VntagMeta = new UcsPropertyMeta("Vntag", "vntag", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

		/// <summary>
		/// Accepts eight colon-separated hex pairs or the single value "0".
		/// </summary>
		public static readonly UcsPropertyMeta WwnnMeta = new UcsPropertyMeta("Wwnn", "wwnn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[]{ }, new string[]{ "0-4294967295" });

		/// <summary>
		/// Ties the class name and XML name to the rn pattern used by MakeRn. It also lists the
		/// child class names, the privilege shared with AccessPrivilege, and the 22 property metas
		/// in alphabetical order.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("ApePaloVnic", "apePaloVnic", "AdapterVnic-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new[]{"ApeMenloVnicStats", "ApePaloVnicStats"}, new[]{ "read-only" }, new UcsPropertyMeta[] { CookieMeta, CosMeta, DnMeta, FailoverMeta, MacMeta, MtuMeta, NameMeta, NicDnMeta, PassThruMeta, RnMeta, SaclMeta, StateMeta, StatusMeta, StdbyVifIdMeta, TypeMeta, UplinkPortIdMeta, VifIdMeta, VifTypeMeta, VlanIdMeta, VmWareMeta, VntagMeta, WwnnMeta });
	#endregion
	}
}

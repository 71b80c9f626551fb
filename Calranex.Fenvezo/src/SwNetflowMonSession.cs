/*
 * Models a netflow monitor session as an object that is read from and written back to an XML
 * element, tracking which writable fields have changed since load. Setters for the writable
 * properties set bits in dirtyMask0, and WriteXml uses those bits under WriteXmlOption.Dirty to
 * emit only changed attributes. LoadFromXml fills fields straight from attributes, so loading
 * leaves the mask alone. Unknown or unparsable attributes go to xtraProperty, and nested elements
 * become child objects through ClassFactory. The static constructor builds per-property metadata
 * and the class-level Meta that lists all fourteen of them.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
	public class SwNetflowMonSession : FenvezoManagedObject
	{
		public const string ADMIN_STATE_DISABLED = "disabled";
		public const string ADMIN_STATE_ENABLED = "enabled";
		public const string HAS_LAST_DEST_FALSE = "false";
		public const string HAS_LAST_DEST_NO = "no";
		public const string HAS_LAST_DEST_TRUE = "true";
		public const string HAS_LAST_DEST_YES = "yes";
		public const string LIFE_CYCLE_DELETED = "deleted";
		public const string LIFE_CYCLE_NEW = "new";
		public const string LIFE_CYCLE_NORMAL = "normal";
		public const string PROTOCOL_NETFLOW = "netflow";
		public const string SWITCH_ID_A = "A";
		public const string SWITCH_ID_B = "B";
		public const string SWITCH_ID_NONE = "NONE";
		private string adminState;
		private string childAction;
		private string hasLastDest;
		private string lifeCycle;
		private string name;
		private string peerDn;
		private string protocol;
		private string sacl;
		private uint session;
		private string switchId;
		private string transport;
		private string type;
		/// <summary>
		/// Bits 1, 2, 4 and 8 of dirtyMask0 are tested as literals in WriteXml for dn, rn, status
		/// and the extra properties, so these four masks take the next bits up.
		/// </summary>
		private const UInt32 FLD_MASK0_ADMINSTATE = 16;
		private const UInt32 FLD_MASK0_CHILDACTION = 32;
		private const UInt32 FLD_MASK0_NAME = 64;
		private const UInt32 FLD_MASK0_SWITCHID = 128;
		/// <summary>
		/// Covers all eight bits: the four named masks plus the four literal bits used in WriteXml.
		/// </summary>
		private const UInt32 FLD_MASK0 = 255;
		public static string[] AccessPrivilege = new string[]{"read-only"};

		/// <summary>
		/// Sets every bit, so a later Dirty write emits adminState, childAction, dn, name, rn,
		/// status, switchId and the extras, but still no read-only attributes, since those are
		/// gated on WriteXmlOption.All.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		public string AdminState
		{
			get
			{
				return adminState;
			}
			
			set
			{
				// OR keeps bits set by earlier setters. For example, setting Name and then
				// SwitchId leaves 64 | 128 = 192, and a Dirty write then emits only name and
				// switchId.
				dirtyMask0 |= FLD_MASK0_ADMINSTATE;
				adminState = value;
			}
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

		/// <summary>
		/// Read-only here: it has no setter and no mask bit, so its value only arrives through
		/// LoadFromXml.
		/// </summary>
		public string HasLastDest
		{
			get
			{
				return hasLastDest;
			}
			
		}

		public string LifeCycle
		{
			get
			{
				return lifeCycle;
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

		public string PeerDn
		{
			get
			{
				return peerDn;
			}
			
		}

		public string Protocol
		{
			get
			{
				return protocol;
			}
			
		}

		public string Sacl
		{
			get
			{
				return sacl;
			}
			
		}

		public uint Session
		{
			get
			{
				return session;
			}
			
		}

		public string SwitchId
		{
			get
			{
				return switchId;
			}
			
			set
			{
				dirtyMask0 |= FLD_MASK0_SWITCHID;
				switchId = value;
			}
		}

		public string Transport
		{
			get
			{
				return transport;
			}
			
		}

		public string Type
		{
			get
			{
				return type;
			}
			
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "swNetflowMonSession", option);
		}

		/// <summary>
		/// Each writable or base attribute is written unless the option is Dirty and its bit is
		/// clear; read-only attributes are written only under All, so any other option writes the
		/// first group alone.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With nothing dirty, no element is started at all, so childWriteXml is skipped too
			// and the children are not written.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
			{
				w.WriteAttributeString("adminState", adminState);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			// Read-only attributes such as this one carry no dirty bit and are left out of every
			// non-All write.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("hasLastDest", hasLastDest);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lifeCycle", lifeCycle);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("peerDn", peerDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("protocol", protocol);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert formats the number culture-invariantly, matching XmlConvert.ToUInt32
				// in LoadFromXml.
				w.WriteAttributeString("session", XmlConvert.ToString(session));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SWITCHID) != 0)
			{
				w.WriteAttributeString("switchId", switchId);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("transport", transport);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("type", type);
			}
			// Extra properties were stored with an uppercased first letter by LoadFromXml, so it
			// is lowered again here to restore the attribute name.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Assigns fields directly rather than through the setters, so dirtyMask0 keeps whatever
		/// value it had before the load.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Must be read before MoveToNextAttribute, because once the reader sits on an
			// attribute IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "adminState":
							adminState = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "hasLastDest":
							hasLastDest = r.Value;
							break;
						case "lifeCycle":
							lifeCycle = r.Value;
							break;
						case "name":
							name = r.Value;
							break;
						case "peerDn":
							peerDn = r.Value;
							break;
						case "protocol":
							protocol = r.Value;
							break;
						case "rn":
							rn = r.Value;
							break;
						case "sacl":
							sacl = r.Value;
							break;
						case "session":
							// XmlConvert.ToUInt32 throws on text that is not an unsigned 32-bit
							// integer or that overflows it; the catch below then stores the raw
							// text as an extra property, and session keeps its earlier value.
							session = XmlConvert.ToUInt32(r.Value);
							break;
						case "status":
							status = r.Value;
							break;
						case "switchId":
							switchId = r.Value;
							break;
						case "transport":
							transport = r.Value;
							break;
						case "type":
							type = r.Value;
							break;
						default:
							// Attributes not listed above are kept, keyed with an uppercased first
							// letter, so WriteXml can send them back out.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no content or end tag, so reading further would consume
			// the parent's nodes.
			if (empty)
			{
				return;
			}
			// The first end tag read here is taken as this element's own end tag. That relies on
			// each child's LoadFromXml consuming its whole subtree, including its own end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name picks the concrete class. The new child is added before it
					// loads, so it stays in the list even if its own load throws.
					UcsBase moChild = ClassFactory.CreateObject(r.Name);
					child.Add(moChild);
					moChild.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// For example, MakeRn("s1") returns "flowmonsession-netflow-s1", the rn pattern in Meta
		/// with [Name] filled in.
		/// </summary>
		public static string MakeRn(string name)
		{
			return string.Format("flowmonsession-netflow-{0}", name);
		}

		public static readonly UcsPropertyMeta AdminStateMeta;

		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta HasLastDestMeta;

		public static readonly UcsPropertyMeta LifeCycleMeta;

		public static readonly UcsPropertyMeta NameMeta;

		public static readonly UcsPropertyMeta PeerDnMeta;

		public static readonly UcsPropertyMeta ProtocolMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta SaclMeta;

		public static readonly UcsPropertyMeta SessionMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsPropertyMeta SwitchIdMeta;

		public static readonly UcsPropertyMeta TransportMeta;

		public static readonly UcsPropertyMeta TypeMeta;

		public static readonly UcsMoMeta Meta;

		/// <summary>
		/// The enumerated properties are built from reused locals plus their allowed constant
		/// values. The rest are built inline with an empty constant list and, where one is given, a
		/// regex for allowed values.
		/// </summary>
		static SwNetflowMonSession()
		{
			string label = "AdminState";
			string propName = "adminState";
			Type type = typeof(string);
			UcsVersion since = _VersionMeta.Version221b;
			UcsPropertyMeta.AccessType access = UcsPropertyMeta.AccessType.READ_WRITE;
			uint? offset = null;
			uint? mask = null;
			// Lists the values allowed for AdminState, the same constants exposed as public fields
			// above.
			string[] _constValues = new string[]{ADMIN_STATE_DISABLED, 
			ADMIN_STATE_ENABLED};
			AdminStateMeta = new UcsPropertyMeta(label, propName, type, since, access, offset, mask, (string)null,
			 _constValues, new string[]{"0-4294967295"});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b,
			 UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, (string)null, new string[0], new string[]{
			"0-4294967295"});
			label = "HasLastDest";
			propName = "hasLastDest";
			type = typeof(string);
			since = _VersionMeta.Version221b;
			access = UcsPropertyMeta.AccessType.READ_ONLY;
			offset = null;
			mask = null;
			_constValues = new string[]{HAS_LAST_DEST_FALSE, 
			HAS_LAST_DEST_NO, 
			HAS_LAST_DEST_TRUE, 
			HAS_LAST_DEST_YES};
			HasLastDestMeta = new UcsPropertyMeta(label, propName, type, since, access, offset, mask, (string)null,
			 _constValues, new string[]{"0-4294967295"});
			label = "LifeCycle";
			propName = "lifeCycle";
			type = typeof(string);
			since = _VersionMeta.Version221b;
			access = UcsPropertyMeta.AccessType.READ_ONLY;
			offset = null;
			mask = null;
			_constValues = new string[]{LIFE_CYCLE_DELETED, 
			LIFE_CYCLE_NEW, 
			LIFE_CYCLE_NORMAL};
			LifeCycleMeta = new UcsPropertyMeta(label, propName, type, since, access, offset, mask, (string)null,
			 _constValues, new string[]{"0-4294967295"});
			// NAMING access marks Name as the identifying property; its pattern allows 1 to 16
			// letters, digits, '-', '.', ':' or '_'.
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b,
			 UcsPropertyMeta.AccessType.NAMING, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[0], new string[]{
			"0-4294967295"});
			PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version221b,
			 UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, (string)null, new string[0], new string[]{
			"0-4294967295"});
			label = "Protocol";
			propName = "protocol";
			type = typeof(string);
			since = _VersionMeta.Version221b;
			access = UcsPropertyMeta.AccessType.READ_ONLY;
			offset = null;
			mask = null;
			_constValues = new string[]{PROTOCOL_NETFLOW};
			ProtocolMeta = new UcsPropertyMeta(label, propName, type, since, access, offset, mask, (string)null,
			 _constValues, new string[]{"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.READ_ONLY
			, 0, 256, (string)null, new string[0], new string[]{"0-4294967295"});
			// The pattern allows up to five comma-separated words from none, del, mod, addchild
			// and cascade.
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a,
			 UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}"
			, new string[0], new string[]{"0-4294967295"});
			// Unlike the other properties, Session declares a range of 1 to 255.
			SessionMeta = new UcsPropertyMeta("Session", "session", typeof(uint), _VersionMeta.Version221b,
			 UcsPropertyMeta.AccessType.READ_ONLY, null, null, (string)null, new string[0], new string[]{
			"1-255"});
			// Status is read-write and accepts up to four comma-separated words from removed,
			// created, modified and deleted.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.READ_WRITE
			, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}"
			, new string[0], new string[]{"0-4294967295"});
			label = "SwitchId";
			propName = "switchId";
			type = typeof(string);
			since = _VersionMeta.Version221b;
			access = UcsPropertyMeta.AccessType.READ_WRITE;
			offset = null;
			mask = null;
			_constValues = new string[]{SWITCH_ID_A, 
			SWITCH_ID_B, 
			SWITCH_ID_NONE};
			SwitchIdMeta = new UcsPropertyMeta(label, propName, type, since, access, offset, mask, (string)null,
			 _constValues, new string[]{"0-4294967295"});
			TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version221b
			, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}"
			, new string[0], new string[]{"0-4294967295"});
			TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.READ_ONLY
			, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}"
			, new string[0], new string[]{"0-4294967295"});
			string className = "SwNetflowMonSession";
			string xmlClassName = "swNetflowMonSession";
			string rn = "flowmonsession-netflow-[Name]";
			UcsVersion ver = _VersionMeta.Version221b;
			UcsMoMeta.AccessType accessType = UcsMoMeta.AccessType.READ_ONLY;
			// Names the classes under which this object may sit in the tree.
			string[] parentMoOrDns = new string[]{"SwNetflowMonitor", 
			"SwNetflowMonitorRef"};
			string[] accessPrivileges = new string[]{"read-only"};
			// The property array follows the same alphabetical order as the attributes in WriteXml
			// and LoadFromXml.
			Meta = new UcsMoMeta(className, xmlClassName, rn, ver, accessType, parentMoOrDns, accessPrivileges,
			 new UcsPropertyMeta[]{AdminStateMeta, DnMeta, HasLastDestMeta, LifeCycleMeta, NameMeta, PeerDnMeta, ProtocolMeta, RnMeta, SaclMeta, SessionMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta}
			);
		}
	}
}

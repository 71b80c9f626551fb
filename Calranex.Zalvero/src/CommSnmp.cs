/*
 * Holds the configuration of an SNMP service object, including admin state, community strings,
 * port, engine ID key and contact/location text, and moves it to and from XML. A static
 * constructor builds per-property metadata (type, access, version, length, regex and allowed
 * values) plus a class-level descriptor. Each public setter sets a bit in dirtyMask0, and WriteXml
 * in Dirty mode emits only the flagged attributes. LoadFromXml assigns fields directly without
 * touching that mask. It keeps unknown or unparsable attributes in xtraProperty and builds nested
 * child objects through ClassFactory.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Zalvero;


namespace Calranex.Zalvero {
	///<summary>
	///SNMP service configuration
	///
	///This class implements the ManagedObject for CommSnmp.
	///</summary>
	public class CommSnmp : ZalveroManagedObject {

		/// <summary>
		/// CommSnmp::adminState property constants
		/// </summary>
		public const string ADMIN_STATE_DISABLED = "disabled";
		public const string ADMIN_STATE_ENABLED = "enabled";


		/// <summary>
		/// CommSnmp::com2Sec property constants
		/// </summary>
		public const string COM2_SEC_NONE = "None";
		public const string COM2_SEC_DISABLED = "disabled";
		public const string COM2_SEC_FULL = "full";
		public const string COM2_SEC_LIMITED = "limited";


		/// <summary>
		/// CommSnmp::proto property constants
		/// </summary>
		public const string PROTO_ALL = "all";
		public const string PROTO_NONE = "none";
		public const string PROTO_TCP = "tcp";
		public const string PROTO_UDP = "udp";


		public static readonly UcsPropertyMeta AdminStateMeta;
		public static readonly UcsPropertyMeta Com2SecMeta;
		public static readonly UcsPropertyMeta CommunityMeta;
		public static readonly UcsPropertyMeta DescrMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta EngineIdMeta;
		public static readonly UcsPropertyMeta EngineIdKeyMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta PortMeta;
		public static readonly UcsPropertyMeta ProtoMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta SysContactMeta;
		public static readonly UcsPropertyMeta SysLocationMeta;
		public static readonly UcsPropertyMeta TrapCommunityMeta;

		public static readonly UcsMoMeta Meta;
		public static readonly UcsMoMeta ModularMeta;

		/// <summary>
		/// Role names that can access this object; Meta lists the same three roles in a different
		/// order.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin","user","read-only"};

		/// <summary>
		/// Runs once before the class is first used, so every metadata field is filled before any
		/// instance reads it; ModularMeta is borrowed from CommSnmpModular rather than built here.
		/// </summary>
		static CommSnmp() {
			// The allowed values accept both capitalized and lowercase spellings, while the
			// ADMIN_STATE_ constants above only cover the lowercase pair.
			AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[]{"0-4294967295"});
			Com2SecMeta = new UcsPropertyMeta("Com2Sec", "com2Sec", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"None", "disabled", "full", "limited"}, new string[]{"0-4294967295"});
			// Community strings are limited to 0–18 characters from this set, which has no space,
			// '&', ';', '?', '@' or quote characters; TrapCommunityMeta uses the identical
			// pattern.
			CommunityMeta = new UcsPropertyMeta("Community", "community", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[!#$%\(\)\*\+,\-\./:<=\[\]\^_\{\}~a-zA-Z0-9]{0,18}", new string[] {}, new string[]{"0-4294967295"});
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[]{"0-4294967295"});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[]{"0-4294967295"});
			// EngineId is Implicit and belongs to a later version than most properties here, and
			// the class exposes it only through a getter.
			EngineIdMeta = new UcsPropertyMeta("EngineId", "engineId", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.Implicit, 0, 255, null, new string[] {}, new string[]{"0-4294967295"});
			// The key is capped at 27 characters by both the length bounds and the pattern, and
			// the pattern rejects '#', '!' and '&'.
			EngineIdKeyMeta = new UcsPropertyMeta("EngineIdKey", "engineIdKey", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 27, @"[^#!&]{0,27}", new string[] {}, new string[]{"0-4294967295"});
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[]{"0-4294967295"});
			// Port is the only numeric property and its allowed range is 1–65535; the Port setter
			// itself does not enforce this.
			PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[]{"1-65535"});
			ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"all", "none", "tcp", "udp"}, new string[]{"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[]{"0-4294967295"});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});
			SysContactMeta = new UcsPropertyMeta("SysContact", "sysContact", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] {}, new string[]{"0-4294967295"});
			SysLocationMeta = new UcsPropertyMeta("SysLocation", "sysLocation", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] {}, new string[]{"0-4294967295"});
			TrapCommunityMeta = new UcsPropertyMeta("TrapCommunity", "trapCommunity", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[!#$%\(\)\*\+,\-\./:<=\[\]\^_\{\}~a-zA-Z0-9]{0,18}", new string[] {}, new string[]{"0-4294967295"});

			// Class descriptor: XML element "commSnmp", relative name "snmp-svc", permitted child
			// classes CommSnmpTrap and CommSnmpUser, and the full list of fifteen property metas.
			Meta = new UcsMoMeta("CommSnmp", "commSnmp", "snmp-svc", _VersionMeta.Version151f, UcsMoMeta.AccessType.Server, new string[] {"CommSnmpTrap", "CommSnmpUser"}, new string[] {"admin","read-only","user"}, new UcsPropertyMeta[] {AdminStateMeta, Com2SecMeta, CommunityMeta, DescrMeta, DnMeta, EngineIdMeta, EngineIdKeyMeta, NameMeta, PortMeta, ProtoMeta, RnMeta, StatusMeta, SysContactMeta, SysLocationMeta, TrapCommunityMeta});
			ModularMeta = CommSnmpModular.Meta;
		}


		#region Property methods

		private string adminState;
		private string childAction;
		private string com2Sec;
		private string community;
		private string descr;
		private string engineId;
		private string engineIdKey;
		private string name;
		private uint port;
		private string proto;
		private string sysContact;
		private string sysLocation;
		private string trapCommunity;

		/// <summary>
		/// 0xFFF is twelve set bits: bits 0–3 are what WriteXml tests for dn, rn, status and the
		/// extra properties, and bits 4–11 belong to the eight settable properties below, so a
		/// Dirty write then emits every attribute.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = 0x00000FFFU;
		}
		public string AdminState {
			get {
				return this.adminState;
			}

			set {
				// Bit 4 (value 16) flags adminState for a Dirty write; the setter stores the value
				// without checking it against AdminStateMeta.
				this.dirtyMask0 |= ((uint)1 << 4);
				this.adminState = value;
			}
		}
		/// <summary>
		/// Only LoadFromXml fills this, and WriteXml outputs it only under the plain Write option.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}
		public string Com2Sec {
			get {
				return this.com2Sec;
			}

			set {
				this.dirtyMask0 |= ((uint)1 << 5);
				this.com2Sec = value;
			}
		}
		public string Community {
			get {
				return this.community;
			}

			set {
				this.dirtyMask0 |= ((uint)1 << 6);
				this.community = value;
			}
		}
		/// <summary>
		/// Descr, EngineId, Name and Proto have getters only and no dirty bit, so they change only
		/// through LoadFromXml and are serialized only under the Write option.
		/// </summary>
		public string Descr {
			get {
				return this.descr;
			}
		}
		public string EngineId {
			get {
				return this.engineId;
			}
		}
		public string EngineIdKey {
			get {
				return this.engineIdKey;
			}

			set {
				this.dirtyMask0 |= ((uint)1 << 7);
				this.engineIdKey = value;
			}
		}
		public string Name {
			get {
				return this.name;
			}
		}
		public uint Port {
			get {
				return this.port;
			}

			// Bit 8 flags the port; any uint is accepted here, including 0 and values above 65535.
			set {
				this.dirtyMask0 |= ((uint)1 << 8);
				this.port = value;
			}
		}
		public string Proto {
			get {
				return this.proto;
			}
		}
		public string SysContact {
			get {
				return this.sysContact;
			}

			set {
				this.dirtyMask0 |= ((uint)1 << 9);
				this.sysContact = value;
			}
		}
		public string SysLocation {
			get {
				return this.sysLocation;
			}

			set {
				this.dirtyMask0 |= ((uint)1 << 10);
				this.sysLocation = value;
			}
		}
		public string TrapCommunity {
			get {
				return this.trapCommunity;
			}

			set {
				this.dirtyMask0 |= ((uint)1 << 11);
				this.trapCommunity = value;
			}
		}
		/// <summary>
		/// These masks must match the shifts hard-coded in the setters; changing a bit in one place
		/// without the other makes Dirty writes skip or misreport that attribute.
		/// </summary>
		private const uint FLD_MASK0_ADMINSTATE = ((uint)1 << 4);
		private const uint FLD_MASK0_COM2SEC = ((uint)1 << 5);
		private const uint FLD_MASK0_COMMUNITY = ((uint)1 << 6);
		private const uint FLD_MASK0_ENGINEIDKEY = ((uint)1 << 7);
		private const uint FLD_MASK0_PORT = ((uint)1 << 8);
		private const uint FLD_MASK0_SYSCONTACT = ((uint)1 << 9);
		private const uint FLD_MASK0_SYSLOCATION = ((uint)1 << 10);
		private const uint FLD_MASK0_TRAPCOMMUNITY = ((uint)1 << 11);
		private const uint FLD_MASK0 = 0x00000FFFU;

		/// <summary>
		/// Standard override for adding child ManagedObjects.  Used internally to populate the managed object hierarchy.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			// The cast throws InvalidCastException when mo is not a UcsBase.
			this.child.Add((UcsBase)mo);
		}
		#endregion

		#region Constructors

		public CommSnmp() {
		}
		#endregion

		#region Serialization/Deserialization

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Write) {
			// The default element name is the one given in Meta.
			WriteXml(w, "commSnmp", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Write) {
			// In Dirty mode an unchanged object writes nothing at all, not even its element or its
			// children.
			if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Outside Dirty mode every writable attribute is written; in Dirty mode only those
			// whose bit is set, so for example a mask of 0x10 writes just adminState among these.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)) {
				w.WriteAttributeString("adminState", this.adminState);
			}
			if (option == WriteXmlOption.Write) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_COM2SEC) != 0)) {
				w.WriteAttributeString("com2Sec", this.com2Sec);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_COMMUNITY) != 0)) {
				w.WriteAttributeString("community", this.community);
			}
			if (option == WriteXmlOption.Write) {
				w.WriteAttributeString("descr", this.descr);
			}
			// dn, rn, status and the extra properties use literal bits 0–3 instead of named
			// constants.
			if ( (option != WriteXmlOption.Dirty ) || ((dirtyMask0 & (1 << 0)) != 0)) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.Write) {
				w.WriteAttributeString("engineId", this.engineId);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ENGINEIDKEY) != 0)) {
				w.WriteAttributeString("engineIdKey", this.engineIdKey);
			}
			if (option == WriteXmlOption.Write) {
				w.WriteAttributeString("name", this.name);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PORT) != 0)) {
				// XmlConvert produces culture-independent text, for example 161 becomes "161".
				w.WriteAttributeString("port", System.Xml.XmlConvert.ToString((uint)this.port));
			}
			if (option == WriteXmlOption.Write) {
				w.WriteAttributeString("proto", this.proto);
			}
			if ( (option != WriteXmlOption.Dirty ) || ((dirtyMask0 & (1 << 1)) != 0)) {
				w.WriteAttributeString("rn", this.rn);
			}
			if ( (option != WriteXmlOption.Dirty ) || ((dirtyMask0 & (1 << 2)) != 0)) {
				w.WriteAttributeString("status", this.status);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_SYSCONTACT) != 0)) {
				w.WriteAttributeString("sysContact", this.sysContact);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_SYSLOCATION) != 0)) {
				w.WriteAttributeString("sysLocation", this.sysLocation);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TRAPCOMMUNITY) != 0)) {
				w.WriteAttributeString("trapCommunity", this.trapCommunity);
			}
			if ( (option != WriteXmlOption.Dirty ) || ((dirtyMask0 & (1 << 3)) != 0)) {
				// Keys were stored with an uppercased first letter on load, and lowering it here
				// restores the attribute name as read, e.g. "Foo" back to "foo".
				foreach (string key in this.xtraProperty.Keys) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
			// Children are written after all attributes and before the closing tag, since
			// attributes cannot follow child content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
			// Captured before moving through attributes, because once the reader sits on an
			// attribute IsEmptyElement no longer reports on the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "adminState" :
							this.adminState = r.Value;
							break;

						case "childAction" :
							this.childAction = r.Value;
							break;

						case "com2Sec" :
							this.com2Sec = r.Value;
							break;

						case "community" :
							this.community = r.Value;
							break;

						case "descr" :
							this.descr = r.Value;
							break;

						case "dn" :
							this.dn = r.Value;
							break;

						case "engineId" :
							this.engineId = r.Value;
							break;

						case "engineIdKey" :
							this.engineIdKey = r.Value;
							break;

						case "name" :
							this.name = r.Value;
							break;

						case "port" :
							// XmlConvert throws on text that is not an unsigned 32-bit number,
							// such as "-1" or "abc"; the catch below then files the raw text under
							// "Port" and the field keeps its previous value.
							this.port = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						case "proto" :
							this.proto = r.Value;
							break;

						case "rn" :
							this.rn = r.Value;
							break;

						case "status" :
							this.status = r.Value;
							break;

						case "sysContact" :
							this.sysContact = r.Value;
							break;

						case "sysLocation" :
							this.sysLocation = r.Value;
							break;

						case "trapCommunity" :
							this.trapCommunity = r.Value;
							break;

						default :
							// Unrecognized attributes are kept by name with the first letter
							// uppercased so WriteXml can echo them back.
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception) {
					// Any attribute whose assignment throws is preserved as an extra property
					// instead of aborting the load.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no content or end tag, so reading further would consume the
			// following sibling's nodes.
			if (isEmpty) {
				return;
			}
			// Each child's LoadFromXml is expected to read through its own end tag, so the first
			// EndElement seen here closes this element.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The model type comes from the handle when one is supplied, otherwise UNDEFINED;
				// a non-null handle must be a ZalveroHandle or the cast throws.
				UcsBase obj = ClassFactory.CreateObject(r.Name, handle==null ? ModelType.UNDEFINED : ((ZalveroHandle)handle).ModelType);
				child.Add(obj);
				obj.LoadFromXml(r, handle);
			}
		}
		#endregion

		#region Static methods
		/// <summary>
		/// The relative name is fixed because only one SNMP service exists under its parent;
		/// string.Format with no arguments returns "snmp-svc" unchanged, matching the name in Meta.
		/// </summary>
		public static string MakeRn(){
			return string.Format("snmp-svc");
		}
		#endregion
	}
}

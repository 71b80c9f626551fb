/*
 * Models a route entry as a managed object whose state round-trips through XML. The static
 * constructor builds one property descriptor per attribute, plus an object descriptor whose rn
 * template matches MakeRn. The Name and ChildAction setters set bits in dirtyMask0, and WriteXml
 * reads those bits when asked for dirty output. Attributes without a bit (destinationIp,
 * destinationNetmask, peerDn, prefix, routeIP, sacl, switchId) are written only under the All
 * option. LoadFromXml fills fields from attributes, keeps unknown or unparsable ones in
 * xtraProperty, then builds child objects recursively through ClassFactory.
 */
using Calranex.Ucs.Core;
using System;

namespace Calranex.Fenvezo
{
	///<summary>
	/// Summary for SwIpRoute UcsMoMeta managed object.
	///</summary>
	public class SwIpRoute : FenvezoManagedObject
	{
		#region constants.
		/// <summary>
		/// Allowed values for SwitchId, passed to SwitchIdMeta as its value list.
		/// </summary>
		public const string SWITCH_ID_A = "A";
		public const string SWITCH_ID_B = "B";
		public const string SWITCH_ID_NONE = "NONE";
		#endregion

		#region fields.
		/// <summary>
		/// One bit per tracked attribute in dirtyMask0; bits 0 to 5 cover six attributes, so
		/// FLD_MASK0 combines to 0x3F.
		/// </summary>
		private const uint FLD_MASK0_DN = 1u << 0;
		private const uint FLD_MASK0_RN = 1u << 1;
		private const uint FLD_MASK0_STATUS = 1u << 2;
		private const uint FLD_MASK0_XTRAPROPERTY = 1u << 3;
		private const uint FLD_MASK0_CHILDACTION = 1u << 4;
		private const uint FLD_MASK0_NAME = 1u << 5;
		private const uint FLD_MASK0 = FLD_MASK0_DN 
				| FLD_MASK0_RN
				| FLD_MASK0_STATUS
				| FLD_MASK0_XTRAPROPERTY
				| FLD_MASK0_CHILDACTION 
				| FLD_MASK0_NAME
				;

		private string childAction;
		private string destinationIp;
		private string destinationNetmask;
		private string name;
		private string peerDn;
		private ushort prefix;
		private string routeIP;
		private string sacl;
		private string switchId;
		#endregion

		#region constructors

		/// <summary>
		/// Runs once, before the type is first used, and assigns the static readonly descriptor
		/// fields, which can only be set here or at their declarations.
		/// </summary>
		static SwIpRoute()
		{
			UcsVersion   DestinationIpMask0 = _VersionMeta.Version221b;		
			DestinationIpMeta = new UcsPropertyMeta("DestinationIp", "destinationIp", 
					typeof(string),
					DestinationIpMask0, 
					UcsPropertyMeta.AccessType.Internal, 
					0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] {@"0-4294967295"});

			UcsVersion   DestinationNetmaskMask0 = _VersionMeta.Version221b;		
			DestinationNetmaskMeta = new UcsPropertyMeta("DestinationNetmask", "destinationNetmask", 
					typeof(string),
					DestinationNetmaskMask0, 
					UcsPropertyMeta.AccessType.Internal, 
					0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] {@"0-4294967295"});

			UcsVersion   DnMask0 = _VersionMeta.Version221b;		
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),
					DnMask0, 
					UcsPropertyMeta.AccessType.Internal, 
					0, 256, null, new string[] {}, new string[] {@"0-4294967295"});

			UcsVersion   NameMask0 = _VersionMeta.Version221b;		
			// Name is the only property with Naming access; its value fills [Name] in the rn
			// template below. The pattern allows 1 to 16 characters drawn from letters, digits and
			// - . : _.
			NameMeta = new UcsPropertyMeta("Name", "name", 
					typeof(string),
					NameMask0, 
					UcsPropertyMeta.AccessType.Naming, 
					null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {@"0-4294967295"});

			UcsVersion   PeerDnMask0 = _VersionMeta.Version221b;		
			PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string),
					PeerDnMask0, 
					UcsPropertyMeta.AccessType.Internal, 
					0, 256, null, new string[] {}, new string[] {@"0-4294967295"});

			UcsVersion   PrefixMask0 = _VersionMeta.Version221b;		
			PrefixMeta = new UcsPropertyMeta("Prefix", "prefix", 
					typeof(ushort),
					PrefixMask0, 
					UcsPropertyMeta.AccessType.Internal, 
					null, null, null, new string[] {}, new string[] {@"0-65535"});

			UcsVersion   RnMask0 = _VersionMeta.Version221b;		
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string),
					RnMask0, 
					UcsPropertyMeta.AccessType.Internal, 
					0, 256, null, new string[] {}, new string[] {@"0-4294967295"});

			UcsVersion   RouteIPMask0 = _VersionMeta.Version221b;		
			RouteIPMeta = new UcsPropertyMeta("RouteIP", "routeIP", 
					typeof(string),
					RouteIPMask0, 
					UcsPropertyMeta.AccessType.Internal, 
					0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] {@"0-4294967295"});

			// Sacl is tied to Version302a, while every other property here uses Version221b.
			UcsVersion   SaclMask0 = _VersionMeta.Version302a;		
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", 
					typeof(string),
					SaclMask0, 
					UcsPropertyMeta.AccessType.Internal, 
					null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {@"0-4294967295"});

			// The pattern allows up to four comma-separated keywords, for example
			// "created,modified".
			UcsVersion   StatusMask0 = _VersionMeta.Version221b;		
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string),
					StatusMask0, 
					UcsPropertyMeta.AccessType.ReadOnly, 
					null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});

			UcsVersion   SwitchIdMask0 = _VersionMeta.Version221b;		
			SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", 
					typeof(string),
					SwitchIdMask0, 
					UcsPropertyMeta.AccessType.Internal, 
					null, null, null, new string[] { SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE, }, new string[] {@"0-4294967295"});

			UcsVersion   SwIpRouteVersion = _VersionMeta.Version221b;

			// The rn template "ip-route-[Name]" mirrors MakeRn, so a route named "r1" gets the rn
			// "ip-route-r1".
			Meta = new UcsMoMeta("SwIpRoute", "swIpRoute", "ip-route-[Name]", 
					SwIpRouteVersion,  UcsMoMeta.AccessType.ReadWrite, 
					new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { 
					DestinationIpMeta
				, DestinationNetmaskMeta
				, DnMeta
				, NameMeta
				, PeerDnMeta
				, PrefixMeta
				, RnMeta
				, RouteIPMeta
				, SaclMeta
				, StatusMeta
				, SwitchIdMeta
				 });
		}
		#endregion

		#region accessors and mutators.

		/// <summary>
		/// Assigns rather than ORs, setting all six tracked bits at once, so a following dirty-mode
		/// WriteXml emits every tracked attribute; untracked ones still need the All option.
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
			set
			{
				// Setters OR in their own bit and never clear others, so bits accumulate until
				// dirtyMask0 is reassigned.
				this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}

		/// <summary>
		/// No setter; outside callers see only what LoadFromXml stored.
		/// </summary>
		public string DestinationIp
		{
			get
			{
				return this.destinationIp;
			}
		}

		public string DestinationNetmask
		{
			get
			{
				return this.destinationNetmask;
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
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}

		public string PeerDn
		{
			get
			{
				return this.peerDn;
			}
		}

		public ushort Prefix
		{
			get
			{
				return this.prefix;
			}
		}

		public string RouteIP
		{
			get
			{
				return this.routeIP;
			}
		}

		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}

		public string SwitchId
		{
			get
			{
				return this.switchId;
			}
		}

		#endregion

		#region methods.

		/// <summary>
		/// The cast throws InvalidCastException if mo does not derive from UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "swIpRoute", option);
		}

		/// <summary>
		/// In Dirty mode, nothing is written, not even an empty element, when IsDirty reports
		/// false. A tracked attribute is written unless the mode is Dirty and its bit is clear. An
		/// untracked attribute needs the mode to equal All exactly, so any other mode omits it.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("destinationIp", this.destinationIp);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("destinationNetmask", this.destinationNetmask);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) 
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
			{
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("peerDn", this.peerDn);
			}
			if (option == WriteXmlOption.All) 
			{
				// XmlConvert writes culture-invariant digits, matching the XmlConvert.ToUInt16
				// parse in LoadFromXml.
				w.WriteAttributeString("prefix", System.Xml.XmlConvert.ToString(this.prefix));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) 
			{
				w.WriteAttributeString("rn", this.rn);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("routeIP", this.routeIP);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0) 
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("switchId", this.switchId);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0) 
			{
				// Keys were stored through FirstCharUpper on load and are written back through
				// FirstCharLower.
				foreach(string key in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key),
							this.xtraProperty[key]);
				}
			}
			// Children are written only after every attribute, because attributes can no longer be
			// added once child content starts.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
		{
			// Captured before MoveToNextAttribute, because on an attribute node IsEmptyElement is
			// false and would no longer describe the element.
			bool isEmpty = r.IsEmptyElement;
			base.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// If a value fails to parse, for example a prefix of "70000" overflowing ushort,
				// the catch stores the raw string in xtraProperty instead of aborting the load.
				try
				{
					switch (r.Name)
					{
					case "childAction":
						this.childAction = r.Value;
						break;
					case "destinationIp":
						this.destinationIp = r.Value;
						break;
					case "destinationNetmask":
						this.destinationNetmask = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "peerDn":
						this.peerDn = r.Value;
						break;
					case "prefix":
						this.prefix = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "rn":
						this.rn = r.Value;
						break;
					case "routeIP":
						this.routeIP = r.Value;
						break;
					case "sacl":
						this.sacl = r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "switchId":
						this.switchId = r.Value;
						break;
					default:
						// Unknown attribute names are kept so that WriteXml echoes them back.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's following nodes.
			if (isEmpty)
			{
				return;
			}

			// Each child element is created by name, added, then loaded recursively. Because the
			// child's load reads through its own end tag, the next EndElement seen here closes
			// this element. Text and other node types are skipped.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}
		#endregion

		#region naming functions

		/// <summary>
		/// MakeRn("r1") returns "ip-route-r1"; name is not checked against NameMeta's pattern.
		/// </summary>
		public static string MakeRn(string name)
		{
			return String.Format("ip-route-{0}", name);
		}

		#endregion
		#region Property Meta

		public static readonly UcsPropertyMeta DestinationIpMeta;

		public static readonly UcsPropertyMeta DestinationNetmaskMeta;

		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta NameMeta;

		public static readonly UcsPropertyMeta PeerDnMeta;

		public static readonly UcsPropertyMeta PrefixMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta RouteIPMeta;

		public static readonly UcsPropertyMeta SaclMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsPropertyMeta SwitchIdMeta;

		#endregion

		#region Mo Meta

		public static readonly UcsMoMeta Meta;

		#endregion

		#region Access Privileges

		/// <summary>
		/// Same list as the privilege array handed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "read-only" };

		#endregion

	}
}

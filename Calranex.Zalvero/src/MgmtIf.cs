using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	/// <summary>
	/// The management controller's network interface: its addresses, DNS and DHCP settings.
	/// </summary>
	public class MgmtIf : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DhcpEnableMeta = new UcsPropertyMeta("DhcpEnable", "dhcpEnable", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DnsAlternateMeta = new UcsPropertyMeta("DnsAlternate", "dnsAlternate", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DnsPreferredMeta = new UcsPropertyMeta("DnsPreferred", "dnsPreferred", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DnsUsingDhcpMeta = new UcsPropertyMeta("DnsUsingDhcp", "dnsUsingDhcp", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta ExtEnabledMeta = new UcsPropertyMeta("ExtEnabled", "extEnabled", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta ExtGwMeta = new UcsPropertyMeta("ExtGw", "extGw", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta ExtIpMeta = new UcsPropertyMeta("ExtIp", "extIp", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta ExtMaskMeta = new UcsPropertyMeta("ExtMask", "extMask", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta HostnameMeta = new UcsPropertyMeta("Hostname", "hostname", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SubjectMeta = new UcsPropertyMeta("Subject", "subject", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta V4IPAddrMeta = new UcsPropertyMeta("V4IPAddr", "v4IPAddr", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtIf", "mgmtIf", "if-1", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] { "IpBlocking", "IpFiltering", "FaultInst" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DhcpEnableMeta, DnMeta, DnsAlternateMeta, DnsPreferredMeta, DnsUsingDhcpMeta, ExtEnabledMeta, ExtGwMeta, ExtIpMeta, ExtMaskMeta, HostnameMeta, MacMeta, RnMeta, StatusMeta, SubjectMeta, V4IPAddrMeta });

		#region Property Map
		private const uint FLD_MASK0_DHCPENABLE = 0x10u;
		private const uint FLD_MASK0_DNSALTERNATE = 0x20u;
		private const uint FLD_MASK0_DNSPREFERRED = 0x40u;
		private const uint FLD_MASK0_DNSUSINGDHCP = 0x80u;
		private const uint FLD_MASK0_EXTENABLED = 0x100u;
		private const uint FLD_MASK0_EXTGW = 0x200u;
		private const uint FLD_MASK0_EXTIP = 0x400u;
		private const uint FLD_MASK0_EXTMASK = 0x800u;
		private const uint FLD_MASK0_HOSTNAME = 0x1000u;
		private const uint FLD_MASK0_V4IPADDR = 0x2000u;
		private const uint FLD_MASK0 = 0x3fffu;
		#endregion Property Map

		private string dhcpEnable;
		private string dnsAlternate;
		private string dnsPreferred;
		private string dnsUsingDhcp;
		private string extEnabled;
		private string extGw;
		private string extIp;
		private string extMask;
		private string hostname;
		private string mac;
		private string subject;
		private string v4IPAddr;

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		public string DhcpEnable
		{
			get { return dhcpEnable; }
			set { dirtyMask0 |= FLD_MASK0_DHCPENABLE; dhcpEnable = value; }
		}

		public string DnsAlternate
		{
			get { return dnsAlternate; }
			set { dirtyMask0 |= FLD_MASK0_DNSALTERNATE; dnsAlternate = value; }
		}

		public string DnsPreferred
		{
			get { return dnsPreferred; }
			set { dirtyMask0 |= FLD_MASK0_DNSPREFERRED; dnsPreferred = value; }
		}

		public string DnsUsingDhcp
		{
			get { return dnsUsingDhcp; }
			set { dirtyMask0 |= FLD_MASK0_DNSUSINGDHCP; dnsUsingDhcp = value; }
		}

		public string ExtEnabled
		{
			get { return extEnabled; }
			set { dirtyMask0 |= FLD_MASK0_EXTENABLED; extEnabled = value; }
		}

		public string ExtGw
		{
			get { return extGw; }
			set { dirtyMask0 |= FLD_MASK0_EXTGW; extGw = value; }
		}

		public string ExtIp
		{
			get { return extIp; }
			set { dirtyMask0 |= FLD_MASK0_EXTIP; extIp = value; }
		}

		public string ExtMask
		{
			get { return extMask; }
			set { dirtyMask0 |= FLD_MASK0_EXTMASK; extMask = value; }
		}

		public string Hostname
		{
			get { return hostname; }
			set { dirtyMask0 |= FLD_MASK0_HOSTNAME; hostname = value; }
		}

		public string Mac
		{
			get { return mac; }
		}

		public string Subject
		{
			get { return subject; }
		}

		public string V4IPAddr
		{
			get { return v4IPAddr; }
			set { dirtyMask0 |= FLD_MASK0_V4IPADDR; v4IPAddr = value; }
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "mgmtIf", option);
		}

		/// <summary>
		/// Read-only attributes go out only with All; dn, rn, status, the settable attributes and the
		/// extra attributes also with a Dirty write when their bit is set.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DHCPENABLE) != 0) w.WriteAttributeString("dhcpEnable", dhcpEnable);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & DnMask) != 0) w.WriteAttributeString("dn", dn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DNSALTERNATE) != 0) w.WriteAttributeString("dnsAlternate", dnsAlternate);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DNSPREFERRED) != 0) w.WriteAttributeString("dnsPreferred", dnsPreferred);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DNSUSINGDHCP) != 0) w.WriteAttributeString("dnsUsingDhcp", dnsUsingDhcp);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_EXTENABLED) != 0) w.WriteAttributeString("extEnabled", extEnabled);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_EXTGW) != 0) w.WriteAttributeString("extGw", extGw);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_EXTIP) != 0) w.WriteAttributeString("extIp", extIp);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_EXTMASK) != 0) w.WriteAttributeString("extMask", extMask);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_HOSTNAME) != 0) w.WriteAttributeString("hostname", hostname);
			if (option == WriteXmlOption.All) w.WriteAttributeString("mac", mac);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & RnMask) != 0) w.WriteAttributeString("rn", rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StatusMask) != 0) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("subject", subject);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_V4IPADDR) != 0) w.WriteAttributeString("v4IPAddr", v4IPAddr);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & XtraPropMask) != 0)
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
		/// Reads the attributes, keeping unknown ones (and values that fail to parse) in XtraProperty,
		/// then the child elements up to the matching end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "dhcpEnable":
							this.dhcpEnable = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "dnsAlternate":
							this.dnsAlternate = r.Value;
							break;
						case "dnsPreferred":
							this.dnsPreferred = r.Value;
							break;
						case "dnsUsingDhcp":
							this.dnsUsingDhcp = r.Value;
							break;
						case "extEnabled":
							this.extEnabled = r.Value;
							break;
						case "extGw":
							this.extGw = r.Value;
							break;
						case "extIp":
							this.extIp = r.Value;
							break;
						case "extMask":
							this.extMask = r.Value;
							break;
						case "hostname":
							this.hostname = r.Value;
							break;
						case "mac":
							this.mac = r.Value;
							break;
						case "rn":
							this.rn = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "subject":
							this.subject = r.Value;
							break;
						case "v4IPAddr":
							this.v4IPAddr = r.Value;
							break;
						default:
							this.xtraProperty[CoreUtils.FirstCharUpper(r.Name)] = r.Value;
							break;
					}
				}
				catch (Exception)
				{
					this.xtraProperty[CoreUtils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement) return;
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase c = ClassFactory.CreateObject(r.Name, (handle is ZalveroHandle) ? ((ZalveroHandle)handle).ModelType : ModelType.Classic);
					this.child.Add(c);
					c.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// The relative name "if-1".
		/// </summary>
		public static string MakeRn()
		{
			return "if-1";
		}
	}
}

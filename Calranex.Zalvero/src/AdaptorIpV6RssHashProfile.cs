/*
 * Maps one IPv6 RSS hash profile object to and from XML and records which attributes changed.
 * LoadFromXml fills the backing fields from attributes, keeps unknown attributes in xtraProperty
 * and builds child objects recursively. The IpHash and TcpHash setters set bits in dirtyMask0, and
 * WriteXml emits either every attribute or, in Dirty mode, only the attributes whose bit is set.
 * MarkDirty sets every bit, so a later Dirty write sends all of them.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero{
	public class AdaptorIpV6RssHashProfile : ZalveroManagedObject{
		/// <summary>
		/// WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 inline for dn, rn, status and the extra
		/// properties. These two constants add ipHash and tcpHash, and FLD_MASK0 is the OR of all
		/// six bits (0x3f).
		/// </summary>
		private const uint FLD_MASK0_IPHASH = 0x10u;
		private const uint FLD_MASK0_TCPHASH = 0x20u;
		private const uint FLD_MASK0 = 0x3fu;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read, 0x0, 0xff, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Accepted values include both the capitalised and the lower-case forms of Enabled and
		/// Disabled.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta IpHashMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IpHash", "ipHash", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read, null, null, null, new string[]{"Disabled", "Enabled", "disabled", "enabled"}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read, 0x0, 0xff, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta TcpHashMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TcpHash", "tcpHash", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read, null, null, null, new string[]{"Disabled", "Enabled", "disabled", "enabled"}, new string[]{"0-4294967295"});

		/// <summary>
		/// The rn prefix given here, ipv6-rss-hash, is the same string that MakeRn returns.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorIpV6RssHashProfile", "adaptorIpV6RssHashProfile", "ipv6-rss-hash", _VersionMeta.Version151f, UcsMoMeta.AccessType.RW, new string[]{}, new string[]{"admin","read-only","user"}, new UcsPropertyMeta[]{ DnMeta,IpHashMeta,RnMeta,StatusMeta,TcpHashMeta} );
		public static readonly UcsMoMeta ModularMeta = AdaptorIpV6RssHashProfileModular.Meta;
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		private string childAction;
		/// <summary>
		/// childAction has no setter and no dirty bit, and WriteXml emits it only in Normal mode,
		/// never in Dirty mode.
		/// </summary>
		protected internal string ChildAction {
			get { return childAction; }
		} private string ipHash;
		public string IpHash {
			get { return ipHash; }
			// Example: with dirtyMask0 at 0, setting IpHash leaves it at 0x10. A Dirty write then
			// includes ipHash but not dn, rn, status or tcpHash.
			set { dirtyMask0 |= FLD_MASK0_IPHASH; ipHash = value; }
		} private string tcpHash;
		public string TcpHash {
			get { return tcpHash; }
			set { dirtyMask0 |= FLD_MASK0_TCPHASH; tcpHash = value; }
		}

		public static string[] AccessPrivilege = new string[] {"admin","user","read-only"};
		public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal) {
			WriteXml(w, "adaptorIpV6RssHashProfile", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal) {
			// In Dirty mode nothing is written, not even the element, when IsDirty reports no
			// change.
			if ((option == WriteXmlOption.Dirty)&&(!this.IsDirty())) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("childAction", childAction);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0)) w.WriteAttributeString("dn", dn);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_IPHASH) != 0)) w.WriteAttributeString("ipHash", ipHash);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0)) w.WriteAttributeString("rn", rn);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0)) w.WriteAttributeString("status", status);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TCPHASH) != 0)) w.WriteAttributeString("tcpHash", tcpHash);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0)){
				foreach(string key in xtraProperty.Keys) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
			// This is read before moving to the attributes, because once the reader sits on an
			// attribute IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
					case "childAction":
						// Fields are assigned directly rather than through the setters, so loading
						// leaves dirtyMask0 unchanged.
						childAction = r.Value;
					break;
					case "dn":
						dn = r.Value;
					break;
					case "ipHash":
						ipHash = r.Value;
					break;
					case "rn":
						rn = r.Value;
					break;
					case "status":
						status = r.Value;
					break;
					case "tcpHash":
						tcpHash = r.Value;
					break;
					default:
						// Unknown attribute names are kept with their first letter upper-cased,
						// and WriteXml lower-cases it again when writing them back.
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
					}
				}
				catch(Exception) {
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (isEmpty) return;
			// The loop returns at the first end tag. That tag is this element's own only if each
			// child's LoadFromXml consumes its subtree through its own end tag.
			while(r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// Without a handle the child type is resolved for the Classic model; otherwise the
				// handle's model type is used, so a non-null handle must be a ZalveroHandle or the
				// cast throws.
				UcsBase c = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Classic : ((ZalveroHandle)handle).ModelType);
				child.Add(c);
				c.LoadFromXml(r, handle);
			}
		}

		public static string MakeRn() {
			string rn = "ipv6-rss-hash";
			return rn;
		}
	}
}

/*
 * Represents a lease record (IP, MAC, hostname, start and end times) as a managed object. Static
 * metadata describes each property's XML name, access type and value pattern. Private fields hold
 * the values, and only ChildAction and Ip have setters. LoadFromXml fills the fields from an
 * element's attributes and recursively builds child objects. WriteXml writes the values back,
 * using dirtyMask0 so that Dirty mode emits only attributes whose bit is set. MakeRn builds the
 * relative name in the "lease-[Ip]" form that Meta records.
 */
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo {
	using System;
	using System.Xml;
	/// <summary>
	/// DhcpLease is a auto generated managed object
	/// class
	/// </summary>
	public class DhcpLease : FenvezoManagedObject
	{
		/// <summary>
		/// The method to mark the MO as Dirty. This method keeps track of the dirty fields.
		/// </summary>
		public override void MarkDirty()	
		{		
			// Sets every dirty bit at once. 0x3f is the OR of the six bits used in WriteXml (0x01
			// dn, 0x02 rn, 0x04 status, 0x08 extra properties, 0x10 childAction, 0x20 ip), so a
			// following Dirty-mode write includes all of them.
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Named bits for the two fields that have setters; bits 0x01 through 0x08 appear as plain
		/// numbers in WriteXml for dn, rn, status and the extra properties.
		/// </summary>
		const uint FLD_MASK0_CHILDACTION = 0x10;
		const uint FLD_MASK0_IP = 0x20;
		const uint FLD_MASK0 = 0x3f;

		/// <summary>
		/// The Meta information for the managed class.
		/// </summary>
		public static readonly UcsPropertyMeta CliIdMeta = new UcsPropertyMeta("CliId", "cliId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 1, 128 , null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta CookieMeta = new UcsPropertyMeta("Cookie", "cookie", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510 , null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Ends and Starts carry a pattern of four-digit year, two-digit month and day, a 'T',
		/// two-digit hour, minute and second, and an optional dot with three digits; they are kept
		/// as strings and never parsed here.
		/// </summary>
		public static readonly UcsPropertyMeta EndsMeta = new UcsPropertyMeta("Ends", "ends", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta HostnameMeta = new UcsPropertyMeta("Hostname", "hostname", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta IntfMeta = new UcsPropertyMeta("Intf", "intf", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Ip is the only ReadWrite property of the lease and also forms the relative name; its
		/// pattern asks for four dot-separated groups of one to three digits.
		/// </summary>
		public static readonly UcsPropertyMeta IpMeta = new UcsPropertyMeta("Ip", "ip", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 256 , @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Mac's pattern accepts six colon-separated pairs of hex digits in either case, or the
		/// single character 0.
		/// </summary>
		public static readonly UcsPropertyMeta MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Sacl's pattern is a comma-separated list of up to five of none, del, mod, addchild and
		/// cascade.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StartsMeta = new UcsPropertyMeta("Starts", "starts", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is Implicit and ReadWrite; its pattern allows up to four of removed, created,
		/// modified and deleted, separated by commas.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit | UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The naming pattern "lease-[Ip]" matches what MakeRn produces; the property array lists
		/// all twelve property metas, and ChildAction is not among them.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("DhcpLease", "dhcpLease", "lease-[Ip]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}
				, new UcsPropertyMeta[] { CliIdMeta, CookieMeta, DnMeta, EndsMeta, HostnameMeta, IntfMeta, IpMeta, MacMeta, RnMeta, SaclMeta, StartsMeta, StatusMeta });
		/// <summary>
		/// Holds the same privilege as Meta, but the two are separate arrays, so changing one does
		/// not change the other.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "read-only" };

		/// <summary>
		/// Filled directly by LoadFromXml; most have only getters, so code outside this class or
		/// its subclasses can change them only by loading XML.
		/// </summary>
		private string childAction;
		private string cliId;
		private string cookie;
		private string ends;
		private string hostname;
		private string intf;
		private string ip;
		private string mac;
		private string sacl;
		private string starts;                          
		/// <summary>
		/// Only ChildAction and Ip record a dirty bit when set; assigning the fields directly, as
		/// LoadFromXml does, leaves dirtyMask0 unchanged.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } } 
		public string CliId { get { return cliId; } }
		public string Cookie { get { return cookie; } }
		public string Ends { get { return ends; } }
		public string Hostname { get { return hostname; } }
		public string Intf { get { return intf; } }
		public string Ip { get { return ip; } set { dirtyMask0 |= FLD_MASK0_IP; ip = value; } }                          
		public string Mac { get { return mac; } }
		public string Sacl { get { return sacl; } }
		public string Starts { get { return starts; } }
		#region Constructor
		/// <summary>
		/// constructor.
		/// </summary>
		public DhcpLease()
		{
		}
		
		/// <summary>
		/// Adds a child MO. It relates this child to the new parent MO.
		/// </summary>
		/// <param name="mo">The child MO to add.</param>
		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException if mo is a ManagedObject that is not a UcsBase.
			child.Add((UcsBase)mo);
		}
		#endregion

		#region Serialize/Deserialize
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "dhcpLease", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes no element at all, not even an empty one,
			// so its children are skipped too.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
						if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
			{
				w.WriteAttributeString("childAction", childAction);
			}
						// Read-only attributes such as cliId have no dirty bit, so they are
						// written only for All; any other option, Dirty included, leaves them out.
						if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cliId", cliId);
			}
						if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cookie", cookie);
			}
						// dn, rn and status use fixed bits 0x01, 0x02 and 0x04 of the shared mask;
						// no setter in this class sets them, but MarkDirty does.
						if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x01) != 0))
			{
				w.WriteAttributeString("dn", dn);
			}
						if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ends", ends);
			}
						if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("hostname", hostname);
			}
						if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("intf", intf);
			}
						// If dirtyMask0 holds only 0x20 (Ip was set), ip is the only guarded
						// attribute a Dirty write emits.
						if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_IP) != 0))
			{
				w.WriteAttributeString("ip", ip);
			}
						if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mac", mac);
			}
						if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x02) != 0))
			{
				w.WriteAttributeString("rn", rn);
			}
						if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", sacl);
			}
						if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("starts", starts);
			}
						if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x04) != 0))
			{
				w.WriteAttributeString("status", status);
			}
			// Extra attributes kept by LoadFromXml are written back with their first letter
			// lowered, undoing the raise applied when they were stored; bit 0x08 covers all of
			// them together.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x08) != 0))
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written inside this element before it is closed, and the same option is
			// passed down.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
			// Must be read before moving to the attributes, because on an attribute node
			// IsEmptyElement no longer describes the element; it later decides whether child nodes
			// follow.
			bool m_isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute()) {
								try
				{
					// Known names go straight to their fields without setting dirty bits; any
					// other name is stored in xtraProperty with its first letter raised.
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;

						case "cliId":
							cliId = r.Value;
							break;

						case "cookie":
							cookie = r.Value;
							break;

						case "dn":
							dn = r.Value;
							break;

						case "ends":
							ends = r.Value;
							break;

						case "hostname":
							hostname = r.Value;
							break;

						case "intf":
							intf = r.Value;
							break;

						case "ip":
							ip = r.Value;
							break;

						case "mac":
							mac = r.Value;
							break;

						case "rn":
							rn = r.Value;
							break;

						case "sacl":
							sacl = r.Value;
							break;

						case "starts":
							starts = r.Value;
							break;

						case "status":
							status = r.Value;
							break;

						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception)
				{
					// If a case throws, the attribute is kept in xtraProperty instead; every known
					// case in this class is a plain string assignment.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
             }

            // An empty element has no content or end tag, so reading on would consume sibling
            // nodes.
            if (m_isEmpty)
                return;

            // Each nested LoadFromXml consumes its own child's end tag, so the next EndElement
            // seen here closes this element; text, whitespace and comment nodes are skipped.
            while(r.Read()) {
                  if (r.NodeType == XmlNodeType.EndElement)
                      return;

                  if (r.NodeType != XmlNodeType.Element)
                      continue;

				// Creates the child from its element name and adds it before loading, passing the
				// same handle down.
				UcsBase child = (UcsBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
                  child.LoadFromXml(r, handle);
             }
        }
		#endregion
/// <!--Method MakeRn is Added here -->
	public static string MakeRn(string ip  )
	{
		// Puts ip after "lease-" unchanged; a null ip gives just "lease-".
		return
			String.Format("lease-{0}",ip);
	}
	}
}

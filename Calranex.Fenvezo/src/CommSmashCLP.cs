/*
 * Models a service object with a port, protocol, admin state and policy ownership, and moves it to
 * and from XML. A static constructor builds per-property metadata once. Writable setters record
 * changes in a bit mask shared with the base class, and WriteXml uses that mask to emit
 * everything, only the changed attributes, or only the non-read-only ones. LoadFromXml fills
 * fields directly from attributes, so loaded values are not marked as changed, and then builds
 * child objects from nested elements. Unrecognised or unparsable attributes are kept in a
 * spill-over dictionary and written back out.
 */
using System.Xml;
using Calranex.Ucs.Core;
using System.ComponentModel;

namespace Calranex.Fenvezo
{
    public class CommSmashCLP : FenvezoManagedObject
    {
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_POLICY = "policy";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string INT_ID_NONE = "none";
		public const string PROTO_NONE = "none";
		public const string PROTO_UDP = "udp";
		public const string PROTO_TCP = "tcp";
		public const string PROTO_ALL = "all";
		public const string ADMIN_STATE_ENABLED = "enabled";
		public const string ADMIN_STATE_DISABLED = "disabled";

		/// <summary>
		/// Each writable field owns one bit of dirtyMask0. WriteXml uses bits 1, 2, 4 and 8 for dn,
		/// rn, status and the extra-property dictionary, so the bits here start at 16.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;
		private const uint FLD_MASK0_DESCR = 32u;
		private const uint FLD_MASK0_NAME = 64u;
		private const uint FLD_MASK0_POLICYOWNER = 128u;
		private const uint FLD_MASK0_PORT = 256u;
		/// <summary>
		/// 511 is bits 0 through 8 together: every bit listed here plus the four low ones.
		/// </summary>
		private const uint FLD_MASK0 = 511u;

		#region Meta
		public static readonly UcsPropertyMeta AdminStateMeta;
		public static readonly UcsPropertyMeta DescrMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta OperPortMeta;
		public static readonly UcsPropertyMeta PolicyLevelMeta;
		public static readonly UcsPropertyMeta PolicyOwnerMeta;
		public static readonly UcsPropertyMeta PortMeta;
		public static readonly UcsPropertyMeta ProtoMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsMoMeta Meta;

		public static string[] AccessPrivilege;
		#endregion

		private string adminState;
		private string childAction;
		private string descr;
		private string intId;
		private string name;
		private uint operPort;
		private uint policyLevel;
		private string policyOwner;
		private uint port;
		private string proto;
		private string sacl;
        
		#region Constructors
		public CommSmashCLP()
		{
		}

		/// <summary>
		/// Runs once before first use and builds metadata for all twelve properties: attribute
		/// name, type, version, access type, optional length bounds and pattern, allowed values and
		/// numeric range.
		/// </summary>
		static CommSmashCLP()
		{
			AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED }, new string[] { "0-4294967295" });
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
			// Only Dn and Rn carry explicit length bounds, 0 to 256.
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
			// OperPort and Port are limited to 0-65535, the TCP/UDP port range. The other
			// properties declare the full 32-bit range.
			OperPortMeta = new UcsPropertyMeta("OperPort", "operPort", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-65535" });
			PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
			PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });
			PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-65535" });
			ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { PROTO_ALL, PROTO_NONE, PROTO_TCP, PROTO_UDP }, new string[] { "0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
			// Gathers the property metas into the object's metadata. Its relative name
			// "smashclp-svc" matches MakeRn, and its privilege list matches AccessPrivilege.
			Meta = new UcsMoMeta("CommSmashCLP", "commSmashCLP", "smashclp-svc", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput, new string[0], new string[] { "aaa", "admin" }, new UcsPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, NameMeta, OperPortMeta, PolicyLevelMeta, PolicyOwnerMeta, PortMeta, ProtoMeta, RnMeta, SaclMeta, StatusMeta });
			AccessPrivilege = new string[] { "aaa", "admin" };
		}
        #endregion

		/// <summary>
		/// Assigns rather than ORs, so it replaces any earlier partial mask. After this, a Dirty
		/// write includes child action, description, name, policy owner, port, dn, rn, status and
		/// the extra properties.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

        #region Properties

		/// <summary>
		/// Administrative state.
		/// 
		/// Allowed values are:
		/// -- disabled
		/// -- enabled
		/// </summary>
		public string AdminState
		{
			get
			{
              return this.adminState;
			}
		}

		/// <summary>
		/// Child management action.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			// Each writable setter ORs in its own bit and never clears it, so repeated sets keep
			// the field marked.
			set
			{
			    this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}

		}

		/// <summary>
		/// Description.
		/// </summary>
		public string Descr
		{
			get
			{
				return this.descr;
			}
			set
			{
			    this.dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}

		}

		/// <summary>
		/// Has no setter. In this class it is filled only by LoadFromXml and written only by a
		/// WriteXmlOption.All write.
		/// </summary>
		protected internal string IntId
		{
			get
			{
				return this.intId;
			}
		}

		/// <summary>
		/// The name of the service.
		/// </summary>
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

		/// <summary>
		/// Operational port number.
		/// </summary>
		public uint OperPort
		{
			// OperPort, PolicyLevel, Proto, Sacl and AdminState have no setters. They change only
			// through LoadFromXml and appear only in an All write.
			get
			{
				return this.operPort;
			}
		}

		/// <summary>
		/// Operational policy level.
		/// </summary>
		public uint PolicyLevel
		{
			get
			{
				return this.policyLevel;
			}
		}

		/// <summary>
		/// Operational Policy ownership name.
		/// 
		/// Allowed values are:
		/// -- local  
		/// -- pending-policy  
		/// -- policy
		/// </summary>
		public string PolicyOwner
		{
			get
			{
				return this.policyOwner;
			}
			set
			{
			    this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				this.policyOwner = value;
			}

		}

		/// <summary>
		/// The port the service is running on.
		/// </summary>
		public uint Port
		{
			get
			{
				return this.port;
			}
			// Example: setting Port to 2222 ORs 256 into the mask, so the next Dirty write emits
			// port="2222". No range check is made here.
			set
			{
			    this.dirtyMask0 |= FLD_MASK0_PORT;
				this.port = value;
			}

		}

		/// <summary>
		/// The protocol the service is using.
		/// 
		/// Allowed values are:
		/// -- all
		/// -- none
		/// -- tcp
		/// -- udp
		/// </summary>
		public string Proto
		{
			get
			{
				return this.proto;
			}
		}


		/// <summary>
		/// A summary of read-only, user-visible security attributes.
		/// </summary>
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
		#endregion	

		/// <summary>
		/// Casts to UcsBase, so an argument of any other ManagedObject type throws
		/// InvalidCastException.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

		#region Write Xml
  		/// <summary>
  		/// Uses "commSmashCLP", the element name from the class metadata, as the tag.
  		/// </summary>
  		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "commSmashCLP", option);
		}

        /// <summary>
        /// Three modes. All writes every attribute. Dirty writes only those whose mask bit is set.
        /// Any other option writes, unconditionally, the attributes Dirty could write, and leaves
        /// out the read-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// A clean object in Dirty mode writes nothing, not even an empty element or its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);

			// Attributes guarded this way have no setter and no mask bit, so only a full write
			// sends them.
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("adminState", this.adminState);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u) 
			{
			    w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0u) 
			{
			    w.WriteAttributeString("descr", this.descr);
			}
			// Bit 1 belongs to dn, a field of the base class. Likewise bit 2 is for rn, bit 4 for
			// status and bit 8 for the extra properties below.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0u) 
			{
			    w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("intId", this.intId);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0u) 
			{
			    w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.All) 
			{
				// XmlConvert gives culture-independent digits, which match the XmlConvert.ToUInt32
				// parse in LoadFromXml.
				w.WriteAttributeString("operPort", System.Xml.XmlConvert.ToString(this.operPort));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0u) 
			{
			    w.WriteAttributeString("policyOwner", this.policyOwner);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PORT) != 0u) 
			{
			    w.WriteAttributeString("port", System.Xml.XmlConvert.ToString(this.port));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("proto", this.proto);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0u) 
			{
			    w.WriteAttributeString("rn", this.rn);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0u) 
			{
			    w.WriteAttributeString("status", this.status);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0u) 
			{
				// Write XtraProperty
				foreach (string attr in this.xtraProperty.Keys) 
				{
					// Keys were stored with their first letter upper-cased on load, so lowering it
					// restores the attribute name: "fooBar" becomes "FooBar" and then "fooBar"
					// again.
					w.WriteAttributeString(CoreUtils.FirstCharLower(attr), this.xtraProperty[attr]);
				}
			}
            // Children go inside this element, after all attributes and before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();

        }
	

        #endregion

        #region Load Xml

		/// <summary>
		/// Expects the reader to be on this object's start element. It reads the attributes, then
		/// the nested elements, and returns once this level's end tag is reached.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
		{
			// Recorded before attributes are read, because moving through attributes changes the
			// reader's current node. A self-closing element has no end tag to wait for.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			
			// Fields are assigned directly, not through the setters, so loading leaves the dirty
			// mask untouched.
			while(r.MoveToNextAttribute()) {
				try {
					switch (r.Name)
					{
					   case	"adminState":
						    this.adminState = r.Value;
						    break;
					   case	"childAction":
						    this.childAction = r.Value;
						    break;
					   case	"descr":
						    this.descr = r.Value;
						    break;
					   case	"dn":
						    this.dn = r.Value;
						    break;
					   case	"intId":
						    this.intId = r.Value;
						    break;
					   case	"name":
						    this.name = r.Value;
						    break;
					   case	"operPort":
						    // A non-numeric or out-of-range value throws here and is caught below.
						    // The raw text then ends up in the extra properties, and this field
						    // keeps its earlier value; operPort="-1" is an example.
						    this.operPort = System.Xml.XmlConvert.ToUInt32(r.Value);
						    break;
					   case	"policyLevel":
						    this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
						    break;
					   case	"policyOwner":
						    this.policyOwner = r.Value;
						    break;
					   case	"port":
						    this.port = System.Xml.XmlConvert.ToUInt32(r.Value);
						    break;
					   case	"proto":
						    this.proto = r.Value;
						    break;
					   case	"rn":
						    this.rn = r.Value;
						    break;
					   case	"sacl":
						    this.sacl = r.Value;
						    break;
					   case	"status":
						    this.status = r.Value;
						    break;
						// Unknown attributes are kept under a name with its first letter
						// upper-cased, so WriteXml can emit them again.
						default:
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						    break;
					}
			   } catch {
			   		// Whatever failed above, the attribute is not dropped; it is stored as an
			   		// extra property under the same upper-cased name.
			   		this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			   }
			}
			if (empty) {
				return;
			}
			while (r.Read())
			{
				// Returns at the first end tag met at this level. Text, comments and other
				// non-element nodes between children are skipped.
				if(r.NodeType == XmlNodeType.EndElement){
					return;
				}
				else if(r.NodeType != XmlNodeType.Element){
					continue;
				}
				// The element name selects the class to create. The child is added before it
				// loads, and the same handle is passed down.
				UcsBase mo = ClassFactory.CreateObject(r.Name);
				this.child.Add(mo);
				mo.LoadFromXml(r, handle);
			}
		}

        #endregion
		
		#region Rn
		/// <summary>
		/// Returns the fixed relative name, the same one given to Meta. It contains no name or
		/// other key value.
		/// </summary>
		public static string MakeRn()
		{
			return "smashclp-svc";
		}
        #endregion

	}
}

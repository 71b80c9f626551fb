/*
 * Models a power-management fex member object: its property metadata, a dirty bitmask recording
 * which settable fields changed, and XML reading and writing. The ChildAction and Id setters OR
 * their bit into dirtyMask0. In Dirty mode, WriteXml emits only the attributes whose bits are set.
 * In Default mode it writes every attribute, including the read-only OperState and Sacl.
 * LoadFromXml fills fields from attributes, then recursively builds child objects through
 * ClassFactory until the element closes.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class PowerFexMember : FenvezoManagedObject
	{
		public const string OPER_STATE_CAP_INSUFFICIENT = "cap-insufficient";
		public const string OPER_STATE_CAP_OK = "cap-ok";
		public const string OPER_STATE_FW_MISMATCH = "fw-mismatch";
		public const string OPER_STATE_PSU_INSUFFICIENT = "psu-insufficient";
		public const string OPER_STATE_PSU_REDUNDANCY_FAILED = "psu-redundancy-failed";
		public const string OPER_STATE_UNINITIALIZED = "uninitialized";

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.OBJ_NAME, 0, 256, null, new string[] { }, new string[] {  	"0-4294967295"  });
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.NAMING, null, null, null, new string[] { }, new string[] {  	"0-4294967295"  });
		public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.OBJ_NAME, null, null, null, new string[] {  			 OPER_STATE_CAP_INSUFFICIENT,  			 OPER_STATE_CAP_OK,  			 OPER_STATE_FW_MISMATCH,  			 OPER_STATE_PSU_INSUFFICIENT,  			 OPER_STATE_PSU_REDUNDANCY_FAILED,  			 OPER_STATE_UNINITIALIZED	  }, new string[] {  	"0-4294967295"  });
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.OBJ_NAME, 0, 256, null, new string[] { }, new string[] {  	"0-4294967295"  });
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.OBJ_NAME, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] {  	"0-4294967295"  });
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.EVENT, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] {  	"0-4294967295"  });

		/// <summary>
		/// The "fex-member-[Id]" naming pattern takes its value from Id, and MakeRn produces the
		/// same string.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("PowerFexMember", "powerFexMember", "fex-member-[Id]", _VersionMeta.Version312b, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "power-mgmt", "read-only" }, new UcsPropertyMeta[] { DnMeta, IdMeta, OperStateMeta, RnMeta, SaclMeta, StatusMeta });

		/// <summary>
		/// Bit layout of dirtyMask0 as used by WriteXml: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra
		/// properties, 0x10 childAction, 0x20 id.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 1 << 4;

		private const uint FLD_MASK0_ID = 1 << 5;

		/// <summary>
		/// 0x3f covers all six bits above.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0x3f;

		public static string[] AccessPrivilege = new string[] { "admin", "power-mgmt", "read-only" };
		private string childAction;
		private uint id;
		private string operState;
		private string sacl;

		public override void MarkDirty()
		{
			// Setting every bit makes a later Dirty-mode WriteXml write every maskable attribute.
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

		public uint Id 
		{ 
			get 
			{ 
				return id;
			}
			set 
			{ 
	            dirtyMask0 |= FLD_MASK0_ID; 
				id = value;
			}
		}

		/// <summary>
		/// There is no setter, so only LoadFromXml fills this, and it has no dirty bit.
		/// </summary>
		public string OperState 
		{ 
			get 
			{ 
				return operState;
			}
		}

		public string Sacl 
		{ 
			get 
			{ 
				return sacl;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			WriteXml(w, "powerFexMember", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// When IsDirty reports false in Dirty mode, nothing is written, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0) w.WriteAttributeString("dn", dn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) w.WriteAttributeString("id", XmlConvert.ToString(id));
			// operState and sacl have no dirty bits, so they are written only in Default mode and
			// are left out of both Dirty and any other option.
			if (option == WriteXmlOption.Default) w.WriteAttributeString("operState", operState);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0) w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.Default) w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0) w.WriteAttributeString("status", status);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
			{
				foreach (string xtra in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(xtra), xtraProperty[xtra]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// This must be read before MoveToNextAttribute moves the reader onto an attribute,
			// where IsEmptyElement is false. For an element like <powerFexMember id="3"/>, there
			// is no end tag, and reading on would consume the following siblings.
			bool fromCompletion = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "id":
							// A value that is not a valid uint, such as "abc" or "-1", throws
							// here. The catch then stores the raw text in xtraProperty under "Id".
							id = XmlConvert.ToUInt32(r.Value);
							break;
						case "operState":
							operState = r.Value;
							break;
						case "rn":
							rn = r.Value;
							break;
						case "sacl":
							sacl = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Unknown attributes are kept with the first letter raised, for
							// example "foo" becomes "Foo". WriteXml lowers it back when writing.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (fromCompletion) return; 
            while (r.Read())
			{
				// Each nested child's LoadFromXml consumes its own end tag, so the first
				// EndElement seen here belongs to this element.
				if (r.NodeType == XmlNodeType.EndElement) return; 
                if (r.NodeType == XmlNodeType.Element)
				{
					// The child's type is chosen from the element name alone, and it then reads
					// its own attributes and subtree from the same reader.
					UcsBase child_UcsBase = ClassFactory.CreateObject(r.Name);
					child.Add(child_UcsBase);
					child_UcsBase.LoadFromXml(r, handle);
				}
			}
		}

		public PowerFexMember() : base()
		{}

		public static string MakeRn(uint id)
		{
			// For example, id 7 gives "fex-member-7".
			return string.Format("fex-member-{0}", id.ToString());
		}
	}
}

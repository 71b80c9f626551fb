/*
 * Models a named network group object that is filled from an XML element and written back to XML,
 * either in full or as only the fields changed since the last load. Setters on writable properties
 * record each change as a bit in the inherited dirtyMask0, and WriteXml reads those bits in Dirty
 * mode. LoadFromXml copies attributes straight into the backing fields without touching the mask,
 * then builds a child object for each nested element through ClassFactory. Attributes it does not
 * recognise, or numbers it cannot parse, go into xtraProperty so they can be written back later.
 * The static metadata lists each property's XML name, access type, allowed values and patterns,
 * and the naming pattern that MakeRn follows.
 */
namespace Calranex.Fenvezo
{
	using System;
	using System.Xml;
	using Calranex.Ucs.Core;
	
	public class FabricNetGroup : FenvezoManagedObject
	{
		/// <summary>
		/// Allowed assignmentOrder values, the same two that AssignmentOrderMeta lists.
		/// </summary>
		public const string ASSIGNMENT_ORDER_DEFAULT = "default";
		public const string ASSIGNMENT_ORDER_SEQUENTIAL = "sequential";
		public const string INT_ID_NONE = "none";
		/// <summary>
		/// OWNER_POLICY and POLICY_OWNER_POLICY share the text "policy" but belong to the owner and
		/// policyOwner attributes respectively.
		/// </summary>
		public const string OWNER_MANAGEMENT = "management";
		public const string OWNER_POLICY = "policy";
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		/// <summary>
		/// Allowed switchId values, matching the list in SwitchIdMeta.
		/// </summary>
		public const string SWITCH_ID_A = "A";
		public const string SWITCH_ID_B = "B";
		public const string SWITCH_ID_NONE = "NONE";
		public const string SWITCH_ID_DUAL = "dual";
		
		/// <summary>
		/// Dirty bits for the writable fields start at bit 4 because bits 0 to 3 are used by
		/// WriteXml for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 1 << 4;
		private const uint FLD_MASK0_DESCR = 1 << 5;
		private const uint FLD_MASK0_NAME = 1 << 6;
		private const uint FLD_MASK0_NATIVENET = 1 << 7;
		private const uint FLD_MASK0_POLICYOWNER = 1 << 8;
		private const uint FLD_MASK0_TYPE = 1 << 9;
		
		/// <summary>
		/// Every dirty bit this class knows, bits 0 through 9; MarkDirty assigns it so that a later
		/// Dirty write emits every attribute that has a bit.
		/// </summary>
		private const uint FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3) | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_NATIVENET | FLD_MASK0_POLICYOWNER | FLD_MASK0_TYPE;
		
		/// <summary>
		/// Holds the same three privileges that are passed to the UcsMoMeta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin", "ext-lan-config", "ext-lan-policy"};
		
		#region Property Meta
		
		public static readonly UcsPropertyMeta AssignedMeta = new UcsPropertyMeta("Assigned", "assigned", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly UcsPropertyMeta AssignmentOrderMeta = new UcsPropertyMeta("AssignmentOrder", "assignmentOrder", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"default", "sequential"}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The pattern accepts a comma-separated list of up to three of the named issue values, and
		/// also accepts an empty string because every part is optional.
		/// </summary>
		public static readonly UcsPropertyMeta ConfigIssuesMeta = new UcsPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|not-applicable|native-vlan-not-found),){0,2}(defaultValue|not-applicable|native-vlan-not-found){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Up to 256 characters drawn from letters, digits, space and the listed punctuation; the
		/// empty string also matches.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Name is the naming property: between 1 and 32 letters, digits, '-', '.', ':' or '_', and
		/// it fills the "[Name]" slot of the rn pattern in Meta.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,32}", new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly UcsPropertyMeta NativeNetMeta = new UcsPropertyMeta("NativeNet", "nativeNet", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly UcsPropertyMeta NativeNetDnMeta = new UcsPropertyMeta("NativeNetDn", "nativeNetDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly UcsPropertyMeta OwnerMeta = new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"management", "policy"}, new string[] {"0-4294967295"});
		
		public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
		
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Like the other list patterns, this accepts up to five comma-separated tokens and also
		/// the empty string.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly UcsPropertyMeta SizeMeta = new UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		
		public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"A", "B", "NONE", "dual"}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Type is a comma-separated set of up to five of the listed tokens; its setter marks
		/// FLD_MASK0_TYPE.
		/// </summary>
		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|mgmt|vlan-compression|vlan-uncompressed|vp-compression),){0,4}(defaultValue|mgmt|vlan-compression|vlan-uncompressed|vp-compression){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		
		#endregion
		
		#region Mo Meta
		
		/// <summary>
		/// The rn pattern "net-group-[Name]" matches the string that MakeRn builds, and the string
		/// array names the classes listed as children of this object.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricNetGroup", "fabricNetGroup", "net-group-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.NamingRead, new string[] {"FabricEthVlanPc", "FabricEthVlanPortEp", "FabricPooledVlan", "FabricSwSubGroup", "FaultInst"}, new string[] {"admin", "ext-lan-config", "ext-lan-policy"}, new UcsPropertyMeta[] { AssignedMeta, AssignmentOrderMeta, ConfigIssuesMeta, DescrMeta, DnMeta, IdMeta, NameMeta, NativeNetMeta, NativeNetDnMeta, OwnerMeta, PeerDnMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta, SwitchIdMeta, TypeMeta });
		
		#endregion
		
		#region Constructors
		
		public FabricNetGroup() {}
		
		#endregion
		
		#region Fields
		
		/// <summary>
		/// Backing fields are set either by LoadFromXml, which leaves dirtyMask0 alone, or by the
		/// public setters, which mark it; read-only values change only through loading.
		/// </summary>
		private uint assigned;
		private string assignmentOrder;
		private string childAction;
		private string configIssues;
		private string descr;
		private uint id;
		private string intId;
		private string name;
		private string nativeNet;
		private string nativeNetDn;
		private string owner;
		private string peerDn;
		private uint policyLevel;
		private string policyOwner;
		private string sacl;
		private uint size;
		private string switchId;
		private string type;
		
		#endregion
		
		#region Properties
		
		public uint Assigned
		{
			get { return this.assigned; }
		}
		
		public string AssignmentOrder
		{
			get { return this.assignmentOrder; }
		}
		
		protected internal string ChildAction
		{
			get { return this.childAction; }
			// Setting the value also marks its bit, so a Dirty write will emit childAction even if
			// the value is unchanged.
			set { this.childAction = value; 
			this.dirtyMask0 |= FLD_MASK0_CHILDACTION; }
		}
		
		public string ConfigIssues
		{
			get { return this.configIssues; }
		}
		
		public string Descr
		{
			get { return this.descr; }
			// Each setter in this class follows the same pattern: store the value, then OR its bit
			// into dirtyMask0.
			set { this.descr = value; 
			this.dirtyMask0 |= FLD_MASK0_DESCR; }
		}
		
		public uint Id
		{
			get { return this.id; }
		}
		
		/// <summary>
		/// No setter, so intId is set only by LoadFromXml, and WriteXml emits it only in Normal
		/// mode.
		/// </summary>
		protected internal string IntId
		{
			get { return this.intId; }
		}
		
		public string Name
		{
			get { return this.name; }
			set { this.name = value; 
			this.dirtyMask0 |= FLD_MASK0_NAME; }
		}
		
		public string NativeNet
		{
			get { return this.nativeNet; }
			set { this.nativeNet = value; 
			this.dirtyMask0 |= FLD_MASK0_NATIVENET; }
		}
		
		public string NativeNetDn
		{
			get { return this.nativeNetDn; }
		}
		
		public string Owner
		{
			get { return this.owner; }
		}
		
		public string PeerDn
		{
			get { return this.peerDn; }
		}
		
		public uint PolicyLevel
		{
			get { return this.policyLevel; }
		}
		
		public string PolicyOwner
		{
			get { return this.policyOwner; }
			set { this.policyOwner = value; 
			this.dirtyMask0 |= FLD_MASK0_POLICYOWNER; }
		}
		
		public string Sacl
		{
			get { return this.sacl; }
		}
		
		public uint Size
		{
			get { return this.size; }
		}
		
		public string SwitchId
		{
			get { return this.switchId; }
		}
		
		public string Type
		{
			get { return this.type; }
			set { this.type = value; 
			this.dirtyMask0 |= FLD_MASK0_TYPE; }
		}
		
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Throws InvalidCastException when mo is not a UcsBase, because the child list holds
		/// UcsBase items.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}
		
		/// <summary>
		/// Replaces the mask instead of merging into it, which also sets the dn, rn, status and
		/// extra-property bits 0 to 3.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// Uses "fabricNetGroup", the same XML name recorded in Meta, as the element name.
			WriteXml(w, "fabricNetGroup", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In Dirty mode an object with nothing marked writes nothing, not even an empty
			// element or its children.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Read-only attributes are guarded by option == Normal and are left out in every other
			// mode; writable ones are guarded by option != Dirty and, in Dirty mode, appear only
			// when their bit is set.
			if (option == WriteXmlOption.Normal)
			{
				// XmlConvert writes the uint in invariant decimal form, which is the form
				// XmlConvert.ToUInt32 reads back in LoadFromXml.
				w.WriteAttributeString("assigned", XmlConvert.ToString(this.assigned));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("assignmentOrder", this.assignmentOrder);
			}
			if ((option != WriteXmlOption.Dirty) || 0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("configIssues", this.configIssues);
			}
			if ((option != WriteXmlOption.Dirty) || 0 != (dirtyMask0 & FLD_MASK0_DESCR))
			{
				w.WriteAttributeString("descr", this.descr);
			}
			// dn, rn and status come from the base object and use the low mask bits 0, 1 and 2
			// instead of named constants.
			if ((option != WriteXmlOption.Dirty) || 0 != (dirtyMask0 & (1 << 0)))
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("id", XmlConvert.ToString(this.id));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("intId", this.intId);
			}
			if ((option != WriteXmlOption.Dirty) || 0 != (dirtyMask0 & FLD_MASK0_NAME))
			{
				w.WriteAttributeString("name", this.name);
			}
			if ((option != WriteXmlOption.Dirty) || 0 != (dirtyMask0 & FLD_MASK0_NATIVENET))
			{
				w.WriteAttributeString("nativeNet", this.nativeNet);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("nativeNetDn", this.nativeNetDn);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("owner", this.owner);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("peerDn", this.peerDn);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
			}
			if ((option != WriteXmlOption.Dirty) || 0 != (dirtyMask0 & FLD_MASK0_POLICYOWNER))
			{
				w.WriteAttributeString("policyOwner", this.policyOwner);
			}
			if ((option != WriteXmlOption.Dirty) || 0 != (dirtyMask0 & (1 << 1)))
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("size", XmlConvert.ToString(this.size));
			}
			if ((option != WriteXmlOption.Dirty) || 0 != (dirtyMask0 & (1 << 2)))
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("switchId", this.switchId);
			}
			if ((option != WriteXmlOption.Dirty) || 0 != (dirtyMask0 & FLD_MASK0_TYPE))
			{
				w.WriteAttributeString("type", this.type);
			}
			// Bit 3 covers the whole group of extra properties; each key is written with its first
			// letter lowered, so an attribute loaded as "fooBar" and stored as "FooBar" goes out
			// again as "fooBar".
			if ((option != WriteXmlOption.Dirty) || 0 != (dirtyMask0 & (1 << 3)))
			{
				foreach (string key in xtraProperty.Keys)
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), (string)(xtraProperty[key]));
			}
			// Children are written after all attributes and before the end tag, and are given the
			// same option.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before the attribute loop, because moving onto attributes changes which node
			// the reader reports on.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "assigned":
							// XmlConvert.ToUInt32 throws on text that is not a number or does not
							// fit, e.g. "4294967296"; the catch below then stores the text under
							// "Assigned" in xtraProperty.
							this.assigned = XmlConvert.ToUInt32(r.Value);
							break;
						case "assignmentOrder":
							this.assignmentOrder = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "configIssues":
							this.configIssues = r.Value;
							break;
						case "descr":
							this.descr = r.Value;
							break;
						case "dn":
							// Assigning fields directly, not through the setters, leaves
							// dirtyMask0 as it was, so loaded values do not count as changes.
							dn = r.Value;
							break;
						case "id":
							this.id = XmlConvert.ToUInt32(r.Value);
							break;
						case "intId":
							this.intId = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "nativeNet":
							this.nativeNet = r.Value;
							break;
						case "nativeNetDn":
							this.nativeNetDn = r.Value;
							break;
						case "owner":
							this.owner = r.Value;
							break;
						case "peerDn":
							this.peerDn = r.Value;
							break;
						case "policyLevel":
							this.policyLevel = XmlConvert.ToUInt32(r.Value);
							break;
						case "policyOwner":
							this.policyOwner = r.Value;
							break;
						case "rn":
							rn = r.Value;
							break;
						case "sacl":
							this.sacl = r.Value;
							break;
						case "size":
							this.size = XmlConvert.ToUInt32(r.Value);
							break;
						case "status":
							status = r.Value;
							break;
						case "switchId":
							this.switchId = r.Value;
							break;
						case "type":
							this.type = r.Value;
							break;
						default:
							// Unknown attribute names are kept with their first letter raised so
							// that WriteXml can write them back.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception)
				{
					// The same fallback is used for any exception thrown while handling an
					// attribute, so the attribute's text is still kept.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children and no end tag to read past, so reading stops
			// here.
			if (empty) return;
			while (r.Read())
			{
				// Each child's LoadFromXml is expected to read its own subtree, so the next end
				// element reached belongs to this element and ends the loop.
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name chooses the class, and the child is added to the list
					// before it loads its own attributes and children with the same handle.
					UcsBase mo = ClassFactory.CreateObject(r.Name);
					child.Add(mo);
					mo.LoadFromXml(r, handle);
				}
			}
		}
		
		public static string MakeRn(string name)
		{
			// No checks are made on name, e.g. "grp1" gives "net-group-grp1", and a null name
			// gives "net-group-".
			return string.Format("net-group-{0}", name);
		}
		
		#endregion
	} // FabricNetGroup
} // Calranex.Fenvezo

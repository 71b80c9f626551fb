/*
 * Models the top-level system object by tying static metadata about its properties to instance
 * fields that are filled from an XML element and written back to one. LoadFromXml copies each
 * recognised attribute straight into a field, keeps unknown ones in the extra-property map, and
 * builds one child object per nested element through ClassFactory. Writable properties set a bit
 * in dirtyMask0 when assigned, and WriteXml reads those bits in Dirty mode to emit only changed
 * attributes, so setters and mask constants must stay in step. Read-only values have no setter and
 * no bit; they come only from XML and are written only in Default mode.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	#region Class TopSystem
	/// <summary>
	/// Each attribute is a property backed by a private field, while dn, rn, status, dirtyMask0,
	/// child and xtraProperty are not declared in this class and so come from its base classes.
	/// </summary>
	public class TopSystem : FenvezoManagedObject
	{

		#region Constructor

		/// <summary>
		/// Every field starts null until LoadFromXml or a setter assigns it, and no dirty bit is
		/// set at construction.
		/// </summary>
		public TopSystem() { }

		#endregion // Constructor

		#region Constants
		/// <summary>
		/// Constants for Mode
		/// cluster - cluster
		/// stand-alone - stand-alone
		/// unspecified - unspecified
		/// </summary>
		public const string MODE_CLUSTER = "cluster";
         
		public const string MODE_STAND_ALONE = "stand-alone";
         
		public const string MODE_UNSPECIFIED = "unspecified";
         

		#endregion // Constants

		#region Static Public Properties

		/// <summary>
		/// Each property meta pairs the property name with its XML attribute name, type, access
		/// type and a value pattern or allowed-value list; the setters below do not check these
		/// patterns, so any string is stored as given.
		/// </summary>
		public static readonly UcsPropertyMeta AddressMeta = new UcsPropertyMeta("Address", "address", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, FLD_MASK0_NAME, "((([0-9]){1,3}\\.){3}[0-9]{1,3})",new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Read-only, and its pattern expects a date and time joined by T with optional three-digit
		/// milliseconds.
		/// </summary>
		public static readonly UcsPropertyMeta CurrentTimeMeta = new UcsPropertyMeta("CurrentTime", "currentTime", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}",new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}",new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null,new string[]{}, new string[]{"0-4294967295"});

		public static readonly UcsPropertyMeta Ipv6AddrMeta = new UcsPropertyMeta("Ipv6Addr", "ipv6Addr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, 0, FLD_MASK0_NAME, null,new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The only property constrained by an allowed-value list instead of a pattern, taking one
		/// of the three MODE_ constants.
		/// </summary>
		public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{MODE_CLUSTER,MODE_STAND_ALONE,MODE_UNSPECIFIED, }, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[a-zA-Z][a-zA-Z0-9-]{0,29}",new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta OwnerMeta = new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,32}",new string[]{}, new string[]{"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null,new string[]{}, new string[]{"0-4294967295"});

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,@"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta SiteMeta = new UcsPropertyMeta("Site", "site", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,32}",new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});

		public static readonly UcsPropertyMeta SystemUpTimeMeta = new UcsPropertyMeta("SystemUpTime", "systemUpTime", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "(([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9])",new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Class-level metadata: XML tag topSystem, relative name sys (the same value MakeRn
		/// returns), the class names accepted as children, the privileges also held in
		/// AccessPrivilege, and the property metas defined above.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("TopSystem", "topSystem", "sys" , _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {"AaaAuthRealm", "AaaLdapEp", "AaaRadiusEp", "AaaSessionInfoTable", "AaaTacacsPlusEp", "AaaUserEp", "CommSvcEp", "ComputeRackUnit", "ControllerHaController", "DomainEnvironmentFeatureCont", "DomainNetworkFeatureCont", "DomainServerFeatureCont", "DomainStorageFeatureCont", "EquipmentChassis", "EquipmentFex", "ExtmgmtIfMonPolicy", "ExtvmmEp", "FeatureContextEp", "FirmwareCatalogue", "FirmwareStatus", "FirmwareSystem", "FirmwareUpgradeInfo", "FsmStatus", "InitiatorRequestorEp", "InitiatorRequestorGrpEp", "LicenseEp", "MgmtAccessPolicy", "MgmtBackup", "MgmtBackupPolicyConfig", "MgmtController", "MgmtEntity", "MgmtImporter", "MgmtIntAuthPolicy", "NetworkElement", "PkiEp", "PolicyControlEp", "PowerEp", "SwatInjection", "SyntheticDirectory", "SyntheticFsObj", "SysdebugCoreFileRepository", "SysdebugEp", "SysdebugTechSupFileRepository", "TopInfoPolicy", "TrigLocalSched", "TrigMeta", "TrigSched", "VersionEp" }, new string []{"admin", "ext-lan-config" }, new UcsPropertyMeta[] { AddressMeta, CurrentTimeMeta, DescrMeta, DnMeta, Ipv6AddrMeta, ModeMeta, NameMeta, OwnerMeta, RnMeta, SaclMeta, SiteMeta, StatusMeta, SystemUpTimeMeta });

		#endregion // Static Public Properties

		#region Access Privileges

		/// <summary>
		/// Holds the same two privileges as Meta but as a separate array, so a change to one has to
		/// be copied to the other.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "ext-lan-config" };

		#endregion // Access Privileges

		/// <summary>
		/// Bits 0 to 3 of dirtyMask0 belong to values written in WriteXml with the literal masks
		/// 1u, 2u, 4u and 8u (dn, rn, status and the extra properties); this class's own writable
		/// fields start at bit 4.
		/// </summary>
		private const uint FLD_MASK0_ADDRESS = (uint)1 << 4;
		private const uint FLD_MASK0_CHILDACTION = (uint)1 << 5;
		private const uint FLD_MASK0_DESCR = (uint)1 << 6;
		private const uint FLD_MASK0_IPV6ADDR = (uint)1 << 7;
		private const uint FLD_MASK0_NAME = (uint)1 << 8;
		private const uint FLD_MASK0_OWNER = (uint)1 << 9;
		private const uint FLD_MASK0_SITE = (uint)1 << 10;
		/// <summary>
		/// Combines every bit: 0xF plus bits 4 to 10 gives 0x7FF, that is 2047, the value MarkDirty
		/// stores.
		/// </summary>
		private const uint FLD_MASK0 = (0xF | FLD_MASK0_ADDRESS | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_IPV6ADDR | FLD_MASK0_NAME | FLD_MASK0_OWNER | FLD_MASK0_SITE);

		#region Overrides  

		public override void MarkDirty()
		{
			// Setting every bit at once makes a later Dirty write emit all writable attributes
			// plus dn, rn, status and extras; currentTime, mode, sacl and systemUpTime still
			// appear only in Default mode.
			dirtyMask0 = FLD_MASK0;
		}  

		#endregion // Overrides

		#region Managed Object Properties

		private string address;
		/// <summary>
		/// <pre> 
		/// Value Constraint
		/// regex : ((([0-9]){1,3}\.){3}[0-9]{1,3})
		///
		/// STC Representative User Roles
		/// admin
		/// ext-lan-config
		/// </pre> 
		/// </summary>
		public string Address
		{
			get 
			{
				return address;
			}

			set 
			{
				// The bit is set before the value is stored and regardless of whether the value
				// changed, so assigning the same string again still marks the attribute for a
				// Dirty write.
				dirtyMask0 |= FLD_MASK0_ADDRESS;
				this.address = value;
			}
		}
		private string childAction;
		/// <summary>
		/// Protected internal, so only this assembly and subclasses can set it, yet it is read and
		/// written as an ordinary XML attribute.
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
				this.childAction = value;
			}

		}

		private string currentTime;
		/// <summary><pre>
		/// Value Constraint
		/// regex: ([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}
		/// 
		/// STC Representative User Roles
		/// admin
		/// ext-lan-config</pre> 
		///</summary>
		public string CurrentTime
		{
			// Getter only: the value arrives solely through LoadFromXml and has no dirty bit.
			get 
			{
				return currentTime;
			}
		}

		private string descr;
		/// <summary> <pre>
		/// Value Constraint
		/// regex : [ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}
		/// 
		/// STC Representative User Roles
		/// admin
		/// ext-lan-config</pre> 
		///</summary>
		public string Descr
		{
			get 
			{
				return descr;
			}

			set 
			{
				dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}
		private string ipv6Addr;
		/// <summary> <pre>
		/// STC Representative User Roles
		/// admin
		/// ext-lan-config</pre> 
		///</summary>
		public string Ipv6Addr
		{
			get 
			{
				return ipv6Addr;
			}

			set 
			{
				dirtyMask0 |= FLD_MASK0_IPV6ADDR;
				this.ipv6Addr = value;
			}
		}

		private string mode;
		/// <summary> <pre>
		/// Value Constraint
		/// </pre> 
		///</summary>
		public string Mode
		{
			get 
			{
				return mode;
			}
		}

		private string name;
		/// <summary> <pre>
		/// Value Constraint
		/// regex: [a-zA-Z][a-zA-Z0-9-]{0,29}
		/// 
		/// STC Representative User Roles
		/// admin
		/// ext-lan-config</pre> 
		///</summary>
		public string Name
		{
			get 
			{
				return name;
			}

			set 
			{
				dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}
		private string owner;
		/// <summary> <pre>
		/// Value Constraint
		/// regex : [ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,32}
		/// 
		/// STC Representative User Roles
		/// admin
		/// ext-lan-config</pre> 
		///</summary>
		public string Owner
		{
			get 
			{
				return owner;
			}

			set 
			{
				dirtyMask0 |= FLD_MASK0_OWNER;
				this.owner = value;
			}
		}

		private string sacl;
		/// <summary> <pre>
		/// Value Constraint
		/// regex : ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
		/// 
		/// Constraint
		/// Privilege
		/// </pre> 
		///</summary>
		public string Sacl
		{
			get 
			{
				return sacl;
			}
		}
		private string site;
		/// <summary> <pre>
		/// Value Constraint
		/// regex : [ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,32}
		/// 
		/// STC Representative User Roles
		/// admin
		/// ext-lan-config</pre> 
		///</summary>
		public string Site
		{
			get 
			{
				return site;
			}

			set 
			{
				dirtyMask0 |= FLD_MASK0_SITE;
				this.site = value;
			}
		}

		private string systemUpTime;
		/// <summary> <pre>
		/// Value Constraint
		/// regex : (([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9])
		/// 
		/// Constraint
		/// Privilege
		/// </pre> 
		///</summary>
		public string SystemUpTime
		{
			get 
			{
				return systemUpTime;
			}
		}



		#endregion // //Properties


		#region Child Operations

		/// <summary>
		/// Appends with no check for duplicates; the cast throws InvalidCastException for a
		/// ManagedObject that is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

		#endregion // ChildOperations

		#region Serialize/Deserialize
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
		{
			// Uses the fixed topSystem element name; the overload below lets a caller choose
			// another tag.
			WriteXml(w, XmlTags.TOP_SYSTEM, option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
				 return;

			// Each block below decides one attribute: Default writes everything, Dirty writes only
			// attributes whose bit is set, and any other option writes the writable attributes but
			// skips the four read-only ones.
			w.WriteStartElement(localName);
			{
			    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADDRESS) != 0)
					 w.WriteAttributeString(XmlTags.ADDRESS, address);
			}
			{
			    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
					 w.WriteAttributeString(XmlTags.CHILD_ACTION, childAction);
			}
			{
			    // Read-only values have no dirty bit, so they are tied to Default mode alone.
			    if (option == WriteXmlOption.Default)
					 w.WriteAttributeString(XmlTags.CURRENT_TIME, currentTime);
			}
			{
			    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
					 w.WriteAttributeString(XmlTags.DESCR, descr);
			}
			{
			    // dn, rn and status use bits 1u, 2u and 4u; within this class only MarkDirty sets
			    // them.
			    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
					 w.WriteAttributeString(XmlTags.DN, dn);
			}
			{
			    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_IPV6ADDR) != 0)
					 w.WriteAttributeString(XmlTags.IPV6_ADDR, ipv6Addr);
			}
			{
			    if (option == WriteXmlOption.Default)
					 w.WriteAttributeString(XmlTags.MODE, mode);
			}
			{
			    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
					 w.WriteAttributeString(XmlTags.NAME, name);
			}
			{
			    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNER) != 0)
					 w.WriteAttributeString(XmlTags.OWNER, owner);
			}
			{
			    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
					 w.WriteAttributeString(XmlTags.RN, rn);
			}
			{
			    if (option == WriteXmlOption.Default)
					 w.WriteAttributeString(XmlTags.SACL, sacl);
			}
			{
			    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SITE) != 0)
					 w.WriteAttributeString(XmlTags.SITE, site);
			}
			{
			    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
					 w.WriteAttributeString(XmlTags.STATUS, status);
			}
			{
			    if (option == WriteXmlOption.Default)
					 w.WriteAttributeString(XmlTags.SYSTEM_UP_TIME, systemUpTime);
			}
			{
			    // Extra properties were stored with an upper first letter by LoadFromXml; lowering
			    // it here turns a key back into attribute form, e.g. Foo is written as foo.
			    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
				{
					 foreach (string key in xtraProperty.Keys)
					 {
					 	 w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
					 }
				 }
			}

			// Children are written inside this element only after all attributes, because
			// XmlWriter cannot add attributes once element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement has to be read before moving to the attributes, since on an attribute
			// node the reader no longer reports the element as empty.
			bool empty = r.IsEmptyElement;
			// The handle is stored here and passed unchanged to every child built below.
			SetHandle(handle);

			// Fields are assigned directly rather than through the setters, so loading leaves
			// dirtyMask0 as it was.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						
						case XmlTags.ADDRESS:
						address = r.Value;
                        break;
	
						case XmlTags.CHILD_ACTION:
						childAction = r.Value;
                        break;
	
						case XmlTags.CURRENT_TIME:
						currentTime = r.Value;
                        break;
	
						case XmlTags.DESCR:
						descr = r.Value;
                        break;
	
						case XmlTags.DN:
						dn = r.Value;
                        break;
	
						case XmlTags.IPV6_ADDR:
						ipv6Addr = r.Value;
                        break;
	
						case XmlTags.MODE:
						mode = r.Value;
                        break;
	
						case XmlTags.NAME:
						name = r.Value;
                        break;
	
						case XmlTags.OWNER:
						owner = r.Value;
                        break;
	
						case XmlTags.RN:
						rn = r.Value;
                        break;
	
						case XmlTags.SACL:
						sacl = r.Value;
                        break;
	
						case XmlTags.SITE:
						site = r.Value;
                        break;
	
						case XmlTags.STATUS:
						status = r.Value;
                        break;
	
						case XmlTags.SYSTEM_UP_TIME:
						systemUpTime = r.Value;
                        break;

	
						default:
						// Unknown attributes are kept under a key with an upper first letter, e.g.
						// fooBar becomes FooBar, so WriteXml can emit them again.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch(Exception)
				{
					// An exception while handling an attribute sends it to the extra-property map
					// instead of a field.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no content, so reading further would consume nodes that
			// belong after it.
			if (empty)
				 return;
			
			// Loops until this element's end tag; text, comments and whitespace are skipped and
			// only element nodes become children.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					 break;
				
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name picks the class to build; the child then reads its own
					// attributes and content from the same reader before this loop continues.
					UcsBase o = ClassFactory.CreateObject(r.Name);
					this.child.Add(o);
					o.LoadFromXml(r, handle);
				}
			}
		}
		#endregion // //Serialize/Deserialize

		#region Rn
		/// <summary>
		/// Always returns sys, the same relative name given in Meta, since this object takes no
		/// naming input.
		/// </summary>
		public static string MakeRn()
		{
			string rn = "sys";
			return rn;
		}

		#endregion // Rn
    }
	#endregion //Class TopSystem

}

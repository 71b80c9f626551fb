/*
 * Models an org object that is written to and read from an XML element named orgOrg, with its
 * children nested inside it. A static constructor builds the property metadata and class metadata
 * once, before the class is first used. Each property setter ORs a bit into dirtyMask0, so
 * WriteXml with WriteXmlOption.Dirty emits only changed attributes, while MarkDirty sets every
 * bit. LoadFromXml assigns fields directly rather than through the setters, keeps unknown or
 * unparsable attributes in xtraProperty, and creates child objects through ClassFactory by element
 * name.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	[ManagedObjectAttribute("OrgOrg")]
	public class OrgOrg : FenvezoManagedObject
	{
		/// <summary>
		/// Allowed values of Level, as listed in LevelMeta. Level has no setter and is filled only
		/// by LoadFromXml.
		/// </summary>
		public const string LEVEL_1 = "1";

		public const string LEVEL_2 = "2";

		public const string LEVEL_3 = "3";

		public const string LEVEL_4 = "4";

		public const string LEVEL_5 = "5";

		public const string LEVEL_ROOT = "root";

		public const string PERM_ACCESS_FALSE = "false";

		public const string PERM_ACCESS_NO = "no";

		public const string PERM_ACCESS_TRUE = "true";

		public const string PERM_ACCESS_YES = "yes";

		/// <summary>
		/// WriteXml tests bits 1, 2, 4 and 8 for dn, rn, status and extra properties, so this
		/// class's own bits start at 16.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;

		private const uint FLD_MASK0_DESCR = 32u;

		private const uint FLD_MASK0_NAME = 64u;

		/// <summary>
		/// Union of all seven bits: 1+2+4+8+16+32+64 = 127.
		/// </summary>
		private const uint FLD_MASK0 = 127u;

		public static readonly UcsPropertyMeta DescrMeta;

		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta LevelMeta;

		public static readonly UcsPropertyMeta NameMeta;

		public static readonly UcsPropertyMeta PermAccessMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta SaclMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;

		private string childAction;

		private string descr;

		private ulong fltAggr;

		/// <summary>
		/// level, permAccess, sacl and fltAggr have no setter and no dirty bit. LoadFromXml is
		/// their only source, and WriteXml emits them only for WriteXmlOption.All.
		/// </summary>
		private string level;

		private string name;

		private string permAccess;

		private string sacl;

		public static string[] AccessPrivilege;

		#region Constructors
		
		/// <summary>
		/// Descr accepts 0 to 256 letters, digits, spaces and listed punctuation. Name accepts 1 to
		/// 16 letters, digits, '-', '.', ':' or '_'. Sacl and Status accept comma-separated lists
		/// of fixed words.
		/// </summary>
		static OrgOrg()
		{
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			LevelMeta = new UcsPropertyMeta("Level", "level", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"1", "2", "3", "4", "5", "root"}, new string[] {"0-4294967295"});
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
			PermAccessMeta = new UcsPropertyMeta("PermAccess", "permAccess", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

			// Ties the class to the XML name orgOrg and the rn pattern org-[Name], which MakeRn
			// reproduces. Its class-name list includes OrgOrg itself and OrgSourceMask.
			Meta = new UcsMoMeta("OrgOrg", "orgOrg", "org-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"AaaEpAuthProfile", "AdaptorHostEthIfProfile", "AdaptorHostFcIfProfile", "AdaptorHostIscsiIfProfile", "BiosVProfile", "CimcvmediaMountConfigPolicy", "CommSvcPolicy", "ComputeAutoconfigPolicy", "ComputeBladeDiscPolicy", "ComputeBladeInheritPolicy", "ComputeChassisConnPolicy", "ComputeChassisDiscPolicy", "ComputeKvmMgmtPolicy", "ComputeMemoryConfigPolicy", "ComputePool", "ComputePoolingPolicy", "ComputePowerSyncPolicy", "ComputePsuPolicy", "ComputeQual", "ComputeScrubPolicy", "ComputeServerDiscPolicy", "ComputeServerMgmtPolicy", "CpmaintMaintPolicy", "DiagRunPolicy", "EpqosDefinition", "EpqosDefinitionDelTask", "EquipmentAutoconfigPolicy", "EquipmentChassisInheritPolicy", "EquipmentChassisProfile", "EquipmentPool", "EquipmentPoolingPolicy", "EquipmentQual", "EquipmentTier", "FabricLacpPolicy", "FabricLanCloudPolicy", "FabricMulticastPolicy", "FabricOrgVlanPolicy", "FabricUdldPolicy", "FabricVConProfile", "FabricVlanGroupReq", "FabricVlanPermit", "FabricVlanReq", "FaultSuppressTask", "FcpoolInitiators", "FirmwareAutoSyncPolicy", "FirmwareCatalogPack", "FirmwareChassisPack", "FirmwareComputeHostPack", "FirmwareComputeMgmtPack", "FirmwareInfraPack", "HostimgPolicy", "ImgprovPolicy", "ImgsecPolicy", "IppoolPool", "IqnpoolPool", "IscsiAuthProfile", "LsAgentPolicy", "LsServer", "LsTier", "LsbootPolicy", "LsmaintMaintPolicy", "LstorageDiskGroupConfigPolicy", "LstorageDiskZoningPolicy", "LstorageProfile", "MacpoolPool", "MgmtBackupExportExtPolicy", "MgmtBackupPolicy", "MgmtCfgExportPolicy", "NwctrlDefinition", "OrgOrg", "OrgSourceMask", "PowerGroupAdditionPolicy", "PowerMgmtPolicy", "PowerPlacement", "PowerPolicy", "SolPolicy", "StatsThresholdPolicy", "StorageConnectionPolicy", "StorageLocalDiskConfigPolicy", "SysdebugMEpLogPolicy", "TopInfoSyncPolicy", "TrigTest", "UuidpoolPool", "VmLifeCyclePolicy", "VnicDynamicConPolicy", "VnicFcGroupTempl", "VnicIScsiInitAutoConfigPolicy", "VnicLanConnPolicy", "VnicLanConnTempl", "VnicSanConnPolicy", "VnicSanConnTempl", "VnicUsnicConPolicy", "VnicVhbaBehPolicy", "VnicVmqConPolicy", "VnicVnicBehPolicy"}, new string[] {"admin", "org-management"}, new UcsPropertyMeta[] {DescrMeta, DnMeta, LevelMeta, NameMeta, PermAccessMeta, RnMeta, SaclMeta, StatusMeta}
			);

		     AccessPrivilege = new string[] {"admin", "org-management"} ;
		}
		
		#endregion
		
		#region Properties

	
		/// <summary>
		/// Assigns the mask instead of ORing into it, so a later Dirty-mode write includes every
		/// field, including dn, rn, status and extra properties.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
	
		/// <summary>
		/// The setter marks bit 16 even when the value does not change. Descr and Name do the same
		/// with bits 32 and 64.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		
			set
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}
	
		public string Descr
		{
			get
			{
				return this.descr;
			}
		
			set
			{
				dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}
	
		protected internal ulong FltAggr
		{
			get
			{
				return this.fltAggr;
			}
		}
	
		public string Level
		{
			get
			{
				return this.level;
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
				dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}
	
		public string PermAccess
		{
			get
			{
				return this.permAccess;
			}
		}
	
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Sets no dirty bit. The explicit cast throws InvalidCastException if mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "orgOrg", option);
		}
		
		/// <summary>
		/// In Dirty mode, when IsDirty() is false, the element and its children are skipped
		/// entirely. Otherwise a writable attribute is left out only when the mode is Dirty and its
		/// bit is clear. For example, with only Descr set (mask 32), a Dirty write emits just
		/// descr, then the children.
		/// </summary>
		public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			
			if(option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
			{
				w.WriteAttributeString("descr", descr);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			// Because these fields have no dirty bit, Dirty mode and any option other than All
			// leave them out.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("fltAggr", XmlConvert.ToString(fltAggr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("level", level);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("permAccess", permAccess);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
			{
				w.WriteAttributeString("status", status);
			}

			// Extra attributes share bit 8 and are written back with their first letter lowered,
			// which undoes the upper-casing done on load: the key "Foo" becomes the attribute foo.
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
			{
				foreach(string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			
			this.childWriteXml(w, option);
			w.WriteEndElement();

		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving to the attributes, because once the reader is on an attribute
			// node IsEmptyElement no longer describes the element.
			bool isNonEmpty = !r.IsEmptyElement;

			SetHandle(handle);
			while(r.MoveToNextAttribute())
			{
					try
					{
						switch(r.Name)
						{
							
							case "childAction":
							childAction = r.Value;
							break;
							
							case "descr":
							descr = r.Value;
							break;
							
							case "dn":
							dn = r.Value;
							break;
							
							// If XmlConvert.ToUInt64 rejects the value (it is not numeric, or it
							// is above 18446744073709551615), the catch stores it in xtraProperty
							// and fltAggr stays unchanged.
							case "fltAggr":
							fltAggr = XmlConvert.ToUInt64(r.Value);
							break;
							
							case "level":
							level = r.Value;
							break;
							
							case "name":
							name = r.Value;
							break;
							
							case "permAccess":
							permAccess = r.Value;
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
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					}
					catch
					{
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					}
			}
			// An empty element such as <orgOrg name="a"/> has no content or end tag, so the method
			// stops after the attributes.
			if(!isNonEmpty)
			{
				return;
			}
			
		    // Returns at the first EndElement it meets. This relies on each child's LoadFromXml
		    // consuming its own content, so that the next Read moves past the child and does not
		    // stop at the child's end tag.
		    while (r.Read())
		    {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				else if (r.NodeType == XmlNodeType.Element)
				{
					// The child is added to the list before it loads, so it stays in the list even
					// if its load throws.
					UcsBase o = ClassFactory.CreateObject(r.Name);
					child.Add(o);
					o.LoadFromXml(r, handle);
				}
		    }
		}
		
		/// <summary>
		/// Follows the org-[Name] pattern: "finance" gives "org-finance". The name is not checked
		/// against NameMeta's pattern here.
		/// </summary>
		public static string MakeRn(string name)
		{
			return string.Format("org-{0}", name);
		}
		#endregion

	}

}

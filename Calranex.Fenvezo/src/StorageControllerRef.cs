/*
 * Models a server's storage controller reference as an output-only managed object. Its name is
 * built from three naming properties: server id, controller type and controller id. Static
 * metadata lists the allowed values for the controller type and for lc. The setters for the naming
 * properties and ChildAction set bits in dirtyMask0. WriteXml writes either all attributes or only
 * those whose bits are set. LoadFromXml reads the attributes, converts the two ids from text to
 * uint, and then loads nested elements as children. Loading assigns fields directly, so dirtyMask0
 * is left as it was.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	public class StorageControllerRef : FenvezoManagedObject
	{ 
		public const string CONTROLLER_TYPE_FLASH = "FLASH";
		public const string CONTROLLER_TYPE_HBA = "HBA";
		public const string CONTROLLER_TYPE_NVME = "NVME";
		public const string CONTROLLER_TYPE_PCH = "PCH";
		public const string CONTROLLER_TYPE_PT = "PT";
		public const string CONTROLLER_TYPE_SAS = "SAS";
		public const string CONTROLLER_TYPE_SATA = "SATA";
		public const string CONTROLLER_TYPE_SD = "SD";
		public const string CONTROLLER_TYPE_EXTERNAL = "external";
		public const string CONTROLLER_TYPE_UNKNOWN = "unknown";
		public const string LC_ALLOCATED = "allocated";
		public const string LC_AVAILABLE = "available";
		public const string LC_DEALLOCATED = "deallocated";
		public const string LC_REPURPOSED = "repurposed";

		/// <summary>
		/// Bits 1, 2, 4 and 8 are the dn, rn, status and extra-property bits tested in WriteXml;
		/// the four setters here use 16 through 128, and FLD_MASK0 = 255 sets all eight.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;
		private const uint FLD_MASK0_CONTROLLERID = 32u;
		private const uint FLD_MASK0_CONTROLLERTYPE = 64u;
		private const uint FLD_MASK0_SERVERID = 128u;
		private const uint FLD_MASK0 = 255u;

		public static readonly UcsPropertyMeta ControllerIdMeta;
		public static readonly UcsPropertyMeta ControllerTypeMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta LcMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta ServerIdMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsMoMeta Meta;

		private string childAction;
		/// <summary>
		/// controllerId and serverId are stored as uint, so XmlConvert converts them to and from
		/// attribute text.
		/// </summary>
		private uint controllerId;
		private string controllerType;
		private string lc;
		private string sacl;
		private uint serverId;

		public static string[] AccessPrivilege;

		static StorageControllerRef()
		{
			ControllerIdMeta = new UcsPropertyMeta("ControllerId", "controllerId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
			// ControllerType is a naming property limited to the ten CONTROLLER_TYPE constants;
			// the list mixes uppercase names with lowercase "external" and "unknown".
			ControllerTypeMeta = new UcsPropertyMeta("ControllerType", "controllerType", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { CONTROLLER_TYPE_FLASH, CONTROLLER_TYPE_HBA, CONTROLLER_TYPE_NVME, CONTROLLER_TYPE_PCH, CONTROLLER_TYPE_PT, CONTROLLER_TYPE_SAS, CONTROLLER_TYPE_SATA, CONTROLLER_TYPE_SD, CONTROLLER_TYPE_EXTERNAL, CONTROLLER_TYPE_UNKNOWN }, new string[] { "0-4294967295" });
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
			// Lc is read-only, listed with the four LC_ constants, and has neither a setter nor a
			// dirty bit.
			LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { LC_ALLOCATED, LC_AVAILABLE, LC_DEALLOCATED, LC_REPURPOSED }, new string[] { "0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
			ServerIdMeta = new UcsPropertyMeta("ServerId", "serverId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
			// Status accepts a comma-separated list of up to four of removed, created, modified
			// and deleted, for example "created,modified".
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
			// The rn pattern uses all three naming properties in the same order MakeRn formats
			// them.
			Meta = new UcsMoMeta("StorageControllerRef", "storageControllerRef", "server-[ServerId]-controller-[ControllerType]-[ControllerId]", _VersionMeta.Version312b, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "read-only" }, new UcsPropertyMeta[] { ControllerIdMeta, ControllerTypeMeta, DnMeta, LcMeta, RnMeta, SaclMeta, ServerIdMeta, StatusMeta });
			AccessPrivilege = new string[] { "read-only" };
		}

		/// <summary>
		/// Setting all eight bits makes a Dirty write include every attribute that has a bit.
		/// </summary>
		public override void MarkDirty()
		{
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
	
		public uint ControllerId
		{
			get 
			{
				return controllerId;
			}
			set 
			{
				dirtyMask0 |= FLD_MASK0_CONTROLLERID;
				controllerId = value;
			}
		}
	
		public string ControllerType
		{
			get 
			{
				return controllerType;
			}
			set 
			{
				dirtyMask0 |= FLD_MASK0_CONTROLLERTYPE;
				controllerType = value;
			}
		}
	
		public string Lc
		{
			get 
			{
				return lc;
			}
		}
	
		public string Sacl
		{
			get 
			{
				return sacl;
			}
		}
	
		public uint ServerId
		{
			get 
			{
				return serverId;
			}
			set 
			{
				dirtyMask0 |= FLD_MASK0_SERVERID;
				serverId = value;
			}
		}
	
		/// <summary>
		/// The cast throws InvalidCastException when mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo) 
		{
			child.Add((UcsBase)mo);
		}
	
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "storageControllerRef", option);
		}
	
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In Dirty mode an object that IsDirty reports as clean produces no element at all.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CONTROLLERID) != 0)
			{
				// XmlConvert.ToString gives culture-independent decimal text, so a controllerId of
				// 7 is written as "7".
				w.WriteAttributeString("controllerId", XmlConvert.ToString(controllerId));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CONTROLLERTYPE) != 0)
			{
				w.WriteAttributeString("controllerType", controllerType);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			// lc and sacl have no dirty bit, so they are written only in Normal output.
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("lc", lc);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			// Starting from a zero mask, setting only ServerId and ControllerId gives 128 | 32 =
			// 160, so a Dirty write emits controllerId and serverId but not controllerType, dn,
			// rn, status or the extra properties.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SERVERID) != 0)
			{
				w.WriteAttributeString("serverId", XmlConvert.ToString(serverId));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
			{
				foreach (string key in xtraProperty.Keys) 
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();			
		}
	
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// This is captured before MoveToNextAttribute because on an attribute node XmlReader
			// reports IsEmptyElement as false.
			bool isEmpty = r.IsEmptyElement;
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
						case "controllerId": 
							// XmlConvert.ToUInt32 throws on text that is not a uint, such as "-1"
							// or "abc"; controllerId then keeps its earlier value and the catch
							// below keeps the text.
							controllerId = XmlConvert.ToUInt32(r.Value); 
							break;
						case "controllerType": 
							controllerType = r.Value; 
							break;
						case "dn": 
							dn = r.Value; 
							break;
						case "lc": 
							lc = r.Value; 
							break;
						case "rn": 
							rn = r.Value; 
							break;
						case "sacl": 
							sacl = r.Value; 
							break;
						case "serverId": 
							serverId = XmlConvert.ToUInt32(r.Value); 
							break;
						case "status": 
							status = r.Value; 
							break;
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
							break;
					}
				} 
				catch (System.Exception) 
				{
					// Text that failed to convert, such as serverId="x", is stored in xtraProperty
					// under the name given by CoreUtils.FirstCharUpper, and WriteXml later writes
					// it back under the lowered name.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
				}
			} 
			if (isEmpty)
			{
				return;
			}
			// Nested elements become children through ClassFactory, and each child's LoadFromXml
			// reads its own content, so the first EndElement met at this level closes this
			// element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) 
				{
					break;
				}
				if (r.NodeType == XmlNodeType.Element) 
				{
					var mo = ClassFactory.CreateObject(r.Name);
					child.Add(mo);
					mo.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// MakeRn(1, "SAS", 2) returns "server-1-controller-SAS-2"; controllerType is inserted as
		/// given without being checked against its value list.
		/// </summary>
		public static string MakeRn(uint serverId, string controllerType, uint controllerId)
		{
			return string.Format("server-{0}-controller-{1}-{2}", serverId.ToString(), controllerType, controllerId.ToString());
		}
	} 
} 

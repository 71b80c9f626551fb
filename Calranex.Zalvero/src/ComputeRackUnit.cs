using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	/// <summary>
	/// The rack server. Its relative name is built from ServerId; UsrLbl is the one settable property.
	/// </summary>
	public class ComputeRackUnit : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta MemorySpeedMeta = new UcsPropertyMeta("MemorySpeed", "memorySpeed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta NumOfCoresMeta = new UcsPropertyMeta("NumOfCores", "numOfCores", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta NumOfCpusMeta = new UcsPropertyMeta("NumOfCpus", "numOfCpus", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta NumOfThreadsMeta = new UcsPropertyMeta("NumOfThreads", "numOfThreads", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta OriginalUuidMeta = new UcsPropertyMeta("OriginalUuid", "originalUuid", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta ServerIdMeta = new UcsPropertyMeta("ServerId", "serverId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta TotalMemoryMeta = new UcsPropertyMeta("TotalMemory", "totalMemory", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta UsrLblMeta = new UcsPropertyMeta("UsrLbl", "usrLbl", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeRackUnit", "computeRackUnit", "rack-unit-[ServerId]", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] { "AdaptorUnit", "BiosUnit", "ComputeBoard", "EquipmentFanModule", "EquipmentIndicatorLed", "EquipmentLocatorLed", "EquipmentPsu", "FaultInst", "LsbootDef", "MgmtController", "NetworkAdapterUnit", "PciEquipSlot", "SysdebugTechSupportExport" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, MemorySpeedMeta, ModelMeta, NameMeta, NumOfCoresMeta, NumOfCpusMeta, NumOfThreadsMeta, OriginalUuidMeta, RnMeta, SerialMeta, ServerIdMeta, StatusMeta, TotalMemoryMeta, UsrLblMeta });

		public static string[] AccessPrivilege = { "admin", "user", "read-only" };

		#region Property Map
		private const uint FLD_MASK0_USRLBL = 0x10u;
		private const uint FLD_MASK0 = 0x1fu;
		#endregion Property Map

		private string memorySpeed;
		private string model;
		private string name;
		private string numOfCores;
		private string numOfCpus;
		private string numOfThreads;
		private string originalUuid;
		private string serial;
		private string serverId;
		private string totalMemory;
		private string usrLbl;

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		public string MemorySpeed
		{
			get { return memorySpeed; }
		}

		public string Model
		{
			get { return model; }
		}

		public string Name
		{
			get { return name; }
		}

		public string NumOfCores
		{
			get { return numOfCores; }
		}

		public string NumOfCpus
		{
			get { return numOfCpus; }
		}

		public string NumOfThreads
		{
			get { return numOfThreads; }
		}

		public string OriginalUuid
		{
			get { return originalUuid; }
		}

		public string Serial
		{
			get { return serial; }
		}

		public string ServerId
		{
			get { return serverId; }
		}

		public string TotalMemory
		{
			get { return totalMemory; }
		}

		public string UsrLbl
		{
			get { return usrLbl; }
			set { dirtyMask0 |= FLD_MASK0_USRLBL; usrLbl = value; }
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "computeRackUnit", option);
		}

		/// <summary>
		/// Read-only attributes go out only with All; dn, rn, status, the settable attributes and the
		/// extra attributes also with a Dirty write when their bit is set.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & DnMask) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("memorySpeed", memorySpeed);
			if (option == WriteXmlOption.All) w.WriteAttributeString("model", model);
			if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All) w.WriteAttributeString("numOfCores", numOfCores);
			if (option == WriteXmlOption.All) w.WriteAttributeString("numOfCpus", numOfCpus);
			if (option == WriteXmlOption.All) w.WriteAttributeString("numOfThreads", numOfThreads);
			if (option == WriteXmlOption.All) w.WriteAttributeString("originalUuid", originalUuid);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & RnMask) != 0) w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("serial", serial);
			if (option == WriteXmlOption.All) w.WriteAttributeString("serverId", serverId);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StatusMask) != 0) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalMemory", totalMemory);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_USRLBL) != 0) w.WriteAttributeString("usrLbl", usrLbl);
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
						case "dn":
							this.dn = r.Value;
							break;
						case "memorySpeed":
							this.memorySpeed = r.Value;
							break;
						case "model":
							this.model = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "numOfCores":
							this.numOfCores = r.Value;
							break;
						case "numOfCpus":
							this.numOfCpus = r.Value;
							break;
						case "numOfThreads":
							this.numOfThreads = r.Value;
							break;
						case "originalUuid":
							this.originalUuid = r.Value;
							break;
						case "rn":
							this.rn = r.Value;
							break;
						case "serial":
							this.serial = r.Value;
							break;
						case "serverId":
							this.serverId = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "totalMemory":
							this.totalMemory = r.Value;
							break;
						case "usrLbl":
							this.usrLbl = r.Value;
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
		/// The relative name "rack-unit-[ServerId]".
		/// </summary>
		public static string MakeRn(string serverId)
		{
			return string.Format("rack-unit-{0}", serverId);
		}
	}
}

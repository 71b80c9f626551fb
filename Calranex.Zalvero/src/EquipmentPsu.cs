using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	/// <summary>
	/// A power supply unit; the ConstClassId and ConstProperty* names give its class and attribute names on the wire.
	/// </summary>
	public class EquipmentPsu : ZalveroManagedObject
	{
		public const string ConstClassId = "equipmentPsu";
		public const string ConstPropertyDn = "dn";
		public const string ConstPropertyFwVersion = "fwVersion";
		public const string ConstPropertyId = "id";
		public const string ConstPropertyInput = "input";
		public const string ConstPropertyMaxOutput = "maxOutput";
		public const string ConstPropertyModel = "model";
		public const string ConstPropertyOperability = "operability";
		public const string ConstPropertyPid = "pid";
		public const string ConstPropertyPower = "power";
		public const string ConstPropertyPresence = "presence";
		public const string ConstPropertySerial = "serial";
		public const string ConstPropertyThermal = "thermal";
		public const string ConstPropertyVendor = "vendor";
		public const string ConstPropertyVoltage = "voltage";

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta FwVersionMeta = new UcsPropertyMeta("FwVersion", "fwVersion", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta InputMeta = new UcsPropertyMeta("Input", "input", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta MaxOutputMeta = new UcsPropertyMeta("MaxOutput", "maxOutput", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta PidMeta = new UcsPropertyMeta("Pid", "pid", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta PowerMeta = new UcsPropertyMeta("Power", "power", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPsu", "equipmentPsu", "psu-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] { "FaultInst" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, FwVersionMeta, IdMeta, InputMeta, MaxOutputMeta, ModelMeta, OperabilityMeta, PidMeta, PowerMeta, PresenceMeta, RnMeta, SerialMeta, StatusMeta, ThermalMeta, VendorMeta, VoltageMeta });

		#region Property Map
		private const uint FLD_MASK0 = 0xfu;
		#endregion Property Map

		private string fwVersion;
		private uint id;
		private string input;
		private string maxOutput;
		private string model;
		private string operability;
		private string pid;
		private string power;
		private string presence;
		private string serial;
		private string thermal;
		private string vendor;
		private string voltage;

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		public string FwVersion
		{
			get { return fwVersion; }
		}

		public uint Id
		{
			get { return id; }
		}

		public string Input
		{
			get { return input; }
		}

		public string MaxOutput
		{
			get { return maxOutput; }
		}

		public string Model
		{
			get { return model; }
		}

		public string Operability
		{
			get { return operability; }
		}

		public string Pid
		{
			get { return pid; }
		}

		public string Power
		{
			get { return power; }
		}

		public string Presence
		{
			get { return presence; }
		}

		public string Serial
		{
			get { return serial; }
		}

		public string Thermal
		{
			get { return thermal; }
		}

		public string Vendor
		{
			get { return vendor; }
		}

		public string Voltage
		{
			get { return voltage; }
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "equipmentPsu", option);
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
			if (option == WriteXmlOption.All) w.WriteAttributeString("fwVersion", fwVersion);
			if (option == WriteXmlOption.All) w.WriteAttributeString("id", id.ToString());
			if (option == WriteXmlOption.All) w.WriteAttributeString("input", input);
			if (option == WriteXmlOption.All) w.WriteAttributeString("maxOutput", maxOutput);
			if (option == WriteXmlOption.All) w.WriteAttributeString("model", model);
			if (option == WriteXmlOption.All) w.WriteAttributeString("operability", operability);
			if (option == WriteXmlOption.All) w.WriteAttributeString("pid", pid);
			if (option == WriteXmlOption.All) w.WriteAttributeString("power", power);
			if (option == WriteXmlOption.All) w.WriteAttributeString("presence", presence);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & RnMask) != 0) w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("serial", serial);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StatusMask) != 0) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("thermal", thermal);
			if (option == WriteXmlOption.All) w.WriteAttributeString("vendor", vendor);
			if (option == WriteXmlOption.All) w.WriteAttributeString("voltage", voltage);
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
						case "fwVersion":
							this.fwVersion = r.Value;
							break;
						case "id":
							this.id = XmlConvert.ToUInt32(r.Value);
							break;
						case "input":
							this.input = r.Value;
							break;
						case "maxOutput":
							this.maxOutput = r.Value;
							break;
						case "model":
							this.model = r.Value;
							break;
						case "operability":
							this.operability = r.Value;
							break;
						case "pid":
							this.pid = r.Value;
							break;
						case "power":
							this.power = r.Value;
							break;
						case "presence":
							this.presence = r.Value;
							break;
						case "rn":
							this.rn = r.Value;
							break;
						case "serial":
							this.serial = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "thermal":
							this.thermal = r.Value;
							break;
						case "vendor":
							this.vendor = r.Value;
							break;
						case "voltage":
							this.voltage = r.Value;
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
	}
}

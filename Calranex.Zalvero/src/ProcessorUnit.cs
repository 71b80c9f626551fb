using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	/// <summary>
	/// A processor of the server board.
	/// </summary>
	public class ProcessorUnit : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta ArchMeta = new UcsPropertyMeta("Arch", "arch", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta CoresMeta = new UcsPropertyMeta("Cores", "cores", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta CoresEnabledMeta = new UcsPropertyMeta("CoresEnabled", "coresEnabled", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SocketDesignationMeta = new UcsPropertyMeta("SocketDesignation", "socketDesignation", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SpeedMeta = new UcsPropertyMeta("Speed", "speed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SteppingMeta = new UcsPropertyMeta("Stepping", "stepping", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta ThreadsMeta = new UcsPropertyMeta("Threads", "threads", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsMoMeta Meta = new UcsMoMeta("ProcessorUnit", "processorUnit", "cpu-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] { "FaultInst", "ProcessorEnvStats" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { ArchMeta, CoresMeta, CoresEnabledMeta, DnMeta, IdMeta, ModelMeta, OperStateMeta, PresenceMeta, RnMeta, SocketDesignationMeta, SpeedMeta, StatusMeta, SteppingMeta, ThreadsMeta, VendorMeta });

		#region Property Map
		private const uint FLD_MASK0 = 0xfu;
		#endregion Property Map

		private string arch;
		private string cores;
		private string coresEnabled;
		private uint id;
		private string model;
		private string operState;
		private string presence;
		private string socketDesignation;
		private string speed;
		private string stepping;
		private string threads;
		private string vendor;

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		public string Arch
		{
			get { return arch; }
		}

		public string Cores
		{
			get { return cores; }
		}

		public string CoresEnabled
		{
			get { return coresEnabled; }
		}

		public uint Id
		{
			get { return id; }
		}

		public string Model
		{
			get { return model; }
		}

		public string OperState
		{
			get { return operState; }
		}

		public string Presence
		{
			get { return presence; }
		}

		public string SocketDesignation
		{
			get { return socketDesignation; }
		}

		public string Speed
		{
			get { return speed; }
		}

		public string Stepping
		{
			get { return stepping; }
		}

		public string Threads
		{
			get { return threads; }
		}

		public string Vendor
		{
			get { return vendor; }
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "processorUnit", option);
		}

		/// <summary>
		/// Read-only attributes go out only with All; dn, rn, status, the settable attributes and the
		/// extra attributes also with a Dirty write when their bit is set.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("arch", arch);
			if (option == WriteXmlOption.All) w.WriteAttributeString("cores", cores);
			if (option == WriteXmlOption.All) w.WriteAttributeString("coresEnabled", coresEnabled);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & DnMask) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("id", id.ToString());
			if (option == WriteXmlOption.All) w.WriteAttributeString("model", model);
			if (option == WriteXmlOption.All) w.WriteAttributeString("operState", operState);
			if (option == WriteXmlOption.All) w.WriteAttributeString("presence", presence);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & RnMask) != 0) w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("socketDesignation", socketDesignation);
			if (option == WriteXmlOption.All) w.WriteAttributeString("speed", speed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StatusMask) != 0) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("stepping", stepping);
			if (option == WriteXmlOption.All) w.WriteAttributeString("threads", threads);
			if (option == WriteXmlOption.All) w.WriteAttributeString("vendor", vendor);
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
						case "arch":
							this.arch = r.Value;
							break;
						case "cores":
							this.cores = r.Value;
							break;
						case "coresEnabled":
							this.coresEnabled = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "id":
							this.id = XmlConvert.ToUInt32(r.Value);
							break;
						case "model":
							this.model = r.Value;
							break;
						case "operState":
							this.operState = r.Value;
							break;
						case "presence":
							this.presence = r.Value;
							break;
						case "rn":
							this.rn = r.Value;
							break;
						case "socketDesignation":
							this.socketDesignation = r.Value;
							break;
						case "speed":
							this.speed = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "stepping":
							this.stepping = r.Value;
							break;
						case "threads":
							this.threads = r.Value;
							break;
						case "vendor":
							this.vendor = r.Value;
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

using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	/// <summary>
	/// The locator LED; AdminState turns it on or off.
	/// </summary>
	public class EquipmentLocatorLed : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta ColorMeta = new UcsPropertyMeta("Color", "color", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentLocatorLed", "equipmentLocatorLed", "locator-led", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AdminStateMeta, ColorMeta, DnMeta, IdMeta, NameMeta, OperStateMeta, RnMeta, StatusMeta });

		#region Property Map
		private const uint FLD_MASK0_ADMINSTATE = 0x10u;
		private const uint FLD_MASK0 = 0x1fu;
		#endregion Property Map

		private string adminState;
		private string color;
		private uint id;
		private string name;
		private string operState;

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		public string AdminState
		{
			get { return adminState; }
			set { dirtyMask0 |= FLD_MASK0_ADMINSTATE; adminState = value; }
		}

		public string Color
		{
			get { return color; }
		}

		public uint Id
		{
			get { return id; }
		}

		public string Name
		{
			get { return name; }
		}

		public string OperState
		{
			get { return operState; }
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "equipmentLocatorLed", option);
		}

		/// <summary>
		/// Read-only attributes go out only with All; dn, rn, status, the settable attributes and the
		/// extra attributes also with a Dirty write when their bit is set.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) w.WriteAttributeString("adminState", adminState);
			if (option == WriteXmlOption.All) w.WriteAttributeString("color", color);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & DnMask) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("id", id.ToString());
			if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All) w.WriteAttributeString("operState", operState);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & RnMask) != 0) w.WriteAttributeString("rn", rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StatusMask) != 0) w.WriteAttributeString("status", status);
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
						case "adminState":
							this.adminState = r.Value;
							break;
						case "color":
							this.color = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "id":
							this.id = XmlConvert.ToUInt32(r.Value);
							break;
						case "name":
							this.name = r.Value;
							break;
						case "operState":
							this.operState = r.Value;
							break;
						case "rn":
							this.rn = r.Value;
							break;
						case "status":
							this.status = r.Value;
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

/*
 * Serialises one managed object, keyed by its device string, to XML attributes and reads it back,
 * while tracking which writable properties a caller changed. The Descr, Device, Name, PolicyOwner
 * and ChildAction setters OR a bit into dirtyMask0. LoadFromXml writes the backing fields
 * directly, so loading adds no dirty bits, and WriteXml consults the mask only in Dirty mode.
 * Unrecognised or unparsable attributes go into xtraProperty and are emitted again, and nested
 * elements are built through ClassFactory and loaded recursively. The static metadata is assembled
 * once, in the static constructor.
 */
using Calranex.Ucs.Core;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Fenvezo
{
	public class EquipmentOnboardDeviceDef : FenvezoManagedObject
	{
		public const string INT_ID_NONE = "none";
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";

		/// <summary>
		/// The own bits run from 0x10 to 0x100 for the five writable fields. FLD_MASK0 (0x1ff)
		/// spans all nine low bits, so MarkDirty also sets 0x01 to 0x08, which this class does not
		/// declare.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x00000010;
		private const uint FLD_MASK0_DESCR = 0x00000020;
		private const uint FLD_MASK0_DEVICE = 0x00000040;
		private const uint FLD_MASK0_NAME = 0x00000080;
		private const uint FLD_MASK0_POLICYOWNER = 0x00000100;
		private const uint FLD_MASK0 = 0x000001ff;
		
		
		public static readonly UcsPropertyMeta DescrMeta;
		public static readonly UcsPropertyMeta DeviceMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta PolicyLevelMeta;
		public static readonly UcsPropertyMeta PolicyOwnerMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;
		private string childAction;
		private string descr;
		private string device;
		private string intId;
		private string name;
		private uint policyLevel;
		private string policyOwner;
		private string sacl;

		public static string[] AccessPrivilege = {
					""
		};

		/// <summary>
		/// Assignment, not OR: replaces whatever was in the mask with FLD_MASK0.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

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
		/// <summary>
		/// Device is the value MakeRn puts into the relative name; the setter only marks its dirty
		/// bit and does not recompute rn.
		/// </summary>
		public string Device
		{
			get
			{
				return this.device;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_DEVICE;
				this.device = value;
			}
		}
		/// <summary>
		/// IntId, PolicyLevel and Sacl have no setters or dirty bits; they are filled only by
		/// LoadFromXml and written only under WriteXmlOption.All.
		/// </summary>
		protected internal string IntId
		{
			get
			{
				return this.intId;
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
		public uint PolicyLevel
		{
			get
			{
				return this.policyLevel;
			}
		}
		public string PolicyOwner
		{
			get
			{
				return this.policyOwner;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				this.policyOwner = value;
			}
		}
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
	
		
		
			/// <summary>
			/// The cast throws InvalidCastException if mo is not a UcsBase, and in that case
			/// nothing is added.
			/// </summary>
			public void AddChild(ManagedObject mo)
			{
				child.Add((UcsBase)mo);
			}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "equipmentOnboardDeviceDef", option);
		}

		/// <summary>
		/// Under All every attribute is written. Under Dirty, nothing is written unless IsDirty()
		/// holds, and then only attributes with their bit set. Under any other option, everything
		/// except intId, policyLevel and sacl is written.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))
				w.WriteAttributeString("childAction", childAction);

			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DESCR))
				w.WriteAttributeString("descr", descr);

			// Device is a naming value, yet in Dirty mode it is written only when its own bit is
			// set.
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DEVICE))
				w.WriteAttributeString("device", device);

			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DN))
				w.WriteAttributeString("dn", dn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("intId", intId);

			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_NAME))
				w.WriteAttributeString("name", name);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));

			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_POLICYOWNER))
				w.WriteAttributeString("policyOwner", policyOwner);

			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_RN))
				w.WriteAttributeString("rn", rn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("sacl", sacl);

			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_STATUS))
				w.WriteAttributeString("status", status);

			// Keys were stored through CoreUtils.FirstCharUpper when loading and pass through
			// CoreUtils.FirstCharLower here on the way out.
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_XTRAPROPERTY)) foreach (var xtraProp in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
            
			// Must follow the attribute writes: an XmlWriter rejects attributes once element
			// content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read first, because after MoveToNextAttribute the reader is on an attribute node,
			// where IsEmptyElement does not describe the element.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
		
			// Direct field assignment bypasses the setters, so a loaded object gains no dirty
			// bits.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "descr":
							this.descr = r.Value;
							break;
						case "device":
							this.device = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "intId":
							this.intId = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "policyLevel":
							// A non-numeric or out-of-range value, e.g. "abc" or "-5", throws here
							// and lands in the catch below.
							this.policyLevel = XmlConvert.ToUInt32( r.Value);
							break;
						case "policyOwner":
							this.policyOwner = r.Value;
							break;
						case "rn":
							this.rn = r.Value;
							break;
						case "sacl":
							this.sacl = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any exception from the switch leaves the field as it was and keeps the raw
					// attribute as an extra property.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			
			if (empty)
				return;

			// Stops at the first end tag at this level. Each child's LoadFromXml must read through
			// its own closing tag, or that tag would end this loop early.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				else if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
					child.Add(ucsBase);
					ucsBase.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// For example, device "x" gives "onboard-device-x", matching the onboard-device-[Device]
		/// pattern in Meta; a null device yields "onboard-device-", because string.Format writes
		/// null as empty.
		/// </summary>
		public static string MakeRn(string device)
		{
			return string.Format("onboard-device-{0}", device);
		}
		
		
		public EquipmentOnboardDeviceDef()
		{
		}

		static EquipmentOnboardDeviceDef() {
			  DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" }); 
			  // Device is the only property declared with AccessType.Naming.
			  DeviceMeta = new UcsPropertyMeta("Device", "device", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Naming, 0x1, 0x1fe, null, new string[] {}, new string[] { "0-4294967295" }); 
			  DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" }); 
			  NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" }); 
			  PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }); 
			  PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] { "0-4294967295" }); 
			  RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" }); 
			  // Sacl alone carries Version312b; every other property and Meta use Version227b.
			  SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" }); 
			  StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }); 

			  var props = new List<UcsPropertyMeta>();
			  props.Add(DescrMeta); 
			  props.Add(DeviceMeta); 
			  props.Add(DnMeta); 
			  props.Add(NameMeta); 
			  props.Add(PolicyLevelMeta); 
			  props.Add(PolicyOwnerMeta); 
			  props.Add(RnMeta); 
			  props.Add(SaclMeta); 
			  props.Add(StatusMeta); 

			  // The rn pattern holds the [Device] placeholder that MakeRn fills in.
			  Meta = new UcsMoMeta("EquipmentOnboardDeviceDef", "equipmentOnboardDeviceDef", "onboard-device-[Device]", _VersionMeta.Version227b, UcsMoMeta.AccessType.ReadOnly, new string[]{"FirmwareType"}, new string[]{""}, props.ToArray());
		}
	}
}

/*
 * Holds one server feature-capability record read from XML and writes it back, tracking which
 * writable attributes have changed. LoadFromXml fills the private fields and the inherited dn, rn
 * and status from attributes. Unknown or unparsable attributes go to xtraProperty, and nested
 * elements become child objects through ClassFactory. WriteXml emits the same attribute names and
 * uses dirtyMask0, so in Dirty mode only changed attributes are written, while the read-only
 * capability values appear only in All mode. The static constructor builds per-property metadata
 * and the class Meta, whose rnFormat matches MakeRn.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class EquipmentServerFeatureCap : FenvezoManagedObject
	{
		/// <summary>
		/// These four strings mirror the enum list given to CmosResetSupportedMeta in the static
		/// constructor. The field itself is a plain string, and LoadFromXml stores whatever text
		/// arrives without comparing it to them.
		/// </summary>
		public const string CMOS_RESET_SUPPORTED_FALSE = "false";
		public const string CMOS_RESET_SUPPORTED_NO = "no";
		public const string CMOS_RESET_SUPPORTED_TRUE = "true";
		public const string CMOS_RESET_SUPPORTED_YES = "yes";
		/// <summary>
		/// Same four values as the enum list for StorageJbodModeSupportedMeta; keep the constants
		/// and that list in step when either changes.
		/// </summary>
		public const string STORAGE_JBOD_MODE_SUPPORTED_FALSE = "false";
		public const string STORAGE_JBOD_MODE_SUPPORTED_NO = "no";
		public const string STORAGE_JBOD_MODE_SUPPORTED_TRUE = "true";
		public const string STORAGE_JBOD_MODE_SUPPORTED_YES = "yes";
		/// <summary>
		/// WriteXml reads dirtyMask0 bit by bit: 1 is dn, 2 is rn, 4 is status, 8 is the extra
		/// properties and 16 is childAction. So FLD_MASK0 = 1+2+4+8+16 = 31 covers every tracked
		/// attribute.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;
		private const uint FLD_MASK0 = 31u;
		/// <summary>
		/// Metadata per property, built once in the static constructor and gathered into Meta.
		/// </summary>
		public static readonly UcsPropertyMeta AdaptorModelMeta;
		public static readonly UcsPropertyMeta CmosResetSupportedMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta MaxVirtualDrivesPerServerMeta;
		public static readonly UcsPropertyMeta MaxVirtualEthIfPerServerMeta;
		public static readonly UcsPropertyMeta NumberOfServerUnitsMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta StorageJbodModeSupportedMeta;
		public static readonly UcsMoMeta Meta;
		/// <summary>
		/// Backing fields assigned by LoadFromXml. Apart from childAction none has a setter, so
		/// none of them ever sets a dirty bit.
		/// </summary>
		private string adaptorModel;
		private string childAction;
		private string cmosResetSupported;
		private ushort maxVirtualDrivesPerServer;
		private ushort maxVirtualEthIfPerServer;
		private ushort numberOfServerUnits;
		private string sacl;
		private string storageJbodModeSupported;
		public static string[] AccessPrivilege;
		/// <summary>
		/// Sets all five tracked bits, so a following Dirty write emits childAction, dn, rn, status
		/// and every extra property, even if none was assigned.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		public string AdaptorModel
		{
			get
			{
				return adaptorModel;
			}
		}
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
			// Sets bit 16 so a Dirty write includes childAction; the bit is set even when the new
			// value equals the old one.
			set
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}
		public string CmosResetSupported
		{
			get
			{
				return cmosResetSupported;
			}
		}
		public ushort MaxVirtualDrivesPerServer
		{
			get
			{
				return maxVirtualDrivesPerServer;
			}
		}
		public ushort MaxVirtualEthIfPerServer
		{
			get
			{
				return maxVirtualEthIfPerServer;
			}
		}
		public ushort NumberOfServerUnits
		{
			get
			{
				return numberOfServerUnits;
			}
		}
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}
		public string StorageJbodModeSupported
		{
			get
			{
				return storageJbodModeSupported;
			}
		}
		/// <summary>
		/// Appends to the inherited child list that childWriteXml serialises; the cast throws
		/// InvalidCastException when mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "equipmentServerFeatureCap", option);
		}
		/// <summary>
		/// In Dirty mode an object that IsDirty reports as clean writes no element at all.
		/// Otherwise a masked attribute is written whenever option is not Dirty or its bit is set,
		/// and the read-only capability values are written only when option is All. Example: after
		/// only ChildAction is assigned, a Dirty write gives an element holding childAction plus
		/// any of dn, rn, status or extras whose bits were set elsewhere.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("adaptorModel", adaptorModel);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cmosResetSupported", cmosResetSupported);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				// Numbers go through XmlConvert, which gives culture-independent text that the
				// XmlConvert.ToUInt16 calls in LoadFromXml parse back.
				w.WriteAttributeString("maxVirtualDrivesPerServer", XmlConvert.ToString(maxVirtualDrivesPerServer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("maxVirtualEthIfPerServer", XmlConvert.ToString(maxVirtualEthIfPerServer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("numberOfServerUnits", XmlConvert.ToString(numberOfServerUnits));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("storageJbodModeSupported", storageJbodModeSupported);
			}
			// Bit 8 gates the whole extras block. Keys pass through CoreUtils.FirstCharLower, the
			// counterpart of the FirstCharUpper used when LoadFromXml stored them.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
			{
				foreach (string current in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(current), xtraProperty[current]);
				}
			}
			// Children are written inside this element after all attributes, so WriteEndElement
			// has to come last.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving onto attributes: once the reader sits on an attribute node,
			// IsEmptyElement reports false. Checking later would then try to read children of a
			// self-closing element.
			bool isEmptyElement = r.IsEmptyElement;
			base.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					string name;
					// A known name sets its field and continues the loop; any other name falls out
					// of the switch and is kept in xtraProperty.
					switch (name = r.Name)
					{
					case "adaptorModel":
						adaptorModel = r.Value;
						continue;
					case "childAction":
						childAction = r.Value;
						continue;
					case "cmosResetSupported":
						cmosResetSupported = r.Value;
						continue;
					case "dn":
						dn = r.Value;
						continue;
					case "maxVirtualDrivesPerServer":
						// XmlConvert.ToUInt16 throws on text that is not a whole number or lies
						// outside 0 to 65535. For example "70000" lands in the catch, where the
						// field keeps its prior value and the raw text goes to xtraProperty
						// instead.
						maxVirtualDrivesPerServer = XmlConvert.ToUInt16(r.Value);
						continue;
					case "maxVirtualEthIfPerServer":
						maxVirtualEthIfPerServer = XmlConvert.ToUInt16(r.Value);
						continue;
					case "numberOfServerUnits":
						numberOfServerUnits = XmlConvert.ToUInt16(r.Value);
						continue;
					case "rn":
						rn = r.Value;
						continue;
					case "sacl":
						sacl = r.Value;
						continue;
					case "status":
						status = r.Value;
						continue;
					case "storageJbodModeSupported":
						storageJbodModeSupported = r.Value;
						continue;
					}
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
				catch
				{
					// A failure while handling an attribute keeps its raw text as an extra
					// property rather than aborting the load.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (isEmptyElement)
			{
				return;
			}
			// Reads nodes until this element's end tag, skipping text and other non-element nodes.
			// Each nested element becomes the object ClassFactory creates for its name. It is
			// added to child before it loads itself from the same reader and handle.
			while (r.Read() && r.NodeType != XmlNodeType.EndElement)
			{
				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase item = ClassFactory.CreateObject(r.Name);
					child.Add(item);
					item.LoadFromXml(r, handle);
				}
			}
		}
		/// <summary>
		/// Must stay equal to the rnFormat given to Meta in the static constructor.
		/// </summary>
		public static string MakeRn()
		{
			return "server-feature-cap";
		}
		static EquipmentServerFeatureCap()
		{
			// The sixth and seventh arguments fill the parameters that the split-out calls below
			// name mask and deprecateMask. AdaptorModel passes 0 and 510 there, while the enum
			// properties pass null.
			AdaptorModelMeta = new UcsPropertyMeta("AdaptorModel", "adaptorModel", typeof(string), _VersionMeta.Version252a, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[0], new string[]
			{
				"0-4294967295"
			});
			string name = "CmosResetSupported";
			string localName = "cmosResetSupported";
			Type type = typeof(string);
			UcsVersion version = _VersionMeta.Version202m;
			UcsPropertyMeta.AccessType access = UcsPropertyMeta.AccessType.ReadOnly;
			uint? mask = default(uint?);
			uint? deprecateMask = default(uint?);
			// Same list as the CMOS_RESET_SUPPORTED_* constants.
			string[] enumValues = new string[]
			{
				"false",
				"no",
				"true",
				"yes"
			};
			CmosResetSupportedMeta = new UcsPropertyMeta(name, localName, type, version, access, mask, deprecateMask, null, enumValues, new string[]
			{
				"0-4294967295"
			});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
			{
				"0-4294967295"
			});
			// The ushort fields carry the range "0-65535", the whole span of that type, while the
			// string fields carry "0-4294967295".
			MaxVirtualDrivesPerServerMeta = new UcsPropertyMeta("MaxVirtualDrivesPerServer", "maxVirtualDrivesPerServer", typeof(ushort), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
			{
				"0-65535"
			});
			MaxVirtualEthIfPerServerMeta = new UcsPropertyMeta("MaxVirtualEthIfPerServer", "maxVirtualEthIfPerServer", typeof(ushort), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
			{
				"0-65535"
			});
			NumberOfServerUnitsMeta = new UcsPropertyMeta("NumberOfServerUnits", "numberOfServerUnits", typeof(ushort), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
			{
				"0-65535"
			});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
			{
				"0-4294967295"
			});
			// The pattern admits up to five comma-joined entries from none, del, mod, addchild and
			// cascade, for example "del,mod,cascade".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[]
			{
				"0-4294967295"
			});
			// Status is the only property here marked ReadWrite. Its pattern allows up to four
			// comma-joined entries of removed, created, modified and deleted, such as
			// "created,modified".
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[]
			{
				"0-4294967295"
			});
			name = "StorageJbodModeSupported";
			localName = "storageJbodModeSupported";
			type = typeof(string);
			version = _VersionMeta.Version224a;
			access = UcsPropertyMeta.AccessType.ReadOnly;
			mask = default(uint?);
			deprecateMask = default(uint?);
			string[] enumValues2 = new string[]
			{
				"false",
				"no",
				"true",
				"yes"
			};
			StorageJbodModeSupportedMeta = new UcsPropertyMeta(name, localName, type, version, access, mask, deprecateMask, null, enumValues2, new string[]
			{
				"0-4294967295"
			});
			string name2 = "EquipmentServerFeatureCap";
			string localName2 = "equipmentServerFeatureCap";
			string rnFormat = "server-feature-cap";
			UcsVersion version2 = _VersionMeta.Version202m;
			UcsMoMeta.AccessType accessType = UcsMoMeta.AccessType.ReadOnly;
			string[] subordinates = new string[0];
			string[] accessPrivileges = new string[]
			{
				"read-only"
			};
			// Meta lists all ten property metas in alphabetical order, an empty subordinates list
			// and the same "read-only" privilege that is also stored in AccessPrivilege.
			Meta = new UcsMoMeta(name2, localName2, rnFormat, version2, accessType, subordinates, accessPrivileges, new UcsPropertyMeta[]
			{
				AdaptorModelMeta,
				CmosResetSupportedMeta,
				DnMeta,
				MaxVirtualDrivesPerServerMeta,
				MaxVirtualEthIfPerServerMeta,
				NumberOfServerUnitsMeta,
				RnMeta,
				SaclMeta,
				StatusMeta,
				StorageJbodModeSupportedMeta
			});
			AccessPrivilege = new string[]
			{
				"read-only"
			};
		}
	}
}

using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class EquipmentRackUnitCapProvider : FenvezoManagedObject
	{
		/// <summary>
		/// Dirty-tracking bits for the settable fields of this class. The low bits 1, 2, 4 and 8
		/// are tested directly in WriteXml for dn, rn, status and the extra attributes, so
		/// FLD_MASK0 (0x1ff) covers all nine bits from 0x1 to 0x100.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION   = 0x10U;
		private const uint FLD_MASK0_MODEL         = 0x20U;
		private const uint FLD_MASK0_PROMCARDTYPE  = 0x40U;
		private const uint FLD_MASK0_REVISION      = 0x80U;
		private const uint FLD_MASK0_VENDOR        = 0x100U;
		private const uint FLD_MASK0               = 0x1ffU;

		/// <summary>
		/// Each flag has two accepted spellings per truth value, matching the allowed-value list in
		/// DeletedMeta; callers comparing Deleted should accept both "true" and "yes".
		/// </summary>
		public const string DELETED_FALSE = "false";
		public const string DELETED_NO = "no";
		public const string DELETED_TRUE = "true";
		public const string DELETED_YES = "yes";

		public const string DEPRECATED_FALSE = "false";
		public const string DEPRECATED_NO = "no";
		public const string DEPRECATED_TRUE = "true";
		public const string DEPRECATED_YES = "yes";

		public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false","no","true","yes"}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false","no","true","yes"}, new string[] { "0-4294967295" });

		/// <summary>
		/// The length arguments here reuse FLD_MASK0_VENDOR, so the limit is 0x100 (256), unlike
		/// the 510 given to Model, Revision and Vendor.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_VENDOR, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta MaxLocalDisksMeta = new UcsPropertyMeta("MaxLocalDisks", "maxLocalDisks", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_VENDOR, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The pattern allows up to five comma-separated entries drawn from none, del, mod,
		/// addchild and cascade; for example "del,mod" matches.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The naming template fills in Vendor, Model and Revision, the same three values MakeRn
		/// joins, so those three fields identify an instance. The first string list holds the class
		/// names accepted as children, and the property list must list every *Meta field above for
		/// metadata lookups to find them.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentRackUnitCapProvider", "equipmentRackUnitCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {"AdaptorFruCapRef","ComputeConstraintDef","ComputeMemoryUnitConstraintDef","ComputePciCap","ComputeServerTypeCap","EquipmentAdvancedBootOrder","EquipmentBiosDef","EquipmentBladeAGLibrary","EquipmentBoardControllerDef","EquipmentBootDeviceConstraints","EquipmentGarviliaVmedia","EquipmentCalranexOsOpenGate","EquipmentDimmMapping","EquipmentDiscoveryCap","EquipmentFruVariant","EquipmentGraphicsCardCapRef","EquipmentHwRevisionModifier","EquipmentInbandMgmtCap","EquipmentKvmMgmtCap","EquipmentLocalDiskControllerCapRef","EquipmentManufacturingDef","EquipmentPciSlotIdMapping","EquipmentPhysicalDef","EquipmentPicture","EquipmentPowerCapDef","EquipmentRackFanModuleDef","EquipmentSecureBoot","EquipmentServerCorrectUuidBehavior","EquipmentServerFeatureCap","EquipmentServiceDef","EquipmentSlotArray","EquipmentSlotArrayRef","EquipmentStorageControllerConfig","EquipmentStorageControllerSlotDef","EquipmentStorageSasExpanderCapRef","EquipmentUuidFeatureCap","FirmwareConstraints","FirmwareType","FirmwareUpgradeConstraint","StorageEnclosureCap" }, new string[] {""}, new UcsPropertyMeta[] {DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MaxLocalDisksMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta});
		public static string[] AccessPrivilege = { "" };

		private string childAction;
		private string deleted;
		private string deprecated;
		private uint elementLoadFailures;
		private uint elementsLoaded;
		private uint gencount;
		private uint loadErrors;
		private uint loadWarnings;
		private ushort maxLocalDisks;
		private string mgmtPlaneVer;
		private string model;
		private ushort promCardType;
		private string revision;
		private string sacl;
		private string vendor;

		/// <summary>
		/// Sets all nine tracked bits, including the four low bits, so a following DirtyOnly write
		/// emits every tracked attribute.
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

			// Each setter ORs in its own bit before storing the value. Assigning an unchanged
			// value still marks the field dirty.
			set
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}

		/// <summary>
		/// Read-only accessors with no dirty bit. WriteXml emits these only for WriteXmlOption.All,
		/// and only LoadFromXml sets them.
		/// </summary>
		public string Deleted => deleted;
		

		public string Deprecated => deprecated;
		

		public uint ElementLoadFailures => elementLoadFailures;
		

		public uint ElementsLoaded => elementsLoaded;
		

		public uint Gencount => gencount;
		

		public uint LoadErrors => loadErrors;
		

		public uint LoadWarnings => loadWarnings;
		

		public ushort MaxLocalDisks => maxLocalDisks;
		

		public string MgmtPlaneVer => mgmtPlaneVer;
		

		public string Model
		{
			get
			{
				return model;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_MODEL;
				model = value;
			}
		}

		/// <summary>
		/// The metadata marks this property Internal, but the setter is public and flags
		/// FLD_MASK0_PROMCARDTYPE like the read-write fields.
		/// </summary>
		public ushort PromCardType
		{
			get
			{
				return promCardType;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_PROMCARDTYPE;
				promCardType = value;
			}
		}

		public string Revision
		{
			get
			{
				return revision;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_REVISION;
				revision = value;
			}
		}

		public string Sacl => sacl;
		

		public string Vendor
		{
			get
			{
				return vendor;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_VENDOR;
				vendor = value;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException when mo is not a UcsBase. The child is appended as
		/// is, with no check of the class names listed in Meta.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "equipmentRackUnitCapProvider", option);
		}

		/// <summary>
		/// Three output levels. All writes every attribute. DirtyOnly writes only flagged
		/// attributes. Any other option writes the flagged group without the All-only attributes.
		/// For example, after only Model is set, DirtyOnly writes childAction, dn, rn, status or
		/// extras only if their bits are set, plus model.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// With DirtyOnly and nothing dirty, the method returns before WriteStartElement, so
			// the parent output has no element at all for this object.
			if (option == WriteXmlOption.DirtyOnly && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", childAction);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("deleted", deleted);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("deprecated", deprecated);
			}

			// Bit 1 stands for dn; no named constant exists for it in this class.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(elementLoadFailures));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(elementsLoaded));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("gencount", XmlConvert.ToString(gencount));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("loadErrors", XmlConvert.ToString(loadErrors));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("loadWarnings", XmlConvert.ToString(loadWarnings));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("maxLocalDisks", XmlConvert.ToString(maxLocalDisks));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer);
			}

			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MODEL) != 0)
			{
				w.WriteAttributeString("model", model);
			}

			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0)
			{
				w.WriteAttributeString("promCardType", XmlConvert.ToString(promCardType));
			}

			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_REVISION) != 0)
			{
				w.WriteAttributeString("revision", revision);
			}

			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", sacl);
			}

			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4) != 0)
			{
				w.WriteAttributeString("status", status);
			}

			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VENDOR) != 0)
			{
				w.WriteAttributeString("vendor", vendor);
			}

			// Bit 8 gates all extra attributes together. Keys were stored with their first letter
			// upper-cased by LoadFromXml, so lowering it here restores the original attribute
			// name, for example "FooBar" back to "fooBar".
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8) != 0)
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}

			// Children are written after all attributes and before WriteEndElement, because
			// attributes must precede child content in XmlWriter.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Fills fields straight from attributes, bypassing the property setters, so loading leaves
		/// dirtyMask0 unchanged. It then builds child objects from nested elements.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
		{
			// Captured before moving to the attributes. Once the reader sits on an attribute node,
			// IsEmptyElement reports false, which would make a self-closing element fall into the
			// child-reading loop below.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(handle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
					case "childAction":
						childAction = r.Value;
						break;

					case "deleted":
						deleted = r.Value;
						break;

					case "deprecated":
						deprecated = r.Value;
						break;

					case "dn":
						dn = r.Value;
						break;

					case "elementLoadFailures":
						// XmlConvert throws on non-numeric or out-of-range text, for example "-1"
						// here or "70000" for the ushort fields. The catch below then keeps the
						// raw text as an extra property instead of aborting the load.
						elementLoadFailures = XmlConvert.ToUInt32(r.Value);
						break;

					case "elementsLoaded":
						elementsLoaded = XmlConvert.ToUInt32(r.Value);
						break;

					case "gencount":
						gencount = XmlConvert.ToUInt32(r.Value);
						break;

					case "loadErrors":
						loadErrors = XmlConvert.ToUInt32(r.Value);
						break;

					case "loadWarnings":
						loadWarnings = XmlConvert.ToUInt32(r.Value);
						break;

					case "maxLocalDisks":
						maxLocalDisks = XmlConvert.ToUInt16(r.Value);
						break;

					case "mgmtPlaneVer":
						mgmtPlaneVer = r.Value;
						break;

					case "model":
						model = r.Value;
						break;

					case "promCardType":
						promCardType = XmlConvert.ToUInt16(r.Value);
						break;

					case "revision":
						revision = r.Value;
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

					case "vendor":
						vendor = r.Value;
						break;

					// Unknown attribute names are kept, with the first letter upper-cased, so
					// WriteXml can emit them again.
					default:
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// Reached only when a conversion above threw. The failed field keeps its
					// previous value, and the text is kept under the property name, for example
					// "MaxLocalDisks".
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's nodes.
			if (isEmptyElement)
			{
				return;
			}

			// Text, whitespace and comment nodes are skipped. The first EndElement reached at this
			// level closes this object, since each child's LoadFromXml call is expected to consume
			// its own subtree up to its end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}

				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name selects the concrete class. The child is added before it is
					// loaded, so it stays in the list even if its load throws part-way.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Builds the relative name in the same shape as the Meta naming template. For example,
		/// MakeRn("A", "B200", "0") gives "manufacturer-A-model-B200-revision-0". The values are
		/// inserted without escaping, so a hyphen inside one of them makes the result ambiguous to
		/// split.
		/// </summary>
		public static string MakeRn(string vendor, string model, string revision)
		{
			return string.Format(@"manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
		}
	}
}

/*
 * Models one blade capability provider record as a managed object that is written to and read from
 * XML attributes, named by a relative name built from vendor, model and revision. The static
 * constructor builds metadata for each property and a class-level Meta that lists the allowed
 * child class names and the rn template. Writable setters set bits in dirtyMask0, so WriteXml with
 * the Dirty option writes only changed attributes, while LoadFromXml assigns fields directly and
 * leaves those bits alone. Child objects are read recursively through ClassFactory and written
 * back through the base childWriteXml.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
	public class EquipmentBladeCapProvider : FenvezoManagedObject
	{
		/// <summary>
		/// Accepted spellings for the deleted and deprecated flags; they match the value lists
		/// given to DeletedMeta and DeprecatedMeta in the static constructor.
		/// </summary>
		public new const string DELETED_FALSE = "false";
		public new const string DELETED_NO = "no";
		public new const string DELETED_TRUE = "true";
		public new const string DELETED_YES = "yes";
		public new const string DEPRECATED_FALSE = "false";
		public new const string DEPRECATED_NO = "no";
		public new const string DEPRECATED_TRUE = "true";
		public new const string DEPRECATED_YES = "yes";
		/// <summary>
		/// Dirty bits for this class start at 0x10, above 0x1, 0x2, 0x4 and 0x8, which WriteXml
		/// tests for dn, rn, status and the extra attributes. FLD_MASK0 is the union of all nine
		/// bits, 0x1 through 0x100.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x10U;
		private const uint FLD_MASK0_MODEL = 0x20U;
		private const uint FLD_MASK0_PROMCARDTYPE = 0x40U;
		private const uint FLD_MASK0_REVISION = 0x80U;
		private const uint FLD_MASK0_VENDOR = 0x100U;
		private const uint FLD_MASK0 = 0x1ffU;
		/// <summary>
		/// Metadata for each attribute, assigned once in the static constructor and gathered into
		/// Meta.
		/// </summary>
		public new static readonly UcsPropertyMeta DeletedMeta;
		public new static readonly UcsPropertyMeta DeprecatedMeta;
		public new static readonly UcsPropertyMeta DnMeta;
		public new static readonly UcsPropertyMeta ElementLoadFailuresMeta;
		public new static readonly UcsPropertyMeta ElementsLoadedMeta;
		public new static readonly UcsPropertyMeta GencountMeta;
		public new static readonly UcsPropertyMeta LoadErrorsMeta;
		public new static readonly UcsPropertyMeta LoadWarningsMeta;
		public new static readonly UcsPropertyMeta MgmtPlaneVerMeta;
		public new static readonly UcsPropertyMeta ModelMeta;
		public new static readonly UcsPropertyMeta PromCardTypeMeta;
		public new static readonly UcsPropertyMeta RevisionMeta;
		public new static readonly UcsPropertyMeta RnMeta;
		public new static readonly UcsPropertyMeta SaclMeta;
		public new static readonly UcsPropertyMeta StatusMeta;
		public new static readonly UcsPropertyMeta VendorMeta;
		
		public new static readonly UcsMoMeta Meta;
		
		public new static string[] AccessPrivilege = new string[] {""};
		
#region Property Methods

		/// <summary>
		/// Sets every dirty bit, so a later WriteXml with the Dirty option writes all writable
		/// attributes and the extra attributes; read-only ones are still left out because they are
		/// written only in Normal mode.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Backing fields. LoadFromXml writes them directly and bypasses the setters, so values
		/// read from XML do not mark the object dirty.
		/// </summary>
		private string childAction;
		private string deleted;
		private string deprecated;
		private uint elementLoadFailures;
		private uint elementsLoaded;
		private uint gencount;
		private uint loadErrors;
		private uint loadWarnings;
		private string mgmtPlaneVer;
		private string model;
		private ushort promCardType;
		private string revision;
		private string sacl;
		private string vendor;
		
		/// <summary>
		/// The setter records FLD_MASK0_CHILDACTION so the value is sent in Dirty mode.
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
				childAction = value;
			}
		}
		
		/// <summary>
		/// Read-only attributes such as this one have no setter. They are filled only by
		/// LoadFromXml and written only with the Normal option.
		/// </summary>
		public string Deleted
		{
			get
			{
				return deleted;
			}
		}
		
		public string Deprecated
		{
			get
			{
				return deprecated;
			}
		}
		
		public uint ElementLoadFailures
		{
			get
			{
				return elementLoadFailures;
			}
		}
		
		public uint ElementsLoaded
		{
			get
			{
				return elementsLoaded;
			}
		}
		
		public uint Gencount
		{
			get
			{
				return gencount;
			}
		}
		
		public uint LoadErrors
		{
			get
			{
				return loadErrors;
			}
		}
		
		public uint LoadWarnings
		{
			get
			{
				return loadWarnings;
			}
		}
		
		public string MgmtPlaneVer
		{
			get
			{
				return mgmtPlaneVer;
			}
		}
		
		/// <summary>
		/// Model, Vendor and Revision together form the rn (see MakeRn). Each setter flags only its
		/// own dirty bit.
		/// </summary>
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
		/// Parsed as a 16-bit unsigned number. An attribute value above 65535 or one that is not
		/// numeric fails in LoadFromXml, and the raw text ends up in xtraProperty instead.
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
		
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}
		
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
		/// Appends to the child list inherited from the base. A ManagedObject that is not a UcsBase
		/// makes the cast throw InvalidCastException.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}
		
#endregion

#region Constructors

		/// <summary>
		/// Runs once, before the type is first used. Each UcsPropertyMeta pairs the property name
		/// with its XML attribute name, CLR type, version and access type. The final Meta lists the
		/// child class names this object may hold and the rn template whose [Vendor], [Model] and
		/// [Revision] placeholders MakeRn fills.
		/// </summary>
		static  EquipmentBladeCapProvider()
		{
			DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_ONLY, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] { "0-4294967295" });
			DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version131c, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_ONLY, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] { "0-4294967295" });
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_ONLY, 0x0U, 0x100U, null, new string[] { }, new string[] { "0-4294967295" });
			ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_ONLY, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
			ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_ONLY, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
			GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version131c, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_ONLY, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
			LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_ONLY, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
			LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_ONLY, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
			MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version131c, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_ONLY, 0x0U, 0x1feU, null, new string[] { }, new string[] { "0-4294967295" });
			ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_CREATE_ONLY, 0x1U, 0x1feU, null, new string[] { }, new string[] { "0-4294967295" });
			PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version141i, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_WRITE_OPTIONAL, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
			RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_CREATE_ONLY, 0x1U, 0x1feU, null, new string[] { }, new string[] { "0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_ONLY, 0x0U, 0x100U, null, new string[] { }, new string[] { "0-4294967295" });
			// The sacl pattern allows up to five comma-separated items from none, del, mod,
			// addchild and cascade, for example "del,mod". The status pattern below allows up to
			// four items from removed, created, modified and deleted.
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_WRITE_OPTIONAL, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
			VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_CREATE_ONLY, 0x1U, 0x1feU, null, new string[] { }, new string[] { "0-4294967295" });

			Meta = new UcsMoMeta("EquipmentBladeCapProvider", "equipmentBladeCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"AdaptorFruCapRef", "ComputeConstraintDef", "ComputeMemoryUnitConstraintDef", "ComputePciCap", "ComputeServerTypeCap", "EquipmentAdvancedBootOrder", "EquipmentBiosDef", "EquipmentBladeAGLibrary", "EquipmentBladeAggregationCapRef", "EquipmentBladeCapProviderTypeDef", "EquipmentBladeConnDef", "EquipmentBoardControllerDef", "EquipmentBootDeviceConstraints", "EquipmentGarviliaVmedia", "EquipmentCalranexOsOpenGate", "EquipmentDimmMapping", "EquipmentDiscoveryCap", "EquipmentFruVariant", "EquipmentGraphicsCardCapRef", "EquipmentHDDFaultMonDef", "EquipmentHwRevisionModifier", "EquipmentInbandMgmtCap", "EquipmentKvmMgmtCap", "EquipmentLocalDiskControllerCapRef", "EquipmentManufacturingDef", "EquipmentPciSlotIdMapping", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentPowerCapDef", "EquipmentSecureBoot", "EquipmentServerCorrectUuidBehavior", "EquipmentServerFeatureCap", "EquipmentServiceDef", "EquipmentSlotArray", "EquipmentSlotArrayRef", "EquipmentStorageControllerConfig", "EquipmentStorageControllerSlotDef", "EquipmentUuidFeatureCap", "FirmwareConstraints", "FirmwareType", "FirmwareUpgradeConstraint", "StorageEnclosureCap"}, new string[] {""}, new UcsPropertyMeta[] {DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta});
		}
		
		/// <summary>
		/// Uses this class's own element name; the other overload takes a name chosen by the
		/// caller.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "equipmentBladeCapProvider", option);
		}
		
		/// <summary>
		/// Normal writes every attribute. Dirty writes nothing when IsDirty reports false, and
		/// otherwise only the writable attributes whose bit is set in dirtyMask0. Any other option
		/// writes the writable attributes unconditionally and skips the read-only ones. For
		/// example, with only FLD_MASK0_MODEL set, Dirty mode writes the element with a single
		/// model attribute, followed by whatever childWriteXml emits.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0U))
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// Read-only attributes are tested against Normal rather than Dirty, so they are left
			// out of every other mode.
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("deleted", deleted);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("deprecated", deprecated);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1U) != 0U))
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.Normal)
			{
				// Numbers go through XmlConvert, so they are written in the culture-independent
				// XML form that LoadFromXml reads back.
				w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(elementLoadFailures));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(elementsLoaded));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("gencount", XmlConvert.ToString(gencount));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("loadErrors", XmlConvert.ToString(loadErrors));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("loadWarnings", XmlConvert.ToString(loadWarnings));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_MODEL) != 0U))
			{
				w.WriteAttributeString("model", model);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0U))
			{
				w.WriteAttributeString("promCardType", XmlConvert.ToString(promCardType));
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_REVISION) != 0U))
			{
				w.WriteAttributeString("revision", revision);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2U) != 0U))
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4U) != 0U))
			{
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VENDOR) != 0U))
			{
				w.WriteAttributeString("vendor", vendor);
			}
			// Bit 0x8 guards the extra attributes collected by LoadFromXml. Names stored through
			// FirstCharUpper are written back through FirstCharLower.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8U) != 0U))
			{
				foreach(string xtraKey in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
				}
			}
			// Children are written inside this element, so childWriteXml must run before
			// WriteEndElement closes it.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Reads the attributes first and then, unless the element is self-closing, its child
		/// elements up to its end tag. IsEmptyElement is captured before MoveToNextAttribute,
		/// because the reader reports false for it once it sits on an attribute node.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			bool isEmpty = r.IsEmptyElement;
			base.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// A conversion error on a known attribute, such as gencount="abc" or
				// promCardType="70000", is caught here. The raw text is kept in xtraProperty, and
				// parsing goes on with the next attribute.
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
						
						// Unknown attribute names are kept in xtraProperty so that WriteXml can
						// write them again.
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception) {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's following nodes.
			if (isEmpty)
			{
				return;
			}
			// Each child element is created by ClassFactory from its tag name, added to the list,
			// and then loads its own subtree. Text and other non-element nodes are skipped.
			// Because each child consumes its own subtree, the first EndElement seen here belongs
			// to this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				UcsBase _child = ClassFactory.CreateObject(r.Name);
				child.Add(_child);
				_child.LoadFromXml(r, handle);
			}
		}
		
		/// <summary>
		/// Builds the rn from the same template as Meta: vendor "A", model "B" and revision "C"
		/// give "manufacturer-A-model-B-revision-C". string.Format turns a null argument into empty
		/// text.
		/// </summary>
		public static string MakeRn(string vendor, string model, string revision)
		{
			return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
		}

#endregion

	}

}

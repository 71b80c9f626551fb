/*
 * Holds one object's fixed set of string attributes plus a numeric policy level, filling them from
 * an XML element's attributes and writing them back out as an XML element. LoadFromXml copies each
 * known attribute into its field and puts unknown or unparsable ones into xtraProperty, then
 * builds and loads nested child elements through ClassFactory. WriteXml writes every attribute
 * under WriteXmlOption.All; under Dirty it writes nothing unless IsDirty() is true, and then only
 * the attributes whose bit is set in dirtyMask0. The three setters and MarkDirty set those bits,
 * and the static constructor fills the property metadata and the class-level Meta built from it.
 */
namespace Calranex.Fenvezo
{
	using Calranex.Ucs.Core;
	using System.Xml;

	public class EquipmentManufacturingDef : FenvezoManagedObject
	{
		/// <summary>
		/// Every metadata field starts null and, being static readonly, can only be assigned in the
		/// static constructor, which runs before any of them is first used.
		/// </summary>
		public static readonly UcsPropertyMeta CaptionMeta = null;

		public static readonly UcsPropertyMeta CleiMeta = null;

		public static readonly UcsPropertyMeta DescrMeta = null;

		public static readonly UcsPropertyMeta DescriptionMeta = null;

		public static readonly UcsPropertyMeta DnMeta = null;

		public static readonly UcsPropertyMeta FruMajorTypeMeta = null;

		public static readonly UcsPropertyMeta FruMinorTypeMeta = null;

		public static readonly UcsPropertyMeta IsSecFwUpdateMeta = null;

		public static readonly UcsPropertyMeta NameMeta = null;

		public static readonly UcsPropertyMeta OemNameMeta = null;

		public static readonly UcsPropertyMeta OemPartNumberMeta = null;

		public static readonly UcsPropertyMeta PartNumberMeta = null;

		public static readonly UcsPropertyMeta PidMeta = null;

		public static readonly UcsPropertyMeta PolicyLevelMeta = null;

		public static readonly UcsPropertyMeta PolicyOwnerMeta = null;

		public static readonly UcsPropertyMeta RnMeta = null;

		public static readonly UcsPropertyMeta SaclMeta = null;

		public static readonly UcsPropertyMeta SeriesMeta = null;

		public static readonly UcsPropertyMeta SkuMeta = null;

		public static readonly UcsPropertyMeta StatusMeta = null;

		public static readonly UcsPropertyMeta VendorEquipmentTypeMeta = null;

		public static readonly UcsPropertyMeta VidMeta = null;

		public static readonly UcsMoMeta Meta = null;

		/// <summary>
		/// The four IsSecFwUpdate constants are the same values listed as allowed in
		/// IsSecFwUpdateMeta.
		/// </summary>
		public const string INT_ID_NONE = "none";

		public const string IS_SEC_FW_UPDATE_FALSE = "false";

		public const string IS_SEC_FW_UPDATE_NO = "no";

		public const string IS_SEC_FW_UPDATE_TRUE = "true";

		public const string IS_SEC_FW_UPDATE_YES = "yes";

		/// <summary>
		/// These are the three values listed as allowed in PolicyOwnerMeta.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = "local";

		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

		public const string POLICY_OWNER_POLICY = "policy";

		/// <summary>
		/// Bits 1, 2, 4 and 8 of dirtyMask0 are tested in WriteXml for dn, rn, status and
		/// xtraProperty; these three add bits for the writable fields, and FLD_MASK0 is
		/// 1+2+4+8+16+32+64 = 127, all seven bits together.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16U;

		private const uint FLD_MASK0_DESCR = 32U;

		private const uint FLD_MASK0_POLICYOWNER = 64U;

		private const uint FLD_MASK0 = 127U;

		/// <summary>
		/// A single empty string, the same value passed as the privilege list to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "" };

		private string caption;

		private string childAction;

		private string clei;

		private string descr;

		private string description;

		private string fruMajorType;

		private string fruMinorType;

		private string intId;

		private string isSecFwUpdate;

		private string name;

		private string oemName;

		private string oemPartNumber;

		private string partNumber;

		private string pid;

		/// <summary>
		/// Filled through XmlConvert.ToUInt32, so a value such as "abc" or "-1" throws and that
		/// attribute ends up in xtraProperty instead.
		/// </summary>
		private uint policyLevel;

		private string policyOwner;

		private string sacl;

		private string series;

		private string sku;

		private string vendorEquipmentType;

		private string vid;

		/// <summary>
		/// Replaces the mask rather than OR-ing into it, so a later Dirty write emits dn, rn,
		/// status, the extra properties, childAction, descr and policyOwner.
		/// </summary>
		public override void MarkDirty()
		{
			{
				this.dirtyMask0 = FLD_MASK0;
			}
		}

		public string Caption
		{
			get
			{
				return caption;
			}
		}

		/// <summary>
		/// Assigning through this setter sets bit 16, which is what lets a Dirty write include
		/// childAction.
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

		public string Clei
		{
			get
			{
				return clei;
			}
		}

		/// <summary>
		/// Only the setter marks the field dirty; LoadFromXml assigns the descr field directly, so
		/// loaded values are not flagged for a Dirty write.
		/// </summary>
		public string Descr
		{
			get
			{
				return descr;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}

		public string Description
		{
			get
			{
				return description;
			}
		}

		public string FruMajorType
		{
			get
			{
				return fruMajorType;
			}
		}

		public string FruMinorType
		{
			get
			{
				return fruMinorType;
			}
		}

		/// <summary>
		/// Read-only here and written only under WriteXmlOption.All; Meta's property list has no
		/// entry for it.
		/// </summary>
		protected internal string IntId
		{
			get
			{
				return intId;
			}
		}

		public string IsSecFwUpdate
		{
			get
			{
				return isSecFwUpdate;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public string OemName
		{
			get
			{
				return oemName;
			}
		}

		public string OemPartNumber
		{
			get
			{
				return oemPartNumber;
			}
		}

		public string PartNumber
		{
			get
			{
				return partNumber;
			}
		}

		public string Pid
		{
			get
			{
				return pid;
			}
		}

		public uint PolicyLevel
		{
			get
			{
				return policyLevel;
			}
		}

		/// <summary>
		/// The setter sets bit 64 so a Dirty write includes policyOwner; the value is stored as
		/// given.
		/// </summary>
		public string PolicyOwner
		{
			get
			{
				return policyOwner;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				policyOwner = value;
			}
		}

		public string Sacl
		{
			get
			{
				return sacl;
			}
		}

		public string Series
		{
			get
			{
				return series;
			}
		}

		public string Sku
		{
			get
			{
				return sku;
			}
		}

		public string VendorEquipmentType
		{
			get
			{
				return vendorEquipmentType;
			}
		}

		public string Vid
		{
			get
			{
				return vid;
			}
		}

		/// <summary>
		/// The explicit cast means an object that is not a UcsBase throws InvalidCastException
		/// before anything is added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Uses the same element name that Meta registers, so output can be read back by matching
		/// that name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "equipmentManufacturingDef", option);
		}

		/// <summary>
		/// The localName overload lets the caller choose the element name while keeping the
		/// attribute and child logic.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object with no pending changes writes no element at all, not even an
			// empty one.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			{
				return;
			}

			{
				w.WriteStartElement(localName);
				// Read-only attributes are emitted only under All; any other option leaves them
				// out.
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("caption", this.caption);
				}

				// This two-part test is the pattern for every writable or base attribute: written
				// for any option other than Dirty, and under Dirty only when its bit is set.
				if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0U))
				{
					w.WriteAttributeString("childAction", this.childAction);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("clei", this.clei);
				}

				if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0U))
				{
					w.WriteAttributeString("descr", this.descr);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("description", this.description);
				}

				// Bit 1 of dirtyMask0 governs dn.
				if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1U) != 0U))
				{
					w.WriteAttributeString("dn", this.dn);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("fruMajorType", this.fruMajorType);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("fruMinorType", this.fruMinorType);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("intId", this.intId);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("isSecFwUpdate", this.isSecFwUpdate);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("name", this.name);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("oemName", this.oemName);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("oemPartNumber", this.oemPartNumber);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("partNumber", this.partNumber);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("pid", this.pid);
				}

				if (option == WriteXmlOption.All)
				{
					// XmlConvert gives a culture-independent decimal form, the same form
					// XmlConvert.ToUInt32 parses in LoadFromXml.
					w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
				}

				if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0U))
				{
					w.WriteAttributeString("policyOwner", this.policyOwner);
				}

				// Bit 2 governs rn.
				if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2U) != 0U))
				{
					w.WriteAttributeString("rn", this.rn);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("sacl", this.sacl);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("series", this.series);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("sku", this.sku);
				}

				// Bit 4 governs status.
				if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4U) != 0U))
				{
					w.WriteAttributeString("status", this.status);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("vendorEquipmentType", this.vendorEquipmentType);
				}

				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("vid", this.vid);
				}

				// Bit 8 governs the extra properties; their keys are stored with a capitalised
				// first letter, so the first letter is lowered again to recover the attribute
				// name, e.g. "FooBar" is written as "fooBar".
				if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8U) != 0U))
				{
					foreach (string key in this.xtraProperty.Keys)
					{
						w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
					}
				}

				// Children are written inside this element, before it is closed, so they nest
				// under it in the output.
				childWriteXml(w, option);
				w.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader to be positioned on this object's start element.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Must be captured before moving to the attributes, because IsEmptyElement describes
			// the current node and after MoveToNextAttribute that node is an attribute, not the
			// element.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is set first and then passed on unchanged to every child loaded below.
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// Any exception while storing one attribute, such as a bad policyLevel, is caught
				// so the remaining attributes still load; the failed one is kept raw in the catch.
				try
				{
					switch (r.Name)
					{
						case "caption":
							this.caption = r.Value;
							break;

						case "childAction":
							this.childAction = r.Value;
							break;

						case "clei":
							this.clei = r.Value;
							break;

						case "descr":
							this.descr = r.Value;
							break;

						case "description":
							this.description = r.Value;
							break;

						case "dn":
							dn = r.Value;
							break;

						case "fruMajorType":
							this.fruMajorType = r.Value;
							break;

						case "fruMinorType":
							this.fruMinorType = r.Value;
							break;

						case "intId":
							this.intId = r.Value;
							break;

						case "isSecFwUpdate":
							this.isSecFwUpdate = r.Value;
							break;

						case "name":
							this.name = r.Value;
							break;

						case "oemName":
							this.oemName = r.Value;
							break;

						case "oemPartNumber":
							this.oemPartNumber = r.Value;
							break;

						case "partNumber":
							this.partNumber = r.Value;
							break;

						case "pid":
							this.pid = r.Value;
							break;

						case "policyLevel":
							// For example "3" becomes 3; a value outside 0 to 4294967295 or
							// non-numeric throws and falls to the catch.
							this.policyLevel = XmlConvert.ToUInt32(r.Value);
							break;

						case "policyOwner":
							this.policyOwner = r.Value;
							break;

						case "rn":
							rn = r.Value;
							break;

						case "sacl":
							this.sacl = r.Value;
							break;

						case "series":
							this.series = r.Value;
							break;

						case "sku":
							this.sku = r.Value;
							break;

						case "status":
							status = r.Value;
							break;

						case "vendorEquipmentType":
							this.vendorEquipmentType = r.Value;
							break;

						case "vid":
							this.vid = r.Value;
							break;

						default:
							// An attribute not in this list, e.g. "fooBar", is kept under the key
							// "FooBar" and written back by WriteXml when extras are included.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Stores the failing attribute's raw text under the same capitalised key an
					// unknown attribute would get.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no content and no end tag, so reading further would
			// consume the nodes that follow it.
			if (isEmptyElement)
			{
				return;
			}

			// Reads until the first end tag reached at this level; this relies on each child's
			// LoadFromXml consuming through its own end tag, as this method does, or a child's end
			// tag would end this loop early. Text and other node types are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}

				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name picks the class to create; the child is added to the list
					// before it loads its own attributes and children.
					UcsBase obj = ClassFactory.CreateObject(r.Name);
					child.Add(obj);
					obj.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Always "manufacturing", the same relative name given as the third argument to Meta.
		/// </summary>
		public static string MakeRn()
		{
			return "manufacturing";
		}

		/// <summary>
		/// The property metadata is built first because Meta takes those fields in its list; if
		/// Meta were built earlier it would receive null entries.
		/// </summary>
		static EquipmentManufacturingDef()
		{
			{
				// Properties marked readOnly here are the ones WriteXml emits only under All,
				// while the readWrite ones (Descr, PolicyOwner, Status) are the ones that carry
				// dirty bits.
				CaptionMeta = new UcsPropertyMeta("Caption", "caption", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				CleiMeta = new UcsPropertyMeta("Clei", "clei", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				// The pattern allows up to 256 characters drawn from letters, digits, space and
				// the listed punctuation.
				DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });
			}
			{
				DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				FruMajorTypeMeta = new UcsPropertyMeta("FruMajorType", "fruMajorType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				FruMinorTypeMeta = new UcsPropertyMeta("FruMinorType", "fruMinorType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				// Unlike most properties, this one gives an explicit allowed-value list, matching
				// the IS_SEC_FW_UPDATE constants.
				IsSecFwUpdateMeta = new UcsPropertyMeta("IsSecFwUpdate", "isSecFwUpdate", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.readOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
			}
			{
				NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				OemNameMeta = new UcsPropertyMeta("OemName", "oemName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				OemPartNumberMeta = new UcsPropertyMeta("OemPartNumber", "oemPartNumber", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				PartNumberMeta = new UcsPropertyMeta("PartNumber", "partNumber", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				PidMeta = new UcsPropertyMeta("Pid", "pid", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				// PolicyLevel and PolicyOwner share a later version tag than most properties here.
				PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.readOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.readWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" });
			}
			{
				RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				// Matches a comma-separated list of up to five of the listed tokens, e.g.
				// "del,mod" or "none"; an empty string also matches since both parts may be
				// absent.
				SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.readOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
			}
			{
				SeriesMeta = new UcsPropertyMeta("Series", "series", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				SkuMeta = new UcsPropertyMeta("Sku", "sku", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				// Same shape as Sacl with up to four tokens, e.g. "created,modified".
				StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
			}
			{
				VendorEquipmentTypeMeta = new UcsPropertyMeta("VendorEquipmentType", "vendorEquipmentType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				VidMeta = new UcsPropertyMeta("Vid", "vid", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
			}
			{
				// Registers the element name used by WriteXml and the relative name returned by
				// MakeRn, with all 22 property metadata entries in alphabetical order; ChildAction
				// and IntId have no entry.
				Meta = new UcsMoMeta("EquipmentManufacturingDef", "equipmentManufacturingDef", "manufacturing", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "" }, new UcsPropertyMeta[] { CaptionMeta, CleiMeta, DescrMeta, DescriptionMeta, DnMeta, FruMajorTypeMeta, FruMinorTypeMeta, IsSecFwUpdateMeta, NameMeta, OemNameMeta, OemPartNumberMeta, PartNumberMeta, PidMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SeriesMeta, SkuMeta, StatusMeta, VendorEquipmentTypeMeta, VidMeta });
			}
		}
	}
}

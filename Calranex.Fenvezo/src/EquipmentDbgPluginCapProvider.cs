/*
 * Models an equipment capability provider identified by vendor, model and revision, holding each
 * attribute in a field and describing it through static property metadata. The writable properties
 * set bits in dirtyMask0, and WriteXml in Dirty mode uses those bits to emit only changed
 * attributes, while MarkDirty sets every bit at once. LoadFromXml fills the fields from element
 * attributes, keeps unknown or unparsable attributes in xtraProperty, then builds child objects
 * through ClassFactory and loads each recursively. MakeRn produces the relative name in the same
 * pattern as the naming template given to Meta.
 */
namespace Calranex.Fenvezo {
	using System.Linq;
	using System.Xml;
	using System.Runtime.CompilerServices;
	using System.Security.AccessControl;
	using System.Web;
	using System.IO;
	using System.Net; 
	using System.Net.Sockets; 
	using System.Security.Authentication;
	using Calranex.Ucs;
	using Calranex.Ucs.Core;


public class EquipmentDbgPluginCapProvider : FenvezoManagedObject {
	public const string DELETED_FALSE = "false";
	public const string DELETED_NO = "no";
	public const string DELETED_TRUE = "true";
	public const string DELETED_YES = "yes";
	public const string DEPRECATED_FALSE = "false";
	public const string DEPRECATED_NO = "no";
	public const string DEPRECATED_TRUE = "true";
	public const string DEPRECATED_YES = "yes";
	/// <summary>
	/// Bits 4 to 8 belong to this class's settable fields; bits 0 to 3 are tested directly in
	/// WriteXml for dn, rn, status and the extra properties.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
	private const uint FLD_MASK0_MODEL = (uint)1 << 5;
	private const uint FLD_MASK0_PROMCARDTYPE = (uint)1 << 6;
	private const uint FLD_MASK0_REVISION = (uint)1 << 7;
	private const uint FLD_MASK0_VENDOR = (uint)1 << 8;
	/// <summary>
	/// Bits 0 through 8 together give 0x1FF (511), the value MarkDirty stores so that every
	/// dirty-gated attribute counts as changed.
	/// </summary>
	private const uint FLD_MASK0 = (
		((uint)1 << 0) |
		((uint)1 << 1) |
		((uint)1 << 2) |
		((uint)1 << 3) |
		FLD_MASK0_CHILDACTION |
		FLD_MASK0_MODEL |
		FLD_MASK0_PROMCARDTYPE |
		FLD_MASK0_REVISION |
		FLD_MASK0_VENDOR );
		
	public static readonly UcsPropertyMeta DeletedMeta;
	public static readonly UcsPropertyMeta DeprecatedMeta;
	public static readonly UcsPropertyMeta DnMeta;
	public static readonly UcsPropertyMeta ElementLoadFailuresMeta;
	public static readonly UcsPropertyMeta ElementsLoadedMeta;
	public static readonly UcsPropertyMeta GencountMeta;
	public static readonly UcsPropertyMeta LoadErrorsMeta;
	public static readonly UcsPropertyMeta LoadWarningsMeta;
	public static readonly UcsPropertyMeta MgmtPlaneVerMeta;
	public static readonly UcsPropertyMeta ModelMeta;
	public static readonly UcsPropertyMeta PromCardTypeMeta;
	public static readonly UcsPropertyMeta RevisionMeta;
	public static readonly UcsPropertyMeta RnMeta;
	public static readonly UcsPropertyMeta SaclMeta;
	public static readonly UcsPropertyMeta StatusMeta;
	public static readonly UcsPropertyMeta VendorMeta;
	
	public static readonly UcsMoMeta Meta;
	
	public static string[]AccessPrivilege = {
		""
	};

	/// <summary>
	/// LoadFromXml assigns these fields directly, bypassing the setters, so loading from XML never
	/// sets dirty bits; only childAction, model, promCardType, revision and vendor have setters at
	/// all.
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
	/// Builds the metadata once per type; Deleted and Deprecated list their four accepted words,
	/// and Sacl and Status carry patterns for comma-separated token lists, for example "del,mod"
	/// matches Sacl and "created,modified" matches Status.
	/// </summary>
	static EquipmentDbgPluginCapProvider() {
		DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), VersionMeta.Version141i, UcsPropertyMeta.AccessType.StorageCommon, null, null, null, new string[]{"false", "no", "true", "yes"}, new string[]{"0-4294967295"}
);
		DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), VersionMeta.Version141i, UcsPropertyMeta.AccessType.StorageCommon, null, null, null, new string[]{"false", "no", "true", "yes"}, new string[]{"0-4294967295"}
);
		DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), VersionMeta.Version141i, UcsPropertyMeta.AccessType.StorageCommon, 0, FLD_MASK0_VENDOR, null, new string[0], new string[]{"0-4294967295"}
);
		ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), VersionMeta.Version211a, UcsPropertyMeta.AccessType.StorageCommon, null, null, null, new string[0], new string[]{"0-4294967295"}
);
		ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), VersionMeta.Version211a, UcsPropertyMeta.AccessType.StorageCommon, null, null, null, new string[0], new string[]{"0-4294967295"}
);
		GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), VersionMeta.Version141i, UcsPropertyMeta.AccessType.StorageCommon, null, null, null, new string[0], new string[]{"0-4294967295"}
);
		LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), VersionMeta.Version211a, UcsPropertyMeta.AccessType.StorageCommon, null, null, null, new string[0], new string[]{"0-4294967295"}
);
		LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), VersionMeta.Version211a, UcsPropertyMeta.AccessType.StorageCommon, null, null, null, new string[0], new string[]{"0-4294967295"}
);
		MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), VersionMeta.Version141i, UcsPropertyMeta.AccessType.StorageCommon, 0, 510, null, new string[0], new string[]{"0-4294967295"}
);
		ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), VersionMeta.Version141i, UcsPropertyMeta.AccessType.Create, 1, 510, null, new string[0], new string[]{"0-4294967295"}
);
		PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), VersionMeta.Version141i, UcsPropertyMeta.AccessType.Server, null, null, null, new string[0], new string[]{"0-4294967295"}
);
		RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), VersionMeta.Version141i, UcsPropertyMeta.AccessType.Create, 1, 510, null, new string[0], new string[]{"0-4294967295"}
);
		RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), VersionMeta.Version141i, UcsPropertyMeta.AccessType.StorageCommon, 0, FLD_MASK0_VENDOR, null, new string[0], new string[]{"0-4294967295"}
);
		// The pattern allows up to four "token," groups followed by at most one bare token, so at
		// most five Sacl tokens in all.
		SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), VersionMeta.Version302a, UcsPropertyMeta.AccessType.StorageCommon, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[]{"0-4294967295"}
);
		StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), VersionMeta.Version141i, UcsPropertyMeta.AccessType.Server, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"}
);
		VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), VersionMeta.Version141i, UcsPropertyMeta.AccessType.Create, 1, 510, null, new string[0], new string[]{"0-4294967295"}
);
		// The naming template uses the same order and literal separators as MakeRn, and the
		// property array lists all sixteen property metadata objects declared above.
		Meta = new UcsMoMeta("EquipmentDbgPluginCapProvider", "equipmentDbgPluginCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", VersionMeta.Version141i, UcsMoMeta.AccessType.Create, new string[]{"EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArray", "EquipmentSlotArrayRef", "EquipmentStorageControllerConfig", "FirmwareConstraints", "FirmwareType", "FirmwareUpgradeConstraint"}, new string[]{""}, new UcsPropertyMeta[]{DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta});
	}

	/// <summary>
	/// Only dirty-gated attributes are affected; the read-only attributes such as gencount or sacl
	/// are still skipped in Dirty mode regardless of this mask.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// Setting this marks bit 4, so a Dirty write will include childAction even when the value is
	/// unchanged.
	/// </summary>
	protected internal string ChildAction {
		get {
			return childAction;
		}
	
		set {
			dirtyMask0 |= FLD_MASK0_CHILDACTION;
			this.childAction = value;
		}
	}

 	
	/// <summary>
	/// Filled only by LoadFromXml and written only with WriteXmlOption.Normal, as with the other
	/// getter-only properties here.
	/// </summary>
	public string Deleted {
		get {
			return deleted;
		}
	}

 	
	public string Deprecated {
		get {
			return deprecated;
		}
	}

 	
	public uint ElementLoadFailures {
		get {
			return elementLoadFailures;
		}
	}

 	
	public uint ElementsLoaded {
		get {
			return elementsLoaded;
		}
	}

 	
	public uint Gencount {
		get {
			return gencount;
		}
	}

 	
	public uint LoadErrors {
		get {
			return loadErrors;
		}
	}

 	
	public uint LoadWarnings {
		get {
			return loadWarnings;
		}
	}

 	
	public string MgmtPlaneVer {
		get {
			return mgmtPlaneVer;
		}
	}

 	
	public string Model {
		get {
			return model;
		}
	
		set {
			dirtyMask0 |= FLD_MASK0_MODEL;
			this.model = value;
		}
	}

 	
	/// <summary>
	/// Stored as ushort, so loading a promCardType above 65535 fails the conversion and the raw
	/// text goes to xtraProperty instead.
	/// </summary>
	public ushort PromCardType {
		get {
			return promCardType;
		}
	
		set {
			dirtyMask0 |= FLD_MASK0_PROMCARDTYPE;
			this.promCardType = value;
		}
	}

 	
	public string Revision {
		get {
			return revision;
		}
	
		set {
			dirtyMask0 |= FLD_MASK0_REVISION;
			this.revision = value;
		}
	}

 	
	public string Sacl {
		get {
			return sacl;
		}
	}

 	
	public string Vendor {
		get {
			return vendor;
		}
	
		set {
			dirtyMask0 |= FLD_MASK0_VENDOR;
			this.vendor = value;
		}
	}

	
	/// <summary>
	/// The argument is cast to UcsBase, so a ManagedObject of another type throws
	/// InvalidCastException; added children are written later by childWriteXml.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		this.child.Add((UcsBase)mo);
	}
		
	/// <summary>
	/// Uses the element name that matches the second name given to Meta, the same name ClassFactory
	/// would see when reading it back.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
        WriteXml(w, "equipmentDbgPluginCapProvider", option);
    }
    
	
	/// <summary>
	/// Normal writes every attribute; Dirty writes only attributes whose bit is set, skipping the
	/// getter-only ones; an option that is neither Normal nor Dirty writes the dirty-gated
	/// attributes unconditionally and skips the getter-only ones. For example, if only bit 5 is
	/// set, a Dirty write emits just model plus the children.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
		// When IsDirty() reports false in Dirty mode nothing is written, not even an empty start
		// and end element.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
			w.WriteAttributeString("childAction", this.childAction);
		}
		if (option == WriteXmlOption.Normal) {
			w.WriteAttributeString("deleted", this.deleted);
		}
		if (option == WriteXmlOption.Normal) {
			w.WriteAttributeString("deprecated", this.deprecated);
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & ((uint)1 << 0)) != 0)) {
			w.WriteAttributeString("dn", this.dn);
		}
		if (option == WriteXmlOption.Normal) {
			w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(this.elementLoadFailures));
		}
		if (option == WriteXmlOption.Normal) {
			w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(this.elementsLoaded));
		}
		if (option == WriteXmlOption.Normal) {
			w.WriteAttributeString("gencount", XmlConvert.ToString(this.gencount));
		}
		if (option == WriteXmlOption.Normal) {
			w.WriteAttributeString("loadErrors", XmlConvert.ToString(this.loadErrors));
		}
		if (option == WriteXmlOption.Normal) {
			w.WriteAttributeString("loadWarnings", XmlConvert.ToString(this.loadWarnings));
		}
		if (option == WriteXmlOption.Normal) {
			w.WriteAttributeString("mgmtPlaneVer", this.mgmtPlaneVer);
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_MODEL) != 0)) {
			w.WriteAttributeString("model", this.model);
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0)) {
			w.WriteAttributeString("promCardType", XmlConvert.ToString(this.promCardType));
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_REVISION) != 0)) {
			w.WriteAttributeString("revision", this.revision);
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & ((uint)1 << 1)) != 0)) {
			w.WriteAttributeString("rn", this.rn);
		}
		if (option == WriteXmlOption.Normal) {
			w.WriteAttributeString("sacl", this.sacl);
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & ((uint)1 << 2)) != 0)) {
			w.WriteAttributeString("status", this.status);
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VENDOR) != 0)) {
			w.WriteAttributeString("vendor", this.vendor);
		}
		// Bit 3 gates every extra attribute together; FirstCharLower reverses the FirstCharUpper
		// applied when the key was stored, so unknown attributes go back out under their
		// original-case name when only the first letter differed.
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & ((uint)1 << 3)) != 0)) {
			foreach (var property in this.xtraProperty.Keys) {
				w.WriteAttributeString(CoreUtils.FirstCharLower(property), this.xtraProperty[property]);
			}
		}
			// Children are written in every mode, inside this element after its attributes and
			// before the end tag.
			this.childWriteXml(w, option);
			w.WriteEndElement();
    }
 
	/// <summary>
	/// SetHandle runs before any child is created, and the same handle is passed to every child so
	/// the whole subtree shares it.
	/// </summary>
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
		// Must be read before MoveToNextAttribute, because XmlReader reports IsEmptyElement as
		// false once positioned on an attribute; without this the child loop would run on a
		// self-closing element and read past it.
		bool inDone = r.IsEmptyElement;
		SetHandle(handle);
		while (r.MoveToNextAttribute()) {
			// XmlConvert throws FormatException or OverflowException on bad numbers, for example
			// gencount "abc" or promCardType "70000"; the catch then stores the raw text in
			// xtraProperty and the field keeps its earlier value.
			try {
			switch (r.Name) {
				case "childAction":
					this.childAction = r.Value;
					break;
				case "deleted":
					this.deleted = r.Value;
					break;
				case "deprecated":
					this.deprecated = r.Value;
					break;
				case "dn":
					this.dn = r.Value;
					break;
				case "elementLoadFailures":
					this.elementLoadFailures = XmlConvert.ToUInt32(r.Value);
					break;
				case "elementsLoaded":
					this.elementsLoaded = XmlConvert.ToUInt32(r.Value);
					break;
				case "gencount":
					this.gencount = XmlConvert.ToUInt32(r.Value);
					break;
				case "loadErrors":
					this.loadErrors = XmlConvert.ToUInt32(r.Value);
					break;
				case "loadWarnings":
					this.loadWarnings = XmlConvert.ToUInt32(r.Value);
					break;
				case "mgmtPlaneVer":
					this.mgmtPlaneVer = r.Value;
					break;
				case "model":
					this.model = r.Value;
					break;
				case "promCardType":
					this.promCardType = XmlConvert.ToUInt16(r.Value);
					break;
				case "revision":
					this.revision = r.Value;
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
				case "vendor":
					this.vendor = r.Value;
					break;
				default:
					// Unrecognised attributes are kept under a name with its first letter
					// upper-cased so WriteXml can write them back.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
			}
			} catch {
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
		}
		if (!inDone) {
			// Reads until the first EndElement at this level; text, whitespace and other
			// non-element nodes are passed over, and each child element is handed to a new object
			// created from its element name.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				}
				if (r.NodeType == XmlNodeType.Element) {
					UcsBase child = ClassFactory.CreateObject(r.Name);
					// The child is attached before it loads, so it is in the list even if its own
					// loading throws partway.
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}
	}
	
	/// <summary>
	/// Joins the three parts with fixed separators, for example vendor "A", model "B", revision "C"
	/// gives "manufacturer-A-model-B-revision-C"; string.Format renders a null argument as an empty
	/// string.
	/// </summary>
	public static string MakeRn(string vendor, string model, string revision) {
		return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
    }
}
}

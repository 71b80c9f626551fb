/*
 * Holds one TPM equipment record as string and uint fields, reads it from an XML element, and
 * writes it back as XML. `LoadFromXml` copies each attribute into its field, keeps any attribute
 * it doesn't know or can't parse in `xtraProperty`, and then builds nested child objects through
 * `ClassFactory`. The setters for the writable properties set bits in `dirtyMask0`. `WriteXml`
 * reads those bits in `DirtyOnly` mode, so it sends only the changed writable attributes, while
 * `All` mode writes every field. The static metadata lists each property's allowed values,
 * patterns and access kind, plus the naming pattern `Tpm-[Id]` that `MakeRn` reproduces.
 */
namespace Calranex.Fenvezo {
  using System;
  using System.Xml;
  using Calranex.Ucs.Core;

  public class EquipmentTpm : FenvezoManagedObject {
    #region Constants
    /// <summary>
    /// These strings match, one for one, the allowed-value lists in the matching property metadata
    /// below, so callers can compare fields such as `Presence` against them without typing the
    /// literals.
    /// </summary>
    public const string ACTIVE_STATUS_ACTIVATED = "activated";
    public const string ACTIVE_STATUS_DEACTIVATED = "deactivated";
    public const string ACTIVE_STATUS_UNKNOWN = "unknown";
    public const string ADMIN_ACTION_CLEAR_CONFIG = "clear-config";
    public const string ADMIN_ACTION_UNSPECIFIED = "unspecified";
    public const string CONFIG_STATE_APPLIED = "applied";
    public const string CONFIG_STATE_APPLY_FAILED = "apply-failed";
    public const string CONFIG_STATE_APPLYING = "applying";
    public const string CONFIG_STATE_NOT_APPLIED = "not-applied";
    public const string ENABLED_STATUS_DISABLED = "disabled";
    public const string ENABLED_STATUS_ENABLED = "enabled";
    public const string ENABLED_STATUS_UNKNOWN = "unknown";
    public const string OWNERSHIP_OWNED = "owned";
    public const string OWNERSHIP_UNKNOWN = "unknown";
    public const string OWNERSHIP_UNOWNED = "unowned";
    public const string PASSWORD_STATE_NOT_SET = "not-set";
    public const string PASSWORD_STATE_SET = "set";
    public const string PASSWORD_STATE_UNKNOWN = "unknown";
    public const string PRESENCE_EMPTY = "empty";
    public const string PRESENCE_EQUIPPED = "equipped";
    public const string PRESENCE_EQUIPPED_DEPRECATED = "equipped-deprecated";
    public const string PRESENCE_EQUIPPED_DISC_ERROR = "equipped-disc-error";
    public const string PRESENCE_EQUIPPED_DISC_IN_PROGRESS = "equipped-disc-in-progress";
    public const string PRESENCE_EQUIPPED_DISC_NOT_STARTED = "equipped-disc-not-started";
    public const string PRESENCE_EQUIPPED_DISC_UNKNOWN = "equipped-disc-unknown";
    public const string PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable";
    public const string PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary";
    public const string PRESENCE_EQUIPPED_SLAVE = "equipped-slave";
    public const string PRESENCE_EQUIPPED_UNSUPPORTED = "equipped-unsupported";
    public const string PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru";
    public const string PRESENCE_INACCESSIBLE = "inaccessible";
    public const string PRESENCE_MISMATCH = "mismatch";
    public const string PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable";
    public const string PRESENCE_MISMATCH_SLAVE = "mismatch-slave";
    public const string PRESENCE_MISSING = "missing";
    public const string PRESENCE_MISSING_SLAVE = "missing-slave";
    public const string PRESENCE_NOT_SUPPORTED = "not-supported";
    public const string PRESENCE_UNAUTHORIZED = "unauthorized";
    public const string PRESENCE_UNKNOWN = "unknown";
    public const string TYPE_PHYSICAL = "physical";
    public const string TYPE_UNKNOWN = "unknown";
    public const string TYPE_VIRTUAL = "virtual";
    #endregion

    /// <summary>
    /// Each writable field owns one bit of `dirtyMask0`. `WriteXml` also tests 0x1 for dn, 0x2 for
    /// rn, 0x4 for status and 0x8 for the extra properties, so 0x7F is exactly the union of all
    /// seven bits.
    /// </summary>
    private const uint FLD_MASK0_ADMINACTION = 0x10;
    private const uint FLD_MASK0_CHILDACTION = 0x20;
    private const uint FLD_MASK0_ID = 0x40;
    private const uint FLD_MASK0 = 0x7F;

    #region Constructors
    public EquipmentTpm() {
    }
    #endregion

    #region UnMaskedProperties
    /// <summary>
    /// Sits outside the masked fields because it has no setter and no dirty bit, so `WriteXml`
    /// emits it only with `WriteXmlOption.All`.
    /// </summary>
    private string activeStatus;
    #endregion

    private string adminAction;
    private string childAction;
    private string configState;
    private string enabledStatus;
    /// <summary>
    /// Naming property of the object; its value fills the `[Id]` slot of the `Tpm-[Id]` naming
    /// pattern.
    /// </summary>
    private uint id;
    private string model;
    private string ownership;
    private string passwordState;
    private string presence;
    private string revision;
    private string sacl;
    private string serial;
    private string tpmRevision;
    private string type;
    private string vendor;

    #region ReadOnlyProperties
    /// <summary>
    /// These properties have only getters, so the values behind them change only when `LoadFromXml`
    /// assigns the fields directly.
    /// </summary>
    public string ActiveStatus {get {return activeStatus;}}
    public string ConfigState {get {return configState;}}
    public string EnabledStatus {get {return enabledStatus;}}
    public string Model {get {return model;}}
    public string Ownership {get {return ownership;}}
    public string PasswordState {get {return passwordState;}}
    public string Presence {get {return presence;}}
    public string Revision {get {return revision;}}
    public string Sacl {get {return sacl;}}
    public string Serial {get {return serial;}}
    public string TpmRevision {get {return tpmRevision;}}
    public string Type {get {return type;}}
    public string Vendor {get {return vendor;}}
    #endregion

    #region WritableProperties
    /// <summary>
    /// Assigning a value sets bit 0x10 even when the new value equals the old one, so any
    /// assignment makes `adminAction` part of the next `DirtyOnly` write.
    /// </summary>
    public string AdminAction {
      get {
        return adminAction;
      }

      set {
        dirtyMask0 |= (uint)0x10;
        adminAction = value;
      }
    }

    /// <summary>
    /// Protected internal, so only this assembly and subclasses can change it; the setter flags bit
    /// 0x20.
    /// </summary>
    protected internal string ChildAction {
      get {
        return childAction;
      }

      set {
        dirtyMask0 |= (uint)0x20;
        childAction = value;
      }
    }

    /// <summary>
    /// Setting `Id` flags bit 0x40 but leaves `rn` and `dn` unchanged; use `MakeRn` to build a
    /// matching relative name.
    /// </summary>
    public uint Id {
      get {
        return id;
      }

      set {
        dirtyMask0 |= (uint)0x40;
        id = value;
      }
    }

    #endregion

    /// <summary>
    /// The access kinds in these metadata entries line up with the class's own surface: `Internal`
    /// marks the read-only fields, `ReadWrite` marks `AdminAction` and `Status`, and `Naming` marks
    /// `Id`. The range "0-4294967295" spans the whole uint range.
    /// </summary>
    public static readonly UcsPropertyMeta ActiveStatusMeta = new UcsPropertyMeta("ActiveStatus", "activeStatus", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { "activated", "deactivated", "unknown", }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "clear-config", "unspecified", }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { "applied", "apply-failed", "applying", "not-applied", }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta EnabledStatusMeta = new UcsPropertyMeta("EnabledStatus", "enabledStatus", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { "disabled", "enabled", "unknown", }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[] {  }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta OwnershipMeta = new UcsPropertyMeta("Ownership", "ownership", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { "owned", "unknown", "unowned", }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta PasswordStateMeta = new UcsPropertyMeta("PasswordState", "passwordState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { "not-set", "set", "unknown", }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { "empty", "equipped", "equipped-deprecated", "equipped-disc-error", "equipped-disc-in-progress", "equipped-disc-not-started", "equipped-disc-unknown", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-slave", "equipped-unsupported", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "mismatch-slave", "missing", "missing-slave", "not-supported", "unauthorized", "unknown", }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[] {  }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });

    /// <summary>
    /// The pattern allows up to five of none, del, mod, addchild and cascade, joined by commas. For
    /// example "del,mod" matches as "del," followed by "mod", and the empty string also matches.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[] {  }, new string[] { "0-4294967295", });

    /// <summary>
    /// Same comma-list shape as `Sacl`, but with up to four of removed, created, modified and
    /// deleted; "created,modified" is a valid value.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta TpmRevisionMeta = new UcsPropertyMeta("TpmRevision", "tpmRevision", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[] {  }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { "physical", "unknown", "virtual", }, new string[] { "0-4294967295", });

    public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[] {  }, new string[] { "0-4294967295", });

    /// <summary>
    /// Class-level metadata: the class name, the XML element name, the naming pattern `Tpm-[Id]`
    /// and the privilege list, which repeats `AccessPrivilege`. It includes all eighteen property
    /// entries, among them Dn, Rn and Status, which this class reads and writes but declares no
    /// fields for.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentTpm", "equipmentTpm", "Tpm-[Id]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new string[] { "FaultInst" }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-storage" }, new UcsPropertyMeta[] { ActiveStatusMeta, AdminActionMeta, ConfigStateMeta, DnMeta, EnabledStatusMeta, IdMeta, ModelMeta, OwnershipMeta, PasswordStateMeta, PresenceMeta, RevisionMeta, RnMeta, SaclMeta, SerialMeta, StatusMeta, TpmRevisionMeta, TypeMeta, VendorMeta});

    public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-storage" };

    /// <summary>
    /// Sets all seven mask bits, so a later `DirtyOnly` write sends adminAction, childAction, dn,
    /// id, rn, status and the extra properties. The read-only fields still go out only with `All`.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = 0x7F;
    }

    /// <summary>
    /// The cast means any `ManagedObject` that is not a `UcsBase` throws `InvalidCastException`
    /// instead of being added.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add((UcsBase)mo);
    }

    /// <summary>
    /// Builds the relative name from the naming pattern; for example id 3 gives "Tpm-3".
    /// </summary>
    public static string MakeRn(uint id) {
      return String.Format("Tpm-{0}", id.ToString());
    }

    /// <summary>
    /// Uses "equipmentTpm", the same element name held in `Meta`, so output can be read back by the
    /// element-name lookup in `LoadFromXml`.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "equipmentTpm", option);
    }


    /// <summary>
    /// Two kinds of guard appear below. Fields guarded by `option == All` are written only for
    /// `All`. Masked fields are written for every option except `DirtyOnly`, and under `DirtyOnly`
    /// only when their bit is set.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // An object that is not dirty produces no element at all under `DirtyOnly`, so its children
      // are skipped too, even if they have changes.
      if (option == WriteXmlOption.DirtyOnly && !IsDirty()) {
        return;
      }
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("activeStatus", this.activeStatus);
      }
      if (option != WriteXmlOption.DirtyOnly || (((this.dirtyMask0 & (uint)(0x10)) != 0))) {
        w.WriteAttributeString("adminAction", this.adminAction);
      }
      if (option != WriteXmlOption.DirtyOnly || (((this.dirtyMask0 & (uint)(0x20)) != 0))) {
        w.WriteAttributeString("childAction", this.childAction);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("configState", this.configState);
      }
      if (option != WriteXmlOption.DirtyOnly || (((this.dirtyMask0 & (uint)(0x1)) != 0))) {
        w.WriteAttributeString("dn", this.dn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("enabledStatus", this.enabledStatus);
      }
      if (option != WriteXmlOption.DirtyOnly || (((this.dirtyMask0 & (uint)(0x40)) != 0))) {
        // `XmlConvert` formats the uint without culture-specific separators, the same form that
        // `XmlConvert.ToUInt32` in `LoadFromXml` parses.
        w.WriteAttributeString("id", XmlConvert.ToString(this.id));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("model", this.model);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ownership", this.ownership);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("passwordState", this.passwordState);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("presence", this.presence);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("revision", this.revision);
      }
      if (option != WriteXmlOption.DirtyOnly || (((this.dirtyMask0 & (uint)(0x2)) != 0))) {
        w.WriteAttributeString("rn", this.rn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("sacl", this.sacl);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("serial", this.serial);
      }
      if (option != WriteXmlOption.DirtyOnly || (((this.dirtyMask0 & (uint)(0x4)) != 0))) {
        w.WriteAttributeString("status", this.status);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("tpmRevision", this.tpmRevision);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("type", this.type);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("vendor", this.vendor);
      }
      // The extra properties share one dirty bit and are written as a group. Each key has its
      // first letter lowered again, undoing the upper-casing applied when `LoadFromXml` stored it;
      // for example "FooBar" goes back out as "fooBar".
      if (option != WriteXmlOption.DirtyOnly || (((this.dirtyMask0 & (uint)(0x8)) != 0))) {
        foreach (string key in xtraProperty.Keys) {
          w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
        }
      }
      // Children are written after all attributes and before the end tag, so they become nested
      // elements, and the same option is passed on to them.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
      // Must be read before the reader moves onto attributes, because on an attribute node
      // `IsEmptyElement` reports false.
      bool empty = r.IsEmptyElement;
      SetHandle(handle);
      // Fields are assigned directly rather than through the setters, so loading sets no dirty
      // bits and a freshly loaded object is not written by `DirtyOnly`.
      while (r.MoveToNextAttribute()) {
        try {
          switch (r.Name) {
            case "activeStatus":
              this.activeStatus = r.Value;
              break;
            case "adminAction":
              this.adminAction = r.Value;
              break;
            case "childAction":
              this.childAction = r.Value;
              break;
            case "configState":
              this.configState = r.Value;
              break;
            case "dn":
              this.dn = r.Value;
              break;
            case "enabledStatus":
              this.enabledStatus = r.Value;
              break;
            case "id":
              // `ToUInt32` throws on text that is not a valid uint, such as "-1" or "abc". The
              // catch below then keeps the raw text as extra property "Id" and leaves `id`
              // unchanged.
              this.id = XmlConvert.ToUInt32(r.Value);
              break;
            case "model":
              this.model = r.Value;
              break;
            case "ownership":
              this.ownership = r.Value;
              break;
            case "passwordState":
              this.passwordState = r.Value;
              break;
            case "presence":
              this.presence = r.Value;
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
            case "serial":
              this.serial = r.Value;
              break;
            case "status":
              this.status = r.Value;
              break;
            case "tpmRevision":
              this.tpmRevision = r.Value;
              break;
            case "type":
              this.type = r.Value;
              break;
            case "vendor":
              this.vendor = r.Value;
              break;
            default:
              // An attribute with no matching field is kept, with its first letter raised, so
              // `WriteXml` can send it back; for example "fooBar" is stored as "FooBar".
              xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        } catch {
          // Any failure while assigning a field is handled by keeping the attribute as an extra
          // property under its upper-cased name, so one bad value doesn't stop the rest of the
          // load.
          xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
      }
      // A self-closing element has no content and no end tag, so reading on would pass into the
      // sibling elements that follow.
      if (empty) {
        return;
      }
      // Reads content nodes until this element's end tag. Each child's `LoadFromXml`, when it
      // follows the same pattern, reads up to its own end tag, so the next `EndElement` seen here
      // belongs to this element. Text and whitespace nodes are skipped.
      while (r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) {
          return;
        }
        if (r.NodeType == XmlNodeType.Element) {
          // The element name picks the class. The child is added before it loads, and it receives
          // the same handle so the whole subtree shares it.
          UcsBase mObj = ClassFactory.CreateObject(r.Name);
          child.Add(mObj);
          mObj.LoadFromXml(r, handle);
        }
      }
    }
  }
}

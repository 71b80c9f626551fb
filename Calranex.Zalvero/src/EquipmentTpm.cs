/*
 * Represents the TPM security chip of an equipment device as a read-only managed object mirrored
 * from an equipmentTpm XML element. LoadFromXml copies thirteen known attributes into private
 * string fields, stores any other attribute in xtraProperty and loads nested elements as children
 * through ClassFactory. WriteXml writes the thirteen attributes back only in Normal mode. The
 * static constructor builds one UcsPropertyMeta per described property and then a UcsMoMeta that
 * lists them, with the rn tpm, which MakeRn also returns.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero {
#region Managed Object

///<summary>
///The equipment TPM object under equipment device.
///</summary>
public class EquipmentTpm : ZalveroManagedObject {
/// <summary>
/// Wire strings for the status properties; the static constructor quotes some of them in the
/// matching metas, and nothing in this class checks loaded values against them.
/// </summary>
public const string ACTIVE_STATUS_NA = "NA";
public const string ACTIVE_STATUS_ACTIVATED = "activated";
public const string ACTIVE_STATUS_DEACTIVATED = "deactivated";
public const string ACTIVE_STATUS_UNKNOWN = "unknown";
public const string ENABLED_STATUS_DISABLED = "disabled";
public const string ENABLED_STATUS_ENABLED = "enabled";
public const string ENABLED_STATUS_UNKNOWN = "unknown";
public const string OWNERSHIP_NA = "NA";
public const string OWNERSHIP_OWNED = "owned";
public const string OWNERSHIP_UNKNOWN = "unknown";
public const string OWNERSHIP_UNOWNED = "unowned";
public const string PRESENCE_EMPTY = "empty";
public const string PRESENCE_EQUIPPED = "equipped";
public const string PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable";
public const string PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary";
public const string PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru";
public const string PRESENCE_INACCESSIBLE = "inaccessible";
public const string PRESENCE_MISMATCH = "mismatch";
public const string PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable";
public const string PRESENCE_MISSING = "missing";
public const string PRESENCE_NOT_SUPPORTED = "not-supported";
public const string PRESENCE_UNAUTHORIZED = "unauthorized";
public const string PRESENCE_UNKNOWN = "unknown";

   /// <summary>
   /// Assigned once in the static constructor; each names one property and its XML attribute.
   /// </summary>
   public static readonly UcsPropertyMeta ActiveStatusMeta;
   public static readonly UcsPropertyMeta DnMeta;
   public static readonly UcsPropertyMeta EnabledStatusMeta;
   public static readonly UcsPropertyMeta ModelMeta;
   public static readonly UcsPropertyMeta OwnershipMeta;
   public static readonly UcsPropertyMeta PresenceMeta;
   public static readonly UcsPropertyMeta RnMeta;
   public static readonly UcsPropertyMeta SerialMeta;
   public static readonly UcsPropertyMeta StatusMeta;
   public static readonly UcsPropertyMeta TpmRevisionMeta;
   public static readonly UcsPropertyMeta VendorMeta;
   public static readonly UcsPropertyMeta VersionMeta;
   public static readonly UcsMoMeta Meta;
   public static readonly UcsMoMeta ModularMeta;

   /// <summary>
   /// Set to read-only in the static constructor, the same privilege list that Meta receives.
   /// </summary>
   public static String[] AccessPrivilege;

///<summary>
///Indicates the operational state of the TPM.
///</summary>
   public String ActiveStatus {

      // Like every property here, this value is get-only and is set only by LoadFromXml, so it is
      // null until an element carrying the attribute has been loaded.
      get {
         return activeStatus;
      }
   }

///<summary>
///The expected child action, If None, indicates no action expected on from this MO, else indicates the expected child's Ids
///</summary>
   protected internal String ChildAction {
      get {
         return childAction;
      }
   }

///<summary>
///State of the Security chip.
///</summary>
   public String EnabledStatus {

      get {
         return enabledStatus;
      }
   }

///<summary>
///Model of the TPM.
///</summary>
   public String Model {

      get {
         return model;
      }
   }

///<summary>
///Ownership status of the TPM. Owned indicates that a platform owner is set.
///</summary>
   public String Ownership {

      get {
         return ownership;
      }
   }

///<summary>
///Presence state of the TPM.
///</summary>
   public String Presence {

      // Holds the presence text exactly as received; it is not compared with the PRESENCE_
      // constants on load, so any other string passes through unchanged.
      get {
         return presence;
      }
   }

///<summary>
///Serial number of the TPM.
///</summary>
   public String Serial {

      get {
         return serial;
      }
   }

///<summary>
///TPM hardware revision
///</summary>
   public String TpmRevision {

      get {
         return tpmRevision;
      }
   }

///<summary>
///Vendor of the TPM.
///</summary>
   public String Vendor {

      get {
         return vendor;
      }
   }

///<summary>
///Version of firmware running on the TPM
///</summary>
   public String Version {

      get {
         return version;
      }
   }
#region DirtyMask
   /// <summary>
   /// 15 sets bits 1, 2, 4 and 8. WriteXml in this class tests no single bit, so these bits do not
   /// select which attributes are written.
   /// </summary>
   private const UInt32 FLD_MASK0 = 15u;

   public override void MarkDirty() { 
      dirtyMask0 = FLD_MASK0;
   }
#endregion DirtyMask

#region Prop Field
   private string activeStatus;
   private string childAction;
   private string enabledStatus;
   private string model;
   private string ownership;
   private string presence;
   private string serial;
   private string tpmRevision;
   private string vendor;
   private string version;
#endregion Prop Field
   public void AddChild(ManagedObject mo)
   {
      this.child.Add((UcsBase)mo);
   }

   public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
   {
      this.WriteXml(w, "equipmentTpm", option);
   }

   public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal)
   {
      // In Dirty mode a clean object writes nothing. A dirty one gets an element with no
      // attributes, because every attribute below is gated on Normal, followed by its children.
      if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
      {
         return;
      }
      w.WriteStartElement(localName);
      // All thirteen attributes follow the same rule: each is written only under Normal, in
      // alphabetical order of attribute name.
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("activeStatus", this.ActiveStatus);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("childAction", this.ChildAction);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("enabledStatus", this.EnabledStatus);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("model", this.Model);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("ownership", this.Ownership);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("presence", this.Presence);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("rn", rn);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("serial", this.Serial);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("status", status);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("tpmRevision", this.TpmRevision);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("vendor", this.Vendor);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("version", this.Version);

      // Children come after the attributes because XmlWriter accepts no attributes once element
      // content has been written.
      this.childWriteXml(w, option);
      w.WriteEndElement();
   }

   public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
      // Must be read before MoveToNextAttribute puts the reader on attribute nodes, where
      // IsEmptyElement is false.
      var isEmpty = r.IsEmptyElement;
      this.SetHandle(handle);

      // Attribute names are matched exactly and case-sensitively; each known attribute is a plain
      // string copy, with no parsing.
      while(r.MoveToNextAttribute()) {
         try {
            switch (r.Name) {
               case "activeStatus":
                  activeStatus = r.Value;
                  break;
               case "childAction":
                  childAction = r.Value;
                  break;
               case "dn":
                  dn = r.Value;
                  break;
               case "enabledStatus":
                  enabledStatus = r.Value;
                  break;
               case "model":
                  model = r.Value;
                  break;
               case "ownership":
                  ownership = r.Value;
                  break;
               case "presence":
                  presence = r.Value;
                  break;
               case "rn":
                  rn = r.Value;
                  break;
               case "serial":
                  serial = r.Value;
                  break;
               case "status":
                  status = r.Value;
                  break;
               case "tpmRevision":
                  tpmRevision = r.Value;
                  break;
               case "vendor":
                  vendor = r.Value;
                  break;
               case "version":
                  version = r.Value;
                  break;
               default:
                  // An unrecognized attribute is stored under its name with the first letter
                  // raised, e.g. slot is kept as Slot.
                  this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                  break;
            }
         }
         catch (Exception) {
            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
         }
      }

      // Without this return, a self-closing equipmentTpm would let the loop below read past it
      // into the parent's remaining nodes.
      if (isEmpty)
           return;
      while(r.Read()) {
         if (r.NodeType == XmlNodeType.EndElement) {
             break;
         }

         if (r.NodeType == XmlNodeType.Element) {
            // Nested elements become children created by element name, with the handle's ModelType
            // or the default one when no handle is given. Each child is added before it loads
            // itself from the same reader.
            var dnObject = ClassFactory.CreateObject(r.Name, handle == null ? default(ModelType) : ((ZalveroHandle)handle).ModelType);
            this.child.Add(dnObject);
            dnObject.LoadFromXml(r, handle);
         }
      }
   }

   public static string MakeRn()
   {
      // With no arguments and no braces in the text, String.Format returns it unchanged, so the rn
      // is always tpm, the same rn given to Meta.
      var rn = String.Format("tpm");
      return rn;
   }

   public EquipmentTpm() {
   }

   /// <summary>
   /// The property metas are assigned before Meta because Meta's array reads those static fields,
   /// and it would capture nulls if it were built first.
   /// </summary>
   static EquipmentTpm() {
      // ActiveStatus lists activated and deactivated from the constants plus the literal unknown,
      // and is marked ReadOnly like every other meta here.
      ActiveStatusMeta = new UcsPropertyMeta("ActiveStatus", "activeStatus", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {ACTIVE_STATUS_ACTIVATED, ACTIVE_STATUS_DEACTIVATED, "unknown"}, new String[] {"0-4294967295"} );

      // Dn and Rn pass 0 and 255 where several other metas pass null; Model, Serial, Vendor and
      // Version pass 0 and 510.
      DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new String[] {}, new String[] {"0-4294967295"} );

      EnabledStatusMeta = new UcsPropertyMeta("EnabledStatus", "enabledStatus", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {ENABLED_STATUS_DISABLED, ENABLED_STATUS_ENABLED, "unknown"}, new String[] {"0-4294967295"} );

      ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new String[] {}, new String[] {"0-4294967295"} );

      OwnershipMeta = new UcsPropertyMeta("Ownership", "ownership", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {OWNERSHIP_OWNED, "unknown", OWNERSHIP_UNOWNED}, new String[] {"0-4294967295"} );

      // Presence lists all twelve presence strings, eleven through the PRESENCE_ constants and
      // unknown as a literal.
      PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {PRESENCE_EMPTY, PRESENCE_EQUIPPED, PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE, PRESENCE_EQUIPPED_NOT_PRIMARY, PRESENCE_EQUIPPED_WITH_MALFORMED_FRU, PRESENCE_INACCESSIBLE, PRESENCE_MISMATCH, PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE, PRESENCE_MISSING, PRESENCE_NOT_SUPPORTED, PRESENCE_UNAUTHORIZED, "unknown"}, new String[] {"0-4294967295"} );

      RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new String[] {}, new String[] {"0-4294967295"} );

      SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new String[] {}, new String[] {"0-4294967295"} );

      // The pattern accepts a comma-separated list of up to four of removed, created, modified and
      // deleted, e.g. created,modified. Status is the only meta here with a pattern.
      StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295"} );

      TpmRevisionMeta = new UcsPropertyMeta("TpmRevision", "tpmRevision", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"} );

      VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new String[] {}, new String[] {"0-4294967295"} );

      VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new String[] {}, new String[] {"0-4294967295"} );

      // Lists all twelve property metas in the same alphabetical order; childAction has no meta of
      // its own, so it is absent from the list.
      Meta = new UcsMoMeta("EquipmentTpm", "equipmentTpm", "tpm", _VersionMeta.Version201a, UcsMoMeta.AccessType.ReadOnly, new String[0], new String[] {"read-only"}, new UcsPropertyMeta[] {ActiveStatusMeta, DnMeta, EnabledStatusMeta, ModelMeta, OwnershipMeta, PresenceMeta, RnMeta, SerialMeta, StatusMeta, TpmRevisionMeta, VendorMeta, VersionMeta});
      // Reading EquipmentTpmModular.Meta first runs that type's static initialization if it has
      // not run yet.
      ModularMeta = EquipmentTpmModular.Meta;
      AccessPrivilege = new String[] {"read-only"};
   }
}

#endregion Managed Object

} // Calranex.Zalvero

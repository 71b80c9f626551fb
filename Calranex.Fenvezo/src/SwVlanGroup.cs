/*
 * Maps a VLAN group managed object to and from XML attributes. The ChildAction and Id setters
 * record each change as a bit in dirtyMask0, so that WriteXml can emit only changed fields when
 * asked. LoadFromXml writes the fields directly, sends unknown or unparsable attributes to
 * xtraProperty, and then loads nested elements as child objects. WriteXml writes attributes chosen
 * by the option, then writes the children. The static meta objects describe each property's XML
 * name, type, access and allowed values.
 */
namespace Calranex.Fenvezo {
   using System;
   using System.Xml;
   using Calranex.Ucs.Core;

   /// <summary>
   /// There is an instance of this MO allowing a range of vlan IDs to be defined.  In the Calranex FENVEZO CLI, the enter vlans command creates VLANs and VLAN groups. 
   ///   The solution UI will typically have a separate VLAN creation wizard to assist in the configuration VLAN groups.
   /// </summary>
   public class SwVlanGroup : FenvezoManagedObject {
      public const string SWITCH_ID_A = "A";
      public const string SWITCH_ID_B = "B";
      public const string SWITCH_ID_NONE = "NONE";
      public const string TYPE_COMPRESSED = "compressed";
      public const string TYPE_UNCOMPRESSED = "uncompressed";
      public const string TYPE_VP_COMPRESSED = "vp-compressed";
      /// <summary>
      /// The bits 0x1, 0x2, 0x4 and 0x8 are used directly in WriteXml for dn, rn, status and the
      /// extra properties, and FLD_MASK0 (0x3F) is the union of all six bits.
      /// </summary>
      private const uint FLD_MASK0_CHILDACTION = 0x10;
      private const uint FLD_MASK0_ID = 0x20;
      private const uint FLD_MASK0 = 0x3F;
      
      public static readonly UcsPropertyMeta DnMeta = 
         new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
      
      public static readonly UcsPropertyMeta IdMeta = 
         new UcsPropertyMeta("Id", "id", typeof(System.UInt32), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
      
      public static readonly UcsPropertyMeta PeerDnMeta = 
         new UcsPropertyMeta("PeerDn", "peerDn", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
      
      public static readonly UcsPropertyMeta PvScoreMeta = 
         new UcsPropertyMeta("PvScore", "pvScore", typeof(System.UInt32), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
      
      public static readonly UcsPropertyMeta RnMeta = 
         new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
      
      /// <summary>
      /// This pattern accepts up to five comma-separated tokens from the listed set, such as
      /// "del,mod"; the status pattern below accepts up to four.
      /// </summary>
      public static readonly UcsPropertyMeta SaclMeta = 
         new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
      
      public static readonly UcsPropertyMeta StatusMeta = 
         new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
      
      public static readonly UcsPropertyMeta SwitchIdMeta = 
         new UcsPropertyMeta("SwitchId", "switchId", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"A", SWITCH_ID_B, SWITCH_ID_NONE, }, new string[] { "0-4294967295" });
      
      public static readonly UcsPropertyMeta TypeMeta = 
         new UcsPropertyMeta("Type", "type", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {TYPE_COMPRESSED, TYPE_UNCOMPRESSED, TYPE_VP_COMPRESSED, }, new string[] { "0-4294967295" });

                
      /// <summary>
      /// The naming pattern "vlan-group-[Id]" fills in the Id property the same way MakeRn does.
      /// </summary>
      public static readonly UcsMoMeta Meta = new UcsMoMeta("SwVlanGroup", "swVlanGroup", "vlan-group-[Id]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { "SwVIFRef", "SwVlanRef" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, IdMeta, PeerDnMeta, PvScoreMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta, TypeMeta });
      private string childAction;
      private uint id;
      private string peerDn;
      private uint pvScore;
      private string sacl;
      private string switchId;
      private string type;
      public static String[] AccessPrivilege = {"read-only"};
      
      /// <summary>
      /// This sets all six bits (0x3F), so a later DirtyOnly write emits childAction, dn, id, rn,
      /// status and the extra properties; peerDn, pvScore, sacl, switchId and type are still
      /// skipped, because they are written only with None.
      /// </summary>
      public override void MarkDirty() {
         dirtyMask0 = (0x1 | 0x2 | 0x4 | 0x8 | 0x10 | 0x20);
      }

      protected internal string ChildAction {
         get {
            return this.childAction;
         }
         
         set {
            // The bit is set even when the new value equals the old one, so any assignment makes
            // the field count as changed.
            this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            this.childAction = value;
         }
      }
      
      public uint Id {
         get {
            return this.id;
         }
         
         set {
            // Assigning Id marks it dirty, but LoadFromXml writes the id field directly, so loaded
            // values do not count as changed.
            this.dirtyMask0 |= FLD_MASK0_ID;
            this.id = value;
         }
      }
      
      /// <summary>
      /// The read-only properties have no setters; their values come only from LoadFromXml.
      /// </summary>
      public string PeerDn {
         get {
            return this.peerDn;
         }
      }
      
      public uint PvScore {
         get {
            return this.pvScore;
         }
      }
      
      public string Sacl {
         get {
            return this.sacl;
         }
      }
      
      public string SwitchId {
         get {
            return this.switchId;
         }
      }
      
      public string Type {
         get {
            return this.type;
         }
      }
      
      public void AddChild(ManagedObject mo) {
         // The cast to UcsBase throws InvalidCastException for a ManagedObject that does not
         // derive from it.
         this.child.Add((UcsBase) mo);
      }

      // Method for serialization of object.
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.None) {
         // Delegates to the overload below, with the element name fixed to "swVlanGroup".
         WriteXml(w, "swVlanGroup", option);
      }
      
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.None) {
         // With DirtyOnly and nothing changed, no element is written at all, not even an empty
         // one.
         if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) {
            return;
         }
         w.WriteStartElement(localName);
         if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
            w.WriteAttributeString("childAction", this.childAction);
         }
         if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & (0x1)) != 0) {
            w.WriteAttributeString("dn", this.dn);
         }
         if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_ID) != 0) {
            // XmlConvert formats the uint culture-invariantly, so 42 is written as "42".
            w.WriteAttributeString("id", XmlConvert.ToString((System.UInt32) this.id));
         }
         // Any option other than None leaves out this read-only attribute; the same holds for
         // pvScore, sacl, switchId and type.
         if (option == WriteXmlOption.None) {
            w.WriteAttributeString("peerDn", this.peerDn);
         }
         if (option == WriteXmlOption.None) {
            w.WriteAttributeString("pvScore", XmlConvert.ToString((System.UInt32) this.pvScore));
         }
         if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & (0x2)) != 0) {
            w.WriteAttributeString("rn", this.rn);
         }
         if (option == WriteXmlOption.None) {
            w.WriteAttributeString("sacl", this.sacl);
         }
         if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & (0x4)) != 0) {
            w.WriteAttributeString("status", this.status);
         }
         if (option == WriteXmlOption.None) {
            w.WriteAttributeString("switchId", this.switchId);
         }
         if (option == WriteXmlOption.None) {
            w.WriteAttributeString("type", this.type);
         }
         // Extra properties are stored with an upper-case first character and written back with it
         // lowered, so a stored "FooBar" is emitted as "fooBar".
         if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & (0x8)) != 0) {
            foreach (string prop in this.xtraProperty.Keys) {
               w.WriteAttributeString(CoreUtils.FirstCharLower(prop), (string) this.xtraProperty[prop]);
            }
         }
         // Children are written before the end tag, so they nest inside this element.
         this.childWriteXml(w, option);
         w.WriteEndElement();
      }
      
      // Method for deserialization of object.
      public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
         // IsEmptyElement must be read before moving to the attributes, because on an attribute
         // node it returns false.
         bool inChild = r.IsEmptyElement;
         SetHandle(handle);
         while (r.MoveToNextAttribute()) {
            try {
               switch (r.Name) {
                  case "childAction":
                     this.childAction = r.Value;
                     break;
                  case "dn":
                     this.dn = r.Value;
                     break;
                  case "id":
                     // XmlConvert.ToUInt32 throws on text such as "-1" or "abc"; the catch below
                     // then stores the raw text under "Id", and the id field keeps its previous
                     // value.
                     this.id = XmlConvert.ToUInt32(r.Value);
                     break;
                  case "peerDn":
                     this.peerDn = r.Value;
                     break;
                  case "pvScore":
                     this.pvScore = XmlConvert.ToUInt32(r.Value);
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
                  case "switchId":
                     this.switchId = r.Value;
                     break;
                  case "type":
                     this.type = r.Value;
                     break;
                  default:
                     // Unrecognized attributes are kept under their name with the first letter
                     // upper-cased (for example "foo" becomes "Foo"), so WriteXml can emit them
                     // again.
                     this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                     break;
               }
            } catch (Exception) {
               // Can't parse this property. Save it in xtraProperty bag.
               this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
         }
         // An empty element has no content or end tag, so reading further would consume nodes that
         // belong to the parent.
         if (inChild) {
            return;
         }
         // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen here
         // closes this element.
         while (r.Read()) {
            // If current node is EndElement, return.
            if (r.NodeType == XmlNodeType.EndElement) {
               return;
            }
            if (r.NodeType == XmlNodeType.Element) {
               // The child is created from the element name and added to the list before its own
               // attributes and descendants are loaded.
               UcsBase x = ClassFactory.CreateObject(r.Name);
               child.Add(x);
               x.LoadFromXml(r, handle);
            }
         }
      }

      /// <summary>
      /// Constructor
      /// </summary>
      public SwVlanGroup() {
      }

      /// <summary>
      /// Method to make naming for this class.
      /// </summary>
      public static string MakeRn(uint id) {
         // Produces the relative name from the id, for example MakeRn(7) returns "vlan-group-7".
         return String.Format("vlan-group-{0}", id.ToString());
      }
   }
}

/*
 * Represents one managed object as a set of read-only values filled from XML, with static metadata
 * describing each property, its allowed values and the object's naming pattern. LoadFromXml copies
 * known attributes into private fields, puts unknown or unconvertible attributes into
 * xtraProperty, then builds each nested element through ClassFactory and loads it recursively.
 * WriteXml writes the element back out, with its own attributes under the All option, and then its
 * children. MakeRn builds the relative name from the id, in the same "disk-" form as the pattern
 * declared in Meta.
 */
using System;
using System.Xml;
using System.Runtime.Serialization.Json;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero {
///<summary>
///This class defines the apparent disks.
///</summary>
    public class StorageLocalDiskSlotEp :ZalveroManagedObject {
        // Property declarations....
        public const string OPERABILITY_ACCESSIBILITY_PROBLEM = "accessibility-problem";
        /// <summary>
        /// The OPERABILITY_ strings are the full value list handed to OperabilityMeta; a value
        /// added here is not accepted by that metadata unless it is also added to that array.
        /// </summary>
        public const string OPERABILITY_AUTO_UPGRADE = "auto-upgrade";
        public const string OPERABILITY_BIOS_POST_TIMEOUT = "bios-post-timeout";
        public const string OPERABILITY_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded";
        public const string OPERABILITY_CONFIG = "config";
        public const string OPERABILITY_DECOMISSIONING = "decomissioning";
        public const string OPERABILITY_DEGRADED = "degraded";
        public const string OPERABILITY_DISABLED = "disabled";
        public const string OPERABILITY_DISCOVERY = "discovery";
        public const string OPERABILITY_DISCOVERY_FAILED = "discovery-failed";
        public const string OPERABILITY_EQUIPMENT_PROBLEM = "equipment-problem";
        public const string OPERABILITY_FABRIC_CONN_PROBLEM = "fabric-conn-problem";
        public const string OPERABILITY_FABRIC_UNSUPPORTED_CONN = "fabric-unsupported-conn";
        public const string OPERABILITY_IDENTIFY = "identify";
        public const string OPERABILITY_IDENTITY_UNESTABLISHABLE = "identity-unestablishable";
        public const string OPERABILITY_INOPERABLE = "inoperable";
        public const string OPERABILITY_MALFORMED_FRU = "malformed-fru";
        public const string OPERABILITY_NOT_SUPPORTED = "not-supported";
        public const string OPERABILITY_OPERABLE = "operable";
        public const string OPERABILITY_PEER_COMM_PROBLEM = "peer-comm-problem";
        public const string OPERABILITY_PERFORMANCE_PROBLEM = "performance-problem";
        public const string OPERABILITY_POST_FAILURE = "post-failure";
        public const string OPERABILITY_POWER_PROBLEM = "power-problem";
        public const string OPERABILITY_POWERED_OFF = "powered-off";
        public const string OPERABILITY_REMOVED = "removed";
        public const string OPERABILITY_THERMAL_PROBLEM = "thermal-problem";
        public const string OPERABILITY_UNKNOWN = "unknown";
        public const string OPERABILITY_UPGRADE_PROBLEM = "upgrade-problem";
        public const string OPERABILITY_VOLTAGE_PROBLEM = "voltage-problem";
        
        /// <summary>
        /// The PRESENCE_ strings feed PresenceMeta the same way; "not-supported" and "unknown" have
        /// the same text as the matching OPERABILITY_ constants, so a bare string cannot tell which
        /// set it came from.
        /// </summary>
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
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xFF, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Id is the only property typed uint and the only read-only one in this list; its value is
        /// what MakeRn and the "disk-[Id]" pattern in Meta turn into the relative name.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { OPERABILITY_ACCESSIBILITY_PROBLEM, OPERABILITY_AUTO_UPGRADE, OPERABILITY_BIOS_POST_TIMEOUT, OPERABILITY_CHASSIS_LIMIT_EXCEEDED, OPERABILITY_CONFIG, OPERABILITY_DECOMISSIONING, OPERABILITY_DEGRADED, OPERABILITY_DISABLED, OPERABILITY_DISCOVERY, OPERABILITY_DISCOVERY_FAILED, OPERABILITY_EQUIPMENT_PROBLEM, OPERABILITY_FABRIC_CONN_PROBLEM, OPERABILITY_FABRIC_UNSUPPORTED_CONN, OPERABILITY_IDENTIFY, OPERABILITY_IDENTITY_UNESTABLISHABLE, OPERABILITY_INOPERABLE, OPERABILITY_MALFORMED_FRU, OPERABILITY_NOT_SUPPORTED, OPERABILITY_OPERABLE, OPERABILITY_PEER_COMM_PROBLEM, OPERABILITY_PERFORMANCE_PROBLEM, OPERABILITY_POST_FAILURE, OPERABILITY_POWER_PROBLEM, OPERABILITY_POWERED_OFF, OPERABILITY_REMOVED, OPERABILITY_THERMAL_PROBLEM, OPERABILITY_UNKNOWN, OPERABILITY_UPGRADE_PROBLEM, OPERABILITY_VOLTAGE_PROBLEM }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { PRESENCE_EMPTY, PRESENCE_EQUIPPED, PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE, PRESENCE_EQUIPPED_NOT_PRIMARY, PRESENCE_EQUIPPED_WITH_MALFORMED_FRU, PRESENCE_INACCESSIBLE, PRESENCE_MISMATCH, PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE, PRESENCE_MISSING, PRESENCE_NOT_SUPPORTED, PRESENCE_UNAUTHORIZED, PRESENCE_UNKNOWN }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xFF, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The pattern allows up to four of the words removed, created, modified and deleted joined
        /// by commas, such as "created,modified", which is "created," once and then "modified";
        /// every part is optional, so an empty string also fits.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The six property metas listed here have no entry for childAction, even though WriteXml
        /// and LoadFromXml handle that attribute alongside the others.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageLocalDiskSlotEp", "storageLocalDiskSlotEp", "disk-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, IdMeta, OperabilityMeta, PresenceMeta, RnMeta, StatusMeta });
        
        /// <summary>
        /// Set from another type's static Meta when this type is initialized, so reading it runs
        /// that type's static initialization as well.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = StorageLocalDiskSlotEpModular.Meta;
        
        // Attribute declarations...
        private string childAction; 
        /// <summary>
        /// Private fields that only LoadFromXml assigns; until it runs, id is 0 and the strings are
        /// null.
        /// </summary>
        private uint id; 
        private string operability; 
        private string presence; 
            
            /// <summary>
            /// Assigns the whole mask instead of OR-ing into it, so any bits above the low four
            /// that were set before are cleared.
            /// </summary>
            public override void MarkDirty() {
                dirtyMask0 = 0xf;
        }
        
        ///<summary>
        ///The child action.
        ///<para>The child action deletes the child object or subtree which is specified in the wsa xml data</para>
        ///</summary>
        protected internal string ChildAction { get { return childAction; } }
        
        /// <summary>
        /// No setter; outside code can only read the id that LoadFromXml parsed.
        /// </summary>
        public uint Id { get { return id; } }
        
        ///<summary>
        ///Operability of the solid-state drive (SSD).
        ///</summary>
        public string Operability { get { return operability; } }
        
        ///<summary>
        ///solid-state drive (SSD) is present or not.
        ///</summary>
        public string Presence { get { return presence; } }
        
        ///<summary>
        ///Add a child ManagedObject.
        ///<para> Adds a child managed object </para>
        ///</summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            // The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a
            // UcsBase, and nothing is added in that case.
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Assigned in the static constructor, with the same three roles as Meta but in a different
        /// order.
        /// </summary>
        public static string[] AccessPrivilege;

        
        ///<summary>
        ///To write xml of StorageLocalDiskSlotEp managed object.
        ///</summary>        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // Uses the element name also given as the second argument to Meta, so output can be
            // read back by the matching case in a factory lookup.
            WriteXml(w, "storageLocalDiskSlotEp", option);
        }

        ///<summary>
        ///To write xml of StorageLocalDiskSlotEp managed object with a given local name.
        ///</summary>                
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With the Dirty option and a clean object, nothing is written, not even the element,
            // so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
                // Each attribute is guarded by the All option, so any other option that gets past
                // the check above writes a bare element holding only its children.
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", childAction);
                }
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("dn", dn);
                }
                if(option == WriteXmlOption.All) {
                    // XmlConvert writes the number in invariant form, such as 42 as "42", the form
                    // XmlConvert.ToUInt32 reads back in LoadFromXml.
                    w.WriteAttributeString("id", XmlConvert.ToString(id));
                }
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("operability", operability);
                }
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("presence", presence);
                }
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("rn", rn);
                }
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("status", status);
                }

                // Children come after all attributes because XmlWriter cannot add an attribute
                // once element content has started; the same option passes down to each child.
                childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        ///<summary>
        ///To load attributes from given XmlReader
        ///</summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute node
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            // The handle may be null; it is stored first and later passed to every child that is
            // loaded.
            SetHandle(handle);
            while(r.MoveToNextAttribute()) {
                try {
                    // The switch compares names exactly, so an attribute named "Id" falls to the
                    // default branch, not to the id case.
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // Text such as "-1" or "4294967296" makes the conversion throw; the
                            // catch below then stores the raw text in xtraProperty and id keeps
                            // its prior value.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "operability":
                            this.operability = r.Value;
                            break;
                        case "presence":
                            this.presence = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes without a case here are kept by name, passed through
                            // CoreUtils.FirstCharUpper, with their raw string values, instead of
                            // being dropped.
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception) {
                    // Only the id conversion can throw among the cases above, so this mainly
                    // catches an id value that is not a valid uint.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty)
                return;

            //read sub elements
            while(r.Read()) {
                // Each nested element reads up to its own end tag in its recursive LoadFromXml, so
                // the first EndElement met at this level closes this element; text and other node
                // types are skipped.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // When there is no handle, the model type passed is 0; the handle is cast to
                    // ZalveroHandle whenever it is not null.
                    UcsBase u = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : 0);
                    // The child is added before it is loaded, so it stays in the list even if its
                    // own LoadFromXml throws partway through.
                    child.Add(u);
                    u.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn(uint id) {
            // For example, id 12 gives "disk-12", the form that the "disk-[Id]" pattern in Meta
            // describes.
            return string.Format("disk-{0}", id);
        }

        #region ucscoremeta
        /// <summary>
        /// Runs once before the first use of the type, after the static field initializers above,
        /// so AccessPrivilege is set before any caller can read it.
        /// </summary>
        static StorageLocalDiskSlotEp() {
            AccessPrivilege = new string[] {"admin","user","read-only"};
        }
        #endregion ucscoremeta

    }
}

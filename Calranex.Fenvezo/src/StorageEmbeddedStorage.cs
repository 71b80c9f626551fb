/*
 * Models a read-only embedded-storage node as a set of string attributes, with XML serialization
 * in both directions. LoadFromXml copies each known attribute of the reader's current element into
 * a field and keeps any other attribute in xtraProperty. It then builds child objects from nested
 * elements through ClassFactory. WriteXml writes the same attribute names back, choosing which
 * ones by the WriteXmlOption and the bits in dirtyMask0. MarkDirty and the ChildAction setter are
 * the only code here that sets those bits. The static meta objects describe each property's
 * allowed values and access, and the Const strings tie the reader and the writer to the same
 * attribute names.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Net.Security;
    using System.Security;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;
    ///<summary>
    ///Configurable proxy MO  to handle the storageEmbeddedStorage alias
    /// This MO supports the following access-privilege(s)
    /// 		admin
    /// 		ls-compute
    /// 		ls-config
    /// 		ls-server
    /// 		ls-storage
    ///</summary>
    public class StorageEmbeddedStorage : FenvezoManagedObject
    {
        
        #region Constructors
        /// <summary>
        /// Does nothing itself, so every field declared in this class stays null until LoadFromXml
        /// assigns it.
        /// </summary>
        public StorageEmbeddedStorage()
        {
        }
        #endregion
        
        #region Constants 
		/// <summary>
		/// These strings are the named values that the matching property meta lists below accept.
		/// Several share the text "unknown" or "not-supported", so a value must be compared against
		/// the constant of the property being checked. Matching is by exact text, so use the
		/// constant instead of retyping it.
		/// </summary>
		public const string BLOCK_SIZE_UNKNOWN = "unknown";
		public const string CONNECTION_PROTOCOL_NVME = "NVME";
		public const string CONNECTION_PROTOCOL_SAS = "SAS";
		public const string CONNECTION_PROTOCOL_SATA = "SATA";
		public const string CONNECTION_PROTOCOL_UNSPECIFIED = "unspecified";
		public const string NUMBER_OF_BLOCKS_UNKNOWN = "unknown";
		public const string OPERABILITY_ACCESSIBILITY_PROBLEM = "accessibility-problem";
		public const string OPERABILITY_AUTO_UPGRADE = "auto-upgrade";
		public const string OPERABILITY_BACKPLANE_PORT_PROBLEM = "backplane-port-problem";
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
		public const string OPERABILITY_LINK_ACTIVATE_BLOCKED = "link-activate-blocked";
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
		public const string PHYSICAL_BLOCK_SIZE_UNKNOWN = "unknown";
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
		public const string SIZE_NOT_APPLICABLE = "not-applicable";
        #endregion
    
        #region MarkDirty
        /// <summary>
        /// Assigns all five tracked bits (0x1F) at once, so the next DirtyOnly WriteXml emits dn,
        /// rn, status, the extra properties and childAction.
        /// </summary>
        public override void MarkDirty()
        {
            // A plain assignment rather than an OR; because FLD_MASK0 covers every tracked bit,
            // the earlier mask value makes no difference.
            this.dirtyMask0 = StorageEmbeddedStorage.FLD_MASK0;
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Has no setter; the value is the raw attribute text from LoadFromXml, either "unknown" or
        /// a number kept as a string.
        /// </summary>
        public string BlockSize
        {
           get
            {
               return this.blockSize;
            }
        }

        /// <summary>
        /// The only property with a setter, and it is limited to protected internal callers.
        /// Setting it, even to the value it already holds, marks it dirty for the next DirtyOnly
        /// write.
        /// </summary>
        protected internal string ChildAction
        {
            set
            {
                // OR keeps the other dirty bits; for example, after MarkDirty the mask stays 0x1F.
                this.dirtyMask0 |= StorageEmbeddedStorage.FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }

            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// BlockSizeMeta is not involved here; ConnectionProtocolMeta lists NVME, SAS, SATA and
        /// unspecified as named values. The field holds whatever text the XML carried.
        /// </summary>
        public string ConnectionProtocol
        {
           get
            {
               return this.connectionProtocol;
            }
        }

        /// <summary>
        /// Stored as text because the attribute may be "unknown" instead of a number. Its meta
        /// carries the 0-18446744073709551615 range text rather than the 0-4294967295 used by most
        /// properties.
        /// </summary>
        public string NumberOfBlocks
        {
           get
            {
               return this.numberOfBlocks;
            }
        }

        /// <summary>
        /// Its meta limits the text to 0 to 256 characters from a set of letters, digits, space and
        /// punctuation, though nothing in this class checks that.
        /// </summary>
        public string OperQualifierReason
        {
           get
            {
               return this.operQualifierReason;
            }
        }

        /// <summary>
        /// Holds one of the OPERABILITY_ texts when the XML follows the meta list. The value is
        /// stored as read, without any check.
        /// </summary>
        public string Operability
        {
           get
            {
               return this.operability;
            }
        }

        public string PhysicalBlockSize
        {
           get
            {
               return this.physicalBlockSize;
            }
        }

        /// <summary>
        /// Holds one of the PRESENCE_ texts when the XML follows the meta list; for example,
        /// "empty" and "missing" are distinct values.
        /// </summary>
        public string Presence
        {
           get
            {
               return this.presence;
            }
        }

        /// <summary>
        /// Its meta pattern allows up to five comma-separated entries from none, del, mod, addchild
        /// and cascade. An example is "del,mod".
        /// </summary>
        public string Sacl
        {
           get
            {
               return this.sacl;
            }
        }

        /// <summary>
        /// "not-applicable" is the only named value; any other size is number text within the
        /// 64-bit range given in SizeMeta.
        /// </summary>
        public string Size
        {
           get
            {
               return this.size;
            }
        }

        #endregion

        #region Methods
        
        
        #region AddChild
        /// <summary>
        /// The explicit cast throws InvalidCastException for an object that is not a UcsBase. The
        /// child is appended to the list without changing any dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "storageEmbeddedStorage" as the element name.
            WriteXml(w, StorageEmbeddedStorage.ConstStorageEmbeddedStorage, option);
        }

        /// <summary>
        /// Three cases follow. All writes every attribute. DirtyOnly writes only those whose dirty
        /// bit is set. Any other option writes childAction, dn, rn, status and the extra properties
        /// but skips the read-only device attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When the base IsDirty check reports clean, DirtyOnly emits nothing, not even an
            // empty element.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }

            // Attributes must be written right after the start tag and before any child content,
            // so childWriteXml comes last.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(StorageEmbeddedStorage.ConstBlockSize, this.blockSize);
            }

            // Bit 0x10; in this class only MarkDirty and the ChildAction setter set it.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString(StorageEmbeddedStorage.ConstChildAction, this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(StorageEmbeddedStorage.ConstConnectionProtocol, this.connectionProtocol);
            }

            // Bit 0x1 uses a literal rather than a named mask; in this class only MarkDirty sets
            // it.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString(StorageEmbeddedStorage.ConstDn, this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(StorageEmbeddedStorage.ConstNumberOfBlocks, this.numberOfBlocks);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(StorageEmbeddedStorage.ConstOperQualifierReason, this.operQualifierReason);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(StorageEmbeddedStorage.ConstOperability, this.operability);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(StorageEmbeddedStorage.ConstPhysicalBlockSize, this.physicalBlockSize);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(StorageEmbeddedStorage.ConstPresence, this.presence);
            }

            // Bit 0x2; in this class only MarkDirty sets it.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString(StorageEmbeddedStorage.ConstRn, this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(StorageEmbeddedStorage.ConstSacl, this.sacl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(StorageEmbeddedStorage.ConstSize, this.size);
            }

            // Bit 0x4. Status has no property here; it is only loaded and written back.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString(StorageEmbeddedStorage.ConstStatus, this.status);
            }

            // Bit 0x8 gates all extra properties together; none can be sent on its own.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    // LoadFromXml stores these keys through FirstCharUpper, and this call writes
                    // them through FirstCharLower, so the two methods must keep using that pair.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written with the same option, inside this element and before its end
            // tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region LoadFromXml
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement
            // reports false and would hide a self-closing element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before parsing and is also passed to every child loaded below.
            this.SetHandle(handle);
            // Each attribute is matched by exact name, so an attribute with different casing falls
            // into the default branch.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // switch case labels must be constants, which is why the attribute names are
                    // const strings rather than readonly fields.
                    switch (r.Name)
                    {
                        case StorageEmbeddedStorage.ConstBlockSize:
                            this.blockSize = r.Value;
                            break;
                        case StorageEmbeddedStorage.ConstChildAction:
                            this.childAction = r.Value;
                            break;
                        case StorageEmbeddedStorage.ConstConnectionProtocol:
                            this.connectionProtocol = r.Value;
                            break;
                        case StorageEmbeddedStorage.ConstDn:
                            this.dn = r.Value;
                            break;
                        case StorageEmbeddedStorage.ConstNumberOfBlocks:
                            this.numberOfBlocks = r.Value;
                            break;
                        case StorageEmbeddedStorage.ConstOperQualifierReason:
                            this.operQualifierReason = r.Value;
                            break;
                        case StorageEmbeddedStorage.ConstOperability:
                            this.operability = r.Value;
                            break;
                        case StorageEmbeddedStorage.ConstPhysicalBlockSize:
                            this.physicalBlockSize = r.Value;
                            break;
                        case StorageEmbeddedStorage.ConstPresence:
                            this.presence = r.Value;
                            break;
                        case StorageEmbeddedStorage.ConstRn:
                            this.rn = r.Value;
                            break;
                        case StorageEmbeddedStorage.ConstSacl:
                            this.sacl = r.Value;
                            break;
                        case StorageEmbeddedStorage.ConstSize:
                            this.size = r.Value;
                            break;
                        case StorageEmbeddedStorage.ConstStatus:
                            this.status = r.Value;
                            break;
                        default:
                            // An unrecognized attribute is kept instead of dropped, so WriteXml
                            // can send it back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // An exception while handling an attribute moves that attribute into
                    // xtraProperty.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag, so reading on would consume
            // the nodes that follow it.
            if (isEmpty)
            {
                return;
            }

            // Stops at the first end tag, which is this element's own as long as each child's
            // LoadFromXml consumes its subtree through its end tag. Text and other node types are
            // skipped.
            while (r.Read())
            {
                // The end tag is not read past, so the caller's reader is left on this element's
                // closing node.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                  // The element name chooses the class, so an unfamiliar element name depends
                  // entirely on ClassFactory.
                  UcsBase child = ClassFactory.CreateObject(r.Name);
                  // The child is added to the list before it loads, so it is present even if its
                  // own load throws partway.
                  this.child.Add(child);
                  child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
       


        #region MakeRn
        public static string MakeRn()
        {
            // With no arguments, String.Format returns the format text unchanged, so the rn is
            // always the fixed "embedded-storage". That means at most one such object per parent
            // dn. The format text must not contain braces, or Format will throw.
            string rn = String.Format("embedded-storage");
            return rn;
        }
        #endregion
        #endregion // Methods
   
    #region Mometa

        /// <summary>
        /// Every property meta uses Version312b and the ReadOnly access type, except StatusMeta,
        /// which is Internal. The named-value arrays reuse the constants above, so changing a
        /// constant's text changes what the meta accepts.
        /// </summary>
        public static readonly UcsPropertyMeta BlockSizeMeta = new UcsPropertyMeta("BlockSize", "blockSize", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { StorageEmbeddedStorage.BLOCK_SIZE_UNKNOWN, }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ConnectionProtocolMeta = new UcsPropertyMeta("ConnectionProtocol", "connectionProtocol", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { StorageEmbeddedStorage.CONNECTION_PROTOCOL_NVME, StorageEmbeddedStorage.CONNECTION_PROTOCOL_SAS, StorageEmbeddedStorage.CONNECTION_PROTOCOL_SATA, StorageEmbeddedStorage.CONNECTION_PROTOCOL_UNSPECIFIED, }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and RnMeta carry 0x0 and 256 in the slots that the other property metas leave null.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta NumberOfBlocksMeta = new UcsPropertyMeta("NumberOfBlocks", "numberOfBlocks", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { StorageEmbeddedStorage.NUMBER_OF_BLOCKS_UNKNOWN, }, new string[] { "0-18446744073709551615" });
        public static readonly UcsPropertyMeta OperQualifierReasonMeta = new UcsPropertyMeta("OperQualifierReason", "operQualifierReason", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { StorageEmbeddedStorage.OPERABILITY_ACCESSIBILITY_PROBLEM, StorageEmbeddedStorage.OPERABILITY_AUTO_UPGRADE, StorageEmbeddedStorage.OPERABILITY_BACKPLANE_PORT_PROBLEM, StorageEmbeddedStorage.OPERABILITY_BIOS_POST_TIMEOUT, StorageEmbeddedStorage.OPERABILITY_CHASSIS_LIMIT_EXCEEDED, StorageEmbeddedStorage.OPERABILITY_CONFIG, StorageEmbeddedStorage.OPERABILITY_DECOMISSIONING, StorageEmbeddedStorage.OPERABILITY_DEGRADED, StorageEmbeddedStorage.OPERABILITY_DISABLED, StorageEmbeddedStorage.OPERABILITY_DISCOVERY, StorageEmbeddedStorage.OPERABILITY_DISCOVERY_FAILED, StorageEmbeddedStorage.OPERABILITY_EQUIPMENT_PROBLEM, StorageEmbeddedStorage.OPERABILITY_FABRIC_CONN_PROBLEM, StorageEmbeddedStorage.OPERABILITY_FABRIC_UNSUPPORTED_CONN, StorageEmbeddedStorage.OPERABILITY_IDENTIFY, StorageEmbeddedStorage.OPERABILITY_IDENTITY_UNESTABLISHABLE, StorageEmbeddedStorage.OPERABILITY_INOPERABLE, StorageEmbeddedStorage.OPERABILITY_LINK_ACTIVATE_BLOCKED, StorageEmbeddedStorage.OPERABILITY_MALFORMED_FRU, StorageEmbeddedStorage.OPERABILITY_NOT_SUPPORTED, StorageEmbeddedStorage.OPERABILITY_OPERABLE, StorageEmbeddedStorage.OPERABILITY_PEER_COMM_PROBLEM, StorageEmbeddedStorage.OPERABILITY_PERFORMANCE_PROBLEM, StorageEmbeddedStorage.OPERABILITY_POST_FAILURE, StorageEmbeddedStorage.OPERABILITY_POWER_PROBLEM, StorageEmbeddedStorage.OPERABILITY_POWERED_OFF, StorageEmbeddedStorage.OPERABILITY_REMOVED, StorageEmbeddedStorage.OPERABILITY_THERMAL_PROBLEM, StorageEmbeddedStorage.OPERABILITY_UNKNOWN, StorageEmbeddedStorage.OPERABILITY_UPGRADE_PROBLEM, StorageEmbeddedStorage.OPERABILITY_VOLTAGE_PROBLEM, }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PhysicalBlockSizeMeta = new UcsPropertyMeta("PhysicalBlockSize", "physicalBlockSize", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { StorageEmbeddedStorage.PHYSICAL_BLOCK_SIZE_UNKNOWN, }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { StorageEmbeddedStorage.PRESENCE_EMPTY, StorageEmbeddedStorage.PRESENCE_EQUIPPED, StorageEmbeddedStorage.PRESENCE_EQUIPPED_DEPRECATED, StorageEmbeddedStorage.PRESENCE_EQUIPPED_DISC_ERROR, StorageEmbeddedStorage.PRESENCE_EQUIPPED_DISC_IN_PROGRESS, StorageEmbeddedStorage.PRESENCE_EQUIPPED_DISC_NOT_STARTED, StorageEmbeddedStorage.PRESENCE_EQUIPPED_DISC_UNKNOWN, StorageEmbeddedStorage.PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE, StorageEmbeddedStorage.PRESENCE_EQUIPPED_NOT_PRIMARY, StorageEmbeddedStorage.PRESENCE_EQUIPPED_SLAVE, StorageEmbeddedStorage.PRESENCE_EQUIPPED_UNSUPPORTED, StorageEmbeddedStorage.PRESENCE_EQUIPPED_WITH_MALFORMED_FRU, StorageEmbeddedStorage.PRESENCE_INACCESSIBLE, StorageEmbeddedStorage.PRESENCE_MISMATCH, StorageEmbeddedStorage.PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE, StorageEmbeddedStorage.PRESENCE_MISMATCH_SLAVE, StorageEmbeddedStorage.PRESENCE_MISSING, StorageEmbeddedStorage.PRESENCE_MISSING_SLAVE, StorageEmbeddedStorage.PRESENCE_NOT_SUPPORTED, StorageEmbeddedStorage.PRESENCE_UNAUTHORIZED, StorageEmbeddedStorage.PRESENCE_UNKNOWN, }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to four "entry," groups followed by at most one bare entry, for
        /// five entries in total; the empty string also fits.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SizeMeta = new UcsPropertyMeta("Size", "size", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { StorageEmbeddedStorage.SIZE_NOT_APPLICABLE, }, new string[] { "0-18446744073709551615" });
        /// <summary>
        /// Allows up to four comma-separated entries from removed, created, modified and deleted,
        /// for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists twelve property metas; childAction has no entry even though it is read and
        /// written. The text "embedded-storage" matches what MakeRn returns, and the privilege
        /// names repeat AccessPrivilege. Changing one of these copies does not change the others.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageEmbeddedStorage", "storageEmbeddedStorage", "embedded-storage", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-storage" }, new UcsPropertyMeta[] { StorageEmbeddedStorage.BlockSizeMeta, StorageEmbeddedStorage.ConnectionProtocolMeta, StorageEmbeddedStorage.DnMeta, StorageEmbeddedStorage.NumberOfBlocksMeta, StorageEmbeddedStorage.OperQualifierReasonMeta, StorageEmbeddedStorage.OperabilityMeta, StorageEmbeddedStorage.PhysicalBlockSizeMeta, StorageEmbeddedStorage.PresenceMeta, StorageEmbeddedStorage.RnMeta, StorageEmbeddedStorage.SaclMeta, StorageEmbeddedStorage.SizeMeta, StorageEmbeddedStorage.StatusMeta,  });

        // Privileges
        public static string[] AccessPrivilege =
        {
            "admin",
            "ls-compute",
            "ls-config",
            "ls-server",
            "ls-storage",
        };

    #endregion //Metadata
   
    #region Constants
        /// <summary>
        /// These names serve as both the switch labels in LoadFromXml and the attribute names in
        /// WriteXml, so one change updates both directions.
        /// </summary>
        public const string ConstBlockSize = "blockSize";
        public const string ConstChildAction = "childAction";
        public const string ConstConnectionProtocol = "connectionProtocol";
        public const string ConstDn = "dn";
        public const string ConstNumberOfBlocks = "numberOfBlocks";
        public const string ConstOperQualifierReason = "operQualifierReason";
        public const string ConstOperability = "operability";
        public const string ConstPhysicalBlockSize = "physicalBlockSize";
        public const string ConstPresence = "presence";
        /// <summary>
        /// This value is the attribute name used for the relative name in WriteXml and matched in
        /// LoadFromXml, so the rn attribute that WriteXml writes reads back into rn.
        /// </summary>
        public const string ConstRn = "rn";
        public const string ConstSacl = "sacl";
        public const string ConstSize = "size";
        public const string ConstStatus = "status";
        /// <summary>
        /// The element name the one-argument WriteXml overload uses.
        /// </summary>
        public const string ConstStorageEmbeddedStorage = "storageEmbeddedStorage";

    #endregion // Constants
    #region Fields
        /// <summary>
        /// Numeric-looking values are kept as strings because they may hold words such as
        /// "unknown". Only LoadFromXml assigns these fields, apart from childAction.
        /// </summary>
        private string blockSize;
        private string childAction;
        private string connectionProtocol;
        private string numberOfBlocks;
        private string operQualifierReason;
        private string operability;
        private string physicalBlockSize;
        private string presence;
        private string sacl;
        private string size;
    #endregion // Fields

    #region Bit-Masks
        /// <summary>
        /// The fifth tracked bit, next to 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for extra
        /// properties, which WriteXml tests by their literal values.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        /// <summary>
        /// 0x1 | 0x2 | 0x4 | 0x8 | 0x10 = 0x1F (31), the union of every bit WriteXml tests. A new
        /// tracked field needs its bit added here.
        /// </summary>
        private const uint FLD_MASK0 = 0x1Fu ;
    #endregion // Bit-Masks
} //End of package file
} //End of namespace

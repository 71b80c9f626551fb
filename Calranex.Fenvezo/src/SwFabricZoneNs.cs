/*
 * Models a read-only fabric zone namespace record that is filled from XML and written back to XML.
 * It holds an allocation status, zone limits and counts, and a switch identifier. LoadFromXml
 * copies known attributes into fields, keeps unknown or unparsable ones in xtraProperty, and
 * builds nested child objects through ClassFactory. WriteXml chooses attributes by the given
 * WriteXmlOption, and dirtyMask0 bits decide what a DirtyOnly write contains. In this class only
 * the ChildAction setter and MarkDirty set those bits, and no bit exists for the numeric or status
 * fields.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    
    
    public class SwFabricZoneNs : FenvezoManagedObject {
        
        /// <summary>
        /// Allowed values of allocStatus, as listed in AllocStatusMeta; LoadFromXml does not check
        /// incoming text against them.
        /// </summary>
        public const string ALLOC_STATUS_AVAILABLE = "available";

        public const string ALLOC_STATUS_FULL = "full";

        /// <summary>
        /// The three switchId values allowed by SwitchIdMeta.
        /// </summary>
        public const string SWITCH_ID_A = "A";

        public const string SWITCH_ID_B = "B";

        public const string SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// Same strings as the ALLOC_STATUS constants, but these belong to UserZoneAllocStatusMeta.
        /// </summary>
        public const string USER_ZONE_ALLOC_STATUS_AVAILABLE = "available";

        public const string USER_ZONE_ALLOC_STATUS_FULL = "full";

        /// <summary>
        /// Every dirty bit this class uses, 0x1F: bit 0 dn, bit 1 rn, bit 2 status, bit 3 extra
        /// properties, bit 4 childAction, as tested in WriteXml; MarkDirty sets them all at once.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1<<0 | (uint)1<<1 | (uint)1<<2 | (uint)1<<3 | (uint)1<<4;

        /// <summary>
        /// Bit 4 (value 16), set by the ChildAction setter and tested in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1<<4;

        /// <summary>
        /// A read-only string restricted to the two ALLOC_STATUS values.
        /// </summary>
        public static readonly UcsPropertyMeta AllocStatusMeta = new UcsPropertyMeta("AllocStatus", "allocStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { ALLOC_STATUS_AVAILABLE, ALLOC_STATUS_FULL}, new string[] {"0-4294967295"});

        /// <summary>
        /// dn and rn are strings limited to 0 to 256 characters; their values live in base-class
        /// fields, not in this class.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        ///<summary>
        /// Represents the limit for the fabric zones
        ///</summary>
        ///</summary>
        public static readonly UcsPropertyMeta LimitMeta = new UcsPropertyMeta("Limit", "limit", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        ///<summary>
        /// Mutable configuration ACL
        ///</summary>
        ///</summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property here; its pattern accepts up to four
        /// comma-separated words from removed, created, modified and deleted, such as
        /// "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        ///<summary>
        /// The SwitchID identifies the Fabric interconnect. It can be A, B or NONE
        ///</summary>
        ///</summary>
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE}, new string[] {"0-4294967295"});

        /// <summary>
        /// The three user-zone properties carry version 312b, while most others carry 211a and Sacl
        /// carries 302a.
        /// </summary>
        public static readonly UcsPropertyMeta UserZoneAllocStatusMeta = new UcsPropertyMeta("UserZoneAllocStatus", "userZoneAllocStatus", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { USER_ZONE_ALLOC_STATUS_AVAILABLE, USER_ZONE_ALLOC_STATUS_FULL}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta UserZoneCountMeta = new UcsPropertyMeta("UserZoneCount", "userZoneCount", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta UserZoneLimitMeta = new UcsPropertyMeta("UserZoneLimit", "userZoneLimit", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        ///<summary>
        /// Represents the number of fabric zones
        ///</summary>
        ///</summary>
        public static readonly UcsPropertyMeta ZoneCountMeta = new UcsPropertyMeta("ZoneCount", "zoneCount", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties together the class name, the XML element name "swFabricZoneNs", the rn
        /// "fabric-zone-ns", the "read-only" privilege and all eleven property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwFabricZoneNs", "swFabricZoneNs", "fabric-zone-ns", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string [] {"read-only"}, new UcsPropertyMeta[] { AllocStatusMeta,  DnMeta,  LimitMeta,  RnMeta,  SaclMeta,  StatusMeta,  SwitchIdMeta,  UserZoneAllocStatusMeta,  UserZoneCountMeta,  UserZoneLimitMeta,  ZoneCountMeta});

        /// <summary>
        /// Backing fields for the read-only properties. Only LoadFromXml assigns them, so a new
        /// instance holds null strings and zero counts until XML is loaded.
        /// </summary>
        private string allocStatus;

        private string childAction;

        private uint limit;

        private string sacl;

        private string switchId;

        private string userZoneAllocStatus;

        private uint userZoneCount;

        private uint userZoneLimit;

        private uint zoneCount;

        #region `get` Methods

        public string AllocStatus {
            get {
                return this.allocStatus;
            }
        }

        /// <summary>
        /// Setting ChildAction also sets bit 4, so a later DirtyOnly write includes the childAction
        /// attribute.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public uint Limit {
            get {
                return this.limit;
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

        public string UserZoneAllocStatus {
            get {
                return this.userZoneAllocStatus;
            }
        }

        public uint UserZoneCount {
            get {
                return this.userZoneCount;
            }
        }

        public uint UserZoneLimit {
            get {
                return this.userZoneLimit;
            }
        }

        public uint ZoneCount {
            get {
                return this.zoneCount;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every field at its default; state arrives through LoadFromXml.
        /// </summary>
        public SwFabricZoneNs() {
        }

        #endregion

        #region Custom Getters and Setters

        #endregion

        #region MO Meta Definitions

        /// <summary>
        /// Adds mo to the child list that childWriteXml writes; the cast throws
        /// InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        // Property AccessPrivilege - list of the privileges needed for property access
        public static string[] AccessPrivilege = new string[] {"read-only"};

        #endregion

        #region MO Methods

        /// <summary>
        /// Uses "swFabricZoneNs" as the element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig) {
            this.WriteXml(w, "swFabricZoneNs", option);
        }

        /// <summary>
        /// AllConfig writes every field and DirtyOnly writes only fields whose dirtyMask0 bit is
        /// set. Any other option writes childAction, dn, rn, status and extra properties, but none
        /// of the read-only values.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig) {
            // With DirtyOnly and nothing dirty, nothing is written at all: no element and no
            // children.
            if (option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            {
                // Read-only values such as allocStatus have no dirty bit, so they appear only in
                // an AllConfig write.
                if( option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
		        {
                    w.WriteAttributeString("allocStatus", this.allocStatus);
		        }
            }
            if( option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Bit 0 (value 1) tracks dn; bit 1 tracks rn and bit 2 tracks status below.
            if( option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            {
                if( option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
		        {
                    // XmlConvert writes the uint in culture-independent decimal form, so 32
                    // becomes "32".
                    w.WriteAttributeString("limit", XmlConvert.ToString(this.limit));
		        }
            }
            if( option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            {
                if( option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
		        {
                    w.WriteAttributeString("sacl", this.sacl);
		        }
            }
            if( option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            {
                if( option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
		        {
                    w.WriteAttributeString("switchId", this.switchId);
		        }
            }
            {
                if( option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
		        {
                    w.WriteAttributeString("userZoneAllocStatus", this.userZoneAllocStatus);
		        }
            }
            {
                if( option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
		        {
                    w.WriteAttributeString("userZoneCount", XmlConvert.ToString(this.userZoneCount));
		        }
            }
            {
                if( option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
		        {
                    w.WriteAttributeString("userZoneLimit", XmlConvert.ToString(this.userZoneLimit));
		        }
            }
            {
                if( option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
		        {
                    w.WriteAttributeString("zoneCount", XmlConvert.ToString(this.zoneCount));
		        }
            }
            
            // Bit 3 (value 8) covers all extra properties together. Names were stored with an
            // upper-case first letter and are lowered again here, so an unknown attribute "fooBar"
            // that was read as "FooBar" is written back as "fooBar".
            if( option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8) != 0)
            {
                // Write xtraProperty attributes
                foreach (string xtraValue in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraValue), this.xtraProperty[xtraValue]);
                }
            }
            // Children are written after all attributes and before the end tag, because XmlWriter
            // requires attributes to come before content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

		/// <summary>
		/// Reads the reader's current element, first its attributes and then, unless the element is
		/// empty, its child elements. ClassFactory turns each child into an object, which is loaded
		/// recursively with the same handle.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null) {
			// Captured while the reader is still on the element node, before MoveToNextAttribute
			// moves it onto attributes. An empty element has no content or end tag, so the child
			// loop must be skipped for it.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			// Reading attributes
			while (r.MoveToNextAttribute()) {
				// XmlConvert.ToUInt32 throws on text that is not an unsigned 32-bit number, such
				// as "abc" or "-1". The catch keeps the raw text, so limit="abc" leaves limit
				// unchanged and stores "Limit" -> "abc" in xtraProperty.
				try {
					switch(r.Name) {
										case "allocStatus":
						this.allocStatus = r.Value;
						break;

										case "childAction":
						this.childAction = r.Value;
						break;

										case "dn":
						this.dn = r.Value;
						break;

										case "limit":
						this.limit = XmlConvert.ToUInt32(r.Value);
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

										case "userZoneAllocStatus":
						this.userZoneAllocStatus = r.Value;
						break;

										case "userZoneCount":
						this.userZoneCount = XmlConvert.ToUInt32(r.Value);
						break;

										case "userZoneLimit":
						this.userZoneLimit = XmlConvert.ToUInt32(r.Value);
						break;

										case "zoneCount":
						this.zoneCount = XmlConvert.ToUInt32(r.Value);
						break;

					default:
						// Attributes this class does not know are kept under their name with the
						// first letter upper-cased, so WriteXml can write them back.
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception) {
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
            
            if (isEmpty) {
                return;
            }
            // Gather child mo's.
            while (r.Read()) {
                if( r.NodeType == System.Xml.XmlNodeType.EndElement ) {
					break;
				}
                
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    // The element name selects which class ClassFactory creates.
                    Calranex.Ucs.Core.UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Sets every bit in FLD_MASK0, so a following DirtyOnly write emits childAction, dn, rn,
        /// status and extra properties; the read-only counts and statuses are still left out.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// The rn is a fixed string with no naming value and matches the rn given in Meta.
        /// </summary>
        public static string MakeRn() {
            return "fabric-zone-ns";
        }

        #endregion
    }
}

/*
 * Represents the SNMP service object, whose relative name is "snmp-svc", as a managed object that
 * round-trips through XML and tracks which writable properties have changed. Each writable setter
 * sets a bit in the inherited dirtyMask0, and WriteXml uses those bits under DirtyOnly to emit
 * only changed attributes, while AllConfig also emits the read-only state fields. LoadFromXml
 * fills the backing fields directly, so loading sets no dirty bits itself, and it keeps any
 * unknown or unparsable attribute in xtraProperty, which WriteXml writes back after the known
 * ones. Child elements are built by ClassFactory from their element names and loaded recursively.
 * The static constructor builds the per-property metadata and the class-level Meta.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// This is CommSnmp class.
    /// </summary>
    public class CommSnmp : FenvezoManagedObject
    {

        ///<exclude/>
        public const string ADMIN_STATE_DISABLED = "disabled";
        ///<exclude/>
        public const string ADMIN_STATE_ENABLED = "enabled";
        ///<exclude/>
        public const string CONFIG_STATE_NOT_APPLIED = "not-applied";
        ///<exclude/>
        public const string CONFIG_STATE_OK = "ok";
        ///<exclude/>
        public const string INT_ID_NONE = "none";
        ///<exclude/>
        public const string IS_SET_SNMP_SECURE_FALSE = "false";
        ///<exclude/>
        public const string IS_SET_SNMP_SECURE_NO = "no";
        ///<exclude/>
        public const string IS_SET_SNMP_SECURE_TRUE = "true";
        ///<exclude/>
        public const string IS_SET_SNMP_SECURE_YES = "yes";
        ///<exclude/>
        public const string POLICY_OWNER_LOCAL = "local";
        ///<exclude/>
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        ///<exclude/>
        public const string POLICY_OWNER_POLICY = "policy";
        ///<exclude/>
        public const string PROTO_ALL = "all";
        ///<exclude/>
        public const string PROTO_NONE = "none";
        ///<exclude/>
        public const string PROTO_TCP = "tcp";
        ///<exclude/>
        public const string PROTO_UDP = "udp";
        ///<exclude/>
        public const string SNMP_OPER_STATE_DISABLED = "disabled";
        ///<exclude/>
        public const string SNMP_OPER_STATE_ENABLED = "enabled";
        ///<exclude/>
        private const uint FLD_MASK0_ADMINSTATE = 0x10u;
        ///<exclude/>
        private const uint FLD_MASK0_CHILDACTION = 0x20u;
        ///<exclude/>
        private const uint FLD_MASK0_COMMUNITY = 0x40u;
        ///<exclude/>
        private const uint FLD_MASK0_DESCR = 0x80u;
        ///<exclude/>
        private const uint FLD_MASK0_ISSETSNMPSECURE = 0x100u;
        ///<exclude/>
        private const uint FLD_MASK0_NAME = 0x200u;
        ///<exclude/>
        private const uint FLD_MASK0_POLICYOWNER = 0x400u;
        ///<exclude/>
        private const uint FLD_MASK0_SYSCONTACT = 0x800u;
        ///<exclude/>
        private const uint FLD_MASK0_SYSLOCATION = 0x1000u;
        ///<exclude/>
        private const uint FLD_MASK0 = (FLD_MASK0_ADMINSTATE | FLD_MASK0_CHILDACTION | FLD_MASK0_COMMUNITY | FLD_MASK0_DESCR | FLD_MASK0_ISSETSNMPSECURE | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_SYSCONTACT | FLD_MASK0_SYSLOCATION | 0x1fffu);

        /// <summary>
        /// Property descriptors, each assigned once in the static constructor and gathered into
        /// Meta; childAction and intId have backing fields but no descriptor here.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta CommunityMeta;
        public static readonly UcsPropertyMeta ConfigStateMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// The allowed values for this property accept both the true/false and the yes/no
        /// spellings.
        /// </summary>
        public static readonly UcsPropertyMeta IsSetSnmpSecureMeta;
        public static readonly UcsPropertyMeta NameMeta;
        /// <summary>
        /// OperPortMeta and PortMeta declare the range 0-65535, while most other descriptors
        /// declare the full 0-4294967295 uint range.
        /// </summary>
        public static readonly UcsPropertyMeta OperPortMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta PortMeta;
        public static readonly UcsPropertyMeta ProtoMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SnmpOperStateMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SysContactMeta;
        public static readonly UcsPropertyMeta SysLocationMeta;

        /// <summary>
        /// Class-level descriptor whose relative name "snmp-svc" matches what MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Holds the same two privileges that the static constructor passes to Meta, but as
        /// separate literals, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            "aaa",
            "admin"
        };

        #region Property map
        /// <summary>
        /// Backing fields; the properties without setters (configState, intId, operPort,
        /// policyLevel, port, proto, sacl, snmpOperState) are only ever filled by LoadFromXml.
        /// </summary>
        private string adminState;
        private string childAction;
        private string community;
        private string configState;
        private string descr;
        private string intId;
        private string isSetSnmpSecure;
        private string name;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32; if parsing fails the field keeps its previous value, 0
        /// on a fresh object, and the raw text goes to xtraProperty instead.
        /// </summary>
        private uint operPort;
        private uint policyLevel;
        private string policyOwner;
        private uint port;
        private string proto;
        private string sacl;
        private string snmpOperState;
        private string sysContact;
        private string sysLocation;
        #endregion

        /// <summary>
        /// Each writable setter first ORs its own bit into dirtyMask0 and then stores the value, so
        /// even assigning an unchanged value marks the property dirty for a DirtyOnly write.
        /// </summary>
        public string AdminState { get { return adminState; } set { dirtyMask0 |= FLD_MASK0_ADMINSTATE; adminState = value; } }
		///<exclude/>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string Community { get { return community; } set { dirtyMask0 |= FLD_MASK0_COMMUNITY; community = value; } }
        /// <summary>
        /// Read-only: there is no setter, so no dirty bit exists for it, and WriteXml emits it only
        /// under AllConfig.
        /// </summary>
        public string ConfigState { get { return configState; } }
        public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }
		///<exclude/>
        protected internal string IntId { get { return intId; } }
        /// <summary>
        /// The setter stores any string as given; it is not compared against the
        /// IS_SET_SNMP_SECURE_* values.
        /// </summary>
        public string IsSetSnmpSecure { get { return isSetSnmpSecure; } set { dirtyMask0 |= FLD_MASK0_ISSETSNMPSECURE; isSetSnmpSecure = value; } }
        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
        public uint OperPort { get { return operPort; } }
        public uint PolicyLevel { get { return policyLevel; } }
        public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; } }
        public uint Port { get { return port; } }
        public string Proto { get { return proto; } }
        public string Sacl { get { return sacl; } }
        public string SnmpOperState { get { return snmpOperState; } }
        public string SysContact { get { return sysContact; } set { dirtyMask0 |= FLD_MASK0_SYSCONTACT; sysContact = value; } }
		public string SysLocation { get { return sysLocation; } set { dirtyMask0 |= FLD_MASK0_SYSLOCATION; sysLocation = value; } }

        /// <summary>
        /// Marks every property dirty, for example so that a following DirtyOnly write emits all
        /// attributes that DirtyOnly can emit.
        /// </summary>
        public override void MarkDirty() {
            // FLD_MASK0 includes 0x1fff, which covers all thirteen low bits, so this also sets the
            // bits below 0x10 that none of the masks declared here use.
            dirtyMask0 = FLD_MASK0;
        }

        #region ManagedObject Members

        /// <summary>
        /// Adds the given mo to its child list. 
        /// </summary>
        /// <param name="mo">Managed Object</param>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a
            // UcsBase.
            child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        #region Xml Operations

        /// <summary>
        /// Writes Xml. 
        /// </summary>
        /// <remarks>
        /// This method writes contents of managed object in to Xml format. 
        /// </remarks>
        /// <seealso cref="System.Xml.XmlWriter"/>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig) {
            // Uses "commSnmp" as the element name, the same name given to Meta.
            WriteXml(w, "commSnmp", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig) 
        {
            // Under DirtyOnly with nothing dirty, not even the start element is written, so the
            // parent's output contains no element for this object.
            if (option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Writable attributes follow one rule: always written unless the option is DirtyOnly,
            // and then only when their bit is set; after setting Descr alone, a DirtyOnly write
            // emits descr but not adminState.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)) {
                w.WriteAttributeString("adminState", this.adminState);
            } 
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", this.childAction); 
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_COMMUNITY) != 0)) {
                w.WriteAttributeString("community", this.community);
            } 
            // Read-only attributes are written only under AllConfig and never under DirtyOnly,
            // since they carry no dirty bit.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("configState", this.configState);
            } 
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            } 
            // FLD_MASK0_DN, like the RN, STATUS and XTRAPROPERTY masks below, is inherited rather
            // than declared in this class.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DN) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            } 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("intId", this.intId);
            } 
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_ISSETSNMPSECURE) != 0)) {
                w.WriteAttributeString("isSetSnmpSecure", this.isSetSnmpSecure);
            } 
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            } 
            // Skipped when xtraProperty already holds "OperPort", which happens when the loaded
            // text failed to parse; the raw value is then written by the extra-property loop, so
            // the attribute name is not written twice.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig) && !xtraProperty.ContainsKey("OperPort")) {
                w.WriteAttributeString("operPort", System.Xml.XmlConvert.ToString(this.operPort));
            } 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig) && !xtraProperty.ContainsKey("PolicyLevel")) {
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
            } 
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            } 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig) && !xtraProperty.ContainsKey("Port")) {
                w.WriteAttributeString("port", System.Xml.XmlConvert.ToString(this.port));
            } 
            // proto is written as a string attribute with no xtraProperty check, unlike the three
            // uint attributes.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("proto", this.proto);
            } 
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_RN) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            } 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("sacl", this.sacl);
            } 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("snmpOperState", this.snmpOperState);
            } 
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0)) {
                w.WriteAttributeString("status", this.status);
            } 
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_SYSCONTACT) != 0)) {
                w.WriteAttributeString("sysContact", this.sysContact);
            } 
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_SYSLOCATION) != 0)) {
                w.WriteAttributeString("sysLocation", this.sysLocation);
            } 

            // write again to capture unknown properties 
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)) { 
                // Extra properties are written after all known attributes, keyed by their stored
                // upper-first names.
                foreach( string key in xtraProperty.Keys ) {
                   // Turns the key back into the attribute name form, for example "OperPort" back
                   // to "operPort".
                   w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, before it is closed.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        // LoadFromXml function
        /// <summary>
        /// Loads from Xml.
        /// </summary>
        /// <remarks>
        /// This method loads contents from Xml. 
        /// </remarks>
        /// <seealso cref="System.Xml.XmlReader"/>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null) {
            // Captured before moving through the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool emptyElement = r.IsEmptyElement;
            // The same handle is also passed to every child loaded below.
            SetHandle(handle);
            while(r.MoveToNextAttribute()) {
                try {
                    // Values are assigned to the fields, not through the setters, so loading
                    // leaves dirtyMask0 unchanged here.
                    switch(r.Name) {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "community":
                            this.community = r.Value;
                            break;
                        case "configState":
                            this.configState = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "isSetSnmpSecure":
                            this.isSetSnmpSecure = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operPort":
                            // ToUInt32 throws on text that is not an unsigned 32-bit number, for
                            // example "-1" or "abc", which sends the attribute to the catch below.
                            this.operPort = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyLevel":
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "port":
                            this.port = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "proto":
                            this.proto = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "snmpOperState":
                            this.snmpOperState = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "sysContact":
                            this.sysContact = r.Value;
                            break;
                        case "sysLocation":
                            this.sysLocation = r.Value;
                            break;

                        // Unknown attribute names are kept with the first letter upper-cased, so
                        // "fooBar" is stored under "FooBar" and later written back as "fooBar".
                        default:
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // Only the uint conversions in the switch can fail on bad text; the raw value
                    // is then kept the same way as an unknown attribute, which makes WriteXml skip
                    // the typed attribute.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's following nodes.
            if (emptyElement) return;

            // Reads until this element's end tag; text, whitespace and other node types are
            // skipped.
            while (r.Read()) { 
                // end tag 
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;

                //start tag
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                     // create child content
                     UcsBase child = ClassFactory.CreateObject(r.Name);
                     // The child is added before loading, and its own LoadFromXml consumes its end
                     // tag, so this loop resumes at the next sibling or at this element's end tag.
                     this.child.Add(child);
                     child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Static functions

        /// <summary>
        /// Makes RN. 
        /// </summary>
        /// <remarks>
        /// This method creates RNs specific to this class.
        /// </remarks>
        public static string MakeRn() {
            // Always the same relative name, since only one such object exists per parent; Meta is
            // given the same "snmp-svc".
            return "snmp-svc";
        }

        #endregion

        #endregion

        /// <summary>
        /// Runs once before first use of the class and fills every descriptor field before Meta
        /// collects them, so the order of these assignments matters only in that Meta comes last.
        /// </summary>
        static CommSnmp() {
            // The string array lists the allowed values, built from the constants above.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  ADMIN_STATE_DISABLED,   ADMIN_STATE_ENABLED,  }, new string[]{  "0-4294967295"});
            // The verbatim string is a character-class pattern limiting community to at most 32 of
            // the listed characters.
            CommunityMeta = new UcsPropertyMeta("Community", "community", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[!#$%\)\*\+,\-\./:<=\[\]\^_\{\}~a-zA-Z0-9]{0,32}", new string[] {  }, new string[]{  "0-4294967295"});
            ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   CONFIG_STATE_NOT_APPLIED,   CONFIG_STATE_OK,  }, new string[]{  "0-4294967295"});
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[]{  "0-4294967295"});
            // Dn and Rn get numeric bounds 0 and 0x100 instead of a pattern.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[]{  "0-4294967295"});
            IsSetSnmpSecureMeta = new UcsPropertyMeta("IsSetSnmpSecure", "isSetSnmpSecure", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {   IS_SET_SNMP_SECURE_FALSE,   IS_SET_SNMP_SECURE_NO,   IS_SET_SNMP_SECURE_TRUE,   IS_SET_SNMP_SECURE_YES,  }, new string[]{  "0-4294967295"});
            // Name is the one property declared with access type Create, and its pattern allows at
            // most 16 letters, digits, hyphens, dots, colons and underscores.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[]{  "0-4294967295"});
            OperPortMeta = new UcsPropertyMeta("OperPort", "operPort", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{  "0-65535"});
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{  "0-4294967295"});
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {   POLICY_OWNER_LOCAL,   POLICY_OWNER_PENDING_POLICY,   POLICY_OWNER_POLICY,  }, new string[]{  "0-4294967295"});
            PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{  "0-65535"});
            ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   PROTO_ALL,   PROTO_NONE,   PROTO_TCP,   PROTO_UDP,  }, new string[]{  "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[]{  "0-4294967295"});
            // The sacl pattern accepts a comma-separated list of up to five of none, del, mod,
            // addchild and cascade, such as "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[]{  "0-4294967295"});
            SnmpOperStateMeta = new UcsPropertyMeta("SnmpOperState", "snmpOperState", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   SNMP_OPER_STATE_DISABLED,   SNMP_OPER_STATE_ENABLED,  }, new string[]{  "0-4294967295"});
            // The status pattern accepts up to four of removed, created, modified and deleted
            // separated by commas, such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[]{  "0-4294967295"});
            // SysContact and SysLocation get numeric bounds (0 to 255 and 0 to 510) rather than a
            // pattern.
            SysContactMeta = new UcsPropertyMeta("SysContact", "sysContact", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[]{  "0-4294967295"});
            SysLocationMeta = new UcsPropertyMeta("SysLocation", "sysLocation", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[]{  "0-4294967295"});

            // Lists the child classes CommSnmpTrap, CommSnmpUser and FaultInst, the same
            // privileges as AccessPrivilege, and all eighteen property descriptors.
            Meta = new UcsMoMeta("CommSnmp", "commSnmp", "snmp-svc", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput, new string[] {"CommSnmpTrap", "CommSnmpUser", "FaultInst", }, new string[] {"aaa", "admin", }, new UcsPropertyMeta[] { AdminStateMeta, CommunityMeta, ConfigStateMeta, DescrMeta, DnMeta, IsSetSnmpSecureMeta, NameMeta, OperPortMeta, PolicyLevelMeta, PolicyOwnerMeta, PortMeta, ProtoMeta, RnMeta, SaclMeta, SnmpOperStateMeta, StatusMeta, SysContactMeta, SysLocationMeta, });
        }
    }
}

namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System;
    using System.Linq;
    using System.Xml;
    /// <summary>
    /// <para>The SSH authentication service accepts remote ssh sessions using a remote users password to log in.</para>
    /// <para>Supported Actions : 
    ///       remove , createManagedObject , modify ,    </para>
    /// </summary>
    public class CommSsh : FenvezoManagedObject {
        /// <summary>
        /// Disabled constant.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";

        /// <summary>
        /// Enabled constant.
        /// </summary>
        public const string ADMIN_STATE_ENABLED = "enabled";

        /// <summary>
        /// None constant.
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// Local constant.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";

        /// <summary>
        /// Pending Policy constant.
        /// </summary>
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        /// <summary>
        /// Policy constant.
        /// </summary>
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// All constant.
        /// </summary>
        public const string PROTO_ALL = "all";

        /// <summary>
        /// None constant.
        /// </summary>
        public const string PROTO_NONE = "none";

        /// <summary>
        /// TCP constant.
        /// </summary>
        public const string PROTO_TCP = "tcp";

        /// <summary>
        /// UDP constant.
        /// </summary>
        public const string PROTO_UDP = "udp";


        /// <summary>
        /// This method sets the Dirty Flag on the DME object.
        /// </summary>
        public override void MarkDirty() {
            // With every bit set, a DirtyOnly write emits every configurable attribute, including
            // dn, rn, status and any extra attributes.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// <para>The administrative state of the SSH authentication service.</para>
        /// <para>The possible values are: 
        ///   disabled    , 
        ///   enabled     .</para>
        /// </summary>
        public string AdminState {
            get { return this.adminState; }
            // The bit is set even when the new value equals the old one. Nothing in this class
            // ever clears it.
            set { dirtyMask0 |= FLD_MASK0_ADMINSTATE; this.adminState = value; }
        }

        /// <summary>
        /// <para>The ChildAction</para>
        /// <para>The possible values are: 
        ///   none        , 
        ///   deleteNonPresent , 
        ///   createNonPresent .</para>
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; }
        }
        /// <summary>
        /// <para>The user-supplied description of a SSH localAuth service.</para>
        /// </summary>
        public string Descr {
            get { return this.descr; }
            set { dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value; }
        }

        /// <summary>
        /// <para>The operational ssh. Possible values: 
        /// ssh-session1             ssh-session16</para>
        /// </summary>
        protected internal string IntId {
            // No setter. Only LoadFromXml assigns this field, and WriteXml emits it only with
            // WriteXmlOption.All.
            get { return this.intId; }
        }

        /// <summary>
        /// <para>The logical name of the server.</para>
        /// <para>Range:
        ///         0-16 
        ///         Characters.    </para>
        /// </summary>
        public string Name {
            get { return this.name; }
        }

        /// <summary>
        /// <para>The inbound TCP port that's enabled.</para>
        /// <para>Range:
        ///         0 | 22.    </para>
        /// </summary>
        public uint OperPort {
            get { return this.operPort; }
        }

        /// <summary>
        /// <para>The object count.</para>
        /// <para>Range:
        ///         
        ///    </para>
        /// </summary>
        public uint PolicyLevel {
            get { return this.policyLevel; }
        }

        /// <summary>
        /// <para>The owner for the object.</para>
        /// <para>The possible values are: 
        ///   local      , 
        ///   policy     , 
        ///   pending-policy.</para>
        /// </summary>
        public string PolicyOwner {
            get { return this.policyOwner; }
            set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; this.policyOwner = value; }
        }

        /// <summary>
        /// <para>The configured inbound TCP port number.</para>
        /// <para>Range:
        ///         22     </para>
        /// </summary>
        public uint Port {
            get { return this.port; }
        }

        /// <summary>
        /// <para>The permitted inbound protocol.</para>
        /// <para>The possible values are: 
        ///   none       , 
        ///   tcp        , 
        ///   udp        , 
        ///   all        .</para>
        /// </summary>
        public string Proto {
            get { return this.proto; }
        }

        /// <summary>
        /// <para>A concatenation of all the privilege flags that were present in the to be created object.  This does not apply to class, which are not compatible with AAA system.</para>
        /// <para>Range:
        ///         
        ///    </para>
        /// </summary>
        public string Sacl {
            get { return this.sacl; }
        }


        /// <summary>
        /// This method adds a child MO to the base class child MO list.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        #region ----- Write Xml Elements -----
        /// <summary>
        /// Method to write XML attributes and all the child XML atrributes under them recursively.
        /// Attributes that are not configurable are only written with the option WriteXmlOption.All;
        /// with WriteXmlOption.DirtyOnly only the changed configurable attributes are written.
        /// </summary>
        /// <param name="w">XmlWriter : XmlWriter to which the Xml Elements and Atrributes should be writted </param>
        /// <param name="option">WriteXmlOption : when not specified defaluts to WriteXmlOption.All </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "commSsh", option);
        }

        /// <summary>
        /// Method to write XML attributes and all the child XML atrributes under them recursively.
        /// Attributes that are not configurable are only written with the option WriteXmlOption.All;
        /// with WriteXmlOption.DirtyOnly only the changed configurable attributes are written.
        /// </summary>
        /// <param name="w">XmlWriter : XmlWriter to which the Xml Elements and Atrributes should be writted </param>
        /// <param name="localName">string : the XML root name will be replaced with specified localName.</param>
        /// <param name="option">WriteXmlOption : when not specified defaluts to WriteXmlOption.All </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under DirtyOnly writes nothing at all, neither its element nor any of
            // its children.
            if (option == WriteXmlOption.DirtyOnly ) {
                if (!this.IsDirty()  ) {
                    return;
                }
            }
            
            w.WriteStartElement(localName);
            // Configurable attributes are written for any option other than DirtyOnly. Under
            // DirtyOnly they are written only when their bit is set.
            if (option !=  WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) { 
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (option !=  WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) { 
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option !=  WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DESCR) != 0) { 
                w.WriteAttributeString("descr", this.descr);
            }
            // 0x1 is the dn bit. It is tested as a literal because it has no named constant in
            // this class.
            if (option !=  WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1) != 0) { 
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only attributes go out only with All. For any other option, including
            // DirtyOnly, they are omitted.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("intId", this.intId);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert gives a culture-independent number, so 22 is always written as "22".
                w.WriteAttributeString("operPort", XmlConvert.ToString( this.operPort ));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString( this.policyLevel ));
            }
            if (option !=  WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) { 
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("port", XmlConvert.ToString( this.port ));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("proto", this.proto);
            }
            if (option !=  WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2) != 0) { 
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option !=  WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4) != 0) { 
                w.WriteAttributeString("status", this.status);
            }
            // Keys were stored through FirstCharUpper when loaded and are passed back through
            // FirstCharLower here. The 0x8 bit covers all of them at once.
            if (option !=  WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8) != 0) { 
                foreach (string xtra in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtra), this.xtraProperty[xtra]);
                }
            }
            // Children are written before WriteEndElement so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region ----- Xml Utility methods -----
        /// <summary>
        /// Method to Deserialize all the XmlAttributes and XmlElements under UcsBase 
        /// from given XmlReader object recursively.
        /// It maps the xml elements to MO object by comparing @rn or @urb with className
        /// and XmlAttributes to custructor propArgs
        /// </summary>
        /// <param name="r">XmlReader : XmlReader from where the node need be deserialised </param>
        /// <param name="handle">BaseHanlde</param>
        public override void LoadFromXml(XmlReader  r, BaseHandle handle = null) {
            // Must be read before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement reports false.
            bool emptyElement =  r.IsEmptyElement;
            // The same handle, which may be null, is handed to every child below.
            this.SetHandle(handle);

            while (r.MoveToNextAttribute()) {

                // XmlConvert.ToUInt32 throws on text such as "-1" or "4294967296". The catch below
                // keeps such values rather than aborting the load.
                try { 

                    switch (r.Name) {

                        case "adminState": 
                            // Fields are assigned directly, bypassing the setters, so loading sets
                            // no dirty bits.
                            this.adminState = r.Value;
                            break;

                        case "childAction": 
                            this.childAction = r.Value;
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

                        case "name": 
                            this.name = r.Value;
                            break;

                        case "operPort": 
                            this.operPort = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "policyLevel": 
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "policyOwner": 
                            this.policyOwner = r.Value;
                            break;

                        case "port": 
                            this.port = XmlConvert.ToUInt32(r.Value);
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

                        case "status": 
                            this.status = r.Value;
                            break;

                        // Attributes this class does not know are kept, so they can be written
                        // back with the All option.
                        default: {
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        } break;
                    }

                } catch {
                    
                    // A value that failed to parse lands in xtraProperty, and the typed field
                    // keeps its previous value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);

                }
            }

            // A self-closing element has no content and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (emptyElement) return;

            while (true) {

                // End of input ends the load quietly, even if the element was never closed.
                if (r.Read() == false) {

                    return;

                } else if (r.NodeType == XmlNodeType.EndElement) {

                    // Each child's LoadFromXml consumes up to its own end tag. The first
                    // EndElement seen here is therefore this element's own.
                    return;
                    
                } else if (r.NodeType == XmlNodeType.Element) {

                    // Text, whitespace and comment nodes are skipped. Every nested element becomes
                    // a child object, whatever its name.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml( r, handle);
                }
            }
        }
        #endregion

        #region ----- Constructors -----
        /// <summary>
        /// This is the constructor method of the class CommSsh
        /// </summary>
        public CommSsh() {
        }
        #endregion

        /// <summary>
        /// This method return the Rn of the object.
        /// </summary>
        public static string MakeRn() {
            // The rn is fixed, matching "ssh-svc" in Meta, so a parent can hold at most one such
            // object under this name.
            string rn = String.Format("ssh-svc");
            return rn;
        }

        #region ----- REGION Metadata -----

        /// <summary>
        /// ReadWrite here matches the properties that have public setters. Internal ones are filled
        /// only from XML.
        /// </summary>
        public new static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Up to 256 characters from the listed set. Letters, digits, space and the listed
        /// punctuation are allowed, while quotes and angle brackets are not.
        /// </summary>
        public new static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// 0 to 16 characters of letters, digits and "-", ".", ":" or "_".
        /// </summary>
        public new static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta OperPortMeta = new UcsPropertyMeta("OperPort", "operPort", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] {"0-65535"});

        public new static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] {"0-65535"});

        public new static readonly UcsPropertyMeta ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"all", "none", "tcp", "udp"}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// A comma-separated list of up to five tokens with no trailing comma, for example
        /// "del,mod,addchild".
        /// </summary>
        public new static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Up to four tokens, for example "created,modified".
        /// </summary>
        public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        #endregion

        #region ----- Per-Property Mask Constants -----

        /// <summary>
        /// The low four bits are taken by dn (0x1), rn (0x2), status (0x4) and the extra attributes
        /// (0x8), as tested in WriteXml, so this class's own fields start at 0x10 to stay clear of
        /// them.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_DESCR = 0x40;
        private const uint FLD_MASK0_POLICYOWNER = 0x80;
        /// <summary>
        /// Union of all eight bits, 0x0F | 0xF0 = 0xFF, so that MarkDirty flags the inherited
        /// fields as well as the four own ones.
        /// </summary>
        private const uint FLD_MASK0 = 0xFF;

        #endregion

        #region ----- Field definitions -----

        private string adminState;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint operPort;
        private uint policyLevel;
        private string policyOwner;
        private uint port;
        private string proto;
        private string sacl;


        #endregion

        #region ----- Meta definitions -----

        /// <summary>
        /// The property list is what the management API sees, so a new property needs its meta
        /// added both above and here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommSsh", "commSsh", "ssh-svc", _VersionMeta.Version101e, UcsMoMeta.AccessType.NamingProp, new string[] {}, new string[] {"aaa", "admin"}, new UcsPropertyMeta[] {AdminStateMeta, DescrMeta, DnMeta, NameMeta, OperPortMeta, PolicyLevelMeta, PolicyOwnerMeta, PortMeta, ProtoMeta, RnMeta, SaclMeta, StatusMeta}
        );


        /// <summary>
        /// This holds the same privileges as the Meta entry above, and the two must be kept in
        /// step.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"aaa", "admin"};
        #endregion
    } // End class CommSsh

    #region ----- Constants Classes -----
    #endregion
    #region ----- Children Classes -----
    #endregion
}

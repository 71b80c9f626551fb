/*
 * Models one netflow flow-monitor managed object: static metadata describes each property, private
 * fields hold the values, and the object serializes itself to and from an XML element. Setters of
 * the writable properties set bits in the inherited dirtyMask0, and WriteXml reads those bits when
 * called with WriteXmlOption.Dirty so that only changed attributes are emitted. With
 * WriteXmlOption.Default every attribute is written, and with any other option only the writable
 * ones plus dn, rn, status and extra properties. LoadFromXml fills the fields from attributes,
 * keeps unknown or unparsable attributes in xtraProperty, and then builds child objects
 * recursively through ClassFactory.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;


namespace Calranex.Fenvezo
{
    /// <summary>
    ///This class contain generated properties and methods for SwNetflowMonitor
    ///</summary>
    public class SwNetflowMonitor : FenvezoManagedObject
    {
        /// <summary>
        /// These values repeat the allowed lists in the matching property metas below; the
        /// AdminState setter does not check against them, so any string can be stored.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        public const string IS_VALID_CONFIG_INCOMPLETE = "incomplete";
        public const string IS_VALID_CONFIG_OK = "ok";
        public const string LIFE_CYCLE_DELETED = "deleted";
        public const string LIFE_CYCLE_NEW = "new";
        public const string LIFE_CYCLE_NORMAL = "normal";
        public const string PROTOCOL_NETFLOW = "netflow";
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        /// <summary>
        /// Declared with new so it hides the inherited AccessPrivilege; it holds the same single
        /// privilege that is passed to Meta below.
        /// </summary>
        new public static string[] AccessPrivilege = new string[] { "read-only" };
        /// <summary>
        /// Every property meta in this file ends with the same range array, which spans the full
        /// uint range; the two timeouts are the only uint-typed properties and are read-only.
        /// </summary>
        public static readonly UcsPropertyMeta ActiveTimeoutMeta = new UcsPropertyMeta("ActiveTimeout", "activeTimeout", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        #region Property Meta
        /// <summary>
        /// AdminState and Status are the only ReadWrite property metas; Name uses Naming access,
        /// and every other meta is ReadOnly.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn, Rn and PeerDn share the bounds 0x0u and 0x100u, that is 0 and 256, while
        /// FlowRecordDefNameMeta uses 0x1FEu, which is 510.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta FlowRecordDefNameMeta = new UcsPropertyMeta("FlowRecordDefName", "flowRecordDefName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x1FEu, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta InactiveTimeoutMeta = new UcsPropertyMeta("InactiveTimeout", "inactiveTimeout", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta IsValidConfigMeta = new UcsPropertyMeta("IsValidConfig", "isValidConfig", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "incomplete", "ok" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta LifeCycleMeta = new UcsPropertyMeta("LifeCycle", "lifeCycle", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "deleted", "new", "normal" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts 1 to 16 letters, digits, hyphens, dots, colons or underscores, e.g.
        /// "mon_1.a"; this name fills the [Name] slot of the rn template in Meta and MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ProtocolMeta = new UcsPropertyMeta("Protocol", "protocol", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "netflow" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to five comma-separated tokens from none, del, mod, addchild and cascade,
        /// e.g. "del,mod"; because of the trailing {0,1} the empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to four comma-separated tokens from removed, created, modified and deleted,
        /// e.g. "created,modified"; the empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "A", "B", "NONE" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Transport and Type use the same five-token comma-list shape as Sacl, each with its own
        /// word set.
        /// </summary>
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] { }, new string[] { "0-4294967295" });
        #endregion Property Meta

        #region Mo Meta
        /// <summary>
        /// Binds the class name, the XML element name, the rn template
        /// "flowmonitor-netflow-[Name]", ReadWrite access, a one-entry string array, the privilege
        /// list and all 16 property metas in alphabetical order; ChildAction has no meta entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwNetflowMonitor", "swNetflowMonitor", "flowmonitor-netflow-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new string[] { "SwNFExporterRef" }, new string[] { "read-only" }, new UcsPropertyMeta[] { ActiveTimeoutMeta, AdminStateMeta, DnMeta, FlowRecordDefNameMeta, InactiveTimeoutMeta, IsValidConfigMeta, LifeCycleMeta, NameMeta, PeerDnMeta, ProtocolMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta });
        #endregion Mo Meta

        #region Property Field Mask

        /// <summary>
        /// Bits 1u, 2u, 4u and 8u are tested in WriteXml for dn, rn, status and the extra
        /// properties, so this class's own flags start at bit 4.
        /// </summary>
        const uint FLD_MASK0_ADMINSTATE = 1u << 4;

        const uint FLD_MASK0_CHILDACTION = 1u << 5;

        const uint FLD_MASK0_NAME = 1u << 6;
        #endregion Property Field Mask

        #region MaskAll
        /// <summary>
        /// The sum is 1 + 2 + 4 + 8 + 16 + 32 + 64 = 127 (0x7F), one bit for every attribute group
        /// that WriteXml can emit in Dirty mode.
        /// </summary>
        const uint FLD_MASK0 = 1u | 2u | 4u | 8u | FLD_MASK0_ADMINSTATE | FLD_MASK0_CHILDACTION | FLD_MASK0_NAME;
        #endregion MaskAll

        #region Readonly Fields
        /// <summary>
        /// These fields have getters only and are assigned solely in LoadFromXml, so they keep
        /// their defaults (0 or null) until an element is loaded.
        /// </summary>
        uint activeTimeout;
        string flowRecordDefName;
        uint inactiveTimeout;
        string isValidConfig;
        string lifeCycle;
        string peerDn;
        string protocol;
        string sacl;
        string switchId;
        string transport;
        string type;
        #endregion Read only Fields

        #region ReadWrite Fields
        /// <summary>
        /// These fields back the three writable properties; each setter also sets the matching
        /// dirty bit.
        /// </summary>
        string adminState;
        string childAction;
        string name;
        #endregion ReadWrite Fields

        #region Constructors
        public SwNetflowMonitor()
        {
        }
        #endregion Constructor

        #region Accessors
        /// <summary>
        /// Assigns rather than ORs, so all seven bits end up set and the next Dirty write emits dn,
        /// rn, status, adminState, childAction, name and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public uint ActiveTimeout
        {
            get
            {
                return this.activeTimeout;
            }
        }

        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            set
            {
                this.adminState = value;
                // OR keeps any bits already set; assigning the same value again still marks the
                // attribute dirty.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            }
        }

        /// <summary>
        /// Not public and absent from Meta, but still written and read as the childAction
        /// attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // Marks childAction for the next Dirty-mode write, like the public setters do.
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public string FlowRecordDefName
        {
            get
            {
                return this.flowRecordDefName;
            }
        }

        public uint InactiveTimeout
        {
            get
            {
                return this.inactiveTimeout;
            }
        }

        public string IsValidConfig
        {
            get
            {
                return this.isValidConfig;
            }
        }

        public string LifeCycle
        {
            get
            {
                return this.lifeCycle;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // Changing the name does not rebuild rn or dn; MakeRn must be called separately to
                // get the matching rn.
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        public string PeerDn
        {
            get
            {
                return this.peerDn;
            }
        }

        public string Protocol
        {
            get
            {
                return this.protocol;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SwitchId
        {
            get
            {
                return this.switchId;
            }
        }

        public string Transport
        {
            get
            {
                return this.transport;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
        }
        #endregion Accessors

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #region Write XML API

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses the element name that matches the XML name in Meta.
            WriteXml(w, "swNetflowMonitor", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // When IsDirty reports false in Dirty mode, not even an empty element is written.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
    
            // Read-only attributes are emitted only in Default mode, never in Dirty or any other
            // option.
            if (option == WriteXmlOption.Default)
            {
                // XmlConvert renders the uint in culture-invariant form, e.g. 60 becomes "60",
                // which XmlConvert.ToUInt32 in LoadFromXml reads back.
                w.WriteAttributeString("activeTimeout", XmlConvert.ToString(this.activeTimeout));
            }

            // Writable attributes are emitted for every option except Dirty; in Dirty mode only
            // when their bit is set, e.g. after setting only Name, this check is skipped and the
            // name check passes.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
            {
                w.WriteAttributeString("adminState", this.adminState);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // Bit 1u gates dn, set here by MarkDirty or by the inherited class.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("flowRecordDefName", this.flowRecordDefName);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("inactiveTimeout", XmlConvert.ToString(this.inactiveTimeout));
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("isValidConfig", this.isValidConfig);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("lifeCycle", this.lifeCycle);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("peerDn", this.peerDn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("protocol", this.protocol);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("switchId", this.switchId);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("transport", this.transport);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("type", this.type);
            }

            // Extra properties are stored with a leading capital by LoadFromXml, so FirstCharLower
            // turns a stored key back into its attribute spelling.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after every attribute because XmlWriter rejects attributes once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion Write XML API

        #region Read XML API
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement returns false.
            bool skipRead = r.IsEmptyElement;
            SetHandle(handle);

            // The loop visits every attribute of the current element; each known name goes into
            // its field.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "activeTimeout":
                            // XmlConvert.ToUInt32 throws on input such as "-1" or "4294967296";
                            // the catch below then keeps the raw text in xtraProperty instead of
                            // the field.
                            this.activeTimeout = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "adminState":
                            this.adminState = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "flowRecordDefName":
                            this.flowRecordDefName = r.Value;
                            break;

                        case "inactiveTimeout":
                            this.inactiveTimeout = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "isValidConfig":
                            this.isValidConfig = r.Value;
                            break;

                        case "lifeCycle":
                            this.lifeCycle = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "peerDn":
                            this.peerDn = r.Value;
                            break;

                        case "protocol":
                            this.protocol = r.Value;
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

                        case "transport":
                            this.transport = r.Value;
                            break;

                        case "type":
                            this.type = r.Value;
                            break;

                        // Unknown attribute names are kept with their first letter capitalised so
                        // WriteXml can write them back out.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children and no end tag, so reading further would consume
            // nodes that belong to its siblings or parent.
            if (skipRead)
            {
                return;
            }
    
            // Reads until the next end tag at this level; text and whitespace nodes match neither
            // check and are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is created from its element name, added before it loads, and
                    // handed the same handle, so the whole subtree shares one handle.
                    UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsBaseChild);
                    // Like this method, the child's loader must leave the reader on its own end
                    // tag so that the next EndElement seen here closes this element.
                    ucsBaseChild.LoadFromXml(r, handle);
                    continue;
                }
            }
        }

        /// <summary>
        /// Fills the rn template from Meta, e.g. "mon1" gives "flowmonitor-netflow-mon1"; the name
        /// is not checked against the NameMeta pattern.
        /// </summary>
        public static string MakeRn(string name)
        {
            return String.Format("flowmonitor-netflow-{0}", name);
        }
        #endregion  Read XML API
    } //End of class SwNetflowMonitor

}

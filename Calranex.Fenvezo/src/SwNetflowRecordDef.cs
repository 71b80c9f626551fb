/*
 * Represents a flow record definition as a managed object whose attributes are all held as plain
 * strings, and moves it to and from XML. The static property metas and Meta describe every
 * attribute, its allowed values or pattern, and the relative-name pattern that MakeRn follows.
 * LoadFromXml fills the fields straight from element attributes and builds nested children through
 * ClassFactory. WriteXml writes them back, either in full or, in Dirty mode, only the attributes
 * whose bit is set in dirtyMask0. The two settable properties set those bits, and MarkDirty sets
 * all of them at once.
 */
using System.Collections.Generic;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class SwNetflowRecordDef : FenvezoManagedObject
    {
        /// <summary>
        /// These string constants spell out the same values listed in the KeyTypeMeta,
        /// LifeCycleMeta, ProtocolMeta and SwitchIdMeta value lists, so callers can compare against
        /// property values without retyping literals.
        /// </summary>
        public const string KEY_TYPE_IPV4KEYS = "ipv4keys";
        public const string KEY_TYPE_IPV6KEYS = "ipv6keys";
        public const string KEY_TYPE_L2KEYS = "l2keys";
        public const string LIFE_CYCLE_DELETED = "deleted";
        public const string LIFE_CYCLE_NEW = "new";
        public const string LIFE_CYCLE_NORMAL = "normal";
        public const string PROTOCOL_NETFLOW = "netflow";
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// Each bit of dirtyMask0 stands for one serializable item: 0x1 dn, 0x2 rn, 0x4 status, 0x8
        /// extra properties, 16 childAction and 32 name; WriteXml tests these same bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16U;
        private const uint FLD_MASK0_NAME = 32U;
        /// <summary>
        /// 63 is 0x3F, the union of all six bits above, so assigning it marks every item as
        /// changed.
        /// </summary>
        private const uint FLD_MASK0 = 63U;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The key-list patterns accept a comma-separated list of known tokens, for example
        /// "src-port,ipv4-dest-address"; here up to seven comma-terminated tokens plus one final
        /// token allow at most eight entries.
        /// </summary>
        public static readonly UcsPropertyMeta Ipv4keysMeta = new UcsPropertyMeta("Ipv4keys", "ipv4keys", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|src-port|ipv4-src-address|ipv4-dest-address|dest-port|ip-protocol|ip-tos),){0,7}(defaultValue|none|src-port|ipv4-src-address|ipv4-dest-address|dest-port|ip-protocol|ip-tos){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta Ipv6keysMeta = new UcsPropertyMeta("Ipv6keys", "ipv6keys", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|src-port|ipv6-src-address|ipv6-dest-address|dest-port|ip-protocol),){0,6}(defaultValue|none|src-port|ipv6-src-address|ipv6-dest-address|dest-port|ip-protocol){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta KeyTypeMeta = new UcsPropertyMeta("KeyType", "keyType", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ipv4keys", "ipv6keys", "l2keys"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta L2keysMeta = new UcsPropertyMeta("L2keys", "l2keys", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|ethertype|dest-mac-address|src-mac-address),){0,4}(defaultValue|none|ethertype|dest-mac-address|src-mac-address){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta LifeCycleMeta = new UcsPropertyMeta("LifeCycle", "lifeCycle", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "deleted", "new", "normal"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the only property declared ReadWrite, limited to 1 to 16 characters from
        /// letters, digits and "-.:_"; it is also the value substituted into the rn pattern.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta NonkeysMeta = new UcsPropertyMeta("Nonkeys", "nonkeys", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|counter-packets-long|counter-bytes-long|sys-uptime-first|sys-uptime-last),){0,5}(defaultValue|none|counter-packets-long|counter-bytes-long|sys-uptime-first|sys-uptime-last){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ProtocolMeta = new UcsPropertyMeta("Protocol", "protocol", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "netflow"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Sacl is tagged with a different version meta from every other property here.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "A", "B", "NONE"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern "flowrecord-netflow-[Name]" is the same format MakeRn builds, and the
        /// property array lists all sixteen property metas declared above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwNetflowRecordDef", "swNetflowRecordDef", "flowrecord-netflow-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, Ipv4keysMeta, Ipv6keysMeta, KeyTypeMeta, L2keysMeta, LifeCycleMeta, NameMeta, NonkeysMeta, PeerDnMeta, ProtocolMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta });

        private string childAction;

        private string ipv4keys;

        private string ipv6keys;

        private string keyType;

        private string l2keys;

        private string lifeCycle;

        private string name;

        private string nonkeys;

        private string peerDn;

        private string protocol;

        private string sacl;

        private string switchId;

        private string transport;

        private string type;

        /// <summary>
        /// Holds the same single privilege string that Meta is constructed with.
        /// </summary>
        public static string[] AccessPrivilege = { "read-only" };
        

        /// <summary>
        /// Sets rather than ORs, so after this call a Dirty-mode WriteXml emits dn, rn, status,
        /// extra properties, childAction and name regardless of what was changed before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only inside the assembly and to subclasses; assigning it sets the childAction
        /// bit so a Dirty-mode write includes the attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// The read-only properties below have getters only; their fields are filled by
        /// LoadFromXml, and since no dirty bit exists for them, WriteXml emits them only in Default
        /// mode.
        /// </summary>
        public string Ipv4keys
        {
            get
            {
                return ipv4keys;
            }
        }

        public string Ipv6keys
        {
            get
            {
                return ipv6keys;
            }
        }

        public string KeyType
        {
            get
            {
                return keyType;
            }
        }

        public string L2keys
        {
            get
            {
                return l2keys;
            }
        }

        public string LifeCycle
        {
            get
            {
                return lifeCycle;
            }
        }

        /// <summary>
        /// Assigning Name sets bit 32 but does not update rn or dn; a matching relative name can be
        /// built with MakeRn.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public string Nonkeys
        {
            get
            {
                return nonkeys;
            }
        }

        public string PeerDn
        {
            get
            {
                return peerDn;
            }
        }

        public string Protocol
        {
            get
            {
                return protocol;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string SwitchId
        {
            get
            {
                return switchId;
            }
        }

        public string Transport
        {
            get
            {
                return transport;
            }
        }

        public string Type
        {
            get
            {
                return type;
            }
        }
    
        /// <summary>
        /// The argument is cast to UcsBase before being stored, so passing a ManagedObject that is
        /// not a UcsBase throws InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses "swNetflowRecordDef", the same XML name given in Meta, as the element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "swNetflowRecordDef", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object produces no element at all, not even an empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes with a dirty bit are written in every mode except Dirty, and in Dirty
            // mode only when their bit is set; for example, after setting only Name, a Dirty write
            // emits just the name attribute plus whatever the base class writes for children.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // Read-only attributes are written only in Default mode, so any other option leaves
            // them out even when they hold values.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("ipv4keys", ipv4keys);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("ipv6keys", ipv6keys);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("keyType", keyType);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("l2keys", l2keys);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("lifeCycle", lifeCycle);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("nonkeys", nonkeys);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("peerDn", peerDn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("protocol", protocol);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("switchId", switchId);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("transport", transport);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("type", type);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0)
            {
                // Extra attributes are written back with their first letter lowered, reversing the
                // uppercasing done when they were stored in LoadFromXml, so "fooBar" read in is
                // written back as "fooBar".
                foreach (KeyValuePair<string, string> p in xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p.Key), p.Value);
                }
            }
            // Child elements are written after all attributes and before the end tag, since
            // XmlWriter cannot add attributes once child content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read while the reader is still on the element, because
            // after MoveToNextAttribute it reports on an attribute node and returns false.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 unchanged.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "ipv4keys": ipv4keys = r.Value; break;
                        case "ipv6keys": ipv6keys = r.Value; break;
                        case "keyType": keyType = r.Value; break;
                        case "l2keys": l2keys = r.Value; break;
                        case "lifeCycle": lifeCycle = r.Value; break;
                        case "name": name = r.Value; break;
                        case "nonkeys": nonkeys = r.Value; break;
                        case "peerDn": peerDn = r.Value; break;
                        case "protocol": protocol = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "status": status = r.Value; break;
                        case "switchId": switchId = r.Value; break;
                        case "transport": transport = r.Value; break;
                        case "type": type = r.Value; break;
                        // Attributes this class does not recognize are kept in xtraProperty under
                        // a name with its first letter uppercased, so WriteXml can emit them again
                        // later.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would run
            // into the parent's following nodes.
            if (empty) return;
            // Each nested element is created by its XML name through ClassFactory, added to the
            // child list, and loaded recursively with the same handle; text, comments and
            // whitespace are skipped, and the loop stops at this element's end tag.
            while (r.Read())
            {
                if ( r.NodeType == System.Xml.XmlNodeType.EndElement ) return;
                else if ( r.NodeType != System.Xml.XmlNodeType.Element ) continue;
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        

        /// <summary>
        /// Builds the relative name without checking the argument against the Name pattern; for
        /// example, MakeRn("rec1") returns "flowrecord-netflow-rec1".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("flowrecord-netflow-{0}", name);
        }
    }
}

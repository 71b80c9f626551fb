/*
 * Represents a configurable policy managed object carried as the lsAgentPolicy XML element and
 * named by its name property. Settable properties record each change in a dirty bit mask, so
 * WriteXml with DirtyOnly sends only the changed attributes. intId, policyLevel and sacl are
 * filled only by LoadFromXml and written only under AsIs. LoadFromXml also keeps unknown or
 * unparsable attributes as extra properties and builds child objects through ClassFactory. The
 * static constructor builds the property metadata, whose value lists come from the constants
 * declared at the top.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
        public class LsAgentPolicy : FenvezoManagedObject
        {
            /// <summary>
            /// Allowed values for capability as listed in CapabilityMeta; nothing in this class
            /// checks an assigned value against them.
            /// </summary>
            public const string CAPABILITY_HOST_NAME_CONFIG = "host-name-config";
            public const string CAPABILITY_L2_IF_CONFIG = "l2-if-config";
            public const string CAPABILITY_L3_IF_CONFIG = "l3-if-config";
            public const string CAPABILITY_STATES = "states";
            public const string CAPABILITY_STATS = "stats";
            public const string INT_ID_NONE = "none";
            /// <summary>
            /// Allowed values for mode as listed in ModeMeta.
            /// </summary>
            public const string MODE_FULL = "full";
            public const string MODE_NO_AGENT = "no-agent";
            public const string MODE_READ_ONLY = "read-only";
            /// <summary>
            /// Allowed values for policyOwner as listed in PolicyOwnerMeta.
            /// </summary>
            public const string POLICY_OWNER_LOCAL = "local";
            public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
            public const string POLICY_OWNER_POLICY = "policy";

            public static readonly UcsPropertyMeta CapabilityMeta;
            public static readonly UcsPropertyMeta DescrMeta;
            public static readonly UcsPropertyMeta DnMeta;
            public static readonly UcsPropertyMeta ModeMeta;
            public static readonly UcsPropertyMeta NameMeta;
            public static readonly UcsPropertyMeta PolicyLevelMeta;
            public static readonly UcsPropertyMeta PolicyOwnerMeta;
            public static readonly UcsPropertyMeta RnMeta;
            public static readonly UcsPropertyMeta SaclMeta;
            public static readonly UcsPropertyMeta StatusMeta;
            public static readonly UcsMoMeta Meta;

            /// <summary>
            /// Bits 0x10 to 0x200 belong to the settable properties and childAction; WriteXml tests
            /// the lower bits 0x1, 0x2, 0x4 and 0x8 directly for dn, rn, status and the extra
            /// attributes.
            /// </summary>
            private const uint FLD_MASK0_CAPABILITY = 0x10;
            private const uint FLD_MASK0_CHILDACTION = 0x20;
            private const uint FLD_MASK0_DESCR = 0x40;
            private const uint FLD_MASK0_MODE = 0x80;
            private const uint FLD_MASK0_NAME = 0x100;
            private const uint FLD_MASK0_POLICYOWNER = 0x200;
            /// <summary>
            /// Union of all ten bits, 0x1 through 0x200.
            /// </summary>
            private const uint FLD_MASK0 = 0x3FF;

            private string capability;
            private string childAction;
            private string descr;
            /// <summary>
            /// Only LoadFromXml assigns intId, policyLevel and sacl, and WriteXml emits them only
            /// under AsIs.
            /// </summary>
            private string intId;
            private string mode;
            private string name;
            /// <summary>
            /// Stays 0 unless a policyLevel attribute parses as an unsigned 32-bit number.
            /// </summary>
            private uint policyLevel;
            private string policyOwner;
            private string sacl;
            public static string[] AccessPrivilege = {"admin", "ls-config-policy", "ls-server-policy"};

            /// <summary>
            /// Sets all ten bits, so a following DirtyOnly write emits every attribute except
            /// intId, policyLevel and sacl.
            /// </summary>
            public override void MarkDirty()
            {
                dirtyMask0 = FLD_MASK0;
            }

            public string Capability
            {
                get
                {
                    return capability;
                }

                // Each setter ORs its own bit into dirtyMask0 and then stores the value without
                // checking it. Starting from a mask of 0, setting Descr and then Mode leaves 0x40
                // | 0x80 = 0xC0, so a DirtyOnly write carries only descr and mode.
                set
                {
                    dirtyMask0 = dirtyMask0 | FLD_MASK0_CAPABILITY;
                    capability = value;
                }
            }

            protected internal string ChildAction
            {
                get
                {
                    return childAction;
                }

                set
                {
                    dirtyMask0 = dirtyMask0 | FLD_MASK0_CHILDACTION;
                    childAction = value;
                }
            }

            public string Descr
            {
                get
                {
                    return descr;
                }

                set
                {
                    dirtyMask0 = dirtyMask0 | FLD_MASK0_DESCR;
                    descr = value;
                }
            }

            protected internal string IntId
            {
                get
                {
                    return intId;
                }
            }

            public string Mode
            {
                get
                {
                    return mode;
                }

                set
                {
                    dirtyMask0 = dirtyMask0 | FLD_MASK0_MODE;
                    mode = value;
                }
            }

            public string Name
            {
                get
                {
                    return name;
                }

                // Name is the naming property, but changing it here does not update dn or rn,
                // which are written from their own fields.
                set
                {
                    dirtyMask0 = dirtyMask0 | FLD_MASK0_NAME;
                    name = value;
                }
            }

            public uint PolicyLevel
            {
                get
                {
                    return policyLevel;
                }
            }

            public string PolicyOwner
            {
                get
                {
                    return policyOwner;
                }

                set
                {
                    dirtyMask0 = dirtyMask0 | FLD_MASK0_POLICYOWNER;
                    policyOwner = value;
                }
            }

            public string Sacl
            {
                get
                {
                    return sacl;
                }
            }

            /// <summary>
            /// Casts to UcsBase, so a ManagedObject that is not a UcsBase throws
            /// InvalidCastException before anything is added.
            /// </summary>
            public void AddChild(ManagedObject mo)
            {
                child.Add((UcsBase)mo);
            }
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AsIs)
            {
                WriteXml(w, "lsAgentPolicy", option);
            }

            /// <summary>
            /// Emits one element named localName with its attributes in alphabetical order and the
            /// extra attributes last, then the children written with the same option.
            /// </summary>
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AsIs)
            {
                // Under DirtyOnly a clean object writes nothing, not even an empty element, so its
                // children are dropped too.
                if (((option == WriteXmlOption.DirtyOnly) && (!IsDirty())))
                {
                    return;
                }
                w.WriteStartElement(localName);
                // Guarded attributes are always written under options other than DirtyOnly; under
                // DirtyOnly each one needs its bit in dirtyMask0.
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CAPABILITY) != 0))
                {
                    w.WriteAttributeString("capability", capability);
                }
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                {
                    w.WriteAttributeString("childAction", childAction);
                }
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
                {
                    w.WriteAttributeString("descr", descr);
                }
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x1) != 0))
                {
                    w.WriteAttributeString("dn", dn);
                }
                if (option == WriteXmlOption.AsIs)
                {
                    w.WriteAttributeString("intId", intId);
                }
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_MODE) != 0))
                {
                    w.WriteAttributeString("mode", mode);
                }
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
                {
                    w.WriteAttributeString("name", name);
                }
                // Formatted as a plain decimal string, so 3 becomes "3".
                if (option == WriteXmlOption.AsIs)
                {
                    w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
                }
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
                {
                    w.WriteAttributeString("policyOwner", policyOwner);
                }
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x2) != 0))
                {
                    w.WriteAttributeString("rn", rn);
                }
                if (option == WriteXmlOption.AsIs)
                {
                    w.WriteAttributeString("sacl", sacl);
                }
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x4) != 0))
                {
                    w.WriteAttributeString("status", status);
                }
                // All extra attributes share bit 0x8 and are written with their first letter
                // lowered, undoing the raise applied when they were loaded.
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x8) != 0))
                {
                    foreach (string key in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                    }
                }
                childWriteXml(w, option);
                w.WriteEndElement();
            }

            public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
            {
                // Captured before moving to the attributes, because IsEmptyElement no longer
                // describes the element once the reader sits on an attribute node.
                bool empty = r.IsEmptyElement;
                SetHandle(handle);
                while (r.MoveToNextAttribute())
                {
                    try
                    {
                        // Every case is a plain assignment except policyLevel, which can throw;
                        // any other name is kept in xtraProperty with its first letter raised.
                        switch (r.Name)
                        {
                            case "capability":
                                capability = r.Value;
                                break;
                            case "childAction":
                                childAction = r.Value;
                                break;
                            case "descr":
                                descr = r.Value;
                                break;
                            case "dn":
                                dn = r.Value;
                                break;
                            case "intId":
                                intId = r.Value;
                                break;
                            case "mode":
                                mode = r.Value;
                                break;
                            case "name":
                                name = r.Value;
                                break;
                            case "policyLevel":
                                // XmlConvert.ToUInt32 throws on text that is not a valid unsigned
                                // 32-bit number, such as "-1" or "abc", and the catch below then
                                // takes over.
                                policyLevel = XmlConvert.ToUInt32(r.Value);
                                break;
                            case "policyOwner":
                                policyOwner = r.Value;
                                break;
                            case "rn":
                                rn = r.Value;
                                break;
                            case "sacl":
                                sacl = r.Value;
                                break;
                            case "status":
                                status = r.Value;
                                break;
                            default:
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch
                    {
                        // Reached when policyLevel fails to parse: the raw text is stored as the
                        // extra property "PolicyLevel" and the field keeps its previous value.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    }
                }
                // A self-closing element has no children or end tag, so the method returns before
                // Read would move into the parent's later nodes.
                if (empty)
                {
                    return;
                }
                while (r.Read())
                {
                    if ((r.NodeType == XmlNodeType.EndElement))
                    {
                        return;
                    }
                    if ((r.NodeType == XmlNodeType.Element))
                    {
                        UcsBase b;
                        // The element name chooses the class. Each child is added first and then
                        // loads itself from the same reader and handle, so nesting of any depth is
                        // rebuilt.
                        b = ClassFactory.CreateObject(r.Name);
                        child.Add(b);
                        b.LoadFromXml(r, handle);
                    }
                }
            }

            /// <summary>
            /// Builds the rn from the name, so "p1" gives "agent-policy-p1", matching the rn
            /// template in Meta; the name is not checked against NameMeta's pattern.
            /// </summary>
            public static string MakeRn(string name)
            {
                return String.Format("agent-policy-{0}", name);
            }

            public LsAgentPolicy()
            {
            }

            static LsAgentPolicy()
            {
                // Each meta pairs the property name with its XML attribute name, type, a version
                // constant and an access type. Capability takes its allowed values from the
                // constants above and has no pattern.
                CapabilityMeta = new UcsPropertyMeta("Capability", "capability", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { CAPABILITY_HOST_NAME_CONFIG, CAPABILITY_L2_IF_CONFIG, CAPABILITY_L3_IF_CONFIG, CAPABILITY_STATES, CAPABILITY_STATS }, new string[] { "0-4294967295" });

                // The pattern allows up to 256 characters made of letters, digits, space and a
                // fixed set of punctuation.
                DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });

                DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

                ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { MODE_FULL, MODE_NO_AGENT, MODE_READ_ONLY }, new string[] { "0-4294967295" });

                // Name has the Naming access type and a pattern of 1 to 16 letters, digits, '-',
                // '.', ':' or '_'.
                NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });

                // PolicyLevel and PolicyOwner carry a different version constant than most
                // properties, and PolicyLevel is typed uint to match its field.
                PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

                PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });

                RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

                SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

                StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

                // Meta binds the class to the lsAgentPolicy element and the rn template
                // agent-policy-[Name], lists the same privileges as AccessPrivilege and holds the
                // ten property metas; childAction and intId have none.
                Meta = new UcsMoMeta("LsAgentPolicy", "lsAgentPolicy", "agent-policy-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "ls-config-policy", "ls-server-policy" }, new UcsPropertyMeta[] {CapabilityMeta, DescrMeta, DnMeta, ModeMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta});
            }
        }
}

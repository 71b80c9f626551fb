/*
 * Models the memory RAS configuration BIOS setting as an XML-backed managed object with one
 * writable string setting, vpSelectMemoryRASConfiguration, and read-only fields filled from XML.
 * LoadFromXml copies attributes straight into the fields and recursively loads any child elements.
 * Setters mark changes in dirtyMask0, and WriteXml uses that mask so a DirtyOnly write carries
 * only modified attributes. MarkDirty sets all bits so the next DirtyOnly write behaves like a
 * full one. Static metadata describes the attributes, their allowed values and the privileges for
 * the object.
 */
using System.Xml;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    public class BiosVfSelectMemoryRASConfiguration : FenvezoManagedObject
    {
        /// <summary>
        /// These masks hide the base-class constants of the same names, and bit 0x20 is reused here
        /// for this class's own setting.
        /// </summary>
        private new const uint FLD_MASK0_CHILDACTION = 0x10U;
        private new const uint FLD_MASK0_VPSELECTMEMORYRASCONFIGURATION = 0x20U;
        /// <summary>
        /// 0x3f is the OR of bits 0x1 through 0x20: dn, rn, status, extra attributes, childAction
        /// and the RAS setting.
        /// </summary>
        private new const uint FLD_MASK0 = 0x3fU;
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public const string VP_SELECT_MEMORY_RASCONFIGURATION_LOCKSTEP = "lockstep";
        public const string VP_SELECT_MEMORY_RASCONFIGURATION_MAXIMUM_PERFORMANCE = "maximum-performance";
        public const string VP_SELECT_MEMORY_RASCONFIGURATION_MIRRORING = "mirroring";
        public const string VP_SELECT_MEMORY_RASCONFIGURATION_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SELECT_MEMORY_RASCONFIGURATION_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_SELECT_MEMORY_RASCONFIGURATION_SPARING = "sparing";
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Sacl accepts up to five comma-joined items from none, del, mod, addchild and cascade,
        /// for example "none" or "addchild,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status may hold up to four comma-joined values from removed, created, modified and
        /// deleted, such as "deleted".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "no", "yes" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The six allowed values are exactly the strings of the
        /// VP_SELECT_MEMORY_RASCONFIGURATION_* constants above.
        /// </summary>
        public static readonly UcsPropertyMeta VpSelectMemoryRASConfigurationMeta = new UcsPropertyMeta("VpSelectMemoryRASConfiguration", "vpSelectMemoryRASConfiguration", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] { "lockstep", "maximum-performance", "mirroring", "platform-default", "platform-recommended", "sparing" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn string "SelectMemory-RAS-configuration" must stay equal to what MakeRn returns,
        /// and the privilege list must stay equal to AccessPrivilege; each is a separate literal.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfSelectMemoryRASConfiguration", "biosVfSelectMemoryRASConfiguration", "SelectMemory-RAS-configuration", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpSelectMemoryRASConfigurationMeta }
        );

        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        /// <summary>
        /// MarkDirty assigns the whole mask rather than OR-ing, so 0x3f &amp; 0x20 is non-zero and
        /// the RAS setting is always included in the next DirtyOnly write.
        /// </summary>
        private string vpSelectMemoryRASConfiguration;public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        #region Properties

        /// <summary>
        /// ChildAction is internal, yet its setter still sets bit 0x10, so childAction is included
        /// in a DirtyOnly write.
        /// </summary>
        protected internal  string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

#region PropAcl Property
        
        /// <summary>
        /// These three getters have no setters and no dirty bit; only LoadFromXml sets the values,
        /// and only the All option writes them out.
        /// </summary>
        public  ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }
#endregion

#region Sacl Property
        
        public  string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
#endregion

#region SupportedByDefault Property
        
        public  string SupportedByDefault
        {
            get
            {
                return this.supportedByDefault;
            }
        }
#endregion

#region VpSelectMemoryRASConfiguration Property
        
        public  string VpSelectMemoryRASConfiguration
        {
            get
            {
                return this.vpSelectMemoryRASConfiguration;
            }

            set
            {
                // Each assignment sets bit 0x20, even when the new value equals the old one, and
                // an earlier ChildAction mark remains: both setters together leave 0x10 | 0x20 =
                // 0x30.
                this.dirtyMask0 |= FLD_MASK0_VPSELECTMEMORYRASCONFIGURATION;
                this.vpSelectMemoryRASConfiguration = value;
            }
        }
#endregion
#endregion
#region Child AddChild() Methods

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and the child list is
        /// left unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
#endregion
        #region Constructors

        public BiosVfSelectMemoryRASConfiguration()
        { }

        #endregion

        #region Methods

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses biosVfSelectMemoryRASConfiguration as the element name and passes the option
            // through unchanged.
            WriteXml(w, "biosVfSelectMemoryRASConfiguration", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under DirtyOnly, a clean object is skipped entirely, including its children, because
            // childWriteXml is never reached.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each guard of this form writes the attribute for any option other than DirtyOnly;
            // under DirtyOnly it needs the matching bit in dirtyMask0.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1U) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // Only the All option writes propAcl, sacl and supportedByDefault, since they have no
            // dirty bit to test.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2U) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4U) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedByDefault", supportedByDefault);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VPSELECTMEMORYRASCONFIGURATION) != 0)
            {
                w.WriteAttributeString("vpSelectMemoryRASConfiguration", vpSelectMemoryRASConfiguration);
            }
            // Bit 0x8 covers every extra attribute at once. Keys stored as "NewAttr" by
            // LoadFromXml are written back as "newAttr" through FirstCharLower.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8U) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Child elements follow the attributes because XmlWriter does not allow attributes
            // after content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before the attribute loop, because IsEmptyElement is false once the
            // reader sits on an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        // Values are stored in the fields without going through the setters, so a
                        // freshly loaded object has no dirty bits set.
                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }

                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }

                        case "propAcl":
                            {
                                // An invalid or out-of-range number makes XmlConvert.ToUInt64
                                // throw, and the catch keeps the raw text as an extra property
                                // instead.
                                propAcl = XmlConvert.ToUInt64(r.Value);
                                break;
                            }

                        case "rn":
                            {
                                rn = r.Value;
                                break;
                            }

                        case "sacl":
                            {
                                sacl = r.Value;
                                break;
                            }

                        case "status":
                            {
                                status = r.Value;
                                break;
                            }

                        case "supportedByDefault":
                            {
                                supportedByDefault = r.Value;
                                break;
                            }

                        case "vpSelectMemoryRASConfiguration":
                            {
                                vpSelectMemoryRASConfiguration = r.Value;
                                break;
                            }

                        // Unrecognised attributes are kept under a key with the first letter
                        // uppercased, so that WriteXml can send them back out.
                        default:
                            {
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }

                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no end tag, so continuing to read would run into sibling
            // nodes.
            if (empty)
            {
                return;
            }
            while (r.Read())
            {
                // The loop stops at this element's end tag; a child that follows this pattern has
                // already consumed its own end tag when its LoadFromXml returns.
                if (r.NodeType == XmlNodeType.EndElement) return; else if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the child type from the element name, and the child
                    // loads with the same handle as its parent.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed relative name "SelectMemory-RAS-configuration", which has no variable
        /// part.
        /// </summary>
        public static string MakeRn()
        {
            string dn = "";
            dn = dn + "SelectMemory-RAS-configuration";
            return dn;
        }


        #endregion
    }
}

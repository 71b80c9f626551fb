/*
 * Models the memory scrub BIOS setting as a managed object that is read from and written to XML,
 * with two writable string settings, vpDemandScrub and vpPatrolScrub, plus read-only fields filled
 * from XML. LoadFromXml copies attributes straight into the fields and builds child objects
 * recursively. The property setters record each change as a bit in dirtyMask0. WriteXml reads that
 * mask so that a DirtyOnly write sends only changed attributes, and MarkDirty sets every bit to
 * force a full write. The static metadata lists the same attributes, their allowed values and the
 * privileges for the object.
 */
using System.Xml;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    public class BiosVfScrubPolicies : FenvezoManagedObject
    {
        /// <summary>
        /// The new modifier hides same-named base constants, so these masks are the ones used
        /// inside this class; WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 as literals for dn, rn,
        /// status and the extra attributes.
        /// </summary>
        private new const uint FLD_MASK0_CHILDACTION = 0x10U;
        private new const uint FLD_MASK0_VPDEMANDSCRUB = 0x20U;
        private new const uint FLD_MASK0_VPPATROLSCRUB = 0x40U;
        /// <summary>
        /// 0x7f is the OR of bits 0x1 through 0x40, which covers every bit WriteXml tests.
        /// </summary>
        private new const uint FLD_MASK0 = 0x7fU;
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public const string VP_DEMAND_SCRUB_DISABLED = "disabled";
        public const string VP_DEMAND_SCRUB_ENABLED = "enabled";
        public const string VP_DEMAND_SCRUB_PLATFORM_DEFAULT = "platform-default";
        public const string VP_DEMAND_SCRUB_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_PATROL_SCRUB_DISABLED = "disabled";
        public const string VP_PATROL_SCRUB_ENABLED = "enabled";
        public const string VP_PATROL_SCRUB_PLATFORM_DEFAULT = "platform-default";
        public const string VP_PATROL_SCRUB_PLATFORM_RECOMMENDED = "platform-recommended";
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The Sacl pattern accepts up to five comma-joined items from none, del, mod, addchild and
        /// cascade; "del,mod" matches as "del," followed by "mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The status pattern allows up to four comma-joined values from removed, created, modified
        /// and deleted, such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "no", "yes" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The allowed values here are the strings of the VP_DEMAND_SCRUB_* constants;
        /// vpPatrolScrub uses the same four strings.
        /// </summary>
        public static readonly UcsPropertyMeta VpDemandScrubMeta = new UcsPropertyMeta("VpDemandScrub", "vpDemandScrub", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] { "disabled", "enabled", "platform-default", "platform-recommended" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VpPatrolScrubMeta = new UcsPropertyMeta("VpPatrolScrub", "vpPatrolScrub", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] { "disabled", "enabled", "platform-default", "platform-recommended" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The third argument "Scrub-Policies" is the same string MakeRn returns, and the privilege
        /// list repeats AccessPrivilege below; neither is built from the other, so a change to one
        /// must be copied to the other by hand.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfScrubPolicies", "biosVfScrubPolicies", "Scrub-Policies", _VersionMeta.Version222c, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpDemandScrubMeta, VpPatrolScrubMeta }
        );

        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpDemandScrub;
        /// <summary>
        /// MarkDirty overwrites dirtyMask0 rather than OR-ing into it, so every masked test in
        /// WriteXml then passes; for example 0x7f &amp; 0x40 is 0x40, so vpPatrolScrub is written.
        /// </summary>
        private string vpPatrolScrub;public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        #region Properties

        /// <summary>
        /// ChildAction is not public, but its setter still sets bit 0x10, so a DirtyOnly write
        /// includes childAction.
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
        /// PropAcl, Sacl and SupportedByDefault have no setter and no dirty bit; only LoadFromXml
        /// fills them, and only the All option writes them.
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

#region VpDemandScrub Property
        
        public  string VpDemandScrub
        {
            get
            {
                return this.vpDemandScrub;
            }

            set
            {
                // Any assignment marks the field, even one that repeats the current value. The OR
                // keeps earlier marks, so setting VpDemandScrub and then VpPatrolScrub leaves 0x20
                // | 0x40 = 0x60 set.
                this.dirtyMask0 |= FLD_MASK0_VPDEMANDSCRUB;
                this.vpDemandScrub = value;
            }
        }
#endregion

#region VpPatrolScrub Property
        
        public  string VpPatrolScrub
        {
            get
            {
                return this.vpPatrolScrub;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_VPPATROLSCRUB;
                this.vpPatrolScrub = value;
            }
        }
#endregion
#endregion
#region Child AddChild() Methods

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not a UcsBase, and then nothing
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
#endregion
        #region Constructors

        public BiosVfScrubPolicies()
        { }

        #endregion

        #region Methods

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates to the overload below, using biosVfScrubPolicies as the element name.
            WriteXml(w, "biosVfScrubPolicies", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In DirtyOnly mode, an object that fails the IsDirty check writes nothing at all: no
            // start tag, no attributes and no children.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each guard of this form passes for any option except DirtyOnly; under DirtyOnly it
            // passes only when that attribute's bit is set in dirtyMask0.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1U) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // Read-only attributes are written only for the All option, so a DirtyOnly write never
            // includes them.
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
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VPDEMANDSCRUB) != 0)
            {
                w.WriteAttributeString("vpDemandScrub", vpDemandScrub);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VPPATROLSCRUB) != 0)
            {
                w.WriteAttributeString("vpPatrolScrub", vpPatrolScrub);
            }
            // Bit 0x8 gates all extra attributes together. Their keys were stored with the first
            // letter uppercased, and FirstCharLower turns them back, so an attribute read as
            // "newAttr" and stored as "NewAttr" is written as "newAttr".
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8U) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes because XmlWriter rejects an attribute
            // once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element; after
            // MoveToNextAttribute moves onto an attribute, the property returns false.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        // Fields are assigned directly instead of through the setters, so loading
                        // sets no dirty bits.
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
                                // XmlConvert.ToUInt64 throws on text that is not a valid unsigned
                                // 64-bit number; the catch below then stores the raw text as an
                                // extra property instead of ending the load.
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

                        case "vpDemandScrub":
                            {
                                vpDemandScrub = r.Value;
                                break;
                            }

                        case "vpPatrolScrub":
                            {
                                vpPatrolScrub = r.Value;
                                break;
                            }

                        // Attribute names not listed above are kept under a key with the first
                        // letter uppercased, so that WriteXml can send them back.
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
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the next sibling.
            if (empty)
            {
                return;
            }
            while (r.Read())
            {
                // Returning on the first EndElement works because a child that follows this same
                // pattern reads through to its own end tag before control comes back here.
                if (r.NodeType == XmlNodeType.EndElement) return; else if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child type from the element name. The child is added
                    // to the list before it loads, and it gets the same handle as this object.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed relative name "Scrub-Policies"; there are no arguments because the
        /// name has no variable part.
        /// </summary>
        public static string MakeRn()
        {
            string dn = "";
            dn = dn + "Scrub-Policies";
            return dn;
        }


        #endregion
    }
}

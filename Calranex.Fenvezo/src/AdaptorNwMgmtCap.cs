/*
 * Holds one adaptor network management capability object, under the fixed relative name nw-mgmt,
 * as six string properties: api, childAction, mgmtTransport, mode, operPowerRequirement and
 * rebootActionOnDestructive. Each setter records its change as a bit in dirtyMask0. WriteXml uses
 * those bits so the Dirty option emits only changed attributes, while other options emit all of
 * them. LoadFromXml copies attributes straight into the fields, leaves the mask alone, keeps
 * unrecognised attributes in xtraProperty, and builds child objects through ClassFactory. The
 * public string constants list the values each property's meta declares as allowed.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// VMgmt Interface Cap class
    /// </summary>
    public class AdaptorNwMgmtCap : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed api values, repeated in ApiMeta's value list. The Api setter does not check
        /// against them.
        /// </summary>
        public const string API_MENLO = "menlo";

        public const string API_NONE = "none";

        public const string API_PALO = "palo";

        /// <summary>
        /// Allowed mgmtTransport values, listed in MgmtTransportMeta.
        /// </summary>
        public const string MGMT_TRANSPORT_L2 = "L2";

        public const string MGMT_TRANSPORT_L3 = "L3";

        /// <summary>
        /// Allowed mode values, listed in ModeMeta.
        /// </summary>
        public const string MODE_FULL = "full";

        public const string MODE_PARTIAL = "partial";

        /// <summary>
        /// Allowed operPowerRequirement values, listed in OperPowerRequirementMeta. Several share
        /// strings with other groups, for example "none" and "full".
        /// </summary>
        public const string OPER_POWER_REQUIREMENT_FULL = "full";

        public const string OPER_POWER_REQUIREMENT_NONE = "none";

        public const string OPER_POWER_REQUIREMENT_STANDBY = "standby";

        /// <summary>
        /// Allowed rebootActionOnDestructive values, listed in RebootActionOnDestructiveMeta.
        /// </summary>
        public const string REBOOT_ACTION_ON_DESTRUCTIVE_ADAPTOR = "adaptor";

        public const string REBOOT_ACTION_ON_DESTRUCTIVE_HOST = "host";

        public const string REBOOT_ACTION_ON_DESTRUCTIVE_NONE = "none";

        /// <summary>
        /// Bits 0x10 through 0x200 mark this class's own fields, one bit each. WriteXml tests the
        /// lower bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_API                                 = 0x10;
        private const uint FLD_MASK0_CHILDACTION                         = 0x20;
        private const uint FLD_MASK0_MGMTTRANSPORT                       = 0x40;
        private const uint FLD_MASK0_MODE                                = 0x80;
        private const uint FLD_MASK0_OPERPOWERREQUIREMENT                = 0x100;
        private const uint FLD_MASK0_REBOOTACTIONONDESTRUCTIVE           = 0x200;

        /// <summary>
        /// Union of every dirty bit: 0x3ff covers 0x1 through 0x200, so MarkDirty flags the six
        /// fields together with dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 0x3ff;

        /// <summary>
        /// The fifth argument marks the property read-write. The value list gives the allowed
        /// strings, and the trailing range entry is the same one every string property here uses.
        /// </summary>
        public static readonly UcsPropertyMeta ApiMeta = new UcsPropertyMeta("Api", "api", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {API_MENLO, API_NONE, API_PALO,}, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are read-only and carry 0x0 and 0x100 in place of nulls.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta MgmtTransportMeta = new UcsPropertyMeta("MgmtTransport", "mgmtTransport", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {MGMT_TRANSPORT_L2, MGMT_TRANSPORT_L3,}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {MODE_FULL, MODE_PARTIAL,}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OperPowerRequirementMeta = new UcsPropertyMeta("OperPowerRequirement", "operPowerRequirement", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {OPER_POWER_REQUIREMENT_FULL, OPER_POWER_REQUIREMENT_NONE, OPER_POWER_REQUIREMENT_STANDBY,}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RebootActionOnDestructiveMeta = new UcsPropertyMeta("RebootActionOnDestructive", "rebootActionOnDestructive", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {REBOOT_ACTION_ON_DESTRUCTIVE_ADAPTOR, REBOOT_ACTION_ON_DESTRUCTIVE_HOST, REBOOT_ACTION_ON_DESTRUCTIVE_NONE,}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Sacl carries a later version constant than the rest. Its pattern allows up to five
        /// comma-separated flags from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The status pattern allows up to four comma-separated flags from removed, created,
        /// modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the XML element name adaptorNwMgmtCap to the relative name nw-mgmt, the string
        /// MakeRn returns, and lists all nine property metas alphabetically.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorNwMgmtCap", "adaptorNwMgmtCap", "nw-mgmt", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" },
                new UcsPropertyMeta[] {
                            AdaptorNwMgmtCap.ApiMeta,
                            AdaptorNwMgmtCap.DnMeta,
                            AdaptorNwMgmtCap.MgmtTransportMeta,
                            AdaptorNwMgmtCap.ModeMeta,
                            AdaptorNwMgmtCap.OperPowerRequirementMeta,
                            AdaptorNwMgmtCap.RebootActionOnDestructiveMeta,
                            AdaptorNwMgmtCap.RnMeta,
                            AdaptorNwMgmtCap.SaclMeta,
                            AdaptorNwMgmtCap.StatusMeta
                        });

        /// <summary>
        /// Backing fields. Setters mark bits, but LoadFromXml writes these fields directly, so
        /// values read from XML stay clean.
        /// </summary>
        private string api;
        private String childAction;
        private string mgmtTransport;
        private string mode;
        private string operPowerRequirement;
        private string rebootActionOnDestructive;
        private String sacl;

        #region Property Methods

        public string Api
        {
            get
            {
                return this.api;
            }
            set
            {
                // The OR keeps earlier bits set. The new value is stored without any check against
                // the API_ constants.
                this.dirtyMask0 |= AdaptorNwMgmtCap.FLD_MASK0_API;
                this.api = value;
            }
        }

        /// <summary>
        /// Not public, unlike the other setters here, but assignment still sets a dirty bit, so
        /// childAction then appears in Dirty output.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= AdaptorNwMgmtCap.FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string MgmtTransport
        {
            get
            {
                return this.mgmtTransport;
            }
            set
            {
                this.dirtyMask0 |= AdaptorNwMgmtCap.FLD_MASK0_MGMTTRANSPORT;
                this.mgmtTransport = value;
            }
        }

        public string Mode
        {
            get
            {
                return this.mode;
            }
            set
            {
                this.dirtyMask0 |= AdaptorNwMgmtCap.FLD_MASK0_MODE;
                this.mode = value;
            }
        }

        public string OperPowerRequirement
        {
            get
            {
                return this.operPowerRequirement;
            }
            set
            {
                this.dirtyMask0 |= AdaptorNwMgmtCap.FLD_MASK0_OPERPOWERREQUIREMENT;
                this.operPowerRequirement = value;
            }
        }

        public string RebootActionOnDestructive
        {
            get
            {
                return this.rebootActionOnDestructive;
            }
            set
            {
                this.dirtyMask0 |= AdaptorNwMgmtCap.FLD_MASK0_REBOOTACTIONONDESTRUCTIVE;
                this.rebootActionOnDestructive = value;
            }
        }

        /// <summary>
        /// Has no setter and no dirty bit. The value comes only from LoadFromXml.
        /// </summary>
        public String Sacl
        {
            get { return this.sacl; }
        }

        #endregion

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        #region Methods
        public override void MarkDirty()
        {
            // Overwrites the mask instead of ORing into it, so every attribute counts as changed
            // for the next Dirty write.
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses the class's XML element name as the tag. The other overload lets a caller pick
            // a different tag.
            WriteXml(w, "adaptorNwMgmtCap", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, an unchanged object produces no element at all, and its children are
            // skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
                // Example: assigning Api and then Mode leaves the mask at 0x10 | 0x80 = 0x90, so
                // Dirty writes only the api and mode attributes, followed by children.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_API) != 0)
                {
                    w.WriteAttributeString("api", this.api);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MGMTTRANSPORT) != 0)
                {
                    w.WriteAttributeString("mgmtTransport", this.mgmtTransport);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODE) != 0)
                {
                    w.WriteAttributeString("mode", this.mode);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OPERPOWERREQUIREMENT) != 0)
                {
                    w.WriteAttributeString("operPowerRequirement", this.operPowerRequirement);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REBOOTACTIONONDESTRUCTIVE) != 0)
                {
                    w.WriteAttributeString("rebootActionOnDestructive", this.rebootActionOnDestructive);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                // Sacl depends on no dirty bit and is written only when the option is Default.
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
                {
                    w.WriteAttributeString("status", this.status);
                }
                // All extra properties share bit 0x8, and each key's first letter is lowered when
                // written.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
                {
                    foreach (string key in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                    }
                }
            // Children are written inside this element before it is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Read before MoveToNextAttribute, because IsEmptyElement returns false once the
            // reader is positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "api" :
                            // Every known attribute here is a plain string copy with no conversion
                            // or check. For example, mode="other" is stored as is, even though it
                            // matches neither MODE_FULL nor MODE_PARTIAL.
                            api = r.Value;
                            break;
                        case "childAction" :
                            childAction = r.Value;
                            break;
                        case "dn" :
                            dn = r.Value;
                            break;
                        case "mgmtTransport" :
                            mgmtTransport = r.Value;
                            break;
                        case "mode" :
                            mode = r.Value;
                            break;
                        case "operPowerRequirement" :
                            operPowerRequirement = r.Value;
                            break;
                        case "rebootActionOnDestructive" :
                            rebootActionOnDestructive = r.Value;
                            break;
                        case "rn" :
                            rn = r.Value;
                            break;
                        case "sacl" :
                            sacl = r.Value;
                            break;
                        case "status" :
                            status = r.Value;
                            break;

                        default:
                            // Unrecognised attributes are kept with a capitalised first letter.
                            // WriteXml lowers that letter when writing them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading stops here.
            if (isEmpty) return;
            while (r.Read())
            {
                 if (r.NodeType == XmlNodeType.EndElement)
                     return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class to create. The child is added before it
                    // loads, and it reads through its own end tag, so the next EndElement seen
                    // here belongs to this element.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // The fixed relative name, also given in Meta.
            return "nw-mgmt";
        }

        #endregion

        /// <summary>
        /// The same privilege list Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"read-only"};
    }
}

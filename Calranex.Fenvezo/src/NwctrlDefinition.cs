/*
 * Represents a network-control policy object that is filled from XML, edited through properties
 * and written back to XML. Each writable property setter sets a bit in dirtyMask0. Under the Dirty
 * option, WriteXml checks those bits and emits only the changed attributes, plus dn, rn, status
 * and extra properties when their low bits are set. LoadFromXml copies attributes straight into
 * the backing fields without touching the mask, sends unknown or unparsable attributes to
 * xtraProperty, and then loads child elements recursively through ClassFactory. The static
 * constructor builds the per-property metadata and the class-level Meta that describe names,
 * types, access, allowed values and patterns.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class NwctrlDefinition : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed string values for the enumerated properties; each group matches the value list
        /// given to the corresponding UcsPropertyMeta in the static constructor, and several groups
        /// share the same text "disabled" and "enabled".
        /// </summary>
        public const string CDP_DISABLED = "disabled";
        public const string CDP_ENABLED = "enabled";
        public const string INT_ID_NONE = "none";
        public const string LLDP_RECEIVE_DISABLED = "disabled";
        public const string LLDP_RECEIVE_ENABLED = "enabled";
        public const string LLDP_TRANSMIT_DISABLED = "disabled";
        public const string LLDP_TRANSMIT_ENABLED = "enabled";
        public const string MAC_REGISTER_MODE_ALL_HOST_VLANS = "all-host-vlans";
        public const string MAC_REGISTER_MODE_ONLY_NATIVE_VLAN = "only-native-vlan";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string UPLINK_FAIL_ACTION_LINK_DOWN = "link-down";
        public const string UPLINK_FAIL_ACTION_WARNING = "warning";
        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 have no named constants: WriteXml tests 1u for dn, 2u for rn,
        /// 4u for status and 8u for extra properties, so the named bits start at 4.
        /// </summary>
        private const uint FLD_MASK0_CDP = (uint)1 << 4;
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 5;
        private const uint FLD_MASK0_DESCR = (uint)1 << 6;
        private const uint FLD_MASK0_LLDPRECEIVE = (uint)1 << 7;
        private const uint FLD_MASK0_LLDPTRANSMIT = (uint)1 << 8;
        private const uint FLD_MASK0_MACREGISTERMODE = (uint)1 << 9;
        private const uint FLD_MASK0_NAME = (uint)1 << 10;
        private const uint FLD_MASK0_POLICYOWNER = (uint)1 << 11;
        private const uint FLD_MASK0_UPLINKFAILACTION = (uint)1 << 12;
        /// <summary>
        /// Union of the thirteen bits 0 through 12, which is 8191 (0x1FFF); MarkDirty assigns it so
        /// that a Dirty write emits every attribute guarded by the mask.
        /// </summary>
        private const uint FLD_MASK0 = 1u | 2u | 4u | 8u | FLD_MASK0_CDP | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_LLDPRECEIVE | FLD_MASK0_LLDPTRANSMIT | FLD_MASK0_MACREGISTERMODE | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_UPLINKFAILACTION;

        /// <summary>
        /// These fields start null and are assigned in the static constructor, which runs before
        /// any outside access to a static member, so callers always see them filled.
        /// </summary>
        public static readonly UcsPropertyMeta CdpMeta = null;
        public static readonly UcsPropertyMeta DescrMeta = null;
        public static readonly UcsPropertyMeta DnMeta = null;
        public static readonly UcsPropertyMeta LldpReceiveMeta = null;
        public static readonly UcsPropertyMeta LldpTransmitMeta = null;
        public static readonly UcsPropertyMeta MacRegisterModeMeta = null;
        public static readonly UcsPropertyMeta NameMeta = null;
        public static readonly UcsPropertyMeta PolicyLevelMeta = null;
        public static readonly UcsPropertyMeta PolicyOwnerMeta = null;
        public static readonly UcsPropertyMeta PropAclMeta = null;
        public static readonly UcsPropertyMeta RnMeta = null;
        public static readonly UcsPropertyMeta SaclMeta = null;
        public static readonly UcsPropertyMeta StatusMeta = null;
        public static readonly UcsPropertyMeta UplinkFailActionMeta = null;

        public static readonly UcsMoMeta Meta = null;

        /// <summary>
        /// Holds the same three names as the array given to UcsMoMeta, but it is a separate array,
        /// so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "ls-network",
            "ls-network-policy",
            };

        /// <summary>
        /// Assigns rather than merges, so every mask-guarded attribute and the extra properties
        /// become eligible for the next Dirty write; intId, policyLevel, propAcl and sacl are not
        /// mask-guarded and stay out of it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Backing fields hold the raw attribute strings; the setters do not check them against the
        /// allowed values, so any string is stored and written back as is.
        /// </summary>
        string cdp = null;
        string childAction = null;
        string descr = null;
        string intId = null;
        string lldpReceive = null;
        string lldpTransmit = null;
        string macRegisterMode = null;
        string name = null;
        /// <summary>
        /// Numeric fields are set only by LoadFromXml through XmlConvert and stay 0 when the
        /// attribute is absent.
        /// </summary>
        uint policyLevel;
        string policyOwner = null;
        ulong propAcl;
        string sacl = null;
        string uplinkFailAction = null;

        public string Cdp
        {
            get
            {
                return cdp;
            }
            set
            {
                // The bit is set before storing and even when the value is unchanged, so assigning
                // any value makes cdp appear in the next Dirty write; setting Cdp alone gives a
                // mask of 16.
                dirtyMask0 |= FLD_MASK0_CDP;
                cdp = value;
            }
        }

        /// <summary>
        /// Visible only within the assembly and to subclasses, but its setter still marks bit 5 so
        /// that a Dirty write carries it.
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

        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// Has no setter: intId is filled only by LoadFromXml and is written back only under the
        /// All option.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return intId;
            }
        }

        public string LldpReceive
        {
            get
            {
                return lldpReceive;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_LLDPRECEIVE;
                lldpReceive = value;
            }
        }

        public string LldpTransmit
        {
            get
            {
                return lldpTransmit;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_LLDPTRANSMIT;
                lldpTransmit = value;
            }
        }

        public string MacRegisterMode
        {
            get
            {
                return macRegisterMode;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_MACREGISTERMODE;
                macRegisterMode = value;
            }
        }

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

        /// <summary>
        /// Read-only and set only while loading; if the attribute fails to parse, the field keeps
        /// its earlier value and the raw text goes to the extra properties.
        /// </summary>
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
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }

        /// <summary>
        /// Read-only and parsed as an unsigned 64-bit value when loading.
        /// </summary>
        public ulong PropAcl
        {
            get
            {
                return propAcl;
            }
        }

        /// <summary>
        /// Read-only and filled only from the sacl attribute; it is emitted only under the All
        /// option.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string UplinkFailAction
        {
            get
            {
                return uplinkFailAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_UPLINKFAILACTION;
                uplinkFailAction = value;
            }
        }

        /// <summary>
        /// The cast means an object that does not derive from UcsBase throws InvalidCastException;
        /// adding a child does not touch the dirty mask.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name nwctrlDefinition, which matches the XML name given to Meta.
            WriteXml(w, "nwctrlDefinition", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty reports as clean produces no element at all, so
            // its children are not written either.
            if (option == WriteXmlOption.Dirty && false == IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each writable attribute follows the same rule: it is always written unless the
            // option is Dirty, and under Dirty only when its bit is set. For example, after
            // setting only Descr, a Dirty write carries descr plus whatever bits 0 to 3 and the
            // children contribute.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CDP) != 0)
            {
                w.WriteAttributeString("cdp",
                cdp);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr",
                descr);
            }
            // dn is guarded by the unnamed bit 1u.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // Read-only attributes are written only under All, so both Dirty and any other option
            // omit them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", intId);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LLDPRECEIVE) != 0)
            {
                w.WriteAttributeString("lldpReceive",
                lldpReceive);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LLDPTRANSMIT) != 0)
            {
                w.WriteAttributeString("lldpTransmit",
                lldpTransmit);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MACREGISTERMODE) != 0)
            {
                w.WriteAttributeString("macRegisterMode", macRegisterMode);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name",
                name);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the number in invariant form, matching the XmlConvert.ToUInt32
                // parse in LoadFromXml.
                w.WriteAttributeString("policyLevel",
                XmlConvert.ToString(policyLevel));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
            {
                w.WriteAttributeString("policyOwner",
                policyOwner);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl",
                XmlConvert.ToString(propAcl));
            }
            // rn is guarded by the unnamed bit 2u.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            // status is guarded by the unnamed bit 4u.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_UPLINKFAILACTION) != 0)
            {
                w.WriteAttributeString("uplinkFailAction",
                uplinkFailAction);
            }
            // Extra attributes captured during loading are written together under bit 8, with
            // their first letter lowered again to undo the upper-casing applied when they were
            // stored.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after every attribute and before the end tag, because XmlWriter
            // needs attributes to come before child content.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed down to every child loaded below.
            SetHandle(handle);
            // Values go straight into the fields and bypass the setters, so loading leaves the
            // dirty mask as it was.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "cdp":
                            this.cdp = r.Value;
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
                        case "lldpReceive":
                            this.lldpReceive = r.Value;
                            break;
                        case "lldpTransmit":
                            this.lldpTransmit = r.Value;
                            break;
                        case "macRegisterMode":
                            this.macRegisterMode = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            // XmlConvert throws on non-numeric or out-of-range text such as "-1",
                            // which sends the value to the catch below before the field is
                            // assigned.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "propAcl":
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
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
                        case "uplinkFailAction":
                            this.uplinkFailAction = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept with their first letter upper-cased, so
                            // fooBar is stored as FooBar and WriteXml lowers it again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Parse failures are stored under the same key form, so a bad policyLevel
                    // value ends up as PolicyLevel in the extra properties.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // The loop stops at an end tag. Because each child's LoadFromXml consumes its own
            // subtree, as this one does, the EndElement reached here is this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Skips text, whitespace, comments and other non-element nodes between children.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child is added before it loads, so it stays in the collection even if its
                // LoadFromXml throws.
                UcsBase b0 = ClassFactory.CreateObject(r.Name);
                child.Add(b0);
                b0.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Builds the relative name from the naming property, so name "edge1" gives "nwctrl-edge1",
        /// following the "nwctrl-[Name]" pattern in Meta; the name is not checked against its
        /// pattern.
        /// </summary>
        public static string MakeRn(string name)
        {
            string dn = String.Format("nwctrl-{0}",
                name);
            return dn;
        }


        static NwctrlDefinition()
        {
            CdpMeta = new UcsPropertyMeta("Cdp", "cdp", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled" }, new string[] { "0-4294967295" });

            // Descr accepts 0 to 256 characters drawn from letters, digits, space and the listed
            // punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_LLDPTRANSMIT, null, new string[] {  }, new string[] { "0-4294967295" });

            LldpReceiveMeta = new UcsPropertyMeta("LldpReceive", "lldpReceive", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled" }, new string[] { "0-4294967295" });

            LldpTransmitMeta = new UcsPropertyMeta("LldpTransmit", "lldpTransmit", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled" }, new string[] { "0-4294967295" });

            MacRegisterModeMeta = new UcsPropertyMeta("MacRegisterMode", "macRegisterMode", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "all-host-vlans", "only-native-vlan" }, new string[] { "0-4294967295" });

            // Name is the naming property: 1 to 16 characters drawn from letters, digits, hyphen,
            // dot, colon and underscore.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });

            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" });

            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_LLDPTRANSMIT, null, new string[] {  }, new string[] { "0-4294967295" });

            // The pattern allows a comma-separated list of up to five tokens from none, del, mod,
            // addchild and cascade, and also matches an empty string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // Status allows a comma-separated list of up to four of removed, created, modified and
            // deleted, and also matches an empty string.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            UplinkFailActionMeta = new UcsPropertyMeta("UplinkFailAction", "uplinkFailAction", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "link-down", "warning" }, new string[] { "0-4294967295" });

            // Class metadata ties together the XML element name, the rn pattern that MakeRn
            // follows, a list holding DpsecMac, the privileges, and all fourteen property metas in
            // attribute order.
            Meta = new UcsMoMeta("NwctrlDefinition", "nwctrlDefinition", "nwctrl-[Name]", _VersionMeta.Version102d, UcsMoMeta.AccessType.ReadOnly, new string[] { "DpsecMac" }, new string[] { "admin", "ls-network", "ls-network-policy" }, new UcsPropertyMeta[] { CdpMeta, DescrMeta, DnMeta, LldpReceiveMeta, LldpTransmitMeta, MacRegisterModeMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, UplinkFailActionMeta });
        }
    }
}

/*
 * Models a dynamic virtual interface as a managed object that holds its attributes in typed
 * fields, describes each attribute with static metadata, and converts itself to and from an XML
 * element. The static constructor builds one UcsPropertyMeta per attribute, then a UcsMoMeta that
 * joins them under the relative-name pattern "sw-[PhSwitchId]vif-[VifId]". The few writable
 * properties set bits in dirtyMask0 when assigned, and WriteXml reads those bits when asked for
 * DirtyOnly output. LoadFromXml fills fields from attributes, keeps unknown or unparsable ones in
 * xtraProperty, and reads nested elements as children, which WriteXml later writes back after the
 * attributes.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    ///<summary>
    ///Dynamic vnic
    ///</summary>
    public class VmVif : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values listed in LinkStateMeta; LoadFromXml stores whatever string arrives, so
        /// these are not checked against incoming data here.
        /// </summary>
        public const string LINK_STATE_ADMIN_DOWN = "admin-down";
        public const string LINK_STATE_DOWN = "down";
        public const string LINK_STATE_ERROR = "error";
        public const string LINK_STATE_OFFLINE = "offline";
        public const string LINK_STATE_UNALLOCATED = "unallocated";
        public const string LINK_STATE_UNAVAILABLE = "unavailable";
        public const string LINK_STATE_UNKNOWN = "unknown";
        public const string LINK_STATE_UP = "up";

        /// <summary>
        /// Allowed values listed in OperStateMeta; like the link states, they are only recorded in
        /// metadata, not enforced by this class.
        /// </summary>
        public const string OPER_STATE_ACTIVE = "active";
        public const string OPER_STATE_ADMIN_DOWN = "admin-down";
        public const string OPER_STATE_ERROR = "error";
        public const string OPER_STATE_LINK_DOWN = "link-down";
        public const string OPER_STATE_PASSIVE = "passive";
        public const string OPER_STATE_UNKNOWN = "unknown";

        /// <summary>
        /// Allowed values for PhSwitchId, one of the two naming attributes; the public setter
        /// stores any string without checking it against this set.
        /// </summary>
        public const string PH_SWITCH_ID_A = "A";
        public const string PH_SWITCH_ID_B = "B";
        public const string PH_SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// Allowed values listed in VStatusMeta.
        /// </summary>
        public const string V_STATUS_OFFLINE = "offline";
        public const string V_STATUS_ONLINE = "online";
        public const string V_STATUS_UNKNOWN = "unknown";
        /// <summary>
        /// One metadata object per XML attribute; all are static readonly and stay null until the
        /// static constructor runs, which happens before any member of the class is used.
        /// </summary>
        public static readonly UcsPropertyMeta AdpVifIdMeta;

        public static readonly UcsPropertyMeta CookieMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta LinkStateMeta;

        public static readonly UcsPropertyMeta OperStateMeta;

        public static readonly UcsPropertyMeta PhSwitchIdMeta;

        public static readonly UcsPropertyMeta PhsAccessAggrPortIdMeta;

        public static readonly UcsPropertyMeta PhsAccessCardIdMeta;

        public static readonly UcsPropertyMeta PhsAccessPortIdMeta;

        public static readonly UcsPropertyMeta PhsBorderAggrPortIdMeta;

        public static readonly UcsPropertyMeta PhsBorderCardIdMeta;

        public static readonly UcsPropertyMeta PhsBorderPortIdMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StateQualMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta StatusChangeTsMeta;

        public static readonly UcsPropertyMeta VStatusMeta;

        public static readonly UcsPropertyMeta VcDnMeta;

        public static readonly UcsPropertyMeta VifIdMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Holds the same single privilege that the static constructor passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        /// <summary>
        /// Bits 4 to 6 of dirtyMask0 flag the three settable fields declared in this class; the
        /// other masks WriteXml tests (dn, rn, status, extra properties) are not declared in this
        /// class.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1u << 4;

        private const uint FLD_MASK0_PHSWITCHID = (uint)1u << 5;

        private const uint FLD_MASK0_VIFID = (uint)1u << 6;

        /// <summary>
        /// 0x7f sets bits 0 through 6 (1+2+4+8+16+32+64 = 127), so it covers the three masks above
        /// plus the four lower bits.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x7fu;

        /// <summary>
        /// Numeric fields start at 0 and string fields at null until LoadFromXml or a setter
        /// assigns them.
        /// </summary>
        private uint adpVifId;

        private string childAction;

        private uint cookie;

        private string linkState;

        private string operState;

        private string phSwitchId;

        private uint phsAccessAggrPortId;

        private uint phsAccessCardId;

        private uint phsAccessPortId;

        private uint phsBorderAggrPortId;

        private uint phsBorderCardId;

        private uint phsBorderPortId;

        private string sacl;

        private string stateQual;

        private string statusChangeTs;

        private string vStatus;

        private string vcDn;

        private uint vifId;

        /// <summary>
        /// Builds every property meta before Meta, because Meta's property array reads these static
        /// fields and would otherwise capture nulls. Each property's last argument is
        /// "0-4294967295", the full range of uint.
        /// </summary>
        static VmVif()
        {
            AdpVifIdMeta = new UcsPropertyMeta("AdpVifId", "adpVifId", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            CookieMeta = new UcsPropertyMeta("Cookie", "cookie", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
            LinkStateMeta = new UcsPropertyMeta("LinkState", "linkState", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { LINK_STATE_ADMIN_DOWN, LINK_STATE_DOWN, LINK_STATE_ERROR, LINK_STATE_OFFLINE, LINK_STATE_UNALLOCATED, LINK_STATE_UNAVAILABLE, LINK_STATE_UNKNOWN, LINK_STATE_UP },
                new string[] { "0-4294967295" });
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { OPER_STATE_ACTIVE, OPER_STATE_ADMIN_DOWN, OPER_STATE_ERROR, OPER_STATE_LINK_DOWN, OPER_STATE_PASSIVE, OPER_STATE_UNKNOWN },
                new string[] { "0-4294967295" });
            // PhSwitchId and VifId are the only properties marked Naming, matching the two
            // placeholders in Meta's rn pattern and the two arguments of MakeRn.
            PhSwitchIdMeta = new UcsPropertyMeta("PhSwitchId", "phSwitchId", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null,
                new string[] { PH_SWITCH_ID_A, PH_SWITCH_ID_B, PH_SWITCH_ID_NONE },
                new string[] { "0-4294967295" });
            PhsAccessAggrPortIdMeta = new UcsPropertyMeta("PhsAccessAggrPortId", "phsAccessAggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            PhsAccessCardIdMeta = new UcsPropertyMeta("PhsAccessCardId", "phsAccessCardId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            PhsAccessPortIdMeta = new UcsPropertyMeta("PhsAccessPortId", "phsAccessPortId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            PhsBorderAggrPortIdMeta = new UcsPropertyMeta("PhsBorderAggrPortId", "phsBorderAggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            PhsBorderCardIdMeta = new UcsPropertyMeta("PhsBorderCardId", "phsBorderCardId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            PhsBorderPortIdMeta = new UcsPropertyMeta("PhsBorderPortId", "phsBorderPortId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
            // The pattern accepts zero to five keywords from none, del, mod, addchild and cascade,
            // separated by commas, e.g. "del,mod,cascade"; an empty string also matches, since
            // both groups may occur zero times.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            StateQualMeta = new UcsPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] { }, new string[] { "0-4294967295" });
            // Status is the only property marked ReadWrite; its pattern allows up to four
            // comma-separated words from removed, created, modified and deleted, e.g.
            // "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // The pattern expects a four-digit year, two-digit month, day, hour, minute and second
            // with a "T" between date and time, and an optional dot followed by exactly three
            // digits.
            StatusChangeTsMeta = new UcsPropertyMeta("StatusChangeTs", "statusChangeTs", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] { }, new string[] { "0-4294967295" });
            VStatusMeta = new UcsPropertyMeta("VStatus", "vStatus", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { V_STATUS_OFFLINE, V_STATUS_ONLINE, V_STATUS_UNKNOWN },
                new string[] { "0-4294967295" });
            VcDnMeta = new UcsPropertyMeta("VcDn", "vcDn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
            VifIdMeta = new UcsPropertyMeta("VifId", "vifId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

            // Ties the class to element name "vmVif", the rn pattern filled from the naming
            // properties, one permitted child class name ("FaultInst"), the "admin" privilege and
            // all twenty property metas.
            Meta = new UcsMoMeta("VmVif", "vmVif", "sw-[PhSwitchId]vif-[VifId]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly,
                new string[] { "FaultInst" },
                new string[] { "admin" },
                new UcsPropertyMeta[] {
                    AdpVifIdMeta, CookieMeta, DnMeta, LinkStateMeta, OperStateMeta, PhSwitchIdMeta,
                    PhsAccessAggrPortIdMeta, PhsAccessCardIdMeta, PhsAccessPortIdMeta, PhsBorderAggrPortIdMeta,
                    PhsBorderCardIdMeta, PhsBorderPortIdMeta, RnMeta, SaclMeta, StateQualMeta, StatusMeta,
                    StatusChangeTsMeta, VStatusMeta, VcDnMeta, VifIdMeta });
        }

        /// <summary>
        /// Assigns the full mask rather than OR-ing it, so afterwards every attribute guarded by
        /// one of bits 0 to 6 is written when WriteXml runs in DirtyOnly mode.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only: there is no setter, so the value only changes through LoadFromXml.
        /// </summary>
        public uint AdpVifId
        {
            get { return this.adpVifId; }
        }

        /// <summary>
        /// Setting this flags bit 4, which makes WriteXml include childAction in DirtyOnly output.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public uint Cookie
        {
            get { return this.cookie; }
        }

        public string LinkState
        {
            get { return this.linkState; }
        }

        public string OperState
        {
            get { return this.operState; }
        }

        /// <summary>
        /// Setting this flags bit 5 only; dn and rn are not recomputed here, so a caller who
        /// changes the naming values must rebuild them, e.g. with MakeRn.
        /// </summary>
        public string PhSwitchId
        {
            get { return this.phSwitchId; }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_PHSWITCHID;
                this.phSwitchId = value;
            }
        }

        public uint PhsAccessAggrPortId
        {
            get { return this.phsAccessAggrPortId; }
        }

        public uint PhsAccessCardId
        {
            get { return this.phsAccessCardId; }
        }

        public uint PhsAccessPortId
        {
            get { return this.phsAccessPortId; }
        }

        public uint PhsBorderAggrPortId
        {
            get { return this.phsBorderAggrPortId; }
        }

        public uint PhsBorderCardId
        {
            get { return this.phsBorderCardId; }
        }

        public uint PhsBorderPortId
        {
            get { return this.phsBorderPortId; }
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        public string StateQual
        {
            get { return this.stateQual; }
        }

        public string StatusChangeTs
        {
            get { return this.statusChangeTs; }
        }

        public string VStatus
        {
            get { return this.vStatus; }
        }

        public string VcDn
        {
            get { return this.vcDn; }
        }

        /// <summary>
        ///Vif instance number
        /// </summary>
        public uint VifId
        {
            get { return this.vifId; }

            // Flags bit 6 so a DirtyOnly write includes vifId; like PhSwitchId, this does not
            // refresh dn or rn.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VIFID;
                this.vifId = value;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException for any object that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses "vmVif" as the element name, the same name Meta registers for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "vmVif", option);
        }

        /// <summary>
        /// Default writes every attribute; DirtyOnly writes only attributes whose dirty bit is set;
        /// any other option writes only the settable and naming attributes (childAction, dn,
        /// phSwitchId, rn, status, vifId and extras) and skips the read-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // When nothing is dirty, no element is written at all, so children are skipped as
            // well.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Read-only attributes such as this one appear only in Default mode, never in
            // DirtyOnly or any other option.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("adpVifId", XmlConvert.ToString(this.adpVifId));
            if (option != WriteXmlOption.DirtyOnly
                || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("cookie", XmlConvert.ToString(this.cookie));
            if (option != WriteXmlOption.DirtyOnly
                || (this.dirtyMask0 & FLD_MASK0_DN) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("linkState", this.linkState);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("operState", this.operState);
            if (option != WriteXmlOption.DirtyOnly
                || (this.dirtyMask0 & FLD_MASK0_PHSWITCHID) != 0)
                w.WriteAttributeString("phSwitchId", this.phSwitchId);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("phsAccessAggrPortId", XmlConvert.ToString(this.phsAccessAggrPortId));
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("phsAccessCardId", XmlConvert.ToString(this.phsAccessCardId));
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("phsAccessPortId", XmlConvert.ToString(this.phsAccessPortId));
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("phsBorderAggrPortId", XmlConvert.ToString(this.phsBorderAggrPortId));
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("phsBorderCardId", XmlConvert.ToString(this.phsBorderCardId));
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("phsBorderPortId", XmlConvert.ToString(this.phsBorderPortId));
            if (option != WriteXmlOption.DirtyOnly
                || (this.dirtyMask0 & FLD_MASK0_RN) != 0)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("sacl", this.sacl);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("stateQual", this.stateQual);
            if (option != WriteXmlOption.DirtyOnly
                || (this.dirtyMask0 & FLD_MASK0_STATUS) != 0)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("statusChangeTs", this.statusChangeTs);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("vStatus", this.vStatus);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("vcDn", this.vcDn);
            // XmlConvert formats the uint in invariant form, e.g. 12 becomes "12", so LoadFromXml
            // can parse it back with ToUInt32.
            if (option != WriteXmlOption.DirtyOnly
                || (this.dirtyMask0 & FLD_MASK0_VIFID) != 0)
                w.WriteAttributeString("vifId", XmlConvert.ToString(this.vifId));
            // Extra properties are stored with an upper-case first letter on load and lowered
            // here, so an unknown attribute "extra" is kept as "Extra" and written back as
            // "extra".
            if (option != WriteXmlOption.DirtyOnly
                || (this.dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                foreach (string xtraProp in this.xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
            }

            // Children go after all attributes and before the end tag, because XmlWriter accepts
            // attributes only before any element content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to sit on this object's start element; the handle is stored on this
        /// object and passed on to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes, since IsEmptyElement only reports correctly while
            // the reader is on the element node itself.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Known attribute names fill their fields; unknown names fall to the default branch,
            // so a new server attribute is kept rather than lost.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adpVifId":
                            // ToUInt32 throws for text such as "-1" or "4294967296"; the catch
                            // below then records the raw text in xtraProperty and the field keeps
                            // its earlier value.
                            this.adpVifId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cookie":
                            this.cookie = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "linkState":
                            this.linkState = r.Value;
                            break;

                        case "operState":
                            this.operState = r.Value;
                            break;

                        case "phSwitchId":
                            this.phSwitchId = r.Value;
                            break;

                        case "phsAccessAggrPortId":
                            this.phsAccessAggrPortId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "phsAccessCardId":
                            this.phsAccessCardId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "phsAccessPortId":
                            this.phsAccessPortId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "phsBorderAggrPortId":
                            this.phsBorderAggrPortId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "phsBorderCardId":
                            this.phsBorderCardId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "phsBorderPortId":
                            this.phsBorderPortId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "stateQual":
                            this.stateQual = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "statusChangeTs":
                            this.statusChangeTs = r.Value;
                            break;

                        case "vStatus":
                            this.vStatus = r.Value;
                            break;

                        case "vcDn":
                            this.vcDn = r.Value;
                            break;

                        case "vifId":
                            this.vifId = XmlConvert.ToUInt32(r.Value);
                            break;

                        default:
                            // The key's first letter is raised, so "newAttr" is stored as
                            // "NewAttr"; WriteXml lowers it again on output.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute whose conversion threw ends up here, keeping its raw text so
                    // that a later WriteXml writes it back out unchanged.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children or end tag, so reading further would consume
            // nodes that belong to the parent.
            if (empty) return;
            // Each nested element is handed to its own LoadFromXml, so the first EndElement seen
            // here is taken as this element's closing tag; text and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the object type from the element name, and the child is
                    // added before it loads, so it appears in order even if its contents are
                    // partial.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the same relative name as Meta's pattern, e.g. phSwitchId "A" and vifId 12 give
        /// "sw-Avif-12"; no separator is inserted between the switch id and "vif".
        /// </summary>
        public static string MakeRn(string phSwitchId, uint vifId)
        {
            return string.Format("sw-{0}vif-{1}", phSwitchId, vifId.ToString());
        }
    }
}

#pragma warning restore 1591

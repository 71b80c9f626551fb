/*
 * Models a sub-group keyed by a slot number and an aggregate port number, which also carries
 * license, locale, switch, transport and type values. LoadFromXml maps fourteen known attributes
 * to fields and keeps any others as extra properties. It then builds nested children through
 * ClassFactory. AggrPortId, ChildAction, Name and SlotId have setters that flag dirty bits. The
 * seven getter-only values have no bit and are emitted only when WriteXml runs with the All
 * option.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class SwSubGroup : FenvezoManagedObject
    {
        /// <summary>
        /// dirtyMask0 layout: 0x10 aggrPortId, 0x20 childAction, 0x40 name and 0x80 slotId.
        /// WriteXml also tests 0x1 dn, 0x2 rn, 0x4 status and 0x8 extra properties. licGP,
        /// licState, locale, sacl, switchId, transport and type have no bit.
        /// </summary>
        private const uint FLD_MASK0 = 0xffu;
        private const uint FLD_MASK0_AGGRPORTID = 0x10u;
        private const uint FLD_MASK0_CHILDACTION = 0x20u;
        private const uint FLD_MASK0_NAME = 0x40u;
        private const uint FLD_MASK0_SLOTID = 0x80u;
        private uint aggrPortId;
        public static readonly UcsPropertyMeta AggrPortIdMeta;
        public static string[] AccessPrivilege;
        private string childAction;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// A 64-bit value, parsed with XmlConvert.ToUInt64, unlike the uint naming fields.
        /// </summary>
        private ulong licGP;
        public static readonly UcsPropertyMeta LicGPMeta;
        private string licState;
        /// <summary>
        /// The licState values listed in LicStateMeta; the field itself holds whatever string the
        /// XML supplied.
        /// </summary>
        public const string LIC_STATE_LICENSE_EXPIRED = "license-expired";
        public const string LIC_STATE_LICENSE_GRACEPERIOD = "license-graceperiod";
        public const string LIC_STATE_LICENSE_INSUFFICIENT = "license-insufficient";
        public const string LIC_STATE_LICENSE_OK = "license-ok";
        public static readonly UcsPropertyMeta LicStateMeta;
        public const string LIC_STATE_NOT_APPLICABLE = "not-applicable";
        public const string LIC_STATE_UNKNOWN = "unknown";
        private string locale;
        public static readonly UcsPropertyMeta LocaleMeta;
        public static readonly UcsMoMeta Meta;
        private string name;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        private string sacl;
        public static readonly UcsPropertyMeta SaclMeta;
        private uint slotId;
        public static readonly UcsPropertyMeta SlotIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// The switchId values listed in SwitchIdMeta; the loader stores the string as read,
        /// without matching it against these.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        private string switchId;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        private string transport;
        public static readonly UcsPropertyMeta TransportMeta;
        private string type;
        public static readonly UcsPropertyMeta TypeMeta;

        static SwSubGroup()
        {
            // AggrPortId and SlotId are the two Naming properties, limited by metadata to 1-48 and
            // 1-4 respectively.
            AggrPortIdMeta = new UcsPropertyMeta("AggrPortId", "aggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "1-48" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            LicGPMeta = new UcsPropertyMeta("LicGP", "licGP", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            LicStateMeta = new UcsPropertyMeta("LicState", "licState", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { LIC_STATE_LICENSE_EXPIRED, LIC_STATE_LICENSE_GRACEPERIOD, LIC_STATE_LICENSE_INSUFFICIENT, LIC_STATE_LICENSE_OK, LIC_STATE_NOT_APPLICABLE, LIC_STATE_UNKNOWN }, new string[] { "0-4294967295" });
            // The Locale, Transport and Type patterns each accept a comma-separated list of
            // keywords, such as "internal,external" for locale or "lan,san" for type.
            LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[0], new string[] { "0-4294967295" });
            // The Name pattern allows up to 16 characters drawn from letters, digits, hyphen, dot,
            // colon and underscore. "uplink-1" matches, while a 17-character name does not. The
            // Name setter below does not apply this pattern.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "1-4" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE }, new string[] { "0-4294967295" });
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[0], new string[] { "0-4294967295" });
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[0], new string[] { "0-4294967295" });
            // Meta is assigned after every property meta so that its array holds them. Compared
            // with SwPortBreakout, it passes nine class names where that class passes an empty
            // array, and "read-only" instead of "admin" as the privilege.
            Meta = new UcsMoMeta("SwSubGroup", "swSubGroup", @"slot-[SlotId]-aggr-port-[AggrPortId]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] { "SwAccessEp", "SwEthEstcEp", "SwEthLanEp", "SwEthMonDestEp", "SwEthMonSrcEp", "SwFcoeEstcEp", "SwFcoeSanEp", "SwPhysEtherEp", "SwPhysFcEp" }, new string[] { "read-only" }, new UcsPropertyMeta[] { AggrPortIdMeta, DnMeta, LicGPMeta, LicStateMeta, LocaleMeta, NameMeta, RnMeta, SaclMeta, SlotIdMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta });
            AccessPrivilege = new string[] { "read-only" };
        }

        public void AddChild(ManagedObject mo)
        {
            // Any ManagedObject that is not a UcsBase makes this cast throw.
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before attribute navigation, since positioning on an attribute changes what
            // IsEmptyElement reports.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // When a conversion throws, for example licGP="n/a" or aggrPortId="-1", the raw
                // text is kept under the FirstCharUpper form of the attribute name. The matching
                // field keeps its previous value.
                try
                {
                    switch (r.Name)
                    {
                        case "aggrPortId":
                            this.aggrPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "licGP":
                            // This accepts the full ulong range, up to "18446744073709551615";
                            // anything larger falls into the catch.
                            this.licGP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "licState":
                            this.licState = r.Value;
                            break;
                        case "locale":
                            this.locale = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "slotId":
                            this.slotId = XmlConvert.ToUInt32(r.Value);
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
                        default:
                            // Attributes not listed above are kept rather than dropped, so a full
                            // write can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            // Nested elements become child objects created by element name and appended in
            // document order. Each child's LoadFromXml advances the reader past its own content,
            // so the first EndElement seen here is this element's closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase item = ClassFactory.CreateObject(r.Name);
                    this.child.Add(item);
                    item.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// MakeRn(2, 17) returns "slot-2-aggr-port-17", matching Meta's
        /// "slot-[SlotId]-aggr-port-[AggrPortId]". The arguments are not range-checked.
        /// </summary>
        public static string MakeRn(uint slotId, uint aggrPortId)
        {
            return string.Format("slot-{0}-aggr-port-{1}", slotId.ToString(), aggrPortId.ToString());
        }

        public override void MarkDirty()
        {
            // Setting bits 0x01 through 0x80 makes the next Dirty write include dn, rn, status,
            // the extra properties and the four settable fields.
            this.dirtyMask0 = 0xffu;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "swSubGroup", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object with nothing flagged is skipped entirely, children included,
            // because childWriteXml is never reached.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10) != 0))
            {
                w.WriteAttributeString("aggrPortId", XmlConvert.ToString(this.aggrPortId));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // licGP, licState and locale have no dirty bit and are written only when the option is
            // All. Any option other than All or Dirty writes the flagged-style attributes but
            // omits these.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("licGP", XmlConvert.ToString(this.licGP));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("licState", this.licState);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("locale", this.locale);
            }
            // Guarded by bit 0x40, which only the Name setter or MarkDirty sets.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x40) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x80) != 0))
            {
                w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // switchId, transport and type, like sacl, are written only for a full write, since
            // nothing but LoadFromXml assigns them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("switchId", this.switchId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("transport", this.transport);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }
            // Extra properties are written back under names passed through FirstCharLower, the
            // counterpart of the FirstCharUpper used when loading. This lets an unparsable value
            // such as licGP="n/a" reappear as an attribute.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (string str in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                }
            }
            // Children are written with the same option, between this element's attributes and its
            // end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public uint AggrPortId
        {
            get
            {
                return this.aggrPortId;
            }
            set
            {
                // The bit is set before the value is stored and regardless of whether the value
                // changed, so a Dirty write re-sends it either way.
                this.dirtyMask0 |= 0x10;
                this.aggrPortId = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= 0x20;
                this.childAction = value;
            }
        }

        /// <summary>
        /// No setter exists; licGP, like the other getter-only properties below, changes only
        /// through LoadFromXml.
        /// </summary>
        public ulong LicGP
        {
            get
            {
                return this.licGP;
            }
        }

        public string LicState
        {
            get
            {
                return this.licState;
            }
        }

        public string Locale
        {
            get
            {
                return this.locale;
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
                this.dirtyMask0 |= 0x40;
                this.name = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public uint SlotId
        {
            get
            {
                return this.slotId;
            }
            set
            {
                this.dirtyMask0 |= 0x80;
                this.slotId = value;
            }
        }

        /// <summary>
        /// Returns the raw string. The metadata lists "A", "B" and "NONE", but the loader does not
        /// enforce them.
        /// </summary>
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

        /// <summary>
        /// Like transport and locale, type may hold a comma-separated list, according to its
        /// metadata pattern.
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }
        }
    }
}

/*
 * Models a trigger metadata object keyed by a schedule name, whose class meta is marked read-only,
 * together with its fields, per-property metadata and XML round trip. Setters of writable
 * properties record changes as bits in the inherited dirtyMask0. In Dirty mode WriteXml reads
 * those bits to emit only changed attributes, and MarkDirty raises every bit at once. LoadFromXml
 * assigns fields straight from attributes without touching the mask, keeps unknown or unparsable
 * attributes in xtraProperty, and builds nested children through ClassFactory. The static
 * constructor builds every property meta before the class meta that lists them, and MakeRn derives
 * the relative name from the schedule name.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// The trigMeta managed object.
    /// </summary>
    public class TrigMeta : FenvezoManagedObject
    {
        /// <summary>
        /// Values for AdminState; the same list is passed as the allowed values of AdminStateMeta
        /// in the static constructor, but the setter stores any string without checking it against
        /// this list.
        /// </summary>
        public const string ADMIN_STATE_TRIGGER = "trigger";

        public const string ADMIN_STATE_TRIGGER_IMMEDIATE = "trigger-immediate";

        public const string ADMIN_STATE_TRIGGERED = "triggered";

        public const string ADMIN_STATE_UNTRIGGERED = "untriggered";

        public const string ADMIN_STATE_USER_ACK = "user-ack";

        public const string ADMIN_STATE_USER_DISCARD = "user-discard";

        /// <summary>
        /// Named value for IntId, which this class only takes from XML and writes back under the
        /// All option.
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// Values listed as allowed for the read-only OperState in OperStateMeta; the field
        /// receives them only through LoadFromXml.
        /// </summary>
        public const string OPER_STATE_CAP_REACHED = "cap-reached";

        public const string OPER_STATE_FAILED = "failed";

        public const string OPER_STATE_IN_PROGRESS = "in-progress";

        public const string OPER_STATE_PENDING = "pending";

        public const string OPER_STATE_TRIGGERED = "triggered";

        /// <summary>
        /// Allowed values for PolicyOwner as listed in PolicyOwnerMeta; the setter does not enforce
        /// them.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";

        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Dirty bits for the writable fields start at bit 4 because WriteXml uses bits 0 to 3 for
        /// dn, rn, status and the extra properties, in that order.
        /// </summary>
        const uint FLD_MASK0_ADMINSTATE = 1u << 4;
        const uint FLD_MASK0_CHILDACTION = 1u << 5;
        const uint FLD_MASK0_DESCR = 1u << 6;
        const uint FLD_MASK0_NAME = 1u << 7;
        const uint FLD_MASK0_POLICYOWNER = 1u << 8;
        const uint FLD_MASK0_SCHEDNAME = 1u << 9;

        /// <summary>
        /// Union of all ten dirty bits, 0 through 9, which is 0x3FF. MarkDirty assigns it so that a
        /// Dirty-mode write emits every mask-guarded attribute, and a new field with a dirty bit
        /// has to be added here as well or MarkDirty would leave it out.
        /// </summary>
        const uint FLD_MASK0 = ((1u << 0) |
                                (1u << 1) |
                                (1u << 2) |
                                (1u << 3) |
                                FLD_MASK0_ADMINSTATE |
                                FLD_MASK0_CHILDACTION |
                                FLD_MASK0_DESCR |
                                FLD_MASK0_NAME |
                                FLD_MASK0_POLICYOWNER |
                                FLD_MASK0_SCHEDNAME);

        /// <summary>
        /// AdminState property meta.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;

        /// <summary>
        /// Descr property meta.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;

        /// <summary>
        /// Dn property meta.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        /// <summary>
        /// JobCount property meta.
        /// </summary>
        public static readonly UcsPropertyMeta JobCountMeta;

        /// <summary>
        /// Name property meta.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta;

        /// <summary>
        /// OperState property meta.
        /// </summary>
        public static readonly UcsPropertyMeta OperStateMeta;

        /// <summary>
        /// PolicyLevel property meta.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta;

        /// <summary>
        /// PolicyOwner property meta.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        /// <summary>
        /// Rn property meta.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;

        /// <summary>
        /// Sacl property meta.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta;

        /// <summary>
        /// SchedName property meta.
        /// </summary>
        public static readonly UcsPropertyMeta SchedNameMeta;

        /// <summary>
        /// Status property meta.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// TrigTime property meta.
        /// </summary>
        public static readonly UcsPropertyMeta TrigTimeMeta;

        /// <summary>
        /// WindowDn property meta.
        /// </summary>
        public static readonly UcsPropertyMeta WindowDnMeta;

        /// <summary>
        /// The class meta.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

        /// <summary>
        /// Backing fields for the properties below. LoadFromXml assigns them directly, so loading
        /// never sets dirty bits, while the public setters do.
        /// </summary>
        private string adminState;
        private string childAction;
        private string descr;
        private string intId;
        /// <summary>
        /// Unsigned 32-bit values parsed with XmlConvert.ToUInt32; text that is not numeric or lies
        /// outside 0..4294967295 throws during loading and goes to xtraProperty instead, leaving
        /// the field unchanged.
        /// </summary>
        private uint jobCount;
        private string name;
        private string operState;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string schedName;
        private string trigTime;
        private string windowDn;

        /// <summary>
        /// The class access privilege
        /// </summary>
        public static string[] AccessPrivilege =
        {
            "read-only",
        };

        /// <summary>
        /// Sets every dirty bit, including those for dn, rn, status and the extra properties, so a
        /// following Dirty-mode WriteXml emits the same mask-guarded attributes as a full write;
        /// the All-only read-only fields still stay out.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Standard Properties

        /// <summary>
        /// AdminState [optional]
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                // The bit is set before the value is stored, and assigning an unchanged value
                // still sets it, so Dirty-mode serialization will include adminState either way.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        /// <summary>
        /// Child action string [optional]
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // ChildAction is not public, yet its setter flags its dirty bit the same way the
                // public setters do.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Descr string, length range: 0-256, regex: [ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256} [optional]
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                // The value is stored as given; the length and character pattern in the summary
                // live in DescrMeta and are not checked here.
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// IntId string [optional]
        /// </summary>
        protected internal string IntId
        {
            // IntId has no setter; its only source is the intId attribute read by LoadFromXml.
            get
            {
                return this.intId;
            }
        }

        /// <summary>
        /// JobCount uint32 (0..2^32-1) [readOnly, optional]
        /// </summary>
        public uint JobCount
        {
            // Read-only count filled from the jobCount attribute; it stays 0 when that attribute
            // is absent.
            get
            {
                return this.jobCount;
            }
        }

        /// <summary>
        /// Name string, length range: 0-16, regex: [\-\.:_a-zA-Z0-9]{0,16} [optional]
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // A name longer than 16 characters or with other characters is stored anyway;
                // NameMeta only describes the pattern.
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// OperState [readOnly, optional]
        /// </summary>
        public string OperState
        {
            get
            {
                return this.operState;
            }
        }

        /// <summary>
        /// PolicyLevel uint32 (0..2^32-1) [readOnly, optional]
        /// </summary>
        public uint PolicyLevel
        {
            // Filled from the policyLevel attribute during loading and written back only under the
            // All option.
            get
            {
                return this.policyLevel;
            }
        }

        /// <summary>
        /// PolicyOwner [optional]
        /// </summary>
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        /// <summary>
        /// String containing access control information [optional]
        /// </summary>
        public string Sacl
        {
            // Read-only access string; the pattern in SaclMeta allows up to five comma-separated
            // tokens, for example "del,mod".
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// SchedName string, length range: 1-256, regex: [\-\.:_a-zA-Z0-9]{1,256} [optional]
        /// </summary>
        public string SchedName
        {
            get
            {
                return this.schedName;
            }
            set
            {
                // The setter does not update rn, which MakeRn derives from this value, so changing
                // SchedName on a named object leaves the two out of step. SchedNameMeta gives this
                // property the Create access type.
                dirtyMask0 |= FLD_MASK0_SCHEDNAME;
                this.schedName = value;
            }
        }

        /// <summary>
        /// TrigTime string, length range: 19-23, regex: ([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1} [readOnly, optional]
        /// </summary>
        public string TrigTime
        {
            // Read-only timestamp text of 19 characters, or 23 with the optional dot and
            // three-digit fraction, in the shape given by the pattern in TrigTimeMeta.
            get
            {
                return this.trigTime;
            }
        }

        /// <summary>
        /// WindowDn [readOnly, optional]
        /// </summary>
        public string WindowDn
        {
            get
            {
                return this.windowDn;
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Builds each property meta first and the class meta last, because the array passed to
        /// UcsMoMeta reads the static fields at that moment and would hold null for any not yet
        /// assigned. Every property gets "0-4294967295" as its last argument; PolicyLevel and
        /// PolicyOwner use Version211a, Sacl uses Version302a, and the rest use Version141i.
        /// </summary>
        static TrigMeta()
        {
            // Each meta takes the property name, XML attribute name, value type, version and
            // access type, followed by arguments that carry a pattern or a list of allowed values
            // where the property has one.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] { ADMIN_STATE_TRIGGER, ADMIN_STATE_TRIGGER_IMMEDIATE, ADMIN_STATE_TRIGGERED, ADMIN_STATE_UNTRIGGERED, ADMIN_STATE_USER_ACK, ADMIN_STATE_USER_DISCARD }, new[] { "0-4294967295" });
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_POLICYOWNER, null, new string[0], new[] { "0-4294967295" });
            JobCountMeta = new UcsPropertyMeta("JobCount", "jobCount", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new[] { "0-4294967295" });
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { OPER_STATE_CAP_REACHED, OPER_STATE_FAILED, OPER_STATE_IN_PROGRESS, OPER_STATE_PENDING, OPER_STATE_TRIGGERED }, new[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_POLICYOWNER, null, new string[0], new[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new[] { "0-4294967295" });
            // SchedName is the only property given the Create access type, and it is the name that
            // fills the rn pattern of Meta.
            SchedNameMeta = new UcsPropertyMeta("SchedName", "schedName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,256}", new string[0], new[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new[] { "0-4294967295" });
            TrigTimeMeta = new UcsPropertyMeta("TrigTime", "trigTime", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[0], new[] { "0-4294967295" });
            WindowDnMeta = new UcsPropertyMeta("WindowDn", "windowDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_POLICYOWNER, null, new string[0], new[] { "0-4294967295" });

            // The rn pattern "meta-trig-[SchedName]" matches the format used by MakeRn; the class
            // meta repeats the "read-only" privilege of AccessPrivilege and lists all fourteen
            // property metas.
            Meta = new UcsMoMeta("TrigMeta", "trigMeta", "meta-trig-[SchedName]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new[] { "TrigTriggered" }, new[] { "read-only" }, new UcsPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, JobCountMeta, NameMeta, OperStateMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SchedNameMeta, StatusMeta, TrigTimeMeta, WindowDnMeta });
        }
        
        public TrigMeta()
        {
        }
        #endregion

        /// <summary>
        /// Appends to the inherited child list after a cast to UcsBase; a ManagedObject that is not
        /// a UcsBase makes the cast throw InvalidCastException.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        /// <summary>
        /// XML serialization handler.
        /// </summary>
        /// <param name="w">The XML writer</param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Uses "trigMeta" as the element name, the same XML name given to Meta.
            WriteXml(w, "trigMeta", option);
        }

        /// <summary>
        /// XML serialization handler.
        /// </summary>
        /// <param name="w">The XML writer</param>
        /// <param name="localName"></param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode an object that IsDirty reports as unchanged writes nothing at all, not
            // even an empty element, so its children are not written either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Each mask-guarded attribute is written when the option is anything but Dirty, or
            // when its bit is set. For example, with dirtyMask0 equal to FLD_MASK0_NAME (bit 7,
            // value 128), a Dirty write emits only the name attribute from this object and then
            // its children.
            if (option != WriteXmlOption.Dirty || (((dirtyMask0) & (FLD_MASK0_ADMINSTATE)) != 0))
            {
                w.WriteAttributeString("adminState", this.adminState);
            }

            if (option != WriteXmlOption.Dirty || (((dirtyMask0) & (FLD_MASK0_CHILDACTION)) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (((dirtyMask0) & (FLD_MASK0_DESCR)) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }

            // Bit 0 guards dn, an inherited field rather than one declared in this class.
            if (option != WriteXmlOption.Dirty || (((dirtyMask0) & (1u << 0)) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }

            // Read-only values have no dirty bit and are written only with the All option, so
            // neither Dirty mode nor any other option emits them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert produces culture-independent digits, so the value is written the same
                // way whatever the thread culture.
                w.WriteAttributeString("jobCount", XmlConvert.ToString(this.jobCount));
            }

            if (option != WriteXmlOption.Dirty || (((dirtyMask0) & (FLD_MASK0_NAME)) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operState", this.operState);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }

            if (option != WriteXmlOption.Dirty || (((dirtyMask0) & (FLD_MASK0_POLICYOWNER)) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            // Bit 1 guards the inherited rn, bit 2 status, and bit 3 the extra properties below.
            if (option != WriteXmlOption.Dirty || (((dirtyMask0) & (1u << 1)) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (((dirtyMask0) & (FLD_MASK0_SCHEDNAME)) != 0))
            {
                w.WriteAttributeString("schedName", this.schedName);
            }

            if (option != WriteXmlOption.Dirty || (((dirtyMask0) & (1u << 2)) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("trigTime", this.trigTime);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("windowDn", this.windowDn);
            }

            if (option != WriteXmlOption.Dirty || (((dirtyMask0) & (1u << 3)) != 0))
            {
                // Extra properties are written back through CoreUtils.FirstCharLower, the
                // counterpart of the FirstCharUpper call that stored their keys during loading.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element after every attribute, because XmlWriter
            // rejects attributes once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// XML deserialization handler.
        /// </summary>
        /// <param name="r">The XML reader</param>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // IsEmptyElement is captured before the attribute walk, because once the reader sits
            // on an attribute the property no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // every child loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A parse failure, such as "abc" or "-1" for jobCount, throws from XmlConvert and
                // sends the raw text to xtraProperty, so loading goes on with the remaining
                // attributes.
                try
                {
                    // Matching is case-sensitive, so an attribute spelled "JobCount" falls to the
                    // default case.
                    switch (r.Name)
                    {

                        case "adminState":
                            this.adminState = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "intId":
                            this.intId = r.Value;
                            break;

                        case "jobCount":
                            this.jobCount = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "operState":
                            this.operState = r.Value;
                            break;

                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;

                        case "rn":
                            rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "schedName":
                            this.schedName = r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "trigTime":
                            this.trigTime = r.Value;
                            break;

                        case "windowDn":
                            this.windowDn = r.Value;
                            break;

                        // Attributes this class does not model are kept rather than dropped, so
                        // WriteXml can emit them again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no content, and calling Read would move past it into the nodes
            // that follow in the parent.
            if (!empty)
            {
                // Reads nodes until this element's end tag or the end of input; text, comments and
                // whitespace are passed over without effect.
                while (true)
                {
                    if (!r.Read())
                    {
                        break;
                    }

                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }

                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name selects the type through ClassFactory, and the child's
                        // LoadFromXml is handed the reader while it is on the child's start tag.
                        Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }
        
        /// <summary>
        /// The naming function
        /// </summary>
        /// <returns></returns>
        public static string MakeRn(string schedName)
        {
            // For example, a schedName of "nightly" gives "meta-trig-nightly", and string.Format
            // turns a null schedName into "meta-trig-".
            return string.Format("meta-trig-{0}", schedName);
        }
    }
}

/*
 * Maps one stage of a management IPv6 interface address state machine to and from XML, with
 * read-only properties for its name, order, retry count, stage status, description, timestamp and
 * access-control list. LoadFromXml fills the private fields from a reader's attributes, and then
 * builds child objects through ClassFactory from any nested elements. WriteXml writes those fields
 * back as attributes of an element, followed by the children. The static metadata gives each
 * attribute's XML name, type, access kind and allowed values, and gives the relative-name pattern
 * that MakeRn also produces.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;

    using Calranex.Ucs.Core;

    public class MgmtIPv6IfAddrFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";

        /// <summary>
        /// The allowed values of Name are listed in NameMeta, and MakeRn turns each one into a
        /// relative name such as "stage-SwMgmtOobIpv6IfConfigBegin".
        /// </summary>
        public const string NAME_SW_MGMT_OOB_IPV6_IF_CONFIG_BEGIN = "SwMgmtOobIpv6IfConfigBegin";

        public const string NAME_SW_MGMT_OOB_IPV6_IF_CONFIG_FAIL = "SwMgmtOobIpv6IfConfigFail";

        public const string NAME_SW_MGMT_OOB_IPV6_IF_CONFIG_SUCCESS = "SwMgmtOobIpv6IfConfigSuccess";

        public const string NAME_SW_MGMT_OOB_IPV6_IF_CONFIG_SWITCH = "SwMgmtOobIpv6IfConfigSwitch";

        public const string NAME_NOP = "nop";

        /// <summary>
        /// These constants are the stageStatus values that StageStatusMeta lists; LoadFromXml
        /// stores whatever string arrives and does not check it against them.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";

        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";

        public const string STAGE_STATUS_NOP = "nop";

        public const string STAGE_STATUS_PENDING = "pending";

        public const string STAGE_STATUS_SKIP = "skip";

        public const string STAGE_STATUS_SUCCESS = "success";

        public const string STAGE_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// MarkDirty assigns this whole constant to dirtyMask0 in one step rather than setting bits
        /// one field at a time.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;

        /// <summary>
        /// Descr is restricted to at most 256 characters drawn from letters, digits, space and the
        /// listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ConfigWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ConfigWrite, (uint)0, (uint)256, null, new string[0], new[] { "0-4294967295" });

        /// <summary>
        /// The pattern requires four digits, dash, two digits, dash, two digits, "T", then hh:mm:ss
        /// digit pairs, with an optional dot and three more digits.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ConfigWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new[] { LAST_UPDATE_TIME_ }, new[] { "0-4294967295" });

        /// <summary>
        /// Name is the naming property, and it fills the "[Name]" slot of the rn pattern in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, null, new[] { NAME_SW_MGMT_OOB_IPV6_IF_CONFIG_BEGIN, NAME_SW_MGMT_OOB_IPV6_IF_CONFIG_FAIL, NAME_SW_MGMT_OOB_IPV6_IF_CONFIG_SUCCESS, NAME_SW_MGMT_OOB_IPV6_IF_CONFIG_SWITCH, NAME_NOP }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ConfigWrite, null, null, null, new string[0], new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ConfigWrite, null, null, null, new string[0], new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ConfigWrite, (uint)0, (uint)256, null, new string[0], new[] { "0-4294967295" });

        /// <summary>
        /// Sacl is a comma-separated list of up to five of none, del, mod, addchild and cascade,
        /// for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ConfigWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ConfigWrite, null, null, null, new[] { STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED }, new[] { "0-4294967295" });

        /// <summary>
        /// Status is implicit and takes up to four comma-joined words, for example
        /// "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: the XML element name, the rn pattern "stage-[Name]", read-only access
        /// and the ten property descriptors above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtIPv6IfAddrFsmStage", "mgmtIPv6IfAddrFsmStage", "stage-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadOnly, new string[0], new[] { "" }, new[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });

        /// <summary>
        /// The private fields are set only by LoadFromXml; the public getters below return them
        /// unchanged, and dn, rn and status are base-class fields.
        /// </summary>
        private string childAction;

        private string descr;

        private string lastUpdateTime;

        private string name;

        private ushort order;

        private byte retry;

        private string sacl;

        private string stageStatus;

        public static string[] AccessPrivilege = {""};

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public string LastUpdateTime
        {
            get
            {
                return this.lastUpdateTime;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public ushort Order
        {
            get
            {
                return this.order;
            }
        }

        public byte Retry
        {
            get
            {
                return this.retry;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string StageStatus
        {
            get
            {
                return this.stageStatus;
            }
        }

        /// <summary>
        /// Marks the object dirty in one assignment, so that a WriteXml call with the Dirty option
        /// does not return early through IsDirty.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }



        /// <summary>
        /// Writes under this class's own element name by passing it to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "mgmtIPv6IfAddrFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute is written only under the Default option; with any other option the
            // element holds just its children.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Default)
            {
                // XmlConvert formats the number culture-independently, so LoadFromXml can parse it
                // back with XmlConvert.ToUInt16.
                w.WriteAttributeString("order", XmlConvert.ToString(this.order));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written after every attribute, because XmlWriter accepts no attributes
            // once element content has started, and they are written before the element is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes into fields, then loads nested elements as
        /// children; the reader must be positioned on this object's start element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Each attribute is handled on its own, so one bad value does not stop the rest from
            // loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "lastUpdateTime":
                            this.lastUpdateTime = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "order":
                            // XmlConvert.ToUInt16 throws on text that is not a number or is above
                            // 65535, for example "70000", and the catch below then takes the
                            // value.
                            this.order = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "retry":
                            // Values above 255 or negative values throw here, because retry is a
                            // byte.
                            this.retry = XmlConvert.ToByte(r.Value);
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "stageStatus":
                            this.stageStatus = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        // Attribute names not recognised here are kept in xtraProperty with their
                        // first letter upper-cased.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // A value that failed to convert is kept as raw text in xtraProperty, and the
                    // field keeps its earlier value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children, and reading further would consume the
            // siblings that follow it.
            if (empty)
            {
                return;
            }

            // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen at
            // this level closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name decides the child's type; the child is added to the list
                    // before it loads its own attributes and descendants.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from a stage name, for example "nop" gives "stage-nop", which
        /// matches the "stage-[Name]" pattern in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }
    }

}

/*
 * Describes one named stage of a registry state machine as a read-only managed object, with its
 * metadata, its XML round trip and the child objects nested under it. LoadFromXml fills the
 * private fields from the attributes of an XML element. It then builds one child object per nested
 * element through ClassFactory. WriteXml sends the same fields and the children back out, and the
 * option passed in decides whether attributes are written at all. The static metadata lists each
 * property's XML name, its type, its first version, its access kind and its allowed values or
 * pattern.
 */
namespace Calranex.Fenvezo
{
using System.Xml;

    using Calranex.Ucs.Core;
    using Calranex.Fenvezo;
    
public class ExtpolRegistryFsmStage : FenvezoManagedObject
{

        /// <summary>
        /// Allowed values of the stageStatus attribute; StageStatusMeta lists them.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Allowed values of the name attribute, which also forms the relative name through MakeRn.
        /// </summary>
        public const string NAME_CROSS_DOMAIN_CONFIG_BEGIN = "crossDomainConfigBegin";
        public const string NAME_CROSS_DOMAIN_CONFIG_FAIL = "crossDomainConfigFail";
        public const string NAME_CROSS_DOMAIN_CONFIG_SET_LOCAL = "crossDomainConfigSetLocal";
        public const string NAME_CROSS_DOMAIN_CONFIG_SET_PEER = "crossDomainConfigSetPeer";
        public const string NAME_CROSS_DOMAIN_CONFIG_SUCCESS = "crossDomainConfigSuccess";
        public const string NAME_CROSS_DOMAIN_DELETE_BEGIN = "crossDomainDeleteBegin";
        public const string NAME_CROSS_DOMAIN_DELETE_FAIL = "crossDomainDeleteFail";
        public const string NAME_CROSS_DOMAIN_DELETE_SET_LOCAL = "crossDomainDeleteSetLocal";
        public const string NAME_CROSS_DOMAIN_DELETE_SET_PEER = "crossDomainDeleteSetPeer";
        public const string NAME_CROSS_DOMAIN_DELETE_SUCCESS = "crossDomainDeleteSuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// Value that MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        

        #region PROPERTY FIELDS
        /// <summary>
        /// Within this class only LoadFromXml assigns these fields, and the public properties
        /// expose them read-only.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
        #endregion

        #region STATIC SECTION
        public static string [] AccessPrivilege = new string [] {""};
        #region INCLUDE PROPERTY METADATA
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// A description may be up to 256 characters, drawn from letters, digits, space and the
        /// listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}" , new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null , new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern takes four-digit, then two-digit date parts, a 'T', two-digit time
        /// parts and an optional three-digit fraction after a dot.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}" , new string[] {""}, new string[] {"0-4294967295"});
        /// <summary>
        /// Nname access marks Name as the naming property; its value must be one of the NAME_
        /// constants.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Nname, null, null, null , new string[] {NAME_CROSS_DOMAIN_CONFIG_BEGIN, NAME_CROSS_DOMAIN_CONFIG_FAIL, NAME_CROSS_DOMAIN_CONFIG_SET_LOCAL, NAME_CROSS_DOMAIN_CONFIG_SET_PEER, NAME_CROSS_DOMAIN_CONFIG_SUCCESS, NAME_CROSS_DOMAIN_DELETE_BEGIN, NAME_CROSS_DOMAIN_DELETE_FAIL, NAME_CROSS_DOMAIN_DELETE_SET_LOCAL, NAME_CROSS_DOMAIN_DELETE_SET_PEER, NAME_CROSS_DOMAIN_DELETE_SUCCESS, NAME_NOP}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null , new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The sacl value is a comma list of none, del, mod, addchild or cascade with up to five
        /// entries, for example "del,mod". This property starts at a later version than the others.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}" , new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, NAME_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED}, new string[] {"0-4294967295"});
        /// <summary>
        /// The status value is a comma list of removed, created, modified or deleted, with up to
        /// four entries.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}" , new string[] {}, new string[] {"0-4294967295"});

        #endregion

        #region MO META
        /// <summary>
        /// The "stage-[Name]" relative-name pattern matches what MakeRn builds, and the array fixes
        /// the set of properties known for this class.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtpolRegistryFsmStage", "extpolRegistryFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string [] {""}
            , new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});
        #endregion

        #endregion MO META
        
        #region MO CTOR
        public ExtpolRegistryFsmStage()
        {
        }
        #endregion MO CTOR
        
        #region MO PROPERTIES & METHODS
        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0 as a whole, so any bits set earlier are overwritten.
        /// </summary>
        public override void MarkDirty()
        {            
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        public string Descr { get { return descr; } }
        public string LastUpdateTime { get { return lastUpdateTime; } }
        public string Name { get { return name; } }
        public ushort Order { get { return order; } }
        public byte Retry { get { return retry; } }
        public string Sacl { get { return sacl; } }
        public string StageStatus { get { return stageStatus; } }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and nothing is added in
        /// that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses "extpolRegistryFsmStage" as the element name, the same name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "extpolRegistryFsmStage", option);
        }

        /// <summary>
        /// Writes one element named localName. Attributes appear only when the option is Normal,
        /// and children are always written with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode a clean object writes nothing, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
                            // Each attribute is guarded by its own Normal check, so a dirty object
                            // in Dirty mode writes a bare element that holds only its children.
                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("childAction", childAction);
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("descr", descr);
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("dn", dn);
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("name", name);
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    // XmlConvert writes the number in invariant form, for example order 3 becomes
                    // "3", which LoadFromXml reads back with ToUInt16.
                    w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(order));
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString(retry));
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("rn", rn);
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("sacl", sacl);
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("stageStatus", stageStatus);
                }

                                    
                if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("status", status);
                }

                                // Children get the same option, so in Dirty mode each child
                                // decides for itself whether to appear.
                                childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes into fields and then loads nested elements as
        /// children, leaving the reader on this element's end tag. For an empty element, the reader
        /// is left on its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // IsEmptyElement has to be read before MoveToNextAttribute, because once the reader
            // sits on an attribute node this property no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                // A parse failure only affects the attribute that caused it; the loop goes on with
                // the next one.
                try {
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
                            // A value outside ushort range, such as "70000", throws
                            // OverflowException. The catch then stores it as an extra property and
                            // order keeps its earlier value.
                            this.order = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            this.retry = System.Xml.XmlConvert.ToByte(r.Value);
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
                        

                        // Unknown attributes are kept under a name with its first letter
                        // capitalised, so "foo" is stored as "Foo".
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // The field assignment comes after the parse, so a failed conversion leaves
                    // the field unchanged and keeps the raw text here under the capitalised name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
                }
            }

            // A self-closing element has no content or end tag to read, so reading on would
            // consume the parent's nodes.
            if (isEmptyElement) { 
                return;
            }

            // The first EndElement met is this element's own end tag, because each child's
            // LoadFromXml consumes its own content. Text and other node kinds are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class to create. The child is added to the list
                    // before it loads, so it stays attached even if its load throws.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }

        }
        
        #endregion MO PROPERTIES & METHODS

        #region MO Utility

        /// <summary>
        /// Builds the relative name by prefixing "stage-", so MakeRn("nop") gives "stage-nop". A
        /// null name gives "stage-", because string.Format writes null as empty.
        /// </summary>
        public static string MakeRn (string name) {
            return string.Format("stage-{0}", name);
        }

        #endregion MO Utility


    }
}

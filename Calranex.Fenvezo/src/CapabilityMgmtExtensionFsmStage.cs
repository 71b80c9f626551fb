/*
 * Holds one stage record (its name, status, order, retry count and a few text fields), loads it
 * from an XML element and writes it back as XML. LoadFromXml reads the element's attributes into
 * private fields. Unknown or unparseable attributes go into xtraProperty, and each nested element
 * becomes a child object made by ClassFactory. WriteXml writes the same fields back as attributes,
 * then hands the same option to the children. The static constructor builds the metadata for each
 * property, then builds Meta from them; Meta lists the allowed stage names and stage statuses.
 * Every property has only a getter, so in this class only LoadFromXml changes the values.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class CapabilityMgmtExtensionFsmStage : FenvezoManagedObject
    {
        
        public const string LAST_UPDATE_TIME_ = "";
        
        public const string NAME_ACTIVATE_MGMT_EXT_APPLY_CATALOG = "ActivateMgmtExtApplyCatalog";
        
        public const string NAME_ACTIVATE_MGMT_EXT_BEGIN = "ActivateMgmtExtBegin";
        
        public const string NAME_ACTIVATE_MGMT_EXT_COPY_REMOTE = "ActivateMgmtExtCopyRemote";
        
        public const string NAME_ACTIVATE_MGMT_EXT_EVALUATE_STATUS = "ActivateMgmtExtEvaluateStatus";
        
        public const string NAME_ACTIVATE_MGMT_EXT_FAIL = "ActivateMgmtExtFail";
        
        public const string NAME_ACTIVATE_MGMT_EXT_RESCAN_IMAGES = "ActivateMgmtExtRescanImages";
        
        public const string NAME_ACTIVATE_MGMT_EXT_SUCCESS = "ActivateMgmtExtSuccess";
        
        public const string NAME_ACTIVATE_MGMT_EXT_UNPACK_LOCAL = "ActivateMgmtExtUnpackLocal";
        
        public const string NAME_NOP = "nop";
        
        public const string STAGE_STATUS_FAIL = "fail";
        
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        
        public const string STAGE_STATUS_NOP = "nop";
        
        public const string STAGE_STATUS_PENDING = "pending";
        
        public const string STAGE_STATUS_SKIP = "skip";
        
        public const string STAGE_STATUS_SUCCESS = "success";
        
        public const string STAGE_STATUS_THROTTLED = "throttled";
        
        /// <summary>
        /// Only MarkDirty uses this mask; it is assigned whole, not combined with bits already set.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)15U);
        
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta LastUpdateTimeMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta OrderMeta;
        
        public static readonly UcsPropertyMeta RetryMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StageStatusMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        public new static string[] AccessPrivilege = new string[] {
                ""};

        /// <summary>
        /// childAction has no UcsPropertyMeta, so Meta does not list it, yet LoadFromXml still
        /// reads it and WriteXml still writes it.
        /// </summary>
        private string childAction;

        private string descr;

        private string lastUpdateTime;

        private string name;

        /// <summary>
        /// UInt16 holds 0 to 65535; a larger "order" value fails to parse in LoadFromXml and is
        /// kept as text in xtraProperty.
        /// </summary>
        private UInt16 order;

        /// <summary>
        /// A byte holds 0 to 255, so retry="300" overflows on load and leaves this field unchanged.
        /// </summary>
        private byte retry;

        private string sacl;

        private string stageStatus;
        
        /// <summary>
        /// Assigning replaces any mask already in dirtyMask0 instead of adding to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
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
        
        public UInt16 Order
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
        /// The cast throws InvalidCastException when mo is not a UcsBase; nothing checks for
        /// duplicates, so the same object can be added twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// The fixed element name matches the XML name given to Meta in the static constructor, so
        /// a written object can be read back under the same tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "capabilityMgmtExtensionFsmStage", option);
        }
        
        /// <summary>
        /// Every attribute is guarded by All. A non-dirty object asked for Dirty returns before
        /// writing anything, while a dirty one, or any option other than All, gets an element with
        /// no attributes followed by its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            if ((option == WriteXmlOption.Dirty) 
                        && !this.IsDirty())
            {
                return;
            }
            // XmlWriter requires all attributes before any child content, so the children must be
            // written only after the last WriteAttributeString.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes invariant-culture digits, so order 12 becomes "12", which
                // XmlConvert.ToUInt16 in LoadFromXml reads back unchanged.
                w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(this.order));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString(this.retry));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute, because IsEmptyElement is false once
            // the reader sits on an attribute; otherwise a self-closing element would fall into
            // the child loop and read past its own end.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is later passed to every child, so the whole loaded tree shares one
            // handle.
            this.SetHandle(handle);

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
                            // Example: order="70000" is above 65535, so ToUInt16 throws
                            // OverflowException; the catch stores the raw text in xtraProperty,
                            // and order keeps its earlier value, which is 0 on a new object.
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
                        default:
                            // Attributes this class does not know are kept rather than dropped,
                            // keyed by CoreUtils.FirstCharUpper of the attribute name.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that fails to parse ends up in xtraProperty exactly as an unknown
                    // attribute would, so bad input never stops the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to consume, so the method
            // returns while the reader is still on an attribute.
            if (isEmpty)
            {
                return;
            }

            while (r.Read())
            {
                // The first end tag reached here is taken as this element's own end tag, so any
                // nested content must be consumed by the child's LoadFromXml.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The child is added to the list before it loads, so the list keeps document
                // order; if its load throws, the partly loaded child stays in the list.
                UcsBase u = ClassFactory.CreateObject(r.Name);
                child.Add(u);
                u.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// MakeRn("ActivateMgmtExtBegin") gives "stage-ActivateMgmtExtBegin", the same form as the
        /// "stage-[Name]" template in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }
        
        /// <summary>
        /// The statements run in order, and Meta is built last because it reads the other static
        /// fields, which would still be null if it ran first.
        /// </summary>
        static CapabilityMgmtExtensionFsmStage()
        {
            // Descr accepts 0 to 256 characters drawn from letters, digits, space and the
            // punctuation listed in the pattern.
            CapabilityMgmtExtensionFsmStage.DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {
                        "0-4294967295"});
            CapabilityMgmtExtensionFsmStage.DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {
                        "0-4294967295"});
            // LastUpdateTime must be four, two and two digits joined by hyphens, then "T", then
            // three colon-separated pairs of digits, with an optional dot and three digits.
            CapabilityMgmtExtensionFsmStage.LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                        ""}, new string[] {
                        "0-4294967295"});
            // Name is read-only metadata, and its allowed values are exactly the nine NAME_
            // constants.
            CapabilityMgmtExtensionFsmStage.NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {
                        CapabilityMgmtExtensionFsmStage.NAME_ACTIVATE_MGMT_EXT_APPLY_CATALOG, 
                        CapabilityMgmtExtensionFsmStage.NAME_ACTIVATE_MGMT_EXT_BEGIN, 
                        CapabilityMgmtExtensionFsmStage.NAME_ACTIVATE_MGMT_EXT_COPY_REMOTE, 
                        CapabilityMgmtExtensionFsmStage.NAME_ACTIVATE_MGMT_EXT_EVALUATE_STATUS, 
                        CapabilityMgmtExtensionFsmStage.NAME_ACTIVATE_MGMT_EXT_FAIL, 
                        CapabilityMgmtExtensionFsmStage.NAME_ACTIVATE_MGMT_EXT_RESCAN_IMAGES, 
                        CapabilityMgmtExtensionFsmStage.NAME_ACTIVATE_MGMT_EXT_SUCCESS, 
                        CapabilityMgmtExtensionFsmStage.NAME_ACTIVATE_MGMT_EXT_UNPACK_LOCAL, 
                        CapabilityMgmtExtensionFsmStage.NAME_NOP}, new string[] {
                        "0-4294967295"});
            CapabilityMgmtExtensionFsmStage.OrderMeta = new UcsPropertyMeta("Order", "order", typeof(UInt16), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {
                        "0-4294967295"});
            CapabilityMgmtExtensionFsmStage.RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {
                        "0-4294967295"});
            CapabilityMgmtExtensionFsmStage.RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {
                        "0-4294967295"});
            // Sacl uses a later version constant than the other properties; its value is up to
            // five of none, del, mod, addchild and cascade, separated by commas.
            CapabilityMgmtExtensionFsmStage.SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {
                        "0-4294967295"});
            // StageStatus allows the seven STAGE_STATUS_ constants.
            CapabilityMgmtExtensionFsmStage.StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        CapabilityMgmtExtensionFsmStage.STAGE_STATUS_FAIL, 
                        CapabilityMgmtExtensionFsmStage.STAGE_STATUS_IN_PROGRESS, 
                        CapabilityMgmtExtensionFsmStage.STAGE_STATUS_NOP, 
                        CapabilityMgmtExtensionFsmStage.STAGE_STATUS_PENDING, 
                        CapabilityMgmtExtensionFsmStage.STAGE_STATUS_SKIP, 
                        CapabilityMgmtExtensionFsmStage.STAGE_STATUS_SUCCESS, 
                        CapabilityMgmtExtensionFsmStage.STAGE_STATUS_THROTTLED}, new string[] {
                        "0-4294967295"});
            // Status has Implicit access and is a comma-separated list of up to four of removed,
            // created, modified and deleted.
            CapabilityMgmtExtensionFsmStage.StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {
                        "0-4294967295"});
            // The rn template "stage-[Name]" matches MakeRn, and the property list holds ten
            // entries; childAction is not among them.
            CapabilityMgmtExtensionFsmStage.Meta = new UcsMoMeta("CapabilityMgmtExtensionFsmStage", "capabilityMgmtExtensionFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {
                        ""}, new UcsPropertyMeta[] {
                        CapabilityMgmtExtensionFsmStage.DescrMeta, 
                        CapabilityMgmtExtensionFsmStage.DnMeta, 
                        CapabilityMgmtExtensionFsmStage.LastUpdateTimeMeta, 
                        CapabilityMgmtExtensionFsmStage.NameMeta, 
                        CapabilityMgmtExtensionFsmStage.OrderMeta, 
                        CapabilityMgmtExtensionFsmStage.RetryMeta, 
                        CapabilityMgmtExtensionFsmStage.RnMeta, 
                        CapabilityMgmtExtensionFsmStage.SaclMeta, 
                        CapabilityMgmtExtensionFsmStage.StageStatusMeta, 
                        CapabilityMgmtExtensionFsmStage.StatusMeta});
        }
    }
}

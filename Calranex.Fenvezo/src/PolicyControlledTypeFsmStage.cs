/*
 * Holds one stage of a finite-state-machine task as a read-only managed object that is filled from
 * XML and written back to XML. LoadFromXml copies known attributes into private fields and
 * converts order and retry to numbers. Unknown or unconvertible attributes go to xtraProperty, and
 * nested elements are built as child objects through ClassFactory. WriteXml emits the same
 * attribute names and then the children, so a full write of a loaded object mirrors its input. The
 * static meta fields describe each property's type and its allowed pattern or values, plus the
 * relative-name pattern stage-[Name], which MakeRn reproduces.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{   
    /// <summary>
    /// PolicyControlledTypeFsmStage definition in FENVEZO Object Model
    /// </summary>
    public class PolicyControlledTypeFsmStage : FenvezoManagedObject
    {
         #region Constants
        
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// The five NAME_ values are the only ones NameMeta lists as allowed for name; LoadFromXml
        /// itself stores whatever string the attribute holds without checking it.
        /// </summary>
        public const string NAME_OPERATE_BEGIN = "OperateBegin";
        public const string NAME_OPERATE_FAIL = "OperateFail";
        public const string NAME_OPERATE_RESOLVE_ALL = "OperateResolveAll";
        public const string NAME_OPERATE_SUCCESS = "OperateSuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// The STAGE_STATUS_ values make up the allowed-value list of StageStatusMeta; like name,
        /// stageStatus is not checked against them on load.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// MarkDirty assigns this value whole to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion

        #region Constructors
        
        /// <summary>
        /// Every field keeps its default (null strings, zero numbers) until LoadFromXml fills it.
        /// </summary>
        public PolicyControlledTypeFsmStage() {}

        #endregion

        #region Properties and Fields
        
		/// <summary>
		/// [Constant] Access Privileges
		/// </summary>
        public static string[] AccessPrivilege = new string[] { "" };
        
        /// <summary>
        /// childAction is read, written and exposed, yet has no property meta, so it is not among
        /// the properties listed in Meta.
        /// </summary>
        private string childAction;
        
        
        private string descr;
        /// <summary>
        /// The pattern accepts up to 256 characters drawn from letters, digits, space and the
        /// listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta(
            "Descr",
            "descr",
            typeof(string),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}",
            new string[] { },
            new string[] {"0-4294967295"}
        );
        
        
        
        
        /// <summary>
        /// Dn and Rn pass the numbers 0 and 256 in the two slots where the other metas pass null,
        /// and give no pattern.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.ReadWrite,
            0,
            256,
            null,
            new string[] { },
            new string[] {"0-4294967295"}
        );
        
        
        
        
        
        private string lastUpdateTime;
        /// <summary>
        /// The pattern requires four, two and two digits joined by dashes, a T, three two-digit
        /// groups joined by colons, and optionally a dot with three more digits.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta(
            "LastUpdateTime",
            "lastUpdateTime",
            typeof(string),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}",
            new [] {""},
            new string[] {"0-4294967295"}
        );

        
        
        private string name;
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta(
            "Name",
            "name",
            typeof(string),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.Constructor,
            null,
            null,
            null,
            new [] {NAME_OPERATE_BEGIN, NAME_OPERATE_FAIL, NAME_OPERATE_RESOLVE_ALL, NAME_OPERATE_SUCCESS, NAME_NOP},
            new string[] {"0-4294967295"}
        );

        
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 through 65535 load; any other text throws and
        /// ends up in xtraProperty.
        /// </summary>
        private ushort order;
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta(
            "Order",
            "order",
            typeof(ushort),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new string[] { },
            new string[] {"0-4294967295"}
        );
        
        
        
        
        /// <summary>
        /// Parsed with XmlConvert.ToByte: retry="300" overflows the 0–255 range, the catch stores
        /// the raw text in xtraProperty, and retry keeps its previous value.
        /// </summary>
        private byte retry;
        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta(
            "Retry",
            "retry",
            typeof(byte),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new string[] { },
            new string[] {"0-4294967295"}
        );
        
        
        
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.ReadWrite,
            0,
            256,
            null,
            new string[] { },
            new string[] {"0-4294967295"}
        );
        
        
        
        
        private string sacl;
        /// <summary>
        /// The pattern allows up to five entries from none, del, mod, addchild and cascade, joined
        /// by commas; this meta uses Version302a where the others use Version212a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
            "Sacl",
            "sacl",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            new string[] { },
            new string[] {"0-4294967295"}
        );
        
        
        
        
        private string stageStatus;
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta(
            "StageStatus",
            "stageStatus",
            typeof(string),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new [] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED},
            new string[] {"0-4294967295"}
        );

        
        
        /// <summary>
        /// Status is the only property marked ReadOnly; its pattern allows up to four of removed,
        /// created, modified and deleted, comma-separated. LoadFromXml still assigns it from input.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            new string[] { },
            new string[] {"0-4294967295"}
        );
        
        
        /// <summary>
        /// The relative-name pattern stage-[Name] builds rn from the name property, and the array
        /// lists the ten property metas in alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta(
            "PolicyControlledTypeFsmStage",
            "policyControlledTypeFsmStage",
            "stage-[Name]",
            _VersionMeta.Version212a,
            UcsMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[] {""},
            new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta}
        );
        
        #endregion

        #region Methods
        
        /// <summary>
        /// One assignment replaces dirtyMask0 with FLD_MASK0 and discards whatever bits were set
        /// before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// These are getters only, so outside LoadFromXml the values cannot be changed through this
        /// class.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string Descr { get { return descr; } }
        public string LastUpdateTime { get { return lastUpdateTime; } }
        public string Name { get { return name; } }
        public ushort Order { get { return order; } }
        public byte Retry { get { return retry; } }
        public string Sacl { get { return sacl; } }
        public string StageStatus { get { return stageStatus; } }

        /// <summary>
        /// The cast to UcsBase means a ManagedObject that is not a UcsBase throws
        /// InvalidCastException instead of being added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region ToString Code
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "policyControlledTypeFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so in Dirty mode a dirty object yields an element
            // with no attributes plus whatever its children write.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("order", XmlConvert.ToString(order));
            if (option == WriteXmlOption.All) w.WriteAttributeString("retry", XmlConvert.ToString(retry));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stageStatus", stageStatus);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children come after all attributes because an XmlWriter cannot add attributes to an
            // element once content has been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion //ToString Code

        #region Loading from XML
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving to attributes, because on an attribute node
            // IsEmptyElement reports false. Without it, a self-closing element would fall into the
            // child loop and consume nodes belonging to its parent.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Walks every attribute of the current element; the switch matches exact,
            // case-sensitive names.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {  
                        case "childAction":
                            childAction = r.Value;
                            break;
                            
                        case "descr":
                            descr = r.Value;
                            break;
                            
                        case "dn":
                            dn = r.Value;
                            break;
                            
                        case "lastUpdateTime":
                            lastUpdateTime = r.Value;
                            break;
                            
                        case "name":
                            name = r.Value;
                            break;
                            
                        case "order":
                            order = XmlConvert.ToUInt16(r.Value);
                            break;
                            
                        case "retry":
                            retry = XmlConvert.ToByte(r.Value);
                            break;
                            
                        case "rn":
                            rn = r.Value;
                            break;
                            
                        case "sacl":
                            sacl = r.Value;
                            break;
                            
                        case "stageStatus":
                            stageStatus = r.Value;
                            break;
                            
                        case "status":
                            status = r.Value;
                            break;
                        
                        // Unknown attribute names are kept in xtraProperty under
                        // CoreUtils.FirstCharUpper of the name rather than dropped.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception inside the switch, such as a failed numeric conversion for
                    // order or retry, records the raw attribute the same way as an unknown name.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, so the method returns with the
            // reader still on its last attribute.
            if (isEmpty)
            {
                return;
            }
            // Relies on each child's LoadFromXml consuming its own subtree, as this method does,
            // so that the first EndElement met here closes this element; text, whitespace and
            // other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is created from the element name and added to the list before it
                    // loads its own attributes and children; the same handle passes down the tree.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
            		child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion //Loading from XML
        
        
        /// <summary>
        /// Builds a relative name that matches the meta pattern, e.g. MakeRn("OperateBegin") gives
        /// "stage-OperateBegin"; the argument is not checked against the allowed names.
        /// </summary>
        public static string MakeRn(string name)
        {
            return String.Format("stage-{0}", name);
        }



        #endregion //Methods
    } //End PolicyControlledTypeFsmStage Class

}//End Fenvezo Namespace

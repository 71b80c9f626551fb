/*
 * Models one stage record of a SAN border state machine as a read-only object that is filled from
 * XML and written back to XML. LoadFromXml copies the known attributes into private fields and
 * parses order and retry as numbers. Attributes that are unknown or fail to parse go into
 * xtraProperty, and each nested element becomes a child built through ClassFactory. WriteXml emits
 * the same fields as attributes when the option is Derived, then passes the children to
 * childWriteXml. The static metadata objects give each attribute's wire name, type, access kind
 * and allowed values, and MakeRn builds the relative name in the stage- form that Meta declares.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// This is SwFcSanBorderFsmStage class. 
    ///</summary>
    public class SwFcSanBorderFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";
        ///<summary>
        /// ActivateZoneSetBegin, Begin activate the zone set 
        /// </summary>
        public const string NAME_ACTIVATE_ZONE_SET_BEGIN = "ActivateZoneSetBegin";
        ///<summary>
        /// ActivateZoneSetFail, Failed to activate zone set 
        /// </summary>
        public const string NAME_ACTIVATE_ZONE_SET_FAIL = "ActivateZoneSetFail";
        ///<summary>
        /// ActivateZoneSetSuccess, Succesfully activated the zone set 
        /// </summary>
        public const string NAME_ACTIVATE_ZONE_SET_SUCCESS = "ActivateZoneSetSuccess";
        ///<summary>
        /// ActivateZoneSetUpdateZones, Updating the zones as needed 
        /// </summary>
        public const string NAME_ACTIVATE_ZONE_SET_UPDATE_ZONES = "ActivateZoneSetUpdateZones";
        ///<summary>
        /// ActivateZoneSetVerifyUserZoneConfig, Verify that user given configuration is present on fabric interconnect. 
        /// </summary>
        public const string NAME_ACTIVATE_ZONE_SET_VERIFY_USER_ZONE_CONFIG = "ActivateZoneSetVerifyUserZoneConfig";
        ///<summary>
        /// DeployBegin, Begin Deploying the port connections 
        /// </summary>
        public const string NAME_DEPLOY_BEGIN = "DeployBegin";
        ///<summary>
        /// DeployFail, Failed to deploy configuration to fabric interconnect. 
        /// </summary>
        public const string NAME_DEPLOY_FAIL = "DeployFail";
        ///<summary>
        /// DeploySuccess, Successfully deployed configuration to fabric interconnect. 
        /// </summary>
        public const string NAME_DEPLOY_SUCCESS = "DeploySuccess";
        ///<summary>
        /// DeployUpdateConnectivity, Update port connectivity to server. 
        /// </summary>
        public const string NAME_DEPLOY_UPDATE_CONNECTIVITY = "DeployUpdateConnectivity";
        ///<summary>
        /// nop, nop 
        /// </summary>
        public const string NAME_NOP = "nop";
        ///<summary>
        /// fail, Operation is in failure state. 
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        ///<summary>
        /// inProgress, Operation is in progress. 
        /// </summary>
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        ///<summary>
        /// nop, nop 
        /// </summary>
        public const string STAGE_STATUS_NOP = "nop";
        ///<summary>
        /// pending, Operation is still awaiting for resource. 
        /// </summary>
        public const string STAGE_STATUS_PENDING = "pending";
        ///<summary>
        /// skip, Operation was skipped. 
        /// </summary>
        public const string STAGE_STATUS_SKIP = "skip";
        ///<summary>
        /// success, Operation is successfully completed. 
        /// </summary>
        public const string STAGE_STATUS_SUCCESS = "success";
        ///<summary>
        /// throttled, Operation is throttled. 
        /// </summary>
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// These properties are read-only, and in this class their fields are set only by
        /// LoadFromXml, so they keep their defaults (null strings, zero numbers) until an element
        /// has been loaded.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public string Descr { get { return this.descr; } }
        public string LastUpdateTime { get { return this.lastUpdateTime; } }
        public string Name { get { return this.name; } }
        public ushort Order { get { return this.order; } }
        public byte Retry { get { return this.retry; } }
        public string Sacl { get { return this.sacl; } }
        public string StageStatus { get { return this.stageStatus; } }

        /// <summary>
        /// Each property metadata object pairs the C# property name with its XML attribute name,
        /// type, version tag and access kind; the pattern limits Descr to at most 256 characters
        /// from a fixed character set.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RwTr, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RwTr, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// LastUpdateTime must match a four-digit year, two-digit month and day, a T, then hours,
        /// minutes and seconds, with an optional three-digit fraction after a dot.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RwTr, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {"", }, new string[] {  "0-4294967295" });

        /// <summary>
        /// The allowed Name values are the same ten strings as the NAME_ constants above, so adding
        /// a stage name means changing both places.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Na, null, null, null, new string[] {"ActivateZoneSetBegin", "ActivateZoneSetFail", "ActivateZoneSetSuccess", "ActivateZoneSetUpdateZones", "ActivateZoneSetVerifyUserZoneConfig", "DeployBegin", "DeployFail", "DeploySuccess", "DeployUpdateConnectivity", "nop", }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RwTr, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RwTr, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RwTr, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// The Sacl pattern accepts up to five comma-separated items, each one of none, del, mod,
        /// addchild or cascade; it carries a different version tag from the other properties.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RwTr, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// The allowed StageStatus values are the same seven strings as the STAGE_STATUS_
        /// constants.
        /// </summary>
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RwTr, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled", }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Status accepts up to four comma-separated items from removed, created, modified and
        /// deleted, and it is the only property here with the WrEr access kind.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.WrEr, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Class metadata lists all ten property metadata objects and names instances by the
        /// pattern stage-[Name], which MakeRn reproduces.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwFcSanBorderFsmStage", "swFcSanBorderFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Naming, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta, }
        );

        #region Mo Functions
        /// <summary>
        /// Assigns the whole FLD_MASK0 value to dirtyMask0, replacing any earlier value rather than
        /// combining with it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Constructors
        #endregion

        #region Field Constructors
        #endregion

        #region Extension Constructors
        #endregion

        #region Attributes
        #endregion

        #region Commands
        /// <summary>
        /// Appends to the inherited child list; the cast throws InvalidCastException if mo is not a
        /// UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region Instance Functions
        /// <summary>
        /// Supplies this class's own element name, the same name that Meta declares, and defers to
        /// the named overload.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Derived)
        {
            WriteXml(w, "swFcSanBorderFsmStage", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Derived)
        {
            // Under DirtyOnly a clean object writes nothing at all, not even its start element or
            // its children.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            {
                // Every attribute here is gated on Derived alone, so a dirty object written with
                // DirtyOnly produces an element with none of these attributes, though its children
                // still go through childWriteXml.
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("childAction", this.childAction);
            }
            {
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("descr", this.descr);
            }
            {
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("dn", this.dn);
            }
            {
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            {
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("name", this.name);
            }
            {
                // XmlConvert writes culture-invariant digits, matching XmlConvert.ToUInt16 and
                // ToByte in LoadFromXml, so order and retry round-trip.
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(this.order));
            }
            {
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString(this.retry));
            }
            {
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("rn", this.rn);
            }
            {
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("sacl", this.sacl);
            }
            {
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            {
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes because XmlWriter rejects attributes once
            // element content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// rn name
        /// </summary>
        public static string MakeRn(string name)
        {
            // For example, MakeRn("DeployBegin") returns "stage-DeployBegin"; a null name gives
            // "stage-" because string.Format formats a null argument as empty.
            return string.Format("stage-{0}", name);
        }

        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // This is captured before moving to the attributes, because IsEmptyElement reports
            // false while the reader sits on an attribute node, and a self-closing element would
            // then be treated as having content.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching uses the exact, case-sensitive attribute name.
                    switch(r.Name){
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
                            // A non-numeric value or one above 65535, such as order="70000", makes
                            // ToUInt16 throw; the catch keeps the raw text in xtraProperty, and
                            // order keeps its previous value.
                            order = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            retry = System.Xml.XmlConvert.ToByte(r.Value);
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

                        default:
                            // Unknown attributes are kept under their name with the first
                            // character upper-cased, so an attribute foo is stored as Foo.
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a numeric conversion fails, so the attribute is stored as raw
                    // text in the same way as an unknown one.
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children, and reading further would consume nodes that
            // belong to the parent.
            if (empty) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
                // here closes this element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The element name selects the class to create; the child is added to the list
                // before it loads its own attributes and nested children with the same handle.
                UcsBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
                o.LoadFromXml(r, handle);        
            }
        }
        #endregion

        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;

        #region Constant for _fldMask
        /// <summary>
        /// 0x0f sets the low four bits, and MarkDirty assigns this value to dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fU;

        #endregion

        public static string[] AccessPrivilege = new string[] { 
            ""
        };
    }
}

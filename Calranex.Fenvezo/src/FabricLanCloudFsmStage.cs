/*
 * Holds one fabricLanCloudFsmStage record as an object that is filled from an XML element and can
 * be written back to one. LoadFromXml copies known attributes into private fields and keeps
 * unknown or unparsable ones in xtraProperty. It also builds nested elements through ClassFactory
 * into the child list that childWriteXml later emits. The static constructor builds the
 * per-property metadata and the class-level Meta once, before any instance is used. Public
 * properties only read the fields; within this class, LoadFromXml is the only code that sets them.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;
namespace Calranex.Fenvezo
{
    public class FabricLanCloudFsmStage : FenvezoManagedObject
    {
        public FabricLanCloudFsmStage() { }

        /// <summary>
        /// Uses a direct cast to UcsBase, so a ManagedObject that is not a UcsBase throws
        /// InvalidCastException instead of being skipped.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public const string LAST_UPDATE_TIME_ = "";

        #region Writer
        /// <summary>
        /// Delegates to the named overload with a fixed element name, so WriteXml(w) emits a
        /// fabricLanCloudFsmStage element.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricLanCloudFsmStage", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With DirtyOnly and a clean object nothing is written at all: no element and no
            // children.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;

            w.WriteStartElement(localName);


            // Each attribute is written only under WriteXmlOption.All; under DirtyOnly a dirty
            // object yields the element with no attributes, followed only by its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            // XmlConvert formats the numeric fields independently of culture, so an order of 12
            // becomes "12", the same form LoadFromXml parses back.
            if (option == WriteXmlOption.All) w.WriteAttributeString("order", XmlConvert.ToString(order));
            if (option == WriteXmlOption.All) w.WriteAttributeString("retry", XmlConvert.ToString(retry));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stageStatus", stageStatus);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

            // Children are written inside the element after every attribute, because XmlWriter
            // accepts attributes only before content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        
        /// <summary>
        /// These are the allowed values of the name attribute; NameMeta lists all six, and MakeRn
        /// turns one into the relative name.
        /// </summary>
        public const string NAME_SWITCH_MODE_BEGIN = "SwitchModeBegin";
        public const string NAME_SWITCH_MODE_FAIL = "SwitchModeFail";
        public const string NAME_SWITCH_MODE_SUCCESS = "SwitchModeSuccess";
        public const string NAME_SWITCH_MODE_SW_CONFIG_LOCAL = "SwitchModeSwConfigLocal";
        public const string NAME_SWITCH_MODE_SW_CONFIG_PEER = "SwitchModeSwConfigPeer";
        public const string NAME_NOP = "nop";

        #region Reader
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before the attributes are walked, because once the reader sits on an
            // attribute node IsEmptyElement no longer reports the element's own state.
            bool skip = r.IsEmptyElement;
            
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each known attribute name maps to a field; any other name goes to
                    // xtraProperty under CoreUtils.FirstCharUpper of the name, so an unrecognised
                    // attribute is kept rather than dropped.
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
                            // order is a ushort, so a value outside 0 to 65535, such as "70000",
                            // throws OverflowException here and is handled by the catch below.
                            this.order = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            // retry is a byte, so "300" or a non-number throws; the text is then
                            // stored as an extra property and retry keeps its previous value.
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
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // Any conversion failure stores the raw string here, so one bad numeric
                    // attribute does not stop the remaining attributes from loading.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's following nodes.
            if (skip)    return;

            while (r.Read())
            {
                // The first EndElement seen here is taken as this element's close, which holds
                // only if each child's LoadFromXml leaves the reader at that child's own end.
                if (r.NodeType == XmlNodeType.EndElement)    break;

                if ( r.NodeType == XmlNodeType.Element )

                {
                    // The element name selects the concrete type; the child joins the list before
                    // it loads and receives the same handle as this object.
                    UcsBase ch = ClassFactory.CreateObject(r.Name);
                    this.child.Add( ch );
                    ch.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Prefixes the naming value; for example, MakeRn(NAME_SWITCH_MODE_FAIL) gives
        /// "stage-SwitchModeFail", the form of the "stage-[Name]" pattern in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }
        #endregion

        #region constructor

        /// <summary>
        /// Runs once before the class is first used and fills the readonly metadata fields; the
        /// STAGE_STATUS constants declared further down are compile-time constants, so their
        /// position in the file does not matter.
        /// </summary>
        static FabricLanCloudFsmStage()
        {
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
            
            // Name is the only property marked Naming and the only one listing the six NAME
            // constants as its values.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {NAME_SWITCH_MODE_BEGIN, NAME_SWITCH_MODE_FAIL, NAME_SWITCH_MODE_SUCCESS, NAME_SWITCH_MODE_SW_CONFIG_LOCAL, NAME_SWITCH_MODE_SW_CONFIG_PEER, NAME_NOP}, new string[] {"0-4294967295"});
            
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            
            // Sacl carries a later version tag than every other property of this class.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED}, new string[] {"0-4294967295"});
            
            // Status is the one ReadWrite property; its pattern accepts a comma-separated list of
            // up to four of removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Meta ties together the element name, the rn pattern and all ten property metadata
            // objects; childAction has no entry in the list.
            Meta = new UcsMoMeta("FabricLanCloudFsmStage", "fabricLanCloudFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Server, new string[] {}, new string[] {""} , new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
        }

        #endregion

        /// <summary>
        /// These are the allowed stageStatus values, in the order StageStatusMeta lists them.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";

        public static string[] AccessPrivilege = new string[]{ "" };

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

        #region Fields
        private const uint FLD_MASK0 = 0x0000000F; // 4 bits
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        private string childAction;

        public string Descr
        {
            get { return descr; }
        }

        private string descr;

        public string LastUpdateTime
        {
            get { return lastUpdateTime; }
        }

        private string lastUpdateTime;

        public string Name
        {
            get { return name; }
        }

        private string name;

        /// <summary>
        /// order is a ushort (0 to 65535) and is filled only from the order attribute.
        /// </summary>
        public ushort Order
        {
            get { return order; }
        }

        private ushort order;

        /// <summary>
        /// retry is a byte (0 to 255) and is filled only from the retry attribute.
        /// </summary>
        public byte Retry
        {
            get { return retry; }
        }

        private byte retry;

        public string Sacl
        {
            get { return sacl; }
        }

        private string sacl;

        public string StageStatus
        {
            get { return stageStatus; }
        }

        private string stageStatus;
        #endregion
        #region Public API
        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so dirtyMask0 becomes exactly 0x0000000F
        /// (binary 1111), whatever bits it held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
    }
}

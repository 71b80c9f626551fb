/*
 * Represents one stage of a Callhome endpoint FSM as an output-only managed object that is filled
 * from XML and written back to XML. The static constructor builds one UcsPropertyMeta per
 * attribute and then a UcsMoMeta whose rn pattern stage-[Name] has the same form that MakeRn
 * produces. LoadFromXml copies known attributes into fields and keeps unknown or unconvertible
 * ones in xtraProperty. It then creates a child object through ClassFactory for each nested
 * element. WriteXml emits the same attribute set and recurses into the children. MarkDirty sets
 * the inherited dirtyMask0, and WriteXml with the Dirty option returns early when IsDirty reports
 * false.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;

using Calranex.Ucs.Core;
using UcsCore=Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    #region Managed Object Class
    /// <summary>
    /// CallhomeEpFsmStage
    /// This is Callhome Endpoint FSM Stage class.
    /// </summary>
    public class CallhomeEpFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// The six NAME_ values are the allowed-value list of NameMeta. Name is the naming
        /// property, so one of them fills the [Name] slot of the rn; for example,
        /// configCallhomeSetPeer gives stage-configCallhomeSetPeer.
        /// </summary>
        public const string NAME_CONFIG_CALLHOME_BEGIN = "configCallhomeBegin";
        public const string NAME_CONFIG_CALLHOME_FAIL = "configCallhomeFail";
        public const string NAME_CONFIG_CALLHOME_SET_LOCAL = "configCallhomeSetLocal";
        public const string NAME_CONFIG_CALLHOME_SET_PEER = "configCallhomeSetPeer";
        public const string NAME_CONFIG_CALLHOME_SUCCESS = "configCallhomeSuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// The seven STAGE_STATUS_ values are the allowed-value list of StageStatusMeta.
        /// LoadFromXml stores whatever string arrives without checking it against this list.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #region Meta

        /// <summary>
        /// Each meta is built once in the static constructor and gathered, in this order, into
        /// Meta's property list.
        /// </summary>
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

        #endregion

        #region Fields

        /// <summary>
        /// Only LoadFromXml assigns these fields and no setters exist, so an instance holds exactly
        /// what its XML carried. The inherited dn, rn and status are assigned there as well.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 is accepted. A non-numeric or
        /// out-of-range value lands in xtraProperty, and order keeps its previous value.
        /// </summary>
        private ushort order;
        /// <summary>
        /// Parsed with XmlConvert.ToByte, so the range is 0 to 255. For example, retry="300" fails
        /// conversion and is kept in xtraProperty under Retry instead.
        /// </summary>
        private byte retry;
        private string sacl;
        private string stageStatus;

        /// <summary>
        /// A public static field assigned a one-element array in the static constructor, so all
        /// instances share it.
        /// </summary>
        public static string[] AccessPrivilege;

        #endregion

        /// <summary>
        /// Marks every field of this object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
             // Assigns rather than ORs the mask, so any bits set earlier are overwritten.
             dirtyMask0 = FLD_MASK0;
        }
        #region Public Properties

        /// <summary>
        /// childAction; ReadOnly property of CallhomeEpFsmStage.
        /// </summary>
        protected internal string ChildAction
        {
            // Only protected internal, unlike the other properties, although WriteXml still emits
            // it as an attribute.
            get { return childAction; }
        }
        /// <summary>
        /// descr; ReadOnly property of CallhomeEpFsmStage.
        /// This is the description of the Endpoint
        /// </summary>
        public string Descr
        {
            get { return descr; }
        }
        /// <summary>
        /// lastUpdateTime; ReadOnly property of CallhomeEpFsmStage.
        /// This is the time when this MO was last updated.
        /// </summary>
        public string LastUpdateTime
        {
            get { return lastUpdateTime; }
        }
        /// <summary>
        /// name; ReadOnly property of CallhomeEpFsmStage.
        /// This is the name of the Callhome FSM stage being executed
        /// </summary>
        public string Name
        {
            get { return name; }
        }
        /// <summary>
        /// order; ReadOnly property of CallhomeEpFsmStage.
        /// This indicates the order number if this stage is being executed multiple times by the FSM
        /// </summary>
        public ushort Order
        {
            get { return order; }
        }
        /// <summary>
        /// retry; ReadOnly property of CallhomeEpFsmStage.
        /// Retry Attempt Number indicates the number of attempts Callhome Endpoint FSM Stage is retried
        /// </summary>
        public byte Retry
        {
            get { return retry; }
        }
        /// <summary>
        /// sacl; ReadOnly property of CallhomeEpFsmStage.
        /// </summary>
        public string Sacl
        {
            get { return sacl; }
        }
        /// <summary>
        /// stageStatus; ReadOnly property of CallhomeEpFsmStage.
        /// This indicates whether the current stage is successful,failed,in-progress or pending.
        /// </summary>
        public string StageStatus
        {
            get { return stageStatus; }
        }
        #endregion

        #region Constructors

        public CallhomeEpFsmStage() { }

        /// <summary>
        /// Runs once before the type is first used. The property metas must exist before Meta is
        /// built, because Meta takes them as its property list.
        /// </summary>
        static CallhomeEpFsmStage()
        {
            // The pattern limits descr to at most 256 characters from the listed set. It lives
            // only in metadata; LoadFromXml does not apply it.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // The pattern expects a four-digit year, then two-digit month, day, hour, minute and
            // second joined by -, T and :, with an optional dot and three-digit fraction.
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] { "" }, new string[] { "0-4294967295" });
            // Naming access ties Name to the [Name] placeholder in Meta's rn pattern.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null,
                new string[] { NAME_CONFIG_CALLHOME_BEGIN, NAME_CONFIG_CALLHOME_FAIL, NAME_CONFIG_CALLHOME_SET_LOCAL, NAME_CONFIG_CALLHOME_SET_PEER, NAME_CONFIG_CALLHOME_SUCCESS, NAME_NOP },
                new string[] { "0-4294967295" });
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // Sacl carries a later version than the other properties. Its pattern allows up to
            // five comma-separated entries drawn from none, del, mod, addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED },
                new string[] { "0-4294967295" });
            // Status is the only ReadWrite property here. Its pattern allows up to four
            // comma-separated change states.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

            // The rn pattern stage-[Name] must stay in step with MakeRn. The whole class is marked
            // OutputOnly.
            Meta = new UcsMoMeta("CallhomeEpFsmStage", "callhomeEpFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "" },
                new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });

            AccessPrivilege = new string[] { "" };
        }

        #endregion

        #region UcsManagedObject Implementation
        #region AddChild Method

        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for any ManagedObject that is not a
        /// UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #endregion

        #region Write XML Methods
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses callhomeEpFsmStage as the element name, the same XML name given to Meta.
            WriteXml(w, "callhomeEpFsmStage", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, a clean object is skipped together with its whole subtree. A dirty one
            // is written as a bare element with no attributes, because every attribute line below
            // requires Default.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.Default) w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.Default) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.Default) w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
			if (option == WriteXmlOption.Default) w.WriteAttributeString("name", name);
			// Order and retry are formatted by XmlConvert so that LoadFromXml can parse them back
			// with the matching ToUInt16 and ToByte.
			if (option == WriteXmlOption.Default) w.WriteAttributeString("order", XmlConvert.ToString(order));
			if (option == WriteXmlOption.Default) w.WriteAttributeString("retry", XmlConvert.ToString(retry));
			if (option == WriteXmlOption.Default) w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.Default) w.WriteAttributeString("sacl", sacl);
			if (option == WriteXmlOption.Default) w.WriteAttributeString("stageStatus", stageStatus);
			if (option == WriteXmlOption.Default) w.WriteAttributeString("status", status);
			// Children are written with the same option passed on.
			childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region LoadFromXml

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored here and passed unchanged to every child loaded below.
            SetHandle(handle);    

            while (r.MoveToNextAttribute()) {
                // A failed conversion throws inside the switch. The catch keeps the raw value in
                // xtraProperty under the CoreUtils.FirstCharUpper name, so order="abc" is kept as
                // Order=abc and the field stays unchanged.
                try {
                    switch (r.Name) {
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
                        default:
							// Attributes with no matching field are kept rather than dropped.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
                    }
                }
                catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            #region Read child elements.

            //Empty Check
            if (isEmpty)
                return;

            // After the attribute loop, Read advances into the element's content. A self-closing
            // element has no content, hence the return above.
            while (r.Read())
            {
                //End of Parent Element
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The local named child shadows the inherited list, which is why base.child is
                    // used next. The factory picks the class from the element name.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    base.child.Add(child);
                    // The loop relies on the child reading through its own end tag, so that the
                    // next EndElement met here closes this element.
                    child.LoadFromXml(r, handle);
                }
            }
            #endregion
        }
        #endregion

        #endregion

        #region StaticFunctions
        
        public static string MakeRn(string name)
        {
            // For example, MakeRn("configCallhomeBegin") gives stage-configCallhomeBegin, the form
            // of Meta's rn pattern.
            return string.Format("stage-{0}", name);
        }

        #endregion

    }
    #endregion
}

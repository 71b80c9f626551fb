/*
 * Holds one stage record parsed from XML and written back to it, with each value kept in a private
 * field behind a getter. LoadFromXml fills these fields and the inherited dn, rn and status from
 * the element's attributes. Attributes it does not know, or cannot parse, go into xtraProperty,
 * and each nested element becomes a child object built through ClassFactory. WriteXml emits the
 * same attributes and hands the children to childWriteXml. MarkDirty and the IsDirty check in
 * WriteXml decide whether anything is written in DirtyOnly mode. The static meta objects list each
 * attribute's type, access and allowed values, and MakeRn builds the relative name that Meta's
 * pattern expects.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// A class that represents the most current state of the swEthLanBorderFsmStage Mo in FENVEZO.
    /// </summary>
    public class SwEthLanBorderFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// Assigns the whole class mask instead of OR-ing bits in, so any earlier dirty bits are
        /// replaced by the full set and IsDirty is then expected to report true for a DirtyOnly
        /// write.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region CONSTANTS

        /// <summary>
        /// LastUpdateTime: An update timestamp value for the FSM stage mo.
        /// </summary>
        public const string LAST_UPDATE_TIME_ = "";

        /// <summary>
        /// DeployBegin: DeployBegin
        /// </summary>
        public const string NAME_DEPLOY_BEGIN = "DeployBegin";

        /// <summary>
        /// DeployFail: DeployFail
        /// </summary>
        public const string NAME_DEPLOY_FAIL = "DeployFail";

        /// <summary>
        /// DeploySuccess: DeploySuccess
        /// </summary>
        public const string NAME_DEPLOY_SUCCESS = "DeploySuccess";

        /// <summary>
        /// DeployUpdateConnectivity: DeployUpdateConnectivity
        /// </summary>
        public const string NAME_DEPLOY_UPDATE_CONNECTIVITY = "DeployUpdateConnectivity";

        /// <summary>
        /// DeployUpdateVlanGroups: DeployUpdateVlanGroups
        /// </summary>
        public const string NAME_DEPLOY_UPDATE_VLAN_GROUPS = "DeployUpdateVlanGroups";

        /// <summary>
        /// Name: nop
        /// </summary>
        public const string NAME_NOP = "nop";

        /// <summary>
        /// StageStatus: fail
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";

        /// <summary>
        /// StageStatus: inProgress
        /// </summary>
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";

        /// <summary>
        /// StageStatus: nop
        /// </summary>
        public const string STAGE_STATUS_NOP = "nop";

        /// <summary>
        /// StageStatus: pending
        /// </summary>
        public const string STAGE_STATUS_PENDING = "pending";

        /// <summary>
        /// StageStatus: skip
        /// </summary>
        public const string STAGE_STATUS_SKIP = "skip";

        /// <summary>
        /// StageStatus: success
        /// </summary>
        public const string STAGE_STATUS_SUCCESS = "success";

        /// <summary>
        /// StageStatus: throttled
        /// </summary>
        public const string STAGE_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// The mask MarkDirty assigns; the FLD_MASK0 in SwEthLanBorderFsmTask has the same value
        /// but is a separate private constant, so a change to one does not carry over to the other.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion
        #region PROPERTIES

        /// <summary>
        /// Loaded and written like the other attributes, but it is the one attribute with no entry
        /// in Meta's property list.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Descr
        /// A system tracked description for the object for infra troubleshooting.
        ///   Constraints:
        ///     Min Length : 0
        ///     Max Length : 256
        ///     Pattern    : [ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}
        /// </summary>
        public string Descr { get { return descr; } }

        /// <summary>
        /// LastUpdateTime
        /// The timestamp for the status value LastUpdateTime
        ///   Constraints:
        ///     Pattern    : ([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}
        /// </summary>
        public string LastUpdateTime { get { return lastUpdateTime; } }

        /// <summary>
        /// Name
        /// Represents the name of the activity which is formed by combining Action and Objtype .
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// Order
        /// Indicates the relative order in which each  stage is run.
        /// </summary>
        public ushort Order { get { return order; } }

        /// <summary>
        /// Retry
        /// </summary>
        public byte Retry { get { return retry; } }

        /// <summary>
        /// Sacl
        /// SecurityCheckAttribute
        ///   Constraints:
        ///     Pattern : ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        /// </summary>
        public string Sacl { get { return sacl; } }

        /// <summary>
        /// StageStatus
        /// status of the FSM stage.
        /// </summary>
        public string StageStatus { get { return stageStatus; } }
        #endregion
        #region FIELDS

        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only values from 0 to 65535 are stored here;
        /// anything else ends up in xtraProperty.
        /// </summary>
        private ushort order;
        /// <summary>
        /// Parsed with XmlConvert.ToByte, so the range is 0 to 255; for example "300" overflows and
        /// is kept as raw text in xtraProperty instead.
        /// </summary>
        private byte retry;
        private string sacl;
        private string stageStatus;
        #endregion

        #region CONSTRUCTORS

        public SwEthLanBorderFsmStage () : base() {}

        #endregion

        #region METHODS

        /// <summary>
        /// Casts to UcsBase because the child list holds that type. A ManagedObject that is not a
        /// UcsBase throws InvalidCastException here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the class's own element name, so callers that need a different tag call the
        /// overload that takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "swEthLanBorderFsmStage", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In DirtyOnly mode a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so in DirtyOnly mode a dirty object
            // writes only an empty start and end tag around its children. Attributes go out in
            // alphabetical order, and the numeric ones use XmlConvert so the text does not depend
            // on culture.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("retry", XmlConvert.ToString(retry));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stageStatus", stageStatus);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children are written inside this element, before the end tag, with the same option,
            // so each child applies its own DirtyOnly check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. Children are created
        /// and loaded recursively with the same handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes: once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element, and a self-closing tag would then
            // send the child loop past this element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Attributes arrive in document order, so a repeated name such as two "descr"
            // attributes leaves the last value in the field.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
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
                            // For example, "70000" throws OverflowException and "abc" throws
                            // FormatException. Both reach the catch below, and order keeps
                            // whatever value it had before.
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
                        // Unknown attribute names are kept rather than dropped, keyed by the name
                        // passed through CoreUtils.FirstCharUpper.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to parse is stored as raw text under the same kind of key
                    // as an unknown attribute, so loading never stops on a bad number.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's nodes.
            if (empty) return;
            // Read moves off the last attribute into the element's content. Text, whitespace and
            // comments fall through both checks and are skipped.
            while (r.Read())
            {
                // The first end tag seen at this level is this element's own, provided each
                // child's LoadFromXml consumes up to and including its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the class. The child is added to the list before
                    // its own attributes and children are loaded.
                    UcsBase o = ClassFactory.CreateObject(r.Name);
                    this.child.Add(o);
                    o.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// For example, MakeRn("DeployBegin") gives "stage-DeployBegin", which matches the
        /// "stage-[Name]" pattern in Meta. A null name gives "stage-", because string.Format writes
        /// null as an empty string.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }
        #endregion
        
        #region UCSMETA

        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name is the only property here marked ReadWrite, and its allowed values are the same
        /// strings as the NAME_ constants above, so a new name needs adding in both places.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"DeployBegin", "DeployFail", "DeploySuccess", "DeployUpdateConnectivity", "DeployUpdateVlanGroups", "nop"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl is the one property tied to Version302a; every other property here uses
        /// Version211a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The allowed values repeat the STAGE_STATUS_ constants one for one.
        /// </summary>
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is marked Implicit instead of ReadOnly. Its pattern allows up to four
        /// comma-separated words from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The property list covers ten attributes; childAction is not among them, although
        /// LoadFromXml and WriteXml handle it.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwEthLanBorderFsmStage", "swEthLanBorderFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Server, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {
            DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta}
        );

        public static string[] AccessPrivilege = new string[] { "" };
        
        #endregion
    }
}

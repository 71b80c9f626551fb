/*
 * Holds one named stage record (name, order, retry count, stage status, description, last update
 * time) as a managed object that is read from XML and written back to XML. LoadFromXml fills the
 * private fields, plus dn, rn and status, from the element's attributes. It moves unknown or
 * unparsable attributes into xtraProperty, then builds one child object through ClassFactory for
 * each nested element. WriteXml emits the same attributes and the children under the element name
 * sysdebugLogControlEpFsmStage. The static metadata records each property's wire name, type,
 * access and allowed values.
 */
namespace Calranex.Fenvezo {
using System.Xml;
using Calranex.Ucs.Core;

public class SysdebugLogControlEpFsmStage : FenvezoManagedObject {

    public const string LAST_UPDATE_TIME_ = "";
    /// <summary>
    /// These six NAME_ values are the only names NameMeta lists for the naming property, so one of
    /// them normally becomes the suffix that MakeRn puts after "stage-".
    /// </summary>
    public const string NAME_LOG_CONTROL_PERSIST_BEGIN = "LogControlPersistBegin";
    public const string NAME_LOG_CONTROL_PERSIST_FAIL = "LogControlPersistFail";
    public const string NAME_LOG_CONTROL_PERSIST_LOCAL = "LogControlPersistLocal";
    public const string NAME_LOG_CONTROL_PERSIST_PEER = "LogControlPersistPeer";
    public const string NAME_LOG_CONTROL_PERSIST_SUCCESS = "LogControlPersistSuccess";
    public const string NAME_NOP = "nop";
    /// <summary>
    /// These seven STAGE_STATUS_ values form the value list given to StageStatusMeta for the
    /// stageStatus attribute.
    /// </summary>
    public const string STAGE_STATUS_FAIL = "fail";
    public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
    public const string STAGE_STATUS_NOP = "nop";
    public const string STAGE_STATUS_PENDING = "pending";
    public const string STAGE_STATUS_SKIP = "skip";
    public const string STAGE_STATUS_SUCCESS = "success";
    public const string STAGE_STATUS_THROTTLED = "throttled";
    
    #region ManagedObject Members
    
    /// <summary>
    /// Assigns the whole FLD_MASK0 value to dirtyMask0 in one step, replacing any bits set before
    /// rather than adding to them; WriteXml tests IsDirty before writing under
    /// WriteXmlOption.Dirty.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    
    private const uint FLD_MASK0 = (uint)0xf;
    
    /// <summary>
    /// Descr is limited to 0 to 256 characters drawn from letters, digits, space and the listed
    /// punctuation.
    /// </summary>
    public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" }
);
    
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
);
    
    /// <summary>
    /// The pattern accepts four digits, dash, two digits, dash, two digits, a T, then hh:mm:ss with
    /// an optional dot and exactly three fraction digits.
    /// </summary>
    public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { LAST_UPDATE_TIME_ }, new string[] { "0-4294967295" }
);
    
    /// <summary>
    /// Name is the only property with Naming access, and its value fills the [Name] slot of the rn
    /// template in Meta.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {NAME_LOG_CONTROL_PERSIST_BEGIN, NAME_LOG_CONTROL_PERSIST_FAIL, NAME_LOG_CONTROL_PERSIST_LOCAL, NAME_LOG_CONTROL_PERSIST_PEER, NAME_LOG_CONTROL_PERSIST_SUCCESS, NAME_NOP}, new string[] { "0-4294967295" }
);
    
    public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
);
    
    public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
);
    
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
);
    
    /// <summary>
    /// Sacl takes a comma-separated list of at most five of none, del, mod, addchild and cascade,
    /// such as "del,mod"; it carries a later version constant than the other properties.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" }
);
    
    public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED}, new string[] { "0-4294967295" }
);
    
    /// <summary>
    /// Status is the only ReadWrite property here, a comma list of up to four of removed, created,
    /// modified and deleted, such as "created,modified".
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
);
    
    /// <summary>
    /// The rn template "stage-[Name]" matches the format MakeRn builds, and the property array
    /// lists the ten metas above.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("SysdebugLogControlEpFsmStage", "sysdebugLogControlEpFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] {  ""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta }
);
    
    public static string[] AccessPrivilege = new string[] { "" };
    
    /// <summary>
    /// ChildAction has no public getter, unlike the other values, so only this assembly and
    /// subclasses can read it.
    /// </summary>
    protected internal string ChildAction {
        get { return childAction; }
    }
    
    public string Descr {
        get { return this.descr; }
    }
    
    public string LastUpdateTime {
        get { return this.lastUpdateTime; }
    }
    
    public string Name {
        get { return this.name; }
    }
    
    public ushort Order {
        get { return this.order; }
    }
        
    public byte Retry {
        get { return this.retry; }
    }
        
    public string Sacl {
        get { return this.sacl; }
    }
        
    public string StageStatus {
        get { return this.stageStatus; }
    }
    
    /// <summary>
    /// LoadFromXml is the only code in this class that assigns these fields, so they stay null or
    /// zero until a load runs.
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
    
    public SysdebugLogControlEpFsmStage() {
        
    }
    
    /// <summary>
    /// The cast to UcsBase throws InvalidCastException if mo is a ManagedObject that is not a
    /// UcsBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((UcsBase)mo);
    }
    
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All){
        // Delegates with the fixed element name so both overloads produce the same attributes and
        // children.
        WriteXml(w, "sysdebugLogControlEpFsmStage", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All){
        // Under the Dirty option a clean object writes nothing at all, not even an empty element.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
            return;

        w.WriteStartElement(localName);
        // Every attribute is guarded by option == All, so under Dirty a dirty object writes its
        // element with no attributes, followed by its children.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("descr", descr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", name);
        }
        if (option == WriteXmlOption.All) {
            // XmlConvert formats numbers culture-independently, so LoadFromXml can parse them back
            // with XmlConvert.ToUInt16 and ToByte.
            w.WriteAttributeString("order", XmlConvert.ToString(order));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("retry", XmlConvert.ToString(retry));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rn", rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("sacl", sacl);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("stageStatus", stageStatus);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        
        // Children go inside this element before WriteEndElement, and each child receives the same
        // option.
        childWriteXml(w, option);
        
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // IsEmptyElement must be read now, because once the reader moves onto an attribute it
        // reports false, and a self-closing stage element would be treated as having content.
        bool isEmpty = r.IsEmptyElement;
        // The handle is set before any children exist, and the same handle is passed to each
        // child's LoadFromXml.
        SetHandle(handle);
        while(r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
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
                        // XmlConvert throws on non-numeric or out-of-range text; for example
                        // "70000" overflows a ushort and "300" overflows the byte retry, and the
                        // catch below then keeps the raw text.
                        this.order = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "retry":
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
                        // An attribute not known to this class is kept as text under a key built
                        // by CoreUtils.FirstCharUpper from its name, instead of being dropped.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // A value that fails to convert ends up in xtraProperty just like an unknown
                // attribute, and the typed field keeps its earlier value.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no child nodes, so reading on would consume the parent's
        // following nodes.
        if (isEmpty) return;
        
        // Read moves from the last attribute into the content, and the loop stops at this
        // element's end tag; text, whitespace and comments are skipped.
        while (r.Read()) {           
            if (r.NodeType == XmlNodeType.EndElement) break;
            
            if (r.NodeType != XmlNodeType.Element) continue;   
            // Each child's type comes from its element name, and the child is added to the list
            // before it loads, so a child that throws while loading stays attached.
            UcsBase base_child = ClassFactory.CreateObject(r.Name);
            this.child.Add(base_child);
            base_child.LoadFromXml(r, handle);
        }
    }
    
    /// <summary>
    /// Builds the relative name from a stage name, for example "LogControlPersistBegin" gives
    /// "stage-LogControlPersistBegin"; a null name gives "stage-" because string.Format writes null
    /// as empty.
    /// </summary>
    public static string MakeRn(string name) {
        return string.Format("stage-{0}", name);
    }
}
}

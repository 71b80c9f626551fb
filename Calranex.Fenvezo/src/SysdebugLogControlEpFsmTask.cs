/*
 * Holds one task record (item, completion state, flags, sequence id) as a managed object that is
 * parsed from and serialized to XML. LoadFromXml reads attributes into fields, sending unknown or
 * unconvertible ones to xtraProperty, and then builds nested children through ClassFactory.
 * WriteXml writes those attributes and the children under the element name
 * sysdebugLogControlEpFsmTask. The static metadata describes each property, with Item as the
 * naming property behind the "task-[Item]" relative name.
 */
namespace Calranex.Fenvezo {
using System;
using System.Xml;
using Calranex.Ucs.Core;

public class SysdebugLogControlEpFsmTask : FenvezoManagedObject {

    /// <summary>
    /// These four values are the set CompletionMeta lists for the completion attribute.
    /// </summary>
    public const string COMPLETION_CANCELLED = "cancelled";
    public const string COMPLETION_COMPLETED = "completed";
    public const string COMPLETION_PROCESSING = "processing";
    public const string COMPLETION_SCHEDULED = "scheduled";
    /// <summary>
    /// Item is the naming property, and these two values are the only ones ItemMeta lists, so
    /// MakeRn normally receives one of them.
    /// </summary>
    public const string ITEM_LOG_CONTROL_PERSIST = "LogControlPersist";
    public const string ITEM_NOP = "nop";
    
    #region ManagedObject Members
    
    public override void MarkDirty() {
        // Assigns the full FLD_MASK0 value in one assignment, overwriting dirtyMask0 rather than
        // combining with it.
        dirtyMask0 = FLD_MASK0;
    }
    
    private const uint FLD_MASK0 = (uint)0xf;
    
    public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED}, new string[] { "0-4294967295" }
);
    
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
);
    
    /// <summary>
    /// The flags pattern allows only an empty value or the single word defaultValue.
    /// </summary>
    public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {  }, new string[] { "0-4294967295" }
);
    
    public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {ITEM_LOG_CONTROL_PERSIST, ITEM_NOP}, new string[] { "0-4294967295" }
);
    
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
);
    
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" }
);
    
    /// <summary>
    /// SeqId is an unsigned 32-bit number, and its text is parsed with XmlConvert.ToUInt32 in
    /// LoadFromXml.
    /// </summary>
    public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
);
    
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
);
    
    /// <summary>
    /// The rn template "task-[Item]" matches the format MakeRn builds, and the array holds the
    /// eight property metas above.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("SysdebugLogControlEpFsmTask", "sysdebugLogControlEpFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] {  ""}, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta }
);
    
    public static string[] AccessPrivilege = new string[] { "" };
    
    protected internal string ChildAction {
        get { return childAction; }
    }
    
    public string Completion {
        get { return this.completion; }
    }
    
    public string Flags {
        get { return this.flags; }
    }
    
    public string Item {
        get { return this.item; }
    }
        
    public string Sacl {
        get { return this.sacl; }
    }
        
    public uint SeqId {
        get { return this.seqId; }
    }
    
    /// <summary>
    /// These fields are set only by LoadFromXml in this class and stay null or zero until a load
    /// runs.
    /// </summary>
    private string childAction;
    private string completion;
    private string flags;
    private string item;
    private string sacl;
    private uint seqId;

    #endregion
    
    public SysdebugLogControlEpFsmTask() {
        
    }
    
    public void AddChild(ManagedObject mo) {
        // Throws InvalidCastException when mo is not a UcsBase.
        this.child.Add((UcsBase)mo);
    }
    
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All){
        WriteXml(w, "sysdebugLogControlEpFsmTask", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All){
        // A clean object under the Dirty option writes no element at all.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
            return;

        w.WriteStartElement(localName);
        // Attributes are written only for option All, so a dirty object under Dirty writes a bare
        // element holding only its children.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("completion", completion);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("flags", flags);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("item", item);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rn", rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("sacl", sacl);
        }
        if (option == WriteXmlOption.All) {
            // XmlConvert writes seqId in invariant form, matching the XmlConvert.ToUInt32 parse on
            // load.
            w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        
        childWriteXml(w, option);
        
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // Captured before MoveToNextAttribute, because on an attribute node IsEmptyElement is
        // false and the empty-element check below would fail.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(handle);
        while(r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "completion":
                        this.completion = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "flags":
                        this.flags = r.Value;
                        break;
                    case "item":
                        this.item = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "sacl":
                        this.sacl = r.Value;
                        break;
                    case "seqId":
                        // Text such as "-1" or "4294967296" is outside the uint range and throws;
                        // the catch then stores the raw text in xtraProperty and seqId keeps its
                        // earlier value.
                        this.seqId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // The failing attribute is kept as text under a key made by
                // CoreUtils.FirstCharUpper from its name.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing task has no content, and continuing would read into the parent's nodes.
        if (isEmpty) return;
        
        // Stops at this element's end tag, skips non-element nodes, and creates each child by
        // element name through ClassFactory with the shared handle.
        while (r.Read()) {           
            if (r.NodeType == XmlNodeType.EndElement) break;
            
            if (r.NodeType != XmlNodeType.Element) continue;   
            UcsBase base_child = ClassFactory.CreateObject(r.Name);
            this.child.Add(base_child);
            base_child.LoadFromXml(r, handle);
        }
    }
    
    public static string MakeRn(string item) {
        // For example "LogControlPersist" gives "task-LogControlPersist", the same shape as the rn
        // template in Meta.
        return string.Format("task-{0}", item);
    }
}
}

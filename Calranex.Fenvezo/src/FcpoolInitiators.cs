/*
 * Represents a pool object, stored under the relative name "wwn-pool-<name>", as a managed object
 * that moves to and from XML. LoadFromXml fills the fields and builds child objects from a reader.
 * Each public setter records its change as one bit in dirtyMask0. WriteXml then emits either the
 * full attribute set or, with the Dirty option, only the attributes whose bits are set. The
 * read-only values assigned, intId, policyLevel, sacl and size have no setter and are filled only
 * by LoadFromXml. The static constructor builds the property metadata and the class-level Meta,
 * whose rn pattern agrees with MakeRn.
 */
namespace Calranex.Fenvezo {
using System;
using System.IO;
using System.Xml;

using Calranex.Ucs.Core;


/// <summary>
/// In dirtyMask0, the inherited dn, rn and status fields and the extra-property map use bits 1, 2,
/// 4 and 8. This class assigns bits 16 through 1024 to its own writable properties.
/// </summary>
public class FcpoolInitiators : FenvezoManagedObject {
    /// <summary>
    /// The metadata fields stay null until the static constructor assigns them, which runs before
    /// any static member or instance is first used.
    /// </summary>
    public static readonly UcsPropertyMeta AssignedMeta = null;
    /// <summary>
    /// These string constants are the allowed values that the matching metadata lists, but the
    /// setters accept any string.
    /// </summary>
    public const string ASSIGNMENT_ORDER_DEFAULT = "default";
    public const string ASSIGNMENT_ORDER_SEQUENTIAL = "sequential";
    public static readonly UcsPropertyMeta AssignmentOrderMeta = null;
    public static readonly UcsPropertyMeta DescrMeta = null;
    public static readonly UcsPropertyMeta DnMeta = null;
    public const string INT_ID_NONE = "none";
    public static readonly UcsPropertyMeta MaxPortsPerNodeMeta = null;
    public const string MAX_PORTS_PER_NODE_UPTO15 = "upto15";
    public const string MAX_PORTS_PER_NODE_UPTO3 = "upto3";
    public const string MAX_PORTS_PER_NODE_UPTO31 = "upto31";
    public const string MAX_PORTS_PER_NODE_UPTO63 = "upto63";
    public const string MAX_PORTS_PER_NODE_UPTO7 = "upto7";
    public static readonly UcsPropertyMeta NameMeta = null;

    public const string POLICY_OWNER_LOCAL = "local";
    public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
    public const string POLICY_OWNER_POLICY = "policy";
    public static readonly UcsPropertyMeta PolicyLevelMeta = null;
    public static readonly UcsPropertyMeta PolicyOwnerMeta = null;
    public const string PURPOSE_NODE_AND_PORT_WWN_ASSIGNMENT = "node-and-port-wwn-assignment";
    public const string PURPOSE_NODE_WWN_ASSIGNMENT = "node-wwn-assignment";
    public const string PURPOSE_PORT_WWN_ASSIGNMENT = "port-wwn-assignment";
    public static readonly UcsPropertyMeta PurposeMeta = null;
    public static readonly UcsPropertyMeta RnMeta = null;
    public static readonly UcsPropertyMeta SaclMeta = null;
    public static readonly UcsPropertyMeta SizeMeta = null;
    public static readonly UcsPropertyMeta StatusMeta = null;
    public static readonly UcsMoMeta Meta = null;


    /// <summary>
    /// The uint and string fields with no setter can change only through LoadFromXml.
    /// </summary>
    private uint assigned;
    private string assignmentOrder;
    private string childAction;
    private string descr;
    private string intId;
    private string maxPortsPerNode;
    private string name;
    private uint policyLevel;
    private string policyOwner;
    private string purpose;
    private string sacl;
    private uint size;
    /// <summary>
    /// This holds the same privilege names as the second array passed to Meta in the static
    /// constructor.
    /// </summary>
    public static string[] AccessPrivilege = { "admin", "ls-storage-policy" };

    public override void MarkDirty() {
        // 2047 is 1+2+4+…+1024, so all eleven bits that WriteXml tests are set. A Dirty write
        // after this call outputs every writable attribute and the extra-property map.
        dirtyMask0 = (uint)2047;
    }

    /// <summary>
    /// This has no setter, so Assigned reflects only what LoadFromXml parsed, and 0 if the
    /// attribute was absent.
    /// </summary>
    public uint Assigned {
        get {
            return this.assigned;
        }
    }
    public string AssignmentOrder {
        get {
            return this.assignmentOrder;
        }
        set {
            // This sets bit 16 so that a Dirty write includes assignmentOrder. The bit is only
            // ever set here; nothing in this class clears it.
            this.dirtyMask0 |= (uint)(16);
            this.assignmentOrder = value;
        }
    }
    /// <summary>
    /// The setter uses bit 32, which WriteXml checks before writing childAction.
    /// </summary>
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
        set {
            this.dirtyMask0 |= (uint)(32);
            this.childAction = value;
        }
    }
    public string Descr {
        get {
            return this.descr;
        }
        set {
            this.dirtyMask0 |= (uint)(64);
            this.descr = value;
        }
    }
    /// <summary>
    /// IntId is read-only and, like the other setter-less values, is written only under
    /// WriteXmlOption.All.
    /// </summary>
    protected internal string IntId {
        get {
            return this.intId;
        }
    }
    public string MaxPortsPerNode {
        get {
            return this.maxPortsPerNode;
        }
        set {
            this.dirtyMask0 |= (uint)(128);
            this.maxPortsPerNode = value;
        }
    }
    public string Name {
        get {
            return this.name;
        }
        set {
            this.dirtyMask0 |= (uint)(256);
            this.name = value;
        }
    }
    public uint PolicyLevel {
        get {
            return this.policyLevel;
        }
    }
    public string PolicyOwner {
        get {
            return this.policyOwner;
        }
        set {
            this.dirtyMask0 |= (uint)(512);
            this.policyOwner = value;
        }
    }
    public string Purpose {
        get {
            return this.purpose;
        }
        set {
            this.dirtyMask0 |= (uint)(1024);
            this.purpose = value;
        }
    }
    public string Sacl {
        get {
            return this.sacl;
        }
    }
    public uint Size {
        get {
            return this.size;
        }
    }


    /// <summary>
    /// The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a UcsBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
	    this.child.Add((UcsBase)mo);
    }
  
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // This overload supplies the element name "fcpoolInitiators" and delegates to the overload
        // below.
        WriteXml(w, "fcpoolInitiators", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With the Dirty option and nothing changed, no element is written at all, not even an
        // empty one.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            // The read-only attributes (assigned, intId, policyLevel, sacl, size) appear only
            // under All, never in a Dirty write.
            w.WriteAttributeString("assigned", XmlConvert.ToString(this.assigned));
        }
        // Under any option other than Dirty, writable attributes are always written. Under Dirty,
        // each is written only if its bit is set, for example when only Descr was assigned, just
        // descr among these.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(16)) != 0) {
            w.WriteAttributeString("assignmentOrder", this.assignmentOrder);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(32)) != 0) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(64)) != 0) {
            w.WriteAttributeString("descr", this.descr);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1) != 0) {
            // The dn and rn fields are inherited, and the base class's bits 1 and 2 guard them.
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("intId", this.intId);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(128)) != 0) {
            w.WriteAttributeString("maxPortsPerNode", this.maxPortsPerNode);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(256)) != 0) {
            w.WriteAttributeString("name", this.name);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(512)) != 0) {
            w.WriteAttributeString("policyOwner", this.policyOwner);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(1024)) != 0) {
            w.WriteAttributeString("purpose", this.purpose);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)2) != 0) {
            w.WriteAttributeString("rn", this.rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("sacl", this.sacl);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("size", XmlConvert.ToString(this.size));
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)4) != 0) {
            w.WriteAttributeString("status", this.status);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)8) != 0) {
            // Keys were stored with an uppercased first letter at load time, and FirstCharLower
            // turns them back into attribute-style names.
            foreach (var key in this.xtraProperty.Keys) {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
    	// Child elements go inside this element, before it is closed, and receive the same option.
    	childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // This is captured before moving through the attributes, because IsEmptyElement reports
        // false while the reader sits on an attribute.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "assigned":
                        // XmlConvert.ToUInt32 throws for text such as "-1" or "4294967296". The
                        // catch below then keeps the raw text as an extra property, and assigned
                        // keeps its previous value.
                        this.assigned = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "assignmentOrder":
                        this.assignmentOrder = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "intId":
                        this.intId = r.Value;
                        break;
                    case "maxPortsPerNode":
                        this.maxPortsPerNode = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "policyLevel":
                        this.policyLevel = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "policyOwner":
                        this.policyOwner = r.Value;
                        break;
                    case "purpose":
                        this.purpose = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "sacl":
                        this.sacl = r.Value;
                        break;
                    case "size":
                        this.size = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    // Unknown attributes are kept rather than dropped. For example, an attribute
                    // "foo" is stored under "Foo" and written back as "foo".
                    default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception) {
                // A value that fails to parse lands here under its capitalised name, so it is
                // written back unchanged.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no children or end tag, so reading further would consume the
        // parent's content.
        if (empty) {
             return;
	}
        // The loop stops at the first end element. It relies on each child's LoadFromXml consuming
        // up to its own end tag, as this class's method does, so that the end element seen here is
        // this element's.
        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType == XmlNodeType.Element) {
                // ClassFactory creates the child's type from the element name. The child is added
                // before it loads and shares the same handle.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
    }
    
    /// <summary>
    /// For example, MakeRn("p1") returns "wwn-pool-p1", matching the "wwn-pool-[Name]" pattern in
    /// Meta.
    /// </summary>
    public static string MakeRn(string name) {
        return string.Format("wwn-pool-{0}", name);
    }

    public FcpoolInitiators() {
    }
    static FcpoolInitiators() {
        // The trailing arguments are the allowed-value list, empty when any value is permitted,
        // and the range "0-4294967295".
        AssignedMeta = new UcsPropertyMeta("Assigned", "assigned", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        AssignmentOrderMeta = new UcsPropertyMeta("AssignmentOrder", "assignmentOrder", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ASSIGNMENT_ORDER_DEFAULT, ASSIGNMENT_ORDER_SEQUENTIAL}, new string[] {"0-4294967295"});
        DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        MaxPortsPerNodeMeta = new UcsPropertyMeta("MaxPortsPerNode", "maxPortsPerNode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {MAX_PORTS_PER_NODE_UPTO15, MAX_PORTS_PER_NODE_UPTO3, MAX_PORTS_PER_NODE_UPTO31, MAX_PORTS_PER_NODE_UPTO63, MAX_PORTS_PER_NODE_UPTO7}, new string[] {"0-4294967295"});
        // Name has Create access and a pattern of 1 to 32 letters, digits, '-', '.', ':' or '_',
        // since it forms part of the rn.
        NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,32}", new string[] {}, new string[] {"0-4294967295"});
        PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] {"0-4294967295"});
        PurposeMeta = new UcsPropertyMeta("Purpose", "purpose", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {PURPOSE_NODE_AND_PORT_WWN_ASSIGNMENT, PURPOSE_NODE_WWN_ASSIGNMENT, PURPOSE_PORT_WWN_ASSIGNMENT}, new string[] {"0-4294967295"});
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        SizeMeta = new UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        // Meta names FaultInst, FcpoolBlock and FcpoolInitiator as the child class names and
        // gathers every property metadata object defined above.
        Meta = new UcsMoMeta("FcpoolInitiators", "fcpoolInitiators", "wwn-pool-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"FaultInst", "FcpoolBlock", "FcpoolInitiator" }, new string[] { "admin", "ls-storage-policy" }, new UcsPropertyMeta[] { AssignedMeta, AssignmentOrderMeta, DescrMeta, DnMeta, MaxPortsPerNodeMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PurposeMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta }
        );
    }
}
}

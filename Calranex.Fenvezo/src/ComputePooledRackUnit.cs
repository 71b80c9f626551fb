/*
 * Represents one pooled rack server as a managed object that loads itself from XML and writes
 * itself back to XML. LoadFromXml copies the known attributes into private fields, puts unknown or
 * unparsable attributes into xtraProperty, and builds one child object per nested element through
 * ClassFactory. WriteXml chooses which attributes to emit from the option: All writes every
 * attribute, while DirtyOnly writes only attributes whose bit is set in dirtyMask0, and writes
 * nothing at all when IsDirty reports false. The ChildAction and Id setters and MarkDirty set
 * those bits, and the static metadata records each property's access type, its allowed values and
 * the "rack-[Id]" naming pattern that MakeRn follows.
 */
using Calranex.Ucs.Core;
using System;
using System.ComponentModel;
using System.Xml.XPath;
using System.Xml;

using System.ComponentModel.Design;
namespace Calranex.Fenvezo
{using System.Runtime.InteropServices;
using System.Security.Principal ;
using System.Security.AccessControl;



#region ComputePooledRackUnit
/// <summary>
///This concrete class implements ComputePooledRackUnit managed object in FENVEZO.
///
/// </summary>
public partial class ComputePooledRackUnit : FenvezoManagedObject
{
    #region Constants
    /// <summary>
    /// These four values are the allowed set for Assigned, listed in AssignedMeta.
    /// </summary>
    public const string ASSIGNED_FALSE = "false";
    public const string ASSIGNED_NO = "no";
    public const string ASSIGNED_TRUE = "true";
    public const string ASSIGNED_YES = "yes";
    /// <summary>
    /// These two values are the allowed set for Owner, listed in OwnerMeta.
    /// </summary>
    public const string OWNER_MANAGEMENT = "management";
    public const string OWNER_POLICY = "policy";
    #endregion

    #region Properties

    /// <summary>
    /// [19-4294967295] Server Assigned Status.
    ///Type: string.
    ///Range: Not specified.
    /// </summary>
    public string Assigned { get { return this.assigned; } }

    /// <summary>
    /// [20-256] Server Assigned To Distinguished Name.
    ///Type: string.
    ///Range: Not specified.
    /// </summary>
    public string AssignedToDn { get { return this.assignedToDn; } }


    /// <summary>
    /// The setter sets bit 4 of dirtyMask0, so a later DirtyOnly write includes childAction.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }



    /// <summary>
    /// [21-4294967295] Number of the Rack Server in the pool..
    ///Type: uint.
    ///Range: 1-255.
    ///<para><i>Note: property is read-write for create operations.</i></para>
    /// </summary>
    public uint Id { get { return this.id; } set { dirtyMask0 |= FLD_MASK0_ID; id = value; } }


    /// <summary>
    /// [25-4294967295] Owner.
    ///Type: string.
    ///Range: Not specified.
    /// </summary>
    public string Owner { get { return this.owner; } }

    /// <summary>
    /// [37-4294967295] Distinguished name of the entitled pool..
    ///Type: string.
    ///Range: Not specified.
    /// </summary>
    public string PoolableDn { get { return this.poolableDn; } }

    /// <summary>
    /// [49-4294967295] Server Reacknowledgment Previous Assigned To Dn.
    ///Type: string.
    ///Range: Not specified.
    /// </summary>
    public string PrevAssignedToDn { get { return this.prevAssignedToDn; } }
    /// <summary>
    /// [56-4294967295] None.
    ///Type: string.
    ///Range: Not specified.
    /// </summary>
    public string Sacl { get { return this.sacl; } }

    #endregion

    #region Constructors

    public ComputePooledRackUnit() : base() { }

    #endregion

    #region Implementation

    /// <summary>
    /// Add a child mo of any type.
    /// </summary>
    public void AddChild(ManagedObject mo) { this.child.Add((UcsBase)mo); }

    /// <summary>
    /// Call WriteXml overridden method with the right parameters
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // The element name matches the XML name given in Meta, so output written here can be read
        // back by LoadFromXml.
        WriteXml(w, "computePooledRackUnit", option);

    }

    /// <summary>
    /// Six read-only attributes (assigned, assignedToDn, owner, poolableDn, prevAssignedToDn, sacl)
    /// have no dirty bit, so they are written only under All. The other attributes are written
    /// under any option except DirtyOnly, or under DirtyOnly when their bit in dirtyMask0 is set.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        //if requested to write option only dirty props, but the object is not dirty, return
        if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return ;

        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("assigned", assigned);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("assignedToDn", assignedToDn);
        if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", this.childAction);
        // Bits 0, 1, 2 and 3 (dn, rn, status and the extra properties) are written as literals
        // here. They are the low four bits that FLD_MASK0 also includes.
        if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", this.dn);
        if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_ID) != 0) w.WriteAttributeString("id", XmlConvert.ToString(this.id));
        if (option == WriteXmlOption.All)  w.WriteAttributeString("owner", owner);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("poolableDn", poolableDn);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("prevAssignedToDn", prevAssignedToDn);
        if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", this.rn);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("sacl", sacl);
        if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", this.status);
        if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1 << 3) != 0)
        {
            // Load stores keys with the first letter upper-cased, and this line lowers it again,
            // so an attribute "fooBar" is kept as "FooBar" and written back as "fooBar".
            foreach (string key in xtraProperty.Keys) { w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); }
        }
        // Children are written inside this element, with the same option, before the end tag.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Load a xml of the object.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        UcsBase ucsBaseChild;
        // This is read before the attribute loop moves the reader onto attribute nodes.
        // IsEmptyElement is false for an attribute node, so reading it later would give the wrong
        // answer.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute()) {
            try {
                switch(r.Name)
                {
                    case "assigned": this.assigned = r.Value; break;
                    case "assignedToDn": this.assignedToDn = r.Value; break;
                    case "childAction": this.childAction = r.Value; break;
                    case "dn": this.dn = r.Value; break;
                    // XmlConvert.ToUInt32 throws on input such as "abc" or "-1". The catch below
                    // then stores the raw text in xtraProperty, and id keeps its old value.
                    case "id": this.id = XmlConvert.ToUInt32(r.Value); break;
                    case "owner": this.owner = r.Value; break;
                    case "poolableDn": this.poolableDn = r.Value; break;
                    case "prevAssignedToDn": this.prevAssignedToDn = r.Value; break;
                    case "rn": this.rn = r.Value; break;
                    case "sacl": this.sacl = r.Value; break;
                    case "status": this.status = r.Value; break;
                    // Unrecognized attributes are kept rather than dropped, so WriteXml can emit
                    // them again.
                    default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                }
            }
            catch {xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);}
        }
        // A self-closing element has no children and no end tag. Reading on would consume the
        // nodes that follow this element.
        if (empty) return;
        while (r.Read())
        {
            // The first EndElement reached here is this element's own end tag. This holds only if
            // each child's LoadFromXml stops at the child's end tag, as this method does.
            if (r.NodeType == XmlNodeType.EndElement) return;
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name selects the concrete type of the child object.
            ucsBaseChild = ClassFactory.CreateObject(r.Name);
            this.child.Add(ucsBaseChild);
            ucsBaseChild.LoadFromXml(r, handle);
        }
    }

    public static string MakeRn(uint id)
    {
        // For example, MakeRn(7) returns "rack-7", which fits the "rack-[Id]" pattern in Meta.
        // IdMeta limits Id to the range 1-255.
        return string.Format("rack-{0}", id.ToString());
    }

    #endregion
}
#endregion

#region Meta classes
public partial class ComputePooledRackUnit {
    /// <summary>
    /// The array of ASSIGNED_ constants is the value set for this property. The same pattern is
    /// used for Owner below.
    /// </summary>
    public static readonly UcsPropertyMeta AssignedMeta =  new UcsPropertyMeta("Assigned", "assigned", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {ASSIGNED_FALSE, ASSIGNED_NO, ASSIGNED_TRUE, ASSIGNED_YES}, new string[] {@"0-4294967295"});
    public static readonly UcsPropertyMeta AssignedToDnMeta =  new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
    public static readonly UcsPropertyMeta DnMeta =  new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
    /// <summary>
    /// Id is the only property with Naming access, because it forms the rn.
    /// </summary>
    public static readonly UcsPropertyMeta IdMeta =  new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {@"1-255"});
    public static readonly UcsPropertyMeta OwnerMeta =  new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {OWNER_MANAGEMENT, OWNER_POLICY}, new string[] {@"0-4294967295"});
    public static readonly UcsPropertyMeta PoolableDnMeta =  new UcsPropertyMeta("PoolableDn", "poolableDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
    public static readonly UcsPropertyMeta PrevAssignedToDnMeta =  new UcsPropertyMeta("PrevAssignedToDn", "prevAssignedToDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
    public static readonly UcsPropertyMeta RnMeta =  new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
    /// <summary>
    /// The pattern accepts up to five comma-separated items from none, del, mod, addchild and
    /// cascade, for example "del,mod". It also accepts an empty string.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta =  new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {@"0-4294967295"});
    /// <summary>
    /// Status takes up to four comma-separated items from removed, created, modified and deleted,
    /// for example "created,modified".
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta =  new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});
    /// <summary>
    /// Meta ties together all ten property metas, the rn pattern "rack-[Id]" and the privileges
    /// admin and pn-policy. The same two privileges appear in AccessPrivilege.
    /// </summary>
    public static readonly UcsMoMeta Meta =  new UcsMoMeta("ComputePooledRackUnit", "computePooledRackUnit", "rack-[Id]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new[] {"admin", "pn-policy"}, new UcsPropertyMeta[] {AssignedMeta, AssignedToDnMeta, DnMeta, IdMeta, OwnerMeta, PoolableDnMeta, PrevAssignedToDnMeta, RnMeta, SaclMeta, StatusMeta});
    public static string[] AccessPrivilege = new string[] {"admin", "pn-policy"};
    /// <summary>
    /// Bits 4 and 5 follow the four low bits used inline in WriteXml.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 0x1U << 4;
    private const uint FLD_MASK0_ID = 0x1U << 5;
    /// <summary>
    /// This ORs bits 0 through 5, which gives 0x3F (63).
    /// </summary>
    private const uint FLD_MASK0 = 0x1U << 0 | 0x1U << 1 | 0x1U << 2 | 0x1U << 3 | 0x1U << 4 | 0x1U << 5;
    string assigned;
    string assignedToDn;
    string childAction;
    uint id;
    string owner;
    string poolableDn;
    string prevAssignedToDn;
    string sacl;
    /// <summary>
    /// After this call, a DirtyOnly write emits childAction, dn, id, rn, status and the extra
    /// properties. The six read-only attributes are still left out, because they are written only
    /// under All.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
}
#endregion
}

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



#region ComputePooledSlot
/// <summary>
///This concrete class implements ComputePooledSlot managed object in FENVEZO.
///
/// </summary>
public partial class ComputePooledSlot : FenvezoManagedObject
{
    #region Constants
    public const string ASSIGNED_FALSE = "false";
    public const string ASSIGNED_NO = "no";
    public const string ASSIGNED_TRUE = "true";
    public const string ASSIGNED_YES = "yes";
    public const string CHASSIS_ID_N_A = "N/A";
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
    /// [21-4294967295] Chassis ID.
    ///Type: string.
    ///Range: 1-255.
    ///<para><i>Note: property is read-write for create operations.</i></para>
    /// </summary>
    public string ChassisId { get { return this.chassisId; } set { dirtyMask0 |= FLD_MASK0_CHASSISID; chassisId = value; } }


    /// <summary>
    /// Setting this flags bit 5, so a DirtyOnly write will include childAction.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }



    /// <summary>
    /// [31-4294967295] Owner.
    ///Type: string.
    ///Range: Not specified.
    /// </summary>
    public string Owner { get { return this.owner; } }

    /// <summary>
    /// [43-4294967295] Distinguished name of the entitled pool..
    ///Type: string.
    ///Range: Not specified.
    /// </summary>
    public string PoolableDn { get { return this.poolableDn; } }

    /// <summary>
    /// [55-4294967295] Server Reacknowledgment Previous Assigned To Dn.
    ///Type: string.
    ///Range: Not specified.
    /// </summary>
    public string PrevAssignedToDn { get { return this.prevAssignedToDn; } }
    /// <summary>
    /// [62-4294967295] None.
    ///Type: string.
    ///Range: Not specified.
    /// </summary>
    public string Sacl { get { return this.sacl; } }
    /// <summary>
    /// [67-4294967295] Slot Number.
    ///Type: uint.
    ///Range: 1-8.
    ///<para><i>Note: property is read-write for create operations.</i></para>
    /// </summary>
    public uint SlotId { get { return this.slotId; } set { dirtyMask0 |= FLD_MASK0_SLOTID; slotId = value; } }


    #endregion

    #region Constructors

    public ComputePooledSlot() : base() { }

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
        // The element name matches the XML name declared in Meta, so written output loads back
        // through ClassFactory.
        WriteXml(w, "computePooledSlot", option);

    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        //if requested to write option only dirty props, but the object is not dirty, return
        if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return ;

        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("assigned", assigned);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("assignedToDn", assignedToDn);
        if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHASSISID) != 0) w.WriteAttributeString("chassisId", this.chassisId);
        if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", this.childAction);
        if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", this.dn);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("owner", owner);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("poolableDn", poolableDn);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("prevAssignedToDn", prevAssignedToDn);
        if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", this.rn);
        if (option == WriteXmlOption.All)  w.WriteAttributeString("sacl", sacl);
        if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_SLOTID) != 0) w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
        if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", this.status);
        if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1 << 3) != 0)
        {
            foreach (string key in xtraProperty.Keys) { w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); }
        }
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Load a xml of the object.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        UcsBase ucsBaseChild;
        // This must be read before the attribute loop, since IsEmptyElement is false on an
        // attribute node.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute()) {
            try {
                switch(r.Name)
                {
                    case "assigned": this.assigned = r.Value; break;
                    case "assignedToDn": this.assignedToDn = r.Value; break;
                    case "chassisId": this.chassisId = r.Value; break;
                    case "childAction": this.childAction = r.Value; break;
                    case "dn": this.dn = r.Value; break;
                    case "owner": this.owner = r.Value; break;
                    case "poolableDn": this.poolableDn = r.Value; break;
                    case "prevAssignedToDn": this.prevAssignedToDn = r.Value; break;
                    case "rn": this.rn = r.Value; break;
                    case "sacl": this.sacl = r.Value; break;
                    case "slotId": this.slotId = XmlConvert.ToUInt32(r.Value); break;
                    case "status": this.status = r.Value; break;
                    default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                }
            }
            catch {xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);}
        }
        if (empty) return;
        // Children consume their own subtrees, so the first EndElement here is this element's own
        // end tag.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            ucsBaseChild = ClassFactory.CreateObject(r.Name);
            this.child.Add(ucsBaseChild);
            ucsBaseChild.LoadFromXml(r, handle);
        }
    }

    /// <summary>
    /// Matches "blade-[ChassisId]-[SlotId]" in Meta. For example, chassis "1" and slot 3 give
    /// "blade-1-3". ChassisId is inserted as given, so "N/A" yields "blade-N/A-3".
    /// </summary>
    public static string MakeRn(string chassisId, uint slotId)
    {
        return string.Format("blade-{0}-{1}", chassisId, slotId.ToString());
    }

    #endregion
}
#endregion

#region Meta classes
public partial class ComputePooledSlot {
    public static readonly UcsPropertyMeta AssignedMeta =  new UcsPropertyMeta("Assigned", "assigned", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {ASSIGNED_FALSE, ASSIGNED_NO, ASSIGNED_TRUE, ASSIGNED_YES}, new string[] {@"0-4294967295"});
    public static readonly UcsPropertyMeta AssignedToDnMeta =  new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
    /// <summary>
    /// ChassisId is a string so it can also hold "N/A" besides numbers in 1-255.
    /// </summary>
    public static readonly UcsPropertyMeta ChassisIdMeta =  new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {CHASSIS_ID_N_A}, new string[] {@"1-255"});
    public static readonly UcsPropertyMeta DnMeta =  new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
    public static readonly UcsPropertyMeta OwnerMeta =  new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {OWNER_MANAGEMENT, OWNER_POLICY}, new string[] {@"0-4294967295"});
    public static readonly UcsPropertyMeta PoolableDnMeta =  new UcsPropertyMeta("PoolableDn", "poolableDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
    public static readonly UcsPropertyMeta PrevAssignedToDnMeta =  new UcsPropertyMeta("PrevAssignedToDn", "prevAssignedToDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
    public static readonly UcsPropertyMeta RnMeta =  new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
    public static readonly UcsPropertyMeta SaclMeta =  new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {@"0-4294967295"});
    /// <summary>
    /// Naming property, with a declared range of 1-8 that the SlotId setter does not check.
    /// </summary>
    public static readonly UcsPropertyMeta SlotIdMeta =  new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {@"1-8"});
    public static readonly UcsPropertyMeta StatusMeta =  new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});
    public static readonly UcsMoMeta Meta =  new UcsMoMeta("ComputePooledSlot", "computePooledSlot", "blade-[ChassisId]-[SlotId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new[] {"admin", "pn-policy"}, new UcsPropertyMeta[] {AssignedMeta, AssignedToDnMeta, ChassisIdMeta, DnMeta, OwnerMeta, PoolableDnMeta, PrevAssignedToDnMeta, RnMeta, SaclMeta, SlotIdMeta, StatusMeta});
    public static string[] AccessPrivilege = new string[] {"admin", "pn-policy"};
    /// <summary>
    /// Same layout as the rack unit. Class fields use bits 4 to 6, and FLD_MASK0 is 0x7F (127).
    /// </summary>
    private const uint FLD_MASK0_CHASSISID = 0x1U << 4;
    private const uint FLD_MASK0_CHILDACTION = 0x1U << 5;
    private const uint FLD_MASK0_SLOTID = 0x1U << 6;
    private const uint FLD_MASK0 = 0x1U << 0 | 0x1U << 1 | 0x1U << 2 | 0x1U << 3 | 0x1U << 4 | 0x1U << 5 | 0x1U << 6;
    string assigned;
    string assignedToDn;
    string chassisId;
    string childAction;
    string owner;
    string poolableDn;
    string prevAssignedToDn;
    string sacl;
    uint slotId;
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
}
#endregion
}

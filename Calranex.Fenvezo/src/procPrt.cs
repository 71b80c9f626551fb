/*
 * Represents a read-only managed object identified by its name, holding an id, name, access list
 * and status, and converts it to and from an XML element named procPrt. The ChildAction and Name
 * setters record changes as bits in dirtyMask0, and WriteXml checks those bits under DirtyOnly to
 * emit only changed attributes. LoadFromXml fills the fields from attributes and keeps unknown or
 * unparsable ones in xtraProperty. It then creates and loads each child element through
 * ClassFactory. The static constructor builds the property and class metadata that describe these
 * attributes.
 */
namespace Calranex.Fenvezo
{
using System;
using System.ComponentModel;
using System.Xml;
using Calranex.Ucs.Core;

public class ProcPrt : FenvezoManagedObject {
    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta IdMeta;
    public static readonly UcsPropertyMeta NameMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta SaclMeta;
    public static readonly UcsPropertyMeta StatusMeta;
    public static readonly UcsMoMeta Meta;
    /// <summary>
    /// Dirty bits: WriteXml tests 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for extra
    /// properties as literals, and childAction and name take the next two bits.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION =  1U << 4;
    private const uint FLD_MASK0_NAME =         1U << 5;
    /// <summary>
    /// 0x3F sets all six bits, 0x1 through 0x20.
    /// </summary>
    private const uint FLD_MASK0 =      0x3FU;
    private string childAction;
    private uint id;
    private string name;
    private string sacl;
    public static string[] AccessPrivilege;
    
    /// <summary>
    /// After this, a DirtyOnly write emits dn, rn, status, every extra property, childAction and
    /// name. Id and sacl have no bit, so they still stay out.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
        set {
            // Sets bit 0x10 so that DirtyOnly writes include childAction.
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
            this.childAction = value;
        }
    }
    
    /// <summary>
    /// There is no setter: id and sacl are filled only by LoadFromXml and have no dirty bit.
    /// </summary>
    public uint Id {
        get {
            return this.id;
        }
    }
    
    public string Name {
        get {
            return this.name;
        }
        set {
            // Sets bit 0x20. Name is the naming property, so MakeRn(name) gives the matching rn.
            dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    }
    
    public string Sacl {
        get {
            return this.sacl;
        }
    }
    
    public void AddChild(ManagedObject mo) {
        // The cast throws InvalidCastException when mo is not a UcsBase.
        this.child.Add((UcsBase)mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "procPrt", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        
        // Under DirtyOnly, an unchanged object writes nothing at all, not even an empty element.
        if ((option == WriteXmlOption.DirtyOnly) &&
            (!this.IsDirty()))
           return;
        w.WriteStartElement(localName);
        if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            w.WriteAttributeString("childAction", this.childAction);
        if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x1U) != 0))
            w.WriteAttributeString("dn", this.dn);
        // Id and sacl are written only under All; DirtyOnly and any other option skip them.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
        if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            w.WriteAttributeString("name", this.name);
        if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x2U) != 0))
            w.WriteAttributeString("rn", this.rn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("sacl", this.sacl);
        if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x4U) != 0))
            w.WriteAttributeString("status", this.status);
        // All extra properties share bit 0x8, so under DirtyOnly they are written all together or
        // not at all. Keys pass through CoreUtils.FirstCharLower, which pairs with FirstCharUpper
        // in LoadFromXml.
        foreach (string key in this.xtraProperty.Keys) {
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x8U) != 0))
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
        }
        // Children are written inside this element, with the same option, before the element is
        // closed.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // This is read before moving to the attributes, because IsEmptyElement is false once the
        // reader sits on an attribute. The flag decides whether child elements follow.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "id":
                        // XmlConvert.ToUInt32 throws on text such as "abc" or "-1". The catch
                        // below then stores the raw text in xtraProperty, and id keeps its
                        // previous value.
                        this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "sacl":
                        this.sacl = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept so that WriteXml can emit them again.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception) {
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        if (empty)
           return;
        // Each child element is created by ClassFactory from its tag name and consumes its own
        // subtree. The first EndElement seen here therefore closes this element, and text or other
        // nodes are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                 break;
            if (r.NodeType == XmlNodeType.Element)
            {
               UcsBase child = ClassFactory.CreateObject(r.Name);
               this.child.Add(child);
               child.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// Builds the relative name from the naming property, following the prt[Name] pattern in Meta:
    /// name "7" gives "prt7".
    /// </summary>
    public static string MakeRn(string name) {
        return string.Format("prt{0}", name);
    }
    
    /// <summary>
    /// Builds the metadata once per type. Name is the only property with Naming access. The sacl
    /// pattern accepts comma-separated lists such as "del,mod" of up to five tokens, and the status
    /// pattern accepts up to four.
    /// </summary>
    static ProcPrt() {
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"});
        
        IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0x1U, 0x1FEU, null, new string[] {}, new string[] {"0-4294967295"});
        
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"});
        
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        Meta = new UcsMoMeta("ProcPrt", "procPrt", "prt[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] {DnMeta, IdMeta, NameMeta, RnMeta, SaclMeta, StatusMeta});
        
        AccessPrivilege = new string[]{"read-only"};
        
    }

}

}

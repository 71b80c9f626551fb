/*
 * Holds a set of read-only counters under the fixed relative name prt and converts it to and from
 * an XML element named procPrtCounts. The counters cachenospc, dbtxs, largetxs, total and
 * persistTime, along with sacl, are filled only by LoadFromXml and written back only when WriteXml
 * gets All. ChildAction is the one settable tracked field. Its bit, together with the dn, rn,
 * status and extra-property bits in dirtyMask0, decides what DirtyOnly emits. LoadFromXml keeps
 * unknown or unparsable attributes in xtraProperty and loads child elements through ClassFactory.
 */
namespace Calranex.Fenvezo
{
using System;
using System.ComponentModel;
using System.Xml;
using Calranex.Ucs.Core;

public class ProcPrtCounts : FenvezoManagedObject {
    public static readonly UcsPropertyMeta CachenospcMeta;
    public static readonly UcsPropertyMeta DbtxsMeta;
    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta LargetxsMeta;
    public static readonly UcsPropertyMeta PersistTimeMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta SaclMeta;
    public static readonly UcsPropertyMeta StatusMeta;
    public static readonly UcsPropertyMeta TotalMeta;
    public static readonly UcsMoMeta Meta;
    /// <summary>
    /// WriteXml tests 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for extra properties as
    /// literals. ChildAction takes 0x10, and there is no naming bit.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION =  1U << 4;
    /// <summary>
    /// 0x1F sets bits 0x1 through 0x10, the five tracked groups.
    /// </summary>
    private const uint FLD_MASK0 =    0x1FU;
    private uint cachenospc;
    private string childAction;
    private uint dbtxs;
    private uint largetxs;
    private ulong persistTime;
    private string sacl;
    private uint total;
    public static string[] AccessPrivilege;
    
    /// <summary>
    /// After this, a DirtyOnly write emits childAction, dn, rn, status and every extra property. It
    /// still emits none of the counters or sacl, which have no bit.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    
    /// <summary>
    /// Getter only: the value comes from the cachenospc attribute in LoadFromXml and otherwise
    /// keeps its previous value, 0 for a new object.
    /// </summary>
    public uint Cachenospc {
        get {
            return this.cachenospc;
        }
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
    
    public uint Dbtxs {
        get {
            return this.dbtxs;
        }
    }
    
    public uint Largetxs {
        get {
            return this.largetxs;
        }
    }
    
    /// <summary>
    /// PersistTime is the one 64-bit counter and is parsed with ToUInt64. A value such as
    /// 5000000000 loads here, while the same text in a uint counter would throw and end up in
    /// xtraProperty.
    /// </summary>
    public ulong PersistTime {
        get {
            return this.persistTime;
        }
    }
    
    public string Sacl {
        get {
            return this.sacl;
        }
    }
    
    public uint Total {
        get {
            return this.total;
        }
    }
    
    /// <summary>
    /// The cast throws InvalidCastException when mo is not a UcsBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((UcsBase)mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "procPrtCounts", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        
        // Under DirtyOnly, an unchanged object writes nothing, not even an empty element.
        if ((option == WriteXmlOption.DirtyOnly) &&
            (!this.IsDirty()))
           return;
        w.WriteStartElement(localName);
        // Counters are formatted with XmlConvert and written only under All. They never appear in
        // a DirtyOnly write, even after MarkDirty.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("cachenospc", System.Xml.XmlConvert.ToString(this.cachenospc));
        if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            w.WriteAttributeString("childAction", this.childAction);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dbtxs", System.Xml.XmlConvert.ToString(this.dbtxs));
        if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x1U) != 0))
            w.WriteAttributeString("dn", this.dn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("largetxs", System.Xml.XmlConvert.ToString(this.largetxs));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("persistTime", System.Xml.XmlConvert.ToString(this.persistTime));
        if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x2U) != 0))
            w.WriteAttributeString("rn", this.rn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("sacl", this.sacl);
        if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x4U) != 0))
            w.WriteAttributeString("status", this.status);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("total", System.Xml.XmlConvert.ToString(this.total));
        // All extra properties share bit 0x8, so under DirtyOnly they are written all together or
        // not at all. Keys pass through CoreUtils.FirstCharLower, which pairs with FirstCharUpper
        // on load.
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
                    case "cachenospc":
                        // Text such as "12x" or "4294967296" makes ToUInt32 throw. The catch then
                        // files the raw text in xtraProperty under the name from
                        // CoreUtils.FirstCharUpper, and cachenospc keeps its previous value.
                        this.cachenospc = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dbtxs":
                        this.dbtxs = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "largetxs":
                        this.largetxs = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "persistTime":
                        // ToUInt64 accepts the full 64-bit range, so only malformed or negative
                        // text sends persistTime to the catch.
                        this.persistTime = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                    case "total":
                        this.total = System.Xml.XmlConvert.ToUInt32(r.Value);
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
    /// Takes no argument because the class has no naming property, so the rn is the constant "prt",
    /// matching the pattern in Meta.
    /// </summary>
    public static string MakeRn() {
        return "prt";
    }
    
    /// <summary>
    /// Builds the metadata once per type, and every counter gets ReadOnly access. The status
    /// pattern accepts comma-separated lists such as "created,modified", and the sacl pattern
    /// accepts lists such as "del,cascade".
    /// </summary>
    static ProcPrtCounts() {
        CachenospcMeta = new UcsPropertyMeta("Cachenospc", "cachenospc", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        DbtxsMeta = new UcsPropertyMeta("Dbtxs", "dbtxs", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"});
        
        LargetxsMeta = new UcsPropertyMeta("Largetxs", "largetxs", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        PersistTimeMeta = new UcsPropertyMeta("PersistTime", "persistTime", typeof(ulong), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"});
        
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        TotalMeta = new UcsPropertyMeta("Total", "total", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        // Meta lists the nine properties in alphabetical order, with the fixed rn "prt" and the
        // single privilege "read-only".
        Meta = new UcsMoMeta("ProcPrtCounts", "procPrtCounts", "prt", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] {CachenospcMeta, DbtxsMeta, DnMeta, LargetxsMeta, PersistTimeMeta, RnMeta, SaclMeta, StatusMeta, TotalMeta});
        
        AccessPrivilege = new string[]{"read-only"};
        
    }

}

}

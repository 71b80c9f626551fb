/*
 * Models an entry whose relative name is "pool-<id>" as an XML-serializable managed object. It
 * uses the same cycle as the pool class: LoadFromXml fills fields and children, the setters mark
 * bits in dirtyMask0, and WriteXml emits all attributes or only the dirty ones. Only ChildAction
 * and Id can be set. PoolDn and Sacl are filled solely from XML.
 */
namespace Calranex.Fenvezo {
using System;
using System.IO;
using System.Xml;

using Calranex.Ucs.Core;


public class FcpoolPoolable : FenvezoManagedObject {
    public static readonly UcsPropertyMeta DnMeta = null;
    public static readonly UcsPropertyMeta IdMeta = null;
    public static readonly UcsPropertyMeta PoolDnMeta = null;
    public static readonly UcsPropertyMeta RnMeta = null;
    public static readonly UcsPropertyMeta SaclMeta = null;
    public static readonly UcsPropertyMeta StatusMeta = null;
    public static readonly UcsMoMeta Meta = null;


    private string childAction;
    private ulong id;
    private string poolDn;
    private string sacl;
    public static string[] AccessPrivilege = { "read-only" };

    public override void MarkDirty() {
        // 63 is 1+2+4+8+16+32, covering dn, rn, status, the extra-property map, childAction and
        // id.
        dirtyMask0 = (uint)63;
    }

    protected internal string ChildAction {
        get {
            return this.childAction;
        }
        set {
            this.dirtyMask0 |= (uint)(16);
            this.childAction = value;
        }
    }
    public ulong Id {
        get {
            return this.id;
        }
        set {
            // This sets bit 32 so that a Dirty write includes id. A change of id does not update
            // rn.
            this.dirtyMask0 |= (uint)(32);
            this.id = value;
        }
    }
    public string PoolDn {
        get {
            return this.poolDn;
        }
    }
    public string Sacl {
        get {
            return this.sacl;
        }
    }

    /// <summary>
    /// A ManagedObject that is not a UcsBase makes this cast throw InvalidCastException.
    /// </summary>
    public void AddChild(ManagedObject mo) {
	    this.child.Add((UcsBase)mo);
    }
  
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "fcpoolPoolable", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode an unchanged object writes nothing.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(16)) != 0) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1) != 0) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)(32)) != 0) {
            // The ulong is written as plain decimal text, for example 5 becomes "5".
            w.WriteAttributeString("id", XmlConvert.ToString(this.id));
        }
        // The read-only poolDn and sacl are written only under All.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("poolDn", this.poolDn);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)2) != 0) {
            w.WriteAttributeString("rn", this.rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("sacl", this.sacl);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)4) != 0) {
            w.WriteAttributeString("status", this.status);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)8) != 0) {
            // Extra properties are written back with a lowercased first letter, reversing the
            // capitalisation applied on load.
            foreach (var key in this.xtraProperty.Keys) {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
    	childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // This is taken before attribute traversal, because IsEmptyElement reads false once the
        // reader is positioned on an attribute.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "id":
                        // Text that is not a valid unsigned 64-bit number makes ToUInt64 throw,
                        // and the catch stores it under "Id" as an extra property.
                        this.id = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "poolDn":
                        this.poolDn = r.Value;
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
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception) {
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no end tag to wait for.
        if (empty) {
             return;
	}
        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType == XmlNodeType.Element) {
                // This creates each nested element's type by name and lets that child read up to
                // its own end tag.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
    }
    
    /// <summary>
    /// For example, MakeRn(5) returns "pool-5", the form given by the "pool-[Id]" pattern in Meta.
    /// </summary>
    public static string MakeRn(ulong id) {
        return string.Format("pool-{0}", id);
    }

    public FcpoolPoolable() {
    }
    static FcpoolPoolable() {
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        // Id has Create access because it forms part of the rn.
        IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        PoolDnMeta = new UcsPropertyMeta("PoolDn", "poolDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        // The empty first array means Meta names no child class names, even though LoadFromXml
        // still accepts any nested element.
        Meta = new UcsMoMeta("FcpoolPoolable", "fcpoolPoolable", "pool-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, IdMeta, PoolDnMeta, RnMeta, SaclMeta, StatusMeta }
        );
    }
}
}

/*
 * Models a chassis object that is written to and read from an "equipmentChassis" XML element. The
 * setters of the two writable properties record a bit in dirtyMask0, and WriteXml combines those
 * bits with the write option to decide which attributes to emit, so a Dirty write carries only
 * changed values. LoadFromXml fills fields from attributes and keeps unrecognised ones in
 * xtraProperty. For each nested element it creates a child object through ClassFactory and loads
 * it recursively. The dn, rn and status values and the extra properties share the same mask, using
 * bits 1, 2, 4 and 8.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class EquipmentChassis : ZalveroManagedObject
{
    
    public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
    
    public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta = EquipmentChassisModular.Meta;
    
    public static string[] AccessPrivilege = new string[] {
            "admin",
            "user",
            "read-only"};
    
    /// <summary>
    /// WriteXml already uses bits 1, 2, 4 and 8 for dn, rn, status and the extra properties, so
    /// this class's own field bits start at 16.
    /// </summary>
    private const uint FLD_MASK0_ASSETTAG = 16u;
    
    private const uint FLD_MASK0_USRLBL = 32u;
    
    /// <summary>
    /// 63 is every bit used here (1+2+4+8+16+32). MarkDirty assigns it, so the next Dirty write
    /// emits all tracked attributes.
    /// </summary>
    private const uint FLD_MASK0 = 63u;
    
    private string assetTag;
    
    private string childAction;
    
    private string model;
    
    private string name;
    
    private string serial;
    
    private string usrLbl;

    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    
    public string AssetTag {
        get {
            return assetTag;
        }
        set {
            // The bit is set on every assignment, even when the value does not change.
            dirtyMask0 |= FLD_MASK0_ASSETTAG;
            assetTag = value;
        }
    }
    
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    
    public string Model {
        get {
            return model;
        }
    }
    
    public string Name {
        get {
            return name;
        }
    }
    
    public string Serial {
        get {
            return serial;
        }
    }
    
    public string UsrLbl {
        get {
            return usrLbl;
        }
        set {
            dirtyMask0 |= FLD_MASK0_USRLBL;
            usrLbl = value;
        }
    }
    
    /// <summary>
    /// The cast throws InvalidCastException if mo is not a UcsBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((UcsBase)mo);
    }
    
    public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.WriteAll) {
        WriteXml(w, "equipmentChassis", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.WriteAll) {
        
        // With the Dirty option, an object with nothing changed writes no element at all, and so
        // none of its children are written either.
        if (((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                    && (!this.IsDirty()))) {
            return;
        }
        
        w.WriteStartElement(localName);
        // Settable attributes are written under every option except Dirty. Under Dirty they are
        // written only when their bit is set; for example, after UsrLbl is assigned, bit 32 is set
        // and usrLbl is emitted.
        if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                    || ((dirtyMask0 & FLD_MASK0_ASSETTAG) != 0u))) {
            w.WriteAttributeString("assetTag", assetTag);
        }
        // Read-only values (childAction, model, name, serial) are written only with WriteAll, so a
        // Dirty write can never include them.
        if ((option == Calranex.Ucs.Core.WriteXmlOption.WriteAll)) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                    || ((dirtyMask0 & 1u) != 0u))) {
            w.WriteAttributeString("dn", dn);
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.WriteAll)) {
            w.WriteAttributeString("model", model);
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.WriteAll)) {
            w.WriteAttributeString("name", name);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                    || ((dirtyMask0 & 2u) != 0u))) {
            w.WriteAttributeString("rn", rn);
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.WriteAll)) {
            w.WriteAttributeString("serial", serial);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                    || ((dirtyMask0 & 4u) != 0u))) {
            w.WriteAttributeString("status", status);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                    || ((dirtyMask0 & FLD_MASK0_USRLBL) != 0u))) {
            w.WriteAttributeString("usrLbl", usrLbl);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                    || ((dirtyMask0 & 8u) != 0u))) {
            // Extra property keys were stored with a capitalised first letter, so they are lowered
            // back to attribute form; a key FooBar becomes fooBar.
            foreach (string x in xtraProperty.Keys) {
                w.WriteAttributeString(CoreUtils.FirstCharLower(x), xtraProperty[x]);
            }
        }

        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null) {
        // Captured before attribute navigation, because XmlReader reports false for IsEmptyElement
        // while it is on an attribute.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(handle);
        
        while (r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
                // Fields are assigned directly rather than through the setters, so loading sets no
                // dirty bits for assetTag or usrLbl.
                case "assetTag":   assetTag = r.Value; break;
                case "childAction":   childAction = r.Value; break;
                case "dn":   dn = r.Value; break;
                case "model":   model = r.Value; break;
                case "name":   name = r.Value; break;
                case "rn":   rn = r.Value; break;
                case "serial":   serial = r.Value; break;
                case "status":   status = r.Value; break;
                case "usrLbl":   usrLbl = r.Value; break;
                // Unknown attributes are kept with their first letter upper-cased, so WriteXml can
                // emit them again.
                default  : xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch (Exception) {
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        
        if (isEmpty) return;
        
        // Each nested element becomes a child object that reads its own subtree, after which
        // reading resumes here. This element's end tag ends the loop.
        while (r.Read()) {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
            
            if (r.NodeType == System.Xml.XmlNodeType.Element) {
                // Without a handle the plain ZALVERO model type is used to pick the class.
                UcsBase mo = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.ZALVERO : ((ZalveroHandle)handle).ModelType);
                child.Add(mo);
                mo.LoadFromXml(r,handle);
            }
        }
        
    }
    
    /// <summary>
    /// Returns the fixed relative name used for the chassis; no instance data is involved.
    /// </summary>
    public static string MakeRn() {
        return "chassis-1";
    }
}
}

/*
 * Models a chassis locator LED object that is written to and read from an
 * "equipmentChassisLocatorLed" XML element. Only AdminState is settable. Its setter records bit 16
 * in dirtyMask0, which WriteXml checks, together with the bits for dn, rn, status and the extra
 * properties, when writing with the Dirty option. LoadFromXml reads known attributes into fields,
 * parses id as an unsigned number and keeps anything else in xtraProperty. It then loads nested
 * elements recursively as child objects created by ClassFactory. The string constants name values
 * for adminState, color and operState, but no member shown here checks values against them.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class EquipmentChassisLocatorLed : ZalveroManagedObject
{
    
    public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
    
    public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta = EquipmentChassisLocatorLedModular.Meta;
    
    public static string[] AccessPrivilege = new string[] {
            "admin",
            "user",
            "read-only"};
    
    private const uint FLD_MASK0_ADMINSTATE = 16u;
    
    /// <summary>
    /// 31 covers bits 1 through 16 (1+2+4+8+16), which is every bit WriteXml tests here. MarkDirty
    /// therefore makes a Dirty write emit dn, rn, status, the extra properties and adminState.
    /// </summary>
    private const uint FLD_MASK0 = 31u;
    
    private string adminState;
    
    private string childAction;
    
    private string color;
    
    private uint id;
    
    private string name;
    
    private string operState;
    
    /// <summary>
    /// Named values for adminState; the AdminState setter stores any string without comparing it to
    /// these.
    /// </summary>
    public const string ADMIN_STATE_INACTIVE = "inactive";
    
    public const string ADMIN_STATE_OFF = "off";
    
    public const string ADMIN_STATE_ON = "on";

    /// <summary>
    /// Named values for color; color is set only by LoadFromXml, which stores the attribute text as
    /// it is.
    /// </summary>
    public const string COLOR_AMBER = "amber";
    
    public const string COLOR_BLUE = "blue";
    
    public const string COLOR_GREEN = "green";
    
    public const string COLOR_RED = "red";
    
    public const string COLOR_UNKNOWN = "unknown";

    /// <summary>
    /// Named values for operState, which, like color, is filled only from the loaded attribute
    /// text.
    /// </summary>
    public const string OPER_STATE_BLINKING = "blinking";
    
    public const string OPER_STATE_ETH = "eth";
    
    public const string OPER_STATE_FC = "fc";
    
    public const string OPER_STATE_OFF = "off";
    
    public const string OPER_STATE_ON = "on";
    
    public const string OPER_STATE_UNKNOWN = "unknown";

    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    
    public string AdminState {
        get {
            return adminState;
        }
        set {
            // The bit is set on every assignment, even of the same value, so the next Dirty write
            // includes adminState.
            dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            adminState = value;
        }
    }
    
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    
    public string Color {
        get {
            return color;
        }
    }
    
    public uint Id {
        get {
            return id;
        }
    }
    
    public string Name {
        get {
            return name;
        }
    }
    
    public string OperState {
        get {
            return operState;
        }
    }
    
    public void AddChild(ManagedObject mo) {
        child.Add((UcsBase)mo);
    }
    
    public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.WriteAll) {
        WriteXml(w, "equipmentChassisLocatorLed", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.WriteAll) {
        
        // With the Dirty option, an unchanged object writes no element at all, and its children
        // are skipped with it.
        if (((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                    && (!this.IsDirty()))) {
            return;
        }
        
        w.WriteStartElement(localName);
        if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                    || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0u))) {
            w.WriteAttributeString("adminState", adminState);
        }
        // childAction, color, id, name and operState are written only with WriteAll, so a Dirty
        // write never includes them.
        if ((option == Calranex.Ucs.Core.WriteXmlOption.WriteAll)) {
            w.WriteAttributeString("childAction", childAction);
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.WriteAll)) {
            w.WriteAttributeString("color", color);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                    || ((dirtyMask0 & 1u) != 0u))) {
            w.WriteAttributeString("dn", dn);
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.WriteAll)) {
            // XmlConvert writes the number in invariant form; 3 becomes "3", which is the same
            // form the parse in LoadFromXml expects.
            w.WriteAttributeString("id", XmlConvert.ToString(id));
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.WriteAll)) {
            w.WriteAttributeString("name", name);
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.WriteAll)) {
            w.WriteAttributeString("operState", operState);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                    || ((dirtyMask0 & 2u) != 0u))) {
            w.WriteAttributeString("rn", rn);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                    || ((dirtyMask0 & 4u) != 0u))) {
            w.WriteAttributeString("status", status);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                    || ((dirtyMask0 & 8u) != 0u))) {
            // Keys were stored with an upper-cased first letter, so they are lowered back to
            // attribute form; Extra becomes extra.
            foreach (string x in xtraProperty.Keys) {
                w.WriteAttributeString(CoreUtils.FirstCharLower(x), xtraProperty[x]);
            }
        }

        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null) {
        // Captured before moving to attributes, because XmlReader reports false for IsEmptyElement
        // while it is on an attribute.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(handle);
        
        while (r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
                case "adminState":   adminState = r.Value; break;
                case "childAction":   childAction = r.Value; break;
                case "color":   color = r.Value; break;
                case "dn":   dn = r.Value; break;
                // ToUInt32 throws on text that is not a whole number in the range 0 to 4294967295,
                // such as "-1" or "abc". The catch below then stores the raw text as extra
                // property Id, and the id field keeps its previous value.
                case "id":   id = XmlConvert.ToUInt32(r.Value); break;
                case "name":   name = r.Value; break;
                case "operState":   operState = r.Value; break;
                case "rn":   rn = r.Value; break;
                case "status":   status = r.Value; break;
                // Unknown attributes are kept with their first letter upper-cased, so WriteXml can
                // lower it and emit them again.
                default  : xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch (Exception) {
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        
        if (isEmpty) return;
        
        // Each nested element becomes a child object that consumes its own subtree before reading
        // resumes here. This element's end tag ends the loop.
        while (r.Read()) {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
            
            if (r.NodeType == System.Xml.XmlNodeType.Element) {
                // The element name selects the class. When a handle is given, it is cast to
                // ZalveroHandle to supply the model type, and the cast throws if it is another
                // handle type.
                UcsBase mo = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.ZALVERO : ((ZalveroHandle)handle).ModelType);
                child.Add(mo);
                mo.LoadFromXml(r,handle);
            }
        }
        
    }
    
    /// <summary>
    /// Returns the fixed relative name used for the chassis locator LED; no instance data is
    /// involved.
    /// </summary>
    public static string MakeRn() {
        return "chassis-locator-led";
    }
}
}

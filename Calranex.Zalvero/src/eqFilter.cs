/*
 * Represents an equality filter as an XML element with three string attributes naming a class, a
 * property and a value. WriteXml emits those attributes and then whatever child content the base
 * class writes. LoadFromXml fills the three fields from attributes and passes over any nested
 * elements without building objects from them.
 */
namespace Calranex.Zalvero {
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class EqFilter : Calranex.Ucs.Core.AbstractFilter
{
    
    private string @class;
    
    private string property;
    
    private string value;
    
    public string Class {
        get {
            return @class;
        }
        set {
            @class = value;
        }
    }
    
    public string Property {
        get {
            return property;
        }
        set {
            property = value;
        }
    }
    
    public string Value {
        get {
            return this.value;
        }
        set {
            this.value = value;
        }
    }
    
    /// <summary>
    /// Uses "eq" as the element name; the overload below writes the same content under any given
    /// name.
    /// </summary>
    public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.WriteAll) {
        WriteXml(w, "eq", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.WriteAll) {
        w.WriteStartElement(localName);
        w.WriteAttributeString("class", @class);
        w.WriteAttributeString("property", property);
        w.WriteAttributeString("value", value);
        
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null) {
        // Read before walking the attributes, because XmlReader reports IsEmptyElement as false
        // once it is positioned on an attribute.
        bool isEmpty = r.IsEmptyElement;
        
        SetHandle(handle);
        
        // Attributes other than class, property and value are ignored rather than stored.
        while (r.MoveToNextAttribute()) {
            switch(r.Name) {
                case "class"    : @class = r.Value; break;
                case "property" : property = r.Value; break;
                case "value"    : value = r.Value; break;
                default: {
                    continue;
                }
            }
        }

        // An empty element such as <eq .../> has no end tag, so reading on would consume the
        // parent's nodes.
        if (isEmpty) return;
        
        bool skipOnce = false;
        
        // After Skip the reader already sits on the node following the skipped subtree, so
        // skipOnce tests that node instead of calling Read and stepping past it. The loop stops at
        // this element's end tag.
        while (skipOnce || r.Read()) {
            skipOnce = false;
            
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
            
            if (r.NodeType == System.Xml.XmlNodeType.Element) {
                string localName = r.Name;
                r.Skip();
                skipOnce = true;
                continue;
            }
        }
        
    }
}
}

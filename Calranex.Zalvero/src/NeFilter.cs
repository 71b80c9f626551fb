/*
 * Represents a filter condition made of a class name, a property name and a value. It is written
 * to and read from XML as the three attributes of one element, named "ne" unless a caller supplies
 * another name. Reading keeps only those three attributes and ignores any others. It steps over
 * any child elements without keeping them.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
public class NeFilter : AbstractFilter {

    private string _class;
    private string property;
    private string value;

    public string Class {
        get { return _class; }
        set { _class = value; }
    }

    public string Property {
        get { return property; }
        set { property = value; }
    }

    public string Value {
        get { return value; }
        set { this.value = value; }
    }
    
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "ne", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        w.WriteStartElement(localName);
        w.WriteAttributeString("class", _class);
        w.WriteAttributeString("property", property);
        w.WriteAttributeString("value", value);
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // Read before walking the attributes, because once the reader sits on an attribute node
        // IsEmptyElement no longer describes the element.
        var empty =  r.IsEmptyElement;
        SetHandle(handle);
        while(r.MoveToNextAttribute()) {
            switch(r.Name) {
                case "class":
                    _class = r.Value;
                    break;
                case "property":
                    property = r.Value;
                    break;
                case "value":
                    value = r.Value;
                    break;
                default:
                    break;
           }
        }
        if(empty) return;
        var quit = false;
        // When quit is true, the short-circuit skips Read, since Skip has already moved the reader
        // onto the next node. Calling Read again would pass over that node unseen.
        while(quit || r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement) return;
            quit = false;
            if (r.NodeType != XmlNodeType.Element) continue;
            switch(r.Name) {
                default:
                    r.Skip();
                    quit = true;
                    break;
            }
        }
    }
    

}

}

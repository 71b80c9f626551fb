/*
 * Serializes a filter that carries a class name, a property name and a list of values to and from
 * XML, with the values kept together as one comma-joined attribute. WriteXml writes the three
 * attributes and then hands off to childWriteXml. LoadFromXml reads the attributes back and then
 * steps over every nested element without loading it.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class AnybitFilter : AbstractFilter 
	{
        private string              @class;
        private string              property;
        private string[]            value;

	    public string Class
            {
                get { return @class;}
                set { @class = value;}
            }

	    public string Property
            {
                get { return property;}
                set { property = value;}
            }

	    public string[] Value
            {
                get { return this.value;}
                set { this.value = value;}
            }

       public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) 
            {
                WriteXml(w, "anybit" , option);
            }
	    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
	    {
        w.WriteStartElement(localName);
        
	    w.WriteAttributeString("class", @class);
        w.WriteAttributeString("property", property);
        // The values are joined with commas, so {"a","b"} is written as "a,b", and LoadFromXml
        // splits on the same character to rebuild the array.
        w.WriteAttributeString("value", string.Join(",",value));
	    
        childWriteXml(w, option);
        w.WriteEndElement();
        }

	    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	    {
        // IsEmptyElement has to be captured here, before the reader moves onto the attributes,
        // because on an attribute node it reports false.
        var orgInputElemEmptyStatus = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute())
        {
        switch (r.Name)
        {
        case "class" :
                @class = r.Value;
                break;
        case "property" :
                property = r.Value;
                break;
        case "value" :
                value = r.Value.Split(',');
                break;
        default:
                  break;
        }
        }
        if (orgInputElemEmptyStatus) return;
        bool cursorAtNextNode = false;
        // Skip leaves the reader on the node after the skipped element, so the flag stops Read
        // from stepping past that node. The first EndElement reached is this element's own closing
        // tag.
        while (cursorAtNextNode || r.Read())
        {
       
            if (r.NodeType == XmlNodeType.EndElement)
                return;
          
            cursorAtNextNode = false;
            if (r.NodeType == XmlNodeType.Element)
                switch (r.Name)
                {
                default:
                    r.Skip();
                    cursorAtNextNode = true;
                    break;
                }
        }
	    }
    }
}

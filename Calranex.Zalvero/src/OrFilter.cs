/*
 * Represents an OR filter node, serialized as an "or" element whose only content is its child
 * filters. LoadFromXml ignores attributes and builds children only for the listed filter element
 * names, skipping any other element together with its subtree. WriteXml writes the children back
 * without any dirty check, so DirtyOnly still emits the element.
 */
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{    
    public class OrFilter : AbstractFilter
    {
        // Constructor.
        public OrFilter()
        {
        }

        #region WriteXml Method
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            this.WriteXml(w, "or", option); 
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            w.WriteStartElement(localName);
 
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion WriteXml Method

        #region LoadFromXml Method
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool definedEmpty = r.IsEmptyElement;
            this.SetHandle(handle);            
            // Attributes are walked through, but none of them is kept.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    default:
                        break;
                }
            } // End of while

            if (definedEmpty)
                return;

            // Skip already leaves the reader on the node after the skipped element. skipRead stops
            // the next loop test from calling Read, which would pass over that node.
            bool skipRead = false;
            while (skipRead || r.Read())
            {
                skipRead = false;
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    switch (r.Name)
                    {
                        case "abstractFilter" :
                        case "allbits" :
                        case "and" :
                        case "anybit" :
                        case "bw" :
                        case "eq" :
                        case "ge" :
                        case "gt" :
                        case "le" :
                        case "lt" :
                        case "ne" :
                        case "not" :
                        case "or" :
                        case "wcard" :
                        
                            // Recognized filter tags are built through ClassFactory, with model
                            // type 0 when no handle is given.
                            UcsBase mo = Calranex.Zalvero.ClassFactory.CreateObject(r.Name,(ModelType)((handle != null)?((ZalveroHandle)handle).ModelType:0));
                            this.child.Add(mo);
                            mo.LoadFromXml(r, handle);                    
                            break;

                        default:
                            r.Skip();
                            skipRead = true;
                            break;
                    }
                }
            }
        }
        #endregion LoadFromXml Method

       /// <summary>
       /// The parameter is typed as AbstractFilter, so only filters can be added here, while
       /// LoadFromXml adds whatever ClassFactory returns.
       /// </summary>
       public void AddChild(AbstractFilter mo)
        {
            this.child.Add(mo);
        }
           }
}

/*
 * Handles a filter element that holds filter-expression children. WriteXml writes the element with
 * no attributes, only its children. LoadFromXml drops every attribute, then builds a child through
 * ClassFactory for each recognized filter element name and skips any other element along with its
 * subtree.
 */
#pragma warning disable 1591
using System.Xml;
using Calranex.Ucs.Core;
using System;

namespace Calranex.Zalvero
{
    public class FilterFilter : UcsBase
    {
        #region Child Management
        /// <summary>
        /// <para>
        ///  This method adds AbstractFilter Managed Object to this filter list
        ///</para>
        ///</summary>
        public void  AddChild(AbstractFilter mo)
        {
             child.Add((UcsBase)mo);
        }
        #endregion //Child Management
           
        #region Serialization/Deserialization
        /// <see cref="Calranex.Ucs.Core.UcsBase.WriteXml"/>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "filter", option);
        }
        
        /// <see cref="Calranex.Ucs.Core.UcsBase.WriteXml"/>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // No attributes are written here; the option only passes on to the children.
            w.WriteStartElement(localName);
            base.childWriteXml(w, option);      
            w.WriteEndElement();
        }
        
        /// <see cref="Calranex.Ucs.Core.UcsBase.LoadFromXml"/>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Set after r.Skip(), which already leaves the reader on the next node, so the loop
            // examines that node without calling Read again and does not pass over a sibling.
            bool skippedRead = false;
            bool hasChildren = !r.IsEmptyElement;
            base.SetHandle(handle);

            // Every attribute falls to the default case and is discarded, not kept as an extra
            // property.
            while(r.MoveToNextAttribute())
            {
            switch(r.Name)
                {
                
                default:
                    break;
                }
            }

            // An empty element such as <filter/> has no end tag, so reading on would consume the
            // parent's nodes.
            if(!hasChildren) return;

            while(skippedRead || r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
	                return;

                skippedRead = false;
                if(r.NodeType == XmlNodeType.Element)
                {
                    switch(r.Name)
                    {
                    
                    // These names fall through to one shared case; a filter element name not
                    // listed here is skipped.
                    case "abstractFilter":
                        
                    case "allbits":
                        
                    case "and":
                        
                    case "anybit":
                        
                    case "bw":
                        
                    case "eq":
                        
                    case "ge":
                        
                    case "gt":
                        
                    case "le":
                        
                    case "lt":
                        
                    case "ne":
                        
                    case "not":
                        
                    case "or":
                        
                    case "wcard":
                        
                        // Without a handle the factory gets ModelType.None; a non-null handle must
                        // be a ZalveroHandle or the cast throws.
                        UcsBase child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.None : ((ZalveroHandle)( handle)).ModelType);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                        break;
                        
                    default:
                        r.Skip();
                        skippedRead = true;
                        break;
                    }
                }
            }

        }
        #endregion //Serialization/Deserialization
    }
}
#pragma warning restore 1591

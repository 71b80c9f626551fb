/*
 * Wraps a set of filter expressions in a "filter" element that has no attributes of its own.
 * WriteXml always emits the element with its children. LoadFromXml builds a child only for
 * recognized filter element names and skips any other element whole.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// _FilterFilter is auto-generated for FENVEZO_ filter classes.
    /// </summary>
    public class FilterFilter : UcsBase
    {

        public void AddChild(AbstractFilter mo)
        {
            child.Add(mo);
        }

        #region Run methods
        #endregion

        #region XML methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "filter", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Unlike the managed objects, there is no dirty check: the element is written for
            // every option.
            w.WriteStartElement(localName);
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            var emptyElement = r.IsEmptyElement;
            SetHandle(handle);
            // The attributes are walked, but the only case is default, so none is stored.
            while(r.MoveToNextAttribute())
            {
                switch(r.Name)
                {
                   default:
                      break;
                }
            }
            if (emptyElement) return;
            // After r.Skip the reader already sits on the node after the skipped element, so
            // skipRead makes the loop test that node instead of calling Read and losing it. For
            // example, an unknown element followed directly by the closing filter tag still ends
            // the loop.
            bool skipRead = false;
            while (skipRead || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                skipRead = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    switch(r.Name)
                    {
                        // These fourteen names are created through ClassFactory and load
                        // themselves. Any other element is skipped along with its descendants.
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
                            {
                               UcsBase child = ClassFactory.CreateObject(r.Name);
                               this.child.Add(child);
                               child.LoadFromXml(r, handle);
                            }
                          break;
                       default:
                          r.Skip();
                          skipRead = true;
                          break;
                   }
                }
           }
        }
        #endregion
    };
}

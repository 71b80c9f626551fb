/*
 * Holds a list of child entries in one XML element with no attributes of its own. Loading accepts
 * only "failedMos", "pair" and "xs:string" child elements, builds each through ClassFactory and
 * skips every other child element whole. Writing emits the tag with its children inside.
 */
using System.Xml;

using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    public class ConfigMap : UcsBase
    {

        #region Write XML
        
        /// <summary>
        /// Typed to Pair, so callers add only Pair entries this way, while LoadFromXml can also add
        /// failedMos and xs:string children.
        /// </summary>
        public void AddChild(Pair mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "configMap", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            w.WriteStartElement(localName);
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Read XML
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {

            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            // Every attribute is read past and discarded.
            while(r.MoveToNextAttribute()) {
                switch (r.Name) {
                }
            }
            
            if (isEmpty) {
                return;
            }

            bool skip = false;
            while (skip || r.Read()) {
                
                // End of current MO
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                skip = false;
                
                if (r.NodeType == XmlNodeType.Element) {
                    switch (r.Name) {
                        // Load child MO
                        case "failedMos":
                        case "pair":
                        // r.Name includes any prefix, so the match needs the literal "xs:" prefix;
                        // the same element under a different prefix would be skipped.
                        case "xs:string":
                            UcsBase child = ClassFactory.CreateObject(r.Name, ((handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.ZalveroModel));
                            this.child.Add(child);
                            child.LoadFromXml(r, handle);
                            break;
                        default:
                            // r.Skip() leaves the reader on the next node, and skip makes the loop
                            // examine that node without reading past it.
                            r.Skip();
                            skip = true;
                            break;
                    }
                }
            }
        }

        #endregion
        #region Constructors
        public ConfigMap()
        {
        }
        #endregion
    }
}

/*
 * Reads a failedMos container element and ignores all of its attributes. Each child element named
 * unknown becomes an object made by ClassFactory, which is added to this.child and then loads its
 * own content. Every other child element is skipped. Writing opens the element under the given
 * name and hands its content to base.childWriteXml.
 */
namespace Calranex.Zalvero {
    using System.Xml;
    using Calranex.Ucs.Core;
    public class FailedMos : UcsBase {

        #region ' Methods '
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            this.WriteXml(w, "failedMos", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            w.WriteStartElement(localName);
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            bool isEmptyElement = r.IsEmptyElement;
            #region ' initialization '
            SetHandle(handle);
            #endregion
            
            #region ' extract attributes '
            // The switch has no cases, so this loop only moves past every attribute.
            while (r.MoveToNextAttribute()) {
                switch (r.Name) {
                }
            }
            #endregion
            
            #region ' Children '
            if (isEmptyElement) {
                return;
            }
            
            bool skip = false;
            // The skip flag stops Read from being called right after Skip, which has already moved
            // the reader to the next node.
            while (skip || r.Read()) {
                
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                skip = false;
                
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                    switch (r.Name) {
                        case "unknown":
                            UcsBase _child;
                            // When there is no handle, ModelType.ZERO is used to pick the class.
                            // Otherwise the handle is cast to ZalveroHandle, which throws if it is
                            // another handle type.
                            _child = ClassFactory.CreateObject(r.Name, (ModelType)((object)handle == null ? (int)(ModelType.ZERO) : (int)((ZalveroHandle)handle).ModelType));
                            this.child.Add((_child));
                            // Here skip stays false, so the next pass calls Read to move on from
                            // wherever the child's LoadFromXml left the reader.
                            _child.LoadFromXml(r, handle);
                            break;
                        default:
                            // Any element with another name is discarded together with its whole
                            // subtree.
                            r.Skip();
                            skip = true;
                            break;
                    }
            }
            #endregion
        }
        #endregion
    }
}

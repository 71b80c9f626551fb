/*
 * Serves as a generic container element: it has no attributes of its own and holds whatever child
 * objects ClassFactory builds from its nested elements. Writing emits just the tag and its
 * children.
 */
using System.Xml;

using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    public class ConfigConfig : UcsBase
    {

        #region Write XML
        
        /// <summary>
        /// Accepts any ManagedObject and appends it unchecked.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "configConfig", option);
        }
        
        /// <summary>
        /// Only the tag and its children are written; the option matters only to the children.
        /// </summary>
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

            // Attributes are walked but none is kept, since the switch has no cases.
            while(r.MoveToNextAttribute()) {
                switch (r.Name) {
                }
            }
            
            if (isEmpty) {
                return;
            }

            while (r.Read()) {
                
                // End of current MO
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                // Load child MO
                if (r.NodeType == XmlNodeType.Element) {
                    // Any nested element name is handed to ClassFactory, using the handle's model
                    // type when a handle is given.
                    UcsBase child = ClassFactory.CreateObject(r.Name, ((handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.ZalveroModel));
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion
        #region Constructors
        public ConfigConfig()
        {
        }
        #endregion
    }
}

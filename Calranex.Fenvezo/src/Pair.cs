/*
 * Holds a single key string that is read from the "key" attribute and written back as the "key"
 * attribute, with nested elements loaded and written as children. Unlike the managed objects here
 * it keeps no dirty mask, so the write option does not limit what it writes.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class Pair : UcsBase
    {
        #region Property Fields
        private string key;
        #endregion
#region Property API
        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }
#endregion
#region Child API
        public void AddChild(ManagedObject mo)
        {
			child.Add((UcsBase)mo);
        }
#endregion
        
#region WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "pair", option);
        }
        
        /// <summary>
        /// The option is ignored for this element, so even a Dirty write always emits it and its
        /// key. The option is only passed on to the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            w.WriteStartElement(localName);
            
            w.WriteAttributeString("key", key);
            
            childWriteXml(w, option);
            
            w.WriteEndElement();
        }
#endregion
        
#region LoadFromXml
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            
            SetHandle(handle);
            // Any attribute other than "key" is skipped and lost, since this class has no
            // xtraProperty handling.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "key":
                        this.key = r.Value;
                        break;
                }
            }

            // If the element doesn't have any child, return
            if (isEmpty)
            {
                return;
            }     

            // Process child elements    
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }    
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);    
                    child.LoadFromXml(r, handle);
                }
            }
        }
#endregion
   }
}

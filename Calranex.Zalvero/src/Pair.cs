using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{ 
    /// <summary> 
    /// <para>Information about a mapping between a name and its value.</para>
    /// </summary> 
    /// <remarks>
    /// This class refers to the UcsBase class.
    /// <see cref="Calranex.Ucs.Core.UcsBase"/><br/> 
    /// </remarks>
    public class Pair : UcsBase
    { 
        /// <summary>
        /// The only field of a pair; there is no value field, and the name is the whole serialised
        /// content.
        /// </summary>
        private string key;
        
        
        #region Property Accessors
        /// <summary>
        /// <para>A name (referred to as a <i>key</i>) in the mapping.</para>
        /// </summary>
        public string Key
        {
            get { return key; }
            set { key = value; }
        }
        #endregion
        
        #region Constructors
        public Pair()        
        {
        }
        #endregion
        
        #region Methods
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// To write the xml of the current MO
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml(w, "pair", option);
        }
        
        /// <summary>
        /// To write the xml of the current MO
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = 0)
        {
            
            // There is no dirty check here, so every option writes the element and its key.
            w.WriteStartElement(localName);
            // The key is written whatever option is passed; a null key means the attribute's value
            // is empty.
            w.WriteAttributeString("key", key);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// To load the current MO from reader 'r'
        /// </summary>
        /// <param name="r">reader</param>
        /// <param name="handle">handle of the executed command</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        { 
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Any attribute other than "key" is ignored rather than kept as an extra property, so
            // it is lost on a round trip.
            while (r.MoveToNextAttribute())
            { 
                switch( r.Name )
                {
                    case "key":
                        this.key = r.Value;
                        break; 
                }
            }
            
            
            // A self-closing pair has no children, so the reader must not advance past it.
            if (empty) return;
            while (r.Read())
            { 
                //since its not empty
                if (r.NodeType == XmlNodeType.EndElement)
                return; 

                UcsBase p;
                if (r.NodeType == XmlNodeType.Element)
                {
                   // The child type comes from the element name; with no handle the model type
                   // defaults to zero.
                   p = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : 0);
                   child.Add(p);
                   p.LoadFromXml(r, handle); 
                }
            } 
        }        
        #endregion
    }
}

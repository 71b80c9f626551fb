using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// The filters nested inside it name what an observer watches. It carries no attributes of its
    /// own.
    /// </summary>
    public class ObserveFilter : AbstractFilter
    {

        public void AddChild(AbstractFilter mo)
        {
            child.Add(mo);
        }

        #region Constructor

        ///<summary>Initializes an instances of this class.</summary>
        public ObserveFilter()
        {

        }

   

        #endregion
        #region Methods

        ///<summary>Writes current object in XML format into the XmlWriter object.</summary>
        ///
        /// <param name="w">An <b>XmlWriter</b> object to write XML in.</param>
        /// <param name="option">Write options controlling the XML generated.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "observe", option);
        }

        ///<summary>Writes current object in XML format into the XmlWriter object and use the specified string as base element name.</summary>
        ///
        /// <param name="w">An <b>XmlWriter</b> object to write XML in.</param>
        /// <param name="localName">Element name to use for the generated XML.</param>
        /// <param name="option">Write options controlling the XML generated.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // There is no dirty check here, so this element is written even under the Dirty
            // option.
            w.WriteStartElement(localName);

            this.childWriteXml(w, option);
            w.WriteEndElement();
            
        }

        ///<summary>Reads matching properties from a XmlReader into current object.</summary>
        ///
        /// <param name="r">An <b>XmlReader</b> object to read properties from.</param>
        /// <param name="handle">A <b>BaseHandle</b> object that is used to get appropriate object reference.</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool skipRead = false;
            bool empty = r.IsEmptyElement;
            SetHandle(handle);           

            // Attributes on the element are read past and discarded.
            while ( r.MoveToNextAttribute() )
            {
                switch(r.Name)
                {
                    default: break;
                }
            }
            
            if (empty) return;
            
            // r.Skip() already leaves the reader on the node after the skipped subtree. Calling
            // Read again would lose that node, so skipRead bypasses Read for one pass.
            while ( skipRead || r.Read() )
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                
                skipRead = false;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // Only the listed filter element names become children.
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
                      {
                          UcsBase ch = ClassFactory.CreateObject(r.Name);
                          child.Add(ch);
                          ch.LoadFromXml(r, handle);
                          break;
                      }
                      // Any other element is dropped together with its whole subtree.
                      default: r.Skip();   
                          skipRead = true;
                        break;
                    }
                }
            }
        }

        #endregion

    }
}

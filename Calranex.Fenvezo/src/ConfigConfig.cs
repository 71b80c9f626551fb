/*
 * A configConfig element holds only a list of child objects. AddChild and LoadFromXml both append
 * to the inherited child list, and WriteXml writes that list inside the element with no
 * attributes.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ConfigConfig:UcsBase
    {
        /// <summary>
        /// The cast throws InvalidCastException when the ManagedObject is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "configConfig", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Attributes are walked past and discarded.
            while (r.MoveToNextAttribute())
            {
            }
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The object type comes from ClassFactory, keyed by tag name. It is added to
                    // the list before it loads, and nothing is skipped here, so there is no skip
                    // flag.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }	// while(...r.Read())
        }	// void LoadFromXml(r)
    }
}

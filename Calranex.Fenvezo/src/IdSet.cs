/*
 * Groups Id objects under an idSet element that has no attributes of its own. WriteXml writes only
 * the children, and LoadFromXml builds one child per nested id element and skips every other
 * element.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    using System.Xml;

    public class IdSet : UcsBase
    {
        /// <summary>
        /// Only Id objects can be added through this method.
        /// </summary>
        public void AddChild(Id mo)
        {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, "idSet", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            w.WriteStartElement(localName);
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool emptyElement = r.IsEmptyElement;
            SetHandle(handle);
            // Every attribute is passed over unread.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    default:
                        break;
                }
            }
            if (emptyElement) return;
            bool read = false;
            while (read || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                read = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    string localName = r.Name;
                    // Each id element is created by name and loads itself. continue leaves read
                    // false, so the next pass calls Read to move past the child.
                    if (localName == "id") {
                        // Add Child
                        var child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                        continue;
                    }
                    switch(localName)
                    {
                        default:
                            // Other elements are skipped whole, and read is set because Skip has
                            // already advanced to the next node.
                            r.Skip();
                            read = true;
                            break;
                    }
                }
            }
        }
    }
}

namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    using System.Xml;

    /// <summary>
    /// Plain wrapper for one id value, written as the value attribute of an "id" element.
    /// </summary>
    public class ClassId : UcsBase
    {
        string value;
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, "classId", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            w.WriteStartElement(localName);
            // The value attribute is written even when null, with no dirty filtering for any
            // option.
            w.WriteAttributeString("value", value);
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool emptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Attributes other than value are dropped and will not be written back.
                switch (r.Name)
                {
                    case "value":
                        this.value = r.Value;break;
                    default:
                        break;
                }
            }
            if (emptyElement) return;
            bool read = false;
            // After Skip the reader already sits on the next node, so read stays true to avoid
            // skipping a second node.
            while (read || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                read = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    string localName = r.Name;
                    switch(localName)
                    {
                        default:
                            // Id takes no child elements; any present are skipped whole, contents
                            // included.
                            r.Skip();
                            read = true;
                            break;
                    }
                }
            }
        }
    }
}

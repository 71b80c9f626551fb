using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Holds the pairs of a multi-object configuration request or reply.
    /// </summary>
    public class ConfigMap : UcsBase
    {
        public void AddChild(Pair mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configMap", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            if (isEmpty)
                return;
            bool skip = false;
            // After Skip the reader already sits on the next node, so the flag stops a Read that
            // would pass over it.
            while (skip || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                skip = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    if (r.Name == "pair")
                    {
                        Pair pair = new Pair();
                        child.Add(pair);
                        pair.LoadFromXml(r, handle);
                    }
                    else
                    {
                        r.Skip();
                        skip = true;
                    }
                }
            }
        }
    }
}

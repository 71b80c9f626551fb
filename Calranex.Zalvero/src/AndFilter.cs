/*
 * Represents an and filter, a container element with no attributes of its own that nests its child
 * filters. WriteXml writes only the element and its children. LoadFromXml ignores any attributes,
 * builds a child through ClassFactory for each recognised filter element name and skips every
 * other element.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class AndFilter : AbstractFilter
    {
        /// <summary>
        /// Filters are stored in the inherited child list as UcsBase, which WriteXml later writes
        /// inside the and element.
        /// </summary>
        public void AddChild(AbstractFilter mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "and", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);

            // Every attribute is passed over, since the switch has no cases.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                }
            }

            if (!empty)
            {
                bool skipRead = false;
                // skipRead works as in AllbitsFilter: after r.Skip() the reader is already on the
                // next node, so Read is not called again.
                while (skipRead || r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }

                    skipRead = false;

                    if (r.NodeType == XmlNodeType.Element)
                    {
                        switch (r.Name)
                        {
                            // These names become child filters created with the handle's model
                            // type, or ModelType.NONE without a handle. An and element may nest
                            // another and or not, so loading recurses through the tree.
                            case "abstractFilter":
                            case "allbits":
                            case "and":
                            case "anybit":
                            case "bw":
                            case "eq":
                            case "ge":
                            case "gt":
                            case "le":
                            case "lt":
                            case "ne":
                            case "not":
                            case "or":
                            case "wcard":
                                UcsBase abstractFilter = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.NONE);
                                child.Add(abstractFilter);
                                abstractFilter.LoadFromXml(r, handle);
                                break;
                            default:
                                r.Skip();
                                skipRead = true;
                                break;
                        }
                    }
                }
            }
        }
    }

}

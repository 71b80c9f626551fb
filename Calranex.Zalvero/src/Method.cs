/*
 * Holds a batch of method elements in the inherited child list, filled by AddChild or by
 * LoadFromXml, and writes them back inside one element through childWriteXml. Loading creates each
 * of fourteen known method names through ClassFactory for the handle's model type, hands the
 * reader to that object, and skips any other element.
 */
using System.Linq;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero
{
    public class Method : UcsBase
    {
        public void AddChild(Calranex.Ucs.Core.ExternalMethod mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Dirty)
        {
            WriteXml(w, "Method", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Dirty)
        {
            w.WriteStartElement(localName);
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool skipped = false;
            // Read before MoveToNextAttribute, since once the reader sits on an attribute
            // IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);

            // Attributes processing
            while (r.MoveToNextAttribute())
            {
                string attr_name = r.Name;
                switch (attr_name)
                {
                    default:
                        break;
                }
            }


            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's nodes.
            if (empty)
            {
                return;
            }

            // After Skip the reader already rests on the following node, so skipped bypasses Read
            // to avoid passing that node over.
            while (skipped || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                skipped = false;

                if (r.NodeType == XmlNodeType.Element)
                {
                    switch (r.Name)
                    {
                        case "aaaGetComputeAuthTokens":
                        case "aaaKeepAlive":
                        case "aaaLogin":
                        case "aaaLogout":
                        case "aaaRefresh":
                        case "configConfMo":
                        case "configConfMos":
                        case "configResolveChildren":
                        case "configResolveClass":
                        case "configResolveDn":
                        case "configResolveParent":
                        case "eventSubscribe":
                        case "eventUnsubscribe":
                        case "externalMethod":
                            // Model type 0 is used without a handle; a non-null handle must be a
                            // ZalveroHandle or the cast throws.
                            var x = ClassFactory.CreateObject(r.Name, handle == null ? 0 : ((Calranex.Zalvero.ZalveroHandle)handle).ModelType);
                            child.Add(x);
                            x.LoadFromXml(r, handle);
                            break;

                        default:
                            r.Skip();
                            skipped = true;
                            break;
                    }
                }
            }
        }
    }
}

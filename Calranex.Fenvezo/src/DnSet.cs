/*
 * Collects Dn children. Loading builds a child through ClassFactory for each nested dn element and
 * skips any other element. Writing emits a dnSet element that wraps the children's own output.
 */
#pragma warning disable 1591
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
public class DnSet : Calranex.Ucs.Core.UcsBase
{
  public void AddChild(Dn mo)
  {
      child.Add(mo);
  }

  public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
  {
    WriteXml(w, "dnSet", option);
  }

  public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
  {
    w.WriteStartElement(localName);
    childWriteXml(w, option);
    w.WriteEndElement();
  }

  public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
  {
    bool alreadyRead;
    bool isEmptyElement = r.IsEmptyElement;

    SetHandle(handle);
        // dnSet has no attributes to keep, so the loop only walks past them.
        while (r.MoveToNextAttribute())
        {
            switch (r.Name)
            {
            }
        }

    if (isEmptyElement)
      return;

    alreadyRead = false;
    while (alreadyRead || r.Read())
    {
      if (r.NodeType == XmlNodeType.EndElement)
        return;

      alreadyRead = false;
      if (r.NodeType == XmlNodeType.Element)
      {
          UcsBase childUcsBase;
                string elementName = r.Name;
          switch (elementName)
          {
              // After the child loads itself, alreadyRead stays false, so the next Read steps past
              // the child's last node.
              case "dn":
                  childUcsBase = ClassFactory.CreateObject(r.Name);
                  child.Add(childUcsBase);
                  childUcsBase.LoadFromXml(r, handle);
          break;

          default:
            r.Skip();
            alreadyRead = true;
          break;
        }
      }
    }

  }
}
}
#pragma warning restore 1591

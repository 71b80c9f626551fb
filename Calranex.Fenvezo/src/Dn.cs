/*
 * Holds one string that round-trips as the value attribute of a dn element. Nested elements are
 * read past and dropped.
 */
#pragma warning disable 1591
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
public class Dn : Calranex.Ucs.Core.UcsBase
{
  private string value;

  public string Value
  {
    get
    {
       return value;
    }
    set
    {
       this.value = value;
    }
  }

  public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
  {
    WriteXml(w, "dn", option);
  }

  public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
  {
    w.WriteStartElement(localName);
    w.WriteAttributeString("value", value);
    childWriteXml(w, option);
    w.WriteEndElement();
  }

  public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
  {
    bool alreadyRead;
    bool isEmptyElement = r.IsEmptyElement;

    SetHandle(handle);
        // Only the value attribute is kept. Other attributes are ignored and not saved anywhere.
        while (r.MoveToNextAttribute())
        {
            switch (r.Name)
            {
                case "value":
                    value = r.Value;
                    break;
            }
        }

    if (isEmptyElement)
      return;

    alreadyRead = false;
    // Skip leaves the reader on the node after the skipped element. alreadyRead lets the loop test
    // that node first, so no extra Read passes over it, for instance a closing EndElement.
    while (alreadyRead || r.Read())
    {
      if (r.NodeType == XmlNodeType.EndElement)
        return;

      alreadyRead = false;
      if (r.NodeType == XmlNodeType.Element)
      {
        string elementName = r.Name;
        switch (elementName)
        {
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

/*
 * Wraps one external method call in XML. WriteXml sends cookie, inIpAddr and inUpdateCnt as
 * attributes of a single element. LoadFromXml fills cookie, the error fields, outFilePath and
 * outUpdateCnt from the reply's attributes. The reply's child elements hold nothing this class
 * keeps, so each one is skipped.
 */
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
public class ApeMcGetSmbios : ExternalMethod
{

private string cookie;

private string inIpAddr;

private int inUpdateCnt;

private string outFilePath;

private int outUpdateCnt;

public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
{
ApeMcGetSmbios mo = new ApeMcGetSmbios();
mo.errorCode = errorCode;
mo.errorDescr = errorDescr;
mo.response = "yes";
return mo;
}

public string Cookie
{
    get
    {
        return this.cookie;
    }
    set
    {
        this.cookie = value;
    }
}
public string InIpAddr
{
    get
    {
        return this.inIpAddr;
    }
    set
    {
        this.inIpAddr = value;
    }
}
public int InUpdateCnt
{
    get
    {
        return this.inUpdateCnt;
    }
    set
    {
        this.inUpdateCnt = value;
    }
}
public string OutFilePath
{
    get
    {
        return this.outFilePath;
    }
}
public int OutUpdateCnt
{
    get
    {
        return this.outUpdateCnt;
    }
}

public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{

     WriteXml(w, "apeMcGetSmbios", option);

}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
    w.WriteStartElement(localName);


    // A null string is left out rather than written as an empty attribute.
    if (this.cookie != null)
    {
        w.WriteAttributeString("cookie", cookie);
    }


    if (this.inIpAddr != null)
    {
        w.WriteAttributeString("inIpAddr", inIpAddr);
    }

    // Unlike the strings, the count is always written, because an int cannot be null; an unset
    // count goes out as "0".
    w.WriteAttributeString("inUpdateCnt", XmlConvert.ToString(inUpdateCnt));

    childWriteXml(w, option);
    w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
{
    bool isEmpty = r.IsEmptyElement;
    SetHandle(handle);

    while (r.MoveToNextAttribute())
    {
        switch (r.Name)
        {
             case "cookie":
                 this.cookie = r.Value;
                 break;
             case "errorCode":
                this.errorCode = XmlConvert.ToUInt32(r.Value);
                 break;
             case "errorDescr":
                 this.errorDescr = r.Value;
                 break;
             case "invocationResult":
                 this.invocationResult = r.Value;
                 break;
             case "outFilePath":
                 this.outFilePath = r.Value;
                 break;
             case "outUpdateCnt":
                // XmlConvert.ToInt32 turns "-2" into -2, while "2.5" or a value beyond the int
                // range throws out of LoadFromXml.
                this.outUpdateCnt = XmlConvert.ToInt32(r.Value);
                 break;
             case "response":
                 this.response = r.Value;
                 break;
        }
    }
    // A self-closing reply element has no content to walk, so loading ends after its attributes.
    if (isEmpty) return;
    bool skipRead = false;
    while (skipRead || r.Read())
    {
        if (r.NodeType == XmlNodeType.EndElement)
            return;
        skipRead = false;
        if (r.NodeType == XmlNodeType.Element)
        {
            string localName = r.Name;
            switch (localName)
            {
                // With no named cases, each child element is skipped whole. The reader then
                // already stands on the following node, and skipRead stops the loop from reading
                // past it.
                default:
                    r.Skip();
                    skipRead = true;
                    break;
            }
        }
    }
}




} // single class

} // namespace

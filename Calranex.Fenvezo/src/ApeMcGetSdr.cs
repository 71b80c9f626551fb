/*
 * Turns one external method call into XML and back. WriteXml sends the cookie and inMcIp as
 * attributes and inSdrIds as a nested set. LoadFromXml reads the reply into this object: the
 * cookie, the error and response fields it inherits, and outSdrVals. Only cookie is handled in
 * both directions.
 */
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
public class ApeMcGetSdr : ExternalMethod
{

private string cookie;

private string inMcIp;

private IdSet inSdrIds;

private ConfigSet outSdrVals;

/// <summary>
/// The result is a new instance, so the caller's cookie and inputs do not carry into the error
/// object; response is set to "yes".
/// </summary>
public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
{
ApeMcGetSdr mo = new ApeMcGetSdr();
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
public string InMcIp
{
    get
    {
        return this.inMcIp;
    }
    set
    {
        this.inMcIp = value;
    }
}
public IdSet InSdrIds
{
    get
    {
        return this.inSdrIds;
    }
    set
    {
        this.inSdrIds = value;
    }
}
public ConfigSet OutSdrVals
{
    get
    {
        return this.outSdrVals;
    }
}

public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{

     WriteXml(w, "apeMcGetSdr", option);

}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
    w.WriteStartElement(localName);


    if (this.cookie != null)
    {
        w.WriteAttributeString("cookie", cookie);
    }


    if (this.inMcIp != null)
    {
        w.WriteAttributeString("inMcIp", inMcIp);
    }


    if(this.inSdrIds != null)
    {
        this.inSdrIds.WriteXml(w, "inSdrIds", option);
	}
    childWriteXml(w, option);
    w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
{
    // This is read before the attribute loop, because once the reader is on an attribute node,
    // IsEmptyElement no longer describes the element.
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
                // A malformed or out-of-range errorCode makes XmlConvert throw, and nothing here
                // catches it. Unknown attributes, inMcIp among them, fall through the switch and
                // are ignored.
                this.errorCode = XmlConvert.ToUInt32(r.Value);
                 break;
             case "errorDescr":
                 this.errorDescr = r.Value;
                 break;
             case "invocationResult":
                 this.invocationResult = r.Value;
                 break;
             case "response":
                 this.response = r.Value;
                 break;
        }
    }
    if (isEmpty) return;
    // r.Skip already leaves the reader on the next node, so this flag makes the loop test that
    // node instead of reading past it.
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
            case "outSdrVals":
                {
                    // The set is created on first use and reused after that, so a second
                    // outSdrVals element loads into the same set.
                    if (outSdrVals == null)
                    {
                        outSdrVals = new ConfigSet();
                    }
                    outSdrVals.LoadFromXml(r, handle);
                    break;
                }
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

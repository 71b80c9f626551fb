/*
 * Writes and reads the XML for an external method call that sends a set of parameter ids and a set
 * of parameter values for the given inMcIp. After the cookie and inMcIp attributes, both sets are
 * written as nested elements, inParamIds before inParamVals; a null set is left out. The reply is
 * read for its attributes only.
 */
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
public class ApeMcSetParam : ExternalMethod
{

private string cookie;

private string inMcIp;

private IdSet inParamIds;

private ConfigSet inParamVals;

/// <summary>
/// The returned object is a new ApeMcSetParam, so this request is left unchanged.
/// </summary>
public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
{
ApeMcSetParam mo = new ApeMcSetParam();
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
public IdSet InParamIds
{
    get
    {
        return this.inParamIds;
    }
    set
    {
        this.inParamIds = value;
    }
}
public ConfigSet InParamVals
{
    get
    {
        return this.inParamVals;
    }
    set
    {
        this.inParamVals = value;
    }
}

public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{

     WriteXml(w, "apeMcSetParam", option);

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


    // Each set is written only when present, so a call can carry ids, values, both or neither.
    if(this.inParamIds != null)
    {
        this.inParamIds.WriteXml(w, "inParamIds", option);
	}

    if(this.inParamVals != null)
    {
        this.inParamVals.WriteXml(w, "inParamVals", option);
	}
    childWriteXml(w, option);
    w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
{
    bool isEmpty = r.IsEmptyElement;
    SetHandle(handle);

    // Attributes not named below, inMcIp among them, are ignored on load.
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
             case "response":
                 this.response = r.Value;
                 break;
        }
    }
    if (isEmpty) return;
    bool skipRead = false;
    // The loop runs until the end element that closes this method element. r.Skip moves past a
    // child and its subtree, and skipRead then prevents the extra Read that would lose the node
    // after it.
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

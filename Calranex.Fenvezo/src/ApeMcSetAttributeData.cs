/*
 * Builds the XML for an external method call that sends an action number, an inMcIp and an
 * optional ConfigConfig, and reads back the reply. WriteXml emits cookie, inAction and inMcIp as
 * attributes before the nested inConfig element. LoadFromXml keeps the cookie and the inherited
 * error and response fields, and drops every child element.
 */
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
public class ApeMcSetAttributeData : ExternalMethod
{

private string cookie;

/// <summary>
/// This is a value type, so it has no null state and WriteXml cannot leave it out.
/// </summary>
private uint inAction;

private ConfigConfig inConfig;

private string inMcIp;

public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
{
ApeMcSetAttributeData mo = new ApeMcSetAttributeData();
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
public uint InAction
{
    get
    {
        return this.inAction;
    }
    set
    {
        this.inAction = value;
    }
}
public ConfigConfig InConfig
{
    get
    {
        return this.inConfig;
    }
    set
    {
        this.inConfig = value;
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

public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{

     WriteXml(w, "apeMcSetAttributeData", option);

}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
    w.WriteStartElement(localName);


    if (this.cookie != null)
    {
        w.WriteAttributeString("cookie", cookie);
    }

    // The action is written even when it was never set; an unset action goes out as inAction="0".
    w.WriteAttributeString("inAction", XmlConvert.ToString(inAction));

    if (this.inMcIp != null)
    {
        w.WriteAttributeString("inMcIp", inMcIp);
    }


    // The nested element must follow the attributes: once it is started, later attribute writes
    // would no longer belong to this element.
    if(this.inConfig != null)
    {
        this.inConfig.WriteXml(w, "inConfig", option);
	}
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
                // XmlConvert.ToUInt32 rejects a negative or non-numeric errorCode such as "-1"
                // with an exception that reaches the caller.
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
                // Nothing from the reply's child elements is kept.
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

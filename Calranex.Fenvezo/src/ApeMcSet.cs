/*
 * Serializes one external method call that sends a ConfigConfig. WriteXml writes the cookie as an
 * attribute and the configuration as a nested inConfig element. LoadFromXml reads only the reply's
 * attributes (cookie and the inherited error and response fields) and skips any child element.
 */
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
public class ApeMcSet : ExternalMethod
{

private string cookie;

private ConfigConfig inConfig;

/// <summary>
/// The error object starts empty, so neither inConfig nor the cookie is copied into it.
/// </summary>
public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
{
ApeMcSet mo = new ApeMcSet();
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

public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{

     WriteXml(w, "apeMcSet", option);

}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
    w.WriteStartElement(localName);


    if (this.cookie != null)
    {
        w.WriteAttributeString("cookie", cookie);
    }


    // The configuration writes itself under the element name passed here, using the WriteXmlOption
    // the caller gave.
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
    // The attributes are already consumed, so an empty element leaves nothing more to read.
    if (isEmpty) return;
    bool skipRead = false;
    while (skipRead || r.Read())
    {
        // The first end element met here closes the method element, because r.Skip consumes each
        // skipped child whole.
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

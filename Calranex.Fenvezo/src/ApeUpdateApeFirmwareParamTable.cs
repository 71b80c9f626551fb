/*
 * Serialises an apeUpdateApeFirmwareParamTable call and reads its reply. Three string inputs and
 * one uint input go out as attributes. Parsing a reply picks up only the cookie and the inherited
 * error and result fields and skips any nested elements.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
/// <summary>
/// Specifies a ApeUpdateApeFirmwareParamTable method .
/// </summary>
public class ApeUpdateApeFirmwareParamTable : ExternalMethod
{






    /// <summary>
    /// Creates a separate reply instance carrying the error code, the description and response
    /// "yes"; the object it is called on is not changed.
    /// </summary>
    public override ExternalMethod ErrorResponse (uint errorCode, string errorDescr)
    {
        ApeUpdateApeFirmwareParamTable errorObj = new ApeUpdateApeFirmwareParamTable();
        errorObj.errorCode = errorCode;
        errorObj.errorDescr = errorDescr;
        errorObj.response = "yes";
        return errorObj;
    }


	#region Properties
	/// <summary>
	/// Specifies the property Cookie. 
	/// </summary>
    private string cookie;

	/// <summary>
	/// Specifies the property InFieldName. 
	/// </summary>
    private uint inFieldName;

	/// <summary>
	/// Specifies the property InIpAddr. 
	/// </summary>
    private string inIpAddr;

	/// <summary>
	/// Specifies the property InVersion. 
	/// </summary>
    private string inVersion;

	#endregion

    #region Property Accessors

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


    public uint InFieldName
    {
        get
        {
            return this.inFieldName;
        }
        set
        {
            this.inFieldName = value;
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


    public string InVersion
    {
        get
        {
            return this.inVersion;
        }
        set
        {
            this.inVersion = value;
        }
    }

    #endregion


    #region Write Xml
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
      WriteXml(w, "apeUpdateApeFirmwareParamTable", option);
    }
    
    /// <summary>
    /// cookie, inIpAddr and inVersion are written only when they are non-null. inFieldName is
    /// written unconditionally.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        w.WriteStartElement(localName);

        if (cookie != null)

        {
            w.WriteAttributeString("cookie", cookie);
        }

            // Being a uint, inFieldName has no null state and is written as "0" when it was never
            // assigned. XmlConvert formats it without regard to culture.
            w.WriteAttributeString("inFieldName", XmlConvert.ToString(inFieldName));
        if (inIpAddr != null)

        {
            w.WriteAttributeString("inIpAddr", inIpAddr);
        }
        if (inVersion != null)

        {
            w.WriteAttributeString("inVersion", inVersion);
        }
        childWriteXml(w,option);

        w.WriteEndElement();
    }
    #endregion // Write Xml

    /// <summary>
    /// The input attributes are not mapped back. Any attribute outside the five names below is
    /// ignored without error.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        var isEmpty = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute()) { 
            switch (r.Name) { 
                case "cookie":
                    cookie = r.Value;
                    break;


                case "errorCode":
                    // A malformed or out-of-range errorCode makes XmlConvert throw, and the
                    // exception propagates to the caller.
                    errorCode = XmlConvert.ToUInt32(r.Value);
                    break;


                case "errorDescr":
                    errorDescr = r.Value;
                    break;


                case "invocationResult":
                    invocationResult = r.Value;
                    break;


                case "response":
                    response = r.Value;
                    break;


            }
            
        }

        // Returns at once for a self-closing element.
        if (isEmpty) return;

        var _Skip_Read = false;
        // Every child element is skipped. _Skip_Read stops the loop from calling Read again after
        // Skip has already moved the reader, which would otherwise step past the next sibling or
        // the closing end tag.
        while (_Skip_Read || r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
                break;
            _Skip_Read = false;
            if(r.NodeType != XmlNodeType.Element) continue;

			switch(r.Name)
            {
				default:
					r.Skip();
					_Skip_Read = true;
					break;
            }
        }

    }

}
}

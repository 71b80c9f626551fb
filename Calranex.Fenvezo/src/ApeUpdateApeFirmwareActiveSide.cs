/*
 * Serialises an apeUpdateApeFirmwareActiveSide call and reads its reply. Cookie and InIpAddr are
 * strings, while InFieldName and InSide are uint values that are always written. The reply
 * supplies only the cookie and the inherited error and result fields.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
/// <summary>
/// Specifies a ApeUpdateApeFirmwareActiveSide method .
/// </summary>
public class ApeUpdateApeFirmwareActiveSide : ExternalMethod
{






    /// <summary>
    /// Builds a separate reply object carrying the given error code and description, with response
    /// set to "yes", and does not change the instance it is called on.
    /// </summary>
    public override ExternalMethod ErrorResponse (uint errorCode, string errorDescr)
    {
        ApeUpdateApeFirmwareActiveSide errorObj = new ApeUpdateApeFirmwareActiveSide();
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
	/// Specifies the property InSide. 
	/// </summary>
    private uint inSide;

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


    public uint InSide
    {
        get
        {
            return this.inSide;
        }
        set
        {
            this.inSide = value;
        }
    }

    #endregion


    #region Write Xml
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
      WriteXml(w, "apeUpdateApeFirmwareActiveSide", option);
    }
    
    /// <summary>
    /// The string attributes are written only when they are non-null. The two uint inputs are value
    /// types, so they always appear, as 0 when never set.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        w.WriteStartElement(localName);

        if (cookie != null)

        {
            w.WriteAttributeString("cookie", cookie);
        }

            // XmlConvert.ToString gives the culture-independent decimal form, for example 5
            // becomes "5".
            w.WriteAttributeString("inFieldName", XmlConvert.ToString(inFieldName));
        if (inIpAddr != null)

        {
            w.WriteAttributeString("inIpAddr", inIpAddr);
        }

            w.WriteAttributeString("inSide", XmlConvert.ToString(inSide));
        childWriteXml(w,option);

        w.WriteEndElement();
    }
    #endregion // Write Xml

    /// <summary>
    /// Only the cookie and reply fields are parsed here. The in-attributes are never read back from
    /// a reply.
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
                    // Text that is not a valid uint makes XmlConvert throw, and nothing here
                    // catches it.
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

        if (isEmpty) return;

        var _Skip_Read = false;
        // When Skip has just moved the reader past a child element, the loop checks the node it
        // landed on instead of calling Read again, so an end tag right after the skipped child
        // still stops the loop.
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

/*
 * Builds the XML for an apeUpdateStorageCtlrFirmwareVersion call, consisting of a cookie attribute
 * and an optional ConfigConfig written as a nested inConfig element, and reads the reply. Parsing
 * the reply fills in only the cookie and the inherited error and result fields, and skips all
 * child elements.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
/// <summary>
/// Specifies a ApeUpdateStorageCtlrFirmwareVersion method .
/// </summary>
public class ApeUpdateStorageCtlrFirmwareVersion : ExternalMethod
{




    /// <summary>
    /// Builds a new reply object with the given error code and description and response "yes". The
    /// object it is called on is not changed.
    /// </summary>
    public override ExternalMethod ErrorResponse (uint errorCode, string errorDescr)
    {
        ApeUpdateStorageCtlrFirmwareVersion errorObj = new ApeUpdateStorageCtlrFirmwareVersion();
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
	/// Specifies the child element - InConfig.
	/// </summary>
    private ConfigConfig _InConfig = null;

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


    public ConfigConfig InConfig
    {
        get
        {
            return this._InConfig;
        }
        set
        {
            this._InConfig = value;
        }
    }

    #endregion


    #region Write Xml
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
      WriteXml(w, "apeUpdateStorageCtlrFirmwareVersion", option);
    }
    
    /// <summary>
    /// The cookie attribute must be written before inConfig, because XmlWriter rejects attributes
    /// once a child element has started.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        w.WriteStartElement(localName);

        if (cookie != null)

        {
            w.WriteAttributeString("cookie", cookie);
        }

        // When InConfig is null, the inConfig element is left out entirely.
        if (_InConfig != null)
        {
            
            _InConfig.WriteXml(w, "inConfig", option);
        }

        childWriteXml(w,option);

        w.WriteEndElement();
    }
    #endregion // Write Xml

    /// <summary>
    /// Only the cookie and the reply fields are taken from the attributes. A returned inConfig
    /// element is not loaded into InConfig.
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
                    // XmlConvert throws on an errorCode that is not a valid uint, and the
                    // exception reaches the caller.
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
        // _Skip_Read keeps the node that Skip left the reader on from being passed over by another
        // Read. That keeps the end-tag check reliable when the skipped child is the last one.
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

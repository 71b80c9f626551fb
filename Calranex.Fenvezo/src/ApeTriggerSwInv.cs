/*
 * Wraps an apeTriggerSwInv method call as XML. The five string inputs are written as attributes,
 * and the reply is read back for the cookie and the inherited error and result fields.
 * ErrorResponse builds a reply object locally instead of parsing one from XML.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
/// <summary>
/// Specifies a ApeTriggerSwInv method .
/// </summary>
public class ApeTriggerSwInv : ExternalMethod
{


    /// <summary>
    /// Values offered for InSwId. The setter does not check against them.
    /// </summary>
    public const string IN_SW_ID_A = "A";

    public const string IN_SW_ID_B = "B";



    /// <summary>
    /// Returns a new instance rather than changing this one, so the request object is left
    /// untouched. Setting response to "yes" marks the result as a reply.
    /// </summary>
    public override ExternalMethod ErrorResponse (uint errorCode, string errorDescr)
    {
        ApeTriggerSwInv errorObj = new ApeTriggerSwInv();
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
	/// Specifies the property InModel. 
	/// </summary>
    private string inModel;

	/// <summary>
	/// Specifies the property InSerial. 
	/// </summary>
    private string inSerial;

	/// <summary>
	/// Specifies the property InSwId. 
	/// </summary>
    private string inSwId;

	/// <summary>
	/// Specifies the property InVendor. 
	/// </summary>
    private string inVendor;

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


    public string InModel
    {
        get
        {
            return this.inModel;
        }
        set
        {
            this.inModel = value;
        }
    }


    public string InSerial
    {
        get
        {
            return this.inSerial;
        }
        set
        {
            this.inSerial = value;
        }
    }


    public string InSwId
    {
        get
        {
            return this.inSwId;
        }
        set
        {
            this.inSwId = value;
        }
    }


    public string InVendor
    {
        get
        {
            return this.inVendor;
        }
        set
        {
            this.inVendor = value;
        }
    }

    #endregion


    #region Write Xml
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
      WriteXml(w, "apeTriggerSwInv", option);
    }
    
    /// <summary>
    /// Attributes that are null are left out, so only inputs the caller has set reach the request.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        w.WriteStartElement(localName);

        if (cookie != null)

        {
            w.WriteAttributeString("cookie", cookie);
        }
        if (inModel != null)

        {
            w.WriteAttributeString("inModel", inModel);
        }
        if (inSerial != null)

        {
            w.WriteAttributeString("inSerial", inSerial);
        }
        if (inSwId != null)

        {
            w.WriteAttributeString("inSwId", inSwId);
        }
        if (inVendor != null)

        {
            w.WriteAttributeString("inVendor", inVendor);
        }
        childWriteXml(w,option);

        w.WriteEndElement();
    }
    #endregion // Write Xml

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        var isEmpty = r.IsEmptyElement;
        SetHandle(handle);
        // Reading a reply recognises only these five attributes. Input attributes such as inModel
        // are ignored and stay unset on this object.
        while (r.MoveToNextAttribute()) { 
            switch (r.Name) { 
                case "cookie":
                    cookie = r.Value;
                    break;


                case "errorCode":
                    // XmlConvert.ToUInt32 throws on text that is not an unsigned 32-bit number,
                    // and the exception leaves LoadFromXml uncaught.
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

        // A self-closing reply has no content to walk.
        if (isEmpty) return;

        var _Skip_Read = false;
        // Child elements are skipped. Skip already leaves the reader on the node after the
        // element, so _Skip_Read prevents the next Read from stepping over that node, which could
        // be the closing end tag.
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

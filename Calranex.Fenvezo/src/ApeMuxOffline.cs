/*
 * Builds an apeMuxOffline request from two uint identifiers and a cookie, and reads a reply back
 * from the same element. WriteXml sends only the inputs. LoadFromXml reads only cookie, errorCode,
 * errorDescr, invocationResult and response, and skips every child element.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;


    [Serializable]
    public class ApeMuxOffline : ExternalMethod
    {
	/// <summary>
	/// Builds a fresh reply carrying only the error code and text, with response set to yes. The
	/// identifiers and cookie keep their defaults.
	/// </summary>
	public override ExternalMethod ErrorResponse(uint errorCode, String errorDescr)
	{
	    return new ApeMuxOffline
	    {
		errorCode = errorCode, 
		errorDescr = errorDescr,
		response = "yes"
	    };
	}//end of ErrorResponse

	private uint inChId;
	public uint InChId
	{
	    get
	    {
		return inChId;
	    }

	    set
	    {
		inChId = value;
	    }
	}
	private uint inMuxSlotId;
	public uint InMuxSlotId
	{
	    get
	    {
		return inMuxSlotId;
	    }

	    set
	    {
		inMuxSlotId = value;
	    }
	}
	private string cookie;
	public string Cookie
	{
	    get
	    {
		return cookie;
	    }

	    set
	    {
		cookie = value;
	    }
	}

	//end of names


	#region Write XML (Outbound)

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
             WriteXml(w, "apeMuxOffline", option);
        }

	public override void WriteXml(XmlWriter w, String localName, WriteXmlOption  option = WriteXmlOption.All)
        {
			w.WriteStartElement(localName);


            	// The cookie is omitted when null, but both ids are always written, including 0.
            	if(cookie != null)
			 w.WriteAttributeString("cookie", cookie);
			 w.WriteAttributeString("inChId", XmlConvert.ToString(inChId));
			 w.WriteAttributeString("inMuxSlotId", XmlConvert.ToString(inMuxSlotId));
			childWriteXml(w, option);
			w.WriteEndElement();
        }
	#endregion

        #region Load from XML

        #region LoadFromXML APIs
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
	    bool isEmpty = r.IsEmptyElement;

	    base.SetHandle(handle);
	    while (r.MoveToNextAttribute())
	    {
                // inChId and inMuxSlotId are not read back. A malformed errorCode is not caught
                // here, so its exception leaves the method.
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
		    default:
			break;
		}
	    }

	    if (isEmpty) return;

	    //HandleChildren
	    bool read = false;
	    // Skip already leaves the reader on the next node. Setting read to true stops the loop
	    // from calling Read again and passing over that node, which may be this element's end tag.
	    while (read || r.Read())
	    {
		read = false;
		if (r.NodeType == XmlNodeType.EndElement) { return; }
		if (r.NodeType == XmlNodeType.Element)
                {
		    switch (r.Name)
		    {
			default:
			    r.Skip();
			    read = true;
			    break;
		    }
		}
	    }
	}
	#endregion // LoadFromXML APIs
        #endregion

}//End of class ApeMuxOffline
}

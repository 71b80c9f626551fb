/*
 * Sends a configCheckFirmwareUpdatable request with a cookie and an optional input DnSet of dns to
 * check. It parses the reply into pass, fail and invalid DnSets. Unlike the other properties, the
 * input set is written as a nested element named inUpdatableDns rather than as an attribute.
 * LoadFromXml reads the response attributes and then fills the output sets from the child elements
 * present. ErrorResponse returns a new instance that carries only the error.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;


    #region ExternalMethod
    /// <summary>
    /// This class represents configCheckFirmwareUpdatable operation in UCS, response element class is also defined. 
    /// Operation checks if the firmware version if updatable
    /// </summary>
    public class ConfigCheckFirmwareUpdatable : ExternalMethod
    {
        #region Method Factory
        /// <summary>
        /// Returns an error response for this method
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // The result is a new object, not the request. It holds the given code and
            // description, with response set to "yes".
            ConfigCheckFirmwareUpdatable response = new ConfigCheckFirmwareUpdatable();
            response.errorCode = errorCode;
            response.errorDescr = errorDescr;
            response.response = "yes";
            return response;
        }
        #endregion


        #region Property methods
        
        string cookie;

        public string Cookie { get { return cookie; } set { cookie = value; } }
        #endregion
        #region Child Property methods
        /// <summary>
        /// inUpdatableDns is the only settable set and is sent with the request. The three out sets
        /// are filled only by LoadFromXml.
        /// </summary>
        DnSet inUpdatableDns;
        DnSet outFailDns;
        DnSet outInvalidDns;
        DnSet outPassDns;
        /// <summary>
        /// This property represents inUpdatableDns incoming parameter of configCheckFirmwareUpdatable operation.
        /// </summary>
        public DnSet InUpdatableDns { get { return inUpdatableDns; } set { inUpdatableDns = value; } }
        public DnSet OutFailDns { get { return outFailDns; } }
        public DnSet OutInvalidDns { get { return outInvalidDns; } }
        public DnSet OutPassDns { get { return outPassDns; } }
        #endregion Child Property methods

        #region Xml Api
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configCheckFirmwareUpdatable", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (cookie != null)
            {
                w.WriteAttributeString("cookie", cookie);
            }
            // The input set writes itself under the element name "inUpdatableDns", using the same
            // option, and this happens before any base-class children are written.
            if (inUpdatableDns != null)
            {
                inUpdatableDns.WriteXml( w, "inUpdatableDns", option);
            }
            childWriteXml( w, option );
            w.WriteEndElement();
        }

        /// <summary>
        /// Sets all properties from the element at the reader's current position
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            SetHandle( handle );
            // This method has no dn case, so a dn attribute in the reply is ignored together with
            // every other unlisted attribute. A bad errorCode value throws from
            // XmlConvert.ToUInt32.
            while( r.MoveToNextAttribute() )
            {
                switch( r.Name )
                {
                    case "cookie":
                        cookie = r.Value;
                        break;
                    case "errorCode":
                        errorCode = XmlConvert.ToUInt32( r.Value );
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
                    default:
                        break;
                }
            }
            if ( isEmpty )
                return;

            bool skipRead = false;
            // When an unknown element is skipped, the reader already rests on the next node.
            // skipRead lets that node be processed without an extra Read that would lose it.
            while( skipRead || r.Read() )
            {
                if ( r.NodeType == XmlNodeType.EndElement )
                    return;

                skipRead = false;

                if ( r.NodeType == XmlNodeType.Element )
                {
                    switch( r.Name )
                    {
                        // Each output set is created on first sight and then reads its own
                        // element. An existing instance is reused if LoadFromXml runs again.
                        case "outFailDns":
                            if ( outFailDns == null )
                            {
                                outFailDns = new DnSet();
                            }
                            outFailDns.LoadFromXml(r, handle);
                            break;
                        case "outInvalidDns":
                            if ( outInvalidDns == null )
                            {
                                outInvalidDns = new DnSet();
                            }
                            outInvalidDns.LoadFromXml(r, handle);
                            break;
                        case "outPassDns":
                            if ( outPassDns == null )
                            {
                                outPassDns = new DnSet();
                            }
                            outPassDns.LoadFromXml(r, handle);
                            break;
                        default:
                            // Any other child element is skipped whole, including its subtree, and
                            // the loop continues from the node that follows it.
                            r.Skip();
                            skipRead = true;
                            break;
                    }

                }
            }
        }
        #endregion
    }
    #endregion //ExternalMethod
}

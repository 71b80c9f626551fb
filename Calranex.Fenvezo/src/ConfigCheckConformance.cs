/*
 * Sends a configCheckConformance request that carries only a cookie and a dn. It then parses the
 * response into five DnSet groups, read from the elements outConfDns, outInProgressDns,
 * outNonConfDns, outNonUpgradableDns and outToResetDns. WriteXml skips null attributes, and
 * LoadFromXml sets the response attributes and then fills whichever of those child sets are
 * present. ErrorResponse builds a fresh instance holding only error details.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;


    #region ExternalMethod
    /// <summary>
    /// This class represents configCheckConformance operation in UCS, response element class is also defined. 
    /// Operation checks conformance of firmware versions
    /// </summary>
    public class ConfigCheckConformance : ExternalMethod
    {
        #region Method Factory
        /// <summary>
        /// Returns an error response for this method
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // This returns a separate instance with errorCode and errorDescr filled in and
            // response set to "yes". The caller's object is not modified.
            ConfigCheckConformance response = new ConfigCheckConformance();
            response.errorCode = errorCode;
            response.errorDescr = errorDescr;
            response.response = "yes";
            return response;
        }
        #endregion

        #region Property methods
        
        string cookie;
        string dn;

        public string Cookie { get { return cookie; } set { cookie = value; } }
        public string Dn { get { return dn; } set { dn = value; } }
        #endregion
        #region Child Property methods
        /// <summary>
        /// These five result sets have getters only and stay null unless the matching element
        /// appears in a loaded response.
        /// </summary>
        DnSet outConfDns;
        DnSet outInProgressDns;
        DnSet outNonConfDns;
        DnSet outNonUpgradableDns;
        DnSet outToResetDns;
        public DnSet OutConfDns { get { return outConfDns; } }
        public DnSet OutInProgressDns { get { return outInProgressDns; } }
        public DnSet OutNonConfDns { get { return outNonConfDns; } }
        public DnSet OutNonUpgradableDns { get { return outNonUpgradableDns; } }
        public DnSet OutToResetDns { get { return outToResetDns; } }
        #endregion Child Property methods

        #region Xml Api
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configCheckConformance", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            // Null cookie or dn values are left out completely rather than written as empty
            // attributes.
            if (cookie != null)
            {
                w.WriteAttributeString("cookie", cookie);
            }
            if (dn != null)
            {
                w.WriteAttributeString("dn", dn);
            }
            // The element carries no result sets of its own here. Only whatever the base class
            // holds as children is written.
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
            // Only cookie, dn and the four base-class result attributes are recognised, and
            // everything else is ignored. A malformed errorCode makes XmlConvert.ToUInt32 throw,
            // and the exception is not caught here.
            while( r.MoveToNextAttribute() )
            {
                switch( r.Name )
                {
                    case "cookie":
                        cookie = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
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
            // As an example, take
            // <configCheckConformance><x/><outConfDns/></configCheckConformance>. Skip on x leaves
            // the reader on outConfDns, and skipRead stops Read from moving past it before the
            // switch sees it.
            while( skipRead || r.Read() )
            {
                if ( r.NodeType == XmlNodeType.EndElement )
                    return;

                // The flag is cleared as soon as the pending node has been taken up, so later
                // passes go back to advancing with Read.
                skipRead = false;

                if ( r.NodeType == XmlNodeType.Element )
                {
                    switch( r.Name )
                    {
                        // Each case creates its DnSet only on first use and then hands it the
                        // reader, which lets the set consume its own element.
                        case "outConfDns":
                            if ( outConfDns == null )
                            {
                                outConfDns = new DnSet();
                            }
                            outConfDns.LoadFromXml(r, handle);
                            break;
                        case "outInProgressDns":
                            if ( outInProgressDns == null )
                            {
                                outInProgressDns = new DnSet();
                            }
                            outInProgressDns.LoadFromXml(r, handle);
                            break;
                        case "outNonConfDns":
                            if ( outNonConfDns == null )
                            {
                                outNonConfDns = new DnSet();
                            }
                            outNonConfDns.LoadFromXml(r, handle);
                            break;
                        case "outNonUpgradableDns":
                            if ( outNonUpgradableDns == null )
                            {
                                outNonUpgradableDns = new DnSet();
                            }
                            outNonUpgradableDns.LoadFromXml(r, handle);
                            break;
                        case "outToResetDns":
                            if ( outToResetDns == null )
                            {
                                outToResetDns = new DnSet();
                            }
                            outToResetDns.LoadFromXml(r, handle);
                            break;
                        // Skip consumes the unknown element and everything inside it, which is why
                        // the following node must not be read past.
                        default:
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

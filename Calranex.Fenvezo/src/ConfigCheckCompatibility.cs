/*
 * Builds and parses the configCheckCompatibility request and response element. The request carries
 * a cookie, a dn and three package-version strings plus a detail-result flag. WriteXml emits only
 * the fields that are not null, and LoadFromXml reads back the response attributes and an optional
 * outConfigSet child. ErrorResponse creates a separate instance that carries an error code and
 * description instead of results.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;


    #region ExternalMethod
    /// <summary>
    /// This class represents configCheckCompatibility operation in UCS, response element class is also defined. 
    /// Operation checks compatibility of firmware packages
    /// </summary>
    public class ConfigCheckCompatibility : ExternalMethod
    {
        #region Method Factory
        /// <summary>
        /// Returns an error response for this method
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // The error response is a new object, so the fields of the request it was called on
            // are left unchanged. Its response field is set to "yes".
            ConfigCheckCompatibility response = new ConfigCheckCompatibility();
            response.errorCode = errorCode;
            response.errorDescr = errorDescr;
            response.response = "yes";
            return response;
        }
        #endregion

        #region Constants
        /// <summary>
        /// These four strings are the values named for InDetailResult. The property itself accepts
        /// any string.
        /// </summary>
        public const string IN_DETAIL_RESULT_FALSE = "false";
        public const string IN_DETAIL_RESULT_NO = "no";
        public const string IN_DETAIL_RESULT_TRUE = "true";
        public const string IN_DETAIL_RESULT_YES = "yes";
        #endregion Constants

        #region Property methods
        
        /// <summary>
        /// These fields stay null until they are set, and WriteXml leaves out every null one. A
        /// request that sets only Cookie is written as a single cookie attribute.
        /// </summary>
        string cookie;
        string dn;
        string inBladePackVersion;
        string inDetailResult;
        string inInfraPackVersion;
        string inRackPackVersion;

        public string Cookie { get { return cookie; } set { cookie = value; } }
        public string Dn { get { return dn; } set { dn = value; } }
        public string InBladePackVersion { get { return inBladePackVersion; } set { inBladePackVersion = value; } }
        public string InDetailResult { get { return inDetailResult; } set { inDetailResult = value; } }
        public string InInfraPackVersion { get { return inInfraPackVersion; } set { inInfraPackVersion = value; } }
        public string InRackPackVersion { get { return inRackPackVersion; } set { inRackPackVersion = value; } }
        #endregion
        #region Child Property methods
        /// <summary>
        /// OutConfigSet has no setter. It is filled only when LoadFromXml meets an outConfigSet
        /// element.
        /// </summary>
        ConfigSet outConfigSet;
        public ConfigSet OutConfigSet { get { return outConfigSet; } }
        #endregion Child Property methods

        #region Xml Api
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configCheckCompatibility", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (cookie != null)
            {
                w.WriteAttributeString("cookie", cookie);
            }
            if (dn != null)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (inBladePackVersion != null)
            {
                w.WriteAttributeString("inBladePackVersion", inBladePackVersion);
            }
            if (inDetailResult != null)
            {
                w.WriteAttributeString("inDetailResult", inDetailResult);
            }
            if (inInfraPackVersion != null)
            {
                w.WriteAttributeString("inInfraPackVersion", inInfraPackVersion);
            }
            if (inRackPackVersion != null)
            {
                w.WriteAttributeString("inRackPackVersion", inRackPackVersion);
            }
            // This writes any generic children held by the base class after the attributes and
            // inside the same element.
            childWriteXml( w, option );
            w.WriteEndElement();
        }

        /// <summary>
        /// Sets all properties from the element at the reader's current position
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement no longer reports the element's state.
            bool isEmpty = r.IsEmptyElement;
            SetHandle( handle );
            while( r.MoveToNextAttribute() )
            {
                // This loop reads only the response attributes listed here and drops the rest.
                // There is no try/catch, so a non-numeric errorCode makes XmlConvert.ToUInt32
                // throw out of this method.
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

            // r.Skip() leaves the reader already on the node after the skipped element. skipRead
            // makes the next pass examine that node without calling Read, which would otherwise
            // step over it, for example an outConfigSet that directly follows an unknown sibling.
            bool skipRead = false;
            while( skipRead || r.Read() )
            {
                if ( r.NodeType == XmlNodeType.EndElement )
                    return;

                skipRead = false;

                if ( r.NodeType == XmlNodeType.Element )
                {
                    switch( r.Name )
                    {
                        case "outConfigSet":
                            // The existing set is reused if there is one, so loading twice into
                            // the same object loads the new element into the old instance.
                            if ( outConfigSet == null )
                            {
                                outConfigSet = new ConfigSet();
                            }
                            outConfigSet.LoadFromXml(r, handle);
                            break;
                        default:
                            // Unknown child elements are skipped whole, together with their
                            // subtrees.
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

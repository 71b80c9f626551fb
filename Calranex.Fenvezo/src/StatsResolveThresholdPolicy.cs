/*
 * Request and response object for a method call that takes a cookie and a dn and returns its
 * result as a ConfigConfig in outConfig. WriteXml sends only the two inputs as attributes.
 * LoadFromXml reads them back along with the error and result attributes, and loads an outConfig
 * child element when one is present. ErrorResponse builds a fresh instance carrying just an error
 * code and description.
 */
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class StatsResolveThresholdPolicy : ExternalMethod
    {
        /// <summary>
        /// The new object keeps no cookie or dn from this instance. Only the error fields and
        /// response "yes" are set.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            StatsResolveThresholdPolicy resp = new StatsResolveThresholdPolicy();
            resp.errorCode = errorCode;
            resp.errorDescr = errorDescr;
            resp.response = "yes";
            return resp;
        }

        string cookie;

        string dn;

        ConfigConfig outConfig;


        #region Property Accessors

        public string Cookie
        {
            get { return cookie; } 
            set { cookie = value; }
        }
        public string Dn
        {
            get { return dn; } 
            set { dn = value; }
        }
        /// <summary>
        /// Read-only: outConfig is set only by LoadFromXml, from an outConfig child element.
        /// </summary>
        public ConfigConfig OutConfig
        {
            get { return outConfig; } 
        }

        #endregion

        #region Constructor

        public StatsResolveThresholdPolicy()
        {
        }

        #endregion

        #region Serialization/Deserialization

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "statsResolveThresholdPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);

            // Null inputs are left out rather than written as empty attributes, and outConfig is
            // never written.
            if(cookie != null)
            w.WriteAttributeString("cookie", cookie);
            if(dn != null)
            w.WriteAttributeString("dn", dn);

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // This is captured before attribute navigation, because IsEmptyElement describes the
            // element only while the reader sits on it.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {

                // Attributes not named in these cases are ignored without error.
                switch (r.Name)
                {
                    case "cookie":
                        cookie = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;


                    #region Process Standard Attributes

                    case "errorCode":
                        // XmlConvert.ToUInt32 throws on non-numeric or out-of-range text, such as
                        // "-1" or "4294967296". That exception is not caught here, so later
                        // attributes stay unread.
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
                        #endregion

                }
            }


            // Checking if the XML element is empty or not. If the XML element is empty (i.e., of the form <methodName/>) instead of 
            // (i.e., of form <methodName>...</methodName>), we will return from here as we have already loaded all the XML attributes. 
            if (isEmpty)
            {
                return;
            }

            bool skip = false;
            // r.Skip already leaves the reader on the next node. The skip flag makes the loop test
            // that node instead of calling Read and jumping past a sibling.
            while (skip || r.Read())
            {
                // An end tag at this level closes the method element and stops the loop.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                skip = false;
                switch (r.NodeType)
                {
                    case XmlNodeType.Element:
                        {
                            string xtraName = r.Name;
                            switch (xtraName)
                            {
                                case "outConfig":
                                    {
                                        // An existing outConfig is reused, so loading into the
                                        // same instance again fills the same ConfigConfig object.
                                        if (outConfig == null)
                                        {
                                            outConfig = new ConfigConfig();
                                        }
                                        outConfig.LoadFromXml(r, handle);
                                    }
                                    break;

                                default:
                                    {
                                        // Any other child element is passed over together with its
                                        // whole subtree.
                                        r.Skip();
                                        skip = true;
                                    }
                                    break;

                            }
                        }
                        break;
                }
            }
        }
        #endregion
    }
}

/*
 * Request object for a stats subscription call. It carries a cookie, a category, a provider, a
 * time interval and an optional ConfigSet of schema info. The public constants name category,
 * provider and interval strings, but the setters accept any string. WriteXml emits the string
 * inputs as attributes and the schema info as a nested element. LoadFromXml reads back only the
 * cookie and the standard error and result attributes, and passes over every child element.
 * ErrorResponse builds a new instance holding just the error fields.
 */
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class StatsSubscribe : ExternalMethod
    {
        /// <summary>
        /// Only errorCode, errorDescr and response "yes" are set on the returned object, and none
        /// of the inputs are carried over.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            StatsSubscribe resp = new StatsSubscribe();
            resp.errorCode = errorCode;
            resp.errorDescr = errorDescr;
            resp.response = "yes";
            return resp;
        }

        string cookie;

        string inCategory;

        string inProvider;

        ConfigSet inSchemaInfo;

        string inTimeInterval;

        /// <summary>
        /// No code in this class checks these values; they are names a caller can pass to the
        /// matching setters.
        /// </summary>
        public const string IN_CATEGORY_INVENTORY = "inventory";
        public const string IN_CATEGORY_UNKNOWN = "unknown";
        public const string IN_PROVIDER_APE = "ape";
        public const string IN_PROVIDER_BOOT_MGR = "boot-mgr";
        public const string IN_PROVIDER_CENTRAL_MGR = "central-mgr";
        public const string IN_PROVIDER_IDENTIFIER_MGR = "identifier-mgr";
        public const string IN_PROVIDER_MANAGED_ENDPOINT = "managed-endpoint";
        public const string IN_PROVIDER_MGMT_CONTROLLER = "mgmt-controller";
        public const string IN_PROVIDER_OPERATION_MGR = "operation-mgr";
        public const string IN_PROVIDER_POLICY_MGR = "policy-mgr";
        public const string IN_PROVIDER_RESOURCE_AGGR = "resource-aggr";
        public const string IN_PROVIDER_RESOURCE_MGR = "resource-mgr";
        public const string IN_PROVIDER_SERVICE_REG = "service-reg";
        public const string IN_PROVIDER_STATS_MGR = "stats-mgr";
        public const string IN_PROVIDER_STORAGE_BROKER = "storage-broker";
        public const string IN_PROVIDER_VIRTUAL_SWITCHING_MGR = "virtual-switching-mgr";
        public const string IN_PROVIDER_VM_MGR = "vm-mgr";
        public const string IN_TIME_INTERVAL_15MIN = "15min";
        public const string IN_TIME_INTERVAL_30MIN = "30min";
        public const string IN_TIME_INTERVAL_NEVER = "never";
        #region Constructor

        public StatsSubscribe()
        {
        }

        #endregion

        #region Property Accessors

        public string Cookie
        {
            get { return cookie; } 
            set { cookie = value; }
        }
        public string InCategory
        {
            get { return inCategory; } 
            set { inCategory = value; }
        }
        public string InProvider
        {
            get { return inProvider; } 
            set { inProvider = value; }
        }
        public ConfigSet InSchemaInfo
        {
            get { return inSchemaInfo; } 
            set { inSchemaInfo = value; }
        }
        public string InTimeInterval
        {
            get { return inTimeInterval; } 
            set { inTimeInterval = value; }
        }

        #endregion

        #region Serialization/Deserialization

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "statsSubscribe", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);

            // Each input is written only when non-null, so an unset property produces no attribute
            // instead of an empty one.
            if(cookie != null)
            w.WriteAttributeString("cookie", cookie);
            if(inCategory != null)
            w.WriteAttributeString("inCategory", inCategory);
            if(inProvider != null)
            w.WriteAttributeString("inProvider", inProvider);
            if(inTimeInterval != null)
            w.WriteAttributeString("inTimeInterval", inTimeInterval);
            // The nested inSchemaInfo element must come after every attribute, since XmlWriter
            // throws if an attribute is written once child content has begun. The option is passed
            // down to it unchanged.
            if (inSchemaInfo != null)
                inSchemaInfo.WriteXml(w, "inSchemaInfo", option);

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Read before moving onto attributes, since IsEmptyElement reports false once the
            // reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {

                // Only cookie and the four standard attributes are stored. Any other attribute
                // name, including inCategory, inProvider and inTimeInterval, falls through with no
                // effect.
                switch (r.Name)
                {
                    case "cookie":
                        cookie = r.Value;
                        break;


                    #region Process Standard Attributes

                    case "errorCode":
                        // XmlConvert.ToUInt32 throws for text that is not a number or lies outside
                        // 0 to 4294967295. The exception leaves the method with later attributes
                        // unread.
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
            // When skip is true, the reader already sits on the node after a skipped subtree, so
            // Read is not called again. Otherwise Read advances one node.
            while (skip || r.Read())
            {
                // Every child is skipped whole, so the end tag reached here is this element's own,
                // and the loop stops with the reader on it.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                skip = false;
                // Text, whitespace and comment nodes match no case and are passed over by the next
                // Read.
                switch (r.NodeType)
                {
                    case XmlNodeType.Element:
                        {
                            string xtraName = r.Name;
                            switch (xtraName)
                            {
                                // With no named cases, every child element, including
                                // inSchemaInfo, is skipped with its subtree, and the inSchemaInfo
                                // field keeps its value.
                                default:
                                    {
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

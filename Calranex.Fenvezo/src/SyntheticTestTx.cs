/*
 * Holds one external-method call for a synthetic test transaction. The request fields cookie,
 * inTest and inWhat, plus an optional inConfig set, are written as the "syntheticTestTx" element.
 * The reply is read back into the error fields, invocationResult, response and an optional
 * outConfig. ErrorResponse builds a separate reply object for failures and leaves the caller's
 * request untouched. The IN_TEST_ and IN_WHAT_ constants name values for InTest and InWhat,
 * although the setters accept any string.
 */
using System.Xml;
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class SyntheticTestTx : Calranex.Ucs.Core.ExternalMethod
    {
        /// <summary>
        /// inTest
        /// Test type.
        /// </summary>
        public const string IN_TEST_CREOBJDELOBJ = "creobjdelobj";
        /// <summary>
        /// inTest
        /// Test type.
        /// </summary>
        public const string IN_TEST_DELOBJCREOBJ = "delobjcreobj";
        /// <summary>
        /// inTest
        /// Test type.
        /// </summary>
        public const string IN_TEST_DELOBJROLLBACK = "delobjrollback";
        /// <summary>
        /// inTest
        /// Test type.
        /// </summary>
        public const string IN_TEST_NEWOBJROLLBACK = "newobjrollback";
        
        /// <summary>
        /// inTest
        /// Test type.
        /// </summary>
        public const string IN_TEST_PROPSETROLLBACK = "propsetrollback";
        /// <summary>
        /// inWhat
        /// Whether the test should success or fail.
        /// </summary>
        public const string IN_WHAT_FAIL = "fail";
        /// <summary>
        /// inWhat
        /// Whether the test should success or fail.
        /// </summary>
        public const string IN_WHAT_SUCCESS = "success";
        // meta set based properties.
        private string cookie;
        /// <summary>
        /// Request-side configuration; while it is null, no inConfig element is written.
        /// </summary>
        private ConfigSet inConfig = null;
        private string inTest;
        private string inWhat;

        #region Response properties

        /// <summary>
        /// Response-side configuration; only LoadFromXml fills it, from an outConfig element, and
        /// callers get read-only access.
        /// </summary>
        private ConfigSet outConfig = null;
        #endregion

        /// <summary>
        /// Returns a new instance rather than altering this one, with response set to "yes"
        /// alongside the given code and description.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new SyntheticTestTx() { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
        }

        #region Request properties

        /// <summary>
        /// The request properties are settable so a caller can fill them before WriteXml, and none
        /// of their values is validated.
        /// </summary>
        public string Cookie { set { cookie = value; } get { return cookie; } }

        public ConfigSet InConfig { set { inConfig = value; } get { return inConfig; } }

        // Test type.
        public string InTest { set { inTest = value; } get { return inTest; } }

        // Whether the test should success or fail.
        public string InWhat { set { inWhat = value; } get { return inWhat; } }
        #endregion

        #region Response wrappers
        /// <summary>
        /// Stays null until a reply that contains an outConfig element has been loaded.
        /// </summary>
        public ConfigSet OutConfig { get { return outConfig; } }
        #endregion

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Copy)
        {
            WriteXml(w, "syntheticTestTx", option);
        }

        /// <summary>
        /// Unlike the managed objects, attributes here are gated by null checks rather than by
        /// option; option reaches only inConfig and the children, and null request fields are
        /// omitted entirely.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Copy)
        {
            w.WriteStartElement(localName);
            if (cookie != null)
            {
                w.WriteAttributeString("cookie", cookie);
            }
            if (inTest != null)
            {
                w.WriteAttributeString("inTest", inTest);
            }
            if (inWhat != null)
            {
                w.WriteAttributeString("inWhat", inWhat);
            }
            // Written as a nested element after all attributes, under the fixed name "inConfig".
            if (inConfig != null) inConfig.WriteXml(w, "inConfig", option);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            // Only the response attributes below are read; request attributes such as inTest or
            // inWhat, and any unknown names, are ignored rather than stored.
            while (r.MoveToNextAttribute())
            {
                {
                    string attributeName;
                    if ((attributeName = r.Name) != null)
                    {
                        if (attributeName == "cookie")
                        {
                            cookie = r.Value;
                        }
                        else
                        {
                            if (attributeName == "errorCode")
                            {
                                // Nothing catches this parse, so a malformed errorCode such as
                                // "abc" throws FormatException out of LoadFromXml.
                                errorCode = XmlConvert.ToUInt32(r.Value);
                            }
                            else
                            {
                                if (attributeName == "errorDescr")
                                {
                                    errorDescr = r.Value;
                                }
                                else
                                {
                                    if (attributeName == "invocationResult")
                                    {
                                        invocationResult = r.Value;
                                    }
                                    else
                                    {
                                        if (attributeName == "response")
                                        {
                                            response = r.Value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // A self-closing reply has no outConfig and no end tag, so loading stops after the
            // attributes.
            if (isEmptyElement) return;

            // Set after Skip, which already leaves the reader on the node after the skipped
            // element. Reading again would pass over that node, for example an outConfig right
            // after an unknown sibling.
            bool skipFirstRead = false;

            while (skipFirstRead || r.Read())
            {
                // Checked before the flag is cleared, so a Skip that lands on the parent's end tag
                // still ends the load.
                if (r.NodeType == XmlNodeType.EndElement) return;
                skipFirstRead = false;
                if (r.NodeType == XmlNodeType.Element)
                {
                    string elementName = r.Name;
                    if (elementName != null && elementName == "outConfig")
                    {
                        // Reuses an existing outConfig, so a second load reads into the same
                        // ConfigSet instance rather than a new one.
                        if (outConfig == null) outConfig = new ConfigSet();
                        outConfig.LoadFromXml(r, handle);
                    }
                    else
                    {
                        // Unknown elements are passed over together with their whole subtree.
                        r.Skip();
                        skipFirstRead = true;
                    }
                }
            }
        }

        public SyntheticTestTx()
        {
        }
    }
}

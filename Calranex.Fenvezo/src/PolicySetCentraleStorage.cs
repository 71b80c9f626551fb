/*
 * Describes one external method call as XML. WriteXml sends the request fields cookie, inData,
 * inOper and inSide as attributes of a "policySetCentraleStorage" element. LoadFromXml reads the
 * reply attributes cookie, outData, errorCode, errorDescr, invocationResult and response, and
 * skips every child element. A caller fills the In properties, writes the request, then loads the
 * reply into an instance and reads OutData.
 */
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class PolicySetCentraleStorage : Calranex.Ucs.Core.ExternalMethod
    {
        /// <summary>
        /// Builds a new instance that carries only the error code, the description and response
        /// "yes". None of the request fields are copied into it.
        /// </summary>
        public override Calranex.Ucs.Core.ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            return new PolicySetCentraleStorage() { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
        }

        /// <summary>
        /// These are the two values named for InSide. The InSide setter does not check its value
        /// against them.
        /// </summary>
        public const string IN_SIDE_LEFT = "left";
        public const string IN_SIDE_RIGHT = "right";

        private string cookie;
        private string inData;
        private uint inOper;
        private string inSide;
        /// <summary>
        /// Has no setter and is never written by WriteXml. It is filled only from the outData
        /// attribute of a loaded reply, so it stays null until LoadFromXml has run.
        /// </summary>
        private string outData;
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
        public string InData
        {
            get
            {
                return inData;
            }
            set
            {
                inData = value;
            }
        }
        public uint InOper
        {
            get
            {
                return inOper;
            }
            set
            {
                inOper = value;
            }
        }
        public string InSide
        {
            get
            {
                return inSide;
            }
            set
            {
                inSide = value;
            }
        }
        public string OutData
        {
            get
            {
                return outData;
            }
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "policySetCentraleStorage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            w.WriteStartElement(localName);
            if(cookie != null)
            {
                w.WriteAttributeString("cookie", cookie);
            }
            if(inData != null)
            {
                w.WriteAttributeString("inData", inData);
            }
            // Written even when unset, because a uint cannot be null, so a fresh instance sends
            // inOper="0". The string fields are left out while they are null.
            w.WriteAttributeString("inOper", XmlConvert.ToString(inOper));
            if(inSide != null)
            {
                w.WriteAttributeString("inSide", inSide);
            }
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop because the reader then moves onto attribute
            // nodes, and on those IsEmptyElement reports false. For <x a="1"/> a late read would
            // wrongly enter the child loop.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            for (int i = 0; i < r.AttributeCount; i++)
            {
                r.MoveToNextAttribute();
                switch (r.Name)
                {
                    case "cookie": cookie = r.Value; break;
                    case "errorCode": errorCode = XmlConvert.ToUInt32(r.Value); break;
                    case "errorDescr": errorDescr = r.Value; break;
                    case "invocationResult": 
                        invocationResult = r.Value; break;
                    case "outData": outData = r.Value; break;
                    case "response": response = r.Value; break;
                }
            }
            if (isEmpty) return;
            bool skipRead = false;
            // Skip already leaves the reader on the node after the skipped element. Setting
            // skipRead stops the loop from calling Read again, which would jump over the next
            // sibling or the closing tag.
            while (skipRead || r.Read())
            {
                skipRead = false;
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    switch (r.Name)
                    {
                        default: r.Skip(); skipRead = true; break;
                    }
                }
            }
        }
    }

}

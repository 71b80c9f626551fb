using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// ApeRemoveDevice
    /// </summary>
    public class ApeRemoveDevice : ExternalMethod
    {
        private string cookie;
        private string inSerial;

        #region Properties
        
        public string Cookie
        {
            get { return cookie; }
            set { this.cookie = value; }
        }
        
        public string InSerial
        {
            get { return inSerial; }
            set { this.inSerial = value; }
        }
        
        #endregion

        #region Operations

        public override ExternalMethod ErrorResponse(uint errorCode , string errorDescr)
        {
            ApeRemoveDevice errorResponse = new ApeRemoveDevice();
            errorResponse.errorCode = errorCode;
            errorResponse.errorDescr = errorDescr;
            errorResponse.response = "yes";
            return errorResponse;
        }


        #endregion

        #region Xml Serialization methods
        /// <summary>
        /// Serializes the contents of the Managed Object class to XML
        /// </summary>
        /// <param name="w">XmlWriter to which the MO to be serialized</param>
        /// <param name="option">Determines what fields to be serialized and limted to DIRTY/CONFIG_ONLY. full contents is the default</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The XML tag for this struct is apeRemoveDevice. Call the overloaded WriteXml with string
            WriteXml(w, "apeRemoveDevice", option);
        }

        /// <summary>
        /// Serializes the contents of the Managed Object class to XML
        /// </summary>
        /// <param name="w">XmlWriter to which the MO to be serialized</param>

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }
            if (this.inSerial != null)
            {
                w.WriteAttributeString("inSerial", this.inSerial);
            }

            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion



        #region Serialization Methods

        /// <summary>
        /// LoadFromXml method deserializes the xml contents.
        /// <param name="r">The XML reader used to read the XML contents inside the current node.</param>
        /// <param name="handle">The base handle for creating new Managed Objects.</param>
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // save empty element info
            bool empty = r.IsEmptyElement;
            SetHandle(handle);

            while ((r.MoveToNextAttribute()))
            {
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;

                    case "errorCode":
                        this.errorCode = System.Xml.XmlConvert.ToUInt32(r.Value);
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

            // if empty element, return
            if (empty) return;

            // loop till end element reached and load all child nodes
            bool skipRead = false;
            while (skipRead || r.Read())
            {
                // if end element, return
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                skipRead = false;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    switch (r.Name)
                    {
                        default:
                            r.Skip();
                            skipRead = true;
                            break;
                    }
                }
            }
        }
        #endregion
    }//end class
}//end namespace

/*
 * Carries one external method call as the loggingSyncOcns XML element. WriteXml sends the cookie
 * and the two unsigned values inFromOrZero and inToOrZero. LoadFromXml reads the reply's cookie,
 * error and result attributes together with an outStimuli child, which becomes the read-only
 * OutStimuli. ErrorResponse builds a separate instance that only reports a failure.
 */
using Calranex.Ucs.Core;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace Calranex.Fenvezo
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Easier to maintain with all methods in this class")]
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "This is a factory produced class.  Do not modify.")]
    public class LoggingSyncOcns : ExternalMethod
    {
        #region Fields
        
        private string cookie;
        
        private ulong inFromOrZero;
        
        private ulong inToOrZero;
        
        private MethodSet outStimuli;
        #endregion
        
        /// <summary>
        /// Builds a fresh instance carrying only the error code, the description and the response
        /// "yes"; none of this instance's inputs are copied.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) 
        { 
            return new LoggingSyncOcns() {errorCode = errorCode, errorDescr = errorDescr, response = "yes"}; 
        }
        
        #region Properties
        public string Cookie
        {
            get
            {
                return cookie;
            }
        
            set
            {
                this.cookie = value;
            }
        }
        
        public ulong InFromOrZero
        {
            get
            {
                return inFromOrZero;
            }
        
            set
            {
                this.inFromOrZero = value;
            }
        }
        
        public ulong InToOrZero
        {
            get
            {
                return inToOrZero;
            }
        
            set
            {
                this.inToOrZero = value;
            }
        }
        
        /// <summary>
        /// Has no setter; it stays null until LoadFromXml meets an outStimuli element.
        /// </summary>
        public MethodSet OutStimuli
        {
            get
            {
                return outStimuli;
            }
        }
        #endregion
        #region WriteXml & LoadFromXml
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AsIs)
        {
            WriteXml(w, "loggingSyncOcns", option);
        }
        
        /// <summary>
        /// Performs no dirty check and ignores the option, except for passing it on to
        /// childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AsIs)
        {
            w.WriteStartElement(localName);
            
            // A null cookie is left out, while both unsigned values are always written, with zero
            // written as "0".
            if ((this.cookie != null))
            {
                w.WriteAttributeString("cookie", this.cookie);
            }
            
            w.WriteAttributeString("inFromOrZero", XmlConvert.ToString(this.inFromOrZero));
            
            w.WriteAttributeString("inToOrZero", XmlConvert.ToString(this.inToOrZero));

            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            bool empty = r.IsEmptyElement;
            
            SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                // Only reply attributes are read; any other attribute, including inFromOrZero and
                // inToOrZero, is ignored. A non-numeric errorCode makes XmlConvert.ToUInt32 throw
                // out of this method, because nothing catches it here.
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
                }
            }
            
            // A self-closing element has no children, so the method stops before reading past it.
            if (empty)
            {
                return;
            }
            
            // After r.Skip the reader already sits on the next node, so skip keeps the loop
            // condition from calling Read again, which would jump over a sibling. The end-tag test
            // runs before skip is cleared, so a Skip that lands on the closing tag ends the loop.
            bool skip = false;
            while (skip || r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    break;
                }
                skip = false;
                
                if ((r.NodeType == XmlNodeType.Element))
                {
                    switch (r.Name)
                    {
                        case "outStimuli":
                            // A repeated outStimuli element loads into the same MethodSet instead
                            // of replacing it.
                            if (outStimuli == null)
                            {
                                outStimuli = new MethodSet();
                            }
                            outStimuli.LoadFromXml(r, handle);
                            break;
                        
                        default:
                            r.Skip();
                            skip = true;
                            break;
                    }
                }
            }
        }
        #endregion
    }
}

/*
 * Carries the request and reply of an external method call named equipmentTemplatise. Callers set
 * the cookie, dn and in* properties, and WriteXml emits each as an attribute only when it is
 * non-null, followed by any children. LoadFromXml reads a reply: it takes cookie, dn and the
 * inherited error and response attributes, then loads an outConfig child element into a
 * ConfigConfig and skips every other element. ErrorResponse builds a separate instance carrying
 * only an error code, its description and response set to "yes".
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    
    public class EquipmentTemplatise : ExternalMethod
    {
        /// <summary>
        /// Four spellings are defined for inHierarchical; the setter does not check values against
        /// them.
        /// </summary>
        public const string IN_HIERARCHICAL_FALSE = "false";
        
        public const string IN_HIERARCHICAL_NO = "no";
        
        public const string IN_HIERARCHICAL_TRUE = "true";
        
        public const string IN_HIERARCHICAL_YES = "yes";
        
        /// <summary>
        /// These are the defined values for inTemplateType; like InHierarchical, the property
        /// accepts any string.
        /// </summary>
        public const string IN_TEMPLATE_TYPE_INITIAL_TEMPLATE = "initial-template";
        
        public const string IN_TEMPLATE_TYPE_INSTANCE = "instance";
        
        public const string IN_TEMPLATE_TYPE_UPDATING_TEMPLATE = "updating-template";
        
        private string cookie;
        
        private string dn;
        
        private string inHierarchical;
        
        private string inTargetOrg;
        
        private string inTemplateName;
        
        private string inTemplateType;
        
        /// <summary>
        /// Filled only by LoadFromXml and exposed without a setter; WriteXml never writes it.
        /// </summary>
        private ConfigConfig outConfig;

        /// <summary>
        /// Returns a new object and leaves this one untouched, so the new instance has none of this
        /// request's input values.
        /// </summary>
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            EquipmentTemplatise ext = new EquipmentTemplatise();
            ext.errorCode = errorCode;
            ext.errorDescr = errorDescr;
            ext.response = "yes";
            return ext;
        }
        
        public string Cookie
        {
            get
            {
                return this.cookie;
            }
            set
            {
                this.cookie = value;
            }
        }
        
        public string Dn
        {
            get
            {
                return this.dn;
            }
            set
            {
                this.dn = value;
            }
        }
        
        public string InHierarchical
        {
            get
            {
                return this.inHierarchical;
            }
            set
            {
                this.inHierarchical = value;
            }
        }
        
        public string InTargetOrg
        {
            get
            {
                return this.inTargetOrg;
            }
            set
            {
                this.inTargetOrg = value;
            }
        }
        
        public string InTemplateName
        {
            get
            {
                return this.inTemplateName;
            }
            set
            {
                this.inTemplateName = value;
            }
        }
        
        public string InTemplateType
        {
            get
            {
                return this.inTemplateType;
            }
            set
            {
                this.inTemplateType = value;
            }
        }

        public ConfigConfig OutConfig
        {
            get
            {
                return this.outConfig;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "equipmentTemplatise", option);
        }
        
        /// <summary>
        /// Unlike the managed object classes, the option does not filter attributes here; only null
        /// fields are left out, so an unset input never appears in the request.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if ((this.cookie != null))
            {
                w.WriteAttributeString("cookie", this.cookie);
            }
            if ((this.dn != null))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((this.inHierarchical != null))
            {
                w.WriteAttributeString("inHierarchical", this.inHierarchical);
            }
            if ((this.inTargetOrg != null))
            {
                w.WriteAttributeString("inTargetOrg", this.inTargetOrg);
            }
            if ((this.inTemplateName != null))
            {
                w.WriteAttributeString("inTemplateName", this.inTemplateName);
            }
            if ((this.inTemplateType != null))
            {
                w.WriteAttributeString("inTemplateType", this.inTemplateType);
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before the attribute loop, which moves the reader off the element node.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                string attributeName = r.Name;
                // Attributes not listed are ignored, and no try surrounds the conversion, so an
                // errorCode that is not a valid unsigned 32-bit number throws out of this method.
                switch (attributeName)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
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
            if (isEmpty)
            {
                return;
            }
            // firstTime tells the loop to skip Read on the next pass. After r.Skip() the reader
            // already sits on the node following the skipped element, and reading again would pass
            // over it; with two unknown siblings in a row, both are skipped rather than every
            // second one being missed.
            bool firstTime = false;
            while ((firstTime || r.Read()))
            {	
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                firstTime = false;
                if ((r.NodeType == XmlNodeType.Element))
                {
                    string elementName;
                    elementName = r.Name;
                    if (((elementName == null) == false))
                    {
                        // A repeated outConfig element loads into the existing ConfigConfig
                        // instead of a new one.
                        if ((elementName == "outConfig"))
                        {
                            if ((this.outConfig == null))
                            {
                                this.outConfig = new ConfigConfig();
                            }
                            this.outConfig.LoadFromXml(r, handle);
                            // continue returns to the loop condition with firstTime false, so Read
                            // advances from wherever ConfigConfig.LoadFromXml left the reader.
                            continue;
                        }
                    }
                    // Any other element is skipped whole, including its subtree.
                    r.Skip();
                    firstTime = true;
                }
            }
        }
    }
}

/*
 * Handles XML for an element named commSvcRack the same way CommSvcEp handles its own, with the
 * same four attributes written only under Default and the same recursive child loading. It also
 * uses the same rn, "svc-ext". Its Meta is null, so its metadata is reachable only through
 * ModularMeta.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    using System.Xml;
    
    public class CommSvcRack : ZalveroManagedObject {
        private const uint FLD_MASK0 = 15U;
        private string childAction;

        /// <summary>
        /// Code that reads CommSvcRack.Meta gets null and has to use ModularMeta instead.
        /// </summary>
        public static readonly UcsMoMeta Meta = null;

        public static readonly UcsMoMeta ModularMeta = CommSvcRackModular.Meta;
        public static string[] AccessPrivilege = new string[]{"admin", "user", "read-only"};
        /// <summary>
        /// MarkDirty sets bits 0 to 3, and no attribute below tests any bit, so dirtiness decides
        /// only whether DirtyOnly output includes this element at all.
        /// </summary>
        public override void  MarkDirty()
        {
            dirtyMask0 = (uint) FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            
        }
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "commSvcRack", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Under DirtyOnly or any other non-Default option, a written element carries no
            // attributes, only its children.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("status", this.status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
             // isEmpty must be captured before MoveToNextAttribute, for the same reason as in the
             // other two classes.
             bool isEmpty = r.IsEmptyElement; 
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
               try { 
                switch (r.Name)
                {
                    case  "childAction":
                        this.childAction = r.Value;
                        break;
                    case  "dn":
                        this.dn = r.Value;
                        break;
                    case  "rn":
                        this.rn = r.Value;
                        break;
                    case  "status":
                        this.status = r.Value;
                        break;
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }catch {
                     xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if ( isEmpty) 
            {
                 return; 
            }
            // Children are created from the element name and the handle's ModelType, added and
            // then loaded recursively until this element's end tag is reached.
            while (r.Read()) 
            {   
              if (r.NodeType == XmlNodeType.EndElement) 
                {   
                      return; 
                }
              if (r.NodeType == XmlNodeType.Element) 
              {
                      UcsBase mo = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : 0);
                      child.Add(mo);
                      mo.LoadFromXml(r, handle);
              }
            }
        }
        /// <summary>
        /// MakeRn returns the same string as CommSvcEp.MakeRn, so an rn alone does not tell the two
        /// classes apart.
        /// </summary>
        public static string MakeRn()
        {
            return "svc-ext";
        }
    }
}

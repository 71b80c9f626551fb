/*
 * Maps an XML element named commSvcEp that carries only childAction, dn, rn and status, all of
 * which are written only under WriteXmlOption.Default. Its Meta lists the class names of the
 * children that may appear under it, CommSsh among them. LoadFromXml reads the attributes and
 * builds those children through ClassFactory, following the same steps as CommSsh. Under
 * DirtyOnly, a dirty instance writes an element with no attributes that wraps its children's
 * output.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    using System.Xml;
    
    public class CommSvcEp : ZalveroManagedObject {
        /// <summary>
        /// MarkDirty sets bits 0 to 3 (15). WriteXml here tests no bit of dirtyMask0, so the mask
        /// matters only through the IsDirty() check at the start of WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        private string childAction;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0xff, null,new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0xff, null,new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// The pattern admits a comma-separated list of up to four of removed, created, modified
        /// and deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"}); 

        /// <summary>
        /// The object and all three of its property metas are marked read-only or Read. Ten child
        /// class names are listed, and the rn "svc-ext" matches MakeRn.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommSvcEp", "commSvcEp", "svc-ext", _VersionMeta.Version151f, UcsMoMeta.AccessType.Read, new string[]{"CommHttp", "CommHttps", "CommIpmiLan", "CommKvm", "CommNtpProvider", "CommRedfish", "CommSnmp", "CommSsh", "CommSyslog", "CommVMedia"}, new string[]{"admin", "read-only", "user"}, new UcsPropertyMeta[]{DnMeta, RnMeta, StatusMeta}); 

        public static readonly UcsMoMeta ModularMeta = CommSvcEpModular.Meta;
        public static string[] AccessPrivilege = new string[]{"admin", "user", "read-only"};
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
            WriteXml(w, "commSvcEp", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is read-only, so options other than Default write only the element
            // and its children.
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
             // isEmpty is taken before the attribute walk, since IsEmptyElement reports false once
             // the reader is on an attribute.
             bool isEmpty = r.IsEmptyElement; 
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
               try { 
                // Attributes fill the fields directly, with no dirty bits set. Any other name, or
                // a failed assignment, is kept in xtraProperty under its FirstCharUpper form.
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
            // Each child element is created by name and by the handle's ModelType (0 without a
            // handle), added to child and then left to read its own subtree. The loop returns at
            // this element's end tag.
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
        /// The rn is fixed, so every instance has rn "svc-ext".
        /// </summary>
        public static string MakeRn()
        {
            return "svc-ext";
        }
    }
}

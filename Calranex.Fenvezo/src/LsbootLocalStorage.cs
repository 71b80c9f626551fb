/*
 * Models the local storage boot entry as a managed object with a fixed relative name,
 * "local-storage", and XML round-tripping. LoadFromXml fills the fields from attributes, parses
 * propAcl as an unsigned 64-bit number, keeps unknown or unparsable attributes as extra
 * properties, and loads nested elements as children through the class factory. WriteXml writes
 * either all attributes or, with the Dirty option, only those flagged in dirtyMask0. ChildAction's
 * setter and MarkDirty are the only code here that sets those flags. The static constructor builds
 * the property and class metadata.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class LsbootLocalStorage : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 0 to 3 are tested directly in WriteXml for dn, rn, status and the extra attributes,
        /// so childAction uses bit 4.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1U << 4;
        /// <summary>
        /// 31 is bits 0 through 4, the four shared bits plus ChildAction; propAcl and sacl have no
        /// bit.
        /// </summary>
        private const uint FLD_MASK0 = 31;
        
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;

        private string childAction;
        private ulong propAcl;
        private string sacl;

        #region Constructors
        public LsbootLocalStorage() {
        
        }
        #endregion

        public override void MarkDirty()
        {
            // After this, a Dirty write emits childAction, dn, rn, status and the extra
            // attributes, but never propAcl or sacl.
            dirtyMask0 = FLD_MASK0;
        }

        #region Properties

        #region ChildAction
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set 
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        #endregion
        #region PropAcl
        /// <summary>
        /// Read-only; set only when LoadFromXml parses the propAcl attribute.
        /// </summary>
        public ulong PropAcl
        {
            get
            {
                return propAcl;
            }
        }
        #endregion
        #region Sacl
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
        #endregion

        #endregion
        
        #region Child classes accessors
        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if the object is not a UcsBase.
            child.Add((UcsBase)mo);
        }
        #endregion

   
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, "lsbootLocalStorage", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // An unchanged object writes no element at all in Dirty mode.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Defaults)
            {
                // XmlConvert gives the plain invariant decimal form, for example 42 becomes "42",
                // which is the form LoadFromXml parses back with ToUInt64.
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            // Like propAcl, sacl is written only under Defaults, since it is read-only and has no
            // dirty bit.
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Restores the lowercase first letter that LoadFromXml uppercased when storing
                    // the key.
                    w.WriteAttributeString(key.FirstCharLower(), xtraProperty[key]);
                }
            }
            
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r,
 BaseHandle handle = null)
        {
            // Read before moving to attributes, because IsEmptyElement reports on the current node
            // and attribute nodes do not carry it.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "propAcl":
                        // Text that is not a valid unsigned 64-bit number throws here, and the
                        // catch below stores the raw text under "PropAcl" in the extra properties,
                        // leaving propAcl unchanged.
                        propAcl = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "sacl":
                        sacl = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);    
                        break;
                    }
                }
                catch
                {
                    xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);
                }
            }
            if (isEmpty) return;
            // Children consume their own end tags, so the EndElement reached here belongs to this
            // element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the concrete class to create, and the child is
                    // loaded with the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn()
        {
            // Takes no argument because the relative name is constant, matching the
            // "local-storage" naming pattern given to Meta.
            return string.Format("local-storage");
        }
        
        public static string[] AccessPrivilege = new string[] {"admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy"};
        static LsbootLocalStorage() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // PropAcl is typed ulong in the metadata, which matches the XmlConvert.ToUInt64 parse
            // in LoadFromXml.
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // Allows up to five comma-separated entries from none, del, mod, addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Allows up to four comma-separated entries from removed, created, modified and
            // deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            Meta = new UcsMoMeta("LsbootLocalStorage", "lsbootLocalStorage", "local-storage", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {
                "LsbootDefaultLocalImage"        ,
                "LsbootEmbeddedLocalDiskImage"        ,
                "LsbootEmbeddedLocalLunImage"        ,
                "LsbootLocalDiskImage"        ,
                "LsbootLocalHddImage"        ,
                "LsbootUsbExternalImage"        ,
                "LsbootUsbFlashStorageImage"        ,
                "LsbootUsbInternalImage"        }
, new string[] {"admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy"}
        , new UcsPropertyMeta[] {DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta});
        }
    }
}

/*
 * Models the read-write storage boot entry as a managed object serialised to and from XML, using
 * the same flow as LsbootSd. Setters flag changes in a bitmask, and under the Dirty option
 * WriteXml uses that mask to emit only the changed attributes. LoadFromXml fills the fields from
 * attributes and builds child objects through ClassFactory. Its relative name is fixed rather than
 * built from a name property, and its order is kept as text.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class LsbootStorage : ZalveroManagedObject
    {
        public const string ACCESS_READ_WRITE = "read-write";
        public const string TYPE_STORAGE = "storage";
        /// <summary>
        /// Own flags use bits 4 to 6, and FLD_MASK0 is 127 (bits 0 to 6), so MarkDirty also sets
        /// the four lower bits.
        /// </summary>
        private const uint FLD_MASK0_ACCESS = 1U << 4;
        private const uint FLD_MASK0_ORDER = 1U << 5;
        private const uint FLD_MASK0_TYPE = 1U << 6;
        private const uint FLD_MASK0 = 127U;
        public static readonly UcsPropertyMeta AccessMeta;
    
        public static readonly UcsPropertyMeta DnMeta;
    
        public static readonly UcsPropertyMeta OrderMeta;
    
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
    
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        /// <summary>
        /// LoadFromXml assigns these fields directly, so loaded values carry no dirty flag until a
        /// setter or MarkDirty runs.
        /// </summary>
        private string access;
        private string childAction;
        private string order;
        private string type;

        public static String[] AccessPrivilege = {"admin", "user", "read-only"};

        public LsbootStorage()
        {
        }

        /// <summary>
        /// Overwrites the mask with all seven bits, so the next Dirty write includes every
        /// flag-gated attribute.
        /// </summary>
        public override void MarkDirty()
        {
           dirtyMask0 = FLD_MASK0;
        }

        public string Access
        {
            get
            {
                return access;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_ACCESS;
                access = value;
            }
        }

        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Order is a string here, not a number. OrderMeta lists "1" to "5" as its values, and both
        /// the setter and LoadFromXml store the text as given, so this attribute never takes the
        /// parse-failure path.
        /// </summary>
        public string Order
        {
            get
            {
                return order;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_ORDER;
                order = value;
            }
        }

        public string Type
        {
            get
            {
                return type;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_TYPE;
                type = value;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);        
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lsbootStorage", option);
        }
        
        /// <summary>
        /// Follows the same rules as LsbootSd. Under Dirty, a clean object writes nothing, and
        /// childAction appears only under All. For any option other than Dirty, every flag-gated
        /// attribute is written unconditionally.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
        
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            #region Xml Section
            w.WriteStartElement(localName);
            {
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ACCESS) != 0)
                    w.WriteAttributeString("access", access);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("childAction", childAction);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0)
                    w.WriteAttributeString("dn", dn);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ORDER) != 0)
                    w.WriteAttributeString("order", order);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
                    w.WriteAttributeString("rn", rn);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
                    w.WriteAttributeString("status", status);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
                    w.WriteAttributeString("type", type);
                // One flag gates all the extra properties. Their names are lowered back from the
                // capitalised keys used when loading.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTIES) != 0)
                foreach(string key in this.xtraProperty.Keys)
                  w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                childWriteXml(w, option);
            }
            w.WriteEndElement();
            #endregion Xml Section
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before moving to the attributes, since on an attribute node IsEmptyElement no
            // longer describes the element.
            bool mtCheck = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Unrecognised attributes are kept in xtraProperty under a capitalised key, so
                    // foo is stored as Foo, and a later WriteXml emits them again.
                    switch (r.Name) {
                        case "access":
                            this.access = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "order":
                            this.order = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (mtCheck) return;
            // Each child element is created by ClassFactory from its tag and the handle's model
            // type (NotApplicable when there is no handle) and loads its own subtree. The loop
            // ends at this element's closing tag.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                UcsBase ManagedObject = null;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    ManagedObject = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.NotApplicable);
                    this.child.Add(ManagedObject); 
                    ManagedObject.LoadFromXml(r, handle);
                }
             }

        }
        
        /// <summary>
        /// Takes no argument because the relative name never varies; it equals the naming pattern
        /// in Meta, matching AccessMeta's single allowed value read-write.
        /// </summary>
        public static string MakeRn()
        {
            return "storage-read-write";
        }
        

        /// <summary>
        /// Fills all the static metadata once before first use. Every property meta here uses the
        /// same version constant, and ModularMeta is read from LsbootStorageModular.
        /// </summary>
        static LsbootStorage()
        {
            AccessMeta = new UcsPropertyMeta("Access", "access", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"read-write"}, new string[] { "0-4294967295"  });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xFF, null, new string[] {  }, new string[] { "0-4294967295"  });

            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"1", "2", "3", "4", "5"}, new string[] { "0-4294967295"  });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xFF, null, new string[] {  }, new string[] { "0-4294967295"  });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295"  });

            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"storage"}, new string[] { "0-4294967295"  });

            // The list after the access type names LsbootLocalStorage, where LsbootSd passes an
            // empty one, and the property list holds the six metas declared above.
            Meta = new UcsMoMeta("LsbootStorage", "lsbootStorage", "storage-read-write", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] { "LsbootLocalStorage" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AccessMeta, DnMeta, OrderMeta, RnMeta, StatusMeta, TypeMeta }
			);

            ModularMeta =  LsbootStorageModular.Meta;

        }
    }

}

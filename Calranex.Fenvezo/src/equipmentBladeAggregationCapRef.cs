/*
 * Represents one blade-aggregation capability record, read from and written back as an
 * equipmentBladeAggregationCapRef XML element. LoadFromXml copies attributes straight into fields
 * and builds child objects through ClassFactory. WriteXml serializes them again, picking
 * attributes from the WriteXmlOption and the dirtyMask0 bits. Only the ChildAction setter and
 * MarkDirty raise those bits here, because loading assigns fields directly. The static constructor
 * fills the property and class metadata once for the type.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;

    using Calranex.Ucs;
    using Calranex.Ucs.Core;

    public class EquipmentBladeAggregationCapRef : FenvezoManagedObject 
    {
        public const string IS_SUPPORTED_FALSE = "false";
        public const string IS_SUPPORTED_NO = "no";
        public const string IS_SUPPORTED_TRUE = "true";
        public const string IS_SUPPORTED_YES = "yes";
        /// <summary>
        /// Bit 0x10 of dirtyMask0 tracks childAction. WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 for
        /// dn, rn, status and the extra properties, so FLD_MASK0 (0x1f) covers all five; the setter
        /// and WriteXml use the literal values.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0 = 0x1fu;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IsSupportedMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        private string childAction;
        private string isSupported;
        private string sacl;
        public static string[] AccessPrivilege;
        /// <summary>
        /// Sets all five tracked bits, so a following Dirty write emits childAction, dn, rn, status
        /// and every extra property. isSupported and sacl still appear only with the All option.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x1fu;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The bit is raised alongside storing the value so a Dirty write includes
                // childAction; the value itself is not checked.
                this.dirtyMask0 |= 0x10u;
                this.childAction = value;
            }
        }
        
        public string IsSupported
        {
            get
            {
                return this.isSupported;
            }
        }
        
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        /// <summary>
        /// The explicit cast means an object not derived from UcsBase fails with
        /// InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "equipmentBladeAggregationCapRef", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under Dirty a clean object emits no element at all, not even an empty one, so its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 16u) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // isSupported and sacl are read-only in the metadata and are written only for All,
            // never for Dirty or any other option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("isSupported", this.isSupported);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 0x8 gates the whole extra-property set at once. LoadFromXml stored the names
            // with an uppercase first letter and they are lowered back here, so an attribute read
            // as fooBar is written as fooBar.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0)
            {
                foreach (string s in this.xtraProperty.Keys)
                {
				    w.WriteAttributeString(CoreUtils.FirstCharLower(s), this.xtraProperty[s]);
                }
            }
            // Children are written inside this element with the same option, before the end tag
            // closes it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before moving onto attributes: once the reader sits on
            // an attribute it reports false, and an empty element would then fall into the child
            // loop.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                
                try {
                    // Fields are set directly rather than through setters, so loading raises no
                    // dirty bits.
                    switch (r.Name) {
                        case "childAction":
							this.childAction = r.Value;
                            break;
                        case "dn":
							this.dn = r.Value;
                            break;
                        case "isSupported":
							this.isSupported = r.Value;
                            break;
                        case "rn":
							this.rn = r.Value;
                            break;
                        case "sacl":
							this.sacl = r.Value;
                            break;
                        case "status":
							this.status = r.Value;
                            break;
                        default:
							// Unknown attributes are kept by name with the first letter uppercased
							// so WriteXml can emit them again.
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty)
            {
                return;
            }
            // Reads nodes until this element's end tag. Each child element is created by name
            // through ClassFactory and loads its own attributes and subtree with the same handle,
            // stopping at its own end tag, so this loop continues with the next sibling.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed relative name blade-aggr, the same string given as the naming pattern
        /// in Meta; no property takes part in the name, so there are no arguments.
        /// </summary>
        public static string MakeRn()
        {
            return
			"blade-aggr";
        }

        
        public EquipmentBladeAggregationCapRef()
        {
        }
        
        /// <summary>
        /// Sacl's pattern allows at most five comma-separated tokens from none, del, mod, addchild
        /// and cascade, for example del,mod. Status allows up to four from removed, created,
        /// modified and deleted.
        /// </summary>
        static EquipmentBladeAggregationCapRef()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
            IsSupportedMeta = new UcsPropertyMeta("IsSupported", "isSupported", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("EquipmentBladeAggregationCapRef", "equipmentBladeAggregationCapRef", "blade-aggr", _VersionMeta.Version222c, UcsMoMeta.AccessType.ReadOnly, new string[] { "EquipmentPhysDevicesPerBoard" }, new string[] { "" }, new UcsPropertyMeta[] { DnMeta, IsSupportedMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "" };
        }
    }
}

/*
 * Represents a read-only parameter with a ushort key and a string value, as a managed object whose
 * relative name is param- followed by the key. It converts the parameter to and from XML. Setters
 * and MarkDirty record changes as bits in dirtyMask0, and WriteXml in Dirty mode emits only the
 * flagged attributes. LoadFromXml sets the fields directly from attributes and loads child
 * elements through ClassFactory. The static constructor builds the metadata once, including the rn
 * pattern param-[Key].
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class ApeParam : FenvezoManagedObject
    {
        
        
         /// <summary>
         /// Bits 4, 5 and 6 flag childAction, key and value respectively.
         /// </summary>
         private const uint FLD_MASK0_CHILDACTION = 1U << 4;
        
        
         private const uint FLD_MASK0_KEY = 1U << 5;
        
        
         private const uint FLD_MASK0_VALUE = 1U << 6;
        
        
         /// <summary>
         /// 127 sets bits 0 through 6: the three bits above plus the low bits 0 to 3, which are not
         /// defined in this class.
         /// </summary>
         private const uint FLD_MASK0 = 127U;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta KeyMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta ValueMeta;
        
        new public static readonly UcsMoMeta Meta;
        
        private string childAction;
        
        /// <summary>
        /// As a ushort, key ranges from 0 to 65535, and MakeRn builds the relative name from it.
        /// </summary>
        private ushort key;
        
        private string sacl;
        
        /// <summary>
        /// This field shares its name with the setter keyword value, which is why the Value setter
        /// must write this.value.
        /// </summary>
        private string value;
        
        new public static string[] AccessPrivilege = {
                "read-only"};
        
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        new protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// Setting Key flags bit 5 but does not touch rn or dn; in this class only LoadFromXml
        /// assigns those.
        /// </summary>
        new public ushort Key
        {
            get
            {
                return this.key;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_KEY;
                this.key = value;
            }
        }
        
        new public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        new public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VALUE;
                this.value = value;
            }
        }

        new public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "apeParam", option);
        }
        
        /// <summary>
        /// Follows the same rules as the other writers: in Dirty mode the element is skipped when
        /// IsDirty is false, and otherwise only attributes whose bit is set are emitted. sacl is
        /// written only in Default mode.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_KEY) != 0)))
            {
                // XmlConvert writes the ushort as plain digits, for example 7 as "7", which
                // LoadFromXml reads back with ToUInt16.
                w.WriteAttributeString("key", XmlConvert.ToString(this.key));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VALUE) != 0)))
            {
                w.WriteAttributeString("value", this.value);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)))
            {
                foreach (string prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before MoveToNextAttribute moves the reader off the element node.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        // A key outside 0 to 65535, such as "70000", makes ToUInt16 throw. The
                        // catch then stores it as an extra property named Key, and the key field
                        // keeps its previous value.
                        case "key":
                            this.key = XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "rn":
                            this.rn = r.Value;
                            continue;
                        case "sacl":
                            this.sacl = r.Value;
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;
                        case "value":
                            this.value = r.Value;
                            continue;
                        // Unrecognised attribute names are stored with the first letter raised, so
                        // WriteXml can lower it again when writing.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch (Exception e)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }            
            }
            // A self-closing element has nothing inside it, so reading on would consume the
            // parent's content.
            if (isEmpty)
            {
                    return;
            }
            // Each child element creates and loads its own object, consuming its subtree; the
            // first end tag reached here closes this element.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element))
                {
                    UcsBase _mo;
                    _mo = ClassFactory.CreateObject(r.Name);
                    child.Add(_mo);
                    _mo.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// For example, key 12 gives "param-12", which is the form of the param-[Key] pattern in
        /// Meta.
        /// </summary>
        new public static string MakeRn(ushort key)
        {
            return string.Format("param-{0}", key.ToString());
        }

        #region Constructors

        public ApeParam()
        {
        }

        #endregion

        static ApeParam()
        {
            // dn and rn pass 0u and 256u, and Value passes 0u and 510u, in the positions where the
            // other properties pass null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.NamingProperty, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
            // Key is Immutable, while the others are ReadOnly or naming properties. All of them
            // are dated Version101e except sacl, which is Version302a.
            KeyMeta = new UcsPropertyMeta("Key", "key", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Immutable, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.NamingProperty, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.NamingProperty, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            ValueMeta = new UcsPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {}, new string[] {"0-4294967295"});
            // Class metadata: XML name apeParam, rn pattern param-[Key], read-only, requiring the
            // read-only privilege, with the six property metas above.
            Meta = new UcsMoMeta("ApeParam", "apeParam", "param-[Key]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] {
                        DnMeta, 
                        KeyMeta, 
                        RnMeta, 
                        SaclMeta, 
                        StatusMeta, 
                        ValueMeta});
        }
    }
}

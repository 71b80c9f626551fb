/*
 * Models one address block as an XML-serializable managed object: a range given by start and end
 * addresses, plus gateway, subnet and DNS values, all kept as strings. The static meta objects
 * describe each property's XML name, access type and pattern, and Meta ties them to the
 * relative-name template "block-[From]-[To]". Public setters record changes in the inherited
 * dirtyMask0. WriteXml then emits every attribute or only the changed ones, depending on the
 * option. LoadFromXml fills the fields straight from attributes, so loading does not mark anything
 * dirty, and it builds child objects recursively through ClassFactory.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    public class IppoolBlock : Calranex.Fenvezo.FenvezoManagedObject
    {
        /// <summary>
        /// Each settable field gets its own bit in dirtyMask0, starting at 0x10. In WriteXml, the
        /// bits 0x1, 0x2, 0x4 and 0x8 gate dn, rn, status and the extra attributes, so the
        /// constants here begin above them.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_DEFGW = 0x20u;
        private const uint FLD_MASK0_FROM = 0x40u;
        private const uint FLD_MASK0_PRIMDNS = 0x80u;
        private const uint FLD_MASK0_SECDNS = 0x100u;
        private const uint FLD_MASK0_SUBNET = 0x200u;
        private const uint FLD_MASK0_TO = 0x400u;
        /// <summary>
        /// 0x7ff sets bits 0x1 through 0x400, which is every bit that WriteXml tests, including the
        /// four low bits used for dn, rn, status and extra attributes.
        /// </summary>
        private const uint FLD_MASK0 = 0x7ffu;
        
        public static readonly UcsPropertyMeta DefGwMeta = new UcsPropertyMeta("DefGw", "defGw", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0u, FLD_MASK0_SECDNS, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_SECDNS, null, new string[] {  }, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta FromMeta = new UcsPropertyMeta("From", "from", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Creatable, 0u, FLD_MASK0_SECDNS, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta PrimDnsMeta = new UcsPropertyMeta("PrimDns", "primDns", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, 0u, FLD_MASK0_SECDNS, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_SECDNS, null, new string[] {  }, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Sacl and Status pass null for the two mask arguments, unlike the other properties. The
        /// pattern allows up to five comma-separated words from none, del, mod, addchild and
        /// cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta SecDnsMeta = new UcsPropertyMeta("SecDns", "secDns", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, 0u, FLD_MASK0_SECDNS, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Status accepts up to four comma-separated words from removed, created, modified and
        /// deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta SubnetMeta = new UcsPropertyMeta("Subnet", "subnet", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0u, FLD_MASK0_SECDNS, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta ToMeta = new UcsPropertyMeta("To", "to", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Creatable, 0u, FLD_MASK0_SECDNS, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] {"0-4294967295"}); 

        /// <summary>
        /// The relative-name template "block-[From]-[To]" has the same form that MakeRn builds. The
        /// privilege list repeats the entries of AccessPrivilege, and the property array lists
        /// every meta declared above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("IppoolBlock", "ippoolBlock", "block-[From]-[To]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin", "ls-network-policy" }, new UcsPropertyMeta[] { DefGwMeta, DnMeta, FromMeta, PrimDnsMeta, RnMeta, SaclMeta, SecDnsMeta, StatusMeta, SubnetMeta, ToMeta });

        public static string[] AccessPrivilege = { "admin", "ls-network-policy" };

        /// <summary>
        /// Backing fields for the attributes specific to this class; dn, rn and status are used
        /// here but are not declared in this class. Sacl has no setter and is only filled by
        /// LoadFromXml.
        /// </summary>
        private string childAction;
        private string defGw;
        private string from;
        private string primDns;
        private string sacl;
        private string secDns;
        private string subnet;
        private string to;
        
        #region Constructors

        public IppoolBlock()
        {
        }
        #endregion
        #region Properties

        /// <summary>
        /// Sets every bit in FLD_MASK0, so a later Dirty-mode WriteXml emits every mask-gated
        /// attribute. Sacl is still left out, because it is written only under WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        { 
            get { return this.childAction; } 
            // Each setter ORs in its own bit before storing the value, so assigning a field, even
            // to the value it already has, makes it part of the next Dirty-mode write.
            set { this.dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; }
        }

        public string DefGw
        {
            get { return this.defGw; }
            set { this.dirtyMask0 |= FLD_MASK0_DEFGW; this.defGw = value; }
        }

        public string From
        {
            get { return this.from; }
            set { this.dirtyMask0 |= FLD_MASK0_FROM; this.from = value; }
        }

        public string PrimDns
        {
            get { return this.primDns; }
            set { this.dirtyMask0 |= FLD_MASK0_PRIMDNS; this.primDns = value; }
        }

        /// <summary>
        /// Read-only: with no setter and no mask bit, sacl can only come from LoadFromXml and is
        /// written only under the All option.
        /// </summary>
        public string Sacl
        {
            get { return this.sacl; }
        }

        public string SecDns
        {
            get { return this.secDns; }
            set { this.dirtyMask0 |= FLD_MASK0_SECDNS; this.secDns = value; }
        }

        public string Subnet
        {
            get { return this.subnet; }
            set { this.dirtyMask0 |= FLD_MASK0_SUBNET; this.subnet = value; }
        }

        public string To
        {
            get { return this.to; }
            set { this.dirtyMask0 |= FLD_MASK0_TO; this.to = value; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// The hard cast throws InvalidCastException when mo is not a UcsBase, so only
        /// UcsBase-derived objects can be added as children.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
             this.child.Add((UcsBase)mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name "ippoolBlock", which matches the XML name registered in Meta.
            WriteXml(w, "ippoolBlock", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that IsDirty() reports as unchanged writes nothing at all,
            // not even an empty element.
            if (option== WriteXmlOption.Dirty && !IsDirty())
            { return; }

             // Every option other than Dirty writes each mask-gated attribute unconditionally.
             // Dirty writes only those whose bit is set in dirtyMask0.
             w.WriteStartElement(localName);
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
             {
                w.WriteAttributeString("childAction", this.childAction);
             }
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DEFGW) != 0)
             {
                w.WriteAttributeString("defGw", this.defGw);
             }
             // The literal bits 0x1 and 0x2 gate dn and rn. MarkDirty's 0x7ff includes them.
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
             {
                w.WriteAttributeString("dn", this.dn);
             }
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FROM) != 0)
             {
                w.WriteAttributeString("from", this.from);
             }
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIMDNS) != 0)
             {
                w.WriteAttributeString("primDns", this.primDns);
             }
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
             {
                w.WriteAttributeString("rn", this.rn);
             }
             // Sacl is written only for WriteXmlOption.All, so neither Dirty mode nor any other
             // option sends it.
             if (option == WriteXmlOption.All)
             {
                w.WriteAttributeString("sacl", this.sacl);
             }
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SECDNS) != 0)
             {
                w.WriteAttributeString("secDns", this.secDns);
             }
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
             {
                w.WriteAttributeString("status", this.status);
             }
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SUBNET) != 0)
             {
                w.WriteAttributeString("subnet", this.subnet);
             }
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TO) != 0)
             {
                w.WriteAttributeString("to", this.to);
             }
             // Bit 0x8 gates every attribute kept in xtraProperty. The stored keys begin with an
             // upper-case letter and are lowered back, so "FooBar" is written as "fooBar".
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
             {
                foreach (string a in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(a), xtraProperty[a]);
                }
             }
            // Children are serialized inside this element, after all attributes and before the end
            // tag, with the same option.
            this.childWriteXml(w, option);
             w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is read before MoveToNextAttribute, because the reader reports false
            // for it once it is positioned on an attribute. That would make an empty element look
            // like it has content.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names are stored directly in the backing fields, bypassing the
                    // setters, so loaded values leave dirtyMask0 unchanged.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "defGw":
                            this.defGw = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "from":
                            this.from = r.Value;
                            break;
                        case "primDns":
                            this.primDns = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "secDns":
                            this.secDns = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "subnet":
                            this.subnet = r.Value;
                            break;
                        case "to":
                            this.to = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept with the first letter upper-cased,
                            // for example "extraFlag" becomes "ExtraFlag". WriteXml reverses this
                            // when it writes them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If handling an attribute throws, its raw value is kept in xtraProperty
                    // instead of ending the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            if (isEmpty)
            { return; }

            // The loop reads past the attributes. It stops at the first EndElement, skips text,
            // whitespace and other non-element nodes, and treats every element as a child object.
            while (r.Read())
            {   
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {  return;  }
             
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {   continue;   }
                
                // The element name selects the class through ClassFactory. The child is added
                // before it loads, and it reads its own subtree with the same handle.
                UcsBase mo = Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
            return;
        }

        public static string MakeRn(string from, string to)
        {
            return string.Format("block-{0}-{1}", from, to);
        }
        #endregion
    }
}

/*
 * Holds one set of statistics as a read-only managed object: eight ulong counters (bytes, pkts,
 * dropped_pkts and errors, each in an _eg and an _in form), plus childAction and sacl strings, and
 * moves them to and from XML. LoadFromXml fills the fields directly from attributes and builds any
 * child elements through ClassFactory. WriteXml writes the fields back, either all of them or,
 * with WriteXmlOption.Dirty, only those whose bit is set in dirtyMask0. The property setters and
 * MarkDirty set those bits, so dirtyMask0 is the state shared between assignment and dirty-mode
 * output. The static constructor builds the property and class metadata once for the type.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class ApePaloVnicStats : FenvezoManagedObject
    {
        
        
         /// <summary>
         /// Each settable property owns one bit of dirtyMask0; this class uses bits 4 through 12. A
         /// setter ORs its bit in, which is what lets a Dirty-mode WriteXml emit that attribute.
         /// </summary>
         private const uint FLD_MASK0_BYTES_EG = 1U << 4;
        
        
         private const uint FLD_MASK0_BYTES_IN = 1U << 5;
        
        
         private const uint FLD_MASK0_CHILDACTION = 1U << 6;
        
        
         private const uint FLD_MASK0_DROPPED_PKTS_EG = 1U << 7;
        
        
         private const uint FLD_MASK0_DROPPED_PKTS_IN = 1U << 8;
        
        
         private const uint FLD_MASK0_ERRORS_EG = 1U << 9;
        
        
         private const uint FLD_MASK0_ERRORS_IN = 1U << 10;
        
        
         private const uint FLD_MASK0_PKTS_EG = 1U << 11;
        
        
         private const uint FLD_MASK0_PKTS_IN = 1U << 12;
        
        
         /// <summary>
         /// 8191 is 0x1FFF, which sets bits 0 through 12. That covers the nine bits defined above
         /// and also the low bits 0 to 3, which are not defined in this class.
         /// </summary>
         private const uint FLD_MASK0 = 8191U;
        
        /// <summary>
        /// Per-property metadata. The static constructor assigns these once, and they are listed in
        /// Meta in this same order.
        /// </summary>
        public static readonly UcsPropertyMeta Bytes_egMeta;
        
        public static readonly UcsPropertyMeta Bytes_inMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta Dropped_pkts_egMeta;
        
        public static readonly UcsPropertyMeta Dropped_pkts_inMeta;
        
        public static readonly UcsPropertyMeta Errors_egMeta;
        
        public static readonly UcsPropertyMeta Errors_inMeta;
        
        public static readonly UcsPropertyMeta Pkts_egMeta;
        
        public static readonly UcsPropertyMeta Pkts_inMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// Hides the base Meta so that lookups through this type get this class's metadata. It is
        /// built last in the static constructor because it takes the property metas as an array.
        /// </summary>
        new public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// LoadFromXml writes these backing fields directly rather than through the setters, so
        /// loading from XML leaves dirtyMask0 unchanged.
        /// </summary>
        private ulong bytes_eg;
        
        private ulong bytes_in;
        
        private string childAction;
        
        private ulong dropped_pkts_eg;
        
        private ulong dropped_pkts_in;
        
        private ulong errors_eg;
        
        private ulong errors_in;
        
        private ulong pkts_eg;
        
        private ulong pkts_in;
        
        /// <summary>
        /// sacl has no setter. LoadFromXml is the only place that sets it, and WriteXml writes it
        /// only in Default mode.
        /// </summary>
        private string sacl;
        
        /// <summary>
        /// Hides the base list; it matches the privilege array passed to Meta.
        /// </summary>
        new public static string[] AccessPrivilege = {
                "read-only"};
        
        /// <summary>
        /// This assigns the mask rather than ORing into it. Afterwards, a Dirty-mode WriteXml
        /// treats every attribute guarded by a bit from 0 to 12 as changed.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// The setter flags bit 4 even when the new value equals the old one. For example, starting
        /// from an empty mask, setting Bytes_eg leaves dirtyMask0 at 16.
        /// </summary>
        new public ulong Bytes_eg
        {
            get
            {
                return this.bytes_eg;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_BYTES_EG;
                this.bytes_eg = value;
            }
        }
        
        new public ulong Bytes_in
        {
            get
            {
                return this.bytes_in;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_BYTES_IN;
                this.bytes_in = value;
            }
        }
        
        /// <summary>
        /// Being protected internal, this can be set from this assembly and from subclasses;
        /// setting it flags bit 6.
        /// </summary>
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
        
        new public ulong Dropped_pkts_eg
        {
            get
            {
                return this.dropped_pkts_eg;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DROPPED_PKTS_EG;
                this.dropped_pkts_eg = value;
            }
        }
        
        new public ulong Dropped_pkts_in
        {
            get
            {
                return this.dropped_pkts_in;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DROPPED_PKTS_IN;
                this.dropped_pkts_in = value;
            }
        }
        
        new public ulong Errors_eg
        {
            get
            {
                return this.errors_eg;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ERRORS_EG;
                this.errors_eg = value;
            }
        }
        
        new public ulong Errors_in
        {
            get
            {
                return this.errors_in;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ERRORS_IN;
                this.errors_in = value;
            }
        }
        
        new public ulong Pkts_eg
        {
            get
            {
                return this.pkts_eg;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_PKTS_EG;
                this.pkts_eg = value;
            }
        }
        
        new public ulong Pkts_in
        {
            get
            {
                return this.pkts_in;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_PKTS_IN;
                this.pkts_in = value;
            }
        }
        
        /// <summary>
        /// Read-only from outside: there is no setter, and therefore no dirty bit for sacl.
        /// </summary>
        new public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// The argument is cast to UcsBase, so passing a ManagedObject that is not a UcsBase throws
        /// InvalidCastException.
        /// </summary>
        new public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses apePaloVnicStats as the element name. The other overload lets a caller write the
        /// same attributes under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "apePaloVnicStats", option);
        }
        
        /// <summary>
        /// In Dirty mode, the whole element, children included, is skipped when IsDirty is false.
        /// Otherwise each attribute is written when the mode is not Dirty or its bit is set. For
        /// example, if only Pkts_in was set (mask 4096), a Dirty write emits pkts_in, plus any
        /// attribute whose inherited bit happens to be set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Numbers go through XmlConvert, which writes culture-independent text, the same form
            // that XmlConvert.ToUInt64 reads back in LoadFromXml.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_BYTES_EG) != 0)))
            {
                w.WriteAttributeString("bytes_eg", XmlConvert.ToString(this.bytes_eg));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_BYTES_IN) != 0)))
            {
                w.WriteAttributeString("bytes_in", XmlConvert.ToString(this.bytes_in));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DROPPED_PKTS_EG) != 0)))
            {
                w.WriteAttributeString("dropped_pkts_eg", XmlConvert.ToString(this.dropped_pkts_eg));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DROPPED_PKTS_IN) != 0)))
            {
                w.WriteAttributeString("dropped_pkts_in", XmlConvert.ToString(this.dropped_pkts_in));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ERRORS_EG) != 0)))
            {
                w.WriteAttributeString("errors_eg", XmlConvert.ToString(this.errors_eg));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ERRORS_IN) != 0)))
            {
                w.WriteAttributeString("errors_in", XmlConvert.ToString(this.errors_in));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PKTS_EG) != 0)))
            {
                w.WriteAttributeString("pkts_eg", XmlConvert.ToString(this.pkts_eg));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PKTS_IN) != 0)))
            {
                w.WriteAttributeString("pkts_in", XmlConvert.ToString(this.pkts_in));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // sacl has no dirty bit, so only Default mode writes it. A Dirty write, or any other
            // non-Default option, leaves it out.
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            // All extra attributes share one dirty bit. They are written back with the first
            // letter lowered, reversing the FirstCharUpper applied when LoadFromXml stored them.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)))
            {
                foreach (string prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // Children are written inside this element before it closes, and the same option is
            // passed down to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the attributes first; then, if the element is not self-closing, reads child
        /// elements until it reaches the element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before the attribute loop because MoveToNextAttribute moves the
            // reader onto attribute nodes, where IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded further down.
            base.SetHandle(handle);
            // A value XmlConvert cannot parse, such as bytes_eg="-1" or "abc", throws inside the
            // try. The catch then keeps the raw text in xtraProperty under the capitalised name,
            // and the field keeps its previous value.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "bytes_eg":
                            this.bytes_eg = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "bytes_in":
                            this.bytes_in = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        case "dropped_pkts_eg":
                            this.dropped_pkts_eg = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "dropped_pkts_in":
                            this.dropped_pkts_in = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "errors_eg":
                            this.errors_eg = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "errors_in":
                            this.errors_in = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "pkts_eg":
                            this.pkts_eg = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "pkts_in":
                            this.pkts_in = XmlConvert.ToUInt64(r.Value);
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
                        default:
                            // Unrecognised attributes are kept under a key with the first letter
                            // raised, so WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch (Exception e)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }            
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume content that belongs to the parent.
            if (isEmpty)
            {
                    return;
            }
            // Each child element is created from its name and added to child before it loads
            // itself from the same reader. Because the child consumes its own subtree, the next
            // Read continues after it. Text and other node types are skipped.
            while (r.Read())
            {
                // Since children consume their own end tags, the first end tag reached in this
                // loop is this element's own.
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
        /// A fixed relative name means one such object per parent; it is the same rn string given
        /// to Meta.
        /// </summary>
        new public static string MakeRn()
        {
            return "palostats";
        }

        #region Constructors

        public ApePaloVnicStats()
        {
        }

        #endregion

        /// <summary>
        /// Every counter is declared ReadOnly and dated Version211a, except sacl, which is
        /// Version302a. The two regex strings describe the comma-joined word lists that sacl and
        /// status accept.
        /// </summary>
        static ApePaloVnicStats()
        {
            Bytes_egMeta = new UcsPropertyMeta("Bytes_eg", "bytes_eg", typeof(ulong), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            Bytes_inMeta = new UcsPropertyMeta("Bytes_in", "bytes_in", typeof(ulong), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // dn and rn pass 0u and FLD_MASK0_DROPPED_PKTS_IN, whose value is 256, in the two
            // positions where the counters pass null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.NamingProperty, 0u, FLD_MASK0_DROPPED_PKTS_IN, null, new string[] {}, new string[] {"0-4294967295"});
            Dropped_pkts_egMeta = new UcsPropertyMeta("Dropped_pkts_eg", "dropped_pkts_eg", typeof(ulong), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            Dropped_pkts_inMeta = new UcsPropertyMeta("Dropped_pkts_in", "dropped_pkts_in", typeof(ulong), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            Errors_egMeta = new UcsPropertyMeta("Errors_eg", "errors_eg", typeof(ulong), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            Errors_inMeta = new UcsPropertyMeta("Errors_in", "errors_in", typeof(ulong), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            Pkts_egMeta = new UcsPropertyMeta("Pkts_eg", "pkts_eg", typeof(ulong), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            Pkts_inMeta = new UcsPropertyMeta("Pkts_in", "pkts_in", typeof(ulong), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.NamingProperty, 0u, FLD_MASK0_DROPPED_PKTS_IN, null, new string[] {}, new string[] {"0-4294967295"});
            // The sacl pattern accepts up to five words joined by commas, for example "del,mod".
            // The status pattern accepts up to four, for example "created,modified".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.NamingProperty, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Class metadata: XML name apePaloVnicStats, rn palostats (matching MakeRn),
            // read-only, requiring the read-only privilege, with the twelve property metas above.
            Meta = new UcsMoMeta("ApePaloVnicStats", "apePaloVnicStats", "palostats", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] {
                        Bytes_egMeta, 
                        Bytes_inMeta, 
                        DnMeta, 
                        Dropped_pkts_egMeta, 
                        Dropped_pkts_inMeta, 
                        Errors_egMeta, 
                        Errors_inMeta, 
                        Pkts_egMeta, 
                        Pkts_inMeta, 
                        RnMeta, 
                        SaclMeta, 
                        StatusMeta});
        }
    }
}

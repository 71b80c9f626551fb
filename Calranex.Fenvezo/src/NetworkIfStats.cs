////////////////////////////////////////////////////////////////
// This is generated code
////////////////////////////////////////////////////////////////

using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// <br/>General network statistics.
    /// </summary>
    [Serializable]
    public partial class NetworkIfStats : FenvezoManagedObject
    {
        /// <summary>
        /// Each descriptor passes the class-side name, the XML attribute name, the CLR type, a
        /// version tag and an access kind. Dn and Rn pass 0 and 256 in the two slots that Out and
        /// Rin leave null. Nothing in this class reads these descriptors, so editing them does not
        /// change how WriteXml or LoadFromXml handle the attribute.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Out is declared as ulong and backed by a ulong field. LoadFromXml parses it with
        /// XmlConvert.ToUInt64, so text that is not a plain integer in 0..18446744073709551615 ends
        /// up in xtraProperty instead.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta OutMeta = new UcsPropertyMeta("Out", "out", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Rin carries the Version302a tag rather than Out's Version101e. Even so, WriteXml and
        /// LoadFromXml treat the two counters in exactly the same way.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta RinMeta = new UcsPropertyMeta("Rin", "rin", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The Sacl pattern allows up to five comma-separated words from none, del, mod, addchild
        /// and cascade, and it also matches the empty string. The value is stored as read, without
        /// being matched against this pattern.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Status is Internal rather than ReadOnly. Its pattern permits up to four comma-separated
        /// words from removed, created, modified and deleted. WriteXml gates it with dirty bit 4.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Type and Units are the two Naming properties. Their allowed-value lists match the TYPE_
        /// and UNITS_ constants below, and together they fill the [Type] and [Units] slots of the
        /// rn pattern in Meta.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "broadcast", "generic", "multicast", "total", "unicast" }, new string[] { "0-4294967295" });
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta UnitsMeta = new UcsPropertyMeta("Units", "units", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "octets", "packets", "raw" }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The Type setter and MakeRn accept any string, so these constants are the only thing in
        /// the class that steers callers toward the allowed values.
        /// </summary>
        public const string TYPE_BROADCAST = "broadcast";
        public const string TYPE_GENERIC = "generic";
        public const string TYPE_MULTICAST = "multicast";
        public const string TYPE_TOTAL = "total";
        public const string TYPE_UNICAST = "unicast";

        public const string UNITS_OCTETS = "octets";
        public const string UNITS_PACKETS = "packets";
        public const string UNITS_RAW = "raw";

        /// <summary>
        /// Meta ties the class name and the XML element name networkIfStats to the rn pattern and
        /// to the eight property descriptors, listed alphabetically. MakeRn builds strings of the
        /// same shape.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsMoMeta Meta = new UcsMoMeta("NetworkIfStats", "networkIfStats", "if-stat-[Type]-[Units]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, OutMeta, RinMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, UnitsMeta });
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static string[] AccessPrivilege = { "read-only" };
        /// <summary>
        /// WriteXml already uses bits 0 to 3 of dirtyMask0 for dn (1), rn (2), status (4) and the
        /// extra properties (8). The class's own flags therefore start at bit 4: childAction is 16,
        /// type is 32 and units is 64.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = (uint)1u << 4;
        const uint FLD_MASK0_TYPE = (uint)1u << 5;
        const uint FLD_MASK0_UNITS = (uint)1u << 6;
        
        /// <summary>
        /// Out, Rin and Sacl have no setters and no dirty bits. WriteXml writes them only under
        /// WriteXmlOption.All, so they never appear in a Dirty write.
        /// </summary>
        private string childAction;
        private ulong @out;
        private ulong rin;
        private string sacl;
        private string type;
        private string units;
        
        /// <summary>
        /// 127 already sets bits 0 to 6, including the childAction bit 16, so the OR leaves the
        /// value at 127. That covers dn, rn, status, the extra properties, childAction, type and
        /// units.
        /// </summary>
        const uint FLD_MASK0 = (FLD_MASK0_CHILDACTION | 127);


        /// <summary>
        /// This assigns the mask rather than ORing into it. After the call, a Dirty write emits
        /// every masked attribute no matter which setters ran.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }        

        /// <summary>
        /// Only subclasses and this assembly can reach this property. Its setter raises bit 16, so
        /// the next Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }


        /// <summary>
        /// This property has a getter only. The field is filled solely by LoadFromXml, which
        /// assigns it directly and leaves dirtyMask0 untouched.
        /// </summary>
        public ulong Out
        {
            get 
            {
                return this.@out;
            }
        }

        public ulong Rin
        {
            get 
            {
                return this.rin;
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
        /// <br/>Type of statistics. <br/><b>Type</b> <ul> <li> broadcast - Broadcast traffic for this interface</li><li> generic - Generic</li><li> multicast - Multicast traffic for this interface</li><li> total - Total</li><li> unicast - Unicast traffic for this interface</li> </ul> 
        /// </summary>
        public string Type
        {
            get 
            {
                return this.type;
            }


            // Setting Type raises bit 32. It does not rebuild rn or dn, and it does not check the
            // value against the TYPE_ constants.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }

        /// <summary>
        /// <br/>Units used in the statistics. <br/><b>Units</b> <ul> <li> octets - Size in bytes</li><li> packets - Packets</li><li> raw - Raw data</li> </ul> 
        /// </summary>
        public string Units
        {
            get 
            {
                return this.units;
            }


            // Setting Units follows the same pattern as Type, using bit 64, with no check against
            // the UNITS_ values.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_UNITS;
                this.units = value;
            }
        }


        #region Constructor

        /// <summary>
        /// The constructor assigns nothing, so the class's own fields start as null strings and
        /// zero counters.
        /// </summary>
        public NetworkIfStats()
        {
        }

        #endregion ~Constructor


        #region ManagedObject Members
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and in that case nothing
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// The element name used here is networkIfStats, the same XML name that Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "networkIfStats", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object with nothing dirty writes no element at all, not even an
            // empty tag.
            if (option == WriteXmlOption.Dirty && (!IsDirty()))
                return;
            w.WriteStartElement(localName);
                        
            // Every masked attribute follows one rule: it is written for any option other than
            // Dirty, and under Dirty only when its bit is set. For example, setting only Units =
            // "raw" on a clean object gives mask 64, so a Dirty write carries units="raw" as its
            // only attribute.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
                w.WriteAttributeString("childAction", this.childAction);

            
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) 
                w.WriteAttributeString("dn", this.dn);

            
            // Fields without a dirty bit use a stricter test: only All writes them. Any other
            // option writes the masked attributes but skips out, rin and sacl.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("out", XmlConvert.ToString(this.@out));

            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rin", XmlConvert.ToString(this.rin));

            
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) 
                w.WriteAttributeString("rn", this.rn);

            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("sacl", this.sacl);

            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) 
                w.WriteAttributeString("status", this.status);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0) 
                w.WriteAttributeString("type", this.type);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_UNITS) != 0) 
                w.WriteAttributeString("units", this.units);

            // Bit 8 gates all extra properties as one group. Each key passes through
            // FirstCharLower, the counterpart of the FirstCharUpper that LoadFromXml used when
            // storing it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) 
            {
                foreach (string key in this.xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }


            // Children are written after every attribute because XmlWriter rejects an attribute
            // once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now, while the reader sits on the element. On an
            // attribute node it reports false, so the self-closing case would be missed.
            bool empty_tag = r.IsEmptyElement;
            this.SetHandle(handle);

            // Attributes are assigned straight to fields, bypassing the setters. Loading therefore
            // leaves dirtyMask0 unchanged, and loaded values are not echoed by a following Dirty
            // write.
            while (r.MoveToNextAttribute()) 
            {
                try 
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "out":
                            // XmlConvert.ToUInt64 throws on text such as "-1" or "abc" and on
                            // values beyond ulong's range. The catch below then keeps the raw text
                            // in xtraProperty under the FirstCharUpper form of the attribute name.
                            this.@out = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rin":
                            this.rin = System.Xml.XmlConvert.ToUInt64(r.Value);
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

                        case "type":
                            this.type = r.Value;
                            break;

                        case "units":
                            this.units = r.Value;
                            break;

                        // Unknown attributes are kept rather than dropped, so WriteXml can emit
                        // them again when the option or bit 8 allows it.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                
            }
    
            // A self-closing element has no content or end tag. Entering the loop would read nodes
            // that belong to the enclosing element.
            if (empty_tag)
                return;

            // Each child's LoadFromXml consumes its own subtree, including its end tag. The first
            // EndElement seen at this level is therefore this element's own closing tag.
            while (r.Read()) 
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
            
                if (r.NodeType == XmlNodeType.Element) 
                {
                    // The child is added to the list before it loads. If its load throws partway,
                    // it stays in the list partly filled.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion ~ManagedObject Members

        #region Static helper functions
            /// <summary>
            /// Crete unique name using the key values
            /// </summary>
            /// <param name="type">
            /// Value need to be one of 
            /// <list>
            /// <item>NetworkIfStats.TYPE_BROADCAST</item>
            /// <item>NetworkIfStats.TYPE_GENERIC</item>
            /// <item>NetworkIfStats.TYPE_MULTICAST</item>
            /// <item>NetworkIfStats.TYPE_TOTAL</item>
            /// <item>NetworkIfStats.TYPE_UNICAST</item>
            /// </list>
            /// </param> 
            /// <param name="units">
            /// Value need to be one of 
            /// <list>
            /// <item>NetworkIfStats.UNITS_OCTETS</item>
            /// <item>NetworkIfStats.UNITS_PACKETS</item>
            /// <item>NetworkIfStats.UNITS_RAW</item>
            /// </list>
            /// </param> 
            public static string MakeRn(string type, string units)
            {
                // string.Format turns a null argument into an empty string, so MakeRn(null, "raw")
                // gives "if-stat--raw". MakeRn(TYPE_TOTAL, UNITS_OCTETS) gives
                // "if-stat-total-octets".
                return string.Format("if-stat-{0}-{1}", type, units);
            }

        #endregion ~Static helper functions

    }
}

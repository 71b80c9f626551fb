/*
 * Holds one managed object with a writable ring size and read-only count, sacl, dn, rn and status,
 * and converts it to and from an XML element named adaptorFcRecvQueueProfile. Setters record each
 * change as a bit in dirtyMask0, and WriteXml tests those bits so that a DirtyOnly write emits
 * only the changed attributes, while other options emit them all. LoadFromXml assigns fields
 * straight from attributes without touching the mask, keeps unknown or unparsable attributes in
 * xtraProperty, and builds child objects through ClassFactory. The static constructor describes
 * each property's type, access and allowed values and gathers them into Meta under the relative
 * name fc-rcv-q.
 */
namespace Calranex.Fenvezo {
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    public class AdaptorFcRecvQueueProfile : FenvezoManagedObject {
        
        /// <summary>
        /// Bit 0x10 of dirtyMask0 marks ChildAction as changed; bits 1, 2, 4 and 8 are tested as
        /// plain numbers in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION  = 0x10;
        
        /// <summary>
        /// Bit 0x20 marks RingSize as changed; RingSize is the only public setter in this class
        /// that sets a bit.
        /// </summary>
        private const uint FLD_MASK0_RINGSIZE     = 0x20;
        
        //Bitmask that indicates which properties have been set and should be included in the controller request.
        private const uint FLD_MASK0              = 0x3f;
        
        /// <summary>
        /// Built once in the static constructor and listed together in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta CountMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta RingSizeMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        private string childAction;
        
        /// <summary>
        /// There is no setter, so count only changes when LoadFromXml reads a count attribute.
        /// </summary>
        private ushort count;
        
        private ushort ringSize;
        
        private string sacl;
        
        /// <summary>
        /// Meta receives its own array with the same four names, so editing this array does not
        /// change Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "ls-config-policy",
                "ls-server-policy",
                "ls-storage"};
        
        public override void MarkDirty() {
            // 0x3f is 0x01|0x02|0x04|0x08|0x10|0x20, so this assignment marks all six tracked
            // items at once and a following DirtyOnly write emits dn, rn, status, extra
            // properties, childAction and ringSize.
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                // OR keeps bits already set, so after setting both ChildAction and RingSize the
                // mask holds at least 0x30.
                this.dirtyMask0 = ((uint)(this.dirtyMask0 | FLD_MASK0_CHILDACTION));
                this.childAction = value;
            }
        }
        
        public ushort Count {
            get {
                return this.count;
            }
        }
        
        public ushort RingSize {
            get {
                return this.ringSize;
            }
            set {
                // Example: setting RingSize to 100 sets bit 0x20, and a later DirtyOnly write
                // includes ringSize="100". The value is not checked here against the 64-128 range
                // in RingSizeMeta.
                this.dirtyMask0 = ((uint)(this.dirtyMask0 | FLD_MASK0_RINGSIZE));
                this.ringSize = value;
            }
        }
        
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// This function Adds "child" object as child of AdaptorFcRecvQueueProfile object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// This method writes XML representation of AdaptorFcRecvQueueProfile class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Supplies the fixed element name so both overloads share one attribute layout.
            this.WriteXml(w, "adaptorFcRecvQueueProfile", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // When IsDirty() is false under DirtyOnly, not even an empty element is written.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;
            w.WriteStartElement(localName);
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);
            // count and sacl have no dirty bit, so they are written only when option is All and
            // never in DirtyOnly output.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("count", XmlConvert.ToString(count));

            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 1) != 0))
                w.WriteAttributeString("dn", dn);
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_RINGSIZE) != 0))
                w.WriteAttributeString("ringSize", XmlConvert.ToString(ringSize));
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 2) != 0))
                w.WriteAttributeString("rn", rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 4) != 0))
                w.WriteAttributeString("status", status);
            // The single bit 8 covers every extra property together; keys are written with the
            // first character lowered, undoing the upper-casing done in LoadFromXml.
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 8) != 0))
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            // Child elements go inside this element, before its end tag, and get the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        ///     Loads the object from XML string representation.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null) {
            // Captured before moving to attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element; for a self-closing element the child
            // loop below must be skipped.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            // Fields are set directly rather than through the setters, so loading
                            // leaves dirtyMask0 as it was.
                            this.childAction = r.Value;
                            break;
                        case "count":
                            // XmlConvert.ToUInt16 throws on text such as "abc" or "70000" (above
                            // 65535); the catch then stores the raw text as extra property "Count"
                            // and count keeps its previous value.
                            this.count = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ringSize":
                            this.ringSize = XmlConvert.ToUInt16(r.Value);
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
                            // An unknown attribute such as "foo" is stored under "Foo" and written
                            // back as "foo".
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmptyElement) return;
            // Each child element is created from its name, added to child, and loads itself; this
            // relies on the child's LoadFromXml reading through its own end tag, otherwise that
            // end tag would stop this loop early.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if (r.NodeType == XmlNodeType.Element) {
                    UcsBase cr = ClassFactory.CreateObject(r.Name);
                    this.child.Add(cr);
                    cr.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn() {
            // Same value as the relative name passed to Meta in the static constructor.
            return "fc-rcv-q";
        }
        
        static AdaptorFcRecvQueueProfile() {
            // Read-only with allowed range "1-1", so 1 is the only value the range permits.
            CountMeta = new UcsPropertyMeta("Count", "count", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly
                , null, null, null, new string[] {
                        }, new string[] {
                            "1-1"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly
                , 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Read-write, with allowed values 64 through 128.
            RingSizeMeta = new UcsPropertyMeta("RingSize", "ringSize", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite
                , null, null, null, new string[] {
                        }, new string[] {
                            "64-128"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly
                , 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Accepts up to five comma-separated words from none, del, mod, addchild and cascade,
            // e.g. "del,mod"; it uses a different version constant from the other properties.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly
                , null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Read-write; accepts up to four comma-separated words from removed, created, modified
            // and deleted, e.g. "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite
                , null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // The object-level access here is ReadOnly, while each property descriptor carries its
            // own access type.
            Meta = new UcsMoMeta("AdaptorFcRecvQueueProfile", "adaptorFcRecvQueueProfile", "fc-rcv-q", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly
                , new string[] {
                    }, new string[] {
                        "admin", 
                        "ls-config-policy", 
                        "ls-server-policy", 
                        "ls-storage"}, new UcsPropertyMeta[] {
                        CountMeta, 
                        DnMeta, 
                        RingSizeMeta, 
                        RnMeta, 
                        SaclMeta, 
                        StatusMeta});
        }
    }
}

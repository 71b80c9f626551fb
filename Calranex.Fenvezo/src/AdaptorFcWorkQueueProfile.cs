/*
 * Holds one managed object with a writable ring size and read-only count, sacl, dn, rn and status,
 * and reads and writes it as an XML element named adaptorFcWorkQueueProfile. Each setter ORs a bit
 * into dirtyMask0, and WriteXml consults those bits so DirtyOnly output carries just the changed
 * attributes while other options carry every one. LoadFromXml copies attribute values into fields
 * without marking them dirty, parks unknown or badly formatted attributes in xtraProperty, and
 * loads nested elements as children through ClassFactory. The static constructor records the type,
 * access and permitted values of every property and collects them into Meta with relative name
 * fc-work-q.
 */
namespace Calranex.Fenvezo {
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    public class AdaptorFcWorkQueueProfile : FenvezoManagedObject {
        
        /// <summary>
        /// Bit 0x10 stands for ChildAction; WriteXml uses the literal bits 1, 2, 4 and 8 for dn,
        /// rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION  = 0x10;
        
        /// <summary>
        /// Bit 0x20 stands for RingSize, the only public setter in this class that marks anything
        /// dirty.
        /// </summary>
        private const uint FLD_MASK0_RINGSIZE     = 0x20;
        
        //Bitmask that indicates which properties have been set and should be included in the controller request.
        private const uint FLD_MASK0              = 0x3f;
        
        /// <summary>
        /// Filled once by the static constructor and all referenced by Meta.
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
        /// Without a setter, count is changed only by LoadFromXml reading a count attribute.
        /// </summary>
        private ushort count;
        
        private ushort ringSize;
        
        private string sacl;
        
        /// <summary>
        /// Meta gets a separate array holding the same four names, so changes to this one do not
        /// reach Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "ls-config-policy",
                "ls-server-policy",
                "ls-storage"};
        
        public override void MarkDirty() {
            // Assigns rather than ORs 0x3f, the union of bits 0x01 through 0x20, so every tracked
            // item becomes dirty for the next DirtyOnly write.
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                // Earlier bits survive the OR; setting RingSize and then ChildAction leaves both
                // 0x20 and 0x10 set.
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
                // Example: assigning 128 sets bit 0x20, so a DirtyOnly write then emits
                // ringSize="128". No check against the 64-128 range in RingSizeMeta happens here.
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
        /// This function Adds "child" object as child of AdaptorFcWorkQueueProfile object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Passing an object that is not a UcsBase makes the cast throw InvalidCastException.
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// This method writes XML representation of AdaptorFcWorkQueueProfile class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Both overloads produce the same attributes; this one only fixes the element name.
            this.WriteXml(w, "adaptorFcWorkQueueProfile", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // Under DirtyOnly with IsDirty() false, the method returns before writing any element.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;
            w.WriteStartElement(localName);
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);
            // Having no dirty bit, count and sacl appear only when option is All, never in
            // DirtyOnly output.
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
            // Bit 8 governs all extra properties as a group; each key's first character is lowered
            // on output, reversing the upper-casing from LoadFromXml.
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 8) != 0))
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            // Children are nested inside this element and written with the same option before the
            // end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        ///     Loads the object from XML string representation.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null) {
            // Must be read while the reader is still on the element, since on an attribute node
            // IsEmptyElement no longer reports the element; a self-closing element has no children
            // to read.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            // Writing to fields rather than setters keeps loaded values from being
                            // marked dirty.
                            this.childAction = r.Value;
                            break;
                        case "count":
                            // A value like "-1" or "65536" makes XmlConvert.ToUInt16 throw; the
                            // catch then keeps the text as extra property "Count" and count is
                            // unchanged.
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
                            // Names outside the known set are stored with an upper-cased first
                            // letter, e.g. "queueId" becomes "QueueId".
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmptyElement) return;
            // Every child element becomes an object from ClassFactory, joins child, and loads
            // itself; the loop assumes the child's LoadFromXml consumes through its own end tag,
            // or that end tag would end this loop.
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
            // Matches the relative name given to Meta below.
            return "fc-work-q";
        }
        
        static AdaptorFcWorkQueueProfile() {
            // Read-only, with "1-1" as its only allowed range.
            CountMeta = new UcsPropertyMeta("Count", "count", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly
                , null, null, null, new string[] {
                        }, new string[] {
                            "1-1"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly
                , 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Read-write, limited to values from 64 to 128.
            RingSizeMeta = new UcsPropertyMeta("RingSize", "ringSize", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite
                , null, null, null, new string[] {
                        }, new string[] {
                            "64-128"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly
                , 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Up to five comma-separated words from none, del, mod, addchild and cascade, e.g.
            // "cascade"; tied to a different version constant from the rest.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly
                , null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Read-write, up to four comma-separated words from removed, created, modified and
            // deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite
                , null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Access at object level is ReadOnly, while each property descriptor above carries its
            // own access type.
            Meta = new UcsMoMeta("AdaptorFcWorkQueueProfile", "adaptorFcWorkQueueProfile", "fc-work-q", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly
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

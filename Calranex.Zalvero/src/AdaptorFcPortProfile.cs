/*
 * Models one fc-port managed object and moves it to and from XML. Besides dn, rn and status it
 * holds three unsigned values: IoThrottleCount, LunQueueDepth and LunsPerTarget. LoadFromXml
 * copies attributes straight into fields and recursively builds child objects through
 * ClassFactory. WriteXml emits the same attributes, then any extra attributes, then the children.
 * Public setters record each change as a bit in the inherited dirtyMask0, which WriteXml reads
 * under WriteXmlOption.DirtyOnly so it sends only changed attributes, and MarkDirty sets every bit
 * at once. Static UcsPropertyMeta and UcsMoMeta fields hold the descriptors the framework reads,
 * including versions and value ranges written as strings.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    using System.Xml;

    public class AdaptorFcPortProfile : ZalveroManagedObject {
        #region FIELD MASK CONST
         /// <summary>
         /// Bits 0x1, 0x2, 0x4 and 0x8 of dirtyMask0 are tested with literals in WriteXml for dn,
         /// rn, status and the extra attributes, so the per-property bits start at 0x10.
         /// </summary>
         const uint FLD_MASK0_IOTHROTTLECOUNT = 0x10;
        const uint FLD_MASK0_LUNQUEUEDEPTH = 0x20;
        const uint FLD_MASK0_LUNSPERTARGET = 0x40;
        /// <summary>
        /// 0x7F is the union of all seven bits this class tests: 0x1|0x2|0x4|0x8|0x10|0x20|0x40.
        /// MarkDirty assigns it so every attribute passes the DirtyOnly checks, and a new property
        /// bit must be added here as well.
        /// </summary>
        const uint FLD_MASK0 = 0x7F;
        #endregion

        #region META INFORMATION
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn",
                                                                   "dn",
                                                                   typeof(string),
                                                                   _VersionMeta.Version151f,
                                                                   UcsPropertyMeta.AccessType.ReadWrite,
                                                                   0,255,
                                                                   null,
                                                                   new string[] {},
                                                                   new string[] {"0-4294967295"});
        /// <summary>
        /// The 1-1024 string is metadata only; the IoThrottleCount setter stores any uint without
        /// comparing it to this range.
        /// </summary>
        public static readonly UcsPropertyMeta IoThrottleCountMeta = new UcsPropertyMeta("IoThrottleCount",
                                                                                "ioThrottleCount",
                                                                                typeof(uint),
                                                                                _VersionMeta.Version151f,
                                                                                UcsPropertyMeta.AccessType.ReadWrite,
                                                                                null,
                                                                                null,
                                                                                null,
                                                                                new string[] {},
                                                                                new string[] {"1-1024"});
        /// <summary>
        /// Carries _VersionMeta.Version2013e, while the other properties of this class carry
        /// Version151f.
        /// </summary>
        public static readonly UcsPropertyMeta LunQueueDepthMeta = new UcsPropertyMeta("LunQueueDepth",
                                                                              "lunQueueDepth",
                                                                              typeof(uint),
                                                                              _VersionMeta.Version2013e,
                                                                              UcsPropertyMeta.AccessType.ReadWrite,
                                                                              null,
                                                                              null,
                                                                              null,
                                                                              new string[] {},
                                                                              new string[] {"1-254"});
        public static readonly UcsPropertyMeta LunsPerTargetMeta = new UcsPropertyMeta("LunsPerTarget",
                                                                              "lunsPerTarget",
                                                                              typeof(uint),
                                                                              _VersionMeta.Version151f,
                                                                              UcsPropertyMeta.AccessType.ReadWrite,
                                                                              null,
                                                                              null,
                                                                              null,
                                                                              new string[] {},
                                                                              new string[] {"1-1024"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn",
                                                                   "rn",
                                                                   typeof(string),
                                                                   _VersionMeta.Version151f,
                                                                   UcsPropertyMeta.AccessType.ReadWrite,
                                                                   0,255,
                                                                   null,
                                                                   new string[] {},
                                                                   new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status",
                                                                       "status",
                                                                       typeof(string),
                                                                       _VersionMeta.Version151f,
                                                                       UcsPropertyMeta.AccessType.ReadWrite,
                                                                       null,
                                                                       null,
                                                                       null,
                                                                       new string[] { "", "created", "deleted", "modified", "removed" },
                                                                       new string[] {"0-4294967295"});
        #endregion

        #region VersionMeta
        /// <summary>
        /// The third argument, fc-port, is the same text MakeRn returns, and the array lists all
        /// six property descriptors declared above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcPortProfile",
                                                     "adaptorFcPortProfile",
                                                     "fc-port",
                                                     _VersionMeta.Version151f,
                                                     UcsMoMeta.AccessType.ReadWrite, new string[] {},
                                                     new string[] {"admin", "read-only", "user"},
                                                     new UcsPropertyMeta[] { DnMeta, IoThrottleCountMeta, LunQueueDepthMeta, LunsPerTargetMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Exposes the Meta of AdaptorFcPortProfileModular rather than a descriptor built in this
        /// class.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = Calranex.Zalvero.AdaptorFcPortProfileModular.Meta;
        #endregion

        #region ManagedObject Members
        #region Mutators
        /// <summary>
        /// Appends to the inherited child list that WriteXml hands to childWriteXml; the cast
        /// throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal) {
            WriteXml(w, "adaptorFcPortProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal) {
            
            // In DirtyOnly mode an object with no recorded change writes nothing, not even an
            // empty element, so its children are skipped too.
            if((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction is written only in Normal mode; DirtyOnly and any other option leave it
            // out.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("childAction", this.childAction);
            // Each attribute uses the same test: it is written unless the mode is DirtyOnly, and
            // then only if its bit is set. With dirtyMask0 at 0 and then LunsPerTarget = 8, the
            // mask is 0x40, so a DirtyOnly write emits lunsPerTarget="8" and skips dn, rn, status
            // and the other values.
            if( (option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x1u) != 0) ) { w.WriteAttributeString("dn", dn); }
                    // XmlConvert.ToString gives culture-independent decimal text that the
                    // XmlConvert.ToUInt32 calls in LoadFromXml can read back.
                    if((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_IOTHROTTLECOUNT)) != 0))
                   { w.WriteAttributeString("ioThrottleCount", System.Xml.XmlConvert.ToString((uint)this.ioThrottleCount)); } 
                    if((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_LUNQUEUEDEPTH)) != 0))
                   { w.WriteAttributeString("lunQueueDepth", System.Xml.XmlConvert.ToString((uint)this.lunQueueDepth)); } 
                    if((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_LUNSPERTARGET)) != 0))
                   { w.WriteAttributeString("lunsPerTarget", System.Xml.XmlConvert.ToString((uint)this.lunsPerTarget)); } 
            if( (option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x2u) != 0) ) { w.WriteAttributeString("rn", rn); }
            if( (option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x4u) != 0) ) { w.WriteAttributeString("status", status); }

            // Bit 0x8 guards all extra attributes as one group. LoadFromXml stored their names
            // with the first letter raised, and lowering it here turns key FooBar back into
            // attribute fooBar.
            if( (option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x8u) != 0) ) {
            foreach (string xmlAttribute in xtraProperty.Keys)
            {
              w.WriteAttributeString(CoreUtils.FirstCharLower(xmlAttribute), xtraProperty[xmlAttribute]);
            }
            }


            // Children go inside this element after every attribute, because XmlWriter rejects
            // attributes once element content has started.
            this.childWriteXml(w, option);
           w.WriteEndElement();
        }
        #endregion

        #region Inherited methods
        /// <summary>
        /// Replaces any earlier mask with exactly 0x7F rather than adding bits to it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0; 
        }
        #endregion

        #region Loader
        /// <summary>
        /// Expects the reader on this object's start element. Attribute values go into the fields
        /// directly, bypassing the setters, so loading leaves dirtyMask0 unchanged.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // Must be read before moving to the attributes, because IsEmptyElement reports false
            // once the reader is on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            UcsBase ccmo;
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch( r.Name )
                    {
                        case "childAction": this.childAction = r.Value; break ;
                        case "dn": this.dn = r.Value; break ;
                        // A value ToUInt32 rejects, such as "abc", "-1" or the overflowing
                        // "4294967296", throws, and the catch block then stores it as an extra
                        // property instead of in ioThrottleCount.
                        case "ioThrottleCount": this.ioThrottleCount = System.Xml.XmlConvert.ToUInt32(r.Value); break ;
                        case "lunQueueDepth": this.lunQueueDepth = System.Xml.XmlConvert.ToUInt32(r.Value); break ;
                        case "lunsPerTarget": this.lunsPerTarget = System.Xml.XmlConvert.ToUInt32(r.Value); break ;
                        case "rn": this.rn = r.Value; break ;
                        case "status": this.status = r.Value; break ;
                        
                        default:
                            // Unknown attributes are kept with the first letter of the name
                            // upper-cased, e.g. fooBar becomes the key FooBar.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so the child loop must not
            // run.
            if (isEmpty) return;

            while (r.Read()) {
                // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
                // at this level closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) {
                    // Without a handle the factory gets default(ModelType); with one, the handle
                    // must be a ZalveroHandle or the cast throws.
                    ccmo= ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : default(ModelType));
                    this.child.Add(ccmo);
                    // The child reads from the same reader and leaves it past the child's own end,
                    // so this loop continues with the next sibling.
                    ccmo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// The relative name has no variable part, so every instance gets the rn fc-port.
        /// </summary>
        public static string MakeRn() {
            return string.Format("fc-port");
        }
        #endregion
        #endregion

        #region Property Members
        /// <summary>
        /// Set only by LoadFromXml, since ChildAction has no setter; WriteXml echoes it in Normal
        /// mode.
        /// </summary>
        private string childAction;
        private uint ioThrottleCount;
        private uint lunQueueDepth;
        private uint lunsPerTarget;
        #region Get and Set Methods
        protected internal string ChildAction {
            get{ return this.childAction; }
        }
        public uint IoThrottleCount {
            get { return this.ioThrottleCount; }
            // Sets bit 0x10 even when the new value equals the old one.
            set { this.ioThrottleCount = value; dirtyMask0 |= FLD_MASK0_IOTHROTTLECOUNT; }
        }
        public uint LunQueueDepth {
            get { return this.lunQueueDepth; }
            set { this.lunQueueDepth = value; dirtyMask0 |= FLD_MASK0_LUNQUEUEDEPTH; }
        }
        public uint LunsPerTarget {
            get { return this.lunsPerTarget; }
            set { this.lunsPerTarget = value; dirtyMask0 |= FLD_MASK0_LUNSPERTARGET; }
        }
        #endregion

        #region Access Privilege
        /// <summary>
        /// Holds the same three roles as Meta, listed in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { 
            "admin", 
            "user", 
            "read-only"
        };
    #endregion
    #endregion

    }
}

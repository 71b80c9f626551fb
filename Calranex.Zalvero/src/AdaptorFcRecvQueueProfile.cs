/*
 * Models an fc-rcv-q managed object whose one tunable value is RingSize, alongside dn, rn and
 * status, and converts it to and from XML. LoadFromXml copies attributes into fields and
 * recursively creates child objects through ClassFactory. WriteXml writes the attributes, then the
 * extra attributes, then the children. The RingSize setter sets a bit in the inherited dirtyMask0;
 * WriteXml in DirtyOnly mode emits only attributes whose bit is set, and MarkDirty sets all of
 * them.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    using System.Xml;

    public class AdaptorFcRecvQueueProfile : ZalveroManagedObject {
        #region FIELD MASK CONST
         /// <summary>
         /// WriteXml tests bits 0x1 to 0x8 for dn, rn, status and the extra attributes, leaving
         /// 0x10 as the first free bit, which goes to RingSize.
         /// </summary>
         const uint FLD_MASK0_RINGSIZE = 0x10;
        /// <summary>
        /// 0x1F = 0x1|0x2|0x4|0x8|0x10, every bit this class tests. A new property needs a bit of
        /// its own here.
        /// </summary>
        const uint FLD_MASK0 = 0x1F;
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
        /// The 64-128 range is recorded only as a string; the RingSize setter accepts any uint,
        /// such as 0 or 500.
        /// </summary>
        public static readonly UcsPropertyMeta RingSizeMeta = new UcsPropertyMeta("RingSize",
                                                                         "ringSize",
                                                                         typeof(uint),
                                                                         _VersionMeta.Version151f,
                                                                         UcsPropertyMeta.AccessType.ReadWrite,
                                                                         null,
                                                                         null,
                                                                         null,
                                                                         new string[] {},
                                                                         new string[] {"64-128"});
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
        /// The rn text fc-rcv-q is the same string MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcRecvQueueProfile",
                                                     "adaptorFcRecvQueueProfile",
                                                     "fc-rcv-q",
                                                     _VersionMeta.Version151f,
                                                     UcsMoMeta.AccessType.ReadWrite, new string[] {},
                                                     new string[] {"admin", "read-only", "user"},
                                                     new UcsPropertyMeta[] { DnMeta, RingSizeMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Points at the descriptor of AdaptorFcRecvQueueProfileModular instead of building one
        /// here.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = Calranex.Zalvero.AdaptorFcRecvQueueProfileModular.Meta;
        #endregion

        #region ManagedObject Members
        #region Mutators
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal) {
            WriteXml(w, "adaptorFcRecvQueueProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal) {
            
            // A clean object writes no element at all in DirtyOnly mode, and so none of its
            // children either.
            if((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Only Normal mode writes childAction.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("childAction", this.childAction);
            if( (option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x1u) != 0) ) { w.WriteAttributeString("dn", dn); }
                    // With dirtyMask0 at 0, setting RingSize = 96 makes it 0x10, so a DirtyOnly
                    // write gives ringSize="96" and no dn, rn or status.
                    if((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_RINGSIZE)) != 0))
                   { w.WriteAttributeString("ringSize", System.Xml.XmlConvert.ToString((uint)this.ringSize)); } 
            if( (option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x2u) != 0) ) { w.WriteAttributeString("rn", rn); }
            if( (option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x4u) != 0) ) { w.WriteAttributeString("status", status); }

            // Extra attributes share the single bit 0x8. Their keys were raised by LoadFromXml,
            // and FirstCharLower restores the original attribute names.
            if( (option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x8u) != 0) ) {
            foreach (string xmlAttribute in xtraProperty.Keys)
            {
              w.WriteAttributeString(CoreUtils.FirstCharLower(xmlAttribute), xtraProperty[xmlAttribute]);
            }
            }


            // Children come after all attributes, because XmlWriter cannot add attributes once
            // content has been written.
            this.childWriteXml(w, option);
           w.WriteEndElement();
        }
        #endregion

        #region Inherited methods
        /// <summary>
        /// Assigns 0x1F outright, overwriting any previous bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0; 
        }
        #endregion

        #region Loader
        /// <summary>
        /// Fields are assigned directly rather than through RingSize, so a freshly loaded object is
        /// not marked dirty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // Captured first because IsEmptyElement is false while the reader sits on an
            // attribute.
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
                        // Text that ToUInt32 cannot parse, or that exceeds 4294967295, throws; the
                        // catch keeps it in xtraProperty under the key RingSize, and ringSize
                        // keeps its prior value.
                        case "ringSize": this.ringSize = System.Xml.XmlConvert.ToUInt32(r.Value); break ;
                        case "rn": this.rn = r.Value; break ;
                        case "status": this.status = r.Value; break ;
                        
                        default:
                            // Attribute names not listed above are saved with a capital first
                            // letter, e.g. fooBar as FooBar.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element ends here, with nothing left to read.
            if (isEmpty) return;

            while (r.Read()) {
                // Nested children consume their own end tags, so an EndElement at this level is
                // this element's own end.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) {
                    // A non-null handle must be a ZalveroHandle for the cast; a null handle leads
                    // to default(ModelType).
                    ccmo= ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : default(ModelType));
                    this.child.Add(ccmo);
                    ccmo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// The result is always fc-rcv-q, whatever the instance.
        /// </summary>
        public static string MakeRn() {
            return string.Format("fc-rcv-q");
        }
        #endregion
        #endregion

        #region Property Members
        /// <summary>
        /// Filled only by LoadFromXml and written back only in Normal mode.
        /// </summary>
        private string childAction;
        private uint ringSize;
        #region Get and Set Methods
        protected internal string ChildAction {
            get{ return this.childAction; }
        }
        public uint RingSize {
            get { return this.ringSize; }
            // Marks bit 0x10 even when the value is unchanged.
            set { this.ringSize = value; dirtyMask0 |= FLD_MASK0_RINGSIZE; }
        }
        #endregion

        #region Access Privilege
        public static string[] AccessPrivilege = new string[] { 
            "admin", 
            "user", 
            "read-only"
        };
    #endregion
    #endregion

    }
}

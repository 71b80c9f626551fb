/*
 * Models an fc-work-q managed object that carries a RingSize value plus dn, rn and status, and
 * serialises it to and from XML. LoadFromXml fills fields from attributes and builds child objects
 * recursively through ClassFactory. WriteXml writes attributes, extra attributes and children in
 * that order. The RingSize setter flags its change in the inherited dirtyMask0, so WriteXml in
 * DirtyOnly mode can skip unchanged attributes, and MarkDirty flags everything.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    using System.Xml;

    public class AdaptorFcWorkQueueProfile : ZalveroManagedObject {
        #region FIELD MASK CONST
         /// <summary>
         /// Bits 0x1, 0x2, 0x4 and 0x8 belong to dn, rn, status and the extra attributes in
         /// WriteXml, so RingSize takes 0x10.
         /// </summary>
         const uint FLD_MASK0_RINGSIZE = 0x10;
        /// <summary>
        /// 0x1F covers 0x1 through 0x10, all five bits WriteXml tests for this class.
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
        /// The RingSize setter does not enforce 64-128; the range exists here only as text.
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
        /// fc-work-q here matches the text MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcWorkQueueProfile",
                                                     "adaptorFcWorkQueueProfile",
                                                     "fc-work-q",
                                                     _VersionMeta.Version151f,
                                                     UcsMoMeta.AccessType.ReadWrite, new string[] {},
                                                     new string[] {"admin", "read-only", "user"},
                                                     new UcsPropertyMeta[] { DnMeta, RingSizeMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Reuses the descriptor of AdaptorFcWorkQueueProfileModular.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = Calranex.Zalvero.AdaptorFcWorkQueueProfileModular.Meta;
        #endregion

        #region ManagedObject Members
        #region Mutators
        /// <summary>
        /// Throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal) {
            WriteXml(w, "adaptorFcWorkQueueProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal) {
            
            // With DirtyOnly and no dirty state, the method returns before writing any element, so
            // its children are skipped too.
            if((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction appears only in Normal mode output.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("childAction", this.childAction);
            if( (option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x1u) != 0) ) { w.WriteAttributeString("dn", dn); }
                    // After clearing to 0 and setting RingSize = 100, dirtyMask0 is 0x10 and a
                    // DirtyOnly write carries only ringSize="100".
                    if((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_RINGSIZE)) != 0))
                   { w.WriteAttributeString("ringSize", System.Xml.XmlConvert.ToString((uint)this.ringSize)); } 
            if( (option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x2u) != 0) ) { w.WriteAttributeString("rn", rn); }
            if( (option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x4u) != 0) ) { w.WriteAttributeString("status", status); }

            // One bit, 0x8, decides whether all extra attributes are written. Their names come
            // back with a lower-case first letter, matching how LoadFromXml raised them.
            if( (option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x8u) != 0) ) {
            foreach (string xmlAttribute in xtraProperty.Keys)
            {
              w.WriteAttributeString(CoreUtils.FirstCharLower(xmlAttribute), xtraProperty[xmlAttribute]);
            }
            }


            // Attributes must all precede this call, since XmlWriter refuses attributes after
            // child content.
            this.childWriteXml(w, option);
           w.WriteEndElement();
        }
        #endregion

        #region Inherited methods
        /// <summary>
        /// Overwrites the mask with 0x1F instead of adding to it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0; 
        }
        #endregion

        #region Loader
        /// <summary>
        /// Loading writes fields directly, not through RingSize, so the object is not marked dirty
        /// afterwards.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // Read before MoveToNextAttribute, because on an attribute node IsEmptyElement is
            // false.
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
                        // A non-numeric, negative or overflowing value throws, and the catch
                        // records it in xtraProperty as RingSize while ringSize stays unchanged.
                        case "ringSize": this.ringSize = System.Xml.XmlConvert.ToUInt32(r.Value); break ;
                        case "rn": this.rn = r.Value; break ;
                        case "status": this.status = r.Value; break ;
                        
                        default:
                            // Unrecognised attributes are kept under a name with a capital first
                            // letter.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content to read.
            if (isEmpty) return;

            while (r.Read()) {
                // Each child's LoadFromXml consumes its own end tag, so this EndElement is this
                // element's own.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) {
                    // The cast requires a ZalveroHandle when a handle is given; a null handle
                    // gives default(ModelType).
                    ccmo= ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : default(ModelType));
                    this.child.Add(ccmo);
                    ccmo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// The rn has no variable part, so every instance gets fc-work-q.
        /// </summary>
        public static string MakeRn() {
            return string.Format("fc-work-q");
        }
        #endregion
        #endregion

        #region Property Members
        /// <summary>
        /// Set only when loading, because ChildAction has no setter.
        /// </summary>
        private string childAction;
        private uint ringSize;
        #region Get and Set Methods
        protected internal string ChildAction {
            get{ return this.childAction; }
        }
        public uint RingSize {
            get { return this.ringSize; }
            // Sets bit 0x10 on every assignment, even when the value is the same.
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

/*
 * Holds an enable flag and three unsigned counts and moves them to and from XML with per-field
 * dirty tracking. Each setter ORs its own bit into dirtyMask0, and DirtyOnly writes test those
 * bits so that only changed attributes are emitted. The four low bits are tested for dn, rn,
 * status and the extra properties, and are set here only by MarkDirty. LoadFromXml parses the
 * counts with XmlConvert and keeps the raw text in xtraProperty when parsing fails; WriteXml then
 * writes that text back as attributes.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    using Calranex.Zalvero;

    public class IpBlocking : ZalveroManagedObject {
        /// <summary>
        /// Holds three privileges; Meta lists the same three in a different order.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "user", "read-only" };

        /// <summary>
        /// Overwrites the mask with all eight bits of FLD_MASK0, so the next DirtyOnly write emits
        /// every masked attribute and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }

        public string Description { get { return description; } }

        /// <summary>
        /// Stored as a string. The setter accepts any text and marks only bit 0x10, although
        /// EnableMeta lists yes/no and true/false spellings.
        /// </summary>
        public string Enable {
            get { return enable; }
            set { dirtyMask0 |= FLD_MASK0_ENABLE; enable = value; }
        }

        /// <summary>
        /// Marks bit 0x20. For example, starting from a mask of 0, setting FailCount = 5 and then
        /// Enable = "yes" leaves 0x30, and a DirtyOnly write then emits only enable and failCount
        /// among the masked attributes.
        /// </summary>
        public uint FailCount {
            get { return failCount; }
            set { dirtyMask0 |= FLD_MASK0_FAILCOUNT; failCount = value; }
        }

        public uint FailWindow {
            get { return failWindow; }
            set { dirtyMask0 |= FLD_MASK0_FAILWINDOW; failWindow = value; }
        }

        /// <summary>
        /// Like the other setters, this stores the value as given; the ranges for the counts appear
        /// only in the property metadata below.
        /// </summary>
        public uint PenaltyTime {
            get { return penaltyTime; }
            set { dirtyMask0 |= FLD_MASK0_PENALTYTIME; penaltyTime = value; }
        }

        public void AddChild( ManagedObject mo ) {
            child.Add(mo);
        }

        #region Constructors
        #endregion

        #region WriteXml
        public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal ) {
            // The element name ipBlocking matches the second name given to Meta.
            WriteXml( w, "ipBlocking", option );
        }

        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal ) {
            // A clean object writes nothing at all in DirtyOnly mode.
            if ( option == WriteXmlOption.DirtyOnly && !IsDirty() )
                return;
            w.WriteStartElement( localName );
            // childAction and description have no dirty bits and are written only for Normal. Each
            // masked attribute below is written for any option except DirtyOnly, and in DirtyOnly
            // only when its bit is set.
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "childAction", childAction );
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "description", description );
            // Bits 0x1, 0x2, 0x4 and 0x8 have no named constants or setters here, so within this
            // class only MarkDirty sets them.
            if ( option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1u) != 0x0 )
                w.WriteAttributeString( "dn", dn );
            if ( option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ENABLE) != 0x0 )
                w.WriteAttributeString( "enable", enable );
            // XmlConvert formats the uint with the invariant culture, matching XmlConvert.ToUInt32
            // in LoadFromXml, so the text round-trips.
            if ( option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_FAILCOUNT) != 0x0 )
                w.WriteAttributeString( "failCount", XmlConvert.ToString(failCount) );
            if ( option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_FAILWINDOW) != 0x0 )
                w.WriteAttributeString( "failWindow", XmlConvert.ToString(failWindow) );
            if ( option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PENALTYTIME) != 0x0 )
                w.WriteAttributeString( "penaltyTime", XmlConvert.ToString(penaltyTime) );
            if ( option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2u) != 0x0 )
                w.WriteAttributeString( "rn", rn );
            if ( option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4u) != 0x0 )
                w.WriteAttributeString( "status", status );
            // After the named attributes, extra properties gathered while loading are written
            // back, each key passed through CoreUtils.FirstCharLower.
            if ( option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8u) != 0x0 ) {
              foreach ( string key in xtraProperty.Keys ) { w.WriteAttributeString( CoreUtils.FirstCharLower(key),  xtraProperty[key] ); } }
            base.childWriteXml( w, option );
            w.WriteEndElement();
        }
        #endregion

        #region LoadFromXml
        public override void LoadFromXml( XmlReader r, BaseHandle handle = null ) {
            // Captured before MoveToNextAttribute, because on attribute nodes IsEmptyElement is
            // false.
            Boolean empty = r.IsEmptyElement;
            base.SetHandle( handle );
            while ( r.MoveToNextAttribute() ) {
                try {
                    switch ( r.Name ) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "description":
                            description = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "enable":
                            enable = r.Value;
                            break;
                        case "failCount":
                            // ToUInt32 throws on text such as "-1", "abc" or anything above
                            // 4294967295. The catch then stores the raw text in xtraProperty, and
                            // failCount keeps its previous value.
                            failCount = XmlConvert.ToUInt32( r.Value );
                            break;
                        case "failWindow":
                            failWindow = XmlConvert.ToUInt32( r.Value );
                            break;
                        case "penaltyTime":
                            penaltyTime = XmlConvert.ToUInt32( r.Value );
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            xtraProperty.Add( CoreUtils.FirstCharUpper( r.Name ), r.Value );
                            break;
                    }
                }
                catch ( Exception ) {
                    xtraProperty.Add( CoreUtils.FirstCharUpper( r.Name ), r.Value );
                }
            }
            // Returns here for an empty element so the loop below does not read into the parent's
            // nodes.
            if ( empty ) return;
            while ( r.Read() ) {
                if ( r.NodeType == XmlNodeType.EndElement ) break;
                if ( r.NodeType != XmlNodeType.Element ) continue;
                // A non-null handle must be an ZalveroHandle for this cast to succeed. Without a
                // handle, ModelType.NONE is passed.
                UcsBase obj = ClassFactory.CreateObject( r.Name, (ModelType)(handle==null ? ModelType.NONE : ((ZalveroHandle)handle).ModelType ) );
                // Added before loading, so a partly loaded child stays in the collection if its
                // load throws.
                child.Add( obj );
                obj.LoadFromXml( r, handle );
            }
        }
        #endregion

        #region InstanceFactoryMethodDecl
        /// <summary>
        /// Returns a fixed relative name that matches the third argument of Meta.
        /// </summary>
        public static string MakeRn() {
            return "ip-block";
        }

        #endregion

        #region ExplicitCtor
        public IpBlocking() {
        }
        #endregion

        #region Member variables
        /// <summary>
        /// Gives one bit to each settable property, above the four low bits that WriteXml tests
        /// with literals; FLD_MASK0 covers all eight.
        /// </summary>
        private const uint FLD_MASK0_ENABLE = 0x10u;
        private const uint FLD_MASK0_FAILCOUNT = 0x20u;
        private const uint FLD_MASK0_FAILWINDOW = 0x40u;
        private const uint FLD_MASK0_PENALTYTIME = 0x80u;
        private const uint FLD_MASK0 = 0x000000FFu;
        private string childAction;
        private string description;
        private string enable;
        private uint failCount;
        private uint failWindow;
        private uint penaltyTime;
        #endregion

        #region Prop meta
        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta( "Description", "description", typeof( string ), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta( "Dn", "dn", typeof( string ), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, FLD_MASK0, null, new string[]{}, new string[]{ "0-4294967295" } );
        public static readonly UcsPropertyMeta EnableMeta = new UcsPropertyMeta( "Enable", "enable", typeof( string ), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "No", "Yes", "false", "no", "true", "yes" }, new string[]{ "0-4294967295" } );
        /// <summary>
        /// The last array of each count meta gives its range: 3-10 for FailCount, 60-120 for
        /// FailWindow and 300-900 for PenaltyTime.
        /// </summary>
        public static readonly UcsPropertyMeta FailCountMeta = new UcsPropertyMeta( "FailCount", "failCount", typeof( uint ), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{ "3-10" } );
        public static readonly UcsPropertyMeta FailWindowMeta = new UcsPropertyMeta( "FailWindow", "failWindow", typeof( uint ), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{ "60-120" } );
        public static readonly UcsPropertyMeta PenaltyTimeMeta = new UcsPropertyMeta( "PenaltyTime", "penaltyTime", typeof( uint ), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{ "300-900" } );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta( "Rn", "rn", typeof( string ), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, FLD_MASK0, null, new string[]{}, new string[]{ "0-4294967295" } );
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta( "Status", "status", typeof( string ), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "", "created", "deleted", "modified", "removed" }, new string[]{ "0-4294967295" } );
        #endregion

        #region Meta
        /// <summary>
        /// Lists eight property metas. ChildAction has none, although WriteXml emits it for Normal.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta( "IpBlocking", "ipBlocking", "ip-block", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[]{}, new string[]{ "admin", "read-only", "user" }, new UcsPropertyMeta[]{ DescriptionMeta, DnMeta, EnableMeta, FailCountMeta, FailWindowMeta, PenaltyTimeMeta, RnMeta, StatusMeta }
            );

        /// <summary>
        /// Takes the Meta of IpBlockingModular, so its content depends on that class.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = IpBlockingModular.Meta;

        #endregion
    }
}

/*
 * Represents a read-only status record whose values are filled only from XML, since none of its
 * properties has a setter. LoadFromXml copies known attributes into private string fields and
 * sends unrecognised or failing attributes to xtraProperty. It then builds nested elements through
 * ClassFactory and loads each one recursively with the same handle. WriteXml emits attributes only
 * for the Normal option; in DirtyOnly mode it either skips the object entirely or writes a bare
 * element around the children. The static UcsPropertyMeta fields and the UcsMoMeta built from them
 * describe the same attributes for metadata lookups.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    using Calranex.Zalvero;

    public class IodSnapshotStatus : ZalveroManagedObject {
        /// <summary>
        /// Holds a single privilege, the same one passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "read-only" };

        /// <summary>
        /// No property in this class has a setter, so this is the only place here that changes
        /// dirtyMask0. It overwrites the mask with all four low bits of FLD_MASK0 instead of OR-ing
        /// them in, which clears any other bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is visible only inside the assembly or to derived classes, and it has no
        /// entry in the property metadata below.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public string CurrentStatus { get { return currentStatus; } }

        public string CurrentTime { get { return currentTime; } }

        public string IodImageVersion { get { return iodImageVersion; } }

        public string RemoteShareFile { get { return remoteShareFile; } }

        public string RemoteShareIp { get { return remoteShareIp; } }

        public string RemoteSharePath { get { return remoteSharePath; } }

        public string RunningTime { get { return runningTime; } }

        public string SnapshotCancelOp { get { return snapshotCancelOp; } }

        public string SnapshotReport { get { return snapshotReport; } }

        public string StartTime { get { return startTime; } }

        /// <summary>
        /// Appends without checking for duplicates, into the same collection that LoadFromXml
        /// fills.
        /// </summary>
        public void AddChild( ManagedObject mo ) {
            child.Add(mo);
        }

        #region Constructors
        #endregion

        #region WriteXml
        /// <summary>
        /// Uses the element name iodSnapshotStatus, which matches the second name given to Meta.
        /// </summary>
        public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal ) {
            WriteXml( w, "iodSnapshotStatus", option );
        }

        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal ) {
            // In DirtyOnly mode a clean object writes nothing at all, not even an empty element. A
            // dirty one gets an element with no attributes, because every attribute below is
            // written only for Normal.
            if ( option == WriteXmlOption.DirtyOnly && !IsDirty() )
                return;
            w.WriteStartElement( localName );
            // Attributes are written in alphabetical order by name; dn, rn and status come from
            // fields not declared in this class. Any option other than Normal skips every one of
            // them.
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "childAction", childAction );
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "currentStatus", currentStatus );
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "currentTime", currentTime );
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "dn", dn );
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "iodImageVersion", iodImageVersion );
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "remoteShareFile", remoteShareFile );
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "remoteShareIp", remoteShareIp );
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "remoteSharePath", remoteSharePath );
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "rn", rn );
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "runningTime", runningTime );
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "snapshotCancelOp", snapshotCancelOp );
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "snapshotReport", snapshotReport );
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "startTime", startTime );
            if ( option == WriteXmlOption.Normal )
                w.WriteAttributeString( "status", status );
            // Children are written before the end tag, so they nest inside this element in the
            // output.
            base.childWriteXml( w, option );
            w.WriteEndElement();
        }
        #endregion

        #region LoadFromXml
        public override void LoadFromXml( XmlReader r, BaseHandle handle = null ) {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement
            // reports false. Without this, an element like <iodSnapshotStatus/> would fall into
            // the child loop and consume the parent's nodes.
            Boolean empty = r.IsEmptyElement;
            base.SetHandle( handle );
            // Each known attribute is stored as a raw string with no conversion or check against
            // the allowed values in the metadata. Any other name goes to xtraProperty under the
            // key produced by CoreUtils.FirstCharUpper.
            while ( r.MoveToNextAttribute() ) {
                try {
                    switch ( r.Name ) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "currentStatus":
                            currentStatus = r.Value;
                            break;
                        case "currentTime":
                            currentTime = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "iodImageVersion":
                            iodImageVersion = r.Value;
                            break;
                        case "remoteShareFile":
                            remoteShareFile = r.Value;
                            break;
                        case "remoteShareIp":
                            remoteShareIp = r.Value;
                            break;
                        case "remoteSharePath":
                            remoteSharePath = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "runningTime":
                            runningTime = r.Value;
                            break;
                        case "snapshotCancelOp":
                            snapshotCancelOp = r.Value;
                            break;
                        case "snapshotReport":
                            snapshotReport = r.Value;
                            break;
                        case "startTime":
                            startTime = r.Value;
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
                    // If a case throws, the attribute is recorded in xtraProperty the same way an
                    // unknown one is.
                    xtraProperty.Add( CoreUtils.FirstCharUpper( r.Name ), r.Value );
                }
            }
            // An empty element has no children or end tag, so reading further would run into the
            // parent's following nodes.
            if ( empty ) return;
            // Text, whitespace and other non-element nodes are skipped. The loop ends at the first
            // EndElement, which is this element's own end tag as long as each child's LoadFromXml
            // stops at its own end tag as this method does.
            while ( r.Read() ) {
                if ( r.NodeType == XmlNodeType.EndElement ) break;
                if ( r.NodeType != XmlNodeType.Element ) continue;
                // With no handle, the factory is given ModelType.NONE. With a handle, the handle
                // must be an ZalveroHandle or this cast throws.
                UcsBase obj = ClassFactory.CreateObject( r.Name, (ModelType)(handle==null ? ModelType.NONE : ((ZalveroHandle)handle).ModelType ) );
                // The child is added before it is loaded, so a child whose load throws still stays
                // in the collection.
                child.Add( obj );
                obj.LoadFromXml( r, handle );
            }
        }
        #endregion

        #region InstanceFactoryMethodDecl
        /// <summary>
        /// Returns a fixed relative name, the same value passed as the third argument of Meta.
        /// </summary>
        public static string MakeRn() {
            return "snapshotStatus";
        }

        #endregion

        #region ExplicitCtor
        public IodSnapshotStatus() {
        }
        #endregion

        #region Member variables
        /// <summary>
        /// Covers the four low bits only; there are no per-field bit constants because no property
        /// has a setter.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000Fu;
        private string childAction;
        private string currentStatus;
        private string currentTime;
        private string iodImageVersion;
        private string remoteShareFile;
        private string remoteShareIp;
        private string remoteSharePath;
        private string runningTime;
        private string snapshotCancelOp;
        private string snapshotReport;
        private string startTime;
        #endregion

        #region Prop meta
        /// <summary>
        /// Every property meta here uses AccessType.ReadOnly, in line with the getter-only
        /// properties and the read-only Meta.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentStatusMeta = new UcsPropertyMeta( "CurrentStatus", "currentStatus", typeof( string ), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[]{}, new string[]{ "0-4294967295" } );
        public static readonly UcsPropertyMeta CurrentTimeMeta = new UcsPropertyMeta( "CurrentTime", "currentTime", typeof( string ), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[]{}, new string[]{ "0-4294967295" } );
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta( "Dn", "dn", typeof( string ), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[]{}, new string[]{ "0-4294967295" } );
        public static readonly UcsPropertyMeta IodImageVersionMeta = new UcsPropertyMeta( "IodImageVersion", "iodImageVersion", typeof( string ), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[]{}, new string[]{ "0-4294967295" } );
        public static readonly UcsPropertyMeta RemoteShareFileMeta = new UcsPropertyMeta( "RemoteShareFile", "remoteShareFile", typeof( string ), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[]{}, new string[]{ "0-4294967295" } );
        public static readonly UcsPropertyMeta RemoteShareIpMeta = new UcsPropertyMeta( "RemoteShareIp", "remoteShareIp", typeof( string ), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[]{}, new string[]{ "0-4294967295" } );
        public static readonly UcsPropertyMeta RemoteSharePathMeta = new UcsPropertyMeta( "RemoteSharePath", "remoteSharePath", typeof( string ), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[]{}, new string[]{ "0-4294967295" } );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta( "Rn", "rn", typeof( string ), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[]{}, new string[]{ "0-4294967295" } );
        public static readonly UcsPropertyMeta RunningTimeMeta = new UcsPropertyMeta( "RunningTime", "runningTime", typeof( string ), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[]{}, new string[]{ "0-4294967295" } );
        /// <summary>
        /// SnapshotCancelOp and SnapshotReport list allowed values that mix capitalised and
        /// lower-case yes/no with true/false spellings.
        /// </summary>
        public static readonly UcsPropertyMeta SnapshotCancelOpMeta = new UcsPropertyMeta( "SnapshotCancelOp", "snapshotCancelOp", typeof( string ), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "No", "Yes", "false", "no", "true", "yes" }, new string[]{ "0-4294967295" } );
        public static readonly UcsPropertyMeta SnapshotReportMeta = new UcsPropertyMeta( "SnapshotReport", "snapshotReport", typeof( string ), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "No", "Yes", "false", "no", "true", "yes" }, new string[]{ "0-4294967295" } );
        public static readonly UcsPropertyMeta StartTimeMeta = new UcsPropertyMeta( "StartTime", "startTime", typeof( string ), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[]{}, new string[]{ "0-4294967295" } );
        /// <summary>
        /// Status allows the empty string as well as the four change words.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta( "Status", "status", typeof( string ), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "", "created", "deleted", "modified", "removed" }, new string[]{ "0-4294967295" } );
        #endregion

        #region Meta
        /// <summary>
        /// The property list holds thirteen entries in alphabetical order. ChildAction is not among
        /// them, although WriteXml emits it for Normal.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta( "IodSnapshotStatus", "iodSnapshotStatus", "snapshotStatus", _VersionMeta.Version151x, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{ "read-only" }, new UcsPropertyMeta[]{ CurrentStatusMeta, CurrentTimeMeta, DnMeta, IodImageVersionMeta, RemoteShareFileMeta, RemoteShareIpMeta, RemoteSharePathMeta, RnMeta, RunningTimeMeta, SnapshotCancelOpMeta, SnapshotReportMeta, StartTimeMeta, StatusMeta }
            );

        /// <summary>
        /// Takes the Meta of IodSnapshotStatusModular, so its content depends on that class.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = IodSnapshotStatusModular.Meta;

        #endregion
    }
}

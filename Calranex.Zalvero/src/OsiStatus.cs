using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{ 
    /// <summary> 
    /// <para>Current OS installation status</para>
    /// </summary> 
    /// <remarks>
    /// This class refers to the ZalveroManagedObject class.
    /// <see cref="Calranex.Zalvero.ZalveroManagedObject"/><br/> 
    /// </remarks>
    public class OsiStatus : ZalveroManagedObject
    { 
        /// <summary>
        /// Every bit of this mask is set by MarkDirty, so a marked object counts as dirty as a
        /// whole rather than per field.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        
        /// <summary>
        /// Mo Meta object that contains the property meta of OsiStatus. 
        /// </summary>
        public static readonly UcsPropertyMeta CurrentStatusMeta = new UcsPropertyMeta("CurrentStatus", "currentStatus", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of OsiStatus. 
        /// </summary>
        public static readonly UcsPropertyMeta CurrentTimeMeta = new UcsPropertyMeta("CurrentTime", "currentTime", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of OsiStatus. 
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0xFF, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of OsiStatus. 
        /// </summary>
        public static readonly UcsPropertyMeta OsiCancelOpMeta = new UcsPropertyMeta("OsiCancelOp", "osiCancelOp", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{ "No", "Yes", "false", "no", "true", "yes" }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of OsiStatus. 
        /// </summary>
        public static readonly UcsPropertyMeta OsiImageVersionMeta = new UcsPropertyMeta("OsiImageVersion", "osiImageVersion", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of OsiStatus. 
        /// </summary>
        public static readonly UcsPropertyMeta OsiReportMeta = new UcsPropertyMeta("OsiReport", "osiReport", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{ "No", "Yes", "false", "no", "true", "yes" }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of OsiStatus. 
        /// </summary>
        public static readonly UcsPropertyMeta RemoteShareFileMeta = new UcsPropertyMeta("RemoteShareFile", "remoteShareFile", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of OsiStatus. 
        /// </summary>
        public static readonly UcsPropertyMeta RemoteShareIpMeta = new UcsPropertyMeta("RemoteShareIp", "remoteShareIp", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of OsiStatus. 
        /// </summary>
        public static readonly UcsPropertyMeta RemoteSharePathMeta = new UcsPropertyMeta("RemoteSharePath", "remoteSharePath", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of OsiStatus. 
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0xFF, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of OsiStatus. 
        /// </summary>
        public static readonly UcsPropertyMeta RunningTimeMeta = new UcsPropertyMeta("RunningTime", "runningTime", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of OsiStatus. 
        /// </summary>
        public static readonly UcsPropertyMeta StartTimeMeta = new UcsPropertyMeta("StartTime", "startTime", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string []{  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Mo Meta object that contains the property meta of OsiStatus. 
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string []{ "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295"});
        
        /// <summary>
        /// Mo Meta object that contains all the details of OsiStatus. 
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("OsiStatus", "osiStatus", "osiStatus", _VersionMeta.Version301c, UcsMoMeta.AccessType.Read, new string[] { }, new string[] {  "read-only" }, new UcsPropertyMeta[] { CurrentStatusMeta, CurrentTimeMeta, DnMeta, OsiCancelOpMeta, OsiImageVersionMeta, OsiReportMeta, RemoteShareFileMeta, RemoteShareIpMeta, RemoteSharePathMeta, RnMeta, RunningTimeMeta, StartTimeMeta, StatusMeta });
        /// <summary>
        /// Metadata for the modular model type, kept beside Meta so callers can pick the
        /// description that matches the connected controller.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = OsiStatusModular.Meta;
        

        /// <summary>
        /// These fields have no setters; they are filled only by LoadFromXml from the controller's
        /// attributes.
        /// </summary>
        private string childAction;
        private string currentStatus;
        private string currentTime;
        private string osiCancelOp;
        private string osiImageVersion;
        private string osiReport;
        private string remoteShareFile;
        private string remoteShareIp;
        private string remoteSharePath;
        private string runningTime;
        private string startTime;
        
        /// <summary>
        /// This member pertains to the directives available to perform over the managed object in context.
        /// </summary> 
        public static string[] AccessPrivilege = { "read-only" };
        
        /// <summary>
        /// Sets every dirty bit at once, so a later WriteXml with the Dirty option emits the
        /// element instead of skipping it.
        /// </summary>
        public override void MarkDirty()
        { 
            dirtyMask0 = FLD_MASK0; 
        }
        
        
        #region Property Accessors
        /// <summary>
        /// Internal only; it is written back out in full serialisation but is not part of the
        /// public surface.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }            
        }
                
        /// <summary>
        /// Displays the current status of OS status
        /// </summary>
        public string CurrentStatus
        {
            get { return currentStatus; }            
        }
        
        /// <summary>
        /// Displays the current time of OS installation in minutes
        /// </summary>
        public string CurrentTime
        {
            get { return currentTime; }            
        }
        
        /// <summary>
        /// Displays the result of OS Cancel install
        /// </summary>
        public string OsiCancelOp
        {
            get { return osiCancelOp; }            
        }
        
        /// <summary>
        /// Displays the current OS Image version date
        /// </summary>
        public string OsiImageVersion
        {
            get { return osiImageVersion; }            
        }
        
        /// <summary>
        /// Displays the current OS Report status
        /// </summary>
        public string OsiReport
        {
            get { return osiReport; }            
        }
        
        /// <summary>
        /// Displays the current OS remote share file name
        /// </summary>
        public string RemoteShareFile
        {
            get { return remoteShareFile; }            
        }
        
        /// <summary>
        /// Displays Current OS remote share IP
        /// </summary>
        public string RemoteShareIp
        {
            get { return remoteShareIp; }            
        }
        
        /// <summary>
        /// Displays the current OS installation remote share path
        /// </summary>
        public string RemoteSharePath
        {
            get { return remoteSharePath; }            
        }
        
        /// <summary>
        /// Displays the current OS remote share running time
        /// </summary>
        public string RunningTime
        {
            get { return runningTime; }            
        }
        
        /// <summary>
        /// Displays the current OS remote share start time
        /// </summary>
        public string StartTime
        {
            get { return startTime; }            
        }
        #endregion
        
        #region Constructors
        public OsiStatus()        
        {
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Children added here are written after this object's attributes by childWriteXml, in the
        /// order they were added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// To write the xml of the current MO
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml(w, "osiStatus", option);
        }
        
        /// <summary>
        /// To write the xml of the current MO
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = 0)
        {
            
            // With the Dirty option an unchanged object writes nothing, not even an empty element,
            // so parents only send modified subtrees.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            // Each attribute is written only for the All option; any other option produces an
            // element with no attributes of its own, since every property is read-only.
            if (option == WriteXmlOption.All)
            {
                // Attributes are written in alphabetical order of name, matching the order of the
                // metadata list.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentStatus", currentStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentTime", currentTime);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("osiCancelOp", osiCancelOp);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("osiImageVersion", osiImageVersion);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("osiReport", osiReport);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("remoteShareFile", remoteShareFile);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("remoteShareIp", remoteShareIp);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("remoteSharePath", remoteSharePath);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runningTime", runningTime);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("startTime", startTime);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children go inside this element, so they must be written before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// To load the current MO from reader 'r'
        /// </summary>
        /// <param name="r">reader</param>
        /// <param name="handle">handle of the executed command</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        { 
            // IsEmptyElement must be read before moving through the attributes, because after the
            // reader moves onto an attribute it no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored before parsing so that children created below can be given the
            // same handle.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are compared case-sensitively, so "CurrentStatus" with a
                    // capital first letter falls to the default branch.
                    switch (r.Name)
                    {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "currentStatus":
                        this.currentStatus = r.Value;
                        break;
                    case "currentTime":
                        this.currentTime = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "osiCancelOp":
                        this.osiCancelOp = r.Value;
                        break;
                    case "osiImageVersion":
                        this.osiImageVersion = r.Value;
                        break;
                    case "osiReport":
                        this.osiReport = r.Value;
                        break;
                    case "remoteShareFile":
                        this.remoteShareFile = r.Value;
                        break;
                    case "remoteShareIp":
                        this.remoteShareIp = r.Value;
                        break;
                    case "remoteSharePath":
                        this.remoteSharePath = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "runningTime":
                        this.runningTime = r.Value;
                        break;
                    case "startTime":
                        this.startTime = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    
                    default:
                        // Unknown attributes are kept under a name whose first letter is
                        // upper-cased, so a newer controller's fields are preserved and not lost.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception)
                {
                    // If storing a value throws, for example because the extra-property key
                    // already exists, the same Add is tried again; a second failure propagates out
                    // of the loop.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (empty) return;
            // Reads until this element's end tag; each nested element's LoadFromXml consumes its
            // own subtree before the loop continues.
            while (r.Read())
            { 
                //since its not empty
                if (r.NodeType == XmlNodeType.EndElement)
                return; 

                UcsBase p;
                if (r.NodeType == XmlNodeType.Element)
                {
                   // The child class is chosen by element name and by the handle's model type,
                   // which defaults to zero when no handle is given.
                   p = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : 0);
                   child.Add(p);
                   // The child is added to the list before it loads, so it stays attached even if
                   // its load fails partway.
                   p.LoadFromXml(r, handle); 
                }
            } 
        }
        
        
        #region makeRN
        /// <summary>
        /// To make MO's relative name
        /// </summary>
        public static String MakeRn()
        {
            // This object has a fixed relative name with no placeholders, so the metadata's name
            // pattern is returned unchanged.
            string format = Meta.Rn;
            return format;
           
            
        }
        #endregion
        #endregion
    }
}

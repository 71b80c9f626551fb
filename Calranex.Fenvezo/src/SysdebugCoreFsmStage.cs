/*
 * Models one read-only stage record as an XML-backed managed object and moves it between object
 * fields and XML. A static constructor builds the property and class metadata once, before any
 * instance or static member is used. LoadFromXml copies the element's attributes into fields,
 * keeps attributes it does not know or cannot convert in xtraProperty, and then builds each nested
 * element as a child object. WriteXml writes the fixed attributes only when the option is All.
 * Entries kept in xtraProperty are not written back.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    
    #region Metadata
	
    /// <summary>
    /// This is SysdebugCoreFsmStage class. 
	/// 
    /// </summary>
    public class SysdebugCoreFsmStage : FenvezoManagedObject
    {        
        #region Constructors
        #pragma warning disable 1591
        public SysdebugCoreFsmStage() 
        {
        }
        #pragma warning restore 1591
        #endregion

        #region General Methods
        /// <summary>
        /// Method to allow child objects to be added to this MO.
        /// </summary>
        /// <param name="mo"> Child Managed Object.</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast to UcsBase throws InvalidCastException if mo is a ManagedObject that does
            // not derive from UcsBase, and nothing is added in that case.
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region Properties
        public override void MarkDirty()
        {
            // This assigns the mask rather than ORing it, so any bits set earlier are replaced by
            // bits 0 to 3 (value 15).
            this.dirtyMask0 =  SysdebugCoreFsmStage.FLD_MASK0;
        }

		#region Class Datamembers
		
        /// <summary>
        /// lastUpdateTime constant ''
        /// </summary>        
        public const string LAST_UPDATE_TIME_ = "";  

        /// <summary>
        /// name constant 'DownloadBegin'
		/// 
        /// </summary>
        public const string NAME_DOWNLOAD_BEGIN = "DownloadBegin";

        /// <summary>
        /// name constant 'DownloadCopyPrimary'
		/// 
        /// </summary>
        public const string NAME_DOWNLOAD_COPY_PRIMARY = "DownloadCopyPrimary";

        /// <summary>
        /// name constant 'DownloadCopySub'
		/// 
        /// </summary>
        public const string NAME_DOWNLOAD_COPY_SUB = "DownloadCopySub";

        /// <summary>
        /// name constant 'DownloadDeletePrimary'
		/// 
        /// </summary>
        public const string NAME_DOWNLOAD_DELETE_PRIMARY = "DownloadDeletePrimary";

        /// <summary>
        /// name constant 'DownloadDeleteSub'
		/// 
        /// </summary>
        public const string NAME_DOWNLOAD_DELETE_SUB = "DownloadDeleteSub";

        /// <summary>
        /// name constant 'DownloadFail'
		/// 
        /// </summary>
        public const string NAME_DOWNLOAD_FAIL = "DownloadFail";

        /// <summary>
        /// name constant 'DownloadSuccess'
		/// 
        /// </summary>
        public const string NAME_DOWNLOAD_SUCCESS = "DownloadSuccess";

        /// <summary>
        /// name constant 'nop'
		/// 
        /// </summary>
        public const string NAME_NOP = "nop";

        /// <summary>
        /// stageStatus constant 'fail'
		/// 
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";

        /// <summary>
        /// stageStatus constant 'inProgress'
		/// 
        /// </summary>
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";

        /// <summary>
        /// stageStatus constant 'nop'
		/// 
        /// </summary>
        public const string STAGE_STATUS_NOP = "nop";

        /// <summary>
        /// stageStatus constant 'pending'
		/// 
        /// </summary>
        public const string STAGE_STATUS_PENDING = "pending";

        /// <summary>
        /// stageStatus constant 'skip'
		/// 
        /// </summary>
        public const string STAGE_STATUS_SKIP = "skip";

        /// <summary>
        /// stageStatus constant 'success'
		/// 
        /// </summary>
        public const string STAGE_STATUS_SUCCESS = "success";

        /// <summary>
        /// stageStatus constant 'throttled'
		/// 
        /// </summary>
        public const string STAGE_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// Each field is set exactly once, by the static constructor below, and the runtime runs
        /// that constructor before the first instance or static member is used.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LastUpdateTimeMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OrderMeta;
        public static readonly UcsPropertyMeta RetryMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StageStatusMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege;
        
		#endregion
		
		
        #region Constructor
        static SysdebugCoreFsmStage()
        {
           // Descr is limited to 0 to 256 characters from the listed punctuation, letters and
           // digits. No separate length bounds are passed; the regex carries the limit.
           DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" } );
            
            // Dn and Rn take their limits as explicit minimum and maximum lengths (0 and 256)
            // instead of a pattern.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
            
            // The pattern accepts four digits, dash, two digits, dash, two digits, then T and a
            // colon-separated time, with an optional three-digit fraction. The empty string is
            // also listed as an allowed value, which matches LAST_UPDATE_TIME_.
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {"", }, new string[] { "0-4294967295" } );
            
            // Name is the only property with Naming access. Its allowed values are exactly the
            // eight NAME_ constants declared above, and MakeRn and the "stage-[Name]" pattern
            // build the relative name from it.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"DownloadBegin", "DownloadCopyPrimary", "DownloadCopySub", "DownloadDeletePrimary", "DownloadDeleteSub", "DownloadFail", "DownloadSuccess", "nop", }, new string[] { "0-4294967295" } );
            
            // The ushort and byte types declared for Order and Retry match the XmlConvert.ToUInt16
            // and ToByte parsing in LoadFromXml.
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
            
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
            
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
            
            // Sacl accepts up to five comma-separated words from none, del, mod, addchild and
            // cascade, for example "del,mod". Unlike the other properties, it is tagged with a
            // different version constant.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" } );
            
            // The seven allowed stageStatus values match the STAGE_STATUS_ constants one for one.
            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled", }, new string[] { "0-4294967295" } );
            
            // Status is the only ReadWrite property here. It accepts up to four comma-separated
            // words from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" } );
            
            // The class meta links the C# class name, the XML element name used by WriteXml, the
            // "stage-[Name]" relative-name pattern and all ten property metas in a fixed order.
            Meta = new UcsMoMeta("SysdebugCoreFsmStage", "sysdebugCoreFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Server, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});
            AccessPrivilege = new string[] {""};
		}
        #endregion
		
		
        #region Writer
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Passes the default element name, so callers normally get a sysdebugCoreFsmStage
            // element.
            WriteXml(w, "sysdebugCoreFsmStage", option);
            
        }
        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and a clean object, nothing is written at all, not even an
            // empty element.
            if(option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so a Dirty write of a dirty object
            // produces a bare element that holds only its children.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if(option == WriteXmlOption.All)
            {
                // XmlConvert writes numbers in the invariant culture, so an order of 3 becomes "3"
                // whatever the thread culture is.
                w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(this.order));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString(this.retry));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written with the same option inside this element, before its end tag
            // closes it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
		
		
        #region Reader
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read first, because once the reader moves onto an attribute
            // the property no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            
            // The handle is stored before the children are read, and the same handle is passed to
            // each child's LoadFromXml.
            this.SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                // Any exception from a conversion inside the switch is caught per attribute, so
                // one bad value does not stop the rest from loading.
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastUpdateTime":
                            this.lastUpdateTime = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "order":
                            // A value such as "70000" overflows UInt16 and "abc" is not a number.
                            // Either throws, and the catch below then stores the raw text in
                            // xtraProperty, leaving order unchanged.
                            this.order = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            this.retry = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "stageStatus":
                            this.stageStatus = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // An attribute name with no matching field is kept as a string entry,
                            // keyed by the name after CoreUtils.FirstCharUpper.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // This is the same store as the default branch, so both unknown and unparsable
                    // attributes end up in xtraProperty.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // A self-closing element has no content and no end tag, so the method returns here,
            // leaving the reader on the last attribute.
            if(isEmpty) return;
            
            // The first EndElement seen here is this element's own end tag, provided each child's
            // LoadFromXml stops at its own end tag as this method does.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                    
                if(r.NodeType == XmlNodeType.Element)
                {
                    // The object type is chosen from the element name. It is added to child before
                    // it loads, so it is kept even if its load throws partway.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #endregion

        #region AutoGen
        /// <summary>
        /// Creates a rn (string) from the naming proeprties.
		/// 
        /// </summary>
        public static string MakeRn(string name)
        {
            // For example, MakeRn("DownloadBegin") returns "stage-DownloadBegin", the same form as
            // the "stage-[Name]" pattern in Meta.
            return String.Format("stage-{0}", name);
        }
        
        #region Datamembers
        private string childAction;
        private string lastUpdateTime;
        private string sacl;
        public string Descr
        {	
			get {
					return this.descr;
				}
        }
        private string descr;
        /// <summary>
        /// Bits 0 to 3 give the value 15, which MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1<<0|(uint)1<<1|(uint)1<<2|(uint)1<<3;
        public string LastUpdateTime
        {	
			get {
					return this.lastUpdateTime;
				}
        }

        public string Name
        {	
			get {
					return this.name;
				}
        }
        private string name;
        public ushort Order
        {	
			get {
					return this.order;
				}
        }
        /// <summary>
        /// Range 0 to 65535, filled only from the order attribute.
        /// </summary>
        private ushort order;
        public byte Retry
        {	
			get {
					return this.retry;
				}
        }
        /// <summary>
        /// Range 0 to 255. A retry attribute above 255 lands in xtraProperty instead.
        /// </summary>
        private byte retry;
        public string Sacl
        {	
			get {
					return this.sacl;
				}
        }

        public string StageStatus
        {	
			get {
					return this.stageStatus;
				}
        }
        private string stageStatus;
        
		#endregion
		
		
        #region ChildActionsProperty
		/// <summary>
		/// There is no setter, so within this class childAction is set only by LoadFromXml.
		/// </summary>
		protected internal string ChildAction
        {
			get {
				return this.childAction;
				}
		}
		#endregion
        #endregion
    }
    #endregion
}

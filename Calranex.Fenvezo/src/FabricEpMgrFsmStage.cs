/*
 * Holds one stage of a task state machine as a read-only managed object that is filled from XML
 * and written back to XML. LoadFromXml copies each known attribute into a private field, keeps
 * unknown or unconvertible attributes in xtraProperty, and builds child objects recursively
 * through ClassFactory. WriteXml emits the same attributes and then the children. The static
 * property metas give each attribute's type, access and allowed values, and Meta ties them to the
 * relative-name template that MakeRn fills. The public properties have only getters, so the fields
 * change only through LoadFromXml.
 */
using System;
using System.ComponentModel;
using Calranex.Ucs.Core;
using System.Xml;
namespace Calranex.Fenvezo
{
    using System.Diagnostics.CodeAnalysis;


    /// <summary>
    /// There are multiple steps that need to be accomplished during task processing.
    /// The task FSM tracks the progress of each stage of the FSM.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    public class FabricEpMgrFsmStage : FenvezoManagedObject
    {

        #region Constants
        public const string LAST_UPDATE_TIME_ = "";

        /// <summary>
        /// Allowed values of the Name property, listed in NameMeta; Name is the naming property, so
        /// each value also fixes the relative name, for example NAME_CONFIGURE_BEGIN gives
        /// "stage-ConfigureBegin" through MakeRn.
        /// </summary>
        public const string NAME_CONFIGURE_APPLY_CONFIG = "ConfigureApplyConfig"; // ConfigureApplyConfig
        public const string NAME_CONFIGURE_APPLY_PHYSICAL = "ConfigureApplyPhysical"; // ConfigureApplyPhysical
        public const string NAME_CONFIGURE_BEGIN = "ConfigureBegin"; // ConfigureBegin
        public const string NAME_CONFIGURE_FAIL = "ConfigureFail"; // ConfigureFail
        public const string NAME_CONFIGURE_SUCCESS = "ConfigureSuccess"; // ConfigureSuccess
        public const string NAME_CONFIGURE_VALIDATE_CONFIGURATION = "ConfigureValidateConfiguration"; // ConfigureValidateConfiguration
        public const string NAME_CONFIGURE_WAIT_ON_PHYS = "ConfigureWaitOnPhys"; // ConfigureWaitOnPhys
        public const string NAME_NOP = "nop"; // nop
        
        /// <summary>
        /// Allowed values of StageStatus, listed in StageStatusMeta; LoadFromXml does not check
        /// incoming text against this list and stores whatever it reads.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail"; // fail
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress"; // inProgress
        public const string STAGE_STATUS_NOP = "nop"; // nop
        public const string STAGE_STATUS_PENDING = "pending"; // pending
        public const string STAGE_STATUS_SKIP = "skip"; // skip
        public const string STAGE_STATUS_SUCCESS = "success"; // success
        public const string STAGE_STATUS_THROTTLED = "throttled"; // throttled
        #endregion

        #region Managed Object Meta
        /// <summary>
        /// Descr must match a pattern of up to 256 characters taken from letters, digits, space and
        /// the listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn pass 0 and 256 as their two bound arguments, where the other metas in this
        /// class pass null.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern takes four digits, dash, two digits, dash, two digits, the letter T, then
        /// hours, minutes and seconds separated by colons, with an optional dot and three more
        /// digits.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "" }, new string[] {"0-4294967295"});

        /// <summary>
        /// Name has Naming access, unlike the ReadOnly and ReadWrite metas, and its value set is
        /// the eight NAME_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { NAME_CONFIGURE_APPLY_CONFIG, NAME_CONFIGURE_APPLY_PHYSICAL, NAME_CONFIGURE_BEGIN, NAME_CONFIGURE_FAIL, NAME_CONFIGURE_SUCCESS, NAME_CONFIGURE_VALIDATE_CONFIGURATION, NAME_CONFIGURE_WAIT_ON_PHYS, NAME_NOP }, new string[] {"0-4294967295"});

        /// <summary>
        /// UInt16 here and Byte for Retry match the XmlConvert.ToUInt16 and ToByte calls in
        /// LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(System.UInt16), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(System.Byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl is tied to Version302a while the other metas here use Version211a; its pattern
        /// accepts up to five comma-separated entries from none, del, mod, addchild and cascade,
        /// such as "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED }, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property; its pattern accepts up to four comma-separated
        /// entries from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// "stage-[Name]" is the relative-name template that MakeRn fills; the array holds ten
        /// property metas, and ChildAction is serialized but is not among them.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricEpMgrFsmStage", "fabricEpMgrFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });

        public static string[] AccessPrivilege = new string[] { "" };
        #endregion

        #region Get/Set Methods


        /// <summary>
        /// Assigns a fixed mask to dirtyMask0 instead of combining bits, so every call leaves the
        /// same state no matter what was marked before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0xfu;
        }

        #region Property Declarations

        /// <summary>
        /// Each backing field here is assigned only in LoadFromXml; the getters return it unchanged
        /// and no setter exists.
        /// </summary>
        private string childAction;

        protected internal string ChildAction
        {
          get { return this.childAction; }
          
        }

        private string descr;

        public string Descr
        {
          get { return this.descr; }
          
        }

        private string lastUpdateTime;

        public string LastUpdateTime
        {
          get { return this.lastUpdateTime; }
          
        }

        private string name;

        public string Name
        {
          get { return this.name; }
          
        }

        /// <summary>
        /// Being a ushort, an order attribute outside 0 to 65535 fails conversion in LoadFromXml
        /// and goes to xtraProperty instead.
        /// </summary>
        private ushort order;

        public ushort Order
        {
          get { return this.order; }
          
        }

        /// <summary>
        /// Being a byte, a retry attribute outside 0 to 255, such as "300", fails conversion and
        /// goes to xtraProperty instead.
        /// </summary>
        private Byte retry;

        public Byte Retry
        {
          get { return this.retry; }
          
        }

        private string sacl;

        public string Sacl
        {
          get { return this.sacl; }
          
        }

        private string stageStatus;

        public string StageStatus
        {
          get { return this.stageStatus; }
          
        }


        #endregion
        #endregion //End Get/Set Methods

        #region Child collection methods

        /// <summary>
        /// This method sets up a child explicitly
        /// </summary>
        /// <param name="mo">The object to be added as a child</param>
        /// <returns>System.Void</returns>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase; this method appends
            // without checking for an object already in the list.
            this.child.Add((UcsBase)mo);
        }

        #endregion
        
        
        
        #region Serialize/Deserialize
        /// <summary>
        /// Method returns the XML Representation of this object
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=0)
        {
            // Delegates with the element name "fabricEpMgrFsmStage", the same XML name Meta
            // declares.
            WriteXml(w, "fabricEpMgrFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0)
        {
            // Under the Dirty option a clean object writes nothing, not even an empty element, so
            // its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
               return;
            }
            // Every attribute below is written only under the All option; any other option that
            // passes the dirty check yields an element with no attributes, holding only children.
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
            }
            
            if (option == WriteXmlOption.All) {
                // dn, rn and status are not declared in this class and come from the base class.
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }
            
            if (option == WriteXmlOption.All) {
                // Numbers are formatted with XmlConvert so they round-trip with the XmlConvert
                // parsing in LoadFromXml.
                w.WriteAttributeString("order", XmlConvert.ToString(this.order));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rn", this.rn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children come after all attributes and before the end tag, since XML needs
            // attributes written before any child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Method returns the object from an XmlReader
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement reports false; without it an empty element would send the
            // child loop reading past its own end.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try{
                    // Attribute names are matched exactly and case-sensitively.
                    switch (r.Name)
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
                            // XmlConvert.ToUInt16 throws on text such as "abc" or "70000"; the
                            // catch below then stores the raw text in xtraProperty and order keeps
                            // its previous value.
                            this.order = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            this.retry = XmlConvert.ToByte(r.Value);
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
                            // Unrecognized attributes are kept under a key built by
                            // CoreUtils.FirstCharUpper from the attribute name, so they are not
                            // dropped.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch{
                    // Conversion failures land in the same store as unknown attributes.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // Reads until the first end tag; provided each child's LoadFromXml stops on its own
            // end tag, as this one does, that first end tag seen here belongs to this element.
            if(!isEmptyElement){
                while(r.Read()){
                    if (r.NodeType == XmlNodeType.EndElement) {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child's type is chosen from the element name; it is added to the
                        // list before it is loaded, and it reads with the same handle.
                        var childObject = ClassFactory.CreateObject(r.Name);
                        child.Add(childObject);
                        childObject.LoadFromXml(r,handle);
                    }
                    
                }
            }
        }

        #endregion
        
        #region Helper methods
        /// <summary>
        /// For example "ConfigureFail" gives "stage-ConfigureFail"; a null name formats as empty,
        /// giving "stage-".
        /// </summary>
        public static string MakeRn(string name) {
            return String.Format("stage-{0}", name);
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Leaves all fields at their defaults until LoadFromXml fills them.
        /// </summary>
        public FabricEpMgrFsmStage() {
        }
        #endregion
    
    }
}

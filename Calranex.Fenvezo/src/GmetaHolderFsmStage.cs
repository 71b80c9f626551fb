/*
 * Models one stage record of a state machine as a read-only object that is filled from XML and
 * written back to XML. Static property metas describe each attribute's name, type, access and
 * allowed values or pattern. The Meta object ties them to the naming pattern stage-[Name], which
 * MakeRn builds. LoadFromXml copies known attributes into private fields, keeps unknown or
 * unparsable ones in xtraProperty, and builds nested elements as children through ClassFactory.
 * WriteXml emits the same attribute names and then the children. The public properties only read
 * back what was loaded, while dn, rn, status, child and dirtyMask0 come from the base type.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class GmetaHolderFsmStage : FenvezoManagedObject
    {
        #region Constant declaration
        /// <summary>
        /// Assigned whole to the inherited dirtyMask0 by MarkDirty. Under the Dirty option,
        /// WriteXml checks IsDirty before writing anything.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// Allowed values of the name attribute, as listed in NameMeta. Because Name is the naming
        /// property, each one becomes a relative name through MakeRn, such as stage-InventoryBegin.
        /// </summary>
        public const string NAME_INVENTORY_BEGIN = "InventoryBegin";
        public const string NAME_INVENTORY_BEGIN_INVENTORY = "InventoryBeginInventory";
        public const string NAME_INVENTORY_CHECK_INVENTORY_STATUS = "InventoryCheckInventoryStatus";
        public const string NAME_INVENTORY_END_INVENTORY = "InventoryEndInventory";
        public const string NAME_INVENTORY_FAIL = "InventoryFail";
        public const string NAME_INVENTORY_FULL_INVENTORY = "InventoryFullInventory";
        public const string NAME_INVENTORY_REPORT_FAULT_INVENTORY = "InventoryReportFaultInventory";
        public const string NAME_INVENTORY_REPORT_ORG_INVENTORY = "InventoryReportOrgInventory";
        public const string NAME_INVENTORY_REPORT_PHYSICAL_INVENTORY = "InventoryReportPhysicalInventory";
        public const string NAME_INVENTORY_REPORT_STORAGE_INVENTORY = "InventoryReportStorageInventory";
        public const string NAME_INVENTORY_SUCCESS = "InventorySuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// Allowed values of stageStatus, as listed in StageStatusMeta. LoadFromXml stores whatever
        /// text arrives without checking it against this list.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        #endregion

        #region Managed Object Meta
        /// <summary>
        /// Descr accepts 0 to 256 characters drawn from letters, digits, space and the listed
        /// punctuation. The pattern is kept as metadata, and this class does not apply it when
        /// reading.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" }  );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }  );
        /// <summary>
        /// The timestamp pattern is four digits, a dash, two digits, a dash and two digits, then T
        /// and three colon-separated two-digit groups. An optional dot with exactly three fraction
        /// digits may follow.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta LastUpdateTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { LAST_UPDATE_TIME_ }, new string[] { "0-4294967295" }  );
        /// <summary>
        /// Name is the only property here with NAMING access, which matches the [Name] slot in the
        /// Meta naming pattern.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.NAMING, null, null, null, new string[] { NAME_INVENTORY_BEGIN, NAME_INVENTORY_BEGIN_INVENTORY, NAME_INVENTORY_CHECK_INVENTORY_STATUS, NAME_INVENTORY_END_INVENTORY, NAME_INVENTORY_FAIL, NAME_INVENTORY_FULL_INVENTORY, NAME_INVENTORY_REPORT_FAULT_INVENTORY, NAME_INVENTORY_REPORT_ORG_INVENTORY, NAME_INVENTORY_REPORT_PHYSICAL_INVENTORY, NAME_INVENTORY_REPORT_STORAGE_INVENTORY, NAME_INVENTORY_SUCCESS, NAME_NOP }, new string[] { "0-4294967295" }  );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OrderMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RetryMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }  );
        /// <summary>
        /// Sacl is a comma-separated list of up to five tokens from none, del, mod, addchild and
        /// cascade. It carries a different version constant from the other properties.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" }  );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StageStatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] { STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED }, new string[] { "0-4294967295" }  );
        /// <summary>
        /// Status is the only READ_WRITE property in this list. Its value is a comma-separated list
        /// of up to four of removed, created, modified and deleted. WriteXml writes it from the
        /// inherited status field.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }  );

        /// <summary>
        /// Lists ten property metas, and the naming pattern stage-[Name] has the same shape that
        /// MakeRn builds. childAction has no meta entry, even though LoadFromXml and WriteXml
        /// handle it.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("GmetaHolderFsmStage", "gmetaHolderFsmStage", "stage-[Name]", _VersionMeta.Version212a, Calranex.Ucs.Core.UcsMoMeta.AccessType.Unclassified, new string[] {  }, new string[] { "" }  , new Calranex.Ucs.Core.UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta }); 
        public static string[] AccessPrivilege = new string[] {""};
        #endregion

        /// <summary>
        /// In this class, fields are assigned only by LoadFromXml and none has a setter. A fresh
        /// object therefore reports null strings and zero numbers until it is loaded.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;

    #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public GmetaHolderFsmStage()
        {
        }
    #endregion

    #region Properties
        /// <summary>
        /// Replaces the inherited dirtyMask0 with FLD_MASK0 rather than combining it with bits
        /// already set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only within the assembly and to derived types. It is filled from the childAction
        /// attribute and written back only under the Default option.
        /// </summary>
        protected internal string ChildAction 
        {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// <p>
        /// A description of the managed object. The description can be up to 256 characters.
        /// </p>
        /// <p>
        /// Range: None
        /// </p>
        /// </summary>
        public string Descr 
        {
            get {
                return descr;
            }
        }
        /// <summary>
        /// <p>
        /// Default. Record Timestamp
        /// </p>
        /// <p>
        /// Range: None
        /// </p>
        /// </summary>
        public string LastUpdateTime 
        {
            get {
                return lastUpdateTime;
            }
        }
        /// <summary>
        /// <p>
        /// User specified name of FSM Stage
        /// </p>
        /// <p>
        /// Range: None
        /// </p>
        /// </summary>
        public string Name 
        {
            get {
                return name;
            }
        }
        /// <summary>
        /// <p>
        /// Order of a given stage. A lower order implies execution of this first. Stages with the same order can be executed in parallel.
        /// </p>
        /// <p>
        /// Range: None
        /// </p>
        /// </summary>
        public ushort Order 
        {
            get {
                return order;
            }
        }
        /// <summary>
        /// <p>
        /// Retry
        /// </p>
        /// <p>
        /// Range: None
        /// </p>
        /// </summary>
        public byte Retry 
        {
            get {
                return retry;
            }
        }
        /// <summary>
        /// <p>
        /// Security Access Control List (SACL)
        /// </p>
        /// <p>
        /// Range: None
        /// </p>
        /// </summary>
        public string Sacl 
        {
            get {
                return sacl;
            }
        }
        /// <summary>
        /// <p>
        /// Stage Status
        /// </p>
        /// <p>
        /// Range: None
        /// </p>
        /// </summary>
        public string StageStatus 
        {
            get {
                return stageStatus;
            }
        }
    #endregion

    #region Virtual Actions
        /// <summary>
        /// Casts to UcsBase before adding. A ManagedObject that is not a UcsBase throws
        /// InvalidCastException, and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
    #endregion

    #region Xml Writer
        /// <summary>
        /// Uses gmetaHolderFsmStage as the element name, matching the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "gmetaHolderFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            // Under Dirty, an object that is not dirty writes nothing at all, not even its element
            // or its children.
            if (option == WriteXmlOption.Dirty)
            {
                if (!this.IsDirty()) return;
            }
            // Every attribute below is gated on Default. Under Dirty or any other option, the
            // element carries no attributes and only its children are written.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("name", name);
            // XmlConvert formats the numbers independently of culture, in the form that
            // XmlConvert.ToUInt16 and ToByte parse back in LoadFromXml.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("retry", XmlConvert.ToString(retry));
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("stageStatus", stageStatus);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("status", status);

            // Children are written after all attributes, because XmlWriter rejects attributes once
            // element content has begun. The same option is passed on to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

    #region Xml Reader
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute. The saved value decides below whether there is child
            // content to read.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "descr": descr = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lastUpdateTime": lastUpdateTime = r.Value; break;
                        case "name": name = r.Value; break;
                        // A value that fails to parse throws and is caught below, leaving the
                        // field unchanged. Examples are order="70000", which is beyond ushort, or
                        // retry="300", which is beyond byte.
                        case "order": order = XmlConvert.ToUInt16(r.Value); break;
                        case "retry": retry = XmlConvert.ToByte(r.Value); break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "stageStatus": stageStatus = r.Value; break;
                        case "status": status = r.Value; break;

                        // Unknown attributes go to xtraProperty under their name as passed through
                        // CoreUtils.FirstCharUpper.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // A failed conversion lands here. The raw text is kept in xtraProperty under
                    // the same key an unknown attribute would get, and the remaining attributes
                    // still load instead of the whole load aborting.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag. Reading on would consume nodes
            // that belong after this element.
            if (isEmpty) return;

            // Reads until the first EndElement it meets. Text, comments and other node types are
            // passed over.
            while (r.Read())
            {
                // end tag 
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // child elements
                else if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase ucsObj = ClassFactory.CreateObject(r.Name);
                    // The child joins the list before it loads, so it stays in child even if its
                    // own LoadFromXml throws.
                    child.Add(ucsObj);
                    ucsObj.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Naming Methods
        /// <summary>
        /// Builds the relative name from the naming value. For example, MakeRn("InventoryFail")
        /// returns "stage-InventoryFail", and a null name formats as "stage-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return String.Format("stage-{0}",name);
        }
        #endregion
    }
}

/*
 * Represents a managed object named by its stage name. It is filled from one XML element's
 * attributes and nested elements and can be written back out as XML. A static constructor builds
 * per-property metadata and a UcsMoMeta that records the element name, the rn pattern stage-[Name]
 * and each attribute's allowed values or pattern. LoadFromXml copies attributes into private
 * fields and keeps unknown or unparsable ones in xtraProperty. It then loads nested elements
 * recursively into the child list through ClassFactory. WriteXml emits the same attribute names
 * and hands the children to childWriteXml.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EpqosDefinitionFsmStage : FenvezoManagedObject
    {

        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// The NAME_ constants repeat the values NameMeta lists as allowed for Name, so callers can
        /// compare Name against them.
        /// </summary>
        public const string NAME_DEPLOY_BEGIN = "DeployBegin";
        public const string NAME_DEPLOY_FAIL = "DeployFail";
        public const string NAME_DEPLOY_LOCAL = "DeployLocal";
        public const string NAME_DEPLOY_PEER = "DeployPeer";
        public const string NAME_DEPLOY_SUCCESS = "DeploySuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// The STAGE_STATUS_ constants mirror the allowed values listed in StageStatusMeta.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// MarkDirty assigns this whole mask to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Filled once by the static constructor and readonly afterwards, so the metadata cannot be
        /// swapped at run time.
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

        /// <summary>
        /// Object-level metadata that groups the ten property metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// These fields are assigned only in LoadFromXml, and the properties below have getters
        /// only, so callers cannot change them through this class.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
	    private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;

        public static string[] AccessPrivilege = {
			""	};

        /// <summary>
        /// Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

    #region Properties

        /// <summary>
        /// Unlike the other getters this one is protected internal, and it has no metadata entry in
        /// the static constructor, yet it is still read and written as XML.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string Descr
        {
            get { return descr; }
        }

        public string LastUpdateTime
        {
            get { return lastUpdateTime; }
        }

        public string Name
        {
            get { return name; }
        }

	    public ushort Order
        {
            get { return order; }
        }

        public byte Retry
        {
            get { return retry; }
        }

        public string Sacl
        {
            get { return sacl; }
        }

        public string StageStatus
        {
            get { return stageStatus; }
        }

    #endregion

    #region Constructors
        
        /// <summary>
        /// Every property meta must be created before Meta, because Meta receives them as an array
        /// and would otherwise hold nulls.
        /// </summary>
        static EpqosDefinitionFsmStage() 
        { 
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
            // Name is the only property marked Naming, which ties it to the [Name] placeholder in
            // the rn pattern given to Meta.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"DeployBegin", "DeployFail", "DeployLocal", "DeployPeer", "DeploySuccess", "nop"}, new string[] {"0-4294967295"});
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"});
            // Status is the only ReadWrite property. Its pattern accepts a comma list of up to
            // four of removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            Meta = new UcsMoMeta("EpqosDefinitionFsmStage", "epqosDefinitionFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] {""},
                new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta }
                );
        }

        public EpqosDefinitionFsmStage()
        {
        }

    #endregion

    #region Methods

        /// <summary>
        /// The cast means a ManagedObject that is not a UcsBase throws InvalidCastException before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the fixed element name epqosDefinitionFsmStage; the other overload writes the same
        /// content under a caller-chosen name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Dirty)
        {
            WriteXml(w, "epqosDefinitionFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Dirty)
        {
            // With DirtyOnly, a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            
            // Attributes are written only for the Dirty option. Under any other option a written
            // element carries no attributes, only its children.
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("name", name);
            // Numbers go through XmlConvert so they are written in invariant form, for example
            // order 7 becomes "7", matching how LoadFromXml parses them back.
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("order", XmlConvert.ToString(order));
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("retry", XmlConvert.ToString(retry));
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("stageStatus", stageStatus);
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("status", status);

            // Children come after all attributes because XmlWriter accepts attributes only before
            // element content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because once the reader moves onto an attribute, IsEmptyElement no
            // longer describes the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Each attribute is handled on its own, so one bad value does not stop the rest from
            // loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lastUpdateTime":
                            lastUpdateTime = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        // XmlConvert.ToUInt16 throws on non-numeric text or values above 65535.
                        // For order="70000" the catch stores the raw text in xtraProperty, and
                        // order keeps its previous value.
                        case "order":
                            order = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            // Same handling for retry, whose byte range ends at 255, so
                            // retry="300" also lands in xtraProperty.
                            retry = XmlConvert.ToByte(r.Value);
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "stageStatus":
                            stageStatus = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Attribute names this class does not know are kept in xtraProperty rather
                        // than dropped.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closed element has no content and no end tag, so reading on would consume the
            // parent's nodes.
            if (empty) return;
            // Reads until this element's end tag, skipping text, comments and whitespace, and
            // creates one object per nested element from its tag name.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) continue;
                UcsBase mo = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads. The loop relies on the child's
                // LoadFromXml consuming its own subtree, as this method does, so the next Read
                // starts after it.
                child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// For name "DeployBegin" this returns "stage-DeployBegin", the rn pattern stage-[Name]
        /// from Meta with the name filled in.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }   

    #endregion

    }
}

/*
 * Holds one stage of a mount/unmount state-machine record as read-only string and numeric fields,
 * filled from XML attributes by LoadFromXml and written back as attributes by WriteXml. The static
 * UcsPropertyMeta fields and Meta describe each property's XML name, type, access, pattern and
 * allowed values, and tie the object to the "stage-[Name]" naming rule that MakeRn also builds.
 * Child elements become child objects through ClassFactory while reading, and are written back
 * through childWriteXml. MarkDirty sets the dirty mask that WriteXml checks when asked for
 * dirty-only output.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class NfsMountInstFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// These thirteen names are exactly the allowed values in NameMeta; each one becomes the
        /// stage's relative name through MakeRn, so NAME_MOUNT_BEGIN gives "stage-MountBegin".
        /// </summary>
        public const string NAME_MOUNT_BEGIN = "MountBegin";
        public const string NAME_MOUNT_FAIL = "MountFail";
        public const string NAME_MOUNT_MOUNT_LOCAL = "MountMountLocal";
        public const string NAME_MOUNT_MOUNT_PEER = "MountMountPeer";
        public const string NAME_MOUNT_REGISTER_CLIENT = "MountRegisterClient";
        public const string NAME_MOUNT_SUCCESS = "MountSuccess";
        public const string NAME_MOUNT_VERIFY_REGISTRATION = "MountVerifyRegistration";
        public const string NAME_UNMOUNT_BEGIN = "UnmountBegin";
        public const string NAME_UNMOUNT_FAIL = "UnmountFail";
        public const string NAME_UNMOUNT_SUCCESS = "UnmountSuccess";
        public const string NAME_UNMOUNT_UNMOUNT_LOCAL = "UnmountUnmountLocal";
        public const string NAME_UNMOUNT_UNMOUNT_PEER = "UnmountUnmountPeer";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// These seven strings are the allowed values listed in StageStatusMeta, including
        /// throttled.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// The pattern admits zero to 256 characters drawn only from letters, digits, space and the
        /// listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", 
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern expects four digits, dash, two digits, dash, two digits, a T, then hh:mm:ss
        /// with an optional dot and three digits.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", 
            new string[] {"", }, new string[] {"0-4294967295"});

        /// <summary>
        /// Name is the only property with Implicit access, and it is the value substituted into the
        /// "stage-[Name]" template of Meta.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, 
            new string[] {NAME_MOUNT_BEGIN, NAME_MOUNT_FAIL, NAME_MOUNT_MOUNT_LOCAL, NAME_MOUNT_MOUNT_PEER, NAME_MOUNT_REGISTER_CLIENT, NAME_MOUNT_SUCCESS, NAME_MOUNT_VERIFY_REGISTRATION, NAME_UNMOUNT_BEGIN, NAME_UNMOUNT_FAIL, NAME_UNMOUNT_SUCCESS, NAME_UNMOUNT_UNMOUNT_LOCAL, NAME_UNMOUNT_UNMOUNT_PEER, NAME_NOP, }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl is tied to Version302a, while every other property here is tied to Version211a; the
        /// pattern allows up to five comma-separated tokens from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), 
            _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", 
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED, }, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to four comma-separated
        /// tokens from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", 
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The same format string appears literally in MakeRn, so changing one without the other
        /// makes them disagree.
        /// </summary>
        public const string RN_FORMAT = "stage-{0}";
        /// <summary>
        /// The XML name here matches the element name WriteXml uses by default, and the property
        /// list holds all ten metas declared above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("NfsMountInstFsmStage", "nfsMountInstFsmStage", "stage-[Name]", 
            _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta, });

        private const uint FLD_MASK0 = 15;
        public static string[] AccessPrivilege = new string[] {""}; 

        /// <summary>
        /// The whole dirty mask is overwritten with FLD_MASK0, not combined with earlier bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction is read and written as an XML attribute but has no entry in Meta, and its
        /// accessor is only protected internal.
        /// </summary>
        private string childAction;

        protected internal string ChildAction { get { return childAction; } }

        private string descr;

        /// <summary>
        /// Description.
        /// </summary>
        public string Descr { get { return descr; } }

        private string lastUpdateTime;

        /// <summary>
        /// The time of the last update.
        /// </summary>
        public string LastUpdateTime { get { return lastUpdateTime; } }

        private string name;

        /// <summary>
        /// Name of the stage when in current state.
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// LoadFromXml parses order with XmlConvert.ToUInt16, so a value such as "70000" throws, is
        /// caught, and ends up in xtraProperty as "Order" while this field keeps its previous
        /// value.
        /// </summary>
        private ushort order;

        /// <summary>
        /// The order of execution for this stage.
        /// </summary>
        public ushort Order { get { return order; } }

        /// <summary>
        /// retry is a byte: an attribute of "300" fails XmlConvert.ToByte, so the raw text goes to
        /// xtraProperty under "Retry" and retry stays 0 on a new object.
        /// </summary>
        private byte retry;

        /// <summary>
        /// Stage retry. 
        /// </summary>
        public byte Retry { get { return retry; } }

        private string sacl;

        public string Sacl { get { return sacl; } }

        private string stageStatus;

        /// <summary>
        /// Status of the stage in the current state. One of pending, inProgress, success, fail, nop, skip.
        /// </summary>
        public string StageStatus { get { return stageStatus; } }

        /// <summary>
        /// Appends without any check; whatever is added here is written inside this element by
        /// childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #region Constructor

        ///<summary>Initializes an instances of this class.</summary>
        public NfsMountInstFsmStage()
        {

        }

   

        #endregion
        #region Methods

        ///<summary>Writes current object in XML format into the XmlWriter object.</summary>
        ///
        /// <param name="w">An <b>XmlWriter</b> object to write XML in.</param>
        /// <param name="option">Write options controlling the XML generated.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Delegates to the overload below with the element name that also appears in Meta.
            WriteXml(w, "nfsMountInstFsmStage", option);
        }

        ///<summary>Writes current object in XML format into the XmlWriter object and use the specified string as base element name.</summary>
        ///
        /// <param name="w">An <b>XmlWriter</b> object to write XML in.</param>
        /// <param name="localName">Element name to use for the generated XML.</param>
        /// <param name="option">Write options controlling the XML generated.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In dirty mode a clean object writes nothing at all, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))			
				return;  
			
            w.WriteStartElement(localName);

            // Every attribute is guarded by Default, so under any other option the element is
            // written with no attributes and only its children.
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
            // XmlConvert gives a culture-independent form that XmlConvert.ToUInt16 in LoadFromXml
            // reads back.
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

            // Children are written inside this element before it closes, with the same option, so
            // the dirty rule also applies to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
            
        }

        ///<summary>Reads matching properties from a XmlReader into current object.</summary>
        ///
        /// <param name="r">An <b>XmlReader</b> object to read properties from.</param>
        /// <param name="handle">A <b>BaseHandle</b> object that is used to get appropriate object reference.</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before moving to the attributes, because once the reader
            // sits on an attribute node it reports false.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(handle);           

            while ( r.MoveToNextAttribute() )
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "descr": descr = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lastUpdateTime": lastUpdateTime = r.Value; break;
                        case "name": name = r.Value; break;
                        case "order": order = XmlConvert.ToUInt16(r.Value); break;
                        case "retry": retry = XmlConvert.ToByte(r.Value); break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "stageStatus": stageStatus = r.Value; break;
                        case "status": status = r.Value; break;
                        // Unknown attributes are kept with their first letter upper-cased, so
                        // "foo" is stored under "Foo".
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // A failed numeric conversion lands here, so the raw text is kept instead of
                    // being lost.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // An empty element has no content; reading further would move into the following
            // sibling nodes.
            if (empty) return;
            
            // The loop returns at the first end tag it meets, so it relies on each child's
            // LoadFromXml consuming its own content up to its end tag.
            while ( r.Read() )
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the type to create, and the child is added before it
                    // loads its own attributes and children.
                    UcsBase ch = ClassFactory.CreateObject(r.Name);
                    child.Add(ch);
                    ch.LoadFromXml(r, handle);
                }
            }
        }

        ///<summary>Makes the RN from the specified properties.</summary>
        public static string MakeRn(string name)
        {
            // Builds the same form as RN_FORMAT; a name of "MountFail" gives "stage-MountFail",
            // and a null name gives just "stage-".
            return string.Format("stage-{0}", name);
        }

        #endregion

    }
}

using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Read-only stage of the fabric interface FSM, named by its stage name, e.g. name
    /// "ConfigSpeedBegin" gives the relative name "stage-ConfigSpeedBegin".
    /// </summary>
    public class EtherServerIntFIoFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// An empty constant; the LastUpdateTime meta lists the empty string as an allowed value
        /// beside the timestamp pattern.
        /// </summary>
        public const string LAST_UPDATE_TIME_ = "";
        public const string NAME_CONFIG_BEGIN = "ConfigBegin";
        public const string NAME_CONFIG_CONFIGURE = "ConfigConfigure";
        public const string NAME_CONFIG_FAIL = "ConfigFail";
        public const string NAME_CONFIG_SPEED_BEGIN = "ConfigSpeedBegin";
        public const string NAME_CONFIG_SPEED_CONFIGURE = "ConfigSpeedConfigure";
        public const string NAME_CONFIG_SPEED_FAIL = "ConfigSpeedFail";
        public const string NAME_CONFIG_SPEED_SUCCESS = "ConfigSpeedSuccess";
        public const string NAME_CONFIG_SUCCESS = "ConfigSuccess";
        public const string NAME_NOP = "nop";
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Four low bits set, so MarkDirty flags four field slots at once; the same value appears
        /// in the task class.
        /// </summary>
        const uint FLD_MASK0 = 0xFu;

        /// <summary>
        /// Sets every tracked dirty bit, so a Dirty-mode write no longer returns early at the
        /// IsDirty check.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// A user-defined description of the FSM stage.
        /// </summary>
        public string Descr { get { return descr; } }

        /// <summary>
        /// This field records the last time this object is updated.
        /// </summary>
        public string LastUpdateTime { get { return lastUpdateTime; } }

        /// <summary>
        /// Fabric Extender server interface finite state machine stage name.
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// A relative order of execution for the tasks.
        /// </summary>
        public ushort Order { get { return order; } }

        /// <summary>
        /// The retry count for processing this stage.
        /// </summary>
        public byte Retry { get { return retry; } }

        /// <summary>
        /// Access control list of Security events and actions.
        /// </summary>
        public string Sacl { get { return sacl; } }

        /// <summary>
        /// Stage status.
        /// </summary>
        public string StageStatus { get { return stageStatus; } }

        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
        /// <summary>
        /// A single empty entry; the meta below passes the same one-element array.
        /// </summary>
        public static string[] AccessPrivilege = { "" };






        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {"ConfigBegin", "ConfigConfigure", "ConfigFail", "ConfigSpeedBegin", "ConfigSpeedConfigure", "ConfigSpeedFail", "ConfigSpeedSuccess", "ConfigSuccess","nop"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"fail", "inProgress", "nop","pending", "skip", "success","throttled"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the managed object.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});



        /// <summary>
        /// Meta information for the managed object (this is the class properties).
        ///
        /// The purpose of this field is to provide all the meta information of this class 
        /// as an object. The information in this object is constructed once and the same
        /// object instance is returned thereafter.
        ///
        /// This field is exported for those who uses the SDK programmatically.
        /// They can use it to display dynamically meta information for 
        /// all supported managed object meta models.
        ///
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EtherServerIntFIoFsmStage", "etherServerIntFIoFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.None, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
        /// <summary>
        /// Casts before adding, so an object that is not a UcsBase throws InvalidCastException and
        /// the child list stays unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes an XML representation of the object using an instance of the XmlWriter class.
        /// </summary>
        /// <param name="w">
        /// The XmlWriter class instance.
        /// </param>
        /// <param name="option">
        /// Option enum.
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // The element name must match the one ClassFactory receives when this object is read
            // back as a child.
            WriteXml(w, "etherServerIntFIoFsmStage", option);
        }

        /// <summary>
        /// Writes an XML representation of the object using an instance of the XmlWriter class.
        /// </summary>
        /// <param name="w">
        /// The XmlWriter class instance.
        /// </param>
        /// <param name="localName">
        /// Custom local name
        /// </param>
        /// <param name="option">
        /// Option enum.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode a clean object writes nothing, not even an empty element.
            if (option == WriteXmlOption.Dirty)
            {
                if(!IsDirty()) return;
            }
            // Every attribute below is written only in Default mode, so in Dirty mode the element
            // carries no attributes of its own and only the children follow.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.Default)
            {
                // XmlConvert gives culture-independent text, the same form XmlConvert.ToUInt16
                // parses on load.
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("retry", XmlConvert.ToString(retry));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("stageStatus", stageStatus);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("status", status);
            }
            // Children go inside this element, so this must come before WriteEndElement.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any child is built, and the same handle is passed down to
            // each child.
            SetHandle(handle);
            // Attributes arrive in document order; a repeated known attribute overwrites the
            // earlier value.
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
                        case "order":
                            // A value outside 0 to 65535 or not a number throws; the catch below
                            // files the raw text as an extra property and order keeps its previous
                            // value.
                            order = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            // Retry must fit in 0 to 255, e.g. "300" throws and goes to the extra
                            // properties.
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
                        default:
                            // Unknown attributes are kept under a name with its first letter
                            // upper-cased, e.g. "foo" becomes "Foo".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If the same name was already added, e.g. after a default-case Add failed,
                    // this Add may throw out of LoadFromXml.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closed element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (isEmptyElement) return;

            // The first end tag met is taken as this element's end; each child's own LoadFromXml
            // must consume its own end tag for this to hold.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added before it loads, so if loading throws, the partly filled
                    // object stays in the list.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name); child.Add(ucsBase); ucsBase.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Must agree with the "stage-[Name]" pattern in Meta; a null name formats as "stage-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }
    }

}

/*
 * Holds one named stage record, with a name from a fixed list, an order, a retry count, a stage
 * status such as pending or success, a timestamp and nested child objects, and moves it to and
 * from XML. LoadFromXml fills the private fields from an element's attributes, then builds each
 * nested element through ClassFactory and lets it load itself. WriteXml writes the same attributes
 * back and passes the option down to the children through childWriteXml. The fields have getters
 * only, so within this class their values come only from loading XML. The static constructor
 * builds the per-property metadata and the class-level Meta, whose stage-[Name] pattern matches
 * what MakeRn produces.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class FirmwareSystemFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// The NAME_ constants match, one for one and in the same order, the allowed values given
        /// to NameMeta in the static constructor.
        /// </summary>
        public const string NAME_APPLY_CATALOG_PACK_ACTIVATE_CATALOG = "ApplyCatalogPackActivateCatalog";
        public const string NAME_APPLY_CATALOG_PACK_BEGIN = "ApplyCatalogPackBegin";
        public const string NAME_APPLY_CATALOG_PACK_FAIL = "ApplyCatalogPackFail";
        public const string NAME_APPLY_CATALOG_PACK_RESOLVE_DISTRIBUTABLE = "ApplyCatalogPackResolveDistributable";
        public const string NAME_APPLY_CATALOG_PACK_RESOLVE_DISTRIBUTABLE_NAMES = "ApplyCatalogPackResolveDistributableNames";
        public const string NAME_APPLY_CATALOG_PACK_RESOLVE_IMAGES = "ApplyCatalogPackResolveImages";
        public const string NAME_APPLY_CATALOG_PACK_SUCCESS = "ApplyCatalogPackSuccess";
        public const string NAME_DEPLOY_ACTIVATE_IOM = "DeployActivateIOM";
        public const string NAME_DEPLOY_ACTIVATE_LOCAL_FI = "DeployActivateLocalFI";
        public const string NAME_DEPLOY_ACTIVATE_REMOTE_FI = "DeployActivateRemoteFI";
        public const string NAME_DEPLOY_ACTIVATE_FENVEZO = "DeployActivateFENVEZO";
        public const string NAME_DEPLOY_BEGIN = "DeployBegin";
        public const string NAME_DEPLOY_COPY_ALL_IMAGES_TO_PEER = "DeployCopyAllImagesToPeer";
        public const string NAME_DEPLOY_DOWNLOAD_IMAGES = "DeployDownloadImages";
        public const string NAME_DEPLOY_FAIL = "DeployFail";
        public const string NAME_DEPLOY_INTERNAL_BACKUP = "DeployInternalBackup";
        public const string NAME_DEPLOY_POLL_ACTIVATE_OF_IOM = "DeployPollActivateOfIOM";
        public const string NAME_DEPLOY_POLL_ACTIVATE_OF_LOCAL_FI = "DeployPollActivateOfLocalFI";
        public const string NAME_DEPLOY_POLL_ACTIVATE_OF_REMOTE_FI = "DeployPollActivateOfRemoteFI";
        public const string NAME_DEPLOY_POLL_ACTIVATE_OF_FENVEZO = "DeployPollActivateOfFENVEZO";
        public const string NAME_DEPLOY_POLL_INTERNAL_BACKUP = "DeployPollInternalBackup";
        public const string NAME_DEPLOY_POLL_UPDATE_OF_IOM = "DeployPollUpdateOfIOM";
        public const string NAME_DEPLOY_POLL_WAIT_FOR_USER_ACK = "DeployPollWaitForUserAck";
        public const string NAME_DEPLOY_RESOLVE_DISTRIBUTABLE = "DeployResolveDistributable";
        public const string NAME_DEPLOY_RESOLVE_DISTRIBUTABLE_NAMES = "DeployResolveDistributableNames";
        public const string NAME_DEPLOY_RESOLVE_IMAGES = "DeployResolveImages";
        public const string NAME_DEPLOY_SUCCESS = "DeploySuccess";
        public const string NAME_DEPLOY_UPDATE_IOM = "DeployUpdateIOM";
        public const string NAME_DEPLOY_WAIT_FOR_DEPLOY = "DeployWaitForDeploy";
        public const string NAME_DEPLOY_WAIT_FOR_USER_ACK = "DeployWaitForUserAck";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// The STAGE_STATUS_ constants match the seven allowed values of StageStatusMeta.
        /// STAGE_STATUS_NOP and NAME_NOP share the text nop but belong to different properties.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// These are assigned only in the static constructor, so the language guarantees they are
        /// set before any instance is created or any static member is used.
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

        /// <summary>
        /// MarkDirty assigns the mask instead of OR-ing it in, so dirtyMask0 ends up exactly equal
        /// to FLD_MASK0 whatever bits it held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        #region Property Declarations

        /// <summary>
        /// In this class only LoadFromXml sets these fields. An attribute missing from the XML
        /// leaves its field at its default value: null for the strings and 0 for order and retry.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;

        #endregion // Property Declarations

        #region Constants

        public static string[] AccessPrivilege = { "" };

        #endregion // Constants

        /// <summary>
        /// Unlike the other getters this one is protected internal, yet WriteXml still writes
        /// childAction in Default mode, and LoadFromXml reads it like any other attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string Descr
        {
            get
            {
                return descr;
            }
        }

        public string LastUpdateTime
        {
            get
            {
                return lastUpdateTime;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public ushort Order
        {
            get
            {
                return order;
            }
        }

        public byte Retry
        {
            get
            {
                return retry;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string StageStatus
        {
            get
            {
                return stageStatus;
            }
        }


        /// <summary>
        /// Leaves every field at its default value. In the code shown, fields get their values only
        /// through LoadFromXml.
        /// </summary>
        public FirmwareSystemFsmStage() {}

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, so such an object never
        /// reaches the child collection.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates to the other overload with the fixed element name firmwareSystemFsmStage. That
        /// overload lets a caller choose a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "firmwareSystemFsmStage", option);
        }

        /// <summary>
        /// In DirtyOnly mode an unchanged object writes nothing at all. A dirty one writes a start
        /// element with no attributes, followed by its children, because every attribute line is
        /// guarded by Default. Any option other than Default gives the same result. Order and retry
        /// go through XmlConvert, so an order of 12 is written as "12".
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.Default) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("order", XmlConvert.ToString(order));
            if (option == WriteXmlOption.Default) w.WriteAttributeString("retry", XmlConvert.ToString(retry));
            if (option == WriteXmlOption.Default) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("stageStatus", stageStatus);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("status", status);

            
            // Children are written inside this element, before its end tag, and receive the same
            // option so that each one applies its own filtering.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be captured here. Once MoveToNextAttribute has moved the
            // reader onto an attribute, IsEmptyElement no longer describes the element, and an
            // empty element has no content that the child loop below could read.
            bool skip = r.IsEmptyElement;
            SetHandle(handle);

            // Attribute names are matched exactly and case-sensitively. A name not listed in the
            // cases is stored in xtraProperty, keyed by that name after CoreUtils.FirstCharUpper,
            // instead of being dropped.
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
                            // XmlConvert.ToUInt16 accepts only 0 to 65535. For example,
                            // order="70000" or order="abc" throws and goes to the catch below.
                            order = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            // XmlConvert.ToByte accepts only 0 to 255, so retry="300" or
                            // retry="-1" throws and goes to the catch below.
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
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that fails to convert is kept as an extra property instead of
                    // stopping the load. The field itself keeps whatever value it held before that
                    // attribute was read.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element such as <firmwareSystemFsmStage .../> has no content and no
            // separate end tag. Returning here keeps the reader from going on into the parent's
            // following nodes.
            if (skip) return;

            // Reads content up to this element's end tag. Text, whitespace and comment nodes fall
            // through unhandled, and each nested element is turned into an object by ClassFactory,
            // chosen by its element name.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    var converted = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads. In both classes shown, LoadFromXml reads
                    // through its own end tag, so when it returns, the next Read here moves on to
                    // the following sibling instead of stopping at the child's end tag.
                    child.Add(converted);
                    converted.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the name. For example, MakeRn("DeployBegin") returns
        /// "stage-DeployBegin", the form given by the stage-[Name] pattern in Meta. The argument is
        /// not checked against NameMeta's allowed values, and a null argument gives "stage-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }

        const uint FLD_MASK0 = 0x0000000F;

        static FirmwareSystemFsmStage()
        {
            // Descr allows 0 to 256 characters, drawn from letters, digits, space and the
            // punctuation listed in the character class.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

            // LastUpdateTime must look like YYYY-MM-DDTHH:MM:SS, optionally followed by a dot and
            // exactly three more digits. Only digits are checked, not whether the date and time
            // are valid.
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "",  }, new string[] { "0-4294967295" });

            // Name is the only Naming property, the one that fills the [Name] slot of Meta's
            // stage-[Name] pattern. Its allowed values are the NAME_ constants.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "ApplyCatalogPackActivateCatalog", "ApplyCatalogPackBegin", "ApplyCatalogPackFail", "ApplyCatalogPackResolveDistributable", "ApplyCatalogPackResolveDistributableNames", "ApplyCatalogPackResolveImages", "ApplyCatalogPackSuccess", "DeployActivateIOM", "DeployActivateLocalFI", "DeployActivateRemoteFI", "DeployActivateFENVEZO", "DeployBegin", "DeployCopyAllImagesToPeer", "DeployDownloadImages", "DeployFail", "DeployInternalBackup", "DeployPollActivateOfIOM", "DeployPollActivateOfLocalFI", "DeployPollActivateOfRemoteFI", "DeployPollActivateOfFENVEZO", "DeployPollInternalBackup", "DeployPollUpdateOfIOM", "DeployPollWaitForUserAck", "DeployResolveDistributable", "DeployResolveDistributableNames", "DeployResolveImages", "DeploySuccess", "DeployUpdateIOM", "DeployWaitForDeploy", "DeployWaitForUserAck", "nop" }, new string[] { "0-4294967295" });

            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

            // Sacl is the only property here tagged Version302a instead of Version211a. Its
            // pattern admits up to five comma-separated tokens from none, del, mod, addchild and
            // cascade, such as "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "fail", "inProgress", "nop", "pending", "skip", "success", "throttled" }, new string[] { "0-4294967295" });

            // Status is Implicit rather than ReadWrite. It admits up to four comma-separated
            // tokens from removed, created, modified and deleted, such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // Meta lists the ten property metas in alphabetical order. childAction is read and
            // written as XML but has no entry here.
            Meta = new UcsMoMeta("FirmwareSystemFsmStage", "firmwareSystemFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new [] { "" }, new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
        }
} // end class

} // end namespace Calranex.Fenvezo

/*
 * Represents one named stage of a capability catalogue state machine as a read-only managed object
 * that is filled from XML and written back to XML. The static constructor builds property metadata
 * once, naming the allowed stage names, allowed status values and text patterns, and gathers them
 * into the class metadata. LoadFromXml copies known attributes into private fields, sends unknown
 * or unparsable ones to the base class's extra-property store, and then loads nested elements as
 * children through the class factory. WriteXml emits the same attributes and then the children,
 * and the getters only expose what loading stored.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class CapabilityCatalogueFsmStage : FenvezoManagedObject
    {
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LastUpdateTimeMeta;
        public const string LAST_UPDATE_TIME_ = "";
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta NameMeta;
        /// <summary>
        /// Each allowed stage name is the prefix "ActivateCatalog" or "DeployCatalogue" followed by
        /// a step, and NameMeta lists all of them together with NAME_NOP.
        /// </summary>
        public const string NAME_ACTIVATE_CATALOG_APPLY_CATALOG = "ActivateCatalogApplyCatalog";
        public const string NAME_ACTIVATE_CATALOG_BEGIN = "ActivateCatalogBegin";
        public const string NAME_ACTIVATE_CATALOG_COPY_CAT_FROM_REP = "ActivateCatalogCopyCatFromRep";
        public const string NAME_ACTIVATE_CATALOG_COPY_EXTERNAL_REP_TO_REMOTE = "ActivateCatalogCopyExternalRepToRemote";
        public const string NAME_ACTIVATE_CATALOG_COPY_REMOTE = "ActivateCatalogCopyRemote";
        public const string NAME_ACTIVATE_CATALOG_EVALUATE_STATUS = "ActivateCatalogEvaluateStatus";
        public const string NAME_ACTIVATE_CATALOG_FAIL = "ActivateCatalogFail";
        public const string NAME_ACTIVATE_CATALOG_RESCAN_IMAGES = "ActivateCatalogRescanImages";
        public const string NAME_ACTIVATE_CATALOG_SUCCESS = "ActivateCatalogSuccess";
        public const string NAME_ACTIVATE_CATALOG_UNPACK_LOCAL = "ActivateCatalogUnpackLocal";
        public const string NAME_DEPLOY_CATALOGUE_BEGIN = "DeployCatalogueBegin";
        public const string NAME_DEPLOY_CATALOGUE_FAIL = "DeployCatalogueFail";
        public const string NAME_DEPLOY_CATALOGUE_FINALIZE = "DeployCatalogueFinalize";
        public const string NAME_DEPLOY_CATALOGUE_SUCCESS = "DeployCatalogueSuccess";
        public const string NAME_DEPLOY_CATALOGUE_SYNC_BLADE_AGLOCAL = "DeployCatalogueSyncBladeAGLocal";
        public const string NAME_DEPLOY_CATALOGUE_SYNC_BLADE_AGREMOTE = "DeployCatalogueSyncBladeAGRemote";
        public const string NAME_DEPLOY_CATALOGUE_SYNC_HOSTAGENT_AGLOCAL = "DeployCatalogueSyncHostagentAGLocal";
        public const string NAME_DEPLOY_CATALOGUE_SYNC_HOSTAGENT_AGREMOTE = "DeployCatalogueSyncHostagentAGRemote";
        public const string NAME_DEPLOY_CATALOGUE_SYNC_NIC_AGLOCAL = "DeployCatalogueSyncNicAGLocal";
        public const string NAME_DEPLOY_CATALOGUE_SYNC_NIC_AGREMOTE = "DeployCatalogueSyncNicAGRemote";
        public const string NAME_DEPLOY_CATALOGUE_SYNC_PORT_AGLOCAL = "DeployCatalogueSyncPortAGLocal";
        public const string NAME_DEPLOY_CATALOGUE_SYNC_PORT_AGREMOTE = "DeployCatalogueSyncPortAGRemote";
        public static readonly UcsPropertyMeta OrderMeta;
        public static readonly UcsPropertyMeta RetryMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        /// <summary>
        /// These seven values are the allowed list for StageStatusMeta; LoadFromXml does not check
        /// incoming text against them.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        public static readonly UcsPropertyMeta StageStatusMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static string[] AccessPrivilege;
        private string childAction;
        private string descr;
        /// <summary>
        /// Holds the same value, 15, that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private string lastUpdateTime;
        public const string NAME_NOP = "nop";
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;

        /// <summary>
        /// Runs once before the type is first used, so every static metadata field and
        /// AccessPrivilege is set before any instance loads or writes XML.
        /// </summary>
        static CapabilityCatalogueFsmStage()
        {
            // Descr is limited by its pattern to at most 256 characters from the listed set; Dn
            // and Rn use length bounds of 0 to 256 instead of a pattern.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] { "" }, new string[] { "0-4294967295" });
            // Name is the only property with Naming access, and its value becomes part of the rn
            // through the "stage-[Name]" pattern in Meta; the list holds 22 stage names plus
            // "nop".
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                NAME_ACTIVATE_CATALOG_APPLY_CATALOG, NAME_ACTIVATE_CATALOG_BEGIN, NAME_ACTIVATE_CATALOG_COPY_CAT_FROM_REP, NAME_ACTIVATE_CATALOG_COPY_EXTERNAL_REP_TO_REMOTE, NAME_ACTIVATE_CATALOG_COPY_REMOTE, NAME_ACTIVATE_CATALOG_EVALUATE_STATUS, NAME_ACTIVATE_CATALOG_FAIL, NAME_ACTIVATE_CATALOG_RESCAN_IMAGES, NAME_ACTIVATE_CATALOG_SUCCESS, NAME_ACTIVATE_CATALOG_UNPACK_LOCAL,
                NAME_DEPLOY_CATALOGUE_BEGIN, NAME_DEPLOY_CATALOGUE_FAIL, NAME_DEPLOY_CATALOGUE_FINALIZE, NAME_DEPLOY_CATALOGUE_SUCCESS, NAME_DEPLOY_CATALOGUE_SYNC_BLADE_AGLOCAL, NAME_DEPLOY_CATALOGUE_SYNC_BLADE_AGREMOTE, NAME_DEPLOY_CATALOGUE_SYNC_HOSTAGENT_AGLOCAL, NAME_DEPLOY_CATALOGUE_SYNC_HOSTAGENT_AGREMOTE, NAME_DEPLOY_CATALOGUE_SYNC_NIC_AGLOCAL, NAME_DEPLOY_CATALOGUE_SYNC_NIC_AGREMOTE, NAME_DEPLOY_CATALOGUE_SYNC_PORT_AGLOCAL, NAME_DEPLOY_CATALOGUE_SYNC_PORT_AGREMOTE, NAME_NOP }, new string[] { "0-4294967295" });
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // Sacl is the one property here registered with a different version marker from the
            // others, and its pattern accepts up to five comma-separated words from the listed
            // set.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED }, new string[] { "0-4294967295" });
            // Status is the only ReadWrite property; the others are ReadOnly or Naming.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Collects the ten property metadata objects in alphabetical order; the rn pattern
            // "stage-[Name]" builds the same text that MakeRn returns.
            Meta = new UcsMoMeta("CapabilityCatalogueFsmStage", "capabilityCatalogueFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
            AccessPrivilege = new string[] { "" };
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, so only objects of that
        /// kind can be added as children.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element; it reads the
        /// attributes first and then any child elements, up to and including the matching end
        /// element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before MoveToNextAttribute, because XmlReader reports false for
            // IsEmptyElement while it is positioned on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored here and also passed to every child, so the whole loaded
            // subtree shares it.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string key = r.Name;
                    switch (key)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "lastUpdateTime":
                            this.lastUpdateTime = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        // XmlConvert.ToUInt16 throws on text that is not a number or is out of
                        // range, for example "70000"; the catch below then keeps the raw text and
                        // order stays 0.
                        case "order":
                            this.order = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        // A retry value above 255, such as "300", overflows the byte and goes to
                        // xtraProperty as "Retry"="300".
                        case "retry":
                            this.retry = XmlConvert.ToByte(r.Value);
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "stageStatus":
                            this.stageStatus = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        // Unknown attributes are kept rather than dropped, under a name with its
                        // first letter made upper case, for example "foo" becomes "Foo".
                        default:
                            base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Runs when a numeric conversion fails, so the bad text is still kept under
                    // the capitalised attribute name instead of being lost.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element such as <capabilityCatalogueFsmStage name="x"/> has no end tag, so
            // reading on would consume nodes that belong to the parent.
            if (!isEmptyElement)
            {
                // Each Read either reaches this element's end tag or finds a nested element; text
                // and other node types are skipped.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        // Returns with the reader on this element's end tag, which lets a parent's
                        // loop carry on with its own next sibling or end tag.
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name alone picks the concrete type; the new object is added
                        // to child before it loads, and it then reads its own subtree with the
                        // same handle.
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        base.child.Add(mo);
                        mo.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the relative name from a stage name, for example "DeployCatalogueBegin" becomes
        /// "stage-DeployCatalogueBegin"; string.Format turns a null name into "stage-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }

        /// <summary>
        /// Sets the whole dirty mask to 15 rather than adding bits, so any earlier mask value is
        /// replaced.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 15u;
        }

        /// <summary>
        /// Uses "capabilityCatalogueFsmStage" as the element name, which matches the XML name in
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "capabilityCatalogueFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // With DirtyOnly, an object that is not dirty writes nothing, and its children are
            // skipped too.
            if ((option == WriteXmlOption.DirtyOnly) && !base.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only for the Default option, so under any other option the
            // element carries no attributes and holds only its children.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Default)
            {
                // XmlConvert gives culture-independent text, so the value reads back correctly
                // through XmlConvert.ToUInt16 in LoadFromXml.
                w.WriteAttributeString("order", XmlConvert.ToString(this.order));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes because XmlWriter throws once element
            // content starts and an attribute follows.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Has no public setter; like the other properties here, its value comes only from
        /// LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public string LastUpdateTime
        {
            get
            {
                return this.lastUpdateTime;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Stays 0 when the attribute is missing or could not be parsed, so 0 does not show that an
        /// order was actually given.
        /// </summary>
        public ushort Order
        {
            get
            {
                return this.order;
            }
        }

        public byte Retry
        {
            get
            {
                return this.retry;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string StageStatus
        {
            get
            {
                return this.stageStatus;
            }
        }
    }
}

/*
 * Models one stage record as a managed object. LoadFromXml fills the private fields from an XML
 * element's attributes and builds child objects, the read-only properties expose those fields, and
 * WriteXml writes them back as attributes followed by the children. The static meta objects give
 * each property's XML name, type, access kind and allowed values or pattern. Meta groups them with
 * the relative-name template that MakeRn reproduces. Attributes that are unknown or fail to parse
 * are kept as text in xtraProperty instead of being dropped.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

#pragma warning disable 1591


namespace Calranex.Fenvezo
{
    /// <summary>
    /// No property has a setter, so in this class the private fields change only inside
    /// LoadFromXml, while dn, rn and status are inherited fields that the same method also assigns.
    /// </summary>
    public class LsServerFsmStage : FenvezoManagedObject
    {
        #region Constants

        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// Allowed values for Name, repeated in NameMeta; each becomes a relative name through
        /// MakeRn, for example NAME_CONFIGURE_BEGIN gives "stage-ConfigureBegin".
        /// </summary>
        public const string NAME_CONFIGURE_ANALYZE_IMPACT = "ConfigureAnalyzeImpact";
        public const string NAME_CONFIGURE_APPLY_CONFIG = "ConfigureApplyConfig";
        public const string NAME_CONFIGURE_APPLY_DEFAULT_IDENTIFIERS = "ConfigureApplyDefaultIdentifiers";
        public const string NAME_CONFIGURE_APPLY_IDENTIFIERS = "ConfigureApplyIdentifiers";
        public const string NAME_CONFIGURE_APPLY_MAINT_CONFIG = "ConfigureApplyMaintConfig";
        public const string NAME_CONFIGURE_APPLY_POLICIES = "ConfigureApplyPolicies";
        public const string NAME_CONFIGURE_APPLY_TEMPLATE = "ConfigureApplyTemplate";
        public const string NAME_CONFIGURE_BEGIN = "ConfigureBegin";
        public const string NAME_CONFIGURE_CHECK_ASSIGNED_DEFAULT_IDENTIFIERS_FOR_DUP = "ConfigureCheckAssignedDefaultIdentifiersForDup";
        public const string NAME_CONFIGURE_CHECK_ASSIGNED_IDENTIFIERS_FOR_DUP = "ConfigureCheckAssignedIdentifiersForDup";
        public const string NAME_CONFIGURE_COMMIT_STORAGE = "ConfigureCommitStorage";
        public const string NAME_CONFIGURE_EVALUATE_ASSOCIATION = "ConfigureEvaluateAssociation";
        public const string NAME_CONFIGURE_FAIL = "ConfigureFail";
        public const string NAME_CONFIGURE_PROVISION_STORAGE = "ConfigureProvisionStorage";
        public const string NAME_CONFIGURE_RESOLVE_BOOT_CONFIG = "ConfigureResolveBootConfig";
        public const string NAME_CONFIGURE_RESOLVE_DEFAULT_IDENTIFIERS = "ConfigureResolveDefaultIdentifiers";
        public const string NAME_CONFIGURE_RESOLVE_DISTRIBUTABLE = "ConfigureResolveDistributable";
        public const string NAME_CONFIGURE_RESOLVE_DISTRIBUTABLE_NAMES = "ConfigureResolveDistributableNames";
        public const string NAME_CONFIGURE_RESOLVE_IDENTIFIERS = "ConfigureResolveIdentifiers";
        public const string NAME_CONFIGURE_RESOLVE_IMAGES = "ConfigureResolveImages";
        public const string NAME_CONFIGURE_RESOLVE_NETWORK_POLICIES = "ConfigureResolveNetworkPolicies";
        public const string NAME_CONFIGURE_RESOLVE_NETWORK_TEMPLATES = "ConfigureResolveNetworkTemplates";
        public const string NAME_CONFIGURE_RESOLVE_POLICIES = "ConfigureResolvePolicies";
        public const string NAME_CONFIGURE_RESOLVE_SCHEDULE = "ConfigureResolveSchedule";
        public const string NAME_CONFIGURE_RESOLVE_STORAGE_SCHEDULE = "ConfigureResolveStorageSchedule";
        public const string NAME_CONFIGURE_SUCCESS = "ConfigureSuccess";
        public const string NAME_CONFIGURE_VALIDATE_POLICY_OWNERSHIP = "ConfigureValidatePolicyOwnership";
        public const string NAME_CONFIGURE_WAIT_FOR_ASSOC_COMPLETION = "ConfigureWaitForAssocCompletion";
        public const string NAME_CONFIGURE_WAIT_FOR_COMMIT_STORAGE = "ConfigureWaitForCommitStorage";
        public const string NAME_CONFIGURE_WAIT_FOR_MAINT_PERMISSION = "ConfigureWaitForMaintPermission";
        public const string NAME_CONFIGURE_WAIT_FOR_MAINT_WINDOW = "ConfigureWaitForMaintWindow";
        public const string NAME_CONFIGURE_WAIT_FOR_STORAGE_PROVISION = "ConfigureWaitForStorageProvision";
        /// <summary>
        /// NAME_NOP and STAGE_STATUS_NOP hold the same text "nop" but belong to different
        /// properties, Name and StageStatus, so they are not interchangeable in code that switches
        /// on one of them.
        /// </summary>
        public const string NAME_NOP = "nop";
        /// <summary>
        /// Allowed values for StageStatus, all seven of which appear in StageStatusMeta; loading
        /// stores whatever text arrives without comparing it to these.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";

        #endregion //Constants
    


        /// <summary>
        /// Leaves every string field null and Order and Retry at zero until LoadFromXml assigns
        /// them.
        /// </summary>
        public LsServerFsmStage() { }

        /// <summary>
        /// Copies the whole FLD_MASK0 into dirtyMask0 in one step instead of setting bits per
        /// field; WriteXml with the Dirty option checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        #region Managed Object Meta and Properties
        
        /// <summary>
        /// Literal with the low four bits set (binary 1111); MarkDirty assigns it whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;

        /// <summary>
        /// Descr property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string),
                                                                                _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite,
                                                                                null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}",
                                                                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),
                                                                                _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite,
                                                                                0, 256, null, new string[] {},
                                                                                new string[] {"0-4294967295"});

        /// <summary>
        /// LastUpdateTime property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string),
                                                                                _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite,
                                                                                null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""},
                                                                                new string[] {"0-4294967295"});

        /// <summary>
        /// Name property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string),
                                                                                _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit,
                                                                                null, null, null, new string[] {NAME_CONFIGURE_ANALYZE_IMPACT, NAME_CONFIGURE_APPLY_CONFIG, NAME_CONFIGURE_APPLY_DEFAULT_IDENTIFIERS, NAME_CONFIGURE_APPLY_IDENTIFIERS, NAME_CONFIGURE_APPLY_MAINT_CONFIG, NAME_CONFIGURE_APPLY_POLICIES, NAME_CONFIGURE_APPLY_TEMPLATE, NAME_CONFIGURE_BEGIN, NAME_CONFIGURE_CHECK_ASSIGNED_DEFAULT_IDENTIFIERS_FOR_DUP, NAME_CONFIGURE_CHECK_ASSIGNED_IDENTIFIERS_FOR_DUP, NAME_CONFIGURE_COMMIT_STORAGE, NAME_CONFIGURE_EVALUATE_ASSOCIATION, NAME_CONFIGURE_FAIL, NAME_CONFIGURE_PROVISION_STORAGE, NAME_CONFIGURE_RESOLVE_BOOT_CONFIG, NAME_CONFIGURE_RESOLVE_DEFAULT_IDENTIFIERS, NAME_CONFIGURE_RESOLVE_DISTRIBUTABLE, NAME_CONFIGURE_RESOLVE_DISTRIBUTABLE_NAMES, NAME_CONFIGURE_RESOLVE_IDENTIFIERS, NAME_CONFIGURE_RESOLVE_IMAGES, NAME_CONFIGURE_RESOLVE_NETWORK_POLICIES, NAME_CONFIGURE_RESOLVE_NETWORK_TEMPLATES, NAME_CONFIGURE_RESOLVE_POLICIES, NAME_CONFIGURE_RESOLVE_SCHEDULE, NAME_CONFIGURE_RESOLVE_STORAGE_SCHEDULE, NAME_CONFIGURE_SUCCESS, NAME_CONFIGURE_VALIDATE_POLICY_OWNERSHIP, NAME_CONFIGURE_WAIT_FOR_ASSOC_COMPLETION, NAME_CONFIGURE_WAIT_FOR_COMMIT_STORAGE, NAME_CONFIGURE_WAIT_FOR_MAINT_PERMISSION, NAME_CONFIGURE_WAIT_FOR_MAINT_WINDOW, NAME_CONFIGURE_WAIT_FOR_STORAGE_PROVISION, NAME_NOP},
                                                                                new string[] {"0-4294967295"});

        /// <summary>
        /// Order property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort),
                                                                                _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite,
                                                                                null, null, null,
                                                                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Retry property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte),
                                                                                _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite,
                                                                                null, null, null,
                                                                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Rn property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string),
                                                                                _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite,
                                                                                0, 256, null, new string[] {},
                                                                                new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string),
                                                                                _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite,
                                                                                null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
                                                                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// StageStatus property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string),
                                                                                _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite,
                                                                                null, null, null, new string[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED},
                                                                                new string[] {"0-4294967295"});

        /// <summary>
        /// Status property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string),
                                                                                _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal,
                                                                                null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
                                                                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Binds the XML name lsServerFsmStage, which WriteXml also uses as its default element
        /// name, to the relative-name template "stage-[Name]" and to all ten property metas; Name
        /// is the only property that appears in the template, matching what MakeRn builds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsServerFsmStage", "lsServerFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] {""}, 
            new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });

        /// <summary>
        /// Read from and written to the childAction attribute, yet it has no entry in Meta's
        /// property list, unlike the attributes declared through the metas above.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }  }
        private string childAction;

        /// <summary>
        /// [Description]
        /// </summary>
        public string Descr { get { return descr; }  }
        /// <summary>
        /// DescrMeta's pattern allows at most 256 characters drawn from letters, digits, space and
        /// a fixed set of punctuation; LoadFromXml stores the attribute as read without testing
        /// that pattern.
        /// </summary>
        private string descr;

        /// <summary>
        /// [Last Update Time]
        /// </summary>
        public string LastUpdateTime { get { return lastUpdateTime; }  }
        /// <summary>
        /// LastUpdateTimeMeta expects a four-digit year, two-digit month and day, a T, then
        /// two-digit hour, minute and second, with an optional dot and three digits; the value
        /// stays a string and is never parsed.
        /// </summary>
        private string lastUpdateTime;

        /// <summary>
        /// [Name]<br />
        /// The FSM stage name.<br />
        /// Access Privileges: [""]
        /// </summary>
        public string Name { get { return name; }  }
        /// <summary>
        /// Drives the relative name: both Meta's "stage-[Name]" template and MakeRn are built from
        /// it, and NameMeta lists the NAME_ constants as its allowed values.
        /// </summary>
        private string name;

        /// <summary>
        /// [Order]
        /// </summary>
        public ushort Order { get { return order; }  }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so "65535" loads, while "65536", "-1" or non-digit text
        /// throws; the raw text then goes to xtraProperty under "Order" and this field keeps its
        /// previous value.
        /// </summary>
        private ushort order;

        /// <summary>
        /// [Retry]
        /// </summary>
        public byte Retry { get { return retry; }  }
        /// <summary>
        /// Parsed with XmlConvert.ToByte: "255" loads, "256" overflows and is kept as text in
        /// xtraProperty under "Retry".
        /// </summary>
        private byte retry;

        /// <summary>
        /// [Sacl]<br />
        /// None.<br />
        /// Access Privileges: [""]
        /// </summary>
        public string Sacl { get { return sacl; }  }
        /// <summary>
        /// SaclMeta allows up to five comma-separated entries taken from none, del, mod, addchild
        /// and cascade, for example "del,mod,cascade".
        /// </summary>
        private string sacl;

        /// <summary>
        /// [Stage Status]<br />
        /// The status of this stage.<br />
        /// Access Privileges: [""]
        /// </summary>
        public string StageStatus { get { return stageStatus; }  }
        /// <summary>
        /// Kept as plain text; StageStatusMeta lists the STAGE_STATUS_ values it may hold.
        /// </summary>
        private string stageStatus;

        public static string[] AccessPrivilege = new string[] {""};

        #endregion //Managed Object Meta


        /// <summary>
        /// Casts to UcsBase before adding, so an object outside that hierarchy throws
        /// InvalidCastException and the list is left unchanged; added children are emitted later by
        /// childWriteXml inside WriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region Write XML
        /// <summary>
        /// Uses lsServerFsmStage, the same XML name registered in Meta, as the element name, so
        /// output from this overload reads back into this class by name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lsServerFsmStage", option);
        }

        /// <summary>
        /// With All, writes all eleven attributes in a fixed order and then the children. With
        /// Dirty, writes nothing when IsDirty is false and otherwise only the bare element and its
        /// children. Any other option also yields the bare element. Children receive the same
        /// option, so nested objects follow the same rule.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // Returning here skips both the element and its whole child subtree, not just the
            // attributes.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("lastUpdateTime", lastUpdateTime);

            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);

            // XmlConvert formats without regard to culture, so the text reads back unchanged
            // through XmlConvert.ToUInt16 in LoadFromXml; Retry below pairs with XmlConvert.ToByte
            // in the same way.
            if (option == WriteXmlOption.All) w.WriteAttributeString("order", XmlConvert.ToString(order));

            if (option == WriteXmlOption.All) w.WriteAttributeString("retry", XmlConvert.ToString(retry));

            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", rn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);

            if (option == WriteXmlOption.All) w.WriteAttributeString("stageStatus", stageStatus);

            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);


            // Children are written only after every attribute, because an XmlWriter accepts
            // attributes only before an element's content begins.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion //Write XML

        #region Load XML

        /// <summary>
        /// Reads the attributes first, then, unless the element is empty, each child element up to
        /// this element's end tag; the handle is stored on this object and passed to every child's
        /// LoadFromXml.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each known attribute overwrites its field; calling LoadFromXml again on the
                    // same object keeps earlier values for attributes absent from the new element.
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
                            order = System.Xml.XmlConvert.ToUInt16( r.Value );
                            break;

                        case "retry":
                            retry = System.Xml.XmlConvert.ToByte( r.Value );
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

                        // Unknown attribute names are stored with their first letter upper-cased,
                        // so an attribute "foo" is kept under "Foo".
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    // Reached when one of the numeric conversions throws; the raw text is stored
                    // under the capitalized attribute name and the field keeps its previous value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }

            }
            // A self-closing element has no content and no end tag, so reading on from here would
            // consume the parent's following nodes.
            if (empty) return;
            while (r.Read())
            {
                // Each child's LoadFromXml reads its own subtree through its end tag, so the end
                // tag met at this level belongs to this element; text, comments and whitespace
                // nodes are passed over.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the object from the element's name; the child joins the
                    // list before its own load runs, so it stays in the list even if that load
                    // throws.
                    UcsBase child0 = ClassFactory.CreateObject(r.Name);
                    child.Add(child0);
                    child0.LoadFromXml(r, handle);
                }
            }
        }
        #endregion //Load Xml

        #region Managed Object Factory

        /// <summary>
        /// Builds the relative name that matches Meta's template, for example
        /// MakeRn("ConfigureApplyPolicies") returns "stage-ConfigureApplyPolicies"; the argument is
        /// not checked against the NAME_ list, and null yields "stage-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }
        #endregion //Factory

    }
}

/*
 * Holds one stage record as private fields and moves it to and from an XML element named
 * swUtilityDomainFsmStage, with static metadata describing each property. LoadFromXml fills the
 * fields from the element's attributes and builds nested objects through ClassFactory. The
 * read-only getters then expose those values, and WriteXml writes them back followed by the
 * children. The class shares the inherited dn, rn, status, child, xtraProperty and dirtyMask0 with
 * its base class, and MakeRn builds the relative name from a stage name in the same shape as
 * Meta's naming template.
 */
using Calranex.Ucs;
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class SwUtilityDomainFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// Sole extra accepted value listed in LastUpdateTimeMeta, next to its timestamp pattern.
        /// </summary>
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// Accepted values of NameMeta; because Name is the naming property, each one yields one
        /// relative name, e.g. NAME_DEPLOY_FAIL gives "stage-DeployFail" through MakeRn.
        /// </summary>
        public const string NAME_DEPLOY_BEGIN = "DeployBegin";
        public const string NAME_DEPLOY_FAIL = "DeployFail";
        public const string NAME_DEPLOY_SUCCESS = "DeploySuccess";
        public const string NAME_DEPLOY_UPDATE_CONNECTIVITY = "DeployUpdateConnectivity";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// Accepted values of StageStatusMeta; LoadFromXml copies stageStatus as given and does not
        /// check it against this list.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// The pattern allows from zero to 256 characters drawn from the listed set; LoadFromXml
        /// assigns descr without applying it.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern expects four-digit, then two-digit date and time groups separated by '-',
        /// 'T' and ':', with an optional '.' and three-digit fraction.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { LAST_UPDATE_TIME_ }, new string[] { "0-4294967295" });

        /// <summary>
        /// AccessType.Naming marks this as the property that fills "[Name]" in Meta's
        /// "stage-[Name]" template.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { NAME_DEPLOY_BEGIN, NAME_DEPLOY_FAIL, NAME_DEPLOY_SUCCESS, NAME_DEPLOY_UPDATE_CONNECTIVITY, NAME_NOP, }, new string[] { "0-4294967295" });

        /// <summary>
        /// The declared types ushort and byte for Order and Retry match the XmlConvert parse calls
        /// in LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Carries a later version constant than the other properties; the pattern allows up to
        /// five comma-separated keywords from the listed set.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED, }, new string[] { "0-4294967295" });

        /// <summary>
        /// ReadOnly, unlike the other properties; the pattern allows up to four comma-separated
        /// keywords.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so bits of dirtyMask0 outside FLD_MASK0 are
        /// cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Class-level metadata: the element name matches the one WriteXml uses, the naming
        /// template matches MakeRn, and the array lists ten property metas; childAction has no
        /// entry although it is read and written.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwUtilityDomainFsmStage", "swUtilityDomainFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Instance, new string[] { }, new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta, });

        public static string[] AccessPrivilege = new string[] { "" };

        /// <summary>
        /// Round-tripped through XML like the other attributes but exposed only as protected
        /// internal.
        /// </summary>
        private string childAction;

        private string descr;

        private string lastUpdateTime;

        private string name;

        /// <summary>
        /// A ushort holds 0 to 65535; an "order" attribute outside that range fails to parse in
        /// LoadFromXml.
        /// </summary>
        private ushort order;

        private byte retry;

        private string sacl;

        private string stageStatus;

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

        }

        /// <summary>
        /// The public properties have getters only; in this class the fields change only through
        /// LoadFromXml.
        /// </summary>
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
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the fixed element name that also appears in Meta.
            WriteXml(w, "swUtilityDomainFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With DirtyOnly on an object that is not dirty, nothing is written, not even the
            // start tag.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by WriteXmlOption.All, so any other option writes the
            // element with no attributes but still passes the option down to the children.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                // XmlConvert formats the number culture-independently, matching
                // XmlConvert.ToUInt16 on the read side.
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("retry", XmlConvert.ToString(retry));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("stageStatus", stageStatus);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children go after all attributes because XmlWriter accepts attributes only before
            // element content.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Captured first, because after MoveToNextAttribute the reader sits on an attribute
            // node, where IsEmptyElement is false.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names match case-sensitively; any other attribute lands in xtraProperty
                    // under its name with the first character upper-cased, e.g. "foo" becomes
                    // "Foo".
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
                        // Example: order="70000" overflows ushort, so the catch stores "Order" →
                        // "70000" in xtraProperty and order keeps its previous value.
                        case "order":
                            order = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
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
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no content or end tag, so reading on here would consume the
            // parent's nodes.
            if (!isEmpty)
            {
                while (r.Read())
                {
                    // Each child's LoadFromXml consumes up to its own end tag, so the first
                    // EndElement seen here closes this element.
                    if (r.NodeType == XmlNodeType.EndElement)
                        break;
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // Child types are chosen from the element name, and each child is added to
                        // the list before it loads its own attributes and descendants.
                        UcsBase childUcsBase = ClassFactory.CreateObject(r.Name);
                        child.Add(childUcsBase);
                        childUcsBase.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Example: MakeRn("DeployBegin") returns "stage-DeployBegin"; a null name gives "stage-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }
    }

}

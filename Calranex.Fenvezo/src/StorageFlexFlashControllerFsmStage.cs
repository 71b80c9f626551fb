/*
 * Converts a stage object between XML and its fields. LoadFromXml copies an element's attributes
 * into private fields, puts unknown or unparsable attributes in xtraProperty, and builds child
 * objects from nested elements through ClassFactory. WriteXml writes the same attributes back and
 * then the children. The public properties have getters only, so the loaded values are read-only
 * from outside. The static constructor builds the per-property metadata and the class-level Meta,
 * whose rn pattern "stage-[Name]" is the form MakeRn produces; the constants are the values that
 * the Name and StageStatus metadata list.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    public class StorageFlexFlashControllerFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// These are the values passed to NameMeta in the static constructor, and each operation
        /// has a Begin, a step, a Fail and a Success entry, e.g. MOpsPairBegin, MOpsPairPair,
        /// MOpsPairFail and MOpsPairSuccess.
        /// </summary>
        public const string NAME_MOPS_FORMAT_BEGIN = "MOpsFormatBegin";
        public const string NAME_MOPS_FORMAT_FAIL = "MOpsFormatFail";
        public const string NAME_MOPS_FORMAT_FORMAT = "MOpsFormatFormat";
        public const string NAME_MOPS_FORMAT_SUCCESS = "MOpsFormatSuccess";
        public const string NAME_MOPS_PAIR_BEGIN = "MOpsPairBegin";
        public const string NAME_MOPS_PAIR_FAIL = "MOpsPairFail";
        public const string NAME_MOPS_PAIR_PAIR = "MOpsPairPair";
        public const string NAME_MOPS_PAIR_SUCCESS = "MOpsPairSuccess";
        public const string NAME_MOPS_RESET_BEGIN = "MOpsResetBegin";
        public const string NAME_MOPS_RESET_FAIL = "MOpsResetFail";
        public const string NAME_MOPS_RESET_RESET = "MOpsResetReset";
        public const string NAME_MOPS_RESET_SUCCESS = "MOpsResetSuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// These are the values passed to StageStatusMeta; LoadFromXml stores the stageStatus
        /// attribute as given and does not check it against this list.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// MarkDirty assigns this mask; 15 sets the four low bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Every one of these static readonly metas is assigned exactly once, in the static
        /// constructor, before the class is first used.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescrMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta LastUpdateTimeMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OrderMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RetryMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StageStatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        /// <summary>
        /// These backing fields are set only by LoadFromXml, since every property has a getter
        /// only; dn, rn and status are inherited fields handled alongside them.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
        public static string[] AccessPrivilege = {""};

        /// <summary>
        /// This overwrites dirtyMask0 with FLD_MASK0 rather than adding bits to it, so any earlier
        /// mask value is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// It is visible only to derived classes and the same assembly, yet WriteXml still writes
        /// its value under WriteXmlOption.All.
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

        /// <summary>
        /// The argument is cast to UcsBase, so an object that does not derive from it throws
        /// InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// The element name used here is the same XML name that the static constructor gives to
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "storageFlexFlashControllerFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under WriteXmlOption.Dirty a clean object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is written only under WriteXmlOption.All, so under any other option
            // the element carries just its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", this.name);
            // order and retry go through XmlConvert so they are written in invariant numeric form,
            // e.g. an order of 3 becomes "3".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("order", XmlConvert.ToString((ushort)this.order));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("retry", XmlConvert.ToString((byte)this.retry));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stageStatus", this.stageStatus);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            // Children come after all attributes, because an XmlWriter cannot add attributes to an
            // element once content has been written into it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(
            XmlReader reader,
            BaseHandle handle = null)
        {
            // IsEmptyElement must be read before the attribute loop, because it reports false once
            // the reader sits on an attribute node; for a self-closing stage element this captures
            // true and the method returns right after the attributes.
            bool empty = reader.IsEmptyElement;
            // The same handle is also passed to every child built below.
            this.SetHandle(handle);
            while (reader.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names match case-sensitively; any name not listed falls to the
                    // default branch and is stored in xtraProperty under the key
                    // CoreUtils.FirstCharUpper returns for it.
                    switch (reader.Name)
                    {
                        case "childAction":
                            this.childAction = reader.Value;
                            break;
                        case "descr":
                            this.descr = reader.Value;
                            break;
                        case "dn":
                            this.dn = reader.Value;
                            break;
                        case "lastUpdateTime":
                            this.lastUpdateTime = reader.Value;
                            break;
                        case "name":
                            this.name = reader.Value;
                            break;
                        case "order":
                            // XmlConvert.ToUInt16 throws on text outside 0 to 65535 or on text
                            // that is not a number, e.g. "70000" or "-1". The catch then keeps the
                            // raw text in xtraProperty, and order keeps its previous value.
                            this.order = XmlConvert.ToUInt16(reader.Value);
                            break;
                        case "retry":
                            // The same happens with the byte range 0 to 255, so "256" goes to
                            // xtraProperty instead of retry.
                            this.retry = XmlConvert.ToByte(reader.Value);
                            break;
                        case "rn":
                            this.rn = reader.Value;
                            break;
                        case "sacl":
                            this.sacl = reader.Value;
                            break;
                        case "stageStatus":
                            this.stageStatus = reader.Value;
                            break;
                        case "status":
                            this.status = reader.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from the switch, not only a parse failure, sends the attribute
                    // to xtraProperty, and loading continues with the next attribute.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                }
            }
            // An empty element has no children and no end tag, so reading further here would
            // consume the parent's following nodes.
            if (empty)
                return;
            // The loop scans direct children until this element's end tag. Each child's own
            // LoadFromXml reads through its own end tag, so the next EndElement seen here belongs
            // to this element; text and other node kinds are skipped.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement)
                    break;
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child type from the tag name alone. The child is
                    // added to the child collection before it loads, so it stays there even if its
                    // LoadFromXml throws.
                    UcsBase childBase = ClassFactory.CreateObject(reader.Name);
                    this.child.Add(childBase);
                    childBase.LoadFromXml(reader, handle);
                }
            }
        }

        /// <summary>
        /// This builds the relative name from the naming property, e.g.
        /// MakeRn(NAME_MOPS_RESET_BEGIN) gives "stage-MOpsResetBegin", matching "stage-[Name]" in
        /// Meta. It does not check that name is one of the listed values.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }

        /// <summary>
        /// This runs once before the class is first used. Meta is built last because its array
        /// reads the property metas, which must already be assigned by then.
        /// </summary>
        static StorageFlexFlashControllerFsmStage()
        {
            // The Descr pattern allows 0 to 256 characters drawn from the listed punctuation,
            // ASCII letters and digits.
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { @"0-4294967295" });
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
            // The pattern expects four digits, a dash, two digits, a dash, two digits, then T and
            // hh:mm:ss with an optional three-digit fraction.
            LastUpdateTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { @"" }, new string[] { @"0-4294967295" });
            // Name is the only property here with AccessType.Naming, and its value list is the
            // NAME_ constants.
            NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { NAME_MOPS_FORMAT_BEGIN, NAME_MOPS_FORMAT_FAIL, NAME_MOPS_FORMAT_FORMAT, NAME_MOPS_FORMAT_SUCCESS, NAME_MOPS_PAIR_BEGIN, NAME_MOPS_PAIR_FAIL, NAME_MOPS_PAIR_PAIR, NAME_MOPS_PAIR_SUCCESS, NAME_MOPS_RESET_BEGIN, NAME_MOPS_RESET_FAIL, NAME_MOPS_RESET_RESET, NAME_MOPS_RESET_SUCCESS, NAME_NOP }, new string[] { @"0-4294967295" });
            OrderMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
            RetryMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
            // Sacl is tagged Version302a, unlike the rest. Its pattern allows up to five
            // comma-separated entries from none, del, mod, addchild and cascade, e.g. "del,mod".
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            StageStatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED }, new string[] { @"0-4294967295" });
            // Status is the only ReadWrite property, and its pattern allows a comma-separated list
            // of up to four of removed, created, modified and deleted.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
            // The array holds ten property metas in all, and ChildAction has no meta although
            // WriteXml and LoadFromXml both handle it.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("StorageFlexFlashControllerFsmStage", "storageFlexFlashControllerFsmStage", "stage-[Name]", _VersionMeta.Version223a, Calranex.Ucs.Core.UcsMoMeta.AccessType.Read, new string[] { }, new string[] { @"" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { StorageFlexFlashControllerFsmStage.DescrMeta, StorageFlexFlashControllerFsmStage.DnMeta, StorageFlexFlashControllerFsmStage.LastUpdateTimeMeta, StorageFlexFlashControllerFsmStage.NameMeta, StorageFlexFlashControllerFsmStage.OrderMeta, StorageFlexFlashControllerFsmStage.RetryMeta, StorageFlexFlashControllerFsmStage.RnMeta, StorageFlexFlashControllerFsmStage.SaclMeta, StorageFlexFlashControllerFsmStage.StageStatusMeta, StorageFlexFlashControllerFsmStage.StatusMeta });
        }
    }
}
#pragma warning restore 1591

/*
 * Models one stage record as a read-only managed object that moves to and from XML. LoadFromXml
 * fills the private fields and the inherited dn, rn and status from element attributes, then
 * builds nested child objects through ClassFactory. WriteXml emits the same attributes and hands
 * the children to childWriteXml. The static constructor builds one property meta per serialized
 * property except childAction and gathers the ten of them in Meta. Meta's rn pattern
 * "stage-[Name]" matches what MakeRn produces, and the string constants repeat the values that
 * NameMeta and StageStatusMeta allow.
 */
using System.Xml;
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class SyntheticFsObjFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// The NAME_ constants repeat the allowed-values list of NameMeta, in the same order.
        /// </summary>
        public const string NAME_CREATE_BEGIN = "createBegin";
        public const string NAME_CREATE_CREATE_LOCAL = "createCreateLocal";
        public const string NAME_CREATE_CREATE_REMOTE = "createCreateRemote";
        public const string NAME_CREATE_FAIL = "createFail";
        public const string NAME_CREATE_SUCCESS = "createSuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// The STAGE_STATUS_ constants mirror StageStatusMeta's allowed values; LoadFromXml stores
        /// stageStatus as raw text without comparing it to them.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// MarkDirty writes this value whole into dirtyMask0; WriteXml with DirtyOnly consults
        /// IsDirty before writing anything.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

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
        /// Class-level description, built last in the static constructor so that every property
        /// meta it lists already exists.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege = {
"",
};

        // meta set based properties.
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;

        /// <summary>
        /// Assigns FLD_MASK0 outright rather than OR-ing it in, so any bits set earlier in
        /// dirtyMask0 are replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Loaded from and written to XML like the public properties, but visible only inside the
        /// assembly or to subclasses.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Descr
        /// A system defined marker that describes the current status/condition/state.
        /// </summary>
        public string Descr { get { return descr; } }

        /// <summary>
        /// Kept as raw attribute text; LastUpdateTimeMeta's pattern describes a date-time form with
        /// optional three-digit fractional seconds, but loading applies no pattern.
        /// </summary>
        public string LastUpdateTime { get { return lastUpdateTime; } }

        /// <summary>
        /// Name
        /// A system defined marker.
        /// </summary>
        public string Name { get { return name; } }

       /// <summary>
       /// Parsed with XmlConvert.ToUInt16 on load, so non-numeric text or values above 65535 leave
       /// order at its previous value and the raw text goes to xtraProperty.
       /// </summary>
       public ushort Order { get { return order; } }

       /// <summary>
       /// Byte range is 0 to 255; for example, retry="300" overflows in XmlConvert.ToByte, so the
       /// raw "300" lands in xtraProperty and retry keeps its previous value.
       /// </summary>
       public byte Retry { get { return retry; } }

       public string Sacl { get { return sacl; } }

        /// <summary>
        /// Stage Status
        /// A system defined marker.
        /// </summary>
        public string StageStatus { get { return stageStatus; } }

        /// <summary>
        /// The cast is the only type check, so a ManagedObject that is not a UcsBase raises
        /// InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Default element name when the caller gives none; it matches the XML name passed to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Copy)
        {
            WriteXml(w, "syntheticFsObjFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Copy)
        {
            // With DirtyOnly on a clean object nothing is written, not even the start element, so
            // the parent's output omits this stage.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute below is guarded by Copy alone, so any other option, including
            // DirtyOnly on a dirty object, writes a bare element that still recurses into its
            // children.
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("retry", XmlConvert.ToString(retry));
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("stageStatus", stageStatus);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("status", status);
            }
            // Children follow all attributes because XmlWriter requires attributes to be written
            // before any element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because MoveToNextAttribute leaves the reader on
            // attribute nodes, where IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            // Each known attribute name maps to one field. Unknown names, and values that fail to
            // parse, are kept in xtraProperty, so newer attributes survive a load.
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
                            // A FormatException or OverflowException from this parse is caught
                            // below, and the text is stored as an extra property.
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
                            {
                                // Unknown names are stored under a key built by
                                // CoreUtils.FirstCharUpper, the same key the catch uses for
                                // unparseable values.
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                            break;
                    }
                }

                // for forward compatibility.
                catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (isEmptyElement) return;
            // element loop.
            while (r.Read())
            {
                // Stops at this element's own end tag. Each nested child's LoadFromXml returns on
                // its own end tag, and the next Read here moves past it.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the concrete type. The child is added to the list
                    // before it loads, so it stays there even if its load throws partway.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the naming property. For example, MakeRn("createBegin")
        /// gives "stage-createBegin", matching Meta's "stage-[Name]"; a null name gives "stage-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}",name);
        }

        public SyntheticFsObjFsmStage()
        {
        }

        /// <summary>
        /// Runs once, before the type is first used, so every meta is set before any instance or
        /// static member reads it.
        /// </summary>
        static SyntheticFsObjFsmStage()
        {
            // The Descr pattern allows 0 to 256 characters drawn from letters, digits, space and
            // the listed punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

            // Dn and Rn carry numeric bounds of 0 and 256 instead of a pattern.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});

            // Naming access marks Name as the property that forms the rn; its allowed values are
            // the NAME_ constants.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"createBegin", "createCreateLocal", "createCreateRemote", "createFail", "createSuccess", "nop"}, new string[] {"0-4294967295"});

            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            // The Sacl pattern accepts a comma-separated list of up to five of none, del, mod,
            // addchild and cascade; for example, "del,mod" matches as one "del," group followed by
            // "mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"});

            // Status has Internal access, and its pattern allows up to four of removed, created,
            // modified and deleted, separated by commas.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Lists the ten property metas in the same alphabetical order as the serialized
            // attributes; ChildAction has no entry.
            Meta = new UcsMoMeta("SyntheticFsObjFsmStage", "syntheticFsObjFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta } );
        }
    }
}

/*
 * Models one stage record as a read-only object whose values come from XML attributes and can be
 * written back out as XML. LoadFromXml fills the private fields from the current element's
 * attributes, keeps unknown or unparsable attributes in xtraProperty, then builds nested child
 * objects through ClassFactory until the element closes. WriteXml emits the same attribute names,
 * but only under WriteXmlOption.All, followed by the children. The static constructor builds one
 * UcsPropertyMeta per described attribute and a UcsMoMeta that ties them to the element name and
 * the "stage-[Name]" pattern that MakeRn follows.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class EpqosDefinitionDelTaskFsmStage : FenvezoManagedObject
    {
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        /// <summary>
        /// order and retry go through XmlConvert, so text outside 0–65535 or 0–255 fails to convert
        /// and is kept in xtraProperty instead.
        /// </summary>
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// Equals the 15 (binary 1111) that MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public static readonly UcsPropertyMeta LastUpdateTimeMeta;
        public const string LAST_UPDATE_TIME_ = "";
        public static readonly UcsPropertyMeta NameMeta;
        /// <summary>
        /// The NAME_ constants repeat, one for one, the six allowed values listed in NameMeta.
        /// </summary>
        public const string NAME_NOP = "nop";
        public const string NAME_REMOVE_BEGIN = "RemoveBegin";
        public const string NAME_REMOVE_FAIL = "RemoveFail";
        public const string NAME_REMOVE_LOCAL = "RemoveLocal";
        public const string NAME_REMOVE_PEER = "RemovePeer";
        public const string NAME_REMOVE_SUCCESS = "RemoveSuccess";
        public static readonly UcsPropertyMeta OrderMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta RetryMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StageStatusMeta;
        /// <summary>
        /// The STAGE_STATUS_ constants match the seven allowed values listed in StageStatusMeta.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// The fields behind these getters are private and set only in LoadFromXml, so their values
        /// change only by loading again.
        /// </summary>
        protected internal string ChildAction =>
            this.childAction;

        public string Descr =>
            this.descr;

        public string LastUpdateTime =>
            this.lastUpdateTime;

        public string Name =>
            this.name;

        public ushort Order =>
            this.order;

        public byte Retry =>
            this.retry;

        public string Sacl =>
            this.sacl;

        public string StageStatus =>
            this.stageStatus;

        /// <summary>
        /// The argument must be a UcsBase at run time, or the cast throws InvalidCastException;
        /// nothing here checks for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop because once the reader sits on an attribute
            // IsEmptyElement reports false, which would make a self-closing element look as if it
            // had content.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A failed conversion, e.g. order="70000" overflowing XmlConvert.ToUInt16, lands
                // in the catch, so the raw text goes to xtraProperty and order keeps its previous
                // value.
                try
                {
                    string str;
                    if (((str = r.Name) != null) && (str == "childAction"))
                    {
                        this.childAction = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "descr"))
                    {
                        this.descr = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "dn"))
                    {
                        this.dn = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "lastUpdateTime"))
                    {
                        this.lastUpdateTime = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "name"))
                    {
                        this.name = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "order"))
                    {
                        this.order = XmlConvert.ToUInt16(r.Value);
                    }
                    else if (((str = r.Name) != null) && (str == "retry"))
                    {
                        this.retry = XmlConvert.ToByte(r.Value);
                    }
                    else if (((str = r.Name) != null) && (str == "rn"))
                    {
                        this.rn = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "sacl"))
                    {
                        this.sacl = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "stageStatus"))
                    {
                        this.stageStatus = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "status"))
                    {
                        this.status = r.Value;
                    }
                    else
                    {
                        // Attributes with no matching field are kept, not dropped, keyed by
                        // CoreUtils.FirstCharUpper of their name.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to consume, so the method
            // returns with the reader still on that element.
            if (!isEmptyElement)
            {
                // Stops at the first EndElement, which is this element's own close tag because
                // each nested child consumes its own subtree in its LoadFromXml call; text and
                // other node types are passed over.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child is added before it loads, and the same handle is passed down
                        // so the whole subtree shares it.
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// MakeRn("RemoveBegin") gives "stage-RemoveBegin", matching the "stage-[Name]" pattern
        /// given to Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }

        public override void MarkDirty()
        {
            // Overwrites whatever bits were set with 15, the FLD_MASK0 value.
            this.dirtyMask0 = 15;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Uses the same tag that Meta receives as its XML element name.
            this.WriteXml(w, "epqosDefinitionDelTaskFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // With WriteXmlOption.Dirty and IsDirty() false nothing is written at all, not even an
            // empty element; any other option always writes the element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Attributes appear only for WriteXmlOption.All; under any other option the
                // element is written bare and only childWriteXml can add content.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("name", this.name);
                }
                if (option == WriteXmlOption.All)
                {
                    // XmlConvert.ToString writes culture-invariant digits, e.g. an order of 300
                    // becomes "300", the form XmlConvert.ToUInt16 in LoadFromXml reads back.
                    w.WriteAttributeString("order", XmlConvert.ToString(this.order));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("stageStatus", this.stageStatus);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Children come after every attribute because XmlWriter refuses attributes once
                // element content has started.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        static EpqosDefinitionDelTaskFsmStage()
        {
            // Each UcsPropertyMeta pairs a property name with its XML attribute name, its CLR
            // type, a version constant and an access type; Descr's pattern allows up to 256
            // characters of letters, digits, space and the listed punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            // Dn and Rn are the only ones given 0 and 0x100 (256) in the two positions where the
            // others pass null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x100), null, new string[0], new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "RemoveBegin", "RemoveFail", "RemoveLocal", "RemovePeer", "RemoveSuccess", "nop" }, new string[] { "0-4294967295" });
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // The pattern expects digit groups of four, two and two, a T, then two, two and two
            // separated by colons, with an optional dot and three digits; the allowed-values list
            // holds the same value as LAST_UPDATE_TIME_.
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "" }, new string[] { "0-4294967295" });
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x100), null, new string[0], new string[] { "0-4294967295" });
            // Accepts up to five comma-separated entries from none, del, mod, addchild and
            // cascade; it is the only property here built with Version302a rather than
            // Version211a.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "fail", "inProgress", "nop", "pending", "skip", "success", "throttled" }, new string[] { "0-4294967295" });
            // Status is the only property marked ReadWrite; its pattern allows up to four
            // comma-separated entries from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Built last because it reads the property metadata fields, which would still be null
            // if it ran earlier; its array lists ten properties in alphabetical order and leaves
            // out ChildAction.
            Meta = new UcsMoMeta("EpqosDefinitionDelTaskFsmStage", "epqosDefinitionDelTaskFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[0], new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
            AccessPrivilege = new string[] { "" };
        }

        /// <summary>
        /// Assigned a one-element array in the static constructor; being public and not readonly,
        /// other code can replace it.
        /// </summary>
        public static string[] AccessPrivilege;
    }
}

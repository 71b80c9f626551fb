/*
 * Represents a task record whose item is Deploy or nop, loaded from XML and written back as an
 * extvmmNetworkSetsFsmTask element. LoadFromXml fills private fields and the inherited dn, rn and
 * status, and sends unknown or unparsable attributes to xtraProperty. It also loads nested
 * elements as children through ClassFactory, while WriteXml emits the attributes and then the
 * children. All properties are get-only, so within this class only LoadFromXml sets these fields,
 * and MakeRn with ItemMeta ties the relative name to Meta's "task-[Item]" pattern.
 */
#pragma warning disable 1591



namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;

    public class ExtvmmNetworkSetsFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// These four values are the allowed list of CompletionMeta; a loaded completion is stored
        /// as given, without checking against them.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// item
        /// </summary>
        public const string ITEM_DEPLOY = "Deploy";
        public const string ITEM_NOP = "nop";

        #region "Constructor"
        public ExtvmmNetworkSetsFsmTask()
        {
        }
        #endregion"Constructor"

        #region "Properties"
        #region "MarkDirty Code"
        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 outright, discarding earlier bits; WriteXml with the
        /// Dirty option checks IsDirty first.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;    
        }
        #endregion"MarkDirty Code"

        /// <summary>
        /// Protected internal, unlike the other getters; childAction round-trips through XML but
        /// has no entry in Meta.
        /// </summary>
        protected internal string ChildAction 
        { 
            get
            {
                return childAction;
            }
        }

        public string Completion 
        { 
            get
            {
                return completion;
            }
        }

        /// <summary>
        /// FlagsMeta's pattern accepts only an empty value or the literal defaultValue, but
        /// LoadFromXml stores whatever text arrives.
        /// </summary>
        public string Flags 
        { 
            get
            {
                return flags;
            }
        }

        public string Item 
        { 
            get
            {
                return item;
            }
        }

        public string Sacl 
        { 
            get
            {
                return sacl;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so 0 to 4294967295 load; a negative or larger value
        /// leaves seqId as it was and its text goes to xtraProperty.
        /// </summary>
        public uint SeqId 
        { 
            get
            {
                return seqId;
            }
        }

        #endregion"Properties"

        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for an object of any other type, so
        /// nothing is added in that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        #region "WriteXml"

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Defaults)
        {
            WriteXml(w, "extvmmNetworkSetsFsmTask", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing at all. Attributes appear only under
        /// Defaults; any other option gives an element with just the children's output.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            if (option == WriteXmlOption.Dirty)
            {
                if (!IsDirty()) return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("completion", this.completion);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("flags", this.flags);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("item", this.item);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Defaults)
            {
                // XmlConvert writes the number culture-independently, so seqId 4294967295 comes
                // out as "4294967295" and parses back with ToUInt32.
                w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("status", this.status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element; reads attributes, then loads each nested
        /// element as a child, sharing the handle, until its own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before moving to attributes, since on an attribute node IsEmptyElement is
            // false and an empty element would otherwise let the loop read past its end.
            var empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "completion":
                            this.completion = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "flags":
                            this.flags = r.Value;
                            break;
                        case "item":
                            this.item = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "seqId":
                            this.seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognized attributes are preserved under their name after
                            // CoreUtils.FirstCharUpper, keeping the raw string value.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches a failed conversion such as seqId="-5"; seqId stays unchanged and
                    // the pair is kept like an unknown attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty) return;
            // Each child's LoadFromXml consumes through its own end tag, so the first EndElement
            // seen here belongs to this element and ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    var mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion"WriteXml"

        #region Instance Fields
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;
        #endregion Instance Fields

        /// <summary>
        /// MakeRn("nop") returns "task-nop"; any string is accepted, and null yields "task-".
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }

        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED, }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// RnPrefix marks Item as the value filled into Meta's "task-[Item]" pattern.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.RnPrefix, null, null, null, new string[] { ITEM_DEPLOY, ITEM_NOP, }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Tagged Version302a unlike its neighbours; accepts up to five of none, del, mod, addchild
        /// and cascade joined by commas.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite entry; allows up to four of removed, created, modified and deleted
        /// joined by commas.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Eight property metas, covering every serialized attribute except childAction.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtvmmNetworkSetsFsmTask", "extvmmNetworkSetsFsmTask", "task-[Item]", _VersionMeta.Version221b, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta, });

        #region Mo Meta Definitions

        public static string[] AccessPrivilege = {""};

        #endregion

        /// <summary>
        /// MarkDirty copies this value whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        static ExtvmmNetworkSetsFsmTask()
        {
        }
    }
}
#pragma warning restore 1591

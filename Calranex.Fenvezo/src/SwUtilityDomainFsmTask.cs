/*
 * Holds one task record and moves it to and from an XML element named swUtilityDomainFsmTask, with
 * static metadata for its properties. LoadFromXml reads the attributes into private fields and
 * recursively loads nested elements built by ClassFactory. WriteXml emits those fields and then
 * the children. The record is identified by its item, which MakeRn turns into the relative name
 * "task-…" that matches Meta's template. It shares the inherited dn, rn, status, child,
 * xtraProperty and dirtyMask0 with its base class.
 */
using Calranex.Ucs;
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class SwUtilityDomainFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// Accepted values of CompletionMeta; LoadFromXml stores completion without checking
        /// against them.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// Accepted values of the naming property Item, e.g. ITEM_DEPLOY gives "task-Deploy"
        /// through MakeRn.
        /// </summary>
        public const string ITEM_DEPLOY = "Deploy";
        public const string ITEM_NOP = "nop";

        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED, }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern admits either nothing or the single word "defaultValue".
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(defaultValue){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// AccessType.Naming ties Item to "[Item]" in Meta's "task-[Item]" template.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { ITEM_DEPLOY, ITEM_NOP, }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Carries a later version constant than the other properties of this class.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Declared as uint, matching XmlConvert.ToUInt32 in LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 instead of combining it with earlier bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Lists eight property metas; childAction is written and read but has no meta entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwUtilityDomainFsmTask", "swUtilityDomainFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Instance, new string[] { }, new string[] { "" }, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta, });

        public static string[] AccessPrivilege = new string[] { "" };

        /// <summary>
        /// Reached only through the protected internal ChildAction property.
        /// </summary>
        private string childAction;

        private string completion;

        private string flags;

        private string item;

        private string sacl;

        /// <summary>
        /// Parsed as a full 32-bit unsigned value; negative or larger text fails to parse.
        /// </summary>
        private uint seqId;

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

        public uint SeqId
        {
            get
            {
                return seqId;
            }
        }

        /// <summary>
        /// Throws InvalidCastException if the object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "swUtilityDomainFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under DirtyOnly produces no output at all.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Only the All option writes attributes; with any other option the element is emitted
            // bare around its children.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("completion", completion);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("flags", flags);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("item", item);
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
                // Culture-independent formatting, symmetric with XmlConvert.ToUInt32 when loading.
                w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Written after the attributes, since XmlWriter rejects attributes once content has
            // started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Must be read before moving onto attributes, where IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Unrecognised attribute names fall to xtraProperty with the first letter
                    // upper-cased.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "completion":
                            completion = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "flags":
                            flags = r.Value;
                            break;
                        case "item":
                            item = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        // Example: seqId="4294967296" exceeds uint, so the catch stores "SeqId" →
                        // "4294967296" and seqId keeps its previous value.
                        case "seqId":
                            seqId = XmlConvert.ToUInt32(r.Value);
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

            // An empty element has no end tag, so it skips the child loop.
            if (!isEmpty)
            {
                while (r.Read())
                {
                    // Stops at this element's end tag; nested children have already consumed their
                    // own.
                    if (r.NodeType == XmlNodeType.EndElement)
                        break;
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // ClassFactory picks the type by element name, and each child is added
                        // before it loads.
                        UcsBase childUcsBase = ClassFactory.CreateObject(r.Name);
                        child.Add(childUcsBase);
                        childUcsBase.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Example: MakeRn("Deploy") returns "task-Deploy".
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }
    }

}

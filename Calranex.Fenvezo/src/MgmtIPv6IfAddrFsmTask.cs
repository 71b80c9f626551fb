/*
 * Maps one task of the management IPv6 interface address state machine to and from XML, with
 * read-only properties for its item, completion state, flags, sequence id and access-control list.
 * LoadFromXml copies attributes into private fields, parses seqId as an unsigned 32-bit number and
 * loads nested elements as children through ClassFactory. WriteXml writes the fields back as
 * attributes in a fixed order, followed by the children. The static metadata describes each
 * attribute and the "task-[Item]" relative-name pattern that MakeRn produces.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;

    using Calranex.Ucs.Core;

    public class MgmtIPv6IfAddrFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// These are the completion values that CompletionMeta lists; the loader stores any string
        /// without checking it against them.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";

        public const string COMPLETION_COMPLETED = "completed";

        public const string COMPLETION_PROCESSING = "processing";

        public const string COMPLETION_SCHEDULED = "scheduled";

        /// <summary>
        /// Item values allowed by ItemMeta; MakeRn turns "nop" into "task-nop".
        /// </summary>
        public const string ITEM_SW_MGMT_OOB_IPV6_IF_CONFIG = "SwMgmtOobIpv6IfConfig";

        public const string ITEM_NOP = "nop";

        /// <summary>
        /// MarkDirty assigns this constant whole to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;

        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ConfigWrite, null, null, null, new[] { COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ConfigWrite, (uint)0, (uint)256, null, new string[0], new[] { "0-4294967295" });

        /// <summary>
        /// The flags pattern accepts either an empty string or exactly "defaultValue".
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ConfigWrite, null, null, @"(defaultValue){0,1}", new string[0], new[] { "0-4294967295" });

        /// <summary>
        /// Item is the naming property that fills "[Item]" in the rn pattern of Meta.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, null, new[] { ITEM_SW_MGMT_OOB_IPV6_IF_CONFIG, ITEM_NOP }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ConfigWrite, (uint)0, (uint)256, null, new string[0], new[] { "0-4294967295" });

        /// <summary>
        /// Sacl accepts up to five comma-separated words from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ConfigWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ConfigWrite, null, null, null, new string[0], new[] { "0-4294967295" });

        /// <summary>
        /// Status is implicit and holds up to four comma-joined change words such as
        /// "created,deleted".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: the element name, the "task-[Item]" rn pattern, read-only access and the
        /// eight property descriptors.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtIPv6IfAddrFsmTask", "mgxuNHk0SnTsfaPjnQfza", "task-[Item]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadOnly, new string[0], new[] { "" }, new[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });

        /// <summary>
        /// These fields are filled only by LoadFromXml; dn, rn and status come from the base class.
        /// </summary>
        private string childAction;
    
        private string completion;
    
        private string flags;
    
        private string item;
    
        private string sacl;
    
        private uint seqId;

        public static string[] AccessPrivilege = {""};

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Completion
        {
            get
            {
                return this.completion;
            }
        }

        public string Flags
        {
            get
            {
                return this.flags;
            }
        }

        public string Item
        {
            get
            {
                return this.item;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public uint SeqId
        {
            get
            {
                return this.seqId;
            }
        }

        /// <summary>
        /// Setting dirtyMask0 lets a later WriteXml with the Dirty option write this object instead
        /// of returning early.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for objects that are not UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }



        /// <summary>
        /// Uses the element name held in Meta, so an object written here can later be matched again
        /// by that name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "mgxuNHk0SnTsfaPjnQfza", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // A clean object with the Dirty option produces no output, not even for its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Attributes appear only under the Default option; other options write the element and
            // its children only.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("completion", this.completion);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("flags", this.flags);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("item", this.item);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Default)
            {
                // seqId is written culture-independently, so XmlConvert.ToUInt32 in LoadFromXml
                // can read it back.
                w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children go after all attributes and before the closing tag, the only place
            // XmlWriter allows them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must start on this object's element; when the method returns, the reader is
        /// on an attribute of a self-closing element or on the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because IsEmptyElement no longer describes the
            // element once the reader moves onto an attribute.
            bool empty = r.IsEmptyElement;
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
                            // Text that is not a number, or is outside 0 to 4294967295, throws
                            // here and ends up in xtraProperty.
                            this.seqId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        // Unknown attributes are kept in xtraProperty with an upper-cased first
                        // letter, for example "foo" becomes "Foo".
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // The raw value is kept when parsing fails, and seqId keeps its earlier value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content, so returning here keeps the reader from
            // moving on to sibling nodes.
            if (empty)
            {
                return;
            }

            // Children consume their own end tags, so the first EndElement reached at this level
            // belongs to this task.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child's type from the element name, and the child
                    // then reads its own subtree with the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// For example, "SwMgmtOobIpv6IfConfig" gives "task-SwMgmtOobIpv6IfConfig", matching the rn
        /// pattern in Meta.
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }
    }

}

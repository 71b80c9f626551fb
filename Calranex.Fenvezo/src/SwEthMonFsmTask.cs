/*
 * Holds one task record, identified by its item, with a completion state, flags and a sequence id,
 * as a managed object that round-trips through XML. The static constructor builds eight property
 * descriptions and then the class-level Meta. LoadFromXml copies known attributes into private
 * fields, keeps unknown or unparsable ones in the base class's extra-property store, and
 * recursively loads child elements through ClassFactory. WriteXml writes the element and its
 * children back, including attributes only under the All option.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class SwEthMonFsmTask : FenvezoManagedObject
    {
        private string childAction;
        /// <summary>
        /// The four COMPLETION_ constants are the same strings given to CompletionMeta as its
        /// allowed values.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        public static readonly UcsPropertyMeta CompletionMeta;
        private string completion;
        public static readonly UcsPropertyMeta DnMeta;
        public static string[] AccessPrivilege = new string[] { "" };
        private string flags;
        public static readonly UcsPropertyMeta FlagsMeta;
        /// <summary>
        /// ITEM_DEPLOY and ITEM_NOP are the two allowed values of ItemMeta, the naming property.
        /// </summary>
        public const string ITEM_DEPLOY = "Deploy";
        private string item;
        public static readonly UcsPropertyMeta ItemMeta;
        public static readonly UcsPropertyMeta RnMeta;
        private string sacl;
        public static readonly UcsPropertyMeta SaclMeta;
        private uint seqId;
        public static readonly UcsPropertyMeta SeqIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// Built last in the static constructor from all eight property descriptions; its naming
        /// pattern "task-[Item]" matches what MakeRn produces.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        public const string ITEM_NOP = "nop";
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Every property is tagged Version141i except Sacl, which uses Version302a. The array has
        /// exactly eight slots, so a new property needs a larger array and its own slot filled
        /// before Meta is built.
        /// </summary>
        static SwEthMonFsmTask()
        {
            string[] first = new string[] { "" };
            string[] strArray2 = new string[] { "aaa", "admin", "ethpol" };
            string[] strArray3 = new string[] { "0-4294967295" };
            string[] strArray4 = new string[0];
            UcsPropertyMeta[] propertyMeta = new UcsPropertyMeta[8];
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "processing", "scheduled" }, strArray3);
            propertyMeta[0] = CompletionMeta;
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            propertyMeta[1] = DnMeta;
            // The flags pattern accepts only an empty value or the single word defaultValue.
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, "(defaultValue){0,1}", new string[0], new string[] { "0-4294967295" });
            propertyMeta[2] = FlagsMeta;
            // Item is the only property with Naming access, and its value becomes the variable
            // part of the rn.
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "Deploy", "nop" }, strArray3);
            propertyMeta[3] = ItemMeta;
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            propertyMeta[4] = RnMeta;
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", strArray4, strArray3);
            propertyMeta[5] = SaclMeta;
            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            propertyMeta[6] = SeqIdMeta;
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite_Mo, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], strArray3);
            propertyMeta[7] = StatusMeta;
            Meta = new UcsMoMeta("SwEthMonFsmTask", "swEthMonFsmTask", "task-[Item]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[0], strArray2, propertyMeta);
        }

        /// <summary>
        /// Sets dirtyMask0 to the full FLD_MASK0 value in one step rather than setting individual
        /// bits.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 15;
        }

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
        /// The cast means a ManagedObject that is not a UcsBase throws InvalidCastException. The
        /// child joins the list that childWriteXml writes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Saved before moving onto attributes, because an attribute node no longer reports
            // whether the element was self-closing.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            // Each continue inside the switch resumes the while loop, so only unmatched names
            // reach the extra-property store.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "rn":
                            {
                                this.rn = r.Value;
                                continue;
                            }
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                continue;
                            }
                        case "completion":
                            {
                                this.completion = r.Value;
                                continue;
                            }
                        case "dn":
                            {
                                this.dn = r.Value;
                                continue;
                            }
                        case "flags":
                            {
                                this.flags = r.Value;
                                continue;
                            }
                        case "item":
                            {
                                this.item = r.Value;
                                continue;
                            }
                        case "sacl":
                            {
                                this.sacl = r.Value;
                                continue;
                            }
                        case "seqId":
                            {
                                // XmlConvert.ToUInt32 accepts 0 to 4294967295; text such as "-1"
                                // or "abc" throws. The catch then keeps seqId unchanged and stores
                                // the text as extra property "SeqId".
                                this.seqId = XmlConvert.ToUInt32(r.Value);
                                continue;
                            }
                        case "status":
                            {
                                this.status = r.Value;
                                continue;
                            }
                    }
                    // Unknown attributes are stored with their first letter upper-cased, so "foo"
                    // becomes "Foo".
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
                catch (Exception)
                {
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }
            if (!isEmptyElement)
            {
                // Only Element nodes create children; other nodes are skipped until the enclosing
                // end element.
                while (r.Read() && (r.NodeType != XmlNodeType.EndElement))
                {
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // Added to the list before loading, and given the same handle as this
                        // object.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        base.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// For example, MakeRn("Deploy") returns "task-Deploy". The item is not checked against
        /// ITEM_DEPLOY or ITEM_NOP.
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Uses the element name that matches the second name given to Meta.
            this.WriteXml(w, "swEthMonFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under Dirty the element is skipped unless IsDirty reports a change; any other option
            // always writes it.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Each attribute requires option == All, so Dirty output carries the bare element
                // and its children only.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("completion", this.completion);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("flags", this.flags);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("item", this.item);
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
                    // seqId is written with XmlConvert, the inverse of the ToUInt32 parsing in
                    // LoadFromXml.
                    w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Children follow the attributes, because an XmlWriter rejects attributes after
                // child content.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }
    }
}

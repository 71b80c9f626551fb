/*
 * Holds one task entry (item, completion state, flags, sequence id) as read-only object data that
 * is filled from an XML element and written back to one. The static constructor builds one
 * property metadata object per attribute and a class Meta whose naming pattern "task-[Item]"
 * matches MakeRn. LoadFromXml stores known attributes in fields, diverts unknown or unparsable
 * ones into xtraProperty, and recursively loads child elements created by ClassFactory. WriteXml
 * writes attributes only for WriteXmlOption.All, then writes the children with the same option.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class EquipmentBeaconLedFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// Completion holds whatever text the XML supplied. The four COMPLETION_ constants are the
        /// allowed values listed in CompletionMeta, but LoadFromXml does not check them.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta;

        public string Completion
        {
            get
            {
                return this.completion;
            }
        }

        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FlagsMeta;

        /// <summary>
        /// The FlagsMeta pattern "(defaultValue){0,1}" accepts either an empty string or exactly
        /// "defaultValue".
        /// </summary>
        public string Flags
        {
            get
            {
                return this.flags;
            }
        }

        /// <summary>
        /// These are the allowed item values. Item is the naming property, so it also forms the
        /// relative name built by MakeRn.
        /// </summary>
        public const string ITEM_ILLUMINATE = "Illuminate";
        public const string ITEM_NOP = "nop";
        public static readonly UcsPropertyMeta ItemMeta;

        public string Item
        {
            get
            {
                return this.item;
            }
        }

        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public static readonly UcsPropertyMeta SeqIdMeta;

        /// <summary>
        /// SeqId is parsed with XmlConvert.ToUInt32, so it holds 0 to 4294967295. Text that cannot
        /// be parsed, or that is out of range, leaves it unchanged and is kept in xtraProperty
        /// instead.
        /// </summary>
        public uint SeqId
        {
            get
            {
                return this.seqId;
            }
        }

        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// childAction is set only from the "childAction" attribute and exposed through the
        /// protected internal ChildAction property.
        /// </summary>
        private string childAction;
        private string completion;
        private const uint FLD_MASK0 = 15;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;
        public static string[] AccessPrivilege;

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and
        /// nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // This must be captured before reading attributes, since it reads false once the
            // reader sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            string name;
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // A matched case continues the attribute loop. Only unmatched names fall
                    // through to the xtraProperty lines after the switch.
                    switch (r.Name)
                    {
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
                        case "rn":
                        {
                            this.rn = r.Value;
                            continue;
                        }
                        case "sacl":
                        {
                            this.sacl = r.Value;
                            continue;
                        }
                        case "seqId":
                        {
                            // For example, seqId="-1" throws in XmlConvert.ToUInt32, so this field
                            // keeps its value and the catch block records "-1" as an extra
                            // property.
                            this.seqId = XmlConvert.ToUInt32(r.Value);
                            continue;
                        }
                        case "status":
                        {
                            this.status = r.Value;
                            continue;
                        }
                    }
                    // Unknown attribute names are kept with their first letter passed through
                    // CoreUtils.FirstCharUpper, so data the switch does not know is not dropped.
                    name = r.Name;
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(name), r.Value);
                }
                catch
                {
                    name = r.Name;
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(name), r.Value);
                }
            }
            // Children are read only when the element had content. Otherwise the reader is left on
            // its last attribute.
            if (!isEmptyElement)
            {
                while (r.Read())
                {
                    // The first end element seen ends the load. Each child's LoadFromXml is
                    // expected to consume its own subtree, including its closing tag.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        name = r.Name;
                        // The child type is chosen from the element name. The child joins the list
                        // before loading and receives the same handle.
                        UcsBase base2 = ClassFactory.CreateObject(name);
                        this.child.Add(base2);
                        base2.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// MakeRn("Illuminate") gives "task-Illuminate", matching the "task-[Item]" pattern in
        /// Meta.
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }

        static EquipmentBeaconLedFsmTask()
        {
            // Every property receives its own clone of this one-entry range array, so no two metas
            // share it.
            string[] range = new string[] { "0-4294967295" };
            string[] completionValues = new string[] { COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED };
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, completionValues, (string[]) range.Clone());
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], (string[]) range.Clone());
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, "(defaultValue){0,1}", new string[0], (string[]) range.Clone());
            string[] itemValues = new string[] { ITEM_ILLUMINATE, ITEM_NOP };
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Naming, null, null, null, itemValues, (string[]) range.Clone());
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], (string[]) range.Clone());
            // SaclMeta uses Version302a while every other property here uses Version201m. Its
            // pattern takes up to five comma-separated access words.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], (string[]) range.Clone());
            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], (string[]) range.Clone());
            // Status is the only ReadWrite property here. Its pattern allows up to four
            // comma-separated words such as "removed,deleted".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], (string[]) range.Clone());
            // The order of this array sets the order of Meta's property list. It has eight
            // entries, one per metadata field above.
            UcsPropertyMeta[] propRefs = new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta };
            Meta = new UcsMoMeta("EquipmentBeaconLedFsmTask", "equipmentBeaconLedFsmTask", "task-[Item]", _VersionMeta.Version201m, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "" }, propRefs);
            AccessPrivilege = new string[] { "" };
        }

        public EquipmentBeaconLedFsmTask()
        {
        }

        /// <summary>
        /// This sets dirtyMask0 to 15, the same value as FLD_MASK0, so a later WriteXml call with
        /// WriteXmlOption.Dirty writes this object.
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

        /// <summary>
        /// This overload always uses the element name "equipmentBeaconLedFsmTask", which matches
        /// the name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=0)
        {
            this.WriteXml(w, "equipmentBeaconLedFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0)
        {
            // Output is skipped only for WriteXmlOption.Dirty on an object that IsDirty reports as
            // clean. In that case its children are skipped too.
            if (option != WriteXmlOption.Dirty || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Attributes are written only for WriteXmlOption.All. Other options produce a bare
                // element that wraps whatever the children write.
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
                    // XmlConvert.ToString writes the number in the invariant form that
                    // XmlConvert.ToUInt32 reads back in LoadFromXml.
                    w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Children follow the attributes and come before the end tag, with the same option
                // passed down.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }
    }
}

/*
 * Represents one task of a chassis-profile state machine as a read-only managed object read from
 * and written to XML, following the same scheme as the stage class. LoadFromXml copies known
 * attributes into private fields, keeps unknown or unparsable ones in xtraProperty and builds
 * children through ClassFactory. WriteXml emits the fields as attributes and then the children.
 * The static constructor creates the metadata once, and MakeRn builds the "task-" relative name
 * from the Item naming property.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// EquipmentChassisProfileFsmTask is Concrete class for Method implementation and Mo Property access
    /// </summary>
    public class EquipmentChassisProfileFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// Property metadata built once by the static constructor, then gathered into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FlagsMeta;
        public static readonly UcsPropertyMeta ItemMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SeqIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Allowed values of Completion, handed to CompletionMeta in the static constructor.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// Allowed values of the Item naming property; Item fills the [Item] slot of the
        /// task-[Item] rn.
        /// </summary>
        public const string ITEM_CONFIGURE = "Configure";
        public const string ITEM_NOP = "nop";

        // Property flag mask
        private const uint FLD_MASK0 = 0xFu;

        /// <summary>
        /// Set only by LoadFromXml, so until then the strings are null and seqId is 0. dn, rn and
        /// status come from the base class.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;

        /// <summary>
        /// Access privileges.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Simplifies bulk property update, where Children can be assigned here
        /// </summary>
        /// <param name="mo"></param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public override void MarkDirty()
        {
            // Assignment, not OR, so any bits of dirtyMask0 outside FLD_MASK0 are cleared.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// XML Serialization of this Object
        /// </summary>
        /// <param name="w"></param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            this.WriteXml(w, "equipmentChassisProfileFsmTask", option);
        }

        /// <summary>
        /// XML Serialization of this Object
        /// </summary>
        /// <param name="w"></param>
        /// <param name="option"></param>
        /// <param name="localName"></param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Dirty mode on a clean object writes nothing, not even the element.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            // Attributes appear only in Normal mode; other options produce a bare element that
            // holds only its children.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("completion", this.completion);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("flags", this.flags);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("item", this.item);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option == WriteXmlOption.Normal)
            {
                // seqId is written culture-invariant, so 4000000000 becomes "4000000000", which
                // XmlConvert.ToUInt32 reads back.
                w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children go inside the element, before it is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Deserializing
        /// </summary>
        /// <param name="r"></param>
        /// <param name="handle"></param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, since IsEmptyElement is false while the reader is positioned on an
            // attribute.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            // Each known attribute sets its field; others fall to the default case.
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
                            // Text outside uint's range of 0 to 4294967295, such as "-1", makes
                            // ToUInt32 throw; the catch stores the text in xtraProperty and seqId
                            // keeps its previous value.
                            this.seqId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unrecognised attributes are kept, keyed by the name passed through
                            // CoreUtils.FirstCharUpper.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failed conversion falls back to the same storage, so the remaining
                    // attributes still load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content, and reading on would consume the parent's
            // nodes.
            if (isEmpty)
            {
                return;
            }

            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the child class. The child reads its own subtree
                    // with the same handle and stops at its own end tag, so this loop's EndElement
                    // check matches only this element's end.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EquipmentChassisProfileFsmTask()
        {
        }

        /// <summary>
        /// Runs once per type; Meta is created after the property metas because it takes them in
        /// its array.
        /// </summary>
        static EquipmentChassisProfileFsmTask()
        {
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // flags may be empty or the single word defaultValue.
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "(defaultValue){0,1}", new string[0], new string[] { "0-4294967295" });
            // Item is the only Naming property and feeds the task-[Item] rn pattern.
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { ITEM_CONFIGURE, ITEM_NOP }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

            // OutputOnly class with eight property metas in alphabetical order.
            Meta = new UcsMoMeta("EquipmentChassisProfileFsmTask", "equipmentChassisProfileFsmTask", "task-[Item]", _VersionMeta.Version312b, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "" }, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });

            AccessPrivilege = new string[] { "" };
        }

        /// <summary>
        /// RN generation - all naming properties
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string MakeRn(string item)
        {
            // MakeRn("Configure") returns "task-Configure"; a null item gives "task-".
            return string.Format("task-{0}", item);
        }

        #region Property implementation

        /// <summary>
        /// The getters expose loaded values unchecked, and no property has a setter.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        public string Completion
        {
            get { return this.completion; }
        }

        // CWE - 20
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "This call will not throw an exception")]
        public string Flags
        {
            get { return this.flags; }
        }

        // CWE - 20
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "This call will not throw an exception")]
        public string Item
        {
            get { return this.item; }
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        public uint SeqId
        {
            get { return this.seqId; }
        }

        #endregion Property implementation
    }
}

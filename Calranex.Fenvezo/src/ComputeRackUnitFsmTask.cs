/*
 * Represents one task item of a rack unit's state machine as a read-only object whose values
 * arrive only from XML. The static metadata fields describe each serialized property: its XML
 * name, access type, allowed values and patterns. Meta ties them to the "task-[Item]" naming
 * template. LoadFromXml fills the fields from attributes, puts unknown or unparseable attributes
 * into xtraProperty, and then recursively loads child elements built by ClassFactory. WriteXml
 * emits the same attributes and children back out, and MakeRn builds the relative name from an
 * item value.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ComputeRackUnitFsmTask : FenvezoManagedObject
    {
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        public const string ITEM_ADAPTER_RESET = "AdapterReset";
        public const string ITEM_CREATE_DHCP_ENTRY = "CreateDhcpEntry";
        public const string ITEM_DISCOVER = "Discover";
        public const string ITEM_OFFLINE = "Offline";
        public const string ITEM_NOP = "nop";
        /// <summary>
        /// The allowed-value list repeats the COMPLETION_ constants above, so the two must be kept
        /// in step.
        /// </summary>
        public static new readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled"}, new string[] {"0-4294967295"});
        public static new readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static new readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Item is the only property marked RequireInit, and its allowed values mirror the ITEM_
        /// constants; it also supplies the [Item] part of the naming template.
        /// </summary>
        public static new readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.RequireInit, null, null, null, new string[] {"AdapterReset", "CreateDhcpEntry", "Discover", "Offline", "nop"}, new string[] {"0-4294967295"});
        public static new readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Sacl appears at a later version than the other properties. Its pattern accepts up to
        /// five comma-separated keywords, for example "del,mod,cascade", or an empty string.
        /// </summary>
        public static new readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static new readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status uses Implicit access, and its pattern allows a comma-separated list of up to four
        /// change keywords such as "created,modified".
        /// </summary>
        public static new readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// All eight property metas are listed, but ChildAction has none even though it is
        /// serialized. The rn template matches the format used by MakeRn.
        /// </summary>
        public static new readonly UcsMoMeta Meta = new UcsMoMeta("ComputeRackUnitFsmTask", "computeRackUnitFsmTask", @"task-[Item]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});
        public static new string[] AccessPrivilege = new string[] {""};

        #region Constructors

        public ComputeRackUnitFsmTask()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 becomes exactly the four bits of FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region Properties

        private string childAction;
        /// <summary>
        /// None of the properties has a setter, so values change only through LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        private string completion;
        public string Completion {
            get {
                return completion;
            }
        }

        private string flags;
        public string Flags {
            get {
                return flags;
            }
        }

        private string item;
        public string Item {
            get {
                return item;
            }
        }

        private string sacl;
        public string Sacl {
            get {
                return sacl;
            }
        }

        /// <summary>
        /// Stays 0 when the seqId attribute is absent.
        /// </summary>
        private uint seqId;
        public uint SeqId {
            get {
                return seqId;
            }
        }

        #endregion

        #region Child Methods

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #endregion

        #region Output Management

        /// <summary>
        /// 1 | 2 | 4 | 8 = 15, the four low bits.
        /// </summary>
        const uint FLD_MASK0 = (1) | (1 << 1) | (1 << 2) | (1 << 3);

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name used when no caller-specific name is given.
            WriteXml(w, "computeRackUnitFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing, not even its children. A dirty object under the Dirty
            // option writes an element with no attributes, because every attribute below is
            // guarded by All, but its children are still passed through.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("completion", completion);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("flags", flags);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("item", item);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert gives culture-independent digits, for example 42 becomes "42".
                w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes, since XmlWriter cannot add attributes
            // once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before moving through the attributes, because IsEmptyElement
            // reports false while the reader sits on an attribute node.
            bool empty = r.IsEmptyElement;

            // The same handle is passed on to every child loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        case "seqId":
                            // Text such as "-1" or "4294967296" makes ToUInt32 throw. The catch
                            // then stores the raw text in xtraProperty and leaves seqId unchanged.
                            seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // An unrecognised attribute "foo" is kept under the key "Foo".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Only the seqId conversion can fail here, so this catch handles that
                    // attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's following nodes.
            if (empty) {
                return;
            }

            // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen here
            // closes this element. Text and whitespace nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element) {
                    // The child is added to the list before it loads its own attributes and
                    // descendants.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion

        #region Methods for RN generation

        /// <summary>
        /// For example, "Discover" gives "task-Discover", and a null item gives "task-".
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }
        #endregion
    }
}

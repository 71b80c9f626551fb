/*
 * Represents one read-only task record, keyed by an item of certInstall or nop, that loads from
 * and writes back to XML. LoadFromXml copies attributes into private fields, parsing seqId as an
 * unsigned 32-bit number, keeps unknown or unparsable attributes in xtraProperty, and then creates
 * nested objects through ClassFactory with the same handle. WriteXml writes the attributes back
 * only for the Dirty option and passes nested objects to the base writer. The static constructor
 * builds per-property metadata and a UcsMoMeta whose rn pattern MakeRn reproduces from an item.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;


    /// <summary>
    /// Managed Object Class for ExtvmmKeyStoreFsmTask <br />
    /// Documentation : <a href="../../../doc/html/Documentation/ExtvmmKeyStoreFsmTask.html">ExtvmmKeyStoreFsmTask Documentation</a><br />
    /// Rn Format : task-[item]<br />
    /// </summary>
    public class ExtvmmKeyStoreFsmTask : FenvezoManagedObject {

        #region Constants

        /// <summary>
        /// The COMPLETION_ constants match the values list of CompletionMeta in the static
        /// constructor; a new completion state belongs in both.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// The ITEM_ constants match the values of ItemMeta, and the item is the part of rn after
        /// "task-".
        /// </summary>
        public const string ITEM_CERT_INSTALL = "certInstall";
        public const string ITEM_NOP = "nop";

        #endregion


        #region Constructors

        /// <summary>
        /// Constructor for ExtvmmKeyStoreFsmTask <br />
        /// </summary>
        public ExtvmmKeyStoreFsmTask() {

        }
        #endregion

        #region Methods

        /// <summary>
        /// Uses this class's own FLD_MASK0, declared with new at the bottom, so the base constant
        /// does not apply here.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Get child action property
        /// </summary>
        internal protected string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Get completion property
        /// </summary>
        public string Completion {
            get {
                return completion;
            }
        }

        /// <summary>
        /// Get flags property
        /// </summary>
        public string Flags {
            // Read as plain text; FlagsMeta's pattern accepts only an empty string or
            // "defaultValue", but nothing in this class enforces it.
            get {
                return flags;
            }
        }

        /// <summary>
        /// Get item property
        /// </summary>
        public string Item {
            get {
                return item;
            }
        }

        /// <summary>
        /// Get sacl property
        /// </summary>
        public string Sacl {
            get {
                return sacl;
            }
        }

        /// <summary>
        /// Get seqId property
        /// </summary>
        public uint SeqId {
            // Filled by XmlConvert.ToUInt32; "-1" or "4294967296" fails to parse, so this keeps
            // its earlier value and the text goes to xtraProperty as "SeqId".
            get {
                return seqId;
            }
        }

        /// <exclude />
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            // Throws InvalidCastException for an object that is not a UcsBase, leaving the list
            // unchanged.
            child.Add((UcsBase) mo);
        } //End AddChild

        #endregion

        #region Writer

        /// <exclude />
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Dirty) {
            // Uses the XML name registered in Meta so the written element can be read back as this
            // class.
            this.WriteXml(w, "extvmmKeyStoreFsmTask", option);
        } //End WriteXml

        /// <exclude />
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Dirty) {
            // Nothing is emitted for DirtyOnly when the object is clean, including nested objects.
            if (option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Only the Dirty option writes attributes; other options produce a bare element
            // holding just the nested objects.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("completion", this.completion);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("flags", this.flags);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("item", this.item);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                // Culture-independent text, matching what XmlConvert.ToUInt32 parses when reading
                // back.
                w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty) {
                w.WriteAttributeString("status", this.status);
            }
            // Nested objects are written with the same option inside the element, before it is
            // closed.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        } //End WriteXml
        
        /// <summary>
        /// dn, rn and status come from the base type and are handled next to these fields in both
        /// reader and writer.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;
        #endregion

        #region Reader

        /// <exclude />
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle=null) {
            // Must be read while the reader is still on the element; on an attribute node
            // IsEmptyElement is false.
            bool empty = r.IsEmptyElement;
            base.SetHandle(handle);
            //Populate MO Properties
            while (r.MoveToNextAttribute()) {
                // Parse failures are caught per attribute, so a bad seqId does not stop the
                // remaining attributes from loading.
                try {
                    switch (r.Name) {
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
                        // Accepts 0 through 4294967295; anything else throws and falls to the
                        // catch below.
                        this.seqId = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                        default :
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;

                    }
                } catch {
                    // Stores the raw text under the name with its first letter upper-cased, as the
                    // default branch does for unknown attributes.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no nested nodes to read.
            if (empty) {
                return;
            }
            // Stops at this element's end tag; each nested LoadFromXml consumes its own subtree
            // first.
            while(r.Read()) {
                if (((r.NodeType == XmlNodeType.EndElement))) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The element name chooses the class; the new object is listed before it loads and
                // gets the same handle.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        } //End LoadFromXml

        /// <summary>
        /// Make Rn
        /// </summary>
        public static string MakeRn(string item) {
            // MakeRn("certInstall") returns "task-certInstall", matching "task-[Item]"; the item
            // is not checked against ITEM_ values.
            return string.Format("task-{0}", item);
        } //End MakeRn

        #endregion

        #region Fields declarations

        /// <summary>
        /// Property meta for Completion
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta;

        /// <summary>
        /// Property meta for Dn
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        /// <summary>
        /// Property meta for Flags
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta;

        /// <summary>
        /// Property meta for Item
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta;

        /// <summary>
        /// Property meta for Rn
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;

        /// <summary>
        /// Property meta for Sacl
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta;

        /// <summary>
        /// Property meta for SeqId
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta;

        /// <summary>
        /// Property meta for Status
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Built last in the static constructor from the eight property metas listed there.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        public static string[] AccessPrivilege;
        #endregion

        #region Meta Initialization

        /// <summary>
        /// Runs once per type; all metas here are assigned before Meta, which needs them.
        /// </summary>
        static ExtvmmKeyStoreFsmTask() {
            string prop, propXml;
            Type type;
            UcsVersion since;
            UcsPropertyMeta.AccessType access;
            uint? min, max;
            string regex;
            string[] values;
            AccessPrivilege = new string[] {
                ""
            };
            prop = "Completion";
            propXml = "completion";
            type = typeof(string);
            // Every property here shares this starting version except Sacl, which uses a later
            // one.
            since = _VersionMeta.Version111j;
            access = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            max = null;
            regex = null;
            values = new string[] {
                "cancelled",
                "completed",
                "processing",
                "scheduled"
            };
            CompletionMeta = new Calranex.Ucs.Core.UcsPropertyMeta(prop, propXml, type, since, access, min, max, regex, values, new string[] {
            "0-4294967295"});
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            }, new string[] {
            "0-4294967295"});
            // The pattern allows either empty text or the single word "defaultValue".
            FlagsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "(defaultValue){0,1}", new string[] {
            }, new string[] {
            "0-4294967295"});
            prop = "Item";
            propXml = "item";
            type = typeof(string);
            since = _VersionMeta.Version111j;
            // Item is marked Implicit, unlike the ReadOnly properties, and its values mirror the
            // ITEM_ constants.
            access = UcsPropertyMeta.AccessType.Implicit;
            min = null;
            max = null;
            regex = null;
            values = new string[] {
                "certInstall",
                "nop"
            };
            ItemMeta = new Calranex.Ucs.Core.UcsPropertyMeta(prop, propXml, type, since, access, min, max, regex, values, new string[] {
            "0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            }, new string[] {
            "0-4294967295"});
            // Accepts up to five comma-separated words from none, del, mod, addchild and cascade,
            // such as "none" or "del,cascade".
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
            }, new string[] {
            "0-4294967295"});
            SeqIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
            "0-4294967295"});
            // Internal access; the pattern allows up to four comma-joined words from removed,
            // created, modified and deleted.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
            }, new string[] {
            "0-4294967295"});
            // Registers "task-[Item]" as the rn pattern, the same shape MakeRn builds.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("ExtvmmKeyStoreFsmTask", "extvmmKeyStoreFsmTask", "task-[Item]", _VersionMeta.Version111j, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""},
                new Calranex.Ucs.Core.UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });
        }
        #endregion

        #region Fields
        /// <summary>
        /// Hides the base constant so that MarkDirty in this class copies this value.
        /// </summary>
        private new const uint FLD_MASK0 = 0xfu;
        #endregion

    } //End ExtvmmKeyStoreFsmTask

} //End namespace Calranex.Fenvezo

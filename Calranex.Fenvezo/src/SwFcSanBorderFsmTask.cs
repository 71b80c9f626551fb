/*
 * Models one task record of a SAN border state machine, using the same XML load and write pattern
 * as the stage record but with the fields completion, flags, item and a 32-bit seqId. LoadFromXml
 * fills the private fields from attributes, routes unknown or unparseable attributes into
 * xtraProperty, and builds nested children through ClassFactory. WriteXml writes the attributes,
 * then hands the children to childWriteXml. Unlike the stage record, its DirtyOnly output still
 * carries dn, rn and status.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// This is SwFcSanBorderFsmTask class. 
    ///</summary>
    public class SwFcSanBorderFsmTask : FenvezoManagedObject
    {
        ///<summary>
        /// cancelled, cancelled 
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        ///<summary>
        /// completed, completed 
        /// </summary>
        public const string COMPLETION_COMPLETED = "completed";
        ///<summary>
        /// processing, processing 
        /// </summary>
        public const string COMPLETION_PROCESSING = "processing";
        ///<summary>
        /// scheduled, scheduled 
        /// </summary>
        public const string COMPLETION_SCHEDULED = "scheduled";
        ///<summary>
        /// ActivateZoneSet, Activate zone set task to be run when a user requests for any Fc Zoning Configuration changes or that the Fabric Interconnect needs to upgrade. 
        /// </summary>
        public const string ITEM_ACTIVATE_ZONE_SET = "ActivateZoneSet";
        ///<summary>
        /// Deploy, Deploy task would be run when the operator has deployed any changes in LAN configuration. 
        /// </summary>
        public const string ITEM_DEPLOY = "Deploy";
        ///<summary>
        /// nop, nop 
        /// </summary>
        public const string ITEM_NOP = "nop";
        /// <summary>
        /// These properties are read-only, and in this class their fields are assigned only by
        /// LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public string Completion { get { return this.completion; } }
        public string Flags { get { return this.flags; } }
        public string Item { get { return this.item; } }
        public string Sacl { get { return this.sacl; } }
        public uint SeqId { get { return this.seqId; } }

        /// <summary>
        /// The allowed Completion values are the same four strings as the COMPLETION_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RwTr, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled", }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RwTr, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Flags matches either an empty string or the single word defaultValue.
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RwTr, null, null, @"(defaultValue){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// The allowed Item values are the same three strings as the ITEM_ constants; Item is also
        /// the naming property in task-[Item].
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Na, null, null, null, new string[] {"ActivateZoneSet", "Deploy", "nop", }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RwTr, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Sacl accepts up to five comma-separated items from none, del, mod, addchild and cascade,
        /// and it carries a different version tag from the rest.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RwTr, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// SeqId is a uint, so it holds values from 0 to 4294967295.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RwTr, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.WrEr, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Class metadata lists the eight property metadata objects and names instances by
        /// task-[Item], which MakeRn reproduces.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwFcSanBorderFsmTask", "swFcSanBorderFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Naming, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta, }
        );

        #region Mo Functions
        /// <summary>
        /// Assigns the whole FLD_MASK0 value to dirtyMask0, replacing any earlier value.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Constructors
        #endregion

        #region Field Constructors
        #endregion

        #region Extension Constructors
        #endregion

        #region Attributes
        #endregion

        #region Commands
        /// <summary>
        /// Appends to the inherited child list; the cast throws InvalidCastException if mo is not a
        /// UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region Instance Functions
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Derived)
        {
            WriteXml(w, "swFcSanBorderFsmTask", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Derived)
        {
            // Under DirtyOnly a clean object writes nothing, neither its element nor its children.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            {
                // Attributes are written only under Derived, except dn, rn and status, which DirtyOnly
                // also writes.
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("childAction", this.childAction);
            }
            {
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("completion", this.completion);
            }
            {
                if (option == WriteXmlOption.Derived || option == WriteXmlOption.DirtyOnly)
                    w.WriteAttributeString("dn", this.dn);
            }
            {
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("flags", this.flags);
            }
            {
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("item", this.item);
            }
            {
                if (option == WriteXmlOption.Derived || option == WriteXmlOption.DirtyOnly)
                    w.WriteAttributeString("rn", this.rn);
            }
            {
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("sacl", this.sacl);
            }
            {
                // XmlConvert writes culture-invariant digits, matching XmlConvert.ToUInt32 in
                // LoadFromXml, so seqId round-trips.
                if (option == WriteXmlOption.Derived)
                    w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(this.seqId));
            }
            {
                if (option == WriteXmlOption.Derived || option == WriteXmlOption.DirtyOnly)
                    w.WriteAttributeString("status", this.status);
            }
            // Children come after all attributes because XmlWriter rejects attributes once element
            // content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// rn name
        /// </summary>
        public static string MakeRn(string item)
        {
            // For example, MakeRn("ActivateZoneSet") returns "task-ActivateZoneSet"; a null item
            // gives "task-".
            return string.Format("task-{0}", item);
        }

        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // This is read before moving to the attributes, because IsEmptyElement reports false
            // while the reader is on an attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name){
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
                            // A non-numeric value or one above 4294967295 makes ToUInt32 throw;
                            // the catch keeps the raw text in xtraProperty, and seqId keeps its
                            // previous value.
                            seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // Unknown attributes are stored with the first character of the name
                            // upper-cased, so an attribute foo becomes Foo.
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when the seqId conversion fails, so the attribute is kept as raw
                    // text in the same way as an unknown one.
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children, and reading on would consume nodes that
            // belong to the parent.
            if (empty) return;
            while (r.Read())
            {
                // Each child consumes its own end tag, so the first EndElement reached here closes
                // this element; text, whitespace and comments are skipped below.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The element name selects the class; the child joins the list before it loads,
                // and it receives the same handle.
                UcsBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
                o.LoadFromXml(r, handle);        
            }
        }
        #endregion

        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;

        #region Constant for _fldMask
        /// <summary>
        /// 0x0f sets the low four bits, and MarkDirty assigns this value to dirtyMask0 whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fU;

        #endregion

        public static string[] AccessPrivilege = new string[] { 
            ""
        };
    }
}

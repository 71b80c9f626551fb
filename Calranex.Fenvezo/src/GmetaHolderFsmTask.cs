/*
 * Models one task record of a state machine, named by its item, and moves it to and from XML in
 * the same way as the stage record. Static metas describe completion, flags, item, sacl and seqId
 * plus the inherited dn, rn and status. Meta pairs them with the naming pattern task-[Item], which
 * MakeRn builds. LoadFromXml fills private fields from attributes, keeps unknown or unparsable
 * ones in xtraProperty, and loads nested elements as children through ClassFactory. WriteXml
 * writes the attributes and then the children, and the properties are read-only views of what was
 * loaded.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class GmetaHolderFsmTask : FenvezoManagedObject
    {
        #region Constant declaration
        /// <summary>
        /// Copied whole into the inherited dirtyMask0 by MarkDirty. Under the Dirty option,
        /// WriteXml checks IsDirty first.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Allowed completion values, as listed in CompletionMeta. LoadFromXml stores the attribute
        /// text without checking it against them.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// The two allowed item values. Since Item is the naming property, they give the relative
        /// names task-Inventory and task-nop.
        /// </summary>
        public const string ITEM_INVENTORY = "Inventory";
        public const string ITEM_NOP = "nop";
        #endregion

        #region Managed Object Meta
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CompletionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] { COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED }, new string[] { "0-4294967295" }  );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }  );
        /// <summary>
        /// Flags is either empty or the single token defaultValue.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta FlagsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"(defaultValue){0,1}", new string[] {  }, new string[] { "0-4294967295" }  );
        /// <summary>
        /// Item is the only property here with NAMING access, filling the [Item] slot in the Meta
        /// naming pattern.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ItemMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.NAMING, null, null, null, new string[] { ITEM_INVENTORY, ITEM_NOP }, new string[] { "0-4294967295" }  );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }  );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" }  );
        /// <summary>
        /// SeqId is a uint, so LoadFromXml parses it with XmlConvert.ToUInt32 and WriteXml formats
        /// it back with XmlConvert.ToString.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SeqIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {  }, new string[] { "0-4294967295" }  );
        /// <summary>
        /// The only READ_WRITE property in this list. Its value is up to four comma-separated
        /// tokens from removed, created, modified and deleted.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }  );

        /// <summary>
        /// Eight property metas are listed. childAction is read and written but has no meta of its
        /// own.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("GmetaHolderFsmTask", "gmetaHolderFsmTask", "task-[Item]", _VersionMeta.Version212a, Calranex.Ucs.Core.UcsMoMeta.AccessType.Unclassified, new string[] {  }, new string[] { "" }  , new Calranex.Ucs.Core.UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta }); 
        public static string[] AccessPrivilege = new string[] {""};
        #endregion

        /// <summary>
        /// Assigned only in LoadFromXml, and there are no setters. An unloaded object therefore
        /// reports null strings and a seqId of 0.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;

    #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public GmetaHolderFsmTask()
        {
        }
    #endregion

    #region Properties
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than merging with bits already set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction 
        {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// <p>
        /// Completion
        /// </p>
        /// <p>
        /// Range: None
        /// </p>
        /// </summary>
        public string Completion 
        {
            get {
                return completion;
            }
        }
        /// <summary>
        /// <p>
        /// Flags
        /// </p>
        /// <p>
        /// Range: None
        /// </p>
        /// </summary>
        public string Flags 
        {
            get {
                return flags;
            }
        }
        /// <summary>
        /// <p>
        /// Name of FSM Task
        /// </p>
        /// <p>
        /// Range: None
        /// </p>
        /// </summary>
        public string Item 
        {
            get {
                return item;
            }
        }
        /// <summary>
        /// <p>
        /// Security Access Control List (SACL)
        /// </p>
        /// <p>
        /// Range: None
        /// </p>
        /// </summary>
        public string Sacl 
        {
            get {
                return sacl;
            }
        }
        /// <summary>
        /// <p>
        /// Internal incrementing Sequence count
        /// </p>
        /// <p>
        /// Range: None
        /// </p>
        /// </summary>
        public uint SeqId 
        {
            get {
                return seqId;
            }
        }
    #endregion

    #region Virtual Actions
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
    #endregion

    #region Xml Writer
        /// <summary>
        /// Uses gmetaHolderFsmTask as the element name, matching the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "gmetaHolderFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            // Under Dirty, a clean object returns before opening its element, so neither it nor
            // its children appear.
            if (option == WriteXmlOption.Dirty)
            {
                if (!this.IsDirty()) return;
            }
            w.WriteStartElement(localName);
            // Attributes appear only under Default, except dn and status, which are also written
            // under Dirty. Any other option writes the element with children only.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("completion", completion);
            if (option == WriteXmlOption.Default || option == WriteXmlOption.Dirty)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("flags", flags);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("item", item);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            if (option == WriteXmlOption.Default || option == WriteXmlOption.Dirty)
                w.WriteAttributeString("status", status);

            // Children follow every attribute, because XmlWriter rejects attributes once element
            // content has started. They receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

    #region Xml Reader
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute walk, since IsEmptyElement reads false while the
            // reader is on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "completion": completion = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "flags": flags = r.Value; break;
                        case "item": item = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        // A value that is not a number, is negative, or is above 4294967295 makes
                        // ToUInt32 throw. The catch keeps the text in xtraProperty, and seqId
                        // keeps its earlier value.
                        case "seqId": seqId = XmlConvert.ToUInt32(r.Value); break;
                        case "status": status = r.Value; break;

                        // Unrecognised attributes are kept under their name as passed through
                        // CoreUtils.FirstCharUpper, rather than dropped.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // A failed parse stores the raw value here under the same key scheme, so the
                    // remaining attributes still load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no content and no end tag. Reading further would take nodes
            // that follow this element.
            if (isEmpty) return;

            // Stops at the first EndElement it meets. Non-element nodes such as text are passed
            // over.
            while (r.Read())
            {
                // end tag 
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // child elements
                else if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase ucsObj = ClassFactory.CreateObject(r.Name);
                    // Added before loading, so a child whose load throws still remains in child.
                    child.Add(ucsObj);
                    ucsObj.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Naming Methods
        /// <summary>
        /// For example, MakeRn("Inventory") gives "task-Inventory", and a null item gives "task-".
        /// </summary>
        public static string MakeRn(string item)
        {
            return String.Format("task-{0}",item);
        }
        #endregion
    }
}

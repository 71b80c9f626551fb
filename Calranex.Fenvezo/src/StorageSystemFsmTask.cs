/*
 * Holds one task record (completion state, flags, item, sequence id) as a read-only managed object
 * that is loaded from XML and written back as XML. Static UcsPropertyMeta fields and the UcsMoMeta
 * describe the attributes and the "task-[Item]" naming pattern, while private fields hold the
 * values. LoadFromXml fills the fields from attributes, keeps unknown or unconvertible ones in
 * xtraProperty, and then builds child objects through ClassFactory on the same reader. WriteXml
 * writes the attributes, then the children, and MakeRn forms the relative name from an item value.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Security.Cryptography;
using System.Xml;
using Calranex.Ucs.Core;


/// <summary>
///<para> Represents a storageSystemFsmTask managed object.</para>
///</summary>
///<remarks>
///An instance of this class respresents the class storageSystemFsmTask.
///
///<para>FSM  task for status operations.</para>
///
///<para>This class was introduced in Release version 2.1.</para>
///</remarks>
    public class StorageSystemFsmTask : FenvezoManagedObject
    {
        public override void MarkDirty()
        {
            // Replaces dirtyMask0 with FLD_MASK0 wholesale, discarding whatever bits were set
            // before.
            dirtyMask0 = FLD_MASK0;
        }

        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        public const string ITEM_SYNC = "Sync";
        public const string ITEM_NOP = "nop";
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Completion is ReadOnly and limited to the four COMPLETION_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled"}, new string[] {"0-4294967295"});


        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// The pattern admits at most one occurrence of the literal defaultValue.
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Item is the naming property; its two allowed values match ITEM_SYNC and ITEM_NOP, and
        /// both Meta's "task-[Item]" pattern and MakeRn put it into the relative name.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"Sync", "nop"}, new string[] {"0-4294967295"});


        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Only Sacl carries Version302a; every other property here uses Version211a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// SeqId is a uint and is parsed in LoadFromXml with XmlConvert.ToUInt32.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Status is the single ReadWrite property and allows up to four comma-separated flags.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Lists eight property metas; childAction is read and written as XML but has no meta here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageSystemFsmTask", "storageSystemFsmTask", "task-[Item]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});


        /// <summary>
        /// These fields are set only by LoadFromXml; dn, rn and status are inherited, and this
        /// class uses them directly.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;

        public static string[] AccessPrivilege = new string[] {""};


#region Constructor

        public StorageSystemFsmTask()
        {
            // For Derived Mo             
        }

#endregion // Constructor


#region Properties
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

#endregion // Properties


#region Methods

        /// <summary>
        /// Casts to UcsBase, so a ManagedObject that is not a UcsBase throws InvalidCastException
        /// and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "storageSystemFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and a clean object the method returns without writing any element.
            if (option == WriteXmlOption.Dirty && !(this.IsDirty()))
            {
                return; 
            }
            w.WriteStartElement(localName);
            // Only WriteXmlOption.All writes attributes, so Dirty on a dirty object yields an
            // element with no attributes that still holds its children.
            if (WriteXmlOption.All == option) { w.WriteAttributeString("childAction", childAction); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("completion", completion); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dn", dn); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("flags", flags); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("item", item); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("rn", rn); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("sacl", sacl); }
            // A seqId of 42 is written as "42" in invariant form, the inverse of ToUInt32 in
            // LoadFromXml.
            if (WriteXmlOption.All == option) { w.WriteAttributeString("seqId", XmlConvert.ToString(seqId)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("status", status); }

            // Children must follow the attributes, because XmlWriter cannot add attributes after
            // element content begins.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, since IsEmptyElement is false while the reader sits
            // on an attribute.
            bool isElementEmpty = r.IsEmptyElement;
            base.SetHandle(handle);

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
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // seqId="-1" or "abc" makes ToUInt32 throw, so seqId keeps its earlier value
                    // and the raw text goes to xtraProperty.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // Is Empty element?
            if (isElementEmpty)
            {
                // A self-closing element has no children or end tag, so stopping here keeps the
                // parent's content unread.
                return;
            }


            // Load child objects
            while (r.Read())
            {
                // Check for end of this element
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Children consume their own end tags, so the first EndElement reached here
                    // closes this element.
                    break;
                }

                // Check if r.NodeType is an element, not text, comment, etc
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name picks the type, and the child joins this.child before it loads
                // its subtree from the same reader.
                UcsBase child = Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
#endregion // Methods

        /// <summary>
        /// Method returns the Rn for the Mo
        /// NOTE: This method will work for Mo's which have a single naming property
        /// If the naming property is not defined in this Mo (it is defined in one of
        /// its ancestors) then the naming property of the parent must be passed and the
        /// appropriate format specifier is defined below.
        /// </summary>
        ///
        public static string MakeRn(string item)
        {
            // MakeRn("Sync") returns "task-Sync", matching the "task-[Item]" pattern; a null item
            // yields "task-".
            return string.Format("task-{0}", item);
        }

    }
}

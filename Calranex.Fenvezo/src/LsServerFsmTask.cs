/*
 * Models one task record as a managed object. LoadFromXml fills completion, flags, item and
 * sequence number from an element's attributes and builds child objects, the read-only properties
 * expose those values, and WriteXml writes them back followed by the children. The static metas
 * give each property's XML name, type, access kind and allowed values. Meta names the
 * relative-name template "task-[Item]" that MakeRn reproduces. Attributes that are unknown or fail
 * to parse are kept as text in xtraProperty.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

#pragma warning disable 1591


namespace Calranex.Fenvezo
{
    public class LsServerFsmTask : FenvezoManagedObject
    {
        #region Constants

        /// <summary>
        /// Allowed values for Completion, all four repeated in CompletionMeta; LoadFromXml stores
        /// any text without comparing it to them.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// Allowed values for Item; MakeRn(ITEM_CONFIGURE) yields "task-Configure".
        /// </summary>
        public const string ITEM_CONFIGURE = "Configure";
        public const string ITEM_NOP = "nop";

        #endregion //Constants
    


        /// <summary>
        /// Leaves strings null and SeqId at zero until LoadFromXml assigns them.
        /// </summary>
        public LsServerFsmTask() { }

        /// <summary>
        /// Sets every bit of FLD_MASK0 in dirtyMask0 at once, which WriteXml with the Dirty option
        /// checks through IsDirty.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        #region Managed Object Meta and Properties
        
        /// <summary>
        /// Literal with the low four bits set (binary 1111), assigned whole by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;

        /// <summary>
        /// Completion property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string),
                                                                                _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite,
                                                                                null, null, null, new string[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED},
                                                                                new string[] {"0-4294967295"});

        /// <summary>
        /// Dn property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),
                                                                                _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite,
                                                                                0, 256, null, new string[] {},
                                                                                new string[] {"0-4294967295"});

        /// <summary>
        /// Flags property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string),
                                                                                _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite,
                                                                                null, null, @"(defaultValue){0,1}", new string[] {},
                                                                                new string[] {"0-4294967295"});

        /// <summary>
        /// Item property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string),
                                                                                _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit,
                                                                                null, null, null, new string[] {ITEM_CONFIGURE, ITEM_NOP},
                                                                                new string[] {"0-4294967295"});

        /// <summary>
        /// Rn property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string),
                                                                                _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite,
                                                                                0, 256, null, new string[] {},
                                                                                new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string),
                                                                                _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite,
                                                                                null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
                                                                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// SeqId property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint),
                                                                                _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite,
                                                                                null, null, null,
                                                                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status property Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string),
                                                                                _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal,
                                                                                null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
                                                                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Binds the XML name lsServerFsmTask, also WriteXml's default element name, to the
        /// template "task-[Item]" and the eight property metas; Item is the only property used in
        /// the template.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsServerFsmTask", "lsServerFsmTask", "task-[Item]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] {""}, 
            new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });

        /// <summary>
        /// Read from and written to the childAction attribute although Meta lists no property for
        /// it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }  }
        private string childAction;

        /// <summary>
        /// [Completion] 
        /// </summary>
        public string Completion { get { return completion; }  }
        private string completion;

        /// <summary>
        /// [Flags]
        /// </summary>
        public string Flags { get { return flags; }  }
        /// <summary>
        /// FlagsMeta allows at most one occurrence of "defaultValue" and nothing else, but the
        /// attribute is stored as read without that check.
        /// </summary>
        private string flags;

        /// <summary>
        /// [Item]<br />
        /// The FSM Disorder Item.<br />
        /// Access Privileges: [""]
        /// </summary>
        public string Item { get { return item; }  }
        /// <summary>
        /// Source of the relative name through "task-[Item]" and MakeRn; ItemMeta lists Configure
        /// and nop as its values.
        /// </summary>
        private string item;

        /// <summary>
        /// [Sacl]<br />
        /// None.<br />
        /// Access Privileges: [""]
        /// </summary>
        public string Sacl { get { return sacl; }  }
        private string sacl;

        /// <summary>
        /// [SeqId]<br />
        /// The FSM sequence ID associated with this managed object.<br />
        /// Access Privileges: [""]
        /// </summary>
        public uint SeqId { get { return seqId; }  }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32: "4294967295" loads, while "-1" or "4294967296" throws
        /// and the text lands in xtraProperty under "SeqId", leaving this field unchanged.
        /// </summary>
        private uint seqId;

        public static string[] AccessPrivilege = new string[] {""};

        #endregion //Managed Object Meta


        /// <summary>
        /// Casts to UcsBase, so an object outside that hierarchy throws InvalidCastException and is
        /// not added; added children are written later by childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region Write XML
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lsServerFsmTask", option);
        }

        /// <summary>
        /// With All, writes all nine attributes and then the children. With Dirty, writes nothing
        /// when IsDirty is false, otherwise only the bare element plus children. Any other option
        /// also gives the bare element. The option is passed on to the children unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // Returning here drops the element and its entire child subtree from the output.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("completion", completion);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("flags", flags);

            if (option == WriteXmlOption.All) w.WriteAttributeString("item", item);

            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", rn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);

            // XmlConvert writes the number without culture formatting, which XmlConvert.ToUInt32
            // in LoadFromXml reads back exactly.
            if (option == WriteXmlOption.All) w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));

            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);


            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion //Write XML

        #region Load XML

        /// <summary>
        /// Reads attributes first, then, unless the element is empty, child elements up to this
        /// element's end tag, handing the same handle to each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before moving to attributes, since on an attribute node IsEmptyElement no
            // longer reports on the element itself.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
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

                        case "seqId":
                            seqId = System.Xml.XmlConvert.ToUInt32( r.Value );
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        // Unrecognized attributes are kept under their name with the first letter
                        // capitalized, so "foo" becomes "Foo".
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    // Reached when the seqId conversion throws; the raw text is saved under
                    // "SeqId" and the field keeps its previous value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }

            }
            // A self-closing element has no children or end tag, so continuing would read the
            // parent's nodes.
            if (empty) return;
            while (r.Read())
            {
                // Children consume their own subtrees through their end tags, so this end tag is
                // this element's; other node types such as text are skipped.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the object by element name; it is added before loading,
                    // so it remains in the list even if its load throws.
                    UcsBase child0 = ClassFactory.CreateObject(r.Name);
                    child.Add(child0);
                    child0.LoadFromXml(r, handle);
                }
            }
        }
        #endregion //Load Xml

        #region Managed Object Factory

        /// <summary>
        /// Fills Meta's "task-[Item]" template, for example MakeRn("nop") returns "task-nop"; the
        /// value is not checked against the ITEM_ constants, and null gives "task-".
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }
        #endregion //Factory

    }
}

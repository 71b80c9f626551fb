/*
 * Holds one read-only blade task record. LoadFromXml fills its fields from an element's attributes
 * and builds child objects for nested elements. WriteXml turns those fields back into an element,
 * and MakeRn builds the relative name from Item. The static metas describe the same attributes
 * (names, allowed values, access) for code that works from metadata. No property has a setter, so
 * after construction the fields change only through LoadFromXml. dn, rn and status are read and
 * written here but are inherited, since this class does not declare them.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;
    
    /// <summary>
    /// Managed Object class for Calranex UCS ComputeBladeFsmTask class.
    /// </summary>
    public class ComputeBladeFsmTask : FenvezoManagedObject
    {
            /// <summary>
            /// These four values are the list CompletionMeta accepts, but LoadFromXml stores
            /// whatever string the XML holds and checks it against none of them.
            /// </summary>
            public const string COMPLETION_CANCELLED = "cancelled";

            public const string COMPLETION_COMPLETED = "completed";

            public const string COMPLETION_PROCESSING = "processing";

            public const string COMPLETION_SCHEDULED = "scheduled";

            /// <summary>
            /// The item values match ItemMeta's list, and Item is the naming property, so
            /// MakeRn("Diag") gives "task-Diag", the form of Meta's "task-[Item]" pattern.
            /// </summary>
            public const string ITEM_DIAG = "Diag";

            public const string ITEM_DISCOVER = "Discover";

            public const string ITEM_NOP = "nop";

            /// <summary>
            /// Covers the four low bits, 0x1 through 0x8, and this class defines no named bit of
            /// its own.
            /// </summary>
            private const uint FLD_MASK0 = 0xfu;

            public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled"}, new string[] {"0-4294967295"});

            public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

            public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "(defaultValue){0,1}", new string[] { }, new string[] {"0-4294967295"});

            public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"Diag", "Discover", "nop"}, new string[] {"0-4294967295"});

            public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

            /// <summary>
            /// The pattern accepts up to five comma-separated words from none, del, mod, addchild
            /// and cascade, e.g. "del,mod". It carries Version302a where the other properties carry
            /// Version111j.
            /// </summary>
            public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] {"0-4294967295"});

            public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

            /// <summary>
            /// The pattern accepts up to four comma-separated words from removed, created, modified
            /// and deleted, e.g. "created,modified". It is the only ReadWrite property in the list.
            /// </summary>
            public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

            /// <summary>
            /// Ties the property metas to the class. computeBladeFsmTask is the element name
            /// WriteXml emits, task-[Item] is the rn pattern, and the privilege list mirrors
            /// AccessPrivilege.
            /// </summary>
            public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeBladeFsmTask", "computeBladeFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[] { }, new string[] {""}, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta }
);

            private string childAction;

            private string completion;

            private string flags;

            private string item;

            private string sacl;

            /// <summary>
            /// Kept as a number, unlike the other fields. LoadFromXml parses it and WriteXml
            /// formats it with XmlConvert, so 42 travels as "42".
            /// </summary>
            private uint seqId;

            public static string[] AccessPrivilege = new string[] {""};

            /// <summary>
            /// Assigns rather than ORs, so every bit of FLD_MASK0 ends up set whatever was set
            /// before.
            /// </summary>
            public override void MarkDirty()
            {
                this.dirtyMask0 = FLD_MASK0 ;
            }
            
            protected internal string ChildAction
            {
                get
                {
                    return this.childAction ;
                }
            }

            public string Completion
            {
                get
                {
                    return this.completion ;
                }
            }

            public string Flags
            {
                get
                {
                    return this.flags ;
                }
            }

            public string Item
            {
                get
                {
                    return this.item ;
                }
            }

            public string Sacl
            {
                get
                {
                    return this.sacl ;
                }
            }

            public uint SeqId
            {
                get
                {
                    return this.seqId ;
                }
            }

        #region constructor
        public ComputeBladeFsmTask() 
        {
        }

        /// <summary>
        /// The cast runs before Add, so an object that is not a UcsBase throws InvalidCastException
        /// and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo) ;
        }
        #endregion

        #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            this.WriteXml(w, "computeBladeFsmTask", option) ;
        }

        /// <summary>
        /// Under the Dirty option, an object whose IsDirty() is false emits nothing. Otherwise
        /// every attribute is guarded by option == Normal, so a Dirty write gives an element
        /// holding only what childWriteXml adds. A null field still produces its attribute, with an
        /// empty value.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
            {
               return ;
            }

            w.WriteStartElement(localName) ;

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("childAction", this.childAction ) ;
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("completion", this.completion ) ;
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("dn", this.dn ) ;
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("flags", this.flags ) ;
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("item", this.item ) ;
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rn", this.rn ) ;
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl ) ;
            }

            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert formats with invariant culture, so the value is plain decimal digits
                // that XmlConvert.ToUInt32 in LoadFromXml reads back.
                w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId)) ;
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("status", this.status ) ;
            }
            // Children come after all attributes, because XmlWriter accepts attributes only while
            // the start tag is still open.
            childWriteXml(w, option) ;
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader sits on. For a non-empty element it then
        /// reads nested elements as children until this element's end tag. The handle is recorded
        /// through SetHandle and passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            // Captured before moving to the attributes, because XmlReader reports IsEmptyElement
            // as false once positioned on an attribute.
            var empty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute()) 
            {
                try 
                {
                    // Assigns fields directly, so loading does not change dirtyMask0. Names not
                    // listed go to xtraProperty under the key CoreUtils.FirstCharUpper makes from
                    // them.
                    switch (r.Name) 
                    {
                        case "childAction":
                            this.childAction = r.Value ;
                            break ;
                        case "completion":
                            this.completion = r.Value ;
                            break ;
                        case "dn":
                            this.dn = r.Value ;
                            break ;
                        case "flags":
                            this.flags = r.Value ;
                            break ;
                        case "item":
                            this.item = r.Value ;
                            break ;
                        case "rn":
                            this.rn = r.Value ;
                            break ;
                        case "sacl":
                            this.sacl = r.Value ;
                            break ;
                        case "seqId":
                            this.seqId = XmlConvert.ToUInt32(r.Value) ;
                            break ;
                        case "status":
                            this.status = r.Value ;
                            break ;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } 
                catch 
                {
                    // A seqId of "abc" or "4294967296" makes XmlConvert.ToUInt32 throw. The raw
                    // text then lands in xtraProperty and seqId keeps its previous value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
   
            if (!empty) 
            {
                // Read moves from the last attribute into the element's content, and text,
                // whitespace and comments are skipped. The first EndElement seen ends the loop,
                // which is this element's end tag as long as each child's LoadFromXml consumes its
                // own subtree.
                while (r.Read()) 
                {
                    if (r.NodeType == XmlNodeType.EndElement) 
                    {
                        break;
                    }

                    if (r.NodeType != XmlNodeType.Element) 
                    {
                        continue ;
                    }

                    // The element name picks the class through ClassFactory. The child is added to
                    // the list before it loads and shares this object's handle.
                    var mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        #endregion

        #region Static functions
        public static string MakeRn(string item )
        {
            // A null item gives "task-", since string.Format renders a null argument as empty.
            return string.Format("task-{0}", item);
        }
        #endregion
    }
}
#pragma warning restore 1591

/*
 * Represents a read-only task record that is named by its Item value and carries completion state,
 * flags, an access-control list and a sequence number. The public meta fields describe each
 * property's wire name, access type, allowed values and patterns, and the Meta object combines
 * them with the "task-[Item]" naming template. LoadFromXml fills the private fields from an
 * element's attributes and then builds nested child objects through ClassFactory. WriteXml writes
 * the fields back as attributes, but only when asked for all properties. No property has a setter,
 * so the loader is the only thing in this file that changes these fields.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;


    #region ManagedClass
    public class ComputeServerUnitFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// The four completion constants are the allowed values listed in CompletionMeta.
        /// Completion itself is stored as free text and is not checked against them when loaded.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// ItemMeta lists these two values as the allowed names for the Item naming property, so
        /// MakeRn yields "task-Discover" or "task-nop".
        /// </summary>
        public const string ITEM_DISCOVER = "Discover";
        public const string ITEM_NOP = "nop";
        #region fenvezo factory

        //start: FENVEZO GA 1.0(2e) code gen
        #region metafoctory
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED }, new string[] { "0-4294967295" });

        /// <summary>
        /// The 0 and 256 arguments give the length range for the dn string. RnMeta repeats the same
        /// range further down.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows either nothing or the single word "defaultValue".
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Item is the only property whose access type is Naming, which makes it the value that
        /// fills the "[Item]" slot of the relative-name template in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { ITEM_DISCOVER, ITEM_NOP }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Sacl is tied to a later version constant than the other properties. Its pattern allows
        /// up to five comma-separated entries drawn from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        #endregion
        #endregion fenvezo factory

        #region Managed Object Meta
        /// <summary>
        /// The rn template "task-[Item]" matches what MakeRn builds. The property array lists all
        /// eight property metas, and its privilege list matches the single empty entry in
        /// AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeServerUnitFsmTask", "computeServerUnitFsmTask", "task-[Item]", _VersionMeta.Version251a, UcsMoMeta.AccessType.ReadOnly, new string[0] , new string[] { ""}, new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta }) ;
        #region privileges
        public static string[] AccessPrivilege = new string[] { ""};
        #endregion privileges
        #endregion
        /// <summary>
        /// Setting the mask to 0xf marks the low four bits as dirty. WriteXml never tests
        /// individual bits, so this only affects IsDirty, which decides whether a DirtyOnly write
        /// produces anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0xfu;
        }

        #region Fields
        /// <summary>
        /// These fields are filled only by LoadFromXml, since every property below has a getter and
        /// no setter. dn, rn and status belong to the base class.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;
        #endregion

        #region Property methods
        protected internal string ChildAction
        { get { return childAction;} }
        

        public string Completion
        {get { return completion;}}
        

        public string Flags
        {get { return flags;}}
        

        public string Item
        {get { return item;}}
        

        public string Sacl
        {get { return sacl;}}
        

        public uint SeqId
        {get { return seqId;}}

        #endregion

        #region Constructor
        
        public ComputeServerUnitFsmTask()
        {
        }

        #endregion

        #region String Api
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #endregion

        #region Xml Api
        /// <summary>
        /// Uses "computeServerUnitFsmTask" as the element name, which matches the second name given
        /// to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w,"computeServerUnitFsmTask",option);
        }
        public override void WriteXml(XmlWriter w,  string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With DirtyOnly, a clean object writes nothing. A dirty one still gets an element,
            // but every attribute block below requires All, so only the children are written
            // inside it.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("completion", completion);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("flags", flags);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("item", item);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if(option == WriteXmlOption.All)
            {
                // XmlConvert turns the uint into its invariant text form, for example 42 becomes
                // "42". This mirrors the XmlConvert.ToUInt32 call in LoadFromXml.
                w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // IsEmptyElement has to be read before MoveToNextAttribute moves the reader onto an
            // attribute node. On an attribute node it no longer describes the element.
            bool isEmpty = r.IsEmptyElement;

            // Set handle for the managed object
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
                            // XmlConvert.ToUInt32 throws on text such as "abc", "-1" or
                            // "4294967296". The catch below then stores the raw text as an extra
                            // property, and seqId keeps its previous value.
                            seqId = XmlConvert.ToUInt32( r.Value );
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attribute names that are not recognised go into xtraProperty with
                            // their first letter capitalised, so "foo" is stored under "Foo".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch 
                {
                    // This is also reached when a conversion throws, so a bad seqId ends up under
                    // the key "SeqId" instead of aborting the load.
                    xtraProperty.Add( CoreUtils.FirstCharUpper( r.Name ), r.Value );
                }
            }

            // A self-closing element has no children and no end tag, so the loader must return
            // here instead of reading past the element.
            if (isEmpty)
                return;

            // Loading child classes
            while (r.Read())
            {
                // The first EndElement seen at this level is this element's own closing tag. Each
                // nested child consumes its own end tag in its recursive LoadFromXml call.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the concrete type from the element name. The child is
                    // added to the list before it is loaded, so it stays in the list even if its
                    // load throws.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion



        #region Static Methods
        /// <summary>
        /// For example, MakeRn("Discover") returns "task-Discover".
        /// </summary>
        public static string MakeRn(string item)
        {
            return (string.Format("task-{0}", item));
        }
        #endregion
    }
    #endregion
}

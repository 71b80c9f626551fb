/*
 * Models the Callhome endpoint FSM task as an output-only managed object that is read from and
 * written to XML in the same shape as the stage class. The static constructor builds the property
 * metadata and a UcsMoMeta whose rn pattern task-[Item] is reproduced by MakeRn. LoadFromXml fills
 * fields from attributes, sends unknown or unparsable ones to xtraProperty and builds nested
 * children through ClassFactory. WriteXml emits the attributes and recurses into the children,
 * skipping clean objects under the Dirty option.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;
using UcsCore=Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    #region Managed Object Class

    /// <summary>
    /// CallhomeEpFsmTask
    /// This is Callhome Endpoint FSM Task.
    /// </summary>
	public class CallhomeEpFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// The four COMPLETION_ values are the allowed list for CompletionMeta. LoadFromXml stores
        /// the string without checking it against them.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// ITEM_ values are the allowed list for the naming property Item, so configCallhome yields
        /// the rn task-configCallhome.
        /// </summary>
        public const string ITEM_CONFIG_CALLHOME = "configCallhome";
        public const string ITEM_NOP = "nop";
        /// <summary>
        /// MarkDirty copies this value whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #region Meta

        /// <summary>
        /// Filled once by the static constructor and listed, in this order, in Meta.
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

        #endregion

        #region Fields

        /// <summary>
        /// Only LoadFromXml assigns these fields; the class offers getters alone.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        /// <summary>
        /// Parsed by XmlConvert.ToUInt32, so seqId must be an integer from 0 to 4294967295.
        /// Anything else goes to xtraProperty.
        /// </summary>
        private uint seqId;

        /// <summary>
        /// A shared static array set to a single element in the static constructor.
        /// </summary>
        public static string[] AccessPrivilege;

        #endregion

        /// <summary>
        /// Marks every field of this object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
             // Overwrites any earlier mask bits rather than adding to them.
             dirtyMask0 = FLD_MASK0;
        }
		#region Public Properties

		/// <summary>
		/// childAction; ReadOnly property of CallhomeEpFsmTask.
		/// </summary>
        protected internal string ChildAction
        {
            // Narrower visibility than the other properties, yet WriteXml still writes it out.
            get { return childAction; }
        }
		/// <summary>
		/// completion; ReadOnly property of CallhomeEpFsmTask.
		/// </summary>
		public string Completion
		{
		    get { return completion; }
		}
		/// <summary>
		/// flags; ReadOnly property of CallhomeEpFsmTask.
		/// </summary>
		public string Flags
		{
		    get { return flags; }
		}
		/// <summary>
		/// item; ReadOnly property of CallhomeEpFsmTask.
		/// Perform the configuration of Callhome
		/// </summary>
		public string Item
		{
		    get { return item; }
		}
		/// <summary>
		/// sacl; ReadOnly property of CallhomeEpFsmTask.
		/// </summary>
		public string Sacl
		{
		    get { return sacl; }
		}
		/// <summary>
		/// seqId; ReadOnly property of CallhomeEpFsmTask.
		/// </summary>
		public uint SeqId
		{
		    get { return seqId; }
		}
		#endregion
		
		#region Constructors

	    public CallhomeEpFsmTask() { }

        /// <summary>
        /// The metas are built before Meta because Meta takes them as its property list. This runs
        /// once for the type.
        /// </summary>
        static CallhomeEpFsmTask()
        {
            // Every property except Sacl is tagged Version111j; Sacl uses Version302a.
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED },
                new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // The flags pattern admits only an empty value or the literal defaultValue.
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "(defaultValue){0,1}", new string[0], new string[] { "0-4294967295" });
            // Naming access links Item to the [Item] placeholder of the rn pattern.
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null,
                new string[] { ITEM_CONFIG_CALLHOME, ITEM_NOP },
                new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Status alone is ReadWrite; all other properties are ReadOnly or Naming.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

            // Marked OutputOnly, with the rn pattern task-[Item] matching MakeRn.
            Meta = new UcsMoMeta("CallhomeEpFsmTask", "callhomeEpFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "" },
                new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });

            AccessPrivilege = new string[] { "" };
        }

	    #endregion

        #region UcsManagedObject Implementation
        #region AddChild Method

        public void AddChild(ManagedObject mo)
        {
            // A non-UcsBase argument makes the cast throw InvalidCastException.
            child.Add((UcsBase)mo);
        }

        #endregion

        #region Write XML Methods
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "callhomeEpFsmTask", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, a clean task is skipped with its subtree. A dirty one is written with
            // no attributes, because each attribute line requires Default.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.Default) w.WriteAttributeString("completion", completion);
			if (option == WriteXmlOption.Default) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.Default) w.WriteAttributeString("flags", flags);
			if (option == WriteXmlOption.Default) w.WriteAttributeString("item", item);
			if (option == WriteXmlOption.Default) w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.Default) w.WriteAttributeString("sacl", sacl);
			// seqId goes through XmlConvert so that the ToUInt32 call in LoadFromXml can read it
			// back.
			if (option == WriteXmlOption.Default) w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
			if (option == WriteXmlOption.Default) w.WriteAttributeString("status", status);
			// Children receive the same option.
			childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region LoadFromXml

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto attributes, where IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);    

            while (r.MoveToNextAttribute()) {
                // When a conversion throws, the catch stores the raw text under the
                // CoreUtils.FirstCharUpper name. For example, seqId="-1" becomes SeqId=-1 and
                // seqId keeps its prior value.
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
                            seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
                    }
                }
                catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            #region Read child elements.

            //Empty Check
            if (isEmpty)
                return;

            // A self-closing element has already returned above. Otherwise Read walks the content
            // until this element's end tag.
            while (r.Read())
            {
                //End of Parent Element
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class. The local child shadows the inherited
                    // list, hence base.child on the next line.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    base.child.Add(child);
                    // Relies on the child reading through its own end tag, so the next EndElement
                    // seen here closes this task.
                    child.LoadFromXml(r, handle);
                }
            }
            #endregion
        }
        #endregion

        #endregion

        #region StaticFunctions
        
        public static string MakeRn(string item)
        {
            // For example, MakeRn("configCallhome") returns task-configCallhome, the form given by
            // Meta's rn pattern.
            return string.Format("task-{0}", item);
        }

        #endregion

    }

    #endregion
}

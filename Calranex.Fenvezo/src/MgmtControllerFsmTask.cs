/*
 * A management-controller FSM task is represented as a read-only managed object that is loaded
 * from XML and can be written back as XML. The static constructor builds metadata for each
 * attribute. It also builds a class record whose naming pattern "task-[Item]" matches what MakeRn
 * produces. LoadFromXml fills the private fields from the element's attributes, keeps unknown or
 * unparseable attributes in xtraProperty, and then recursively builds child objects through
 * ClassFactory until the closing tag. WriteXml emits the same attributes and then the children.
 * The shown properties have getters alone, so their values arrive by loading.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using Calranex.Ucs.Core;    

    /// <summary>
    /// MgmtControllerFsmTask managed object
    /// </summary>
    public partial class MgmtControllerFsmTask : FenvezoManagedObject
    {
  		/// <summary>
  		/// Allowed values for the completion attribute, passed to CompletionMeta as its value list.
  		/// </summary>
  		public const string COMPLETION_CANCELLED = "cancelled";
		public const string COMPLETION_COMPLETED = "completed";
		public const string COMPLETION_PROCESSING = "processing";
		public const string COMPLETION_SCHEDULED = "scheduled";

		/// <summary>
		/// Allowed values for the item attribute, all listed in ItemMeta. Item is the naming
		/// property, so MakeRn("UpdateBMC") yields the rn "task-UpdateBMC".
		/// </summary>
		public const string ITEM_ACTIVATE_ADAPTOR = "ActivateAdaptor";
		public const string ITEM_ACTIVATE_BMC = "ActivateBMC";
		public const string ITEM_ACTIVATE_CMC = "ActivateCMC";
		public const string ITEM_ACTIVATE_COLUSA_CMC = "ActivateColusaCMC";
		public const string ITEM_ACTIVATE_IOM = "ActivateIOM";
		public const string ITEM_ACTIVATE_LOCAL_DISK = "ActivateLocalDisk";
		public const string ITEM_ACTIVATE_SAS_EXPANDER = "ActivateSasExpander";
		public const string ITEM_ENABLE_SECURE_BOOT = "EnableSecureBoot";
		public const string ITEM_EXT_MGMT_IF_CONFIG = "ExtMgmtIfConfig";
		public const string ITEM_EXT_MGMT_INTERFACE_CONFIG = "ExtMgmtInterfaceConfig";
		public const string ITEM_LOCK_CONFIG = "LockConfig";
		public const string ITEM_ONLINE = "Online";
		public const string ITEM_POWER_BUDGET_RECLAIM_CONFIG = "PowerBudgetReclaimConfig";
		public const string ITEM_POWER_CAP = "PowerCap";
		public const string ITEM_REGISTRY_CONFIG = "RegistryConfig";
		public const string ITEM_SYS_CONFIG = "SysConfig";
		public const string ITEM_UPDATE_ADAPTOR = "UpdateAdaptor";
		public const string ITEM_UPDATE_BMC = "UpdateBMC";
		public const string ITEM_UPDATE_BOARD_CONTROLLER = "UpdateBoardController";
		public const string ITEM_UPDATE_CMC = "UpdateCMC";
		public const string ITEM_UPDATE_COLUSA_BOARD_CONTROLLER = "UpdateColusaBoardController";
		public const string ITEM_UPDATE_COLUSA_CMC = "UpdateColusaCMC";
		public const string ITEM_UPDATE_IOM = "UpdateIOM";
		public const string ITEM_UPDATE_RAID_CONTROLLER = "UpdateRaidController";
		public const string ITEM_UPDATE_SAS_EXPANDER = "UpdateSasExpander";
		public const string ITEM_UPDATE_SWITCH = "UpdateSwitch";
		public const string ITEM_UPDATE_UCSMANAGER = "UpdateUCSManager";
		public const string ITEM_NOP = "nop";
		
        /// <summary>
        /// Low four bits of the dirty mask, which MarkDirty assigns to dirtyMask0. The new modifier
        /// hides a base member of the same name.
        /// </summary>
        new private const uint FLD_MASK0 = 0xfu;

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
  		/// Holds one empty string. The static constructor reassigns it to an array with the same
  		/// content after this initializer runs.
  		/// </summary>
  		public static string[] AccessPrivilege = {
			"",
		};


		private string childAction;
		private string completion;
		private string flags;
		private string item;
		private string sacl;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt32. A non-numeric or out-of-range value throws, so the raw
		/// text goes to xtraProperty and seqId keeps its previous value (0 on a new object).
		/// </summary>
		private uint seqId;

        public override void MarkDirty()
        {
            // Sets all four bits at once rather than OR-ing in single fields. IsDirty then lets
            // WriteXml with the Dirty option emit this element.
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Constructor
        /// </summary>
		public MgmtControllerFsmTask()
		{
        }

        /// <summary>
        /// The property metas must be built before Meta, because Meta captures them in its property
        /// array. If Meta were constructed first, it would receive null entries.
        /// </summary>
        static MgmtControllerFsmTask()
        {
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED },
                new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
                new string[0],
                new string[] { "0-4294967295" });
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "(defaultValue){0,1}",
                new string[0],
                new string[] { "0-4294967295" });
            // Item is the only property marked Naming. Every other property is ReadOnly except
            // Status, which is ReadWrite.
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null,
                new string[] {
                    ITEM_ACTIVATE_ADAPTOR, ITEM_ACTIVATE_BMC, ITEM_ACTIVATE_CMC, ITEM_ACTIVATE_COLUSA_CMC, ITEM_ACTIVATE_IOM,
                    ITEM_ACTIVATE_LOCAL_DISK, ITEM_ACTIVATE_SAS_EXPANDER, ITEM_ENABLE_SECURE_BOOT, ITEM_EXT_MGMT_IF_CONFIG,
                    ITEM_EXT_MGMT_INTERFACE_CONFIG, ITEM_LOCK_CONFIG, ITEM_ONLINE, ITEM_POWER_BUDGET_RECLAIM_CONFIG, ITEM_POWER_CAP,
                    ITEM_REGISTRY_CONFIG, ITEM_SYS_CONFIG, ITEM_UPDATE_ADAPTOR, ITEM_UPDATE_BMC, ITEM_UPDATE_BOARD_CONTROLLER,
                    ITEM_UPDATE_CMC, ITEM_UPDATE_COLUSA_BOARD_CONTROLLER, ITEM_UPDATE_COLUSA_CMC, ITEM_UPDATE_IOM,
                    ITEM_UPDATE_RAID_CONTROLLER, ITEM_UPDATE_SAS_EXPANDER, ITEM_UPDATE_SWITCH, ITEM_UPDATE_UCSMANAGER, ITEM_NOP
                },
                new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
                new string[0],
                new string[] { "0-4294967295" });
            // Sacl carries a different version constant from every other property here. The
            // pattern allows up to five comma-separated tokens.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
                new string[0],
                new string[] { "0-4294967295" });
            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[0],
                new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
                new string[0],
                new string[] { "0-4294967295" });

            // OutputOnly class metadata. The rn pattern "task-[Item]" has the same shape MakeRn
            // builds from an item value.
            Meta = new UcsMoMeta("MgmtControllerFsmTask", "mgmtControllerFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.OutputOnly,
                new string[0],
                new string[] { "" },
                new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });

            AccessPrivilege = new string[] { "" };
        }

  		#region Properties

        /// <summary>
        /// ChildAction property.
        /// </summary>
		protected internal string ChildAction {
            get { return this.childAction; }
		}

        /// <summary>
        /// Completion property.
        /// 
        /// </summary>
		public string Completion
		{
			get { return this.completion; }
		}

        /// <summary>
        /// Flags property.
        /// [Constraints]
        ///     (defaultValue){0,1}
        /// </summary>
		public string Flags
		{
			get { return this.flags; }
		}

        /// <summary>
        /// Item property.
        /// 
        /// </summary>
		public string Item
		{
			get { return this.item; }
		}

        /// <summary>
        /// Sacl property.
        /// [Constraints]
        ///     ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        /// </summary>
		public string Sacl
		{
			get { return this.sacl; }
		}

        /// <summary>
        /// SeqId property.
        /// [Constraints]
        ///     0-4294967295
        /// </summary>
		public uint SeqId
		{
			get { return this.seqId; }
		}
        #endregion

	
		#region Methods
	
        /// <summary>
        /// The cast throws InvalidCastException if the passed ManagedObject is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

		/// <summary>
		/// Writes the XML.
		/// </summary>
		/// <param name="w">Writer stream.</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Delegates with the element name this class writes by default.
			WriteXml(w, "mgmtControllerFsmTask", option);
		}

        /// <summary>
        /// Writes the XML.
        /// </summary>
        /// <param name="w">Writer stream.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When only dirty objects are wanted and this one is clean, nothing is written, not
            // even the element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Each attribute is written only under the All option. Under Dirty, the element is
            // emitted with its children but none of its own attributes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("completion", this.completion);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("flags", this.flags);
            if (option == WriteXmlOption.All) w.WriteAttributeString("item", this.item);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", this.sacl);
            // XmlConvert formats the number culture-invariantly, matching the XmlConvert.ToUInt32
            // parse in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);

            // Children are written after all attributes, since XmlWriter requires attributes
            // before any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

		/// <summary>
        /// Reads the XML.
		/// </summary>
		/// <param name="r">Reader stream.</param>
		/// <param name="handle">UcsHandle.</param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before the attribute loop, because once the reader sits on an attribute
			// node, IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;

			// The handle is set before children load, and the same handle is passed to each child.
			SetHandle(handle);
			
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						// Each known attribute overwrites its field. Reloading an existing object
						// replaces values but keeps fields whose attributes are absent.
						case "childAction": this.childAction = r.Value; break;
						case "completion": this.completion = r.Value; break;
						case "dn": this.dn = r.Value; break;
						case "flags": this.flags = r.Value; break;
						case "item": this.item = r.Value; break;
						case "rn": this.rn = r.Value; break;
						case "sacl": this.sacl = r.Value; break;
						case "seqId": this.seqId = XmlConvert.ToUInt32(r.Value); break;
						case "status": this.status = r.Value; break;
						default:
                            // Unrecognised attributes are kept under the name returned by
                            // CoreUtils.FirstCharUpper, so they survive loading even though no
                            // field holds them.
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
                catch (Exception)
				{
                    // Any assignment that throws, in practice the seqId conversion, falls back to
                    // keeping the raw text, so one bad attribute does not abort the load.
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no children or end tag, so reading further would consume
			// the parent's content.
			if (empty) return; // is is a leaf node

			// Scans until this element's end tag. Text, whitespace and comments are skipped; only
			// element nodes become children.
			while(r.Read())
			{
				// end tag
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				// child node
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name selects the concrete type. The child's own LoadFromXml
					// consumes its subtree, leaving the reader at its end tag or empty element so
					// this loop continues with the next sibling.
					UcsBase mo = ClassFactory.CreateObject(r.Name);
					child.Add(mo);
					mo.LoadFromXml(r, handle);
				}
			}
		}
        
        /// <summary>
        /// Builds the relative name from an item value, e.g. "Online" gives "task-Online". A null
        /// item formats as an empty string, giving "task-".
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }
		#endregion
	}

}
#pragma warning restore 1591

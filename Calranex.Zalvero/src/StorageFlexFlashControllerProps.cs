/*
 * Holds a fixed set of string attributes that are read from and written back to an XML element
 * named storageFlexFlashControllerProps. LoadFromXml fills the fields from the element's
 * attributes and keeps unrecognized ones in xtraProperty. It then builds each nested element
 * through ClassFactory and recurses into it with the same handle. WriteXml writes the fields back
 * as attributes and hands nested content to childWriteXml, while MarkDirty and IsDirty decide
 * whether a DirtyOnly write emits anything. Static UcsPropertyMeta fields describe each attribute,
 * and Meta gathers them with the relative name and the access privileges.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty, dirtyMask0, IsDirty, SetHandle and childWriteXml are
    /// not declared here, so they come from ZalveroManagedObject or its bases. The twenty private
    /// string fields are assigned only by LoadFromXml, because every property in this class has a
    /// getter and no setter.
    /// </summary>
    public class StorageFlexFlashControllerProps : ZalveroManagedObject
    {
        ///<summary>
        /// This method adds a child ManagedObject to this object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The child is stored as a UcsBase, the same type LoadFromXml adds for nested
            // elements, so both paths feed one inherited child list. It is appended after any
            // existing children, and nothing checks for duplicates.
            base.child.Add((UcsBase)mo);
        }

         /**
         * Property meta for AdminAction.
         **/
        public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for AutoSync.
         **/
        public static readonly UcsPropertyMeta AutoSyncMeta = new UcsPropertyMeta("AutoSync", "autoSync", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for CardSlot.
         **/
        public static readonly UcsPropertyMeta CardSlotMeta = new UcsPropertyMeta("CardSlot", "cardSlot", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for CardsManageable.
         **/
        public static readonly UcsPropertyMeta CardsManageableMeta = new UcsPropertyMeta("CardsManageable", "cardsManageable", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for ConfiguredMode.
         **/
        public static readonly UcsPropertyMeta ConfiguredModeMeta = new UcsPropertyMeta("ConfiguredMode", "configuredMode", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for ControllerName.
         **/
        public static readonly UcsPropertyMeta ControllerNameMeta = new UcsPropertyMeta("ControllerName", "controllerName", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for ControllerStatus.
         **/
        public static readonly UcsPropertyMeta ControllerStatusMeta = new UcsPropertyMeta("ControllerStatus", "controllerStatus", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for Dn.
         **/
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 255, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for FwVersion.
         **/
        public static readonly UcsPropertyMeta FwVersionMeta = new UcsPropertyMeta("FwVersion", "fwVersion", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for Health.
         **/
        public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta("Health", "health", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for InternalState.
         **/
        public static readonly UcsPropertyMeta InternalStateMeta = new UcsPropertyMeta("InternalState", "internalState", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for NonUtilPartitionName.
         **/
        public static readonly UcsPropertyMeta NonUtilPartitionNameMeta = new UcsPropertyMeta("NonUtilPartitionName", "nonUtilPartitionName", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for OperatingMode.
         **/
        public static readonly UcsPropertyMeta OperatingModeMeta = new UcsPropertyMeta("OperatingMode", "operatingMode", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for PartitionName.
         **/
        public static readonly UcsPropertyMeta PartitionNameMeta = new UcsPropertyMeta("PartitionName", "partitionName", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for PhysicalDriveCount.
         **/
        public static readonly UcsPropertyMeta PhysicalDriveCountMeta = new UcsPropertyMeta("PhysicalDriveCount", "physicalDriveCount", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for ProductName.
         **/
        public static readonly UcsPropertyMeta ProductNameMeta = new UcsPropertyMeta("ProductName", "productName", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for Rn.
         **/
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 255, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for RunningFwVersion.
         **/
        public static readonly UcsPropertyMeta RunningFwVersionMeta = new UcsPropertyMeta("RunningFwVersion", "runningFwVersion", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for StartupFwVersion.
         **/
        public static readonly UcsPropertyMeta StartupFwVersionMeta = new UcsPropertyMeta("StartupFwVersion", "startupFwVersion", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for Status.
         **/
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

         /**
         * Property meta for Vendor.
         **/
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

         /**
         * Property meta for VirtualDriveCount.
         **/
        public static readonly UcsPropertyMeta VirtualDriveCountMeta = new UcsPropertyMeta("VirtualDriveCount", "virtualDriveCount", typeof(System.String), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// This method marks the mo as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // The mask is assigned rather than ORed in, so dirtyMask0 ends up exactly 0xf whatever
            // it held before. WriteXml with DirtyOnly consults IsDirty before writing anything for
            // this object.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Leaves every field null. A fresh instance only gains values through LoadFromXml, and
        /// until then WriteXml passes nulls to WriteAttributeString.
        /// </summary>
        public StorageFlexFlashControllerProps()
        {
        }

        /// <summary>
        /// Supplies the fixed element name storageFlexFlashControllerProps. Callers that need a
        /// different element name use the three-argument overload directly.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "storageFlexFlashControllerProps", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With DirtyOnly and a clean object, the method writes nothing: no start tag, no
            // attributes and no children. A clean subtree therefore drops out of the output
            // entirely.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            // The start tag has to come before every attribute write, and all attributes have to
            // be written before childWriteXml adds nested content, because XmlWriter cannot add
            // attributes once element content has begun.
            w.WriteStartElement(localName);
            // Each attribute is written only for WriteXmlOption.All. With DirtyOnly on a dirty
            // object, or with any other option, the element is written bare and only its children
            // can carry data.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("adminAction", adminAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("autoSync", autoSync);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cardSlot", cardSlot);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cardsManageable", cardsManageable);
            // childAction is serialized here although Meta lists no property meta for it, and its
            // getter is only protected internal.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("configuredMode", configuredMode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("controllerName", controllerName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("controllerStatus", controllerStatus);
            // dn, rn and status are read from inherited members rather than from fields declared
            // in this class.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fwVersion", fwVersion);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("health", health);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("internalState", internalState);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nonUtilPartitionName", nonUtilPartitionName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operatingMode", operatingMode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("partitionName", partitionName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("physicalDriveCount", physicalDriveCount);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("productName", productName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runningFwVersion", runningFwVersion);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("startupFwVersion", startupFwVersion);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vendor", vendor);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("virtualDriveCount", virtualDriveCount);

            // Children receive the same option value, after all of this element's attributes have
            // been written.
            childWriteXml(w, option);
            // Closes the element opened above. The DirtyOnly early return must stay before
            // WriteStartElement; otherwise this call would have no start tag to match.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. Attributes are read
        /// first and nested elements after them. For a non-empty element the method returns with
        /// the reader on this element's end tag, ready for the caller's next Read.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before moving onto attributes because IsEmptyElement reports false
            // once the reader sits on an attribute node. Without it, an element such as <x a="1"/>
            // would be treated as having content.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed
            // unchanged to every nested LoadFromXml call.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is exact and case-sensitive on the XML name. For example,
                    // adminAction fills the adminAction field, but AdminAction falls through to
                    // the default branch and lands in xtraProperty.
                    switch(r.Name)
                    {
                        case "adminAction":
                            this.adminAction = r.Value;
                            break;

                        case "autoSync":
                            this.autoSync = r.Value;
                            break;

                        case "cardSlot":
                            this.cardSlot = r.Value;
                            break;

                        case "cardsManageable":
                            this.cardsManageable = r.Value;
                            break;

                        // childAction is accepted on input even though Meta carries no property
                        // meta for it.
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "configuredMode":
                            this.configuredMode = r.Value;
                            break;

                        case "controllerName":
                            this.controllerName = r.Value;
                            break;

                        case "controllerStatus":
                            this.controllerStatus = r.Value;
                            break;

                        // dn, rn and status assign to inherited members rather than to fields
                        // declared in this class.
                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "fwVersion":
                            this.fwVersion = r.Value;
                            break;

                        case "health":
                            this.health = r.Value;
                            break;

                        case "internalState":
                            this.internalState = r.Value;
                            break;

                        case "nonUtilPartitionName":
                            this.nonUtilPartitionName = r.Value;
                            break;

                        case "operatingMode":
                            this.operatingMode = r.Value;
                            break;

                        case "partitionName":
                            this.partitionName = r.Value;
                            break;

                        case "physicalDriveCount":
                            this.physicalDriveCount = r.Value;
                            break;

                        case "productName":
                            this.productName = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "runningFwVersion":
                            this.runningFwVersion = r.Value;
                            break;

                        case "startupFwVersion":
                            this.startupFwVersion = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "vendor":
                            this.vendor = r.Value;
                            break;

                        case "virtualDriveCount":
                            this.virtualDriveCount = r.Value;
                            break;

                        // An unknown attribute is kept rather than dropped, stored under its name
                        // after CoreUtils.FirstCharUpper and with its raw value.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If a case above throws, the attribute is recorded in xtraProperty in the
                    // same way as an unknown one. Loading then continues with the remaining
                    // attributes.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no end tag, so the loop below must not run, or it would read
            // past this element into its parent's content. The reader stays where the attribute
            // loop stopped.
            if (empty)
                return;

            // Each Read advances one node. Text, whitespace and comments match neither check below
            // and are skipped.
            while (r.Read())
            {
                // An end tag here always belongs to this element, because each nested element's
                // own LoadFromXml stops on that child's end tag, and the next Read in this loop
                // steps past it.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle, children are built for ModelType.Abstract. With a handle,
                    // the handle must be an ZalveroHandle, or the cast throws.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Abstract);
                    // The child is attached before it loads, so it stays in the list even if its
                    // own LoadFromXml throws partway through.
                    this.child.Add(ucsBase);
                    // The recursion depth follows the XML nesting depth, and each level consumes
                    // exactly its own subtree.
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The low four bits are set. MarkDirty copies this value into dirtyMask0 as it stands.
        /// </summary>
        const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Takes no inputs and returns a constant equal to the relative name string passed to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "flexflashcontroller-props";
        }

        /// <summary>
        /// Backing fields for the read-only properties below. Each holds raw attribute text,
        /// including the two count fields, which are never parsed as numbers here.
        /// </summary>
        private string adminAction;
        private string autoSync;
        private string cardSlot;
        private string cardsManageable;
        private string childAction;
        private string configuredMode;
        private string controllerName;
        private string controllerStatus;
        private string fwVersion;
        private string health;
        private string internalState;
        private string nonUtilPartitionName;
        private string operatingMode;
        private string partitionName;
        private string physicalDriveCount;
        private string productName;
        private string runningFwVersion;
        private string startupFwVersion;
        private string vendor;
        private string virtualDriveCount;

        /// <summary>
        /// Returns the attribute text exactly as loaded, or null if LoadFromXml never saw an
        /// adminAction attribute.
        /// </summary>
        public string AdminAction
        {
            get
            {
                return adminAction;
            }
        }

        public string AutoSync
        {
            get
            {
                return autoSync;
            }
        }

        public string CardSlot
        {
            get
            {
                return cardSlot;
            }
        }

        public string CardsManageable
        {
            get
            {
                return cardsManageable;
            }
        }

        /// <summary>
        /// Narrower access than the other getters: it is visible only to derived types and to this
        /// assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string ConfiguredMode
        {
            get
            {
                return configuredMode;
            }
        }

        public string ControllerName
        {
            get
            {
                return controllerName;
            }
        }

        public string ControllerStatus
        {
            get
            {
                return controllerStatus;
            }
        }

        public string FwVersion
        {
            get
            {
                return fwVersion;
            }
        }

        public string Health
        {
            get
            {
                return health;
            }
        }

        public string InternalState
        {
            get
            {
                return internalState;
            }
        }

        public string NonUtilPartitionName
        {
            get
            {
                return nonUtilPartitionName;
            }
        }

        public string OperatingMode
        {
            get
            {
                return operatingMode;
            }
        }

        public string PartitionName
        {
            get
            {
                return partitionName;
            }
        }

        /// <summary>
        /// The value is text exactly as read from XML, so callers have to parse it themselves to
        /// get a number.
        /// </summary>
        public string PhysicalDriveCount
        {
            get
            {
                return physicalDriveCount;
            }
        }

        public string ProductName
        {
            get
            {
                return productName;
            }
        }

        public string RunningFwVersion
        {
            get
            {
                return runningFwVersion;
            }
        }

        public string StartupFwVersion
        {
            get
            {
                return startupFwVersion;
            }
        }

        public string Vendor
        {
            get
            {
                return vendor;
            }
        }

        /// <summary>
        /// Like PhysicalDriveCount, this returns unparsed text, or null when the attribute was
        /// absent.
        /// </summary>
        public string VirtualDriveCount
        {
            get
            {
                return virtualDriveCount;
            }
        }
        #region IUcsBaseInterface Members

        /// <summary>
        /// Lists 22 property metas in the same alphabetical order in which WriteXml writes
        /// attributes, without childAction. All are typed as string at Version202c. Dn and Rn pass
        /// 255 where the others pass 510, and Status passes nulls there instead, along with the
        /// allowed values "", created, deleted, modified and removed.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageFlexFlashControllerProps", "storageFlexFlashControllerProps", "flexflashcontroller-props", _VersionMeta.Version202c, UcsMoMeta.AccessType.Write, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {AdminActionMeta, AutoSyncMeta, CardSlotMeta, CardsManageableMeta, ConfiguredModeMeta, ControllerNameMeta, ControllerStatusMeta, DnMeta, FwVersionMeta, HealthMeta, InternalStateMeta, NonUtilPartitionNameMeta, OperatingModeMeta, PartitionNameMeta, PhysicalDriveCountMeta, ProductNameMeta, RnMeta, RunningFwVersionMeta, StartupFwVersionMeta, StatusMeta, VendorMeta, VirtualDriveCountMeta});
        /// <summary>
        /// Refers to the Meta of StorageFlexFlashControllerPropsModular, so the modular description
        /// lives in that class.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = StorageFlexFlashControllerPropsModular.Meta;
        /// <summary>
        /// Holds the same three privilege names given to the Meta constructor above, listed in a
        /// different order.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "user", "read-only"};
        #endregion
    }
}

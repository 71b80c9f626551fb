/*
 * Holds a one-time precision boot device choice as a managed object that is read from and written
 * to XML. The setters of the writable properties OR a bit into the inherited dirtyMask0. WriteXml
 * reads those bits when asked for DirtyOnly output, so only changed attributes are sent, and
 * MarkDirty sets every bit at once. LoadFromXml fills the fields straight from the attributes
 * without touching the mask, keeps unknown or failing attributes in xtraProperty, and builds a
 * child object through ClassFactory for each nested element. The static constructor builds the
 * property and class metadata once, before any instance is used.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>
    /// This is class for OneTimePrecisionBootDevice_ classId.
    /// </summary/>
    public class OneTimePrecisionBootDevice : ZalveroManagedObject
    {
        #region Constants
        /// <summary>
        /// The single value listed as allowed in AdminActionMeta.
        /// </summary>
        public const string ADMIN_ACTION_CLEAR_ONE_TIME_BOOT_DEVICE = @"clear-one-time-boot-device";
        /// <summary>
        /// Lower-case spellings for RebootOnUpdate; RebootOnUpdateMeta also lists the capitalized
        /// "No" and "Yes", which makes six accepted strings in all.
        /// </summary>
        public const string REBOOT_ON_UPDATE_FALSE = @"false";
        public const string REBOOT_ON_UPDATE_NO = @"no";
        public const string REBOOT_ON_UPDATE_TRUE = @"true";
        public const string REBOOT_ON_UPDATE_YES = @"yes";
        #endregion

        #region Managed Object Meta
        /// <summary>
        /// Per-property metadata, assigned once in the static constructor and shared by every
        /// instance.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta;
        public static readonly UcsPropertyMeta DeviceMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RebootOnUpdateMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
            #endregion

        #region Access Privileges
        /// <summary>
        /// The same three privileges that are passed to Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { @"admin",@"user",@"read-only" };
        #endregion

        #region Property field constants
        /// <summary>
        /// Dirty bits for this class's own writable properties. WriteXml tests bits 1, 2, 4 and 8
        /// directly for dn, rn, status and the extra properties, so these start at 16. FLD_MASK0 is
        /// 127, the sum of all seven bits (1+2+4+8+16+32+64).
        /// </summary>
        private const uint FLD_MASK0_ADMINACTION = (uint)16;
        private const uint FLD_MASK0_DEVICE = (uint)32;
        private const uint FLD_MASK0_REBOOTONUPDATE = (uint)64;
        private const uint FLD_MASK0 = (uint)127;
        #endregion

        #region Property fields
        /// <summary>
        /// Backing fields that LoadFromXml writes directly. Only adminAction, device and
        /// rebootOnUpdate have setters that mark them dirty; name and childAction are filled only
        /// from XML.
        /// </summary>
        private string adminAction;
        private string childAction;
        private string device;
        private string name;
        private string rebootOnUpdate;
        #endregion

        #region Constructors
        /// <summary>
        /// Each property meta is built before Meta because the Meta constructor receives them in an
        /// array; in the reverse order that array would hold nulls.
        /// </summary>
        static OneTimePrecisionBootDevice()
        {
            AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {ADMIN_ACTION_CLEAR_ONE_TIME_BOOT_DEVICE}, new string[] {"0-4294967295"});

            // The pattern accepts 1 to 30 characters that start and end with a letter or digit,
            // with underscores or hyphens allowed only in between.
            DeviceMeta = new UcsPropertyMeta("Device", "device", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {}, new string[] {"0-4294967295"});

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

            RebootOnUpdateMeta = new UcsPropertyMeta("RebootOnUpdate", "rebootOnUpdate", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"No", "Yes", REBOOT_ON_UPDATE_FALSE, REBOOT_ON_UPDATE_NO, REBOOT_ON_UPDATE_TRUE, REBOOT_ON_UPDATE_YES}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            // The empty string is a listed status value alongside the four named states.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            // The third argument, "one-time-precision-boot", is the same string MakeRn returns.
            Meta = new UcsMoMeta("OneTimePrecisionBootDevice", "oneTimePrecisionBootDevice", "one-time-precision-boot", _VersionMeta.Version301c, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {AdminActionMeta, DeviceMeta, DnMeta, NameMeta, RebootOnUpdateMeta, RnMeta, StatusMeta});

            // Taken from the companion modular class rather than built here.
            ModularMeta = Calranex.Zalvero.OneTimePrecisionBootDeviceModular.Meta;
        }
        #endregion

        #region Properties
        #region Property:  AdminAction
        /// <summary>
        /// Get/Set.
        /// Access is of READ-WRITE type.
        /// </summary>
        public string AdminAction
        {
            get
            {
                return this.adminAction;
            }
            set
            {
                // The OR keeps bits already set by other setters. For example, setting Device and
                // then AdminAction leaves 32 | 16 = 48 in the mask if no other bits were set.
                this.dirtyMask0 |= FLD_MASK0_ADMINACTION;
                this.adminAction = value;
            }
        }
        #endregion Property:  AdminAction

        #region Property:  ChildAction
        /// <summary>
        /// Not implemented for this class.
        /// This is workaround to avoid compile warnings as if we declare and don't use variable it generates warnings.
        /// </summary>
        protected internal string ChildAction
        {
            // Has no setter and is filled only by LoadFromXml; WriteXml sends it back only under
            // AllConfig.
            get
            {
                return this.childAction;
            }
        }
        #endregion Property:  ChildAction

        #region Property:  Device
        /// <summary>
        /// Get/Set.
        /// Access is of READ-WRITE type.
        /// </summary>
        public string Device
        {
            get
            {
                return this.device;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DEVICE;
                this.device = value;
            }
        }
        #endregion Property:  Device

        #region Property:  Name
        /// <summary>
        /// Get.
        /// Access is of READ-ONLY type.
        /// </summary>
        public string Name
        {
            // There is no setter, so the value comes only from XML and is never marked dirty; a
            // DirtyOnly write never includes it.
            get
            {
                return this.name;
            }
        }
        #endregion Property:  Name

        #region Property:  RebootOnUpdate
        /// <summary>
        /// Get/Set.
        /// Access is of READ-WRITE type.
        /// </summary>
        public string RebootOnUpdate
        {
            get
            {
                return this.rebootOnUpdate;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_REBOOTONUPDATE;
                this.rebootOnUpdate = value;
            }
        }
        #endregion Property:  RebootOnUpdate

        #endregion Properties

        #region Constructor
        public OneTimePrecisionBootDevice()
        {
        }
        #endregion Constructor

        #region MarkDirty Method
        /// <summary>
        /// Sets all seven bits, so a DirtyOnly write emits every masked attribute and not just the
        /// changed ones. childAction and name still depend on AllConfig.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        #endregion MarkDirty Method

        #region Add Child
        /// <summary>
        /// Appends without checking type or duplicates; childWriteXml later writes the child inside
        /// this object's element.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        #endregion

        #region WriteXml Method
        /// <summary>
        /// Uses the class tag from Meta as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            this.WriteXml(w, Meta.XmlTag, option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Under DirtyOnly, a clean object writes nothing at all: no empty element and no
            // children.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            // Each attribute is written when the option is not DirtyOnly, or when its bit is set.
            // With a mask of 32 under DirtyOnly only device passes, because 32 & 16, 32 & 64 and
            // 32 & 1 are all 0.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_ADMINACTION) != 0))
            {
                w.WriteAttributeString("adminAction", this.adminAction);
            }

            // childAction and name have no dirty bit and appear only for AllConfig, so any other
            // option leaves them out.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DEVICE) != 0))
            {
                w.WriteAttributeString("device", this.device);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("name", this.name);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_REBOOTONUPDATE) != 0))
            {
                w.WriteAttributeString("rebootOnUpdate", this.rebootOnUpdate);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            // Bit 8 gates the whole set of extra attributes at once. Keys go through
            // CoreUtils.FirstCharLower here, while LoadFromXml stored them through FirstCharUpper.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 8) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written inside this element after all attributes, because XmlWriter
            // accepts attributes only before element content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion WriteXml Method

        #region LoadFromXml Method
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool definedEmpty = r.IsEmptyElement;
            this.SetHandle(handle);            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly rather than through the setters, so loading
                    // leaves dirtyMask0 unchanged.
                    switch (r.Name)
                    {
                        case "adminAction":
                            this.adminAction = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "device":
                            this.device = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "rebootOnUpdate":
                            this.rebootOnUpdate = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        // Unrecognized attributes are kept in xtraProperty so that WriteXml can
                        // send them back.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception while storing a known attribute falls back to keeping the
                    // attribute as an extra property.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            } // End of while

            // A self-closing element has no content. Returning here stops the read loop from
            // consuming the nodes that follow in the parent.
            if (definedEmpty)
                return;
            // Reads until this element's end tag; text and other node types are passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The model type comes from the handle when one is given and is 0 otherwise.
                    // The loop depends on each child reading its own subtree, so that the next
                    // Read lands back among this element's nodes.
                    UcsBase mo = Calranex.Zalvero.ClassFactory.CreateObject(r.Name,(ModelType)((handle != null)?((ZalveroHandle)handle).ModelType:0));
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);                    
                }
            }
        }
        #endregion LoadFromXml Method
        #region MakeRN Method

        /// <summary>
        /// Takes no arguments; every instance gets the same fixed relative name.
        /// </summary>
        public static string MakeRn()
        {
            return String.Format(@"one-time-precision-boot");
        }
        #endregion MakeRN Method
    }
}

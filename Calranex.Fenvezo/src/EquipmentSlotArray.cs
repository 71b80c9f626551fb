/*
 * Represents an equipment slot array as a managed object that makes a round trip through XML.
 * LoadFromXml fills the private fields from an element's attributes and builds child objects
 * recursively, and WriteXml writes them back as attributes of an element named equipmentSlotArray
 * by default. The bit mask dirtyMask0 is the state that the writable property setters, MarkDirty
 * and WriteXml share: each setter sets one bit, MarkDirty sets them all, and a DirtyOnly write
 * emits only the flagged attributes. Read-only values have no setters and change only through
 * LoadFromXml. Attributes the loader does not recognise, or cannot convert, are kept in
 * xtraProperty so they are written out again. The static meta objects describe each property's
 * name, type, access and allowed values, and MakeRn builds the relative name from the selector.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// dn, rn, status, dirtyMask0, xtraProperty, child, childWriteXml and IsDirty are not declared
    /// in this class and come from its base classes; the methods below read and write them
    /// directly.
    /// </summary>
    public class EquipmentSlotArray : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// These string constants are the literal texts that the string-typed properties may hold
        /// and that the meta lists name. Several share the same text, such as not-applicable for
        /// every size, offset and separation property, so a comparison against any one of them
        /// matches the same value.
        /// </summary>
        public const string DEVICE_SLOT_OFFSET_UNDEFINED = "undefined";
        public const string HEIGHT_NOT_APPLICABLE = "not-applicable";
        public const string HORIZONTAL_START_OFFSET_NOT_APPLICABLE = "not-applicable";
        public const string INLINE_GROUP_SEPARATION_NOT_APPLICABLE = "not-applicable";
        public const string INLINE_OFFSET_NOT_APPLICABLE = "not-applicable";
        /// <summary>
        /// IntId can hold this text, but this class only loads IntId and writes it back under
        /// Normal. It never compares IntId against this constant.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// LocationMeta lists the six LOCATION_ constants other than LOCATION_UNKNOWN, plus the
        /// literal unknown, which has the same text as LOCATION_UNKNOWN. Location is read-only, so
        /// these values only describe what loaded XML may contain.
        /// </summary>
        public const string LOCATION_BACK = "back";
        public const string LOCATION_BOTTOM = "bottom";
        public const string LOCATION_FRONT = "front";
        public const string LOCATION_LEFT = "left";
        public const string LOCATION_RIGHT = "right";
        public const string LOCATION_TOP = "top";
        public const string LOCATION_UNKNOWN = "unknown";
        /// <summary>
        /// OrientationMeta lists horizontal, vertical and the literal unknown. Orientation has no
        /// setter, so a value arrives only through LoadFromXml.
        /// </summary>
        public const string ORIENTATION_HORIZONTAL = "horizontal";
        public const string ORIENTATION_UNKNOWN = "unknown";
        public const string ORIENTATION_VERTICAL = "vertical";
        /// <summary>
        /// PolicyOwner is writable, and PolicyOwnerMeta names exactly these three texts as its
        /// choices. Assigning any of them sets FLD_MASK0_POLICYOWNER.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// The selector both names this object and is tracked as dirty: MakeRn returns it
        /// unchanged, SelectorMeta is the Naming property, and Meta's naming pattern is [Selector].
        /// </summary>
        public const string SELECTOR_BLADE = "blade";
        public const string SELECTOR_COM__PORT = "com_port";
        public const string SELECTOR_DISK__SLOT = "disk_slot";
        public const string SELECTOR_DRIVE__SLOT = "drive_slot";
        public const string SELECTOR_DVI__PORT = "dvi_port";
        public const string SELECTOR_ETHERNET__PORT = "ethernet_port";
        public const string SELECTOR_FAN = "fan";
        public const string SELECTOR_GEM = "gem";
        public const string SELECTOR_IOCARD = "iocard";
        public const string SELECTOR_KEYBOARD__PORT = "keyboard_port";
        public const string SELECTOR_MOUSE__PORT = "mouse_port";
        public const string SELECTOR_PAR__PORT = "par_port";
        public const string SELECTOR_PSU = "psu";
        public const string SELECTOR_UNKNOWN = "unknown";
        public const string SELECTOR_USB__PORT = "usb_port";
        public const string SELECTOR_VGA__PORT = "vga_port";
        public const string SUB_OEM_ID_UNDEFINED = "undefined";
        public const string TRANSVERSE_GROUP_SEPARATION_NOT_APPLICABLE = "not-applicable";
        public const string TRANSVERSE_OFFSET_NOT_APPLICABLE = "not-applicable";
        public const string VERTICAL_START_OFFSET_NOT_APPLICABLE = "not-applicable";
        public const string WIDTH_NOT_APPLICABLE = "not-applicable";

        /// <summary>
        /// These are bit flags in dirtyMask0, one for each writable attribute. WriteXml uses the
        /// values 1, 2, 4 and 8 without names for dn, rn, status and the extra properties, which is
        /// why the named flags start at 16.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_POLICYOWNER = 128u;
        private const uint FLD_MASK0_SELECTOR = 256u;
        /// <summary>
        /// This is the union of all nine flags: 1+2+4+8+16+32+64+128+256 = 511. MarkDirty stores it
        /// so that every tracked attribute counts as changed.
        /// </summary>
        private const uint FLD_MASK0 = 511u;
        #endregion

        #region Constructors
        /// <summary>
        /// default constructor
        /// </summary>
        public EquipmentSlotArray()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Marks this MO as Dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // The full mask is assigned, not ORed in, so earlier bits do not matter. After this
            // call a DirtyOnly write emits childAction, descr, dn, name, policyOwner, rn,
            // selector, status and every extra property.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Adds a child to the specific managed object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException when mo is a ManagedObject that is not
            // also a UcsBase. Children added here are written after the attributes by
            // childWriteXml.
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes the representation of this MO in XML format.
        /// </summary>
        /// <param name="w">
        /// XmlWriter instance used for writing the props of an MO. 
        /// </param>
        /// <param name="option">
        /// Write option can be Normal or DirtyOnly
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Uses the fixed element name equipmentSlotArray, which is the XML name recorded in
            // Meta. The overload below accepts another element name for the same attributes and
            // children.
            this.WriteXml(w, "equipmentSlotArray", option);
        }

        /// <summary>
        /// Writes one element, then its attributes in alphabetical order, then its children with
        /// the same option. Two tests decide each attribute. The nine dirty-tracked attributes are
        /// written under any option other than DirtyOnly, or under DirtyOnly when their bit in
        /// dirtyMask0 is set. The read-only attributes are written only when the option is exactly
        /// Normal.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // When a DirtyOnly write finds IsDirty false, nothing is written: no start element, no
            // attributes, and no call to childWriteXml for the children either.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }

            // The element must be opened before any attribute, because XmlWriter attaches
            // attributes to the most recently started element. For the same reason every attribute
            // call has to come before childWriteXml, which can start child elements.
            w.WriteStartElement(localName);
            // Suppose dirtyMask0 holds only 32 after Descr was set. Under DirtyOnly this test then
            // fails for childAction, the descr test passes, and every other tracked test fails, so
            // the element carries descr alone.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.ChildAction);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.Descr);
            }
            // deviceSlotOffset and the other read-only attributes test option == Normal, so any
            // other option leaves them out, even after MarkDirty has set every bit.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("deviceSlotOffset", this.DeviceSlotOffset);
            }
            // Bit 1 flags dn. Along with rn and status, dn is a field written directly rather than
            // through a property of this class.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Normal)
            {
                // Numbers are converted with XmlConvert.ToString, which gives the
                // culture-independent XML form that XmlConvert.ToUInt16 in LoadFromXml parses
                // back.
                w.WriteAttributeString("firstIndex", XmlConvert.ToString(this.FirstIndex));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("height", this.Height);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("horizontalStartOffset", this.HorizontalStartOffset);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("inlineGroupSeparation", this.InlineGroupSeparation);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("inlineGroupSize", XmlConvert.ToString(this.InlineGroupSize));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("inlineOffset", this.InlineOffset);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("intId", this.IntId);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("location", this.Location);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.Name);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("numberOfOnboardDisks", XmlConvert.ToString(this.NumberOfOnboardDisks));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("numberOfSlots", XmlConvert.ToString(this.NumberOfSlots));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("onboardDiskBasePortNo", XmlConvert.ToString(this.OnboardDiskBasePortNo));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("onboardDiskFirstIndex", XmlConvert.ToString(this.OnboardDiskFirstIndex));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("orientation", this.Orientation);
            }
            if (option == WriteXmlOption.Normal)
            {
                // policyLevel is the only uint field, so it is converted from the full uint range,
                // not the ushort range the other numbers use.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.PolicyLevel));
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.PolicyOwner);
            }
            // Bit 2 flags rn. The Selector setter does not update rn, so this attribute reflects
            // only what was loaded or set outside this class.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.Sacl);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_SELECTOR) != 0))
            {
                w.WriteAttributeString("selector", this.Selector);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("slotsPerLine", XmlConvert.ToString(this.SlotsPerLine));
            }
            // Bit 4 flags status. No setter in this class sets this bit; MarkDirty does, as may
            // code outside this class.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("storageBiosMode", this.StorageBiosMode);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("subOemId", this.SubOemId);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("transverseGroupSeparation", this.TransverseGroupSeparation);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("transverseGroupSize", XmlConvert.ToString(this.TransverseGroupSize));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("transverseOffset", this.TransverseOffset);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("verticalStartOffset", this.VerticalStartOffset);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("width", this.Width);
            }
            // One bit covers every extra property, so under DirtyOnly they are written all
            // together or not at all.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 8u) != 0))
            {
                foreach (var e in xtraProperty.Keys)
                {
                    // LoadFromXml stored each key with its first letter raised, so lowering it
                    // here restores the attribute name as it was read. For example, an unknown
                    // attribute fooBar is stored as FooBar and written as fooBar again.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(e), xtraProperty[e]);
                }
            }
            // Children come after all attributes and before the end tag, and receive the same
            // option, so a DirtyOnly write carries that choice down the tree.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// This method is used to set up the props of this MO from XML.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before the attribute loop. MoveToNextAttribute moves the reader
            // onto attribute nodes, where IsEmptyElement reports false, so reading it later would
            // treat a self-closing element as having content. The reader must be positioned on
            // this object's start element when the method is called.
            var is_empty = r.IsEmptyElement;
            // The handle is stored before parsing and passed to every child below, so the whole
            // loaded subtree receives the same handle.
            base.SetHandle(handle);
            // Attributes are handled one at a time inside their own try block, so a failure on one
            // value only redirects that value and the loop carries on with the next attribute.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly instead of through the setters. Loading
                    // therefore leaves dirtyMask0 unchanged, and a later DirtyOnly write does not
                    // send loaded values back as changes.
                    switch (r.Name)
                    {

                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "deviceSlotOffset":
                            deviceSlotOffset = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "firstIndex":
                            // XmlConvert.ToUInt16 throws on text that is not an integer or lies
                            // outside 0 to 65535. For example, firstIndex="70000" overflows, the
                            // catch stores 70000 under the key FirstIndex in xtraProperty, and the
                            // field keeps its previous value.
                            firstIndex = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "height":
                            height = r.Value;
                            break;
                        case "horizontalStartOffset":
                            horizontalStartOffset = r.Value;
                            break;
                        case "inlineGroupSeparation":
                            inlineGroupSeparation = r.Value;
                            break;
                        case "inlineGroupSize":
                            inlineGroupSize = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "inlineOffset":
                            inlineOffset = r.Value;
                            break;
                        case "intId":
                            intId = r.Value;
                            break;
                        case "location":
                            location = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "numberOfOnboardDisks":
                            numberOfOnboardDisks = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "numberOfSlots":
                            numberOfSlots = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "onboardDiskBasePortNo":
                            onboardDiskBasePortNo = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "onboardDiskFirstIndex":
                            onboardDiskFirstIndex = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "orientation":
                            orientation = r.Value;
                            break;
                        case "policyLevel":
                            // This is the one field parsed with ToUInt32, so values up to
                            // 4294967295 load here, where the ushort fields would overflow above
                            // 65535.
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "selector":
                            selector = r.Value;
                            break;
                        case "slotsPerLine":
                            slotsPerLine = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "storageBiosMode":
                            storageBiosMode = r.Value;
                            break;
                        case "subOemId":
                            subOemId = r.Value;
                            break;
                        case "transverseGroupSeparation":
                            transverseGroupSeparation = r.Value;
                            break;
                        case "transverseGroupSize":
                            transverseGroupSize = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "transverseOffset":
                            transverseOffset = r.Value;
                            break;
                        case "verticalStartOffset":
                            verticalStartOffset = r.Value;
                            break;
                        case "width":
                            width = r.Value;
                            break;
                        default:
                            // An attribute without a case is kept rather than dropped, keyed with
                            // its first letter raised, so WriteXml can lower it and emit it again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that failed to convert goes into the same dictionary as unknown
                    // attributes, under its capitalised name, and the typed field is left as it
                    // was.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag to consume, so the method
            // returns without reading any further.
            if (is_empty)
            {
                return;
            }
            // Reads this element's content node by node. Text, whitespace and other non-element
            // nodes fall through both tests and are skipped.
            while (r.Read())
            {
                // The first end element seen at this level is taken as this object's own end tag.
                // That holds only because each child's LoadFromXml, like this one, reads through
                // its own content and end tag before returning.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the class through ClassFactory, so the types of the
                    // children are decided by the XML, not by this class.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so the child list follows document order
                    // and the object is already listed while its own attributes are being read.
                    child.Add(mo);
                    // The same handle is passed down, and the call advances the shared reader past
                    // the child's content, so the loop resumes after the child.
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Util method to form the Rn(relative name) from MO props.
        /// </summary>
        /// <returns>
        /// The relative name of this managed object which will be part of its distinguished name.
        /// </returns>
        public static string MakeRn(string selector)
        {
            // The relative name is the selector text itself: MakeRn("fan") returns fan. A null
            // selector formats to an empty string, because string.Format writes null arguments as
            // empty.
            return string.Format("{0}", selector);
        }
        #endregion

        #region Properties
        /// <summary>
        /// These are backing fields for the attributes LoadFromXml recognises, apart from dn, rn
        /// and status. Only five have setters; the rest change only when XML is loaded.
        /// </summary>
        private string childAction;
        private string descr;
        private string deviceSlotOffset;
        /// <summary>
        /// The ushort fields hold what XmlConvert.ToUInt16 accepts, from 0 to 65535. Sizes and
        /// offsets that can read not-applicable are kept as strings instead.
        /// </summary>
        private ushort firstIndex;
        private string height;
        private string horizontalStartOffset;
        private string inlineGroupSeparation;
        private ushort inlineGroupSize;
        private string inlineOffset;
        private string intId;
        private string location;
        private string name;
        private ushort numberOfOnboardDisks;
        private ushort numberOfSlots;
        private ushort onboardDiskBasePortNo;
        private ushort onboardDiskFirstIndex;
        private string orientation;
        /// <summary>
        /// This uint field is the one numeric field wider than ushort, matching the ToUInt32 parse
        /// in LoadFromXml.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string selector;
        private ushort slotsPerLine;
        private string storageBiosMode;
        private string subOemId;
        private string transverseGroupSeparation;
        private ushort transverseGroupSize;
        private string transverseOffset;
        private string verticalStartOffset;
        private string width;

        /// <summary>
        /// Each setter ORs in its own bit before storing the value, so assigning the current value
        /// again still marks the attribute for a DirtyOnly write. ChildAction can be set only from
        /// derived types or within this assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }

        public string Descr
        {
            get { return descr; }
            set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }

        /// <summary>
        /// Read-only properties have no setter and no dirty bit. They receive values only from
        /// LoadFromXml and are written only by a Normal WriteXml.
        /// </summary>
        public string DeviceSlotOffset { get { return deviceSlotOffset; } }

        public ushort FirstIndex { get { return firstIndex; } }

        public string Height { get { return height; } }

        public string HorizontalStartOffset { get { return horizontalStartOffset; } }

        public string InlineGroupSeparation { get { return inlineGroupSeparation; } }

        public ushort InlineGroupSize { get { return inlineGroupSize; } }

        public string InlineOffset { get { return inlineOffset; } }

        /// <summary>
        /// IntId is visible only to derived types and this assembly. Like ChildAction, it has no
        /// entry in Meta's property list.
        /// </summary>
        protected internal string IntId { get { return intId; } }

        public string Location { get { return location; } }

        public string Name
        {
            get { return name; }
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }

        public ushort NumberOfOnboardDisks { get { return numberOfOnboardDisks; } }

        public ushort NumberOfSlots { get { return numberOfSlots; } }

        public ushort OnboardDiskBasePortNo { get { return onboardDiskBasePortNo; } }

        public ushort OnboardDiskFirstIndex { get { return onboardDiskFirstIndex; } }

        public string Orientation { get { return orientation; } }

        public uint PolicyLevel { get { return policyLevel; } }

        public string PolicyOwner
        {
            get { return policyOwner; }
            set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; }
        }

        public string Sacl { get { return sacl; } }

        /// <summary>
        /// A new selector changes what MakeRn would return for this object, but the setter updates
        /// only the selector field and its bit, not rn or dn.
        /// </summary>
        public string Selector
        {
            get { return selector; }
            set { dirtyMask0 |= FLD_MASK0_SELECTOR; selector = value; }
        }

        public ushort SlotsPerLine { get { return slotsPerLine; } }

        public string StorageBiosMode { get { return storageBiosMode; } }

        public string SubOemId { get { return subOemId; } }

        public string TransverseGroupSeparation { get { return transverseGroupSeparation; } }

        public ushort TransverseGroupSize { get { return transverseGroupSize; } }

        public string TransverseOffset { get { return transverseOffset; } }

        public string VerticalStartOffset { get { return verticalStartOffset; } }

        public string Width { get { return width; } }

        /// <summary>
        /// Each property meta records the property name, the attribute name, the type, the access
        /// kind, optional length bounds, a pattern, a list of named values and a final range list.
        /// DescrMeta's pattern allows up to 256 characters from the listed set.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// DeviceSlotOffset and SubOemId have the single named value undefined, the same text as
        /// their constants, and their final range list is 0-65535 where the others pass
        /// 0-4294967295.
        /// </summary>
        public static readonly UcsPropertyMeta DeviceSlotOffsetMeta = new UcsPropertyMeta("DeviceSlotOffset", "deviceSlotOffset", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "undefined" }, new string[] { "0-65535" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta FirstIndexMeta = new UcsPropertyMeta("FirstIndex", "firstIndex", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Height and the other offset and separation metas share one pattern: an optional minus
        /// sign, digits, and an optional fraction of one to ten digits, with not-applicable as the
        /// named alternative.
        /// </summary>
        public static readonly UcsPropertyMeta HeightMeta = new UcsPropertyMeta("Height", "height", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "^([\\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta HorizontalStartOffsetMeta = new UcsPropertyMeta("HorizontalStartOffset", "horizontalStartOffset", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "^([\\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta InlineGroupSeparationMeta = new UcsPropertyMeta("InlineGroupSeparation", "inlineGroupSeparation", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "^([\\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta InlineGroupSizeMeta = new UcsPropertyMeta("InlineGroupSize", "inlineGroupSize", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta InlineOffsetMeta = new UcsPropertyMeta("InlineOffset", "inlineOffset", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "^([\\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta LocationMeta = new UcsPropertyMeta("Location", "location", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { LOCATION_BACK, LOCATION_BOTTOM, LOCATION_FRONT, LOCATION_LEFT, LOCATION_RIGHT, LOCATION_TOP, "unknown" }, new string[] { "0-4294967295" });

        /// <summary>
        /// NameMeta is ReadWrite with a pattern of at most 16 characters drawn from letters, digits
        /// and the marks - . : _. The Name setter stores any string and does not check it against
        /// this pattern.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta NumberOfOnboardDisksMeta = new UcsPropertyMeta("NumberOfOnboardDisks", "numberOfOnboardDisks", typeof(ushort), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta NumberOfSlotsMeta = new UcsPropertyMeta("NumberOfSlots", "numberOfSlots", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OnboardDiskBasePortNoMeta = new UcsPropertyMeta("OnboardDiskBasePortNo", "onboardDiskBasePortNo", typeof(ushort), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OnboardDiskFirstIndexMeta = new UcsPropertyMeta("OnboardDiskFirstIndex", "onboardDiskFirstIndex", typeof(ushort), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OrientationMeta = new UcsPropertyMeta("Orientation", "orientation", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { ORIENTATION_HORIZONTAL, "unknown", ORIENTATION_VERTICAL }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn carry the length bounds 0 and 256 where most metas pass null.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Sacl's pattern allows up to five comma-separated words from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// AccessType.Naming marks Selector as the property that names the object, in line with the
        /// [Selector] pattern in Meta and with MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta SelectorMeta = new UcsPropertyMeta("Selector", "selector", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { SELECTOR_BLADE, SELECTOR_COM__PORT, SELECTOR_DISK__SLOT, SELECTOR_DRIVE__SLOT, SELECTOR_DVI__PORT, SELECTOR_ETHERNET__PORT, SELECTOR_FAN, SELECTOR_GEM, SELECTOR_IOCARD, SELECTOR_KEYBOARD__PORT, SELECTOR_MOUSE__PORT, SELECTOR_PAR__PORT, SELECTOR_PSU, "unknown", SELECTOR_USB__PORT, SELECTOR_VGA__PORT }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SlotsPerLineMeta = new UcsPropertyMeta("SlotsPerLine", "slotsPerLine", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is ReadWrite in its meta, though this class has no Status property. Its pattern
        /// allows up to four comma-separated words from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// StorageBiosMode is the only meta with the length bounds 0 and 510.
        /// </summary>
        public static readonly UcsPropertyMeta StorageBiosModeMeta = new UcsPropertyMeta("StorageBiosMode", "storageBiosMode", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SubOemIdMeta = new UcsPropertyMeta("SubOemId", "subOemId", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "undefined" }, new string[] { "0-65535" });

        public static readonly UcsPropertyMeta TransverseGroupSeparationMeta = new UcsPropertyMeta("TransverseGroupSeparation", "transverseGroupSeparation", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "^([\\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TransverseGroupSizeMeta = new UcsPropertyMeta("TransverseGroupSize", "transverseGroupSize", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TransverseOffsetMeta = new UcsPropertyMeta("TransverseOffset", "transverseOffset", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "^([\\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VerticalStartOffsetMeta = new UcsPropertyMeta("VerticalStartOffset", "verticalStartOffset", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "^([\\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });

        /// <summary>
        /// WidthMeta is the last of 30 property metas. Meta below lists all 30 alphabetically,
        /// leaves out ChildAction and IntId, records the class as ReadOnly and gives [Selector] as
        /// its naming pattern.
        /// </summary>
        public static readonly UcsPropertyMeta WidthMeta = new UcsPropertyMeta("Width", "width", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "^([\\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Need to expose MO meta programatically.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta(
                                                    "EquipmentSlotArray",
                                                    "equipmentSlotArray",
                                                    "[Selector]",
                                                    _VersionMeta.Version101e,
                                                    UcsMoMeta.AccessType.ReadOnly,
                                                    new string[] { },
                                                    new string[] { "" },
                                                    new UcsPropertyMeta[] {
                                                                    DescrMeta ,
                                                                    DeviceSlotOffsetMeta ,
                                                                    DnMeta ,
                                                                    FirstIndexMeta ,
                                                                    HeightMeta ,
                                                                    HorizontalStartOffsetMeta ,
                                                                    InlineGroupSeparationMeta ,
                                                                    InlineGroupSizeMeta ,
                                                                    InlineOffsetMeta ,
                                                                    LocationMeta ,
                                                                    NameMeta ,
                                                                    NumberOfOnboardDisksMeta ,
                                                                    NumberOfSlotsMeta ,
                                                                    OnboardDiskBasePortNoMeta ,
                                                                    OnboardDiskFirstIndexMeta ,
                                                                    OrientationMeta ,
                                                                    PolicyLevelMeta ,
                                                                    PolicyOwnerMeta ,
                                                                    RnMeta ,
                                                                    SaclMeta ,
                                                                    SelectorMeta ,
                                                                    SlotsPerLineMeta ,
                                                                    StatusMeta ,
                                                                    StorageBiosModeMeta ,
                                                                    SubOemIdMeta ,
                                                                    TransverseGroupSeparationMeta ,
                                                                    TransverseGroupSizeMeta ,
                                                                    TransverseOffsetMeta ,
                                                                    VerticalStartOffsetMeta ,
                                                                    WidthMeta
                                                    });

        /// <summary>
        /// Holds one empty string, the same content as the single-entry array passed to Meta.
        /// Nothing in this class reads it.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "" };
        #endregion
    }
}

/*
 * Holds the USB boot setting of a BIOS policy as a managed object that converts to and from XML.
 * LoadFromXml fills dn, rn, status, childAction and the setting from element attributes, keeps any
 * other attribute in xtraProperty, and builds child objects through ClassFactory. The
 * VpMakeDeviceNonBootable setter and MarkDirty record changes as bits in dirtyMask0. WriteXml
 * reads those bits when asked for DirtyOnly output, so that only changed attributes are emitted.
 * The static Meta and per-property metadata record the class id, relative name, privileges and
 * permitted values.
 */
#pragma warning disable 1591
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    /// <summary>
    /// BIOS Tokens for USBBootConfig
    /// ClassId: biosVfUSBBootConfig
    /// RnFormat: USB-Boot-Config
    /// </summary>
    public class BiosVfUSBBootConfig : ZalveroManagedObject {
        /// <summary>
        /// Accepted values for VpMakeDeviceNonBootable: the capitalised and lower-case spelling of
        /// each state are separate constants, and all five appear in VpMakeDeviceNonBootableMeta.
        /// </summary>
        public const string VP_MAKE_DEVICE_NON_BOOTABLE_DISABLED = "Disabled";
        public const string VP_MAKE_DEVICE_NON_BOOTABLE_ENABLED = "Enabled";
        public const string _VP_MAKE_DEVICE_NON_BOOTABLE_DISABLED = "disabled";
        public const string _VP_MAKE_DEVICE_NON_BOOTABLE_ENABLED = "enabled";
        public const string VP_MAKE_DEVICE_NON_BOOTABLE_PLATFORM_DEFAULT = "platform-default";


        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" } );


        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" } );


        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {   "", "created", "deleted", "modified", "removed", }, new string[] { "0-4294967295" } );


        /// <summary>
        /// The allowed-value list holds all five constants above; the property setter itself does
        /// not check a value against it.
        /// </summary>
        public static readonly UcsPropertyMeta VpMakeDeviceNonBootableMeta = new UcsPropertyMeta("VpMakeDeviceNonBootable", "vpMakeDeviceNonBootable", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_MAKE_DEVICE_NON_BOOTABLE_DISABLED, VP_MAKE_DEVICE_NON_BOOTABLE_ENABLED, _VP_MAKE_DEVICE_NON_BOOTABLE_DISABLED, _VP_MAKE_DEVICE_NON_BOOTABLE_ENABLED, VP_MAKE_DEVICE_NON_BOOTABLE_PLATFORM_DEFAULT, }, new string[] { "0-4294967295" } );


        /// <summary>
        /// Bit 4 (value 16) of dirtyMask0 marks the setting as changed; WriteXml tests bits 0 to 3
        /// for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_VPMAKEDEVICENONBOOTABLE = (uint)1 << 4 ;
        /// <summary>
        /// 31 is binary 11111, bits 0 through 4, so it covers every attribute group that WriteXml
        /// checks.
        /// </summary>
        private const uint FLD_MASK0 = 31u;


        /// <summary>
        /// The relative name "USB-Boot-Config" given here matches the value MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfUSBBootConfig", "biosVfUSBBootConfig", "USB-Boot-Config", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpMakeDeviceNonBootableMeta });


        public static readonly UcsMoMeta ModularMeta = BiosVfUSBBootConfigModular.Meta;


        /// <summary>
        /// Holds the same three privileges as Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };


        private string   childAction;
        private string   vpMakeDeviceNonBootable;


        /// <summary>
        /// Assigns the mask rather than ORing into it, so afterwards all five bits are set whatever
        /// the earlier state.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


            #region Property methods

            /// <summary>
            /// Has no setter; childAction is assigned only when LoadFromXml reads that attribute,
            /// and WriteXml emits it only with the Normal option.
            /// </summary>
            protected internal string ChildAction {
                get { return childAction; }
            }


            public string VpMakeDeviceNonBootable {
                get { return vpMakeDeviceNonBootable; }
                set { 
                    vpMakeDeviceNonBootable = value; 
                    // ORs in bit 4 so a later DirtyOnly write includes this attribute; assigning
                    // an unchanged value still sets the bit.
                    dirtyMask0 |= FLD_MASK0_VPMAKEDEVICENONBOOTABLE;
                } 
            }

            #endregion

        #region Child Handling
        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a
        /// UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        #endregion 


        #region WriteXml 
        /// <summary>
        /// Uses the class id as the element name; the other overload lets a caller choose a
        /// different name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0) {
            WriteXml(w, "biosVfUSBBootConfig", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0) {
            // With DirtyOnly, an object that reports no changes writes nothing, not even an empty
            // element.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("childAction", childAction);

            }
            // Outside DirtyOnly every attribute is written; with DirtyOnly its bit must be set.
            // For example, after only the setter runs dirtyMask0 is 16, so just
            // vpMakeDeviceNonBootable is written.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", dn);

            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << 1)) != 0) {
                w.WriteAttributeString("rn", rn);

            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << 2)) != 0) {
                w.WriteAttributeString("status", status);

            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << 4)) != 0) {
                w.WriteAttributeString("vpMakeDeviceNonBootable", vpMakeDeviceNonBootable);

            }
            // Bit 3 gates all extra attributes together; keys get their first letter lowered,
            // undoing the upper-casing LoadFromXml applied.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << 3)) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written before WriteEndElement, so they nest inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion


        /// <summary>
        /// The relative name is a fixed string because the class has no naming properties.
        /// </summary>
        public static string MakeRn() {
            string retRn = "USB-Boot-Config";
            return retRn;
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before MoveToNextAttribute moves the reader onto an attribute, where
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "vpMakeDeviceNonBootable":
                        vpMakeDeviceNonBootable = r.Value;
                        break;

                    default:
                        // Unknown attribute names are kept with their first letter raised so
                        // WriteXml can emit them again.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // If handling an attribute throws, its value is stored as an extra property
                    // instead.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's following nodes.
            if (isEmpty) {
                return;
            }
            // Stops at the first end tag, which is this element's own as long as each nested
            // LoadFromXml stops at its own end tag, as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // Without a handle the model type falls back to 0; the child is added to the
                    // list before it is loaded.
                    UcsBase p = ClassFactory.CreateObject(r.Name, (ModelType) (handle != null ?((ZalveroHandle) handle).ModelType : 0));
                    child.Add(p);
                    p.LoadFromXml(r, handle);
                }
            }
        }


        /// <summary>
        /// Leaves every field null; values come from LoadFromXml or the property setter.
        /// </summary>
        public BiosVfUSBBootConfig() {
        }

    }
}
#pragma warning restore 1591

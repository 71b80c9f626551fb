/*
 * Represents the USB emulation BIOS token as a managed object that can be loaded from XML and
 * written back to it. Attributes read by LoadFromXml go to the matching fields or, when
 * unrecognised, into xtraProperty, and nested elements become child objects created by
 * ClassFactory. Changing VpUSBEmul6064 or calling MarkDirty sets bits in dirtyMask0. WriteXml
 * consults those bits under DirtyOnly, so a change request carries only modified attributes. The
 * static metadata lists the class id, relative name, the single admin privilege and the allowed
 * values.
 */
#pragma warning disable 1591
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    /// <summary>
    /// BIOS Tokens for USB Emulation
    /// ClassId: biosVfUSBEmulation
    /// RnFormat: USBEmulation-Support
    /// </summary>
    public class BiosVfUSBEmulation : ZalveroManagedObject {
        /// <summary>
        /// Upper- and lower-case spellings of enabled and disabled are distinct constants, and all
        /// five, with platform-default, are listed in VpUSBEmul6064Meta.
        /// </summary>
        public const string VP_USBEMUL6064_DISABLED = "Disabled";
        public const string VP_USBEMUL6064_ENABLED = "Enabled";
        public const string _VP_USBEMUL6064_DISABLED = "disabled";
        public const string _VP_USBEMUL6064_ENABLED = "enabled";
        public const string VP_USBEMUL6064_PLATFORM_DEFAULT = "platform-default";


        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" } );


        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" } );


        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {   "", "created", "deleted", "modified", "removed", }, new string[] { "0-4294967295" } );


        /// <summary>
        /// The allowed-value list is descriptive only here; the setter stores any string without
        /// comparing it to these constants.
        /// </summary>
        public static readonly UcsPropertyMeta VpUSBEmul6064Meta = new UcsPropertyMeta("VpUSBEmul6064", "vpUSBEmul6064", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_USBEMUL6064_DISABLED, VP_USBEMUL6064_ENABLED, _VP_USBEMUL6064_DISABLED, _VP_USBEMUL6064_ENABLED, VP_USBEMUL6064_PLATFORM_DEFAULT, }, new string[] { "0-4294967295" } );


        /// <summary>
        /// Value 16, bit 4; bits 0, 1, 2 and 3 stand for dn, rn, status and the extra attributes in
        /// WriteXml.
        /// </summary>
        private const uint FLD_MASK0_VPUSBEMUL6064 = (uint)1 << 4 ;
        /// <summary>
        /// Binary 11111, covering bits 0 to 4, so that MarkDirty flags all five groups at once.
        /// </summary>
        private const uint FLD_MASK0 = 31u;


        /// <summary>
        /// Unlike the boot configuration class, only the admin privilege is listed;
        /// "USBEmulation-Support" is the same text MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfUSBEmulation", "biosVfUSBEmulation", "USBEmulation-Support", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpUSBEmul6064Meta });


        public static readonly UcsMoMeta ModularMeta = BiosVfUSBEmulationModular.Meta;


        public static string[] AccessPrivilege = new string[] { "admin" };


        private string   childAction;
        private string   vpUSBEmul6064;


        /// <summary>
        /// Replaces the whole mask with 31, discarding which bits were set before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


            #region Property methods

            /// <summary>
            /// Read-only to callers; the value only arrives through LoadFromXml and is written out
            /// only under the Normal option.
            /// </summary>
            protected internal string ChildAction {
                get { return childAction; }
            }


            public string VpUSBEmul6064 {
                get { return vpUSBEmul6064; }
                set { 
                    vpUSBEmul6064 = value; 
                    // Marks bit 4 whether or not the value differs, so any assignment makes the
                    // attribute appear in DirtyOnly output.
                    dirtyMask0 |= FLD_MASK0_VPUSBEMUL6064;
                } 
            }

            #endregion

        #region Child Handling
        /// <summary>
        /// Stores the object in the child list after a cast to UcsBase, which throws if the object
        /// is not one.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        #endregion 


        #region WriteXml 
        /// <summary>
        /// Delegates with "biosVfUSBEmulation" as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0) {
            WriteXml(w, "biosVfUSBEmulation", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0) {
            // Under DirtyOnly an unchanged object is skipped entirely, leaving no element in the
            // output.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("childAction", childAction);

            }
            // Each attribute test passes for any option other than DirtyOnly; with DirtyOnly and a
            // mask of 31 after MarkDirty, dn, rn, status, extras and vpUSBEmul6064 are all
            // written.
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
                w.WriteAttributeString("vpUSBEmul6064", vpUSBEmul6064);

            }
            // One bit controls every extra attribute; lowering the first letter restores the
            // spelling read from the XML.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << 3)) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Child elements go inside this element because they are written before its end tag.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion


        /// <summary>
        /// Returns a constant, so every instance gets the same relative name.
        /// </summary>
        public static string MakeRn() {
            string retRn = "USBEmulation-Support";
            return retRn;
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Must be read while the reader is still on the element; after moving to attributes
            // the flag refers to an attribute node.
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
                    case "vpUSBEmul6064":
                        vpUSBEmul6064 = r.Value;
                        break;

                    default:
                        // Any other attribute is preserved under its name with the first letter
                        // upper-cased.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // An exception while assigning an attribute sends that attribute to
                    // xtraProperty instead of aborting the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Nothing follows a self-closing element, so returning here avoids reading the
            // parent's nodes.
            if (isEmpty) {
                return;
            }
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // Model type 0 is used when there is no handle; each child reads its own
                    // subtree from the shared reader after being added.
                    UcsBase p = ClassFactory.CreateObject(r.Name, (ModelType) (handle != null ?((ZalveroHandle) handle).ModelType : 0));
                    child.Add(p);
                    p.LoadFromXml(r, handle);
                }
            }
        }


        /// <summary>
        /// Creates an object with all fields null, to be filled by LoadFromXml or the setter.
        /// </summary>
        public BiosVfUSBEmulation() {
        }

    }
}
#pragma warning restore 1591

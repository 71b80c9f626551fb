/*
 * Represents the HWPM BIOS setting as a managed object that carries dn, rn, status and the value
 * vpHWPMEnable, with static metadata for each property. The property setter records changes in a
 * bit mask. WriteXml uses that mask in Dirty mode to emit only changed attributes, then writes any
 * children. LoadFromXml fills the fields from attributes, stores unknown attributes in
 * xtraProperty, and creates and loads a child object for each nested element. Children share the
 * same handle, so one call loads an entire subtree.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Xml.Serialization;
    using Calranex.Ucs.Core;

    /// <summary>
    /// BIOS settings for HWPMEnable
    /// vpHWPMEnable {Disabled, NATIVE MODE, OOB MODE, platform-default}
    /// </summary>
    public class BiosVfHWPMEnable : ZalveroManagedObject
    {
        /// <summary>
        /// Unlike the enable/disable settings, there is one spelling per value. Two of the values
        /// contain a space, which is kept as-is in the XML attribute.
        /// </summary>
        public const string VP_HWPMENABLE_DISABLED = "Disabled";
        public const string VP_HWPMENABLE_NATIVE_MODE = "NATIVE MODE";
        public const string VP_HWPMENABLE_OOB_MODE = "OOB MODE";
        public const string VP_HWPMENABLE_PLATFORM_DEFAULT = "platform-default";

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "", "created", "deleted", "modified", "removed"  }, new string[] {"0-4294967295"} );

        /// <summary>
        /// The accepted values are exactly the four constants declared above.
        /// </summary>
        public static readonly UcsPropertyMeta VpHWPMEnableMeta = new UcsPropertyMeta("VpHWPMEnable", "vpHWPMEnable", typeof(System.String), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "NATIVE MODE", "OOB MODE", "platform-default"}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Fixes the element name biosVfHWPMEnable and the rn HWPM-Enable and lists the four
        /// property metas. Extra properties are outside this list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfHWPMEnable", "biosVfHWPMEnable", "HWPM-Enable", _VersionMeta.Version2010b, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpHWPMEnableMeta });

        /// <summary>
        /// Reuses the Meta of BiosVfHWPMEnableModular for the modular variant.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = BiosVfHWPMEnableModular.Meta;

        /// <summary>
        /// Only LoadFromXml sets childAction, and only a Normal-mode write emits it.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        public string VpHWPMEnable 
        {
            get
            {
                return this.vpHWPMEnable;
            }
            set
            {
                // The bit is set even when the value does not change, so any assignment makes the
                // attribute appear in the next Dirty-mode write.
                this.dirtyMask0 |= FLD_MASK0_VPHWPMENABLE;
                this.vpHWPMEnable = value;
            }
        }

        /// <summary>
        /// To use methods of the generated class, one of the exposed methods in ZalveroHandle class needs to be invoked for valid ZalveroHandle
        /// object, that will in turn return the proper object of the generated class.
        /// To add the new MO to the Parent Mo please use the AddChild method, need to pass the ManagedObject to be added as a child
        /// This method could be accessed for any MO which is contained by any other objects.
        /// For Example: to add MO BiosVfHWPMEnable
        ///             ZalveroHandle handle = new ZalveroHandle();
        ///             handle.Login("https://zalvero-host.example", "admin","<password>");
        ///             BiosVfHWPMEnable BiosVfHWPMEnableMoObj = new BiosVfHWPMEnable();
        ///             obj.AddChild(BiosVfHWPMEnableMoObj);
        ///             handle.Commit(obj);
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // A runtime cast to UcsBase is required. Children added here are emitted after the
            // attributes when WriteXml calls childWriteXml.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Uses biosVfHWPMEnable as the element name.
            this.WriteXml(w,"biosVfHWPMEnable",option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Dirty mode skips an unchanged object completely.
            if (option == WriteXmlOption.Dirty && !(this.IsDirty()))
                return;

            
            w.WriteStartElement(localName);
            // Only Normal mode writes childAction.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Outside Dirty mode every attribute is written. In Dirty mode dn, rn and status need
            // bits 1, 2 and 4, the setting needs 16, and the extras need 8. With a mask of 20 (16
            // + 4), only status and vpHWPMEnable are written.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
                            w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
                            w.WriteAttributeString("rn", this.rn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
                            w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VPHWPMENABLE) != 0)
                            w.WriteAttributeString("vpHWPMEnable", this.vpHWPMEnable);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Reverses the first-letter capitalization applied when the extra was read.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Writes children nested inside this element.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first; after the reader moves onto an attribute, IsEmptyElement refers to
            // that attribute rather than the element.
            bool isEmpty = r.IsEmptyElement;

// The same handle is passed to every child loaded below.
base.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vpHWPMEnable":
                            // Direct field assignment, so loading leaves the setting's dirty bit
                            // clear.
                            this.vpHWPMEnable = r.Value;
                            break;
                
                        default:
                            // Any other attribute goes into xtraProperty with its first letter
                            // raised and is written back by WriteXml.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch{
                    // An exception while handling an attribute turns it into an extra property
                    // rather than stopping the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                 }   
                }
            // An empty element has no end tag to stop the loop below, so the method ends here.
            if (isEmpty)
                return;
            
            // Continues until this element's end tag and ignores nodes that are neither elements
            // nor end tags.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // A null handle selects the CXL_MANAGER model. A non-null handle is cast to
                    // ZalveroHandle for its model type.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.CXL_MANAGER : ((ZalveroHandle)handle).ModelType);
                    this.child.Add(mo);
                    // The child consumes its subtree up to its own end tag, leaving this loop at
                    // the next sibling.
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            
            // Same rn as in Meta.
            return "HWPM-Enable";
        }


        #region "AccessPrivilege"
        /// <summary>
        /// Matches the privilege listed in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin" };
        #endregion

        public override void MarkDirty()
        {
           // 31 is 1 + 2 + 4 + 8 + 16, so every attribute and the extras count as changed.
           this.dirtyMask0 = FLD_MASK0;
        }

        public BiosVfHWPMEnable()
        {
        }

    /// <summary>
    /// Bit 16 is the setting's dirty bit. The lower four bits are tested as literals in WriteXml.
    /// </summary>
    private const uint FLD_MASK0_VPHWPMENABLE = (uint)1 << 4;
    /// <summary>
    /// Covers all five dirty bits; MarkDirty uses it.
    /// </summary>
    private const uint FLD_MASK0 = 31u;
    private string childAction;
        private string vpHWPMEnable;
    }
}
#pragma warning restore 1591

/*
 * Holds one BIOS setting object with a single Legacy USB Support mode string and moves it to and
 * from XML. The setter flags bit 4 of dirtyMask0, so WriteXml in Dirty mode can limit its output
 * to changed attributes. LoadFromXml fills fields without flagging, keeps unknown attributes as
 * extras and builds nested children through ClassFactory. Warning 1591 is off for the whole file.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    //Start of Constants declaration
    /// <summary>
    /// This class defines constants for vpLegacyUSBSupport
    /// </summary>	
    public class BiosVfLegacyUSBSupport : ZalveroManagedObject
    {
        /// <summary>
        /// Each mode has a capitalized and a lower-case spelling, and all seven strings, including
        /// "platform-default", appear in the accepted list of the property meta.
        /// </summary>
        public const string VP_LEGACY_USBSUPPORT_AUTO = "Auto";
        public const string VP_LEGACY_USBSUPPORT_DISABLED = "Disabled"; 
        public const string VP_LEGACY_USBSUPPORT_ENABLED = "Enabled"; 
        public const string _VP_LEGACY_USBSUPPORT_AUTO = "auto"; 
        public const string _VP_LEGACY_USBSUPPORT_DISABLED = "disabled"; 
        public const string _VP_LEGACY_USBSUPPORT_ENABLED = "enabled"; 
        public const string VP_LEGACY_USBSUPPORT_PLATFORM_DEFAULT = "platform-default"; 
    //End of Constants declaration
    //Start of PropertyMeta

    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});

    /// <summary>
    /// The accepted list matches the seven constants above one for one.
    /// </summary>
    public static readonly UcsPropertyMeta VpLegacyUSBSupportMeta = new UcsPropertyMeta("VpLegacyUSBSupport", "vpLegacyUSBSupport", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Auto", "Disabled", "Enabled", "auto", "disabled", "enabled", "platform-default"}, new string[]{"0-4294967295"});
    //End of PropertyMeta

    public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfLegacyUSBSupport", "biosVfLegacyUSBSupport", "LegacyUSB-Support", _VersionMeta.Version151f, UcsMoMeta.AccessType.InputOutput, new string[]{}, new string[] {"admin"}, new UcsPropertyMeta[]{DnMeta, RnMeta, StatusMeta, VpLegacyUSBSupportMeta});
    /// <summary>
    /// Exposes the Meta of BiosVfLegacyUSBSupportModular next to this type's own Meta.
    /// </summary>
    public static readonly UcsMoMeta ModularMeta = BiosVfLegacyUSBSupportModular.Meta;

        public static string[] AccessPrivilege = new string[] { "admin" };

        public override void MarkDirty()
        {
            // FLD_MASK0 is 0xF | 0x10 = 0x1F, so a Dirty write after this call emits dn, rn,
            // status, the extras and vpLegacyUSBSupport.
            dirtyMask0=FLD_MASK0;
        }
    //Start of Mask shifting
        private const uint FLD_MASK0_VPLEGACYUSBSUPPORT = (uint)0x1<<4;
    //End of Mask shifting
        private const uint FLD_MASK0 = (0xFu|FLD_MASK0_VPLEGACYUSBSUPPORT);

        /// <summary>
        /// Only LoadFromXml fills this field, and only a Default-mode write emits it.
        /// </summary>
        private string childAction;

    //Start of variable declaration
        private string vpLegacyUSBSupport;/*_2_ _16_*/
    //End of variable declaration
        protected internal string ChildAction
        {
            get { return childAction; }
        }

    //Start of Property Getter/Setter
        /// <summary>
        /// Specifies the Legacy USB Support feature mode. Auto disables the Legacy USB Support feature when no USB devices are connected. Disabled keeps the Legacy USB Support feature disabled. Enabled keeps the Legacy USB Support feature enabled even when no USB devices are connected.
        /// </summary>
        public string VpLegacyUSBSupport
        {
            get 
            { 
                return this.vpLegacyUSBSupport; 
            }

            set 
            { 
                // The value is stored without any check against the accepted list, and bit 0x10
                // marks it for Dirty writes.
                this.vpLegacyUSBSupport = value; 
                this.dirtyMask0 |= FLD_MASK0_VPLEGACYUSBSUPPORT;
            }
        }

    //End of Property Getter/Setter
        #region Helpers

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and
            // adding a child sets no dirty bit.
            this.child.Add((UcsBase)mo);
        }

        #endregion

        #region Writer
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "biosVfLegacyUSBSupport", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode, an object that IsDirty reports as clean produces no element at all.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) 
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) 
                w.WriteAttributeString("rn", this.rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) 
                w.WriteAttributeString("status", this.status);
            // In Dirty mode this attribute is written only if bit 0x10 is set. Other modes always
            // write it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPLEGACYUSBSUPPORT)!=0)
                w.WriteAttributeString("vpLegacyUSBSupport", this.vpLegacyUSBSupport);
            // The extra attributes depend on bit 0x8, which the setter here never sets.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
            {
                foreach (string xtraProp in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Reader

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before moving to attributes, because on an attribute node
            // IsEmptyElement returns false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            for (int i = 0; i < r.AttributeCount; i++)
            {
                r.MoveToAttribute(i);
                try
                {
                    // The match is exact and case-sensitive, and fields are set directly so no
                    // dirty bit changes.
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
                        case "vpLegacyUSBSupport":
                            this.vpLegacyUSBSupport = r.Value;
                            break;
                        default:
                            // An unmatched name is stored with its first character raised and
                            // written back lowered by WriteXml.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // An exception while handling an attribute also sends it to the extras instead
                    // of ending the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children, so reading on would consume nodes outside
            // it.
            if (isEmpty) return;
            while (r.Read())
            {
                // Each child consumes its own subtree, so this EndElement closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle the child type is resolved with ModelType.Zalvero.
                    // Otherwise the handle is cast to ZalveroHandle to get its model type.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Zalvero  : ((ZalveroHandle) handle).ModelType);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        /// <summary>
        /// The method returns the RN of this MO.
        /// </summary>
        public static string MakeRn()
        {
			// Returns the same rn that Meta declares as its third argument.
			return "LegacyUSB-Support";
        }

}
}

#pragma warning restore 1591

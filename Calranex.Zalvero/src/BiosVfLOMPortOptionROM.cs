#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    //Start of Constants declaration
    /// <summary>
    /// This class defines constants for LOMPortxstate
    /// </summary>	
    public class BiosVfLOMPortOptionROM : ZalveroManagedObject
    {
        /// <summary>
        /// Each port group has two spellings of disabled and enabled, capitalized and lower case,
        /// plus "platform-default", and the port's property meta accepts all seven strings.
        /// </summary>
        public const string VP_LOMPORT0_STATE_DISABLED = "Disabled";
        public const string VP_LOMPORT0_STATE_ENABLED = "Enabled"; 
        public const string VP_LOMPORT0_STATE_LEGACY_ONLY = "Legacy Only"; 
        public const string VP_LOMPORT0_STATE_UEFI_ONLY = "UEFI Only"; 
        /// <summary>
        /// These lower-case forms are distinct values from the capitalized ones above, because the
        /// meta lists both and loading compares nothing.
        /// </summary>
        public const string _VP_LOMPORT0_STATE_DISABLED = "disabled"; 
        public const string _VP_LOMPORT0_STATE_ENABLED = "enabled"; 
        public const string VP_LOMPORT0_STATE_PLATFORM_DEFAULT = "platform-default"; 
        public const string VP_LOMPORT1_STATE_DISABLED = "Disabled";
        public const string VP_LOMPORT1_STATE_ENABLED = "Enabled"; 
        public const string VP_LOMPORT1_STATE_LEGACY_ONLY = "Legacy Only"; 
        public const string VP_LOMPORT1_STATE_UEFI_ONLY = "UEFI Only"; 
        public const string _VP_LOMPORT1_STATE_DISABLED = "disabled"; 
        public const string _VP_LOMPORT1_STATE_ENABLED = "enabled"; 
        public const string VP_LOMPORT1_STATE_PLATFORM_DEFAULT = "platform-default"; 
        public const string VP_LOMPORT2_STATE_DISABLED = "Disabled";
        public const string VP_LOMPORT2_STATE_ENABLED = "Enabled"; 
        public const string VP_LOMPORT2_STATE_LEGACY_ONLY = "Legacy Only"; 
        public const string VP_LOMPORT2_STATE_UEFI_ONLY = "UEFI Only"; 
        public const string _VP_LOMPORT2_STATE_DISABLED = "disabled"; 
        public const string _VP_LOMPORT2_STATE_ENABLED = "enabled"; 
        public const string VP_LOMPORT2_STATE_PLATFORM_DEFAULT = "platform-default"; 
        public const string VP_LOMPORT3_STATE_DISABLED = "Disabled";
        public const string VP_LOMPORT3_STATE_ENABLED = "Enabled"; 
        public const string VP_LOMPORT3_STATE_LEGACY_ONLY = "Legacy Only"; 
        public const string VP_LOMPORT3_STATE_UEFI_ONLY = "UEFI Only"; 
        public const string _VP_LOMPORT3_STATE_DISABLED = "disabled"; 
        public const string _VP_LOMPORT3_STATE_ENABLED = "enabled"; 
        public const string VP_LOMPORT3_STATE_PLATFORM_DEFAULT = "platform-default"; 
        /// <summary>
        /// The all-ports group has no Legacy Only or UEFI Only value, and VpLOMPortsAllStateMeta
        /// leaves them out as well.
        /// </summary>
        public const string VP_LOMPORTS_ALL_STATE_DISABLED = "Disabled";
        public const string VP_LOMPORTS_ALL_STATE_ENABLED = "Enabled"; 
        public const string _VP_LOMPORTS_ALL_STATE_DISABLED = "disabled"; 
        public const string _VP_LOMPORTS_ALL_STATE_ENABLED = "enabled"; 
        public const string VP_LOMPORTS_ALL_STATE_PLATFORM_DEFAULT = "platform-default"; 
    //End of Constants declaration
    //Start of PropertyMeta

    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// Status accepts only the listed strings, which do not include the per-port state values.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});

    /// <summary>
    /// This accepted list repeats the seven LOMPORT0 constants exactly, and ports 1 to 3 use the
    /// same list.
    /// </summary>
    public static readonly UcsPropertyMeta VpLOMPort0StateMeta = new UcsPropertyMeta("VpLOMPort0State", "vpLOMPort0State", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default"}, new string[]{"0-4294967295"});

    public static readonly UcsPropertyMeta VpLOMPort1StateMeta = new UcsPropertyMeta("VpLOMPort1State", "vpLOMPort1State", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default"}, new string[]{"0-4294967295"});

    public static readonly UcsPropertyMeta VpLOMPort2StateMeta = new UcsPropertyMeta("VpLOMPort2State", "vpLOMPort2State", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default"}, new string[]{"0-4294967295"});

    public static readonly UcsPropertyMeta VpLOMPort3StateMeta = new UcsPropertyMeta("VpLOMPort3State", "vpLOMPort3State", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default"}, new string[]{"0-4294967295"});

    /// <summary>
    /// This list has five entries, matching the five LOMPORTS_ALL constants.
    /// </summary>
    public static readonly UcsPropertyMeta VpLOMPortsAllStateMeta = new UcsPropertyMeta("VpLOMPortsAllState", "vpLOMPortsAllState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[]{"0-4294967295"});
    //End of PropertyMeta

    public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfLOMPortOptionROM", "biosVfLOMPortOptionROM", "LOMPort-OptionROM", _VersionMeta.Version151f, UcsMoMeta.AccessType.InputOutput, new string[]{}, new string[] {"admin"}, new UcsPropertyMeta[]{DnMeta, RnMeta, StatusMeta, VpLOMPort0StateMeta, VpLOMPort1StateMeta, VpLOMPort2StateMeta, VpLOMPort3StateMeta, VpLOMPortsAllStateMeta});
    /// <summary>
    /// Exposes the Meta of BiosVfLOMPortOptionROMModular next to this type's own Meta.
    /// </summary>
    public static readonly UcsMoMeta ModularMeta = BiosVfLOMPortOptionROMModular.Meta;

        /// <summary>
        /// This is the same single privilege that Meta lists for the object.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        public override void MarkDirty()
        {
            // FLD_MASK0 is 0xF | 0x10 | 0x20 | 0x40 | 0x80 | 0x100 = 0x1FF, so a Dirty write after
            // this call emits dn, rn, status, the extra properties and all five state attributes.
            dirtyMask0=FLD_MASK0;
        }
    //Start of Mask shifting
        private const uint FLD_MASK0_VPLOMPORT0STATE = (uint)0x1<<4;
        /// <summary>
        /// Bits 4 to 8 sit above the four low bits the writer reads for dn (0x1), rn (0x2), status
        /// (0x4) and extra properties (0x8), so those bits must not be reused.
        /// </summary>
        private const uint FLD_MASK0_VPLOMPORT1STATE = (uint)0x1<<5;
        private const uint FLD_MASK0_VPLOMPORT2STATE = (uint)0x1<<6;
        private const uint FLD_MASK0_VPLOMPORT3STATE = (uint)0x1<<7;
        private const uint FLD_MASK0_VPLOMPORTSALLSTATE = (uint)0x1<<8;
    //End of Mask shifting
        private const uint FLD_MASK0 = (0xFu|FLD_MASK0_VPLOMPORT0STATE|FLD_MASK0_VPLOMPORT1STATE|FLD_MASK0_VPLOMPORT2STATE|FLD_MASK0_VPLOMPORT3STATE|FLD_MASK0_VPLOMPORTSALLSTATE);

        /// <summary>
        /// Only LoadFromXml sets this field, and only a Default-mode write emits it. It has no
        /// setter and no dirty bit.
        /// </summary>
        private string childAction;

    //Start of variable declaration
        private string vpLOMPort0State;/*_2_ _16_*/
        private string vpLOMPort1State;/*_3_ _17_*/
        private string vpLOMPort2State;/*_4_ _18_*/
        private string vpLOMPort3State;/*_5_ _19_*/
        private string vpLOMPortsAllState;/*_6_ _20_*/
    //End of variable declaration
        protected internal string ChildAction
        {
            // This property is read-only, so callers cannot change childAction after loading.
            get { return childAction; }
        }

    //Start of Property Getter/Setter
        /// <summary>
        /// LOM Port-0 State is used to switch the LOM Port Option ROM for LOM Port-0
        /// </summary>
        public string VpLOMPort0State
        {
            get 
            { 
                return this.vpLOMPort0State; 
            }

            set 
            { 
                // The setter checks nothing against the accepted values in the meta, so any
                // string, including null, is stored and flagged.
                this.vpLOMPort0State = value; 
                this.dirtyMask0 |= FLD_MASK0_VPLOMPORT0STATE;
            }
        }

        /// <summary>
        /// LOM Port-1 State is used to switch the LOM Port Option ROM for LOM Port-1
        /// </summary>
        public string VpLOMPort1State
        {
            get 
            { 
                return this.vpLOMPort1State; 
            }

            set 
            { 
                this.vpLOMPort1State = value; 
                // Works like the port-0 setter but flags bit 5 (0x20).
                this.dirtyMask0 |= FLD_MASK0_VPLOMPORT1STATE;
            }
        }

        /// <summary>
        /// LOM Port-2 State is used to switch the LOM Port Option ROM for LOM Port-2
        /// </summary>
        public string VpLOMPort2State
        {
            get 
            { 
                return this.vpLOMPort2State; 
            }

            set 
            { 
                this.vpLOMPort2State = value; 
                // Works like the port-0 setter but flags bit 6 (0x40).
                this.dirtyMask0 |= FLD_MASK0_VPLOMPORT2STATE;
            }
        }

        /// <summary>
        /// LOM Port-3 State is used to switch the LOM Port Option ROM for LOM Port-3
        /// </summary>
        public string VpLOMPort3State
        {
            get 
            { 
                return this.vpLOMPort3State; 
            }

            set 
            { 
                this.vpLOMPort3State = value; 
                // Works like the port-0 setter but flags bit 7 (0x80).
                this.dirtyMask0 |= FLD_MASK0_VPLOMPORT3STATE;
            }
        }

        /// <summary>
        /// LOM All Ports is used to switch the LOM Port Option ROM for All LOM Ports
        /// </summary>
        public string VpLOMPortsAllState
        {
            get 
            { 
                return this.vpLOMPortsAllState; 
            }

            set 
            { 
                this.vpLOMPortsAllState = value; 
                // Works like the port-0 setter but flags bit 8 (0x100). The per-port values are
                // stored separately, and this setter does not touch them.
                this.dirtyMask0 |= FLD_MASK0_VPLOMPORTSALLSTATE;
            }
        }

    //End of Property Getter/Setter
        #region Helpers

        public void AddChild(ManagedObject mo)
        {
            // A ManagedObject that is not a UcsBase makes the cast throw InvalidCastException.
            // Adding a child sets no dirty bit.
            this.child.Add((UcsBase)mo);
        }

        #endregion

        #region Writer
        /// <summary>
        /// The element name is the same as the second argument of Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "biosVfLOMPortOptionROM", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode, an object that IsDirty reports as clean writes nothing at all, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Only Default mode writes childAction. Any other non-Dirty option writes every
            // attribute except this one.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Every attribute below is written in non-Dirty modes. In Dirty mode an attribute is
            // written only when its bit is set. For example, if dirtyMask0 is 0x40, only
            // vpLOMPort2State is written, followed by whatever the children write.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) 
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) 
                w.WriteAttributeString("rn", this.rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) 
                w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPLOMPORT0STATE)!=0)
                w.WriteAttributeString("vpLOMPort0State", this.vpLOMPort0State);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPLOMPORT1STATE)!=0)
                w.WriteAttributeString("vpLOMPort1State", this.vpLOMPort1State);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPLOMPORT2STATE)!=0)
                w.WriteAttributeString("vpLOMPort2State", this.vpLOMPort2State);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPLOMPORT3STATE)!=0)
                w.WriteAttributeString("vpLOMPort3State", this.vpLOMPort3State);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPLOMPORTSALLSTATE)!=0)
                w.WriteAttributeString("vpLOMPortsAllState", this.vpLOMPortsAllState);
            // The extras are gated by 0x8. No setter here sets that bit, so in Dirty mode they
            // appear only after MarkDirty or after other code sets the bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
            {
                foreach (string xtraProp in xtraProperty.Keys)
                {
                    // Names go through CoreUtils.FirstCharLower, the counterpart of the
                    // FirstCharUpper applied when an unknown attribute is loaded.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }
            // Children are written after all attributes and before the end tag, and they receive
            // the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Reader

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before MoveToAttribute, because once the reader is positioned on an
            // attribute, IsEmptyElement returns false.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored first, and the same handle is then passed to every child loaded
            // below.
            SetHandle(handle);
            for (int i = 0; i < r.AttributeCount; i++)
            {
                r.MoveToAttribute(i);
                try
                {
                    // A C# switch on strings is exact and case-sensitive. Matched fields are
                    // assigned directly, bypassing the setters, so loading leaves dirtyMask0 as it
                    // was.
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
                        case "vpLOMPort0State":
                            this.vpLOMPort0State = r.Value;
                            break;
                        case "vpLOMPort1State":
                            this.vpLOMPort1State = r.Value;
                            break;
                        case "vpLOMPort2State":
                            this.vpLOMPort2State = r.Value;
                            break;
                        case "vpLOMPort3State":
                            this.vpLOMPort3State = r.Value;
                            break;
                        case "vpLOMPortsAllState":
                            this.vpLOMPortsAllState = r.Value;
                            break;
                        default:
                            // An attribute name not matched above is kept as an extra property
                            // with its first character raised, and WriteXml turns it back into an
                            // attribute.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // An exception thrown while handling an attribute also sends that attribute to
                    // the extras instead of stopping the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content, so reading further would consume the parent's
            // following nodes.
            if (isEmpty) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen
                // here belongs to this element, and the reader is left on it.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle the child type is resolved with the Zalvero model type.
                    // Otherwise the handle's model type is used, and the cast assumes the handle
                    // is an ZalveroHandle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Zalvero  : ((ZalveroHandle) handle).ModelType);
                    // The child is added to the list before it loads, so a child that fails
                    // partway is still in the list.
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
			return "LOMPort-OptionROM";
        }

}
}

#pragma warning restore 1591

using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// This flag is used to enable or disable support for the Option ROMs associated with the PCIe slots that belong to the IO slot1 for FENVEZO managed servers (Default value of this flag is enabled).
    /// </summary>
    public class BiosVfIOESlot1OptionROM : FenvezoManagedObject
    {
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public const string VP_IOESLOT1_OPTION_ROM_DISABLED = "disabled";
        public const string VP_IOESLOT1_OPTION_ROM_ENABLED = "enabled";
        public const string VP_IOESLOT1_OPTION_ROM_LEGACY_ONLY = "legacy-only";
        public const string VP_IOESLOT1_OPTION_ROM_PLATFORM_DEFAULT = "platform-default";
        public const string VP_IOESLOT1_OPTION_ROM_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_IOESLOT1_OPTION_ROM_UEFI_ONLY = "uefi-only";

        /// <summary>
        /// Hides the base member, so code typed as the base class reads the base list instead.
        /// </summary>
        public new static string[] AccessPrivilege = {"admin","ls-compute","ls-config","ls-server","ls-server-policy","pn-policy"};

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PropAclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SupportedByDefaultMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpIOESlot1OptionROMMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpIOESlot1OptionROM", "vpIOESlot1OptionROM", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_IOESLOT1_OPTION_ROM_DISABLED, VP_IOESLOT1_OPTION_ROM_ENABLED, VP_IOESLOT1_OPTION_ROM_LEGACY_ONLY, VP_IOESLOT1_OPTION_ROM_PLATFORM_DEFAULT, VP_IOESLOT1_OPTION_ROM_PLATFORM_RECOMMENDED, VP_IOESLOT1_OPTION_ROM_UEFI_ONLY }, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfIOESlot1OptionROM", "biosVfIOESlot1OptionROM", "IOESlot1-OptionROM", _VersionMeta.Version312b, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin","ls-compute","ls-config","ls-server","ls-server-policy","pn-policy"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpIOESlot1OptionROMMeta});

        public override void MarkDirty()
        {
            // Sets all six bits: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties, 0x10
            // childAction, 0x20 vpIOESlot1OptionROM. propAcl, sacl and supportedByDefault have no
            // bit and appear only under All.
            this.dirtyMask0 = 0x3F;
        }
        #region Property Declarations

        private const uint FLD_MASK0_CHILDACTION = (uint) 0x10;
        private const uint FLD_MASK0_VPIOESLOT1OPTIONROM = (uint) 0x20;
        /// <summary>
        /// Union of the field bits, 0x1 through 0x20. It has to stay equal to the value MarkDirty
        /// assigns.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x3F;
        /// <summary>
        /// A property to set the values with which to populate this managed object.
        /// Note that in the SDK this property is protected as it is intended to be used only by @AddChild API.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Sets the dirty bit even when the value is unchanged.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        private string childAction;
        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }

        private ulong propAcl;
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        private string sacl;
        public string SupportedByDefault
        {
            get
            {
                return this.supportedByDefault;
            }
        }

        private string supportedByDefault;
        /// <summary>
        /// A flag that controls the support for Option ROMs associated with the PCIe slot1 .
        /// </summary>
        public string VpIOESlot1OptionROM
        {
            get
            {
                return this.vpIOESlot1OptionROM;
            }
            set
            {
                // Only marks the field changed. The value is not checked against the six allowed
                // strings in VpIOESlot1OptionROMMeta.
                this.dirtyMask0 |= FLD_MASK0_VPIOESLOT1OPTIONROM;
                this.vpIOESlot1OptionROM = value;
            }
        }
        
        private string vpIOESlot1OptionROM;
        #endregion

        #region Methods
        /// <summary>
        /// Method to add the child to the parent.
        /// </summary>
        /// <param name="mo">instance of ManagedObject as child which will be added to the parent.</param>
        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException when the object does not derive from UcsBase.
            this.child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Writes all the 'BiosVfIOESlot1OptionROM' properties as XML.
        /// It also writes out all its child objects . It writes namespace too. 
        /// If writeOption is WriteXmlOption.Dirty then it writes all the dirty properties and
        /// all its child objec tiwth respect to the parent namespace. If there are no dirty properties
        /// and no child objects then it simply returns from this call without writing parent tag...
        /// If writeOption is WriteXmlOption.All then it writes all its properties and all child objects with 
        /// respect to the parent namespace.
        /// </summary>
        /// <param name="w"> XML stream writer.</param>
        /// <param name="option"> one of the enum value 'WriteXmlOption.Dirty' or 'WriteXmlOption.All'. Default is 'WriteXmlOption.All'.</param>
        /// <returns> nothing. </returns>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfIOESlot1OptionROM", option);
        }
        /// <summary>
        /// Writes all the 'BiosVfIOESlot1OptionROM' properties as XML.
        /// It also writes out all its child objects . It writes namespace too. 
        /// If writeOption is WriteXmlOption.Dirty then it writes all the dirty properties and
        /// all its child objec tiwth respect to the parent namespace. If there are no dirty properties
        /// and no child objects then it simply returns from this call without writing parent tag...
        /// If writeOption is WriteXmlOption.All then it writes all its properties and all child objects with 
        /// respect to the parent namespace.
        /// </summary>
        ///<param name="w"> instance of XmlWriter.</param>
        ///<param name="localName"> LocalName of Xml tag.</param>
        ///<param name="option"> one of the enum value 'WriteXmlOption.Dirty' or 'WriteXmlOption.All'. Default is 'WriteXmlOption.All'.</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object writes no element at all.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            else
            {
                w.WriteStartElement(localName);
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                // Bits 1, 2 and 4 stand for the inherited dn, rn and status fields and have no
                // named constant in this class.
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // Read-only fields have no dirty bit and are written only under All.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(this.propAcl));
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VPIOESLOT1OPTIONROM) != 0)
                {
                    w.WriteAttributeString("vpIOESlot1OptionROM", this.vpIOESlot1OptionROM);
                }
                // All extra properties share the one bit 0x8, so under Dirty they are written as a
                // group or not at all.
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
                {
                    foreach (var property in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(property), this.xtraProperty[property]);
                    }
                }
                // Children must follow the attributes, because XmlWriter allows no attribute after
                // child content.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }
        /// <summary>
        /// Loads the 'BiosVfIOESlot1OptionROM' instance from the XML string.
        /// </summary>
        /// <param name="r">XmlReader populated with one XML node that represents this instance of ManagedObject.</param>
        /// <param name="handle">session handle.</param>
        /// <returns> nothing.</returns>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Captured while the reader is still on the element, before attribute navigation moves
            // it.
            var inEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        // The dn assigned here carries no dirty bit, so a loaded object writes
                        // nothing under Dirty until a field is changed or MarkDirty is called.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "propAcl":
                            // A value that XmlConvert cannot parse as an unsigned 64-bit number
                            // throws here, and the catch below files the raw text under extra
                            // properties instead, so propAcl keeps its earlier value.
                            this.propAcl = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "supportedByDefault":
                            this.supportedByDefault = r.Value;
                            break;
                        case "vpIOESlot1OptionROM":
                            this.vpIOESlot1OptionROM = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under a key with the first character
                            // upper-cased. WriteXml lowers it again when it writes them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute whose assignment threw is kept as an extra property, so one
                    // bad attribute does not stop the remaining ones from loading.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Check for the emptyElement.
            if (inEmptyElement)
            {
                return;
            }
            else  // Elements are present.
            {
                // Stops at the first EndElement. Nested elements are each consumed whole by their
                // own LoadFromXml, so that end tag is this element's own.
                while (r.Read())
                {
                    // If we are at the EndElement return
                    if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    {
                        break;
                    }

                    // If we find an element which is not EndElement then we have a child.
                    if (r.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // The object is added to the children before it loads, so it stays
                        // attached even if its load throws.
                        var mo = ClassFactory.CreateObject(r.Name);
                        this.child.Add(mo);
                        mo.LoadFromXml(r, handle);
                    }
                }
            }
        }
         /// <summary>
        /// Method returns the Rn for this class.
        /// </summary>
        /// <returns> Rn for this class.</returns>    
        public static string MakeRn()
        {
            // Must match the rn given in Meta.
            return "IOESlot1-OptionROM";
        }
        #endregion
    }
}

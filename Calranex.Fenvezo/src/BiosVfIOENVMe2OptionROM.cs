using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// This flag is used to enable or disable support for the Option ROMs associated with the PCIe slots that belong to the IOE NVME2 resource for FENVEZO managed servers (Default value of this flag is enabled).
    /// </summary>
    public class BiosVfIOENVMe2OptionROM : FenvezoManagedObject
    {
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public const string VP_IOENVME2_OPTION_ROM_DISABLED = "disabled";
        public const string VP_IOENVME2_OPTION_ROM_ENABLED = "enabled";
        public const string VP_IOENVME2_OPTION_ROM_LEGACY_ONLY = "legacy-only";
        public const string VP_IOENVME2_OPTION_ROM_PLATFORM_DEFAULT = "platform-default";
        public const string VP_IOENVME2_OPTION_ROM_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_IOENVME2_OPTION_ROM_UEFI_ONLY = "uefi-only";

        /// <summary>
        /// Redeclared with new, so it hides the base member. A reference typed as the base class
        /// sees the base list, not this one.
        /// </summary>
        public new static string[] AccessPrivilege = {"admin","ls-compute","ls-config","ls-server","ls-server-policy","pn-policy"};

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PropAclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SupportedByDefaultMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] {"0-4294967295"});
        /// <summary>
        /// Only this property and status are ReadWrite. Every other property is ReadOnly and has no
        /// public setter.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpIOENVMe2OptionROMMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpIOENVMe2OptionROM", "vpIOENVMe2OptionROM", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_IOENVME2_OPTION_ROM_DISABLED, VP_IOENVME2_OPTION_ROM_ENABLED, VP_IOENVME2_OPTION_ROM_LEGACY_ONLY, VP_IOENVME2_OPTION_ROM_PLATFORM_DEFAULT, VP_IOENVME2_OPTION_ROM_PLATFORM_RECOMMENDED, VP_IOENVME2_OPTION_ROM_UEFI_ONLY }, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfIOENVMe2OptionROM", "biosVfIOENVMe2OptionROM", "IOENVMe2-OptionROM", _VersionMeta.Version312b, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin","ls-compute","ls-config","ls-server","ls-server-policy","pn-policy"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpIOENVMe2OptionROMMeta});

        public override void MarkDirty()
        {
            // Sets all six bits of the mask: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties,
            // 0x10 childAction and 0x20 vpIOENVMe2OptionROM. A Dirty write then emits every field
            // that a Dirty write can emit at all. propAcl, sacl and supportedByDefault have no bit
            // and still appear only under All.
            this.dirtyMask0 = 0x3F;
        }
        #region Property Declarations

        private const uint FLD_MASK0_CHILDACTION = (uint) 0x10;
        private const uint FLD_MASK0_VPIOENVME2OPTIONROM = (uint) 0x20;
        /// <summary>
        /// Union of every field bit, 0x1 through 0x20. It has to stay equal to the value MarkDirty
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
                // Marks childAction for the next Dirty write even when the new value equals the
                // old one.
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
        /// A flag that controls the support for Option ROMs associated with the PCIe slots that belong to the IOE NVME2 resource. The NVME2 resource is the second set of NVME disks on Micron B1 platforms with 14 drives and is available in addition to the local storage NVME disks. These NVME disks are physically connected to the IOE NVME 0 and IOE NVME1 resources, but they are logically a part of NVME2 resource. Note that device directly connected to the IOE NVME2 PCIe Root port as well as any devices downstream from those devices will have Option ROMs controlled by this flag. In general, any device mounted in any slot belonging to the IOE NVME2 resource must have this flag enabled for the server to boot off a drive attached to any of those slots.
        /// </summary>
        public string VpIOENVMe2OptionROM
        {
            get
            {
                return this.vpIOENVMe2OptionROM;
            }
            set
            {
                // Only the assignment is recorded. No check is made against the six allowed values
                // listed in VpIOENVMe2OptionROMMeta.
                this.dirtyMask0 |= FLD_MASK0_VPIOENVME2OPTIONROM;
                this.vpIOENVMe2OptionROM = value;
            }
        }
        
        private string vpIOENVMe2OptionROM;
        #endregion

        #region Methods
        /// <summary>
        /// Method to add the child to the parent.
        /// </summary>
        /// <param name="mo">instance of ManagedObject as child which will be added to the parent.</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast requires the object to derive from UcsBase; any other ManagedObject throws
            // InvalidCastException here.
            this.child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Writes all the 'BiosVfIOENVMe2OptionROM' properties as XML.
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
            this.WriteXml(w, "biosVfIOENVMe2OptionROM", option);
        }
        /// <summary>
        /// Writes all the 'BiosVfIOENVMe2OptionROM' properties as XML.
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
            // Under Dirty, an object with nothing changed produces no element at all, not even an
            // empty tag. Under All the element is always written.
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
                // The bits 1, 2 and 4 belong to the inherited dn, rn and status fields. They are
                // tested as bare numbers because they have no named constant in this class.
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // Read-only fields carry no dirty bit, so they are written only for a full dump
                // and never in a Dirty write sent back to the manager.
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
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VPIOENVME2OPTIONROM) != 0)
                {
                    w.WriteAttributeString("vpIOENVMe2OptionROM", this.vpIOENVMe2OptionROM);
                }
                // Bit 0x8 governs all extra properties as one group, so under Dirty they are
                // written together or not at all.
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
                {
                    foreach (var property in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(property), this.xtraProperty[property]);
                    }
                }
                // Children are written after every attribute and before the end tag, because
                // XmlWriter rejects attributes once child content has started.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }
        /// <summary>
        /// Loads the 'BiosVfIOENVMe2OptionROM' instance from the XML string.
        /// </summary>
        /// <param name="r">XmlReader populated with one XML node that represents this instance of ManagedObject.</param>
        /// <param name="handle">session handle.</param>
        /// <returns> nothing.</returns>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Read before moving through the attributes, since IsEmptyElement is only meaningful
            // while the reader sits on the element itself.
            var inEmptyElement = r.IsEmptyElement;
            // The handle is set before any child is loaded; each child below receives the same
            // handle.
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
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "propAcl":
                            // A value that XmlConvert cannot parse as an unsigned 64-bit number
                            // throws here, and the catch below files the raw text under extra
                            // properties instead, so propAcl keeps whatever it held before.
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
                        case "vpIOENVMe2OptionROM":
                            this.vpIOENVMe2OptionROM = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept rather than dropped.
                            // WriteXml writes them back with the first character lowered again, so
                            // a round trip keeps them.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // This catch stores any attribute whose assignment threw as an extra property,
                    // so one bad attribute does not abort loading the rest. The name is
                    // upper-cased on its first character to match the keys the default branch
                    // uses.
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
                // Reads until this element's own end tag. Each nested element is handed to its own
                // object, which consumes that element's whole subtree, so the next EndElement seen
                // here closes this element.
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
                        // The class is chosen by element name through the factory. A child is
                        // added to the list before it loads, so it remains attached even if its
                        // load throws partway.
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
            // Must match the rn given in Meta, since it names this object under its parent.
            return "IOENVMe2-OptionROM";
        }
        #endregion
    }
}

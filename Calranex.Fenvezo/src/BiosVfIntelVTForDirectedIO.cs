/*
 * Maps one BIOS setting object, which has five string-valued settings, to and from an XML element
 * and tracks which attributes have changed. The public setters set a bit in the shared dirtyMask0
 * field. WriteXml reads that field in Dirty mode, so that only flagged attributes are written, and
 * MarkDirty sets every bit so that all of them are written. LoadFromXml fills the fields straight
 * from the attributes and does not touch the mask. It keeps attributes it does not know in
 * xtraProperty, which WriteXml writes back out. It then builds child objects for nested elements,
 * and WriteXml writes those children inside this element.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Instances are built from the element named "biosVfIntelVTForDirectedIO" and written back to
    /// it; the relative name is always the fixed string returned by MakeRn.
    /// </summary>
    public class BiosVfIntelVTForDirectedIO:FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values for SupportedByDefault, which has no setter and gets a value only from an
        /// incoming "supportedByDefault" attribute.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Each of the five settings has the same four allowed values, and they are repeated per
        /// setting so that each meta below can list its own set.
        /// </summary>
        public const string VP_INTEL_VTDATSSUPPORT_DISABLED = "disabled";
        public const string VP_INTEL_VTDATSSUPPORT_ENABLED = "enabled";
        public const string VP_INTEL_VTDATSSUPPORT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_INTEL_VTDATSSUPPORT_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_INTEL_VTDCOHERENCY_SUPPORT_DISABLED = "disabled";
        public const string VP_INTEL_VTDCOHERENCY_SUPPORT_ENABLED = "enabled";
        public const string VP_INTEL_VTDCOHERENCY_SUPPORT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_INTEL_VTDCOHERENCY_SUPPORT_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_INTEL_VTDINTERRUPT_REMAPPING_DISABLED = "disabled";
        public const string VP_INTEL_VTDINTERRUPT_REMAPPING_ENABLED = "enabled";
        public const string VP_INTEL_VTDINTERRUPT_REMAPPING_PLATFORM_DEFAULT = "platform-default";
        public const string VP_INTEL_VTDINTERRUPT_REMAPPING_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_INTEL_VTDPASS_THROUGH_DMASUPPORT_DISABLED = "disabled";
        public const string VP_INTEL_VTDPASS_THROUGH_DMASUPPORT_ENABLED = "enabled";
        public const string VP_INTEL_VTDPASS_THROUGH_DMASUPPORT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_INTEL_VTDPASS_THROUGH_DMASUPPORT_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_INTEL_VTFOR_DIRECTED_IO_DISABLED = "disabled";
        public const string VP_INTEL_VTFOR_DIRECTED_IO_ENABLED = "enabled";
        public const string VP_INTEL_VTFOR_DIRECTED_IO_PLATFORM_DEFAULT = "platform-default";
        public const string VP_INTEL_VTFOR_DIRECTED_IO_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// Bits 4 to 9 of dirtyMask0 belong to this class; WriteXml uses bits 0 to 3 for dn, rn,
        /// status and the extra attributes (0x1, 0x2, 0x4, 0x8).
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (1u << 4);

        private const uint FLD_MASK0_VPINTELVTDATSSUPPORT = (1u << 5);

        private const uint FLD_MASK0_VPINTELVTDCOHERENCYSUPPORT = (1u << 6);

        private const uint FLD_MASK0_VPINTELVTDINTERRUPTREMAPPING = (1u << 7);

        private const uint FLD_MASK0_VPINTELVTDPASSTHROUGHDMASUPPORT = (1u << 8);

        private const uint FLD_MASK0_VPINTELVTFORDIRECTEDIO = (1u << 9);

        /// <summary>
        /// 0x3FF has bits 0 through 9 set, so it covers all ten dirty-tracked items here, including
        /// dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0 = 0x3FFu;

        /// <summary>
        /// Only code in the same assembly or a subclass can set this; setting it flags bit 4 so a
        /// Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// PropAcl, Sacl and SupportedByDefault have no setter and no dirty bit, so WriteXml emits
        /// them only when the option is All.
        /// </summary>
        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SupportedByDefault
        {
            get
            {
                return this.supportedByDefault;
            }
        }

        /// <summary>
        /// Each setter ORs its bit in before storing the value. It does not check the value against
        /// the allowed constants, and nothing shown here clears the bit again.
        /// </summary>
        public string VpIntelVTDATSSupport
        {
            set
            {
                dirtyMask0 |= FLD_MASK0_VPINTELVTDATSSUPPORT;
                this.vpIntelVTDATSSupport = value;
            }
            get
            {
                return this.vpIntelVTDATSSupport;
            }
        }

        public string VpIntelVTDCoherencySupport
        {
            set
            {
                dirtyMask0 |= FLD_MASK0_VPINTELVTDCOHERENCYSUPPORT;
                this.vpIntelVTDCoherencySupport = value;
            }
            get
            {
                return this.vpIntelVTDCoherencySupport;
            }
        }

        public string VpIntelVTDInterruptRemapping
        {
            set
            {
                dirtyMask0 |= FLD_MASK0_VPINTELVTDINTERRUPTREMAPPING;
                this.vpIntelVTDInterruptRemapping = value;
            }
            get
            {
                return this.vpIntelVTDInterruptRemapping;
            }
        }

        public string VpIntelVTDPassThroughDMASupport
        {
            set
            {
                dirtyMask0 |= FLD_MASK0_VPINTELVTDPASSTHROUGHDMASUPPORT;
                this.vpIntelVTDPassThroughDMASupport = value;
            }
            get
            {
                return this.vpIntelVTDPassThroughDMASupport;
            }
        }

        public string VpIntelVTForDirectedIO
        {
            set
            {
                dirtyMask0 |= FLD_MASK0_VPINTELVTFORDIRECTEDIO;
                this.vpIntelVTForDirectedIO = value;
            }
            get
            {
                return this.vpIntelVTForDirectedIO;
            }
        }

        /// <summary>
        /// Lists the same six privileges that Meta is built with.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] {
            "admin",
            "ls-compute",
            "ls-config",
            "ls-server",
            "ls-server-policy",
            "pn-policy"};

        /// <summary>
        /// Dn and Rn are marked read-only in their metas, yet WriteXml still emits them in Dirty
        /// mode whenever bits 0x1 and 0x2 are set.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[] {}, new string[] {
            "0-4294967295"});

        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
            "0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[] {}, new string[] {
            "0-4294967295"});

        /// <summary>
        /// The pattern accepts up to five comma-separated words from none, del, mod, addchild and
        /// cascade, such as "del,mod", and it also accepts an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {
            "0-4294967295"});

        /// <summary>
        /// Status follows the same comma-list form with at most four words, for example
        /// "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {
            "0-4294967295"});

        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            SUPPORTED_BY_DEFAULT_NO, 
            SUPPORTED_BY_DEFAULT_YES}, new string[] {
            "0-4294967295"});

        /// <summary>
        /// Each setting meta names the property, its XML attribute, its type and read-write access,
        /// and lists the four allowed values defined above.
        /// </summary>
        public static readonly UcsPropertyMeta VpIntelVTDATSSupportMeta = new UcsPropertyMeta("VpIntelVTDATSSupport", "vpIntelVTDATSSupport", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
            VP_INTEL_VTDATSSUPPORT_DISABLED, 
            VP_INTEL_VTDATSSUPPORT_ENABLED, 
            VP_INTEL_VTDATSSUPPORT_PLATFORM_DEFAULT, 
            VP_INTEL_VTDATSSUPPORT_PLATFORM_RECOMMENDED}, new string[] {
            "0-4294967295"});

        public static readonly UcsPropertyMeta VpIntelVTDCoherencySupportMeta = new UcsPropertyMeta("VpIntelVTDCoherencySupport", "vpIntelVTDCoherencySupport", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
            VP_INTEL_VTDCOHERENCY_SUPPORT_DISABLED, 
            VP_INTEL_VTDCOHERENCY_SUPPORT_ENABLED, 
            VP_INTEL_VTDCOHERENCY_SUPPORT_PLATFORM_DEFAULT, 
            VP_INTEL_VTDCOHERENCY_SUPPORT_PLATFORM_RECOMMENDED}, new string[] {
            "0-4294967295"});

        public static readonly UcsPropertyMeta VpIntelVTDInterruptRemappingMeta = new UcsPropertyMeta("VpIntelVTDInterruptRemapping", "vpIntelVTDInterruptRemapping", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
            VP_INTEL_VTDINTERRUPT_REMAPPING_DISABLED, 
            VP_INTEL_VTDINTERRUPT_REMAPPING_ENABLED, 
            VP_INTEL_VTDINTERRUPT_REMAPPING_PLATFORM_DEFAULT, 
            VP_INTEL_VTDINTERRUPT_REMAPPING_PLATFORM_RECOMMENDED}, new string[] {
            "0-4294967295"});

        public static readonly UcsPropertyMeta VpIntelVTDPassThroughDMASupportMeta = new UcsPropertyMeta("VpIntelVTDPassThroughDMASupport", "vpIntelVTDPassThroughDMASupport", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
            VP_INTEL_VTDPASS_THROUGH_DMASUPPORT_DISABLED, 
            VP_INTEL_VTDPASS_THROUGH_DMASUPPORT_ENABLED, 
            VP_INTEL_VTDPASS_THROUGH_DMASUPPORT_PLATFORM_DEFAULT, 
            VP_INTEL_VTDPASS_THROUGH_DMASUPPORT_PLATFORM_RECOMMENDED}, new string[] {
            "0-4294967295"});

        public static readonly UcsPropertyMeta VpIntelVTForDirectedIOMeta = new UcsPropertyMeta("VpIntelVTForDirectedIO", "vpIntelVTForDirectedIO", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
            VP_INTEL_VTFOR_DIRECTED_IO_DISABLED, 
            VP_INTEL_VTFOR_DIRECTED_IO_ENABLED, 
            VP_INTEL_VTFOR_DIRECTED_IO_PLATFORM_DEFAULT, 
            VP_INTEL_VTFOR_DIRECTED_IO_PLATFORM_RECOMMENDED}, new string[] {
            "0-4294967295"});

        /// <summary>
        /// Meta combines the class name, the XML element name and the relative name (matching
        /// WriteXml and MakeRn), the privilege list and all eleven property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfIntelVTForDirectedIO", "biosVfIntelVTForDirectedIO", "Intel-VT-for-directed-IO", _VersionMeta.Version111j, UcsMoMeta.AccessType.InputOutput, new string[] {},new string[] {"admin","ls-compute","ls-config","ls-server","ls-server-policy","pn-policy"}, new UcsPropertyMeta[] {DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpIntelVTDATSSupportMeta, VpIntelVTDCoherencySupportMeta, VpIntelVTDInterruptRemappingMeta, VpIntelVTDPassThroughDMASupportMeta, VpIntelVTForDirectedIOMeta});

        /// <summary>
        /// LoadFromXml assigns these fields directly rather than through the setters, so a freshly
        /// loaded object has no dirty bits from its attributes.
        /// </summary>
        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpIntelVTDATSSupport;
        private string vpIntelVTDCoherencySupport;
        private string vpIntelVTDInterruptRemapping;
        private string vpIntelVTDPassThroughDMASupport;
        private string vpIntelVTForDirectedIO;

        /// <summary>
        /// Sets every tracked bit at once, so a later Dirty write emits every mask-gated attribute
        /// and the extra attributes. The read-only ones still appear only under All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws if the object passed in is not a UcsBase, and that child is not added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes the element under this class's own XML name by calling the overload that takes
        /// the name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfIntelVTForDirectedIO", option);
        }

        /// <summary>
        /// Writes one element with its attributes in a fixed order, then its children, then closes
        /// it. In Dirty mode, only attributes whose bits are set are written. In All mode, every
        /// attribute is written. Any other option writes the mask-gated attributes but not the
        /// three read-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When nothing is dirty, the method returns before the start tag, so no element at all
            // is written, not even an empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // A mask-gated attribute is written unless the option is Dirty and its bit is clear;
            // for example, after only VpIntelVTDATSSupport is set, a Dirty write emits just
            // vpIntelVTDATSSupport.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // propAcl is converted with XmlConvert so the number is written in XML's invariant
            // format.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPINTELVTDATSSUPPORT) != 0)
            {
                w.WriteAttributeString("vpIntelVTDATSSupport", this.vpIntelVTDATSSupport);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPINTELVTDCOHERENCYSUPPORT) != 0)
            {
                w.WriteAttributeString("vpIntelVTDCoherencySupport", this.vpIntelVTDCoherencySupport);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPINTELVTDINTERRUPTREMAPPING) != 0)
            {
                w.WriteAttributeString("vpIntelVTDInterruptRemapping", this.vpIntelVTDInterruptRemapping);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPINTELVTDPASSTHROUGHDMASUPPORT) != 0)
            {
                w.WriteAttributeString("vpIntelVTDPassThroughDMASupport", this.vpIntelVTDPassThroughDMASupport);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPINTELVTFORDIRECTEDIO) != 0)
            {
                w.WriteAttributeString("vpIntelVTForDirectedIO", this.vpIntelVTForDirectedIO);
            }
            // All extra attributes share bit 0x8 and are written together. Each key has its first
            // letter lowered, which reverses the raising in LoadFromXml, so "FooBar" is written
            // back as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
            {
                foreach( string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written before WriteEndElement so that they nest inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is on, then reads its nested elements as
        /// children until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read here because, once the reader moves onto an attribute,
            // it returns false.
            bool empty = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is passed on to every
            // child.
            SetHandle(handle);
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
                        // XmlConvert.ToUInt64 throws on text that is not a number or that exceeds
                        // the ulong range, and the catch below then handles the attribute.
                        case "propAcl":
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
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
                        case "vpIntelVTDATSSupport":
                            this.vpIntelVTDATSSupport = r.Value;
                            break;
                        case "vpIntelVTDCoherencySupport":
                            this.vpIntelVTDCoherencySupport = r.Value;
                            break;
                        case "vpIntelVTDInterruptRemapping":
                            this.vpIntelVTDInterruptRemapping = r.Value;
                            break;
                        case "vpIntelVTDPassThroughDMASupport":
                            this.vpIntelVTDPassThroughDMASupport = r.Value;
                            break;
                        case "vpIntelVTForDirectedIO":
                            this.vpIntelVTForDirectedIO = r.Value;
                            break;
                        // Unknown attributes are stored with their first letter raised, so
                        // "fooBar" is kept under "FooBar".
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // When parsing fails, the raw text is kept as an extra attribute; for example,
                    // propAcl="abc" is stored under "PropAcl" and propAcl stays unchanged.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading stops here and
            // leaves the reader on the element.
            if (empty) return;
            // Each Read moves past the attributes into the content. Text, whitespace and other
            // node types are skipped.
            while (r.Read())
            {
                // The first end tag reached at this level belongs to this element, because each
                // child's own LoadFromXml consumes its content up to its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class to create. The child is added to the list
                    // before it loads, so it stays in the list if its load throws.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                    continue;
                }
            }
        }
        
        /// <summary>
        /// Returns the fixed relative name, which is the same string Meta is built with.
        /// </summary>
        public static string MakeRn()
        {
            return "Intel-VT-for-directed-IO";
        }
    }

}

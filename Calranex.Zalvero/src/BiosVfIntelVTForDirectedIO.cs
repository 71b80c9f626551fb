/*
 * Holds a single Intel VT-for-directed-I/O BIOS settings object: five settings kept as strings,
 * with changes tracked as bits in the inherited dirtyMask0, and conversion to and from XML. Each
 * setter ORs its own bit into the mask. In Dirty mode WriteXml uses the mask to emit only changed
 * attributes, and in the other modes it emits every attribute. LoadFromXml fills the fields
 * straight from attributes without touching the mask, keeps unknown attributes in xtraProperty,
 * and builds child objects from nested elements through ClassFactory. MakeRn supplies the fixed
 * relative name that also appears in Meta.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero
{
    public class BiosVfIntelVTForDirectedIO : ZalveroManagedObject
    {
        /// <summary>
        /// Each setting accepts a capitalized and a lowercase spelling of Disabled and Enabled,
        /// plus platform-default. The underscore-prefixed constants hold the lowercase forms,
        /// matching the allowed-value lists in the property metadata below.
        /// </summary>
        public const string VP_INTEL_VTDATSSUPPORT_DISABLED = "Disabled";
        public const string VP_INTEL_VTDATSSUPPORT_ENABLED = "Enabled";
        public const string _VP_INTEL_VTDATSSUPPORT_DISABLED = "disabled";
        public const string _VP_INTEL_VTDATSSUPPORT_ENABLED = "enabled";
        public const string VP_INTEL_VTDATSSUPPORT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_INTEL_VTDCOHERENCY_SUPPORT_DISABLED = "Disabled";
        public const string VP_INTEL_VTDCOHERENCY_SUPPORT_ENABLED = "Enabled";
        public const string _VP_INTEL_VTDCOHERENCY_SUPPORT_DISABLED = "disabled";
        public const string _VP_INTEL_VTDCOHERENCY_SUPPORT_ENABLED = "enabled";
        public const string VP_INTEL_VTDCOHERENCY_SUPPORT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_INTEL_VTDINTERRUPT_REMAPPING_DISABLED = "Disabled";
        public const string VP_INTEL_VTDINTERRUPT_REMAPPING_ENABLED = "Enabled";
        public const string _VP_INTEL_VTDINTERRUPT_REMAPPING_DISABLED = "disabled";
        public const string _VP_INTEL_VTDINTERRUPT_REMAPPING_ENABLED = "enabled";
        public const string VP_INTEL_VTDINTERRUPT_REMAPPING_PLATFORM_DEFAULT = "platform-default";
        public const string VP_INTEL_VTDPASS_THROUGH_DMASUPPORT_DISABLED = "Disabled";
        public const string VP_INTEL_VTDPASS_THROUGH_DMASUPPORT_ENABLED = "Enabled";
        public const string _VP_INTEL_VTDPASS_THROUGH_DMASUPPORT_DISABLED = "disabled";
        public const string _VP_INTEL_VTDPASS_THROUGH_DMASUPPORT_ENABLED = "enabled";
        public const string VP_INTEL_VTDPASS_THROUGH_DMASUPPORT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_INTEL_VTFOR_DIRECTED_IO_DISABLED = "Disabled";
        public const string VP_INTEL_VTFOR_DIRECTED_IO_ENABLED = "Enabled";
        public const string _VP_INTEL_VTFOR_DIRECTED_IO_DISABLED = "disabled";
        public const string _VP_INTEL_VTFOR_DIRECTED_IO_ENABLED = "enabled";
        public const string VP_INTEL_VTFOR_DIRECTED_IO_PLATFORM_DEFAULT = "platform-default";

        #region Property Meta 

         /// <summary>
         /// Dn and Rn carry the bounds 0u and 0xffu and an empty allowed-value list, unlike the
         /// enumerated settings further down.
         /// </summary>
         public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 0xffu, null, new string[] {  }, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 0xffu, null, new string[] {  }, new string[] {"0-4294967295"}  );

        /// <summary>
        /// Status is restricted to the empty string or one of created, deleted, modified and
        /// removed.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created","deleted","modified","removed"}, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta VpIntelVTDATSSupportMeta = new UcsPropertyMeta("VpIntelVTDATSSupport", "vpIntelVTDATSSupport", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled","platform-default"}, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta VpIntelVTDCoherencySupportMeta = new UcsPropertyMeta("VpIntelVTDCoherencySupport", "vpIntelVTDCoherencySupport", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled","platform-default"}, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta VpIntelVTDInterruptRemappingMeta = new UcsPropertyMeta("VpIntelVTDInterruptRemapping", "vpIntelVTDInterruptRemapping", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled","platform-default"}, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta VpIntelVTDPassThroughDMASupportMeta = new UcsPropertyMeta("VpIntelVTDPassThroughDMASupport", "vpIntelVTDPassThroughDMASupport", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled","platform-default"}, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta VpIntelVTForDirectedIOMeta = new UcsPropertyMeta("VpIntelVTForDirectedIO", "vpIntelVTForDirectedIO", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled","platform-default"}, new string[] {"0-4294967295"}  );


        /// <summary>
        /// Meta maps the class to the XML element biosVfIntelVTForDirectedIO and the rn
        /// Intel-VT-for-directed-IO, and lists the admin, read-only and user roles. It registers
        /// the eight property entries in the same order in which WriteXml emits the attributes.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfIntelVTForDirectedIO", "biosVfIntelVTForDirectedIO", "Intel-VT-for-directed-IO", _VersionMeta.Version151f, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpIntelVTDATSSupportMeta, VpIntelVTDCoherencySupportMeta, VpIntelVTDInterruptRemappingMeta, VpIntelVTDPassThroughDMASupportMeta, VpIntelVTForDirectedIOMeta });
        #endregion

        #region Managed Object Meta

        /// <summary>
        /// ModularMeta exposes the metadata of the modular counterpart class next to this class's
        /// own Meta.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = BiosVfIntelVTForDirectedIOModular.Meta;

        #endregion

        #region Fields

        /// <summary>
        /// childAction has no setter: it is filled only by LoadFromXml and written only when
        /// WriteXml runs with WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string vpIntelVTDATSSupport;
        private string vpIntelVTDCoherencySupport;
        private string vpIntelVTDInterruptRemapping;
        private string vpIntelVTDPassThroughDMASupport;
        private string vpIntelVTForDirectedIO;

        #endregion

        #region Constructor

        public BiosVfIntelVTForDirectedIO()
        {
        }

        #endregion

        #region Properties

        #region Inherited

        /// <summary>
        /// Sets every bit from 0x01 through 0x100. A following Dirty-mode WriteXml then emits dn,
        /// rn, status, all five settings and the extra properties, just as a non-Dirty mode other
        /// than All would.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;

        }
        #endregion


        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string VpIntelVTDATSSupport
        {
            get
             {
                return this.vpIntelVTDATSSupport;
            }
            set
             {
                // OR-ing in 0x10 keeps bits already set by earlier changes; assigning the same
                // value again still marks the property as changed.
                dirtyMask0 |= FLD_MASK0_VPINTELVTDATSSUPPORT;
                this.vpIntelVTDATSSupport = value;
            }
        }

        public string VpIntelVTDCoherencySupport
        {
            get
             {
                return this.vpIntelVTDCoherencySupport;
            }
            set
             {
                dirtyMask0 |= FLD_MASK0_VPINTELVTDCOHERENCYSUPPORT;
                this.vpIntelVTDCoherencySupport = value;
            }
        }

        public string VpIntelVTDInterruptRemapping
        {
            get
             {
                return this.vpIntelVTDInterruptRemapping;
            }
            set
             {
                dirtyMask0 |= FLD_MASK0_VPINTELVTDINTERRUPTREMAPPING;
                this.vpIntelVTDInterruptRemapping = value;
            }
        }

        public string VpIntelVTDPassThroughDMASupport
        {
            get
             {
                return this.vpIntelVTDPassThroughDMASupport;
            }
            set
             {
                dirtyMask0 |= FLD_MASK0_VPINTELVTDPASSTHROUGHDMASUPPORT;
                this.vpIntelVTDPassThroughDMASupport = value;
            }
        }

        public string VpIntelVTForDirectedIO
        {
            get
             {
                return this.vpIntelVTForDirectedIO;
            }
            set
             {
                dirtyMask0 |= FLD_MASK0_VPINTELVTFORDIRECTEDIO;
                this.vpIntelVTForDirectedIO = value;
            }
        }

        #endregion

        #region Constants

        /// <summary>
        /// WriteXml uses bits 0x01, 0x02, 0x04 and 0x08 directly for dn, rn, status and the extra
        /// properties, so the settings start at 0x10. FLD_MASK0 = 0x1ff is the union of all nine
        /// bits.
        /// </summary>
        private const uint FLD_MASK0_VPINTELVTDATSSUPPORT = 0x10u;
        private const uint FLD_MASK0_VPINTELVTDCOHERENCYSUPPORT = 0x20u;
        private const uint FLD_MASK0_VPINTELVTDINTERRUPTREMAPPING = 0x40u;
        private const uint FLD_MASK0_VPINTELVTDPASSTHROUGHDMASUPPORT = 0x80u;
        private const uint FLD_MASK0_VPINTELVTFORDIRECTEDIO = 0x100u;
        private const uint FLD_MASK0 = 0x1ffu;

        #endregion

        #region Additional Methods

        /// <summary>
        /// Lists the same three roles as Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        #endregion


        #region Xml Methods

         /// <summary>
         /// Uses this class's own element name; the overload below lets a caller supply a different
         /// one.
         /// </summary>
         public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml( w, "biosVfIntelVTForDirectedIO", option);

        }

         public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = 0 )
        {
             bool isDirty = IsDirty();

             // In Dirty mode an object with nothing changed produces no element at all, not even
             // an empty start and end tag.
             if (option == WriteXmlOption.Dirty && !isDirty)
                return;

            w.WriteStartElement(localName);

             // childAction is written only in All mode, never in Dirty mode, even when other
             // attributes are written.
             if( option == WriteXmlOption.All )
            {
                w.WriteAttributeString("childAction", this.childAction);
             }

             // Every other attribute is written in any mode except Dirty, where it needs its bit.
             // Example: with dirtyMask0 equal to 0x80, only vpIntelVTDPassThroughDMASupport passes
             // its check.
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01u) != 0 )
            {
                w.WriteAttributeString("dn", this.dn);
             }

             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02u) != 0 )
            {
                w.WriteAttributeString("rn", this.rn);
             }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04u) != 0 )
            {
                w.WriteAttributeString("status", this.status);
             }

             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPINTELVTDATSSUPPORT) != 0 )
            {
                w.WriteAttributeString("vpIntelVTDATSSupport", this.vpIntelVTDATSSupport);
             }

             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPINTELVTDCOHERENCYSUPPORT) != 0 )
            {
                w.WriteAttributeString("vpIntelVTDCoherencySupport", this.vpIntelVTDCoherencySupport);
             }

             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPINTELVTDINTERRUPTREMAPPING) != 0 )
            {
                w.WriteAttributeString("vpIntelVTDInterruptRemapping", this.vpIntelVTDInterruptRemapping);
             }

             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPINTELVTDPASSTHROUGHDMASUPPORT) != 0 )
            {
                w.WriteAttributeString("vpIntelVTDPassThroughDMASupport", this.vpIntelVTDPassThroughDMASupport);
             }

             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPINTELVTFORDIRECTEDIO) != 0 )
            {
                w.WriteAttributeString("vpIntelVTForDirectedIO", this.vpIntelVTForDirectedIO);
             }

             // Bit 0x08 gates all extra properties as one group. Keys were stored capitalized, so
             // FirstCharLower turns a stored FooBar back into the attribute fooBar.
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08u) != 0)
            {
                 foreach (string propertyKey in xtraProperty.Keys)
                {
                    string name = CoreUtils.FirstCharLower(propertyKey);
                    w.WriteAttributeString(name, xtraProperty[ propertyKey ] );
                 }
             }

             // Children are written before the end tag so that they nest inside this element.
             base.childWriteXml( w, option );
            w.WriteEndElement();
        }

         public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before the attribute loop, because once the reader sits
            // on an attribute node it reports false.
            bool emptyElement = r.IsEmptyElement;

            SetHandle(handle);

             while (r.MoveToNextAttribute()) 
            {
                try 
                {
                     // Fields are assigned directly rather than through the properties, so loading
                     // sets no dirty bits.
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

                        default:
                            // Unrecognized attributes go into xtraProperty under a capitalized
                            // key, so fooBar becomes FooBar and WriteXml can emit it again.
                            xtraProperty.Add( CoreUtils.FirstCharUpper( r.Name ), r.Value );
                            break;
                     }
                }
                catch
                {
                    // If handling an attribute throws, the attribute is still recorded in
                    // xtraProperty, the same way as an unknown one.
                    xtraProperty.Add( CoreUtils.FirstCharUpper(r.Name), r.Value );
                }
            }

             // A self-closing element has no children and no end tag, so reading further would
             // consume the nodes that follow it.
             if( emptyElement )
                return;


             // Stops at the first EndElement reached here and skips text, comment and whitespace
             // nodes. It relies on each child's LoadFromXml to move past the child's own subtree.
             while( r.Read() )
            {
                 if( r.NodeType == XmlNodeType.EndElement )
                    break;


                 if (r.NodeType == XmlNodeType.Element)
                {
                    // The model type comes from the handle when one is given and falls back to
                    // ModelType.Classic when handle is null. A non-null handle that is not a
                    // ZalveroHandle throws InvalidCastException.
                    UcsBase child = ClassFactory.CreateObject( r.Name, handle != null ? ((ZalveroHandle) handle).ModelType : ModelType.Classic );
                    this.child.Add( child );
                    child.LoadFromXml( r, handle );
                 }
             }
         }

         public static string MakeRn(  )
        {
            // Returns the same rn that Meta declares; the value does not depend on any property.
            return "Intel-VT-for-directed-IO";
         }
        #endregion

    }
}

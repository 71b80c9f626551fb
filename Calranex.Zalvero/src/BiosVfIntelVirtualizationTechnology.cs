/*
 * Holds a single Intel Virtualization Technology BIOS setting as a string and converts it to and
 * from XML. The property setter marks changes in the inherited dirtyMask0, and WriteXml in Dirty
 * mode emits only the attributes whose bits are set. LoadFromXml fills fields directly without
 * touching the mask, keeps unknown attributes in xtraProperty, and turns nested elements into
 * child objects through ClassFactory.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero
{
    public class BiosVfIntelVirtualizationTechnology : ZalveroManagedObject
    {
        /// <summary>
        /// The setting accepts a capitalized or lowercase Disabled or Enabled, plus
        /// platform-default; the underscore-prefixed constants hold the lowercase spellings.
        /// </summary>
        public const string VP_INTEL_VIRTUALIZATION_TECHNOLOGY_DISABLED = "Disabled";
        public const string VP_INTEL_VIRTUALIZATION_TECHNOLOGY_ENABLED = "Enabled";
        public const string _VP_INTEL_VIRTUALIZATION_TECHNOLOGY_DISABLED = "disabled";
        public const string _VP_INTEL_VIRTUALIZATION_TECHNOLOGY_ENABLED = "enabled";
        public const string VP_INTEL_VIRTUALIZATION_TECHNOLOGY_PLATFORM_DEFAULT = "platform-default";

        #region Property Meta 

         public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 0xffu, null, new string[] {  }, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 0xffu, null, new string[] {  }, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created","deleted","modified","removed"}, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta VpIntelVirtualizationTechnologyMeta = new UcsPropertyMeta("VpIntelVirtualizationTechnology", "vpIntelVirtualizationTechnology", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled","platform-default"}, new string[] {"0-4294967295"}  );


        /// <summary>
        /// Meta registers dn, rn, status and the setting in the same order WriteXml writes them,
        /// under the element biosVfIntelVirtualizationTechnology and the rn
        /// Intel-Virtualization-Technology.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfIntelVirtualizationTechnology", "biosVfIntelVirtualizationTechnology", "Intel-Virtualization-Technology", _VersionMeta.Version151f, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpIntelVirtualizationTechnologyMeta });
        #endregion

        #region Managed Object Meta

        public static readonly UcsMoMeta ModularMeta = BiosVfIntelVirtualizationTechnologyModular.Meta;

        #endregion

        #region Fields

        /// <summary>
        /// childAction is only loaded from XML and written only with WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string vpIntelVirtualizationTechnology;

        #endregion

        #region Constructor

        public BiosVfIntelVirtualizationTechnology()
        {
        }

        #endregion

        #region Properties

        #region Inherited

        public override void MarkDirty()
        {
            // FLD_MASK0 = 0x1f sets the bits for dn, rn, status, extra properties and the setting,
            // so a following Dirty write emits all of them.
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

        public string VpIntelVirtualizationTechnology
        {
            get
             {
                return this.vpIntelVirtualizationTechnology;
            }
            set
             {
                // OR-ing in 0x10 keeps earlier bits; assigning an unchanged value still marks it
                // changed.
                dirtyMask0 |= FLD_MASK0_VPINTELVIRTUALIZATIONTECHNOLOGY;
                this.vpIntelVirtualizationTechnology = value;
            }
        }

        #endregion

        #region Constants

        /// <summary>
        /// Bits 0x01 to 0x08 belong to dn, rn, status and extra properties in WriteXml, so the one
        /// setting takes 0x10.
        /// </summary>
        private const uint FLD_MASK0_VPINTELVIRTUALIZATIONTECHNOLOGY = 0x10u;
        private const uint FLD_MASK0 = 0x1fu;

        #endregion

        #region Additional Methods

        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        #endregion


        #region Xml Methods

         public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml( w, "biosVfIntelVirtualizationTechnology", option);

        }

         public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = 0 )
        {
             bool isDirty = IsDirty();

             // In Dirty mode an unchanged object writes no element at all.
             if (option == WriteXmlOption.Dirty && !isDirty)
                return;

            w.WriteStartElement(localName);

             if( option == WriteXmlOption.All )
            {
                w.WriteAttributeString("childAction", this.childAction);
             }

             // Outside Dirty mode every attribute is written. In Dirty mode each needs its bit:
             // with dirtyMask0 equal to 0x10, only vpIntelVirtualizationTechnology appears.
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

             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPINTELVIRTUALIZATIONTECHNOLOGY) != 0 )
            {
                w.WriteAttributeString("vpIntelVirtualizationTechnology", this.vpIntelVirtualizationTechnology);
             }

             // One bit, 0x08, controls all extra properties; keys stored capitalized are lowered
             // again, so FooBar is written back as fooBar.
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08u) != 0)
            {
                 foreach (string propertyKey in xtraProperty.Keys)
                {
                    string name = CoreUtils.FirstCharLower(propertyKey);
                    w.WriteAttributeString(name, xtraProperty[ propertyKey ] );
                 }
             }

             base.childWriteXml( w, option );
            w.WriteEndElement();
        }

         public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because on an attribute node IsEmptyElement
            // reports false.
            bool emptyElement = r.IsEmptyElement;

            SetHandle(handle);

             while (r.MoveToNextAttribute()) 
            {
                try 
                {
                     // Direct field assignment means a freshly loaded object carries no dirty bits
                     // from its attributes.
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

                        case "vpIntelVirtualizationTechnology":
                            this.vpIntelVirtualizationTechnology = r.Value;
                            break;

                        default:
                            xtraProperty.Add( CoreUtils.FirstCharUpper( r.Name ), r.Value );
                            break;
                     }
                }
                catch
                {
                    // An attribute whose handling throws is kept in xtraProperty like an unknown
                    // one.
                    xtraProperty.Add( CoreUtils.FirstCharUpper(r.Name), r.Value );
                }
            }

             // A self-closing element has no children or end tag, so reading further would consume
             // following nodes.
             if( emptyElement )
                return;


             while( r.Read() )
            {
                 if( r.NodeType == XmlNodeType.EndElement )
                    break;


                 if (r.NodeType == XmlNodeType.Element)
                {
                    // Uses the handle's model type, or ModelType.Classic when handle is null; the
                    // child's LoadFromXml then reads its own subtree before this loop continues.
                    UcsBase child = ClassFactory.CreateObject( r.Name, handle != null ? ((ZalveroHandle) handle).ModelType : ModelType.Classic );
                    this.child.Add( child );
                    child.LoadFromXml( r, handle );
                 }
             }
         }

         public static string MakeRn(  )
        {
            // Matches the rn declared in Meta and depends on no property.
            return "Intel-Virtualization-Technology";
         }
        #endregion

    }
}

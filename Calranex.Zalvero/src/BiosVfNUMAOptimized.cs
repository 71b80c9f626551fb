///<summary>
/// NUMA configuration is optimized based on mode.
///</summary>
using System;
using Calranex.Ucs.Core;
using System.Xml;
namespace Calranex.Zalvero {
    /// <summary>
    /// Singleton BIOS token object for NUMA optimization, serialized as element
    /// biosVfNUMAOptimized, with per-field change tracking in dirtyMask0.
    /// </summary>
    public class BiosVfNUMAOptimized : ZalveroManagedObject {


    #region Constructors
        public BiosVfNUMAOptimized():base(){}
    #endregion

        /// <summary>
        /// Sets all FLD_MASK0 bits, so a Dirty write afterwards behaves like a full write of every
        /// gated attribute.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0  = FLD_MASK0;
        }

        // Method to add the child Managed Objects to the given Parent
        public void AddChild( ManagedObject mo) {
            child.Add((UcsBase)mo);
        }

        // This method writes the root XML tag 
        // everything must be called from here to maintain sanity
        // any overwrites needed are taken care of by this method
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfNUMAOptimized", option);
        }

        /// <summary>
        /// When option is Dirty and nothing has changed, this returns before any element is
        /// written. childAction appears only in All mode.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x01u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x02u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x04u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // The bit for vpNUMAOptimized is 0x10. The lower bits map to dn 0x01, rn 0x02, status
            // 0x04 and the extra-property group 0x08.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x10u) != 0)
            {
                w.WriteAttributeString("vpNUMAOptimized", this.vpNUMAOptimized);
            }
            // One bit covers every extra property, so they all go out together. Keys are converted
            // back to lower-first-char attribute names.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x08u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read while the reader is still on the element node, before attribute
            // traversal moves it.
            var has_child = !r.IsEmptyElement;
            SetHandle(handle);
            // Backing fields are assigned directly, so a freshly loaded object has no dirty bits
            // set from parsing.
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
                        case "vpNUMAOptimized":
                            this.vpNUMAOptimized = r.Value;
                            break;
                        default:
                            // Unrecognized attributes are kept for round-trip. A repeated name
                            // throws inside the try, and the same Add is then retried in the
                            // catch.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element ends here. Reading on would walk into the parent's content.
            if (!has_child)
            {
                return;
            }
            // The first end element reached is this element's own close. Nested children consume
            // their own subtrees recursively.
            while (r.Read())
            {
                // If the node type is an end element, return
                if (r.NodeType == XmlNodeType.EndElement)
                {
				    return;
                }
                // If we are at an element, read it in
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Falls back to CLASSIC when no handle is given. A non-ZalveroHandle handle makes
                    // the cast throw.
                    var obj  = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.CLASSIC);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        // This method creates an Rn string based on the current values and available user defined Named values
        public static string MakeRn() {
            // Fixed rn for this singleton, matching the rn given in Meta.
            return "NUMA-optimized";

        }
    #region Managed Object Properties

        /// <summary>
        /// 0x01 | 0x02 | 0x04 | 0x08 | 0x10 = 0x1F, every tracked field.
        /// </summary>
        private const uint FLD_MASK0 = 0x1Fu;
        private const uint FLD_MASK0_VPNUMAOPTIMIZED = 0x10u;

        ///<summary>
        /// [ManagedObject EntityInfo Start]
        /// [EntityMeta ManagedObjectKlass="BiosVfNUMAOptimized" ModelTypes="CLASSIC" ManagedObjectClass="BiosVfNUMAOptimized" Singleton="true" RestBaseUrl="mo/" CoreVersion="1.0.1" CobraVersion="2.0(2)"]
        /// [ClassMeta Rn-BiosVfNUMAOptimized~LongName-NUMA optimized~Help-NUMA configuration is optimized based on mode. true - Disabled. true - Enabled. true - platform-default.]
        /// [EntityMeta-End]
        /// [ManagedObject-EntityInfo-End]
        ///</summary>


        public static readonly UcsPropertyMeta VpNUMAOptimizedMeta = new UcsPropertyMeta("VpNUMAOptimized", "vpNUMAOptimized", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_NUMAOPTIMIZED_DISABLED, VP_NUMAOPTIMIZED_ENABLED, _VP_NUMAOPTIMIZED_DISABLED, _VP_NUMAOPTIMIZED_ENABLED, VP_NUMAOPTIMIZED_PLATFORM_DEFAULT}, new string[] {"0-4294967295"});

        #region Base Class Methods and Properties
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        #endregion

        #region Constants

        ///<summary>
        /// Constant Disabled
        /// Disabled NUMA.
        ///</summary>
        public const string VP_NUMAOPTIMIZED_DISABLED = "Disabled";

        ///<summary>
        /// Constant Enabled
        /// Optimized NUMA parameters
        ///</summary>
        public const string VP_NUMAOPTIMIZED_ENABLED = "Enabled";

        /// <exclude />
        public const string _VP_NUMAOPTIMIZED_DISABLED = "disabled";

        /// <exclude />
        public const string _VP_NUMAOPTIMIZED_ENABLED = "enabled";

        ///<summary>
        /// Constant platform_default
        /// Platform default value.
        ///</summary>
        public const string VP_NUMAOPTIMIZED_PLATFORM_DEFAULT = "platform-default";
        #endregion

        #region Constructor

        #endregion
        #region Properties


        private string childAction;

        ///<summary>
        /// NUMA configuration is optimized based on mode
        ///</summary>
	#region WS-MGMT Properties
        private string vpNUMAOptimized;
        public string VpNUMAOptimized {
            get {
                return vpNUMAOptimized; 
            }
            set { 
                vpNUMAOptimized = value; 
                // Marking happens only through this setter. Loading from XML writes the field
                // directly and leaves it clean.
                dirtyMask0 |= FLD_MASK0_VPNUMAOPTIMIZED;
            }
        }
    #endregion

        #endregion

    #region fenvezo Properties

        ///<summary>
        /// [PropertyMeta Start]
        /// [Property name="Dn" version="1.0" r="rw" w="rw" p="0" m="255" a="defined-only" c=""] 
        /// [ClassWide] [Key] [Path="Mo.Dn"] [Help="The Distinguished Name uniquely identifies the managed object instance on its managed device."]
        /// [PropMap PropertyHolder="meta.mo.Dn"]
        /// [PropertyMeta-End]
        ///</summary>

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 255u, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// [PropertyMeta Start]
        /// [Property name="Rn" version="1.0" r="rw" w="rw" p="0" m="255" a="defined-only" c=""] 
        /// [ClassWide] [Path="Mo.Rn"] [Help="The Relative Name uniquely identifies the managed object within its context."]
        /// [PropMap PropertyHolder="meta.mo.Rn"]
        /// [PropertyMeta-End]
        ///</summary>

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 255u, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// [PropertyMeta Start]
        /// [Property name="Status" version="1.0" r="rw" w="rw" p="0" a="read-only" c=""] 
        /// [ClassWide] [OpSet Set="true"] [Changes="Created/Deleted"]
        /// [PropertyMeta-End]
        ///</summary>

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

    #endregion

    #region fenvezo Meta

    public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfNUMAOptimized", "biosVfNUMAOptimized", "NUMA-optimized", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only" , "user"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpNUMAOptimizedMeta
    }
    );

    /// <summary>
    /// Meta used for the modular model type, taken from the separate Modular class.
    /// </summary>
    public static readonly UcsMoMeta ModularMeta = BiosVfNUMAOptimizedModular.Meta;
    #endregion


        // End of package file

        #endregion // Fenvezo Managed Properties
        #region Access Privilege

        // Privilege values as a array
        public static string[] AccessPrivilege = new string[] {
            "admin" , "user" , "read-only"            };
    #endregion
    }//End of class
}//End of namespace

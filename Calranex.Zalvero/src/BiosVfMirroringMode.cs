///<summary>
/// Mirroring mode
///</summary>
using System;
using Calranex.Ucs.Core;
using System.Xml;
namespace Calranex.Zalvero {
    /// <summary>
    /// Singleton BIOS token object for memory mirroring. It is read from and written to the
    /// controller's XML as element biosVfMirroringMode. Its fields are tracked in dirtyMask0 so
    /// that a Dirty write can send only changed attributes.
    /// </summary>
    public class BiosVfMirroringMode : ZalveroManagedObject {


    #region Constructors
        public BiosVfMirroringMode():base(){}
    #endregion

        /// <summary>
        /// Sets every bit of FLD_MASK0 (dn, rn, status, extra properties and vpMirroringMode), so
        /// the next Dirty write emits every attribute as if all had changed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0  = FLD_MASK0;
        }

        // Method to add the child Managed Objects to the given Parent
        public void AddChild( ManagedObject mo) {
            // The cast throws InvalidCastException if the object passed in is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        // This method writes the root XML tag 
        // everything must be called from here to maintain sanity
        // any overwrites needed are taken care of by this method
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfMirroringMode", option);
        }

        /// <summary>
        /// In Dirty mode, an object with nothing changed writes no element at all. Otherwise each
        /// attribute is gated by its own bit. childAction is written only in All mode and has no
        /// dirty bit.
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
            // Bit layout: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra properties, 0x10
            // vpMirroringMode. These bits OR together to FLD_MASK0 = 0x1F.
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
            // The setting's own bit is 0x10 and is written before the 0x08 group. The bit values
            // do not follow the attribute order.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x10u) != 0)
            {
                w.WriteAttributeString("vpMirroringMode", this.vpMirroringMode);
            }
            // All extra properties share the single 0x08 bit, so they are written together or not
            // at all. Keys are lower-cased back to XML attribute form.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x08u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before it is closed, using the same
            // option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Checked before the attributes are walked, because MoveToNextAttribute moves the
            // reader off the element node, and IsEmptyElement must be read on the element itself.
            var has_child = !r.IsEmptyElement;
            SetHandle(handle);
            // Fields are set directly rather than through the properties, so loading does not set
            // any dirty bits.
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
                        case "vpMirroringMode":
                            this.vpMirroringMode = r.Value;
                            break;
                        default:
                            // An unknown attribute is kept under an upper-first-char key so that
                            // WriteXml can send it back. A duplicate key would make Add throw
                            // inside the try, and the catch would repeat the same Add.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (!has_child)
            {
                return;
            }
            // Stops at the first end element, which is this element's own close tag. Each nested
            // child consumes its own subtree by recursing.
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
                    // Without a handle, children are built as CLASSIC. With a handle, it must be
                    // an ZalveroHandle or the cast throws.
                    var obj  = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.CLASSIC);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        // This method creates an Rn string based on the current values and available user defined Named values
        public static string MakeRn() {
            // The rn is fixed because the object is a singleton with no naming properties. It must
            // match the rn in Meta.
            return "Mirroring-Mode";

        }
    #region Managed Object Properties

        /// <summary>
        /// OR of all five field bits: 0x01 | 0x02 | 0x04 | 0x08 | 0x10 = 0x1F.
        /// </summary>
        private const uint FLD_MASK0 = 0x1Fu;
        private const uint FLD_MASK0_VPMIRRORINGMODE = 0x10u;

        ///<summary>
        /// [ManagedObject EntityInfo Start]
        /// [EntityMeta ManagedObjectKlass="BiosVfMirroringMode" ModelTypes="CLASSIC" ManagedObjectClass="BiosVfMirroringMode" Singleton="true" RestBaseUrl="mo/" CoreVersion="1.0.1" CobraVersion="2.0(2)"]
        /// [ClassMeta Rn-BiosVfMirroringMode~LongName-Mirroring mode~Help-The current mode for memory mirroring. true - inter-socket. true - intra-socket. true - platform-default. Inter-socket and intra-socket are two modes of address range mirroring provided by the zalveRo.]
        /// [EntityMeta-End]
        /// [ManagedObject-EntityInfo-End]
        ///</summary>


        public static readonly UcsPropertyMeta VpMirroringModeMeta = new UcsPropertyMeta("VpMirroringMode", "vpMirroringMode", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_MIRRORING_MODE_INTER_SOCKET, VP_MIRRORING_MODE_INTRA_SOCKET, VP_MIRRORING_MODE_PLATFORM_DEFAULT}, new string[] {"0-4294967295"});

        #region Base Class Methods and Properties
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        #endregion

        #region Constants

        ///<summary>
        /// Constant inter_socket
        /// Interleave memory blocks across the zalveRo banks of both CPU sockets to provide maximum performance. If only one CPU is present, inter-socket mirroring is not performed
        ///</summary>
        public const string VP_MIRRORING_MODE_INTER_SOCKET = "inter-socket";

        ///<summary>
        /// Constant intra_socket
        /// Interleave memory blocks across the zalveRo banks of a CPU socket for higher performance. Errors in the individual CPU socket memories are isolated to the zalveRo causing the error
        ///</summary>
        public const string VP_MIRRORING_MODE_INTRA_SOCKET = "intra-socket";

        ///<summary>
        /// Constant platform_default
        /// Platform default value.
        ///</summary>
        public const string VP_MIRRORING_MODE_PLATFORM_DEFAULT = "platform-default";
        #endregion

        #region Constructor

        #endregion
        #region Properties


        private string childAction;

        ///<summary>
        /// The current mode for memory mirroring
        ///</summary>
	#region WS-MGMT Properties
        private string vpMirroringMode;
        public string VpMirroringMode {
            get {
                return vpMirroringMode; 
            }
            set { 
                vpMirroringMode = value; 
                // Only the setter marks the field as changed. Assigning the backing field, as
                // LoadFromXml does, leaves the mask untouched.
                dirtyMask0 |= FLD_MASK0_VPMIRRORINGMODE;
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

    public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfMirroringMode", "biosVfMirroringMode", "Mirroring-Mode", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only" , "user"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpMirroringModeMeta
    }
    );

    /// <summary>
    /// The meta for the modular model type is taken from the separate Modular class.
    /// </summary>
    public static readonly UcsMoMeta ModularMeta = BiosVfMirroringModeModular.Meta;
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

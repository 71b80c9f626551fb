/*
 * Models an object whose rn is always "network". Callers can set a numeric Id and a Name, while
 * configState and sacl are filled only by LoadFromXml. It follows the same cycle as the other
 * managed objects: setters OR bits into dirtyMask0, WriteXml writes every attribute for All and
 * only flagged ones for Dirty, and LoadFromXml reads attributes, keeps unknown or unparsable ones
 * in xtraProperty, and builds children through ClassFactory.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System.Xml;
    using System.Xml.Serialization;

    using Calranex.Ucs.Core;

    /// <summary>
    /// dn, rn, status, child, xtraProperty and the DN/RN/STATUS/XTRAPROPERTY mask bits are not
    /// declared here; being a non-partial class, it takes them from FenvezoManagedObject or above.
    /// </summary>
    public class MgmtVnet : FenvezoManagedObject
    {
        public const string CONFIG_STATE_INCOMPLETE = "incomplete";
        public const string CONFIG_STATE_INVALID_PINNING = "invalidPinning";
        public const string CONFIG_STATE_UNRESOLVED_VLAN = "unresolvedVlan";
        public const string CONFIG_STATE_UNSUPPORTED_FIRMWARE = "unsupportedFirmware";
        public const string CONFIG_STATE_UNSUPPORTED_SERVER = "unsupportedServer";
        public const string CONFIG_STATE_UNSUPPORTED_VLAN = "unsupportedVlan";
        public const string CONFIG_STATE_VALID = "valid";
        public static readonly UcsPropertyMeta ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { CONFIG_STATE_INCOMPLETE, CONFIG_STATE_INVALID_PINNING, CONFIG_STATE_UNRESOLVED_VLAN, CONFIG_STATE_UNSUPPORTED_FIRMWARE, CONFIG_STATE_UNSUPPORTED_SERVER, CONFIG_STATE_UNSUPPORTED_VLAN, CONFIG_STATE_VALID }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The range 1-4093 appears only in this meta. The Id setter and LoadFromXml accept any
        /// uint, including 0 and 4094.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1-4093" });

        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn "network" contains no bracketed naming property, which is why MakeRn takes no
        /// argument.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtVnet", "mgmtVnet", "network", _VersionMeta.Version221b, UcsMoMeta.AccessType.Implicit, new string[] { "VnicIpV4MgmtPooledAddr", "VnicIpV4PooledAddr", "VnicIpV4StaticAddr", "VnicIpV6MgmtPooledAddr", "VnicIpV6StaticAddr" }, new string[] { "admin", "ls-compute", "ls-config", "ls-network", "ls-server" }, new UcsPropertyMeta[] { ConfigStateMeta, DnMeta, IdMeta, NameMeta, RnMeta, SaclMeta, StatusMeta });

        /// <summary>
        /// Holds the same five names passed to Meta, so both lists must be edited together.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-network", "ls-server" };

        #region Constructors

        public MgmtVnet()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// 0x7F sets bits 0x01 through 0x40, covering the class bits 0x10, 0x20 and 0x40. The mask
        /// is assigned, not ORed.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException when mo is not a UcsBase. The child is appended without
            // a duplicate check or any change to dirtyMask0.
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "mgmtVnet", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object under Dirty writes no element and none of its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // configState and sacl have no bit and are written only for All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configState", this.configState);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Under Dirty this is written only with bit 0x20. XmlConvert turns 42 into "42", and a
            // never-set id is still written as "0" under All.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
            {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Every extra property rides on one shared bit, so under Dirty all of them are written
            // or none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                foreach(var key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children follow the attributes because the writer cannot add attributes once content
            // has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// load MO from the Xml Reader
        /// </summary>
        /// <param name="r">XmlReader</param>
        /// <param name="handle">UcsHandle</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before moving onto attributes, where IsEmptyElement no longer
            // reflects the element.
            bool isEmpty = r.IsEmptyElement;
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
        
                        case "configState":
                            this.configState = r.Value;
                            break;
        
                        case "dn":
                            this.dn = r.Value;
                            break;
        
                        case "id":
                            // Text such as "12a" or "4294967296" makes XmlConvert.ToUInt32 throw.
                            // The catch then keeps the raw text in xtraProperty, and id stays at
                            // its previous value, 0 on a new object.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
        
                        case "name":
                            this.name = r.Value;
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
        
                        default:
                            // Unknown attributes are keyed through CoreUtils.FirstCharUpper and
                            // written back through CoreUtils.FirstCharLower.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception inside the switch is handled like an unknown attribute, even
                    // for a known name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no end tag, so reading further would take the parent's nodes.
            if (isEmpty)
            {
                return;
            }
            // The loop ends at this element's own end tag, because each child element's subtree is
            // consumed by that child's LoadFromXml.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child joins the list before loading. Its LoadFromXml stops on its own
                    // end tag, and the next Read moves past it.
                    UcsBase tChild = ClassFactory.CreateObject(r.Name);
                    this.child.Add(tChild);
                    tChild.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The value is constant and matches Meta's rn "network", so it never depends on the
        /// object's fields.
        /// </summary>
        public static string MakeRn()
        {
            return "network";
        }

        #endregion
        #region Properties

        /// <summary>
        /// Only childAction, id and name have setters that flag them. configState and sacl change
        /// only through LoadFromXml.
        /// </summary>
        private string childAction;

        private string configState;

        private uint id;

        private string name;

        private string sacl;

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public string ConfigState
        {
            get
            {
                return this.configState;
            }
        }

        public uint Id
        {
            get
            {
                return this.id;
            }

            // Stores any uint and ORs in 0x20. For example, setting Id and Name leaves dirtyMask0
            // with 0x20 | 0x40 = 0x60, and a Dirty write then emits id and name plus any base bits
            // set.
            set
            {
                this.id = value;
                this.dirtyMask0 |= FLD_MASK0_ID;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            // Any string, including null, is stored, and bit 0x40 is set.
            set
            {
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        /// <summary>
        /// There is no setter, so this only holds what LoadFromXml last read, and it is written
        /// only under All.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// FLD_MASK0 is what MarkDirty sets. This class uses 0x10, 0x20 and 0x40, leaves 0x80
        /// outside the mask, and assigns none of the bits below 0x10.
        /// </summary>
        private const uint FLD_MASK0 = 0x7Fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_ID = 0x20u;
        private const uint FLD_MASK0_NAME = 0x40u;
        #endregion
    }
}

#pragma warning restore 1591

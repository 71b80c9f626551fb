/*
 * Represents the parent container whose relative name is always "ape" and converts it to and from
 * an XML element named "apeManager". The static constructor registers its property metadata and
 * lists the nine class names allowed as its children. ChildAction is its only property with a
 * setter of its own and its own dirty bit; sacl and statsUpdateId are written only in full output.
 * LoadFromXml fills fields from attributes, sends unknown or unparseable ones to xtraProperty, and
 * loads nested elements as child objects.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.XPath;
    using Calranex.Ucs.Core;
    using Calranex.Ucs;


    public class ApeManager : FenvezoManagedObject
    {
        /// <summary>
        /// This bit follows the four low bits that WriteXml reads for dn, rn, status and extra
        /// attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        /// <summary>
        /// 0x1f covers those four low bits plus childAction, so MarkDirty flags every bit-gated
        /// attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fU;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatsUpdateIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// This matches the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"read-only"};

        private string childAction;
        private string sacl;
        private uint statsUpdateId;

        #region Constructor

        /// <summary>
        /// The child list names the classes that may sit under this object, including
        /// ApeLocalDiskBoot.
        /// </summary>
        static ApeManager()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // StatsUpdateId is a read-only uint filled only by LoadFromXml.
            StatsUpdateIdMeta = new UcsPropertyMeta("StatsUpdateId", "statsUpdateId", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            Meta = new UcsMoMeta("ApeManager", "apeManager", "ape", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"ApeControllerManager", "ApeDcosAgManager", "ApeHostAgent", "ApeLANBoot", "ApeLocalDiskBoot", "ApeMc", "ApeNicAgManager", "ApeSANBoot", "ApeVirtualMediaBoot"}, new string[] {"read-only"}, new UcsPropertyMeta[] {DnMeta, RnMeta, SaclMeta, StatsUpdateIdMeta, StatusMeta});
        }

        #endregion

        #region Constructor

        public ApeManager()
        {}

        #endregion
    
        #region Property

        /// <summary>
        /// Sacl and statsUpdateId stay out of Dirty output even after this, because they are gated
        /// on WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
    
        #region CustomMark

        /// <summary>
        /// Assigning ChildAction sets bit 0x10, which makes a Dirty write include the childAction
        /// attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
    
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
    
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
    
        public uint StatsUpdateId
        {
            get
            {
                return this.statsUpdateId;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region XML

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "apeManager", option);
        }
    
        /// <summary>
        /// An attribute is written when the option is not Dirty or when its bit is set; otherwise
        /// it is skipped.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When the object is unchanged, a Dirty write produces no element at all.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                // do nothing
                return;
            } 
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
    
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1U) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
    
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2U) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
    
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the number in invariant form, which LoadFromXml parses back
                // with ToUInt32.
                w.WriteAttributeString("statsUpdateId", XmlConvert.ToString(this.statsUpdateId));
            }
    
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4U) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
    
            // Extra attributes are written with a lower-cased first letter, reversing the
            // upper-casing applied on load.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8U) != 0))
            {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Emptiness is captured before attribute navigation moves the reader off the element
            // node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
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
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "statsUpdateId":
                            // Text that is not a valid uint throws here; the catch keeps it as an
                            // extra property named "StatsUpdateId".
                            this.statsUpdateId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
           }

            // A self-closing element has no children, so the load returns right after the
            // attributes.
            if (isEmpty)
            {
                return;
            }
             
            // The loop ends at this element's end tag, because each child's load consumes its own
            // end tag.
            while (r.Read())
            {
                if (XmlNodeType.EndElement == r.NodeType)
                {
                    return;
                }
                else if (XmlNodeType.Element == r.NodeType)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion

        #region IsValidName

        /// <summary>
        /// The relative name is fixed, which matches the "ape" pattern in Meta; no arguments are
        /// needed.
        /// </summary>
        public static string MakeRn()
        {
            return "ape";
        }

        #endregion

        #endregion
    }
}

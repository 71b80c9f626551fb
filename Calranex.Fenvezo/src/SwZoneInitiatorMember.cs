/*
 * Represents one initiator entry of a zone as a managed object that is read from and written to
 * XML. A static constructor builds the metadata for each property and then the class Meta. Meta
 * gives the relative name pattern initiator-[Name] and lists SwFcZone as the parent class. The
 * ChildAction and Name setters set bits in dirtyMask0, and WriteXml checks those bits for dirty
 * output, so only changed attributes are sent. LoadFromXml fills the backing fields directly,
 * keeps unknown attributes in xtraProperty and builds child objects through ClassFactory.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Zone initiator Member
    /// </summary>
    public class SwZoneInitiatorMember : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of the lc attribute, passed to LcMeta as its value list. The lc field
        /// itself is set only by LoadFromXml and is not checked against them here.
        /// </summary>
        public const string LC_ALLOCATED = "allocated";
        public const string LC_AVAILABLE = "available";
        public const string LC_DEALLOCATED = "deallocated";
        public const string LC_REPURPOSED = "repurposed";
        /// <summary>
        /// Metadata for each attribute, assigned once in the static constructor. Each entry pairs
        /// the property name with its XML attribute name, the version it first appears in and its
        /// access type.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta EpDnMeta;
        public static readonly UcsPropertyMeta LcMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PeerDnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta WwpnMeta;
        
        public static readonly UcsMoMeta Meta;
        
        public static string[] AccessPrivilege = 
        {
                	"read-only",
        };
        
        /// <summary>
        /// Sets every bit in FLD_MASK0. A following WriteXml with WriteXmlOption.Dirty then writes
        /// childAction, dn, name, rn, status and the extra properties. epDn, lc, peerDn, sacl and
        /// wwpn still appear only under WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        # region Constructor
        /// <summary>
        /// Runs once, before the first use of the type. Meta is built last because its property
        /// array reads the metas assigned above it; moving it earlier would collect nulls.
        /// </summary>
        static SwZoneInitiatorMember()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
            
            EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
            
            LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { LC_ALLOCATED, LC_AVAILABLE, LC_DEALLOCATED, LC_REPURPOSED, }, new string[] { "0-4294967295" });
            
            // Name can be given only at creation and must be 1 to 16 letters, digits, hyphens,
            // dots, colons or underscores. The relative name is built from it, as the Meta pattern
            // and MakeRn show.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] { "0-4294967295" });
            
            PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
            
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
            
            // Sacl dates from Version302a, unlike the Version211a attributes. Its pattern accepts
            // up to five comma-separated flags, such as del,mod,cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
            
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
            
            // Wwpn must be eight colon-separated hex byte pairs, for example
            // 01:02:03:04:05:06:07:08, or the single value 0.
            WwpnMeta = new UcsPropertyMeta("Wwpn", "wwpn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {}, new string[] { "0-4294967295" });

            // Meta names SwFcZone as the only parent class and read-only as the privilege, and
            // lists the metas in the order WriteXml writes the attributes.
            Meta = new UcsMoMeta("SwZoneInitiatorMember", "swZoneInitiatorMember", "initiator-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { "SwFcZone" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, EpDnMeta, LcMeta, NameMeta, PeerDnMeta, RnMeta, SaclMeta, StatusMeta, WwpnMeta }
            );
        }
        # endregion
        
        # region Properties

        /// <summary>
        /// WriteXml uses bits 0 to 3 of dirtyMask0 as literals: dn is 0x1, rn is 0x2, status is 0x4
        /// and extra properties are 0x8. The named field bits therefore start at bit 4 (0x10).
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// Bit 5 (0x20) marks Name as changed. Only the setter sets it, so a name loaded from XML
        /// is not written again by dirty output.
        /// </summary>
        const uint FLD_MASK0_NAME = (uint)1 << 5;
        private string name;
        /// <summary>
        /// WWN initiator name "name"
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// All dirty bits of this class: 0xF | 0x10 | 0x20 = 0x3F, which MarkDirty stores as a
        /// whole.
        /// </summary>
        const uint FLD_MASK0 = 0xF | FLD_MASK0_CHILDACTION | FLD_MASK0_NAME;

        #region Access Methods
        /// <summary>
        /// These fields have no setters and are filled only by LoadFromXml. WriteXml writes them
        /// only under WriteXmlOption.All.
        /// </summary>
        private string epDn;
        public string EpDn
        {
            get
            {
                return epDn;
            }
        }
        private string lc;
        public string Lc
        {
            get
            {
                return lc;
            }
        }
        private string peerDn;
        public string PeerDn
        {
            get
            {
                return peerDn;
            }
        }
        private string sacl;
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
        private string wwpn;
        public string Wwpn
        {
            get
            {
                return wwpn;
            }
        }
        #endregion
        
        # endregion

        /// <summary>
        /// Adds a child to the list that childWriteXml serializes. The cast throws
        /// InvalidCastException if mo does not derive from UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name swZoneInitiatorMember, the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "swZoneInitiatorMember", option);
        }
        
        /// <summary>
        /// Writes one element whose attributes depend on option. All writes every attribute. Dirty
        /// writes only attributes whose dirty bit is set. Any other option writes the
        /// dirty-trackable attributes but skips the All-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // For dirty output with nothing changed, nothing is written, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !(IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // epDn, lc, peerDn, sacl and wwpn have no dirty bit because they have no setter, so
            // they are written only under All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("epDn", epDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lc", lc);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("peerDn", peerDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("wwpn", wwpn);
            }
            // Keys stored by LoadFromXml through FirstCharUpper are written back through
            // FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string xtraPropKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            }
            // Children are written before WriteEndElement so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the current element's attributes into fields, then, unless the element is empty,
        /// reads child elements up to this element's end tag. Fields are assigned directly rather
        /// than through setters, so loading leaves dirtyMask0 unchanged.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be captured now. Once the reader moves onto an attribute it
            // reports false, and an empty element would then be mistaken for one with content.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "epDn":
                            epDn = r.Value;
                            break;
                        case "lc":
                            lc = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "peerDn":
                            peerDn = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "wwpn":
                            wwpn = r.Value;
                            break;
                        // Attributes this class does not know are kept in xtraProperty so that
                        // WriteXml can send them back.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If handling an attribute throws, its value is stored in xtraProperty
                    // instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag, so the method returns with the
            // reader still on the element or its last attribute.
            if (isEmpty)
            {
                return;
            }
            
            // The loop stops at the first EndElement. Each child's LoadFromXml must therefore
            // leave the reader on its own end tag, or on itself if it is empty, as this method
            // does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The object type comes from the element name. The child is added to the list
                    // before it loads its own content with the same handle.
                    UcsBase subChild = ClassFactory.CreateObject(r.Name);
                    child.Add(subChild);
                    subChild.LoadFromXml(r, handle);
                }
            }
        }
        # region ucscommon
        /// <summary>
        /// Builds the relative name, for example abc gives initiator-abc. The name is not checked
        /// against the NameMeta pattern here.
        /// </summary>
        public static string MakeRn(string name)
        {
            return String.Format("initiator-{0}", name);
        }
        # endregion
    }
}

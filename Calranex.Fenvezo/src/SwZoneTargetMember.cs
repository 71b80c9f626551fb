/*
 * Represents one target entry of a zone as a managed object that is read from and written to XML.
 * The static constructor builds metadata for each property and then Meta. Meta builds the relative
 * name from the port name through the pattern target-[Wwpn] and lists no parent class. The
 * ChildAction, Name and Wwpn setters set bits in dirtyMask0, so dirty output carries only changed
 * attributes. LoadFromXml fills fields directly, keeps unknown attributes in xtraProperty and
 * builds child objects through ClassFactory.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Zone Target Member
    /// </summary>
    public class SwZoneTargetMember : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of the lc attribute, handed to LcMeta as its value list. The lc field is
        /// set only by LoadFromXml and is not validated against them.
        /// </summary>
        public const string LC_ALLOCATED = "allocated";
        public const string LC_AVAILABLE = "available";
        public const string LC_DEALLOCATED = "deallocated";
        public const string LC_REPURPOSED = "repurposed";
        /// <summary>
        /// Metadata for each attribute, assigned once in the static constructor. Each entry pairs
        /// the property name with its XML attribute name, first version and access type.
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
        /// Sets every bit in FLD_MASK0, so dirty output then writes childAction, dn, name, rn,
        /// status, wwpn and the extra properties. epDn, lc, peerDn and sacl still need
        /// WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        # region Constructor
        /// <summary>
        /// Runs once, before the first use of the type. Meta comes last because its property array
        /// reads the metas assigned above it.
        /// </summary>
        static SwZoneTargetMember()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
            
            EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
            
            LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { LC_ALLOCATED, LC_AVAILABLE, LC_DEALLOCATED, LC_REPURPOSED, }, new string[] { "0-4294967295" });
            
            // Name is ReadOnly in its meta, and its pattern allows 0 to 16 characters, so an empty
            // name matches. The class still exposes a setter that marks bit 5.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });
            
            PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
            
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
            
            // Sacl dates from Version302a and accepts up to five comma-separated flags, such as
            // none or del,addchild.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
            
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
            
            // Wwpn is set at creation and forms the relative name. It must be eight
            // colon-separated hex pairs, such as 01:02:03:04:05:06:07:08, or just 0.
            WwpnMeta = new UcsPropertyMeta("Wwpn", "wwpn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Create, 0x0, 0x100, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {}, new string[] { "0-4294967295" });

            // The parent-class array is empty here, and the metas are listed in the order WriteXml
            // writes the attributes.
            Meta = new UcsMoMeta("SwZoneTargetMember", "swZoneTargetMember", "target-[Wwpn]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, EpDnMeta, LcMeta, NameMeta, PeerDnMeta, RnMeta, SaclMeta, StatusMeta, WwpnMeta }
            );
        }
        # endregion
        
        # region Properties

        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 are written as literals in WriteXml: dn is 0x1, rn is 0x2,
        /// status is 0x4 and extra properties are 0x8. The named bits therefore begin at bit 4.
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
        /// Bit 5 (0x20) marks Name as changed. Values loaded from XML bypass the setter and stay
        /// unmarked.
        /// </summary>
        const uint FLD_MASK0_NAME = (uint)1 << 5;
        private string name;
        /// <summary>
        /// Device Alias "name"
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
        /// Bit 6 (0x40) marks Wwpn as changed. Because of this bit and setter, dirty output can
        /// carry wwpn, which is written only under All in the initiator class.
        /// </summary>
        const uint FLD_MASK0_WWPN = (uint)1 << 6;
        private string wwpn;
        public string Wwpn
        {
            get
            {
                return wwpn;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_WWPN;
                wwpn = value;
            }
        }

        /// <summary>
        /// All dirty bits of this class: 0xF | 0x10 | 0x20 | 0x40 = 0x7F, which MarkDirty stores as
        /// a whole.
        /// </summary>
        const uint FLD_MASK0 = 0xF | FLD_MASK0_CHILDACTION | FLD_MASK0_NAME | FLD_MASK0_WWPN;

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
        #endregion
        
        # endregion

        /// <summary>
        /// Adds a child for childWriteXml to serialize. The cast throws InvalidCastException if mo
        /// does not derive from UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name swZoneTargetMember, the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "swZoneTargetMember", option);
        }
        
        /// <summary>
        /// All writes every attribute. Dirty writes only attributes with their bit set in
        /// dirtyMask0. Any other option writes the dirty-trackable attributes and skips epDn, lc,
        /// peerDn and sacl.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty output with nothing changed writes nothing at all, not even an empty element.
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
            // Attributes without a setter have no dirty bit, so they are written only when every
            // attribute is requested.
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
            // wwpn is gated by its own bit, so under Dirty it appears only after the setter or
            // MarkDirty has run.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_WWPN) != 0)
            {
                w.WriteAttributeString("wwpn", wwpn);
            }
            // Keys stored through FirstCharUpper on load are written back through FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string xtraPropKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            }
            // Children are written before the end tag so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads attributes into fields, then child elements until this element's end tag. Direct
        /// field assignment leaves dirtyMask0 untouched, so a freshly loaded object writes nothing
        /// under Dirty until a setter or MarkDirty runs.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be captured before moving to attributes. On an attribute it
            // reports false, which would make an empty element look as if it had content.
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
                        // Unrecognized attributes go to xtraProperty so that WriteXml can send
                        // them back.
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
            
            // The loop breaks at the first EndElement. Each child's LoadFromXml must leave the
            // reader on its own end tag, or on itself if it is empty, or this loop would stop
            // early.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the type. The child is added before it reads its
                    // own content with the same handle.
                    UcsBase subChild = ClassFactory.CreateObject(r.Name);
                    child.Add(subChild);
                    subChild.LoadFromXml(r, handle);
                }
            }
        }
        # region ucscommon
        /// <summary>
        /// Builds the relative name from a port name, for example 01:02:03:04:05:06:07:08 gives
        /// target-01:02:03:04:05:06:07:08. The value is not checked against the Wwpn pattern.
        /// </summary>
        public static string MakeRn(string wwpn)
        {
            return String.Format("target-{0}", wwpn);
        }
        # endregion
    }
}

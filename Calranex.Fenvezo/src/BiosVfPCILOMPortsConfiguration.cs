/*
 * Maps one BIOS setting object to and from its XML element; unlike its read-only siblings, it
 * exposes one writable setting, VpPCIe10GLOM2Link. LoadFromXml takes known attributes into fields,
 * moves unknown or unparsable ones into the inherited xtraProperty collection, and recursively
 * loads child elements through ClassFactory. WriteXml writes everything with WriteXmlOption.All.
 * With Dirty it writes only attributes whose bits in the inherited dirtyMask0 are set, and the
 * setting's setter, the ChildAction setter and MarkDirty are the code here that sets them. The
 * static metadata records each property's type, access and XML attribute name.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class BiosVfPCILOMPortsConfiguration : FenvezoManagedObject
    {
        /// <summary>
        /// Matches the allowed-values list in SupportedByDefaultMeta; the property is read-only, so
        /// it reflects whatever the last load supplied.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// These four strings are the allowed values listed in VpPCIe10GLOM2LinkMeta; the setter
        /// below does not check assigned text against them.
        /// </summary>
        public const string VP_PCIE10_GLOM2_LINK_DISABLED = "disabled";
        public const string VP_PCIE10_GLOM2_LINK_ENABLED = "enabled";
        public const string VP_PCIE10_GLOM2_LINK_PLATFORM_DEFAULT = "platform-default";
        public const string VP_PCIE10_GLOM2_LINK_PLATFORM_RECOMMENDED = "platform-recommended";

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body")]
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" } );

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body")]
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body")]
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" } );

        /// <summary>
        /// The sacl pattern allows up to five comma-separated entries from none, del, mod, addchild
        /// and cascade, for example "mod,cascade".
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body")]
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295" } );

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body")]
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" } );

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body")]
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string[] {  "0-4294967295" } );

        /// <summary>
        /// The XML attribute name here is vpAGIe32NQTF6Bnvc, not the property name; WriteXml and
        /// LoadFromXml both use that same attribute text, so it must be kept identical in all three
        /// places.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body")]
        public static readonly UcsPropertyMeta VpPCIe10GLOM2LinkMeta = new UcsPropertyMeta("VpPCIe10GLOM2Link", "vpLDPf43IOUR5Byvp", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled", "platform-default", "platform-recommended"}, new string[] {  "0-4294967295" } );

        /// <summary>
        /// Meta lists the seven property metas and the same six privilege names as AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfPCILOMPortsConfiguration", "biosVfPCILOMPortsConfiguration", "PCI-LOM-Ports-Configuration", _VersionMeta.Version224a, UcsMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpPCIe10GLOM2LinkMeta } );

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051", Justification="Getting backward compatibility for existing API")]
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };

        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        /// <summary>
        /// Holds the one writable setting; it is stored as raw text under the attribute
        /// vpAGIe32NQTF6Bnvc.
        /// </summary>
        private string vpPCIe10GLOM2Link;

        /// <summary>
        /// Bits 0 to 3 are used directly in WriteXml for dn, rn, status and extra attributes; bit 4
        /// is childAction and bit 5 is the writable setting.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x1 << 4;
        private const uint FLD_MASK0_VPPCIE10GLOM2LINK = 0x1 << 5;
        /// <summary>
        /// Combines bits 0 through 5, giving 0x3F (63).
        /// </summary>
        private const uint FLD_MASK0 = 0x1 << 0 | 0x1 << 1 | 0x1 << 2 | 0x1 << 3 | 0x1 << 4 | 0x1 << 5;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1820:TestForEmptyStringsUsingStringLength", MessageId = "base.IsDirty()", Justification="Generated code")]
        public override void MarkDirty()
        {
            // Flags every bit, so the next Dirty write includes the setting, but propAcl, sacl and
            // supportedByDefault still appear only with WriteXmlOption.All.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                // Marks bit 4 so that the next Dirty write carries childAction.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        
#region Property Accessors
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
        /// The only public property with a setter, consistent with its meta being ReadWrite.
        /// </summary>
        public string VpPCIe10GLOM2Link
        {
            get
            {
                return this.vpPCIe10GLOM2Link;
            }

            set
            {
                // The value is stored before bit 5 is set; assigning the same value again still
                // sets the bit, so it is written under Dirty regardless.
                this.vpPCIe10GLOM2Link = value;
                dirtyMask0 |= FLD_MASK0_VPPCIE10GLOM2LINK;
            }
        }
#endregion

        /// <summary>
        /// Adds a child to the Mo.
        /// </summary>
        /// <param name="mo">ManagedObject</param>
        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException for a ManagedObject that is not a UcsBase, leaving the
            // child list unchanged.
            this.child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Writes xml representation of Mo
        /// </summary> 
        /// <param name="w">XmlWriter</param>
        /// <param name="option">
        /// WriteXmlOption.Dirty (write only the properties that are dirty)
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfPCILOMPortsConfiguration", option);
        }
        /// <summary>
        /// Writes xml representation of Mo
        /// </summary> 
        /// <param name="localName">Element name to be use while writing xml</param>
        /// <param name="w">XmlWriter</param>
        /// <param name="option">
        /// WriteXmlOption.Dirty (write only the properties that are dirty)
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty an unchanged object writes nothing, and none of its children are visited
            // either.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // The non-Dirty branch of each such check means any option other than Dirty writes the
            // attribute unconditionally.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
            w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (0x1 << 0)) != 0))
            {
            w.WriteAttributeString("dn", this.dn);
            }
            // Read-only values are emitted only for WriteXmlOption.All; a Dirty write never
            // includes them, even after MarkDirty.
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (0x1 << 1)) != 0))
            {
            w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (0x1 << 2)) != 0))
            {
            w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            // If only the setter was used, dirtyMask0 is 0x20, so a Dirty write produces an
            // element with just this attribute followed by any children.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_VPPCIE10GLOM2LINK) != 0))
            {
            w.WriteAttributeString("vpLDPf43IOUR5Byvp", this.vpPCIe10GLOM2Link);
            }
            // Extra attributes share bit 3 and are written as a group, each with its key's first
            // character lower-cased back.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (0x1 << 3)) != 0))
            {
                foreach (var pair in xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
                }
            }
            // Children go inside this element, so this must come before WriteEndElement.
            base.childWriteXml(w, option);
                w.WriteEndElement();
        }

        /// <summary>
        /// Reads the Mo and its children from their xml representation
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read while the reader is still on the element node, because after
            // MoveToNextAttribute it sits on attribute nodes.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before attributes or children are read, and the same handle is
            // passed down to each child's load.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Known names set fields directly without touching dirtyMask0, so loaded values
                // are not treated as changes.
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "propAcl":
                        // A value that is not an unsigned 64-bit integer, such as "-5", makes
                        // XmlConvert throw, and the catch keeps the raw text instead.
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
                    // This is the only place the writable setting is read, and it uses the same
                    // attribute text as WriteXml.
                    case "vpLDPf43IOUR5Byvp":
                        this.vpPCIe10GLOM2Link = r.Value;
                        break;

                    default:
                        // Unrecognised attributes are stored with the first character upper-cased,
                        // for example "fooBar" becomes "FooBar", and are written back by WriteXml
                        // under bit 3.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // The failed attribute is stored under its upper-cased name, and the field it
                    // targeted keeps its earlier value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }
            // An element such as <biosVfPCILOMPortsConfiguration dn="x"/> has no children and no
            // end tag, so loading stops here.
            if (isEmpty)
            {
                return;
            }
            // Text, whitespace and comment nodes are skipped; only elements create children, and
            // the first EndElement met is this element's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the child's type, and the child loads from the same
                    // reader, which advances past its subtree.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Get Relative Name for current Mo creation. 
        /// This method would be handy when constructing key values of an Mo.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public static string MakeRn()
        {
            // Gives the fixed relative name used as the third Meta argument; it takes no key
            // values, so the name is the same for every instance.
            return "PCI-LOM-Ports-Configuration";
        }
    }

}

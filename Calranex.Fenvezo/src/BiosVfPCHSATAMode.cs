/*
 * Maps one BIOS setting object to and from its XML element, with fields for the access list,
 * support flag and the SATA mode value. LoadFromXml fills the fields from attributes. It keeps any
 * unknown or unparsable attribute in the inherited xtraProperty collection, then builds child
 * objects through ClassFactory. WriteXml does the reverse, and with WriteXmlOption.Dirty it emits
 * only the attributes whose bits are set in the inherited dirtyMask0. MarkDirty and the
 * ChildAction setter set those bits, and loading does not. The static metadata describes each
 * property's XML name, type and access, and the privileges that apply to the object.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class BiosVfPCHSATAMode : FenvezoManagedObject
    {
        /// <summary>
        /// These two values are the only ones listed for SupportedByDefaultMeta, and a comparison
        /// against SupportedByDefault is an exact, case-sensitive string match.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// These five strings mirror the allowed-values list in VpSATAModeMeta, and VpSATAMode has
        /// no setter, so its value only ever comes from a loaded attribute.
        /// </summary>
        public const string VP_SATAMODE_AHCI = "ahci";
        public const string VP_SATAMODE_DISABLED = "disabled";
        public const string VP_SATAMODE_LSI_SW_RAID = "lsi-sw-raid";
        public const string VP_SATAMODE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SATAMODE_PLATFORM_RECOMMENDED = "platform-recommended";

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body")]
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" } );

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body")]
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body")]
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" } );

        /// <summary>
        /// The Sacl pattern accepts up to five comma-separated entries from none, del, mod,
        /// addchild and cascade, so "del,mod" matches, and so does an empty string because every
        /// part is optional.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body")]
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295" } );

        /// <summary>
        /// Status is the only property here marked ReadWrite; its pattern allows up to four
        /// comma-separated entries from removed, created, modified and deleted.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body")]
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" } );

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body")]
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string[] {  "0-4294967295" } );

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body")]
        public static readonly UcsPropertyMeta VpSATAModeMeta = new UcsPropertyMeta("VpSATAMode", "vpSATAMode", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ahci", "disabled", "lsi-sw-raid", "platform-default", "platform-recommended"}, new string[] {  "0-4294967295" } );

        /// <summary>
        /// Meta lists all seven property metas and repeats the same six privilege names held in
        /// AccessPrivilege, so a change to one list should be made in both.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfPCHSATAMode", "biosVfPCHSATAMode", "PCH-SATA-Mode", _VersionMeta.Version224a, UcsMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpSATAModeMeta } );

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051", Justification="Getting backward compatibility for existing API")]
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };

        /// <summary>
        /// Only these five fields are declared here; dn, rn and status are inherited and are also
        /// assigned in LoadFromXml and written by WriteXml.
        /// </summary>
        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpSATAMode;

        /// <summary>
        /// Bit layout of dirtyMask0 as used by WriteXml: bit 0 dn, bit 1 rn, bit 2 status, bit 3
        /// extra attributes, bit 4 childAction.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x1 << 4;
        /// <summary>
        /// Combines bits 0 through 4, giving 0x1F (31).
        /// </summary>
        private const uint FLD_MASK0 = 0x1 << 0 | 0x1 << 1 | 0x1 << 2 | 0x1 << 3 | 0x1 << 4;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1820:TestForEmptyStringsUsingStringLength", MessageId = "base.IsDirty()", Justification="Generated code")]
        public override void MarkDirty()
        {
            // After this, a Dirty write emits childAction, dn, rn, status and the extra
            // attributes, but still not propAcl, sacl, supportedByDefault or vpSATAMode, which
            // WriteXml emits only with WriteXmlOption.All.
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
                // Setting bit 4 makes the next Dirty write include the childAction attribute even
                // if nothing else changed.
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

        public string VpSATAMode
        {
            get
            {
                return this.vpSATAMode;
            }

        }

#endregion

        /// <summary>
        /// Adds a child to the Mo.
        /// </summary>
        /// <param name="mo">ManagedObject</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase, and nothing is added in
            // that case.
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
            WriteXml(w, "biosVfPCHSATAMode", option);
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
            // A Dirty write of an unchanged object produces no element at all, not even an empty
            // one, and it skips this object's children too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute gated this way is written for every option except Dirty, and under
            // Dirty only when its bit is set; with dirtyMask0 = 0x10 a Dirty write yields just
            // childAction plus any children.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
            w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (0x1 << 0)) != 0))
            {
            w.WriteAttributeString("dn", this.dn);
            }
            // These read-only values go out only with WriteXmlOption.All, so no other option
            // writes them.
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
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("vpSATAMode", this.vpSATAMode);
            }
            // Bit 3 gates all extra attributes together, so under Dirty either every stored extra
            // attribute is written or none is.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (0x1 << 3)) != 0))
            {
                foreach (var pair in xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
                }
            }
            // Children are written before WriteEndElement so that their elements nest inside this
            // one.
            base.childWriteXml(w, option);
                w.WriteEndElement();
        }

        /// <summary>
        /// Reads the Mo and its children from their xml representation
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto the attributes, because the reader is then positioned on
            // attribute nodes rather than on the element itself.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Values are assigned straight to the fields, bypassing dirtyMask0, so a freshly
                // loaded object writes nothing under Dirty until it is changed or MarkDirty is
                // called.
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "propAcl":
                        // XmlConvert.ToUInt64 throws on text such as "-1" or "abc", or on values
                        // above 18446744073709551615, which sends control to the catch below.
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
                    case "vpSATAMode":
                        this.vpSATAMode = r.Value;
                        break;

                    // Any other attribute name is kept with its first character upper-cased, and
                    // WriteXml lower-cases that character again when writing it back.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // An attribute whose value failed to convert is kept as raw text instead, and
                    // the loop moves on to the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // The first EndElement reached here closes this element; this relies on each child's
            // LoadFromXml consuming its own subtree up to its end tag, as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the child's type from the element name, and the child
                    // is added to the list before it loads itself.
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
            // Returns the same fixed relative name given as the third argument to Meta.
            return "PCH-SATA-Mode";
        }
    }

}

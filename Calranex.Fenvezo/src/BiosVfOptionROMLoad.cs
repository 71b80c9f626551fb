/*
 * Holds one BIOS option ROM load setting as a managed object that goes to and from XML. The static
 * metadata gives each property's XML name, type, access and allowed values, while the instance
 * fields hold what LoadFromXml reads. A bit mask on each object records which fields changed, and
 * WriteXml uses it to write either every attribute or only the changed ones. Callers can only
 * change the internal ChildAction here, since vpLoad and the other own properties have no setter.
 * Attributes that are unknown or fail to parse are kept in xtraProperty and written back with the
 * other attributes.
 */
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// User defined managed object for BiosVfOptionROMLoad
    /// </summary>
    public class BiosVfOptionROMLoad : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values for supportedByDefault, as listed in SupportedByDefaultMeta.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Allowed values for vpLoad, as listed in VpLoadMeta; LoadFromXml stores whatever string
        /// arrives without checking it against these.
        /// </summary>
        public const string VP_LOAD_DISABLED = "disabled";
        public const string VP_LOAD_ENABLED = "enabled";
        public const string VP_LOAD_PLATFORM_DEFAULT = "platform-default";
        public const string VP_LOAD_PLATFORM_RECOMMENDED = "platform-recommended";

        /// <summary>
        /// Dirty bit for childAction; WriteXml tests bits 0x01, 0x02, 0x04 and 0x08 for dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// All five dirty bits, 0x01 through 0x10 (0x1F = 31); vpLoad has no bit because nothing
        /// here can set it.
        /// </summary>
        private const uint FLD_MASK0 = 0x1F;

        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of up to five flags, such as "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts up to four comma-separated states, such as "created,modified".
        /// </summary>
        public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VpLoadMeta = new UcsPropertyMeta("VpLoad", "vpLoad", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { VP_LOAD_DISABLED, VP_LOAD_ENABLED, VP_LOAD_PLATFORM_DEFAULT, VP_LOAD_PLATFORM_RECOMMENDED }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn "OptionROM-load" is the one MakeRn returns, and the privilege list holds the same
        /// six names as AccessPrivilege.
        /// </summary>
        public new static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfOptionROMLoad", "biosVfOptionROMLoad", "OptionROM-load", _VersionMeta.Version141i, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpLoadMeta });

        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpLoad;

        /// <exclude />
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every field bit is set at once and the next Dirty write
            // carries all writable attributes.
            dirtyMask0 = FLD_MASK0;
        }

        /// <exclude />
        /// <remarks>Helper for ChildAction</remarks>
        protected internal string ChildAction
        {
            get { return childAction; }
            // Any assignment, even of the same string, flags childAction for the next Dirty write.
            set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
        }

        /// <summary>
        /// ACL privilege for this MO
        /// </summary>
        public ulong PropAcl { get { return propAcl; } }

        /// <summary>
        /// Client side access control settings
        /// </summary>
        public string Sacl { get { return sacl; } }

        /// <summary>
        /// Support Default that came with host's bios
        /// </summary>
        public string SupportedByDefault { get { return supportedByDefault; } }

        /// <summary>
        /// VP_LOAD_PLATFORM_DEFAULT: platform-default
        /// VP_LOAD_ENABLED: enabled
        /// VP_LOAD_DISABLED: disabled
        /// VP_LOAD_PLATFORM_RECOMMENDED: platform-recommended
        ///
        /// Optimized Option ROM usage in late boot environment which results in faster boot time.
        /// </summary>
        public string VpLoad { get { return vpLoad; } }

        /// <exclude />
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        /// <exclude />
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfOptionROMLoad", option);
        }

        /// <exclude />
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing, not even an empty element, and its
            // children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && !(IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Options other than Dirty always write this attribute; Dirty writes it only when bit
            // 0x10 is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) )
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x01) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            // Read-only values go out only with the All option and never in a Dirty write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x02) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x04) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedByDefault", supportedByDefault);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vpLoad", vpLoad);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08) != 0))
            {
                // Extra properties share bit 0x08, so in Dirty mode they are written all together
                // or not at all.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children come after all attributes, because XmlWriter cannot add attributes once
            // element content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <exclude />
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because after MoveToNextAttribute the reader sits on
            // an attribute and IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly rather than through setters, so loading sets no dirty
            // bits.
            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name)
                    {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "propAcl":
                        // A non-numeric or out-of-range propAcl makes XmlConvert.ToUInt64 throw;
                        // the catch below then keeps the raw text as an extra property and propAcl
                        // keeps its previous value.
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
                    case "vpLoad":
                        this.vpLoad = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept so that WriteXml can send them back.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // the next sibling.
            if (empty)
            {
                return;
            }
            // Each nested child's LoadFromXml reads up to its own end tag, so the first EndElement
            // seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the type to create, and the child gets the same
                    // handle as this object.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <exclude />
        public static new string MakeRn()
        {
            // Same rn as the one given to Meta.
            return "OptionROM-load";
        }

        /// <exclude />
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
    }
}

/*
 * Models a managed object with one writable string setting (disabled, enabled, platform-default or
 * platform-recommended) and reads and writes it as a biosVfSerialPortAEnable XML element. Setters
 * OR a bit into the inherited dirtyMask0, and WriteXml checks that mask so a Dirty write emits
 * only changed attributes, while other options emit the full set. LoadFromXml fills the fields
 * from attributes and keeps unknown or unparsable ones in xtraProperty. It then builds nested
 * child objects through ClassFactory. The static constructor builds per-property metadata and the
 * class-level Meta that gathers it.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Serial-port-A-enable managed object (BiosVfSerialPortAEnable).
    /// </summary>
    public class BiosVfSerialPortAEnable : FenvezoManagedObject
    {
        /// <summary>
        /// Only accepted strings for supportedByDefault, passed to SupportedByDefaultMeta by the
        /// static constructor.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// The four accepted values of vpSerialPortAEnable, registered in VpSerialPortAEnableMeta;
        /// the property setter does not check a value against them.
        /// </summary>
        public const string VP_SERIAL_PORT_AENABLE_DISABLED = "disabled";
        public const string VP_SERIAL_PORT_AENABLE_ENABLED = "enabled";
        public const string VP_SERIAL_PORT_AENABLE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SERIAL_PORT_AENABLE_PLATFORM_RECOMMENDED = "platform-recommended";

        /// <summary>
        /// Filled once by the static constructor and collected into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpSerialPortAEnableMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// dn, rn and status are used below but not declared here; the three fields without setters
        /// change only through LoadFromXml.
        /// </summary>
        string childAction;
        ulong propAcl;
        string sacl;
        string supportedByDefault;
        string vpSerialPortAEnable;

        /// <summary>
        /// One bit per attribute that a Dirty write may emit; propAcl, sacl and supportedByDefault
        /// have no bit, so a Dirty write never includes them.
        /// </summary>
        const uint FLD_MASK0_DN = 0x1u;
        const uint FLD_MASK0_RN = 0x2u;
        const uint FLD_MASK0_STATUS = 0x4u;
        const uint FLD_MASK0_XTRAPROPERTIES = 0x8u;
        const uint FLD_MASK0_CHILDACTION = 0x10u;
        const uint FLD_MASK0_VPSERIALPORTAENABLE = 0x20u;
        /// <summary>
        /// Union of the six bits above: 0x1|0x2|0x4|0x8|0x10|0x20 = 0x3f.
        /// </summary>
        const uint FLD_MASK0 = 0x3fu;

        /// <summary>
        /// Holds the same names that the static constructor passes to Meta, but as a separate
        /// array, so editing one list does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
            "admin",
            "ls-compute",
            "ls-config",
            "ls-server",
            "ls-server-policy",
            "pn-policy"
        };

        /// <summary>
        /// Set dirty mask exclude naming property and other referenced properties.
        /// </summary>
        public override void MarkDirty ()
        {
            // Assigns rather than ORs, so afterwards every maskable attribute, the extra-property
            // group included, counts as changed.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each setter stores the value and ORs in its own bit; assigning an unchanged value still
        /// marks the attribute dirty.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } set { this.childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } }

        /// <summary>
        /// Filled by LoadFromXml and written back only when WriteXml runs with WriteXmlOption.All.
        /// </summary>
        public ulong PropAcl { get { return this.propAcl; } }

        public string Sacl { get { return this.sacl; } }

        public string SupportedByDefault { get { return this.supportedByDefault; } }

        /// <summary>
        /// Example: setting "platform-default" ORs 0x20 into dirtyMask0, so the next Dirty write
        /// includes vpSerialPortAEnable.
        /// </summary>
        public string VpSerialPortAEnable { get { return this.vpSerialPortAEnable; } set { this.vpSerialPortAEnable = value; dirtyMask0 |= FLD_MASK0_VPSERIALPORTAENABLE; } }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase; the list is the same
            // one LoadFromXml fills.
            this.child.Add((UcsBase)mo);
        }

        #region Serialization/Deserialization

        /// <summary>
        /// Writes object in xml format, using specified tag name if any.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfSerialPortAEnable", option);
        }

        /// <summary>
        /// Writes object in xml format, using specified tag name if any.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object for which IsDirty reports false writes no element at all,
            // and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && IsDirty() == false) return;

            w.WriteStartElement(localName);

            // Any option other than Dirty writes these maskable attributes unconditionally; Dirty
            // writes only those whose bit is set, e.g. with dirtyMask0 = 0x20 only
            // vpSerialPortAEnable passes.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) w.WriteAttributeString("dn", this.dn);
            // Only WriteXmlOption.All writes this attribute and the other two unmasked ones;
            // XmlConvert gives the invariant decimal text that LoadFromXml parses back.
            if (option == WriteXmlOption.All) w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSERIALPORTAENABLE) != 0) w.WriteAttributeString("vpSerialPortAEnable", this.vpSerialPortAEnable);

            // All extra attributes share one bit, so they are written together or not at all.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTIES) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    // Keys were stored with an upper-cased first letter, so lowering it restores
                    // the attribute name, e.g. "FooBar" is written as fooBar.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            /*Write children*/
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Read current object in xml format, additional objects if any are read recursively.
        /// Assumes reader is at the start element tag and advances to next element or to end tag of parent element if empty element node.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes, because once the reader sits on an attribute node,
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;

            /*Call at beginning, to ensure stored handle getting overwritten by any handle from child xml*/
            SetHandle(handle);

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
                        case "propAcl":
                            // A value that is not an unsigned 64-bit integer makes XmlConvert
                            // throw; the catch then keeps the raw text and leaves propAcl
                            // unchanged.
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
                        case "vpSerialPortAEnable":
                            this.vpSerialPortAEnable = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under a name with an upper-cased first
                            // letter, the inverse of the lowering WriteXml applies, so they
                            // survive a round trip.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content, so reading ends after the attributes.
            if (empty == true) return;

            // Stops at the first end tag it meets; this is this element's own tag only if each
            // child's LoadFromXml consumes its subtree through its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The tag name selects the concrete type; the child is added before it loads
                    // and receives the same handle given to this call.
                    UcsBase u = ClassFactory.CreateObject(r.Name);
                    child.Add(u);
                    u.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Constructors

        public static string MakeRn()
        {
            // Fixed relative name, the same string given to UcsMoMeta as its third argument.
            return "Serial-port-A-enable";
        }

        public BiosVfSerialPortAEnable()
        {
        }

        #endregion

        #region Meta
        static BiosVfSerialPortAEnable()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // Sacl accepts up to five comma-separated tokens from none, del, mod, addchild and
            // cascade, e.g. "mod,del".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Status accepts up to four comma-separated tokens from removed, created, modified and
            // deleted, e.g. "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] { "0-4294967295" });
            VpSerialPortAEnableMeta = new UcsPropertyMeta("VpSerialPortAEnable", "vpSerialPortAEnable", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_SERIAL_PORT_AENABLE_DISABLED, VP_SERIAL_PORT_AENABLE_ENABLED, VP_SERIAL_PORT_AENABLE_PLATFORM_DEFAULT, VP_SERIAL_PORT_AENABLE_PLATFORM_RECOMMENDED }, new string[] { "0-4294967295" });

            // Combines the class name, XML tag and fixed rn with the privilege list and all seven
            // property metas; childAction has no meta entry.
            Meta = new UcsMoMeta("BiosVfSerialPortAEnable", "biosVfSerialPortAEnable", "Serial-port-A-enable", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpSerialPortAEnableMeta });
        }
        #endregion
    }
}

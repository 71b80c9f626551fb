/*
 * Holds a configuration object whose only writable setting is vpFRB2Timer and serializes it as XML
 * attributes. Setting VpFRB2Timer or ChildAction marks a bit in dirtyMask0, and WriteXml consults
 * these bits when asked for DirtyOnly output. LoadFromXml copies attributes into fields and
 * diverts unknown or unparsable ones into xtraProperty. It then recursively builds any child
 * elements through ClassFactory until it reaches this element's end tag.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class BiosVfFRB2Timer : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// SupportedByDefaultMeta lists these two values, but nothing in this class checks loaded
        /// values against them.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// These match the allowed list in VpFRB2TimerMeta, but the setter does not enforce them.
        /// </summary>
        public const string VP_FRB2_TIMER_DISABLED = "disabled";
        public const string VP_FRB2_TIMER_ENABLED = "enabled";
        public const string VP_FRB2_TIMER_PLATFORM_DEFAULT = "platform-default";
        public const string VP_FRB2_TIMER_PLATFORM_RECOMMENDED = "platform-recommended";
        #endregion
        #region FENVEZO Property Metadata
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.read_only, 0, 256, null, new string [] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(UInt64), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.read_only, null, null, null, new string [] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.read_only, 0, 256, null, new string [] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts up to five comma-separated tokens from none, del, mod, addchild and
        /// cascade, as in "none,del". An empty value matches too.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.read_only, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string [] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to four tokens, such as "removed,deleted", and also matches an
        /// empty value.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.read_write, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string [] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.read_only, null, null, null, new string [] { "no", "yes" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VpFRB2TimerMeta = new UcsPropertyMeta("VpFRB2Timer", "vpFRB2Timer", typeof(String), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.read_write, null, null, null, new string [] { "disabled", "enabled", "platform-default", "platform-recommended" }, new string[] { "0-4294967295" });
        #endregion
        #region Constructors
        public BiosVfFRB2Timer()
        {
        }
        #endregion

        #region FENVEZO Metadata
        /// <summary>
        /// The property array holds the seven metas above, and the rn argument "FRB-2-Timer" is the
        /// value MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfFRB2Timer", "biosVfFRB2Timer", "FRB-2-Timer", _VersionMeta.Version222c, UcsMoMeta.AccessType.read_only, new string [] { }, new string [] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpFRB2TimerMeta });
        #endregion
        #region Field Mask Constants
        /// <summary>
        /// Bits 0 to 3 are used directly in WriteXml, for dn, rn, status and extra attributes,
        /// which leaves bits 4 and 5 for these two fields.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1U << 4;
        private const uint FLD_MASK0_VPFRB2TIMER = 1U << 5;
        /// <summary>
        /// This works out to 0x3F, the six low bits, one for each field WriteXml can filter by
        /// dirtiness.
        /// </summary>
        private const uint FLD_MASK0 = (1U << 6) - 1;
        #endregion
        #region Property Access
        public override void MarkDirty()
        {
            // Replacing the mask with all six bits makes a DirtyOnly write behave like a full one,
            // except for the three attributes that are written only in Concise mode.
            dirtyMask0 = FLD_MASK0;
        }
        #region PropAcl
        /// <summary>
        /// This has no setter or dirty bit, and only LoadFromXml fills it.
        /// </summary>
        private ulong propAcl;
        public ulong PropAcl => propAcl;
        #endregion
        #region Sacl
        private string sacl;
        public string Sacl => sacl;
        #endregion
        #region SupportedByDefault
        private string supportedByDefault;
        public string SupportedByDefault => supportedByDefault;
        #endregion
        #region VpFRB2Timer
        private string vpFRB2Timer;
        public string VpFRB2Timer
        {
            get
            {
                return vpFRB2Timer;
            }
            set
            {
                // Any assignment sets bit 5, including one that repeats the current value.
                dirtyMask0 |= FLD_MASK0_VPFRB2TIMER;
                vpFRB2Timer = value;
            }
        }
        #endregion
        #region ChildAction
        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                // Bit 4 tracks childAction the same way bit 5 tracks vpFRB2Timer.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        #endregion
        #endregion
        #region Methods
        public void AddChild(ManagedObject mo)
        {
            // This throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Concise)
        {
            WriteXml(w, "biosVfFRB2Timer", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Concise)
        {
            // When the object is clean, a DirtyOnly write emits no element at all.
            if (option == WriteXmlOption.DirtyOnly &&
                !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute follows one rule: it is always written unless the option is
            // DirtyOnly, in which case it needs its bit. For example, after only ChildAction is
            // set, mask 0x10 yields just childAction.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            // This appears only in Concise output, with propAcl converted to text by XmlConvert.
            if (option == WriteXmlOption.Concise)
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x2) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Concise)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.Concise)
                w.WriteAttributeString("supportedByDefault", supportedByDefault);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_VPFRB2TIMER) != 0))
            {
                w.WriteAttributeString("vpFRB2Timer", vpFRB2Timer);
            }
            // Under bit 0x8, every extra attribute is written with its key's first letter
            // lowercased, restoring the name it had when it was read.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x8) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are emitted with the same option, still inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before attribute traversal, since afterwards the reader sits on an
            // attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Direct field assignment here bypasses the setters, so loaded values are not marked
            // dirty.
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
                        case "propAcl":
                            // If conversion throws on a malformed number, the catch files the
                            // attribute under xtraProperty instead.
                            propAcl = XmlConvert.ToUInt64(r.Value);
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
                        case "supportedByDefault":
                            supportedByDefault = r.Value;
                            break;
                        case "vpFRB2Timer":
                            vpFRB2Timer = r.Value;
                            break;

                        default:
                            // Attributes this class does not name are kept, first letter
                            // uppercased, for round-tripping.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to read.
            if (empty)
                return;
            // Child elements are loaded recursively, and the loop returns on the EndElement that
            // closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child's type from its element name, and the child
                    // shares this object's handle.
                    var child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        public static string MakeRn()
        {
            // This returns the fixed relative name used in Meta.
            return "FRB-2-Timer";
        }
        /// <summary>
        /// This duplicates the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };

        #endregion
    }
}

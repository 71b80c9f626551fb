using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{


    public class BiosVfQuietBoot : FenvezoManagedObject 
    {
        /// <summary>
        /// Strings accepted for vpQuietBoot; VpQuietBootMeta lists the same four values.
        /// </summary>
        public const string VP_QUIET_BOOT_DISABLED = "disabled";
        public const string VP_QUIET_BOOT_ENABLED = "enabled";
        public const string VP_QUIET_BOOT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_QUIET_BOOT_PLATFORM_RECOMMENDED = "platform-recommended";


        /// <summary>
        /// Values that may appear in the read-only supportedByDefault attribute, the same pair
        /// SupportedByDefaultMeta lists.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";

        /// <summary>
        /// Bits for the two fields declared in this class; WriteXml also tests 0x1 (dn), 0x2 (rn),
        /// 0x4 (status) and 0x8 (extra properties), and 0x3f is the union of all six.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_VPQUIETBOOT = 0x20;
        private const uint FLD_MASK0 = 0x3f;

        #region Managed Object Property Meta
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade, such as "mod,cascade"; StatusMeta allows up to four of its tokens in the same
        /// form.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string [] { "0-4294967295" });
        public static readonly UcsPropertyMeta VpQuietBootMeta = new UcsPropertyMeta("VpQuietBoot", "vpQuietBoot", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled", "platform-default", "platform-recommended"}, new string [] { "0-4294967295" });

        #endregion

        #region Constructors

        public BiosVfQuietBoot()
        {
            
        }

        #endregion

        #region Constants
        /// <summary>
        /// These six privilege names are repeated verbatim in the Meta declaration below.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"};
        #endregion
        

        #region Managed Object Meta
        
        /// <summary>
        /// The third argument matches the string returned by MakeRn, and the property array covers
        /// all seven metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfQuietBoot", "biosVfQuietBoot", "Quiet-Boot", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpQuietBootMeta });

        #endregion



        
        #region Properties
        private string childAction;
        /// <summary>
        /// Setting ChildAction flags bit 0x10, which makes a Dirty write include childAction.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= 0x10; childAction = value; } }


        private ulong propAcl;
        public ulong PropAcl { get { return propAcl; } }

        private string sacl;
        public string Sacl { get { return sacl; } }
        
        
        private string supportedByDefault;
        public string SupportedByDefault { get { return supportedByDefault; } }

        private string vpQuietBoot;
        /// <summary>
        /// Any string sets bit 0x20 here, including one outside the four listed values, because no
        /// check is made.
        /// </summary>
        public string VpQuietBoot { get { return vpQuietBoot; } set { dirtyMask0 |= 0x20; vpQuietBoot = value; } }

        #endregion

        #region Methods

        public override void MarkDirty()
        {
            // With all six bits set, a Dirty write that passes IsDirty writes childAction, dn, rn,
            // status, vpQuietBoot and the extra properties, yet still omits the read-only propAcl,
            // sacl and supportedByDefault.
            dirtyMask0 = FLD_MASK0;
        }

        public static string MakeRn()
        {
            // The name is a constant, independent of any argument.
            return "Quiet-Boot";
        }

        public void AddChild(ManagedObject mo)
        {
            // If mo is not a UcsBase the cast throws InvalidCastException and nothing is added.
            child.Add((UcsBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name biosVfQuietBoot is the same as the second argument to Meta.
            WriteXml(w, "biosVfQuietBoot", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When Dirty is requested and nothing changed, no element is written at all and the
            // children are skipped with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Under any option other than Dirty these attributes are written unconditionally;
            // under Dirty each needs its bit, so dirtyMask0 = 0x30 emits only childAction and
            // vpQuietBoot.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10) != 0) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) { w.WriteAttributeString("dn", dn); }
            // propAcl, sacl and supportedByDefault appear only when the option is All.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl)); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", sacl); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("supportedByDefault", supportedByDefault); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20) != 0) { w.WriteAttributeString("vpQuietBoot", vpQuietBoot); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                // Keys were stored with an upper-case first letter on load, and the lowering turns
                // them back into attribute-style names.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Nested objects are written before the end tag, with the same option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because after MoveToNextAttribute the reader is positioned on an
            // attribute, where IsEmptyElement no longer reports on the element.
            bool isEmptyElement = r.IsEmptyElement;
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
                            // Text that is not an unsigned 64-bit integer makes this throw, and
                            // the catch below then files the raw text under "PropAcl" as an extra
                            // property.
                            propAcl = XmlConvert.ToUInt64(r.Value);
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

                        case "vpQuietBoot":
                            this.vpQuietBoot = r.Value;
                            break;

                        default:
                            // Attributes with no matching field are preserved with an upper-case
                            // first letter so they round-trip through WriteXml.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so continuing would read the
            // parent's next nodes.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // Ends at this element's end tag; whitespace, text and other non-element nodes are
                // ignored.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    // The child consumes its own subtree, so the next Read continues after that
                    // child.
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion
    }
}

/*
 * Reads and writes one BIOS setting object whose only writable option is vpUSBFrontPanelLock,
 * using an XML element of the same name. Attributes are read straight into private fields, and
 * children are created by element name and loaded recursively. Setters flag changes in dirtyMask0,
 * which WriteXml checks under WriteXmlOption.Dirty. Read-only values are emitted only under
 * WriteXmlOption.All.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// The bits of dirtyMask0 are 0x1 dn, 0x2 rn, 0x4 status, 0x8 the xtraProperty group, 0x10
    /// childAction and 0x20 vpUSBFrontPanelLock.
    /// </summary>
    public class BiosVfUSBFrontPanelAccessLock : FenvezoManagedObject
    {
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// These four strings match VpUSBFrontPanelLockMeta's value list. The setter does not
        /// enforce them.
        /// </summary>
        public const string VP_USBFRONT_PANEL_LOCK_DISABLED = "disabled";
        public const string VP_USBFRONT_PANEL_LOCK_ENABLED = "enabled";
        public const string VP_USBFRONT_PANEL_LOCK_PLATFORM_DEFAULT = "platform-default";
        public const string VP_USBFRONT_PANEL_LOCK_PLATFORM_RECOMMENDED = "platform-recommended";
        
        #region ucs MO methods

        /// <summary>
        /// 0x3f covers all six bits, so a following Dirty write includes every writable attribute
        /// and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0x3f;
        }


        #endregion
        #region ucs constructor

        public BiosVfUSBFrontPanelAccessLock() {}

        #endregion


        #region ucs property definition

        /// <summary>
        /// FLD_MASK0 (0x3f) is the union of the six bits, equal to the value MarkDirty assigns.
        /// Bits 0x1 to 0x8 appear as literals in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION                       = 0x10u;
        private const uint FLD_MASK0_VPUSBFRONTPANELLOCK               = 0x20u;
        private const uint FLD_MASK0                                   = 0x3fu;

        // property meta for general purpose
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version142b,
            UcsPropertyMeta.AccessType.ReadOnly,
            0, 256, null, new string[] {},
            new string[] { @"0-4294967295" }
        );

        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta(
            "PropAcl",
            "propAcl",
            typeof(ulong),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}
            ,
            new string[] { @"0-4294967295" }
        );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version142b,
            UcsPropertyMeta.AccessType.ReadOnly,
            0, 256, null, new string[] {}
            ,
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// The pattern allows up to five comma-separated entries from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
            "Sacl",
            "sacl",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.ReadOnly,
            null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}
            ,
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// The pattern allows up to four comma-separated entries from removed, created, modified
        /// and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version142b,
            UcsPropertyMeta.AccessType.ReadWrite,
            null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}
            ,
            new string[] { @"0-4294967295" }
        );

        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta(
            "SupportedByDefault",
            "supportedByDefault",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] { "no", "yes" },
            new string[] { @"0-4294967295" }
        );

        public static readonly UcsPropertyMeta VpUSBFrontPanelLockMeta = new UcsPropertyMeta(
            "VpUSBFrontPanelLock",
            "vpUSBFrontPanelLock",
            typeof(string),
            _VersionMeta.Version142b,
            UcsPropertyMeta.AccessType.ReadWrite,
            null, null, null, new string[] { "disabled", "enabled", "platform-default", "platform-recommended" },
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// The third argument is the string MakeRn returns. The privilege list repeats
        /// AccessPrivilege, and seven property metas are listed.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta(
            "BiosVfUSBFrontPanelAccessLock",
            "biosVfUSBFrontPanelAccessLock",
            "USB-Front-Panel-Access-Lock",
            _VersionMeta.Version142b,
            UcsMoMeta.AccessType.InputOutput,
            new string[] {},
            new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" },
            new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpUSBFrontPanelLockMeta }
        );

        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };

        #endregion

        #region ucs readonly property getters

        /// <summary>
        /// Only LoadFromXml writes propAcl, and WriteXml emits it only under All.
        /// </summary>
        private ulong propAcl;
        public ulong PropAcl
        {
            get
            {
                return propAcl;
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

        private string supportedByDefault;
        public string SupportedByDefault
        {
            get
            {
                return supportedByDefault;
            }
        }

        #endregion

        #region ucs property setters

        /// <summary>
        /// Null is stored as is. Bit 0x10 is set on every assignment, changed or not.
        /// </summary>
        private string childAction;
        protected internal string ChildAction
        {
            set
            {
                if (value != null)
                {
                    childAction = value;
                }
                else
                {
                    childAction = null;
                }
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Same pattern on bit 0x20. Assigning null still marks the field dirty.
        /// </summary>
        private string vpUSBFrontPanelLock;
        public string VpUSBFrontPanelLock
        {
            set
            {
                if (value != null)
                {
                    vpUSBFrontPanelLock = value;
                }
                else
                {
                    vpUSBFrontPanelLock = null;
                }
                dirtyMask0 |= FLD_MASK0_VPUSBFRONTPANELLOCK;
            }
            get
            {
                return vpUSBFrontPanelLock;
            }
        }

        #endregion
        #region ucs methods

        /// <summary>
        /// Throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfUSBFrontPanelAccessLock", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and no changes, nothing is written, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);

            // A guarded attribute is always written unless the option is Dirty; then it needs its
            // bit. For example, with only 0x20 set, just vpUSBFrontPanelLock goes out.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            // propAcl, sacl and supportedByDefault are skipped by every option except All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedByDefault", supportedByDefault);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VPUSBFRONTPANELLOCK) != 0))
            {
                w.WriteAttributeString("vpUSBFrontPanelLock", vpUSBFrontPanelLock);
            }
            // One bit, 0x8, governs the whole set of extra properties.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children go out before WriteEndElement so they appear inside this element.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes. Once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(handle);

            // Direct field assignment bypasses the setters, so loading sets no dirty bits.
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
                        // A non-numeric or negative value makes XmlConvert.ToUInt64 throw. The
                        // catch keeps it as "PropAcl" in xtraProperty, and propAcl is left
                        // unchanged.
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
                    case "vpUSBFrontPanelLock":
                        vpUSBFrontPanelLock = r.Value;
                        break;
                    default:
                        // An unknown attribute is stored under CoreUtils.FirstCharUpper of its
                        // name. WriteXml writes it back through CoreUtils.FirstCharLower.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch (Exception)
                {
                     xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content or end tag, so reading stops after the
            // attributes.
            if (isEmpty)
            {
                return;
            }

            // Each child reads up to its own end element, so the next EndElement seen here closes
            // this element. Other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added to the list before it loads its own attributes, and it
                    // uses the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }


        /// <summary>
        /// The rn is fixed, so every instance has the same relative name, matching Meta.
        /// </summary>
        public static string MakeRn() {
            return "USB-Front-Panel-Access-Lock";
        }

        #endregion

    }
}

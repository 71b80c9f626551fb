/*
 * Holds one firmware spec object, named by a bundle version and carrying several read-only version
 * strings, and turns it into, and back from, an XML element whose attributes carry those fields.
 * LoadFromXml copies attributes straight into the fields, keeps unknown names in xtraProperty and
 * builds child objects recursively through ClassFactory. WriteXml writes them back; under the
 * Dirty option it writes only attributes whose bit is set in dirtyMask0. MakeRn and the rn
 * template in Meta both build the relative name from the bundle version. Only the setters and
 * MarkDirty set dirty bits, so loaded values start clean.
 */
#pragma warning disable 1591


namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Security.Authentication;
    
    
    public class FirmwareSpec : FenvezoManagedObject
    {
#region Fields
        /// <summary>
        /// Bits 0x10 and 0x20 extend the shared bits 0x1, 0x2, 0x4 and 0x8, which WriteXml tests
        /// for dn, rn, status and the extra properties.
        /// </summary>
        const uint FLD_MASK0_BUNDLEVERSION = 0x10;
        const uint FLD_MASK0_CHILDACTION = 0x20;
        /// <summary>
        /// 63 is 0x3F, all six dirty bits, so MarkDirty covers bundleVersion and childAction as
        /// well as the four shared bits.
        /// </summary>
        private const uint FLD_MASK0 = 63u;

        private string bundleVersion;
        private string childAction;
        private string ethEFIVersion;
        private string ethOptionRomVersion;
        private string fcFWVersion;
        private string fcOptionRomVersion;
        private string sacl;
#endregion // Fields

#region Constructors

        public FirmwareSpec() : base() { }
#endregion // Constructors

#region Properties

        /// <summary>
        /// This assigns the full mask, so a following Dirty write emits bundleVersion, childAction,
        /// dn, rn, status and the extra properties. The four version fields and sacl are still left
        /// out, because they are written only under All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// BundleVersion is the only Naming property here. It matches the [BundleVersion]
        /// placeholder in the rn template of Meta and the argument of MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta BundleVersionMeta = new UcsPropertyMeta("BundleVersion", "bundleVersion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 0x1, 0x1fe, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta EthEFIVersionMeta = new UcsPropertyMeta("EthEFIVersion", "ethEFIVersion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta EthOptionRomVersionMeta = new UcsPropertyMeta("EthOptionRomVersion", "ethOptionRomVersion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta FcFWVersionMeta = new UcsPropertyMeta("FcFWVersion", "fcFWVersion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta FcOptionRomVersionMeta = new UcsPropertyMeta("FcOptionRomVersion", "fcOptionRomVersion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts up to five comma-separated tokens, such as none or del,mod, and also
        /// the empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts up to four comma-separated tokens from removed, created, modified
        /// and deleted, for example created,modified, and also the empty string.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta lists nine property descriptors. childAction has no descriptor, though it is still
        /// read and written as an attribute.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareSpec", "firmwareSpec", @"fw-spec-bundle-version-[BundleVersion]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Nam, new string[] { }, new string[] {""}, new UcsPropertyMeta[] { BundleVersionMeta, DnMeta, EthEFIVersionMeta, EthOptionRomVersionMeta, FcFWVersionMeta, FcOptionRomVersionMeta, RnMeta, SaclMeta, StatusMeta });

        public string BundleVersion
        {
            get
            {
                return this.bundleVersion;
            }
            set 
            { 
                // Changing the naming value flags it for the next Dirty write. The rn and dn
                // fields are separate and are not recomputed here, so they keep their old values
                // unless set elsewhere.
                this.dirtyMask0 |= FLD_MASK0_BUNDLEVERSION;
                this.bundleVersion = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The bit is set without comparing old and new values, so even an unchanged
                // assignment makes childAction appear in a Dirty write.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string EthEFIVersion
        {
            get
            {
                return this.ethEFIVersion;
            }
        }

        public string EthOptionRomVersion
        {
            get
            {
                return this.ethOptionRomVersion;
            }
        }

        public string FcFWVersion
        {
            get
            {
                return this.fcFWVersion;
            }
        }

        public string FcOptionRomVersion
        {
            get
            {
                return this.fcOptionRomVersion;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
#endregion // Properties

#region Methods

        public static string[] AccessPrivilege = new string[]{""};

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and nothing is added in
        /// that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            this.WriteXml(w, "firmwareSpec", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            // Under Dirty, an object that is not dirty writes nothing, not even an empty element.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && (this.IsDirty() == false))
            {
                return;
            }
            w.WriteStartElement(localName);
            // For example, with dirtyMask0 at 0x10, a Dirty write that passes the IsDirty check
            // emits bundleVersion as its only attribute. It skips childAction (0x20), dn (0x1), rn
            // (0x2), status (0x4) and the extra properties (0x8).
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_BUNDLEVERSION) != 0)))
            {
                w.WriteAttributeString("bundleVersion", this.bundleVersion);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // The four version fields and sacl have no dirty bit, so they are written only for the
            // All option and never under Dirty.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("ethEFIVersion", this.ethEFIVersion);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("ethOptionRomVersion", this.ethOptionRomVersion);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("fcFWVersion", this.fcFWVersion);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("fcOptionRomVersion", this.fcOptionRomVersion);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x2) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x4) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Extra properties share bit 0x8, so they are written all together or not at all.
            // Their keys pass through FirstCharLower, reversing the FirstCharUpper applied when
            // they were loaded.
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x8) != 0)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // write child objects
            this.childWriteXml(w, option);
            // The element is closed only after childWriteXml, so child elements nest inside it.
            // Attributes must all come before that content, because XmlWriter cannot add
            // attributes once content has been written.
            w.WriteEndElement();
        }

        // Method to read all attributes from the XML.
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is captured before MoveToNextAttribute moves the reader onto an
            // attribute, where it reports false. Without this, a self-closing element would enter
            // the child loop below.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                    case "bundleVersion":
                        // Direct assignment bypasses the BundleVersion setter, so a loaded
                        // bundleVersion is not flagged and will not appear in a Dirty write until
                        // it is set again.
                        this.bundleVersion = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "ethEFIVersion":
                        this.ethEFIVersion = r.Value;
                        break;
                    case "ethOptionRomVersion":
                        this.ethOptionRomVersion = r.Value;
                        break;
                    case "fcFWVersion":
                        this.fcFWVersion = r.Value;
                        break;
                    case "fcOptionRomVersion":
                        this.fcOptionRomVersion = r.Value;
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
                    default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception)
                {
                    // An attribute whose normal handling throws is stored again as an extra
                    // property under its FirstCharUpper name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
            {
                return;
            }
            // The loop reads until it reaches an end tag. Each nested element is created by name,
            // added to the child list and handed the reader, together with the same handle, to
            // load its own subtree; other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// For example, MakeRn("b7") returns fw-spec-bundle-version-b7. A null argument gives
        /// fw-spec-bundle-version- because string.Format writes null as an empty string.
        /// </summary>
        public static string MakeRn(string bundleVersion)
        {
            return string.Format("fw-spec-bundle-version-{0}", bundleVersion);
        }

#endregion // Methods
    }


}
#pragma warning restore 1591

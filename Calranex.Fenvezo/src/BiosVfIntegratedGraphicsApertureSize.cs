/*
 * Models a managed object with one writable setting, vpIntegratedGraphicsApertureSize, and reads
 * it from and writes it to the attributes of a single XML element, with nested child elements
 * handled recursively. The setters record which fields changed in dirtyMask0, and WriteXml in
 * DirtyOnly mode checks those bits so that only changed attributes are written; MarkDirty turns
 * every bit on. LoadFromXml assigns the fields directly, so loading never sets dirty bits. It
 * keeps any attribute it does not recognise or cannot parse in xtraProperty, so WriteXml can write
 * it back out. The static constructor builds the property and object metadata once, before the
 * type is first used.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// BiosVfIntegratedGraphicsApertureSize ManagedObject
    /// </summary>
    public class BiosVfIntegratedGraphicsApertureSize: FenvezoManagedObject {

        /// <summary>
        /// Allowed values of the read-only supportedByDefault attribute, as listed in
        /// SupportedByDefaultMeta; nothing in this class checks incoming values against them.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Allowed values for VpIntegratedGraphicsApertureSize, as listed in
        /// VpIntegratedGraphicsApertureSizeMeta; the property setter itself stores any string
        /// without checking it against these.
        /// </summary>
        public const string VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_1024MB = "1024mb";
        public const string VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_128MB = "128mb";
        public const string VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_2048MB = "2048mb";
        public const string VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_256MB = "256mb";
        public const string VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_4096MB = "4096mb";
        public const string VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_512MB = "512mb";
        public const string VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_PLATFORM_RECOMMENDED = "platform-recommended";

        /// <summary>
        /// Per-property metadata, filled once by the static constructor and grouped into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpIntegratedGraphicsApertureSizeMeta;
        
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Hides the inherited member of the same name; the same six privileges are passed again as
        /// a separate array when Meta is built, so a change to one list does not reach the other.
        /// </summary>
        public new static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };

        /// <summary>
        /// Sets every bit in FLD_MASK0, so the next DirtyOnly write emits childAction, dn, rn,
        /// status, vpIntegratedGraphicsApertureSize and the extra properties, but still not
        /// propAcl, sacl or supportedByDefault, which WriteXml writes only in Normal mode.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Bits of dirtyMask0: WriteXml uses 0x01 for dn, 0x02 for rn, 0x04 for status and 0x08 for
        /// the extra properties, and the two declared here follow them.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_VPINTEGRATEDGRAPHICSAPERTURESIZE = 0x20u;
        /// <summary>
        /// 0x3F is the union of all six bits, 0x01 through 0x20.
        /// </summary>
        private const uint FLD_MASK0 = 0x3Fu;

        #region Properties
        private string childAction;
        /// <summary>
        /// Setting this marks bit 0x10, so a DirtyOnly write includes childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }

            set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        
        private ulong propAcl;
        /// <summary>
        /// Read-only: there is no setter, so the value changes only when LoadFromXml parses a
        /// propAcl attribute.
        /// </summary>
        public ulong PropAcl {
            get {
                return propAcl;
            }
        }
        
        private string sacl;
        public string Sacl {
            get {
                return sacl;
            }
        }
        
        private string supportedByDefault;
        public string SupportedByDefault {
            get {
                return supportedByDefault;
            }
        }
        
        private string vpIntegratedGraphicsApertureSize;
        public string VpIntegratedGraphicsApertureSize {
            get {
                return vpIntegratedGraphicsApertureSize;
            }

            // Marks bit 0x20 before storing; with dirtyMask0 equal to 0x20, a DirtyOnly write that
            // passes the IsDirty check writes only this attribute, followed by whatever
            // childWriteXml emits.
            set {
                dirtyMask0 |= FLD_MASK0_VPINTEGRATEDGRAPHICSAPERTURESIZE;
                vpIntegratedGraphicsApertureSize = value;
            }
        }
        #endregion		
        #region Constructors
        public BiosVfIntegratedGraphicsApertureSize() {

        }
        #endregion

        #region Helpers
        #endregion

        #region Methods

        /// <summary>
        /// Adds a child MO to this Mo
        /// </summary>
        /// <param name="mo">Child to add</param>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        #endregion  /*Methods*/

        #region Serialization/Deserialization

        /// <summary>
        /// Uses the fixed element name biosVfIntegratedGraphicsApertureSize; callers that need a
        /// different element name use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "biosVfIntegratedGraphicsApertureSize", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // In DirtyOnly mode an object that IsDirty reports as clean writes nothing at all, not
            // even an empty element, and its children are skipped with it.
            if ((option == WriteXmlOption.DirtyOnly) && (!IsDirty())) {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute guarded by a dirty bit is written in every mode except DirtyOnly; in
            // DirtyOnly it is written only when its bit is set.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", childAction);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x01u) != 0)) {
                w.WriteAttributeString("dn", dn);
            }

            // Read-only attributes are written only in Normal mode, so any other option leaves
            // them out, whatever the dirty bits say.
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x02u) != 0)) {
                w.WriteAttributeString("rn", rn);
            }

            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("sacl", sacl);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x04u) != 0)) {
                w.WriteAttributeString("status", status);
            }

            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("supportedByDefault", supportedByDefault);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_VPINTEGRATEDGRAPHICSAPERTURESIZE) != 0)) {
                w.WriteAttributeString("vpIntegratedGraphicsApertureSize", vpIntegratedGraphicsApertureSize);
            }

            // The extra properties share one dirty bit. Their names, stored with an upper-case
            // first character by LoadFromXml, are lowered again here, so an attribute such as
            // fooBar round-trips as fooBar.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x08u) != 0)) {
                foreach(string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before the reader moves onto the attributes, because once positioned on an
            // attribute IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);

            // Unknown attribute names fall to default and are kept in xtraProperty rather than
            // dropped.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;

                    case "dn":
                        dn = r.Value;
                        break;

                    case "propAcl":
                        // Throws on a non-numeric value or one outside the ulong range; the catch
                        // below then keeps the raw text as an extra property, and propAcl keeps
                        // its earlier value.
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

                    case "vpIntegratedGraphicsApertureSize":
                        vpIntegratedGraphicsApertureSize = r.Value;
                        break;
                    
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Only propAcl parsing can throw inside the switch, so in practice this path
                    // holds an unparsable propAcl under the name PropAcl.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (empty) {
                return;
            }

            // Stops at the first end element it sees, which requires each child's LoadFromXml to
            // consume its own subtree up to and including its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element) {
                    // ClassFactory picks the concrete type from the element name; the child is
                    // added before it is loaded and is given the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        #endregion  /*Serialization/Deserialization*/

        /// <summary>
        /// Fixed relative name; it is also the third argument when Meta is built.
        /// </summary>
        public static string MakeRn() {
            return("Integrated-Graphics-Aperture-Size");
        }
        /// <summary>
        /// Runs once, before the first use of the type, so Meta and the property metadata are
        /// always set when instances are used.
        /// </summary>
        static BiosVfIntegratedGraphicsApertureSize() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

            // Pattern for comma-separated ACL tokens: up to four tokens each followed by a comma,
            // then one optional token, so at most five, for example del,mod,addchild.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // Same shape as the sacl pattern with the status words, allowing at most four tokens,
            // for example created,modified.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] { "0-4294967295" });

            VpIntegratedGraphicsApertureSizeMeta = new UcsPropertyMeta("VpIntegratedGraphicsApertureSize", "vpIntegratedGraphicsApertureSize", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_1024MB, VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_128MB, VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_2048MB, VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_256MB, VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_4096MB, VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_512MB, VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_PLATFORM_DEFAULT, VP_INTEGRATED_GRAPHICS_APERTURE_SIZE_PLATFORM_RECOMMENDED }, new string[] { "0-4294967295" });
            
            // The property array lists dn, propAcl, rn, sacl, status, supportedByDefault and
            // vpIntegratedGraphicsApertureSize; childAction has no metadata entry.
            Meta = new UcsMoMeta("BiosVfIntegratedGraphicsApertureSize", "biosVfIntegratedGraphicsApertureSize", "Integrated-Graphics-Aperture-Size", _VersionMeta.Version311e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpIntegratedGraphicsApertureSizeMeta}); 
        }
    }
}

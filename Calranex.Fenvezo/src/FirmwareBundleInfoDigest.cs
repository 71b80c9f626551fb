/*
 * Holds the attributes of a firmwareBundleInfoDigest object and moves them to and from XML with
 * the same scheme as FirmwareBundleInfo, plus a read-only bundleName. Here the object is named by
 * two properties, type and version, both marked Naming, and MakeRn joins them into the rn.
 * LoadFromXml sets the fields directly from the element's attributes, keeps unknown attributes in
 * xtraProperty and loads nested elements as children. WriteXml writes everything back under
 * Default, or under Dirty only where the inherited dirtyMask0 has a bit set by a setter or by
 * MarkDirty. bundleName and sacl have no setter and no bit, so only a Default write emits them.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Represents the firmwareBundleInfoDigest managed object.
    /// </summary>
    public class FirmwareBundleInfoDigest : FenvezoManagedObject
    {
        /// <summary>
        /// Represents the B-Series Bundle type.
        /// </summary>
        new public const string TYPE_B_SERIES_BUNDLE = "b-series-bundle";

        /// <summary>
        /// Represents the C-Series Bundle type.
        /// </summary>
        new public const string TYPE_C_SERIES_BUNDLE = "c-series-bundle";

        /// <summary>
        /// Represents the Catalog type.
        /// </summary>
        new public const string TYPE_CATALOG = "catalog";

        /// <summary>
        /// Represents the Chassis Bundle type.
        /// </summary>
        new public const string TYPE_CHASSIS_BUNDLE = "chassis-bundle";

        /// <summary>
        /// Represents the Full Bundle type.
        /// </summary>
        new public const string TYPE_FULL_BUNDLE = "full-bundle";

        /// <summary>
        /// Represents the Image type.
        /// </summary>
        new public const string TYPE_IMAGE = "image";

        /// <summary>
        /// Represents the Infrastructure Bundle type.
        /// </summary>
        new public const string TYPE_INFRASTRUCTURE_BUNDLE = "infrastructure-bundle";

        /// <summary>
        /// Represents the M-Series Bundle type.
        /// </summary>
        new public const string TYPE_M_SERIES_BUNDLE = "m-series-bundle";

        /// <summary>
        /// Represents the S-Series Bundle type.
        /// </summary>
        new public const string TYPE_S_SERIES_BUNDLE = "s-series-bundle";

        /// <summary>
        /// Represents the Unknown type.
        /// </summary>
        new public const string TYPE_UNKNOWN = "unknown";
        /// <summary>
        /// bundleName and sacl are filled only by LoadFromXml. The other three fields also have
        /// setters that mark them dirty.
        /// </summary>
        private string bundleName;
        private string childAction;
        private string sacl;
        private string type;
        private string version;
        /// <summary>
        /// Bits 0x1, 0x2, 0x4 and 0x8 are used as literals in WriteXml for dn, rn, status and the
        /// extra properties. bundleName has no bit at all, so a Dirty write can never carry it.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00000010;
        private const uint FLD_MASK0_TYPE = 0x00000020;
        private const uint FLD_MASK0_VERSION = 0x00000040;
        /// <summary>
        /// This mask covers all seven bits, 0x01 through 0x40, giving 0x7F.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000007F;
        /// <summary>
        /// After this call a Dirty write emits childAction, dn, rn, status, type, version and the
        /// extra attributes, but still not bundleName or sacl.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string BundleName { get { return bundleName; } }
        /// <summary>
        /// Setters OR in the field's bit before storing, even when the value is unchanged. Setting
        /// Version alone adds 0x40.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string Sacl { get { return sacl; } }
        public string Type { get { return type; } set { dirtyMask0 |= FLD_MASK0_TYPE; type = value; } }
        public string Version { get { return version; } set { dirtyMask0 |= FLD_MASK0_VERSION; version = value; } }

        /// <summary>
        /// Adds a child to the firmwareBundleInfoDigest instance.
        /// </summary>
        /// <remarks>Any type of child can be added.</remarks>
        /// <param name="mo">The child ManagedObject instance.</param>
        /// <returns>void.</returns>
        public void AddChild(ManagedObject mo)
        {
            // A ManagedObject that is not a UcsBase makes the cast throw InvalidCastException.
            child.Add((UcsBase)mo);
        }
        #region Constants
        /// <summary>
        /// Represents the class version metadata for FirmwareBundleInfoDigest.
        /// </summary>
        public static readonly UcsPropertyMeta BundleNameMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsPropertyMeta VersionMeta;
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege;
        #endregion // Constants

        #region Constructors
        static FirmwareBundleInfoDigest()
        {
            // bundleName is declared Read_only, which matches the missing setter above.
            BundleNameMeta = new UcsPropertyMeta("BundleName", "bundleName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read_only, 0x0, 0x1FE, null, new string[] { }, new string[] { "0-4294967295" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read_only, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read_only, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

            // The sacl pattern allows up to five comma-separated tokens such as "mod,cascade". It
            // carries Version302a, unlike the Version211a used by the rest.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read_only, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Status, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"b-series-bundle", "c-series-bundle", "catalog", "chassis-bundle", "full-bundle", "image", "infrastructure-bundle", "m-series-bundle", "s-series-bundle", "unknown"}, new string[] { "0-4294967295" });

            // Unlike in FirmwareBundleInfo, version is a Naming property here, so type and version
            // together fill the rn pattern below.
            VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null, new string[] { }, new string[] { "0-4294967295" });

            // The rn pattern "bundleinfo-[Type]-version-[Version]" matches the string MakeRn
            // formats. The "read-only" privilege given here is repeated in AccessPrivilege.
            Meta = new UcsMoMeta("FirmwareBundleInfoDigest", "firmwareBundleInfoDigest", "bundleinfo-[Type]-version-[Version]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Naming, new string[] {  }, new string[] {"read-only"}, new UcsPropertyMeta[] { BundleNameMeta, DnMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, VersionMeta });

            AccessPrivilege = new string[] {"read-only"};

        }

        #endregion // Constructors

        #region Methods
        /// <summary>
        /// Writes the XML.
        /// </summary>
        /// <param name="w">XmlWriter instance.</param>
        /// <param name="option">WriteXmlOption instance.</param>
        /// <returns>None.</returns>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "firmwareBundleInfoDigest", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, an object for which IsDirty() reports false writes nothing, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // bundleName and sacl are written only under Default, and any other option skips them.
            if (option == WriteXmlOption.Default)  /* write all XMLs, dirty or not*/
                w.WriteAttributeString("bundleName", bundleName);
            // Every other attribute is written for any option except Dirty, and under Dirty only
            // when its bit is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
                w.WriteAttributeString("dn", dn);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Default)  /* write all XMLs, dirty or not*/
                w.WriteAttributeString("sacl", sacl);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
                w.WriteAttributeString("status", status);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
                w.WriteAttributeString("type", type);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VERSION) != 0))
                w.WriteAttributeString("version", version);
            // Bit 0x8 gates every extra attribute at once. Their stored names get their first
            // letter lowered again on output.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
            {
                {
                    foreach (var e in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(e), xtraProperty[e]);
                    }
                }
            }
            // Children are serialised with the same option inside this element, before the end tag
            // is written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Loads the XML.
        /// </summary>
        /// <remarks>
        /// Assumes that the reader is positioned on the object element.
        /// </remarks>
        /// <param name="r">XmlReader instance.</param>
        /// <param name="handle">BaseHandle instance.</param>
        /// <returns>None.</returns>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be captured before moving onto the attributes, because IsEmptyElement
            // reports on the current node, which will then be an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are compared exactly and case-sensitively, so an attribute called
                    // "BundleName" would end up in xtraProperty rather than in bundleName.
                    switch (r.Name)
                    {
                        case "bundleName":
                            bundleName = r.Value;
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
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

                        case "type":
                            type = r.Value;
                            break;

                        case "version":
                            version = r.Value;
                            break;

                        default:
                            // Unknown attributes are stored with an uppercase first letter, so
                            // "fooBar" becomes key "FooBar".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If handling an attribute throws, the attribute is stored as an extra
                    // property instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so the method returns before
            // reading nodes that belong to the parent.
            if (empty) return;
            // Each nested element becomes a child created by name through ClassFactory, and that
            // child reads its own subtree. The first EndElement seen at this level therefore
            // closes this element and ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    var mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Makes the RN.
        /// </summary>
        /// <param name="type">the Naming Property.</param>
        /// <param name="version">the Naming Property.</param>
        /// <returns>The RN.</returns>
        public static string MakeRn(string type, string version)
        {
            // For type "image" and version "1.0" the result is "bundleinfo-image-version-1.0".
            // String.Format turns a null argument into an empty string, so a null version yields
            // "bundleinfo-image-version-".
            string RnPattern = @"bundleinfo-{0}-version-{1}";
            return String.Format(RnPattern, type, version);
        }
        #endregion // Methods
    }
}

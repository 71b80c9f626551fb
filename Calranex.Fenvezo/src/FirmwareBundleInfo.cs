/*
 * Holds the attributes of a firmwareBundleInfo object and moves them to and from XML. LoadFromXml
 * copies the element's attributes into the fields, keeps unknown ones in the inherited
 * xtraProperty map, and builds nested elements as children through ClassFactory. WriteXml writes
 * the same attribute names back: all of them under Default, or under Dirty only those whose bit is
 * set in the inherited dirtyMask0. The property setters and MarkDirty set those bits, while
 * LoadFromXml assigns the fields directly and leaves the mask alone. The static constructor builds
 * the property and class metadata once, including the rn pattern that MakeRn reproduces.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Represents the firmwareBundleInfo managed object.
    /// </summary>
    public class FirmwareBundleInfo : FenvezoManagedObject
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
        /// Attribute values are stored exactly as read or assigned and are never checked here
        /// against the metadata below. sacl has no setter, so only LoadFromXml can fill it.
        /// </summary>
        private string childAction;
        private string sacl;
        private string type;
        private string version;
        /// <summary>
        /// These are the dirty bits for the three settable attributes. WriteXml uses the literal
        /// bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties, so any new
        /// settable field needs a bit not yet taken, such as 0x80.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00000010;
        private const uint FLD_MASK0_TYPE = 0x00000020;
        private const uint FLD_MASK0_VERSION = 0x00000040;
        /// <summary>
        /// This is the union of all seven bits: 0x01|0x02|0x04|0x08|0x10|0x20|0x40 = 0x7F.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000007F;
        /// <summary>
        /// Sets every bit, so a later Dirty write emits every attribute gated on the mask. sacl is
        /// still left out, because it is written only under Default.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each setter ORs in its bit before storing, so assigning an unchanged value still marks
        /// the field dirty. Setting both Type and Version adds 0x60 to dirtyMask0.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string Sacl { get { return sacl; } }
        public string Type { get { return type; } set { dirtyMask0 |= FLD_MASK0_TYPE; type = value; } }
        public string Version { get { return version; } set { dirtyMask0 |= FLD_MASK0_VERSION; version = value; } }

        /// <summary>
        /// Adds a child to the firmwareBundleInfo instance.
        /// </summary>
        /// <remarks>Any type of child can be added.</remarks>
        /// <param name="mo">The child ManagedObject instance.</param>
        /// <returns>void.</returns>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
            // LoadFromXml appends to the same inherited child list.
            child.Add((UcsBase)mo);
        }
        #region Constants
        /// <summary>
        /// Represents the class version metadata for FirmwareBundleInfo.
        /// </summary>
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
        static FirmwareBundleInfo()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read_only, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read_only, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

            // The pattern accepts up to five comma-separated tokens from none, del, mod, addchild
            // and cascade, such as "del,mod". This entry carries Version302a, while the other
            // properties carry Version211a.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read_only, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // Status takes up to four comma-separated tokens from removed, created, modified and
            // deleted, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Status, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // Type is the naming property. Its allowed values are the same ten strings as the
            // TYPE_ constants, and it fills the [Type] slot of the rn pattern below.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"b-series-bundle", "c-series-bundle", "catalog", "chassis-bundle", "full-bundle", "image", "infrastructure-bundle", "m-series-bundle", "s-series-bundle", "unknown"}, new string[] { "0-4294967295" });

            VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Status, 0x0, 0x1FE, null, new string[] { }, new string[] { "0-4294967295" });

            // The rn pattern "bundle-[Type]" has the same form that MakeRn builds. The privilege
            // list passed here is repeated in the separate AccessPrivilege array, so changing one
            // means changing both.
            Meta = new UcsMoMeta("FirmwareBundleInfo", "firmwareBundleInfo", "bundle-[Type]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Naming, new string[] {  }, new string[] {"admin","ls-config-policy","ls-server-policy"}, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, VersionMeta });

            AccessPrivilege = new string[] {"admin","ls-config-policy","ls-server-policy"};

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
            WriteXml(w, "firmwareBundleInfo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode, when IsDirty() reports false, no element is written at all, not even
            // an empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute follows the same rule: any option other than Dirty writes it, and
            // Dirty writes it only when its bit is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
                w.WriteAttributeString("dn", dn);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
                w.WriteAttributeString("rn", rn);
            // sacl has no dirty bit and is written only under Default, so neither Dirty nor any
            // other option emits it.
            if (option == WriteXmlOption.Default)  /* write all XMLs, dirty or not*/
                w.WriteAttributeString("sacl", sacl);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
                w.WriteAttributeString("status", status);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
                w.WriteAttributeString("type", type);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VERSION) != 0))
                w.WriteAttributeString("version", version);
            // The single bit 0x8 gates all extra attributes together. Their names get a lowercase
            // first letter again, undoing the FirstCharUpper applied when they were loaded.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
            {
                {
                    foreach (var e in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(e), xtraProperty[e]);
                    }
                }
            }
            // Children are written with the same option inside this element, so the end tag has to
            // follow them.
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
            // This is read before MoveToNextAttribute, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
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
                            // An unknown attribute is kept under its name with an uppercase first
                            // letter, so "fooBar" becomes "FooBar", and WriteXml can emit it
                            // again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception raised while handling an attribute falls back to storing it as
                    // an extra property.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (empty) return;
            // Each child element is created from its element name through ClassFactory, added to
            // the list, then loaded with the same handle. The LoadFromXml shown here reads a
            // non-empty element through its own end tag, so the next EndElement met at this level
            // closes this element.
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
        /// <returns>The RN.</returns>
        public static string MakeRn(string type)
        {
            // For type "full-bundle" the result is "bundle-full-bundle". A null type gives just
            // "bundle-".
            string RnPattern = @"bundle-{0}";
            return String.Format(RnPattern, type);
        }
        #endregion // Methods
    }
}

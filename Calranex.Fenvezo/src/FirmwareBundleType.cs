/*
 * Holds the attributes of a firmwareBundleType object, meaning a type that names the object plus
 * read-only invTag and sacl, and converts them to and from XML. LoadFromXml copies the element's
 * attributes into the fields or into the inherited xtraProperty map, and loads each nested element
 * as a child through ClassFactory. WriteXml writes the fields back as attributes: all of them
 * under Default, or under Dirty only those whose bit in the inherited dirtyMask0 was set by a
 * setter or by MarkDirty. The static constructor builds the metadata, whose rn pattern is the one
 * MakeRn formats from the type.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Represents the firmwareBundleType managed object.
    /// </summary>
    public class FirmwareBundleType : FenvezoManagedObject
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
        /// invTag and sacl have no setter and are filled only by LoadFromXml.
        /// </summary>
        private string childAction;
        private string invTag;
        private string sacl;
        private string type;
        /// <summary>
        /// Only two settable fields need bits here, 0x10 and 0x20. The bits 0x1, 0x2, 0x4 and 0x8
        /// appear as literals in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00000010;
        private const uint FLD_MASK0_TYPE = 0x00000020;
        /// <summary>
        /// With no version field the mask stops at six bits: 0x01 through 0x20 gives 0x3F.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000003F;
        /// <summary>
        /// Sets all six bits, so a Dirty write then emits every attribute except invTag and sacl,
        /// which only a Default write emits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string InvTag { get { return invTag; } }
        public string Sacl { get { return sacl; } }
        /// <summary>
        /// Assigning Type adds 0x20 to dirtyMask0, even when the value is unchanged.
        /// </summary>
        public string Type { get { return type; } set { dirtyMask0 |= FLD_MASK0_TYPE; type = value; } }

        /// <summary>
        /// Adds a child to the firmwareBundleType instance.
        /// </summary>
        /// <remarks>Any type of child can be added.</remarks>
        /// <param name="mo">The child ManagedObject instance.</param>
        /// <returns>void.</returns>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when the object is not a UcsBase.
            child.Add((UcsBase)mo);
        }
        #region Constants
        /// <summary>
        /// Represents the class version metadata for FirmwareBundleType.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta InvTagMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege;
        #endregion // Constants

        #region Constructors
        static FirmwareBundleType()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_only, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

            // invTag is declared Read_only, in line with its missing setter.
            InvTagMeta = new UcsPropertyMeta("InvTag", "invTag", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_only, 0x0, 0x1FE, null, new string[] { }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read_only, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

            // The sacl pattern accepts up to five comma-separated tokens from none, del, mod,
            // addchild and cascade. It carries Version302a, while the other properties use
            // Version141i.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read_only, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Status, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // Type is the only naming property, and its ten allowed values are the strings held by
            // the TYPE_ constants.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"b-series-bundle", "c-series-bundle", "catalog", "chassis-bundle", "full-bundle", "image", "infrastructure-bundle", "m-series-bundle", "s-series-bundle", "unknown"}, new string[] { "0-4294967295" });

            // The rn pattern "-type-[Type]" starts with a hyphen and has nothing before it, which
            // is the same form MakeRn returns. The privilege array given here is repeated in
            // AccessPrivilege.
            Meta = new UcsMoMeta("FirmwareBundleType", "firmwareBundleType", "-type-[Type]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Naming, new string[] {  }, new string[] {""}, new UcsPropertyMeta[] { DnMeta, InvTagMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });

            AccessPrivilege = new string[] {""};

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
            WriteXml(w, "firmwareBundleType", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, if IsDirty() reports false, nothing is written, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
                w.WriteAttributeString("dn", dn);
            // invTag, like sacl, has no dirty bit and is written only under Default. Attributes go
            // out in the same alphabetical order that LoadFromXml's switch lists them.
            if (option == WriteXmlOption.Default)  /* write all XMLs, dirty or not*/
                w.WriteAttributeString("invTag", invTag);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Default)  /* write all XMLs, dirty or not*/
                w.WriteAttributeString("sacl", sacl);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
                w.WriteAttributeString("status", status);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
                w.WriteAttributeString("type", type);
            // Bit 0x8 covers all extra attributes together, and each name gets a lowercase first
            // letter on output.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
            {
                {
                    foreach (var e in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(e), xtraProperty[e]);
                    }
                }
            }
            // Children are written inside this element using the same option, so the end tag has
            // to come last.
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
            // This must be taken before MoveToNextAttribute moves the reader off the element node.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched exactly, so any spelling other than these falls through to
                    // xtraProperty.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "invTag":
                            invTag = r.Value;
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

                        default:
                            // An unknown attribute is stored with an uppercase first letter, so
                            // "fooBar" becomes key "FooBar", and WriteXml lowers it again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // An exception while handling an attribute sends that attribute to
                    // xtraProperty.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so returning here keeps the
            // reader from consuming the parent's nodes.
            if (empty) return;
            // Each nested element is created by name through ClassFactory, added, and then loaded,
            // reading its own subtree. The next EndElement at this level is this element's closing
            // tag.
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
            // For type "catalog" the result is "-type-catalog". A null type gives just "-type-".
            string RnPattern = @"-type-{0}";
            return String.Format(RnPattern, type);
        }
        #endregion // Methods
    }
}

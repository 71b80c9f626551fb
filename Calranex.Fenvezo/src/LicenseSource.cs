/*
 * Represents a read-only object with one fixed relative name, "source", that carries six string
 * attributes loaded from and written back to "licenseSource" XML elements. LoadFromXml fills
 * fields from attributes, keeps unknown ones in xtraProperty and loads nested elements through
 * ClassFactory as children. WriteXml writes either all attributes or, under Dirty, only masked
 * ones. Of its own fields only childAction has a dirty bit, set through the ChildAction setter or
 * MarkDirty, so a Dirty write can carry at most childAction, dn, rn, status and the extras. The
 * static constructor builds the metadata once per type.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class LicenseSource : FenvezoManagedObject
    {
        /// <summary>
        /// The allowed alwaysUse strings, matching the list in AlwaysUseMeta. A loaded value is
        /// stored as given and not checked against them.
        /// </summary>
        public const string ALWAYS_USE_FALSE = "false";
        public const string ALWAYS_USE_NO = "no";
        public const string ALWAYS_USE_TRUE = "true";
        public const string ALWAYS_USE_YES = "yes";
        /// <summary>
        /// The bit for childAction. Bits 1, 2, 4 and 8 are tested by WriteXml for dn, rn, status
        /// and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// 0x1f sets those five bits. There is no 0x20 bit, since no field of this class besides
        /// childAction has a setter or a dirty bit.
        /// </summary>
        private const uint FLD_MASK0 = 0x1f;
        public static readonly UcsPropertyMeta AlwaysUseMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta HostIdMeta;
        public static readonly UcsPropertyMeta HostNameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SkuMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VendorDaemonPathMeta;
        /// <summary>
        /// Class metadata built in the static constructor from the nine property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Apart from childAction, these fields are filled only from XML; none of them has a
        /// setter.
        /// </summary>
        private string alwaysUse;
        private string childAction;
        private string hostId;
        private string hostName;
        private string sacl;
        private string sku;
        private string vendorDaemonPath;
        /// <summary>
        /// Set by the static constructor to the single privilege "read-only".
        /// </summary>
        public static string[] AccessPrivilege;

        public void AddChild(ManagedObject mo)
        {
            // Stores mo as a UcsBase in the child list that LoadFromXml also fills.
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute moves off the element; on an attribute
            // node it no longer reports whether the element is self-closing.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored first and passed unchanged to every child loaded below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names are matched case-sensitively and assigned directly, so
                    // alwaysUse="yes" sets alwaysUse without marking anything dirty. Other names
                    // go to xtraProperty under the key CoreUtils.FirstCharUpper makes from them.
                    switch (r.Name)
                    {
                        case "alwaysUse":
                            this.alwaysUse = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "hostId":
                            this.hostId = r.Value;
                            break;
                        case "hostName":
                            this.hostName = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "sku":
                            this.sku = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vendorDaemonPath":
                            this.vendorDaemonPath = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A known attribute whose assignment throws is kept as an extra attribute, and
                    // parsing continues with the next attribute.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children to read, and the reader stays on its last
            // attribute.
            if (!isEmptyElement)
            {
                // Returns at the first EndElement seen here, after any child elements have read
                // their own content; text and other nodes are passed over.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name chooses the class, and the child joins the list before
                        // it loads, so a child whose load throws is still kept.
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Takes no argument because the relative name is always "source", the same literal that
        /// Meta uses as its rn pattern.
        /// </summary>
        public static string MakeRn()
        {
            return "source";
        }

        public override void MarkDirty()
        {
            // Assigns all five bits at once, replacing whatever mask was there.
            base.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with "licenseSource", the element name given to Meta.
            this.WriteXml(w, "licenseSource", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, nothing is written when IsDirty reports false, children included; every
            // other option always writes the element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // alwaysUse, hostId, hostName, sacl, sku and vendorDaemonPath are written only
                // under All, so under Dirty they never appear, even after MarkDirty.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("alwaysUse", this.alwaysUse);
                }
                // Written for every option except Dirty, and under Dirty only when bit 0x10 is set
                // by the ChildAction setter or MarkDirty.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                // With Dirty after MarkDirty, the mask is 0x1f, so this element carries
                // childAction, dn, rn, status and the extras, while all six All-only attributes
                // are skipped.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("hostId", this.hostId);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("hostName", this.hostName);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sku", this.sku);
                }
                // Bit 4 governs status, which comes from the base class.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("vendorDaemonPath", this.vendorDaemonPath);
                }
                // Bit 8 covers every extra attribute at once. Keys are written through
                // CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper used on load.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8) != 0))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written with the same option, inside this element and before its
                // end tag.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Getter only; the value is one of the strings read from XML, with no check against the
        /// ALWAYS_USE constants.
        /// </summary>
        public string AlwaysUse
        {
            get
            {
                return this.alwaysUse;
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
                // ORs in bit 0x10, keeping other marks, even when the new value equals the old
                // one.
                base.dirtyMask0 |= 0x10;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Getter only; hostId is filled only by LoadFromXml.
        /// </summary>
        public string HostId
        {
            get
            {
                return this.hostId;
            }
        }

        public string HostName
        {
            get
            {
                return this.hostName;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Getter only; sku is filled only by LoadFromXml and has no dirty bit.
        /// </summary>
        public string Sku
        {
            get
            {
                return this.sku;
            }
        }

        /// <summary>
        /// Getter only; vendorDaemonPath is filled only by LoadFromXml and is written only under
        /// All.
        /// </summary>
        public string VendorDaemonPath
        {
            get
            {
                return this.vendorDaemonPath;
            }
        }

        public LicenseSource()
        {
        }

        static LicenseSource()
        {
            // textArray1 holds the four allowed alwaysUse strings in the same order as the
            // constants. textArray2 is the range array, built anew for each meta.
            string[] textArray1 = new string[] { "false", "no", "true", "yes" };
            string[] textArray2 = new string[] { "0-4294967295" };
            // AlwaysUse is the only meta here with a list of allowed values; the others pass an
            // empty array in that slot.
            AlwaysUseMeta = new UcsPropertyMeta("AlwaysUse", "alwaysUse", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, textArray1, textArray2);
            textArray2 = new string[] { "0-4294967295" };
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], textArray2);
            textArray2 = new string[] { "0-4294967295" };
            HostIdMeta = new UcsPropertyMeta("HostId", "hostId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray2);
            textArray2 = new string[] { "0-4294967295" };
            HostNameMeta = new UcsPropertyMeta("HostName", "hostName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray2);
            textArray2 = new string[] { "0-4294967295" };
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], textArray2);
            textArray2 = new string[] { "0-4294967295" };
            // The pattern allows up to five comma-separated entries from none, del, mod, addchild
            // and cascade, or no entry at all.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], textArray2);
            textArray2 = new string[] { "0-4294967295" };
            SkuMeta = new UcsPropertyMeta("Sku", "sku", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], textArray2);
            textArray2 = new string[] { "0-4294967295" };
            // Status is the only ReadWrite meta here. Its pattern allows up to four
            // comma-separated entries from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], textArray2);
            textArray2 = new string[] { "0-4294967295" };
            VendorDaemonPathMeta = new UcsPropertyMeta("VendorDaemonPath", "vendorDaemonPath", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], textArray2);
            // Nine metas in alphabetical order. childAction has no entry, although WriteXml writes
            // it along with the other nine attributes.
            UcsPropertyMeta[] propertyMetas = new UcsPropertyMeta[] { AlwaysUseMeta, DnMeta, HostIdMeta, HostNameMeta, RnMeta, SaclMeta, SkuMeta, StatusMeta, VendorDaemonPathMeta };
            string[] textArray3 = new string[] { "read-only" };
            // The rn pattern is the literal "source", with no placeholder, matching what MakeRn
            // returns. The class access type is ReadOnly.
            Meta = new UcsMoMeta("LicenseSource", "licenseSource", "source", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[0], textArray3, propertyMetas);
            // A separate array repeating the single privilege passed to Meta.
            AccessPrivilege = new string[] { "read-only" };
        }
    }
}

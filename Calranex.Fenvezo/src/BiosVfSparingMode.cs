/*
 * Models a managed object with one writable string setting (dimm-sparing, platform-default,
 * platform-recommended or rank-sparing) and serializes it as a biosVfSparingMode XML element.
 * Writes through a setter are tracked in the inherited dirtyMask0, which lets WriteXml emit either
 * every attribute or just the changed ones. Reading takes the known attributes into fields and
 * keeps the rest in xtraProperty, then recurses into nested elements through ClassFactory. Static
 * construction registers property metadata with allowed values and patterns, plus the class-level
 * Meta.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Sparing-Mode managed object (BiosVfSparingMode).
    /// </summary>
    public class BiosVfSparingMode : FenvezoManagedObject
    {
        /// <summary>
        /// Sole values listed for supportedByDefault in SupportedByDefaultMeta.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// The four values accepted by VpSparingModeMeta; assigning VpSparingMode does not validate
        /// against them.
        /// </summary>
        public const string VP_SPARING_MODE_DIMM_SPARING = "dimm-sparing";
        public const string VP_SPARING_MODE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SPARING_MODE_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_SPARING_MODE_RANK_SPARING = "rank-sparing";

        /// <summary>
        /// Assigned once in the static constructor and gathered into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpSparingModeMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// dn, rn and status come from outside this declaration; propAcl, sacl and
        /// supportedByDefault have no setter and change only when XML is loaded.
        /// </summary>
        string childAction;
        ulong propAcl;
        string sacl;
        string supportedByDefault;
        string vpSparingMode;

        /// <summary>
        /// Only attributes with a bit here can appear in a Dirty write; the unmasked three are
        /// limited to full writes.
        /// </summary>
        const uint FLD_MASK0_DN = 0x1u;
        const uint FLD_MASK0_RN = 0x2u;
        const uint FLD_MASK0_STATUS = 0x4u;
        const uint FLD_MASK0_XTRAPROPERTIES = 0x8u;
        const uint FLD_MASK0_CHILDACTION = 0x10u;
        const uint FLD_MASK0_VPSPARINGMODE = 0x20u;
        /// <summary>
        /// All six bits together: 0x1+0x2+0x4+0x8+0x10+0x20 = 0x3f.
        /// </summary>
        const uint FLD_MASK0 = 0x3fu;

        /// <summary>
        /// Same names as the privilege array given to Meta, kept in a distinct array.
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
            // Overwrites the mask with every bit, so even the xtraProperty group is emitted by the
            // next Dirty write.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Stores the value and flags it dirty even if the value did not change.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } set { this.childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } }

        /// <summary>
        /// Only visible in output when WriteXml is called with WriteXmlOption.All.
        /// </summary>
        public ulong PropAcl { get { return this.propAcl; } }

        public string Sacl { get { return this.sacl; } }

        public string SupportedByDefault { get { return this.supportedByDefault; } }

        /// <summary>
        /// Example: assigning "rank-sparing" sets bit 0x20, and a Dirty write then emits
        /// vpSparingMode.
        /// </summary>
        public string VpSparingMode { get { return this.vpSparingMode; } set { this.vpSparingMode = value; dirtyMask0 |= FLD_MASK0_VPSPARINGMODE; } }

        public void AddChild(ManagedObject mo)
        {
            // Casting fails with InvalidCastException for an object that is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        #region Serialization/Deserialization

        /// <summary>
        /// Writes object in xml format, using specified tag name if any.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfSparingMode", option);
        }

        /// <summary>
        /// Writes object in xml format, using specified tag name if any.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode produces no output, and its children are not visited
            // either.
            if (option == WriteXmlOption.Dirty && IsDirty() == false) return;

            w.WriteStartElement(localName);

            // With Dirty, a set bit decides each attribute; every other option writes them all,
            // e.g. mask 0x21 writes dn and vpSparingMode.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) w.WriteAttributeString("dn", this.dn);
            // propAcl, sacl and supportedByDefault require All; no other option writes them.
            if (option == WriteXmlOption.All) w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSPARINGMODE) != 0) w.WriteAttributeString("vpSparingMode", this.vpSparingMode);

            // The extra attributes are governed by one shared bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTIES) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    // The first letter is lowered to undo the upper-casing done at load, e.g. key
                    // "NewAttr" goes out as newAttr.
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
            // Must be captured while the reader is still on the element node, since the attribute
            // moves that follow change what IsEmptyElement reports.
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
                            // If the text is not a valid ulong, XmlConvert throws and the catch
                            // stores the attribute as an extra property instead.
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
                        case "vpSparingMode":
                            this.vpSparingMode = r.Value;
                            break;
                        default:
                            // Preserves attributes this class has no field for so that WriteXml
                            // can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Runs only when a case above throws, filing the attribute with the unknown
                    // ones.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // With no content, there are no children to read.
            if (empty == true) return;

            // Each nested element becomes a child object; the loop ends at the first end tag,
            // which is this element's own when children consume their subtrees.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the type from the tag; the child is added to the list
                    // before loading and shares this call's handle.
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
            // Constant relative name, repeated as the rn argument of UcsMoMeta below.
            return "Sparing-Mode";
        }

        public BiosVfSparingMode()
        {
        }

        #endregion

        #region Meta
        static BiosVfSparingMode()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // Pattern example for sacl: "addchild,cascade" matches, since up to five tokens are
            // allowed.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Pattern example for status: "modified,deleted" matches; at most four tokens are
            // allowed.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] { "0-4294967295" });
            VpSparingModeMeta = new UcsPropertyMeta("VpSparingMode", "vpSparingMode", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_SPARING_MODE_DIMM_SPARING, VP_SPARING_MODE_PLATFORM_DEFAULT, VP_SPARING_MODE_PLATFORM_RECOMMENDED, VP_SPARING_MODE_RANK_SPARING }, new string[] { "0-4294967295" });

            // Binds the name, tag and rn to the privileges and the seven property metas, in
            // alphabetical order.
            Meta = new UcsMoMeta("BiosVfSparingMode", "biosVfSparingMode", "Sparing-Mode", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpSparingModeMeta });
        }
        #endregion
    }
}

/*
 * Holds one read-write setting plus read-only descriptive attributes, and moves them between
 * objects and XML. Incoming attributes go straight into fields, and anything unrecognised or
 * unparseable is saved in xtraProperty. Nested elements become child objects built through
 * ClassFactory, each loading its own subtree. Writable properties record changes as bits in
 * dirtyMask0, which WriteXml consults when asked for a Dirty write. Static metadata built once
 * describes every property's name, type, access mode and permitted values.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Collections.Generic;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml;

    public class BiosVfEnhancedPowerCappingSupport : FenvezoManagedObject
    {
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public const string VP_ENHANCED_POWER_CAPPING_DISABLED = "disabled";
        public const string VP_ENHANCED_POWER_CAPPING_ENABLED = "enabled";
        public const string VP_ENHANCED_POWER_CAPPING_PLATFORM_DEFAULT = "platform-default";
        public const string VP_ENHANCED_POWER_CAPPING_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// Dirty bit layout used throughout as literals: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
        /// attributes, 0x10 childAction, 0x20 the setting. 0x3f is all six together.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_VPENHANCEDPOWERCAPPING = 0x20u;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpEnhancedPowerCappingMeta;
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Mirrors the privilege list passed to Meta. The two arrays are independent, so they need
        /// to be kept equal by hand.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Loading writes these fields directly rather than through the setters, which leaves
        /// dirtyMask0 untouched.
        /// </summary>
        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpEnhancedPowerCapping;

        static BiosVfEnhancedPowerCappingSupport()
        {
            // Every property and the class itself are tagged with Version302a here.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // The sacl pattern accepts up to five comma-separated words drawn from none, del, mod,
            // addchild and cascade, for example "none" or "mod,cascade,del".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Of the base properties, only status is writable. Its pattern accepts up to four
            // comma-separated state words, such as "deleted".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
                new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] { "0-4294967295" });
            // The value list is the four VP_ENHANCED_POWER_CAPPING constants. They are not
            // enforced by the setter below.
            VpEnhancedPowerCappingMeta = new UcsPropertyMeta("VpEnhancedPowerCapping", "vpEnhancedPowerCapping", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null,
                new string[] { VP_ENHANCED_POWER_CAPPING_DISABLED, VP_ENHANCED_POWER_CAPPING_ENABLED, VP_ENHANCED_POWER_CAPPING_PLATFORM_DEFAULT, VP_ENHANCED_POWER_CAPPING_PLATFORM_RECOMMENDED }, new string[] { "0-4294967295" });
            // The third argument, the relative name, is the same string that MakeRn returns. The
            // property array lists all seven descriptors in declaration order.
            Meta = new UcsMoMeta("BiosVfEnhancedPowerCappingSupport", "biosVfEnhancedPowerCappingSupport", "Enhanced-PowerCapping-Support", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadWrite, new string[0],
                new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" },
                new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpEnhancedPowerCappingMeta });
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }

        public BiosVfEnhancedPowerCappingSupport()
        {
        }

        public void AddChild(ManagedObject mo)
        {
            // Casts to UcsBase, throwing InvalidCastException for any other type, and leaves the
            // dirty bits as they are.
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read while still on the element node. After MoveToNextAttribute the reader
            // reports on an attribute instead.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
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
                            base.dn = r.Value;
                            break;

                        case "propAcl":
                            // Parsing throws for non-numeric or negative text. The catch then
                            // saves the text in xtraProperty and propAcl keeps its previous value.
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rn":
                            base.rn = r.Value;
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

                        case "vpEnhancedPowerCapping":
                            this.vpEnhancedPowerCapping = r.Value;
                            break;

                        default:
                            // Unknown names are stored with FirstCharUpper applied. WriteXml
                            // reverses this with FirstCharLower when it writes them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The same fallback as the default case, used when a known attribute cannot be
                    // converted.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Reads forward until this element's end tag. Each nested element is turned into a
                // child through ClassFactory, added, and then loaded with the same handle.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        public static string MakeRn()
        {
            // Always returns the fixed rn declared in Meta, since this object's relative name does
            // not depend on any key value.
            return "Enhanced-PowerCapping-Support";
        }

        public override void MarkDirty()
        {
            // Sets all six dirty bits (0x3f), so every bit-guarded attribute is included on the
            // next Dirty write.
            base.dirtyMask0 = 0x3fu;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfEnhancedPowerCappingSupport", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The whole element, including its children, is skipped under Dirty when the object
            // reports no changes.
            if ((option != WriteXmlOption.Dirty) || base.IsDirty())
            {
                w.WriteStartElement(localName);
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10u) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", base.dn);
                }
                // The read-only propAcl, sacl and supportedByDefault are written under the All
                // option only, never for Dirty or any other option.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", base.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
                }
                // Example: on an object whose mask starts at 0, setting VpEnhancedPowerCapping to
                // "disabled" makes the mask 0x20. A Dirty write then emits only
                // vpEnhancedPowerCapping="disabled", followed by the children.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x20u) != 0))
                {
                    w.WriteAttributeString("vpEnhancedPowerCapping", this.vpEnhancedPowerCapping);
                }
                // One bit, 0x8, decides whether the whole extra-attribute set is written. The
                // enumerator is disposed in finally just as a foreach would do.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8) != 0))
                {
                    IEnumerator<string> enumerator = this.xtraProperty.Keys.GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            string str = enumerator.Current;
                            w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                        }
                    }
                    finally
                    {
                        if (enumerator != null)
                        {
                            enumerator.Dispose();
                        }
                    }
                }
                // Children follow the attributes and use the same option, because XmlWriter
                // rejects attributes once element content has begun.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Restricted to this assembly and to derived types. Each assignment sets bit 0x10.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                base.dirtyMask0 |= 0x10u;
            }
        }

        /// <summary>
        /// Read-only: set only by LoadFromXml, and 0 when no valid attribute was loaded.
        /// </summary>
        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SupportedByDefault
        {
            get
            {
                return this.supportedByDefault;
            }
        }

        /// <summary>
        /// Each assignment sets bit 0x20 whether or not the value changed. Values outside the four
        /// constants are accepted here.
        /// </summary>
        public string VpEnhancedPowerCapping
        {
            get
            {
                return this.vpEnhancedPowerCapping;
            }
            set
            {
                this.vpEnhancedPowerCapping = value;
                base.dirtyMask0 |= 0x20u;
            }
        }
    }
}

/*
 * Represents a single settings record with one read-write value, and converts it to and from XML
 * while tracking which properties have changed. LoadFromXml copies attributes straight into fields
 * and keeps unknown or unparseable attributes in xtraProperty. It also builds nested child objects
 * through ClassFactory. Setters set bits in the inherited dirtyMask0. WriteXml reads those bits,
 * so the Dirty option emits only changed attributes while other options emit them all. The static
 * metadata lists each property's XML name, access mode and allowed values for framework code
 * outside this file.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Collections.Generic;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml;

    public class BiosVfEnhancedIntelSpeedStepTech : FenvezoManagedObject
    {
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public const string VP_ENHANCED_INTEL_SPEED_STEP_TECH_DISABLED = "disabled";
        public const string VP_ENHANCED_INTEL_SPEED_STEP_TECH_ENABLED = "enabled";
        public const string VP_ENHANCED_INTEL_SPEED_STEP_TECH_PLATFORM_DEFAULT = "platform-default";
        public const string VP_ENHANCED_INTEL_SPEED_STEP_TECH_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// All six dirty bits combined: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra attributes, 0x10
        /// childAction, 0x20 the setting (sum 0x3f). MarkDirty, WriteXml and the setters use these
        /// numbers as literals, so changing a bit here requires the same change there.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_VPENHANCEDINTELSPEEDSTEPTECH = 0x20u;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpEnhancedIntelSpeedStepTechMeta;
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Holds the same six privilege names passed to Meta, but as a separate array, so a change
        /// must be made in both places.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// LoadFromXml assigns these directly without touching dirtyMask0, so after a load nothing
        /// is marked changed until a setter or MarkDirty runs.
        /// </summary>
        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpEnhancedIntelSpeedStepTech;

        static BiosVfEnhancedIntelSpeedStepTech()
        {
            // Dn and Rn are read-only strings with length bounds 0 to 256, no pattern and no fixed
            // value list.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // The pattern allows a comma-separated list of up to five words from none, del, mod,
            // addchild and cascade, for example "del,mod". Because both parts are optional, the
            // pattern also matches an empty string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Status is the one read-write base property in the list. Its pattern allows up to
            // four comma-separated state words, such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Read-only and limited to the two yes/no constants. Only the All write option emits
            // it.
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null,
                new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] { "0-4294967295" });
            // The only read-write setting. The four constants are its allowed values, and its
            // setter marks bit 0x20.
            VpEnhancedIntelSpeedStepTechMeta = new UcsPropertyMeta("VpEnhancedIntelSpeedStepTech", "vpEnhancedIntelSpeedStepTech", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null,
                new string[] { VP_ENHANCED_INTEL_SPEED_STEP_TECH_DISABLED, VP_ENHANCED_INTEL_SPEED_STEP_TECH_ENABLED, VP_ENHANCED_INTEL_SPEED_STEP_TECH_PLATFORM_DEFAULT, VP_ENHANCED_INTEL_SPEED_STEP_TECH_PLATFORM_RECOMMENDED }, new string[] { "0-4294967295" });
            // Ties the class to its XML element name, to the fixed relative name also returned by
            // MakeRn, and to the ordered property list.
            Meta = new UcsMoMeta("BiosVfEnhancedIntelSpeedStepTech", "biosVfEnhancedIntelSpeedStepTech", "Enhanced-Intel-SpeedStep-Tech", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, new string[0],
                new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" },
                new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpEnhancedIntelSpeedStepTechMeta });
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }

        public BiosVfEnhancedIntelSpeedStepTech()
        {
        }

        /// <summary>
        /// Appends to the inherited child list without setting any dirty bit. The cast throws
        /// InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because once the reader is on an attribute
            // node IsEmptyElement no longer describes the element.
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
                            // XmlConvert.ToUInt64 throws on text such as "-1" or "abc". The catch
                            // below then stores the raw text in xtraProperty, so the load does not
                            // fail.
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

                        case "vpEnhancedIntelSpeedStepTech":
                            this.vpEnhancedIntelSpeedStepTech = r.Value;
                            break;

                        default:
                            // Attributes with no matching field are stored through FirstCharUpper
                            // so that WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // xtraProperty.Add is also the fallback for a parse failure, so a bad propAcl
                    // is kept under its upper-cased name and propAcl stays 0.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Each element found here becomes a child built from its tag name, which then
                // loads itself with the same handle. The loop stops at the first end-element node,
                // which is this element's closing tag when each child reads through its own
                // subtree.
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
            // The same fixed relative name given to Meta. It takes no arguments because the name
            // has no variable part.
            return "Enhanced-Intel-SpeedStep-Tech";
        }

        public override void MarkDirty()
        {
            // Sets all six bits, so a Dirty write then emits every bit-guarded attribute. propAcl,
            // sacl and supportedByDefault still need the All option.
            base.dirtyMask0 = 0x3fu;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates using the element name that Meta also declares.
            this.WriteXml(w, "biosVfEnhancedIntelSpeedStepTech", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object writes nothing, not even its children. Any other
            // option always writes the element.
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
                // propAcl, sacl and supportedByDefault have no dirty bit. They are emitted only
                // under All, and under no other option.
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
                // Example: if dirtyMask0 was 0, then after VpEnhancedIntelSpeedStepTech =
                // "enabled" it is 0x20, and a Dirty write gives an element with only
                // vpEnhancedIntelSpeedStepTech="enabled" plus whatever childWriteXml adds.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x20u) != 0))
                {
                    w.WriteAttributeString("vpEnhancedIntelSpeedStepTech", this.vpEnhancedIntelSpeedStepTech);
                }
                // Bit 0x8 covers all extra attributes as one group. The explicit enumerator
                // disposed in finally behaves as a foreach over Keys.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8) != 0))
                {
                    IEnumerator<string> enumerator = this.xtraProperty.Keys.GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            string str = enumerator.Current;
                            // Keys stored through FirstCharUpper during the load pass back through
                            // FirstCharLower here.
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
                // Must follow every WriteAttributeString call, since XmlWriter throws if an
                // attribute is written after child content has started.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Visible only to this assembly and to subclasses. Setting it marks bit 0x10, so the next
        /// Dirty write includes childAction.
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
        /// There is no setter, so the value comes only from LoadFromXml and stays 0 if the
        /// attribute is missing or unparseable.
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
        /// Marks bit 0x20 even when the new value equals the old one, and no check against the four
        /// allowed constants is done here.
        /// </summary>
        public string VpEnhancedIntelSpeedStepTech
        {
            get
            {
                return this.vpEnhancedIntelSpeedStepTech;
            }
            set
            {
                this.vpEnhancedIntelSpeedStepTech = value;
                base.dirtyMask0 |= 0x20u;
            }
        }
    }
}

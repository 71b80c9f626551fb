/*
 * Represents one BIOS setting object whose state travels as XML attributes: LoadFromXml fills its
 * fields and child objects from a reader, and WriteXml emits them back, either all of them or only
 * the ones marked dirty. Setters and MarkDirty record changes as bits in the inherited dirtyMask0,
 * which WriteXml then tests attribute by attribute. Attributes the switch doesn't recognise, or
 * whose value fails to parse, are kept in xtraProperty and written back under a lowercased first
 * letter. Static metadata describes each property's access, allowed values and patterns.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class BiosVfIntelTurboBoostTech : FenvezoManagedObject
    {
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public const string VP_INTEL_TURBO_BOOST_TECH_DISABLED = "disabled";
        public const string VP_INTEL_TURBO_BOOST_TECH_ENABLED = "enabled";
        public const string VP_INTEL_TURBO_BOOST_TECH_PLATFORM_DEFAULT = "platform-default";
        public const string VP_INTEL_TURBO_BOOST_TECH_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// Bit positions in dirtyMask0. WriteXml uses bits 0 to 3 inline for dn, rn, status and the
        /// extra properties, and these two constants cover the remaining fields.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1U << 4;
        private const uint FLD_MASK0_VPINTELTURBOBOOSTTECH = 1U << 5;

        /// <summary>
        /// 63 is binary 111111, which is bits 0 through 5, so it flags all six tracked groups at
        /// once.
        /// </summary>
        private const uint FLD_MASK0 = 63U;

        /// <summary>
        /// Setting goes through the mask so that a Dirty write includes childAction. LoadFromXml
        /// assigns the field directly and leaves the mask untouched.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public ulong PropAcl
        {
            get { return this.propAcl; }
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        public string SupportedByDefault
        {
            get { return this.supportedByDefault; }
        }

        /// <summary>
        /// VpIntelTurboBoostTechMeta lists the four VP_ constants above as the allowed values, but
        /// the setter accepts any string.
        /// </summary>
        public string VpIntelTurboBoostTech
        {
            get { return this.vpIntelTurboBoostTech; }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VPINTELTURBOBOOSTTECH;
                this.vpIntelTurboBoostTech = value;
            }
        }

        /// <summary>
        /// Overwrites the mask instead of ORing into it, so a later Dirty write emits every field
        /// that has a bit.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfIntelTurboBoostTech", option);
        }

        /// <summary>
        /// All writes every attribute. Dirty writes only the attributes whose bit is set. Any other
        /// option writes the same set as All, minus propAcl, sacl and supportedByDefault, which
        /// have no dirty bit.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object reported as clean produces no element at all, not even an
            // empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
            w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1U << 0) != 0)
            {
            w.WriteAttributeString("dn", this.dn);
            }
            // propAcl, sacl and supportedByDefault have no setter in this class and appear only
            // under All.
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1U << 1) != 0)
            {
            w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1U << 2) != 0)
            {
            w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VPINTELTURBOBOOSTTECH) != 0)
            {
            w.WriteAttributeString("vpIntelTurboBoostTech", this.vpIntelTurboBoostTech);
            }
            // A single bit, bit 3, gates the whole set of extra properties, and each key is passed
            // through FirstCharLower on the way out.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1U << 3) != 0)
            {
            foreach (string attribute in this.xtraProperty.Keys)
            {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(attribute), this.xtraProperty[attribute]);
            }
            }

            // Children are written after all attributes because XmlWriter accepts no attributes
            // once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute, because IsEmptyElement reports false
            // once the reader sits on an attribute.
            var b = r.IsEmptyElement;
            this.SetHandle(handle);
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
                            // A non-numeric or out-of-range value throws here, and the catch below
                            // keeps the raw text instead.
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
                        case "vpIntelTurboBoostTech":
                            this.vpIntelTurboBoostTech = r.Value;
                            break;

                        // Unknown attributes are kept so that WriteXml can emit them again; keys
                        // are stored in their FirstCharUpper form.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
				{
					// For example, propAcl="abc" fails ToUInt64 and is stored as raw text under
					// the FirstCharUpper form of "propAcl", so loading continues instead of
					// aborting.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's nodes.
			if (b == true)
				return;
			// Reads until this element's end tag. ClassFactory builds each child element from its
			// tag name, the child is added to the collection before it loads, and it then loads
			// itself with the same handle.
			while (r.Read())
			{

				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}

				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase mo = ClassFactory.CreateObject(r.Name);
					child.Add(mo);
					mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Matches the rn passed to Meta, so every instance of this class has the same relative
        /// name.
        /// </summary>
        public static string MakeRn()
        {
            return "Intel-Turbo-Boost-Tech";
        }

        public BiosVfIntelTurboBoostTech()
        {
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RO, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RO, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RO, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to five comma-separated tokens drawn from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RO, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to four comma-separated tokens drawn from removed, created, modified and
        /// deleted. Among these metas, only Status and VpIntelTurboBoostTech are marked RW.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RW, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RO, null, null, null, new string[] { "no", "yes" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VpIntelTurboBoostTechMeta = new UcsPropertyMeta("VpIntelTurboBoostTech", "vpIntelTurboBoostTech", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] { "disabled", "enabled", "platform-default", "platform-recommended" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists all seven property metas and the same six privileges as AccessPrivilege. The first
        /// three strings are the class name, the XML tag and the rn, which WriteXml and MakeRn also
        /// use.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfIntelTurboBoostTech", "biosVfIntelTurboBoostTech", "Intel-Turbo-Boost-Tech", _VersionMeta.Version111j, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpIntelTurboBoostTechMeta });

        private string childAction;

        private ulong propAcl;

        private string sacl;

        private string supportedByDefault;

        private string vpIntelTurboBoostTech;

        /// <summary>
        /// Unlike the metadata fields above, this array is not readonly, and it repeats the
        /// privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
    }
}

/*
 * Holds one BIOS option record whose vpIntelHyperThreadingTech value is read from and written to a
 * biosVfIntelHyperThreadingTech XML element, together with its dn, rn, status, access fields and
 * nested child objects. The static constructor builds the property and object metadata once for
 * the type. LoadFromXml fills the fields from attributes and recursively builds children through
 * ClassFactory, and WriteXml emits them back. The writable setters and MarkDirty set bits in the
 * inherited dirtyMask0, and WriteXml in Dirty mode reads those bits so that it emits only the
 * attributes that were assigned.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class BiosVfIntelHyperThreadingTech : FenvezoManagedObject
    {
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public const string VP_INTEL_HYPER_THREADING_TECH_DISABLED = "disabled";
        public const string VP_INTEL_HYPER_THREADING_TECH_ENABLED = "enabled";
        public const string VP_INTEL_HYPER_THREADING_TECH_PLATFORM_DEFAULT = "platform-default";
        public const string VP_INTEL_HYPER_THREADING_TECH_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// Its value matches the literal 0x10 that WriteXml tests and the ChildAction setter sets,
        /// so the name and the literal stay in step only by hand.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_VPINTELHYPERTHREADINGTECH = 0x20;
        /// <summary>
        /// Covers all six dirty bits: 1 dn, 2 rn, 4 status, 8 extra properties, 0x10 childAction
        /// and 0x20 the setting; MarkDirty assigns exactly this value.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpIntelHyperThreadingTechMeta;
        public static readonly UcsMoMeta Meta;
        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpIntelHyperThreadingTech;
        public static string[] AccessPrivilege;

        static BiosVfIntelHyperThreadingTech()
        {
            // This single array instance is passed to every property meta built below.
            string[] validValuePattern = new string[] { "0-4294967295" };
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], validValuePattern);
            // PropAcl, Sacl and SupportedByDefault are tagged with a different _VersionMeta
            // constant from Dn, Rn, Status and the setting.
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], validValuePattern);
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], validValuePattern);
            // The pattern allows up to five comma-joined tokens from the set: "del,mod" matches as
            // one "del," repetition plus a final "mod", and the empty string also matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], validValuePattern);
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], validValuePattern);
            string[] textArray1 = new string[] { "no", "yes" };
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, textArray1, validValuePattern);
            // These four values are the same strings as the VP_INTEL_HYPER_THREADING_TECH_*
            // constants above.
            string[] textArray2 = new string[] { "disabled", "enabled", "platform-default", "platform-recommended" };
            VpIntelHyperThreadingTechMeta = new UcsPropertyMeta("VpIntelHyperThreadingTech", "vpIntelHyperThreadingTech", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, textArray2, validValuePattern);
            string[] textArray3 = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
            // The rn given here equals MakeRn's result; the seven property metas leave out
            // childAction, which has no meta of its own.
            Meta = new UcsMoMeta("BiosVfIntelHyperThreadingTech", "biosVfIntelHyperThreadingTech", "Intel-HyperThreading-Tech", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[0], textArray3, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpIntelHyperThreadingTechMeta });
            // Same six names as textArray3, but held in a separate public array.
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfIntelHyperThreadingTech", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its element or its
            // children.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // propAcl, sacl and supportedByDefault have no dirty bit, so only option All writes
            // them and a Dirty write never carries them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20) != 0))
            {
                w.WriteAttributeString("vpIntelHyperThreadingTech", this.vpIntelHyperThreadingTech);
            }
            // Extra attributes are gated by bit 8, which no member of this class sets other than
            // MarkDirty; keys are passed through FirstCharLower on the way out.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written with the same option before the end tag, so they nest inside
            // this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement
            // reports false and a self-closing element would otherwise send the child loop into
            // the parent's content.
            bool flag = r.IsEmptyElement;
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
                            // ToUInt64 throws on text such as "-1" or "abc"; the catch below keeps
                            // the raw text instead of losing it.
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

                        case "vpIntelHyperThreadingTech":
                            this.vpIntelHyperThreadingTech = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept in xtraProperty, keyed by the name
                            // passed through FirstCharUpper, so that WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    continue;
                }
                catch (Exception)
                {
                    // For example, propAcl="abc" leaves propAcl unchanged and stores "abc" under
                    // the FirstCharUpper form of "propAcl".
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!flag)
            {
                // Text and whitespace nodes are skipped. Each child element is built by tag name,
                // attached, and then loaded with the same handle, and its own LoadFromXml consumes
                // its subtree.
                while (r.Read())
                {
                    if (r.NodeType != XmlNodeType.EndElement)
                    {
                        if (r.NodeType == XmlNodeType.Element)
                        {
                            UcsBase item = ClassFactory.CreateObject(r.Name);
                            this.child.Add(item);
                            item.LoadFromXml(r, handle);
                        }
                        continue;
                    }
                    // The first EndElement met here is this element's own end tag, because nested
                    // non-empty children read past their own end tags.
                    break;
                }
            }
        }

        public static string MakeRn()
        {
            return "Intel-HyperThreading-Tech";
        }

        public override void MarkDirty()
        {
            // Flags every field, so a following Dirty write sends all the dirty-tracked
            // attributes.
            this.dirtyMask0 = 0x3f;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                // Setting the value marks it for Dirty writes even when the new value equals the
                // old one.
                this.dirtyMask0 |= 0x10;
            }
        }

        /// <summary>
        /// PropAcl, Sacl and SupportedByDefault have no setter; only LoadFromXml fills them.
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

        public string VpIntelHyperThreadingTech
        {
            get
            {
                return this.vpIntelHyperThreadingTech;
            }
            set
            {
                this.vpIntelHyperThreadingTech = value;
                // Bit 0x20 makes a Dirty write include vpIntelHyperThreadingTech.
                this.dirtyMask0 |= 0x20;
            }
        }
    }
}

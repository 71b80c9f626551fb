/*
 * Models the CPU performance BIOS setting as a managed object that reads its attributes and child
 * objects from XML and writes them back. The static constructor fills the metadata once.
 * LoadFromXml assigns fields without marking anything dirty. Setters and MarkDirty set bits in the
 * inherited dirtyMask0, which WriteXml checks under the Dirty option to emit only changed
 * attributes. Unrecognised attributes are kept in xtraProperty and written back as a group.
 * Children are created by tag name through ClassFactory, and their output is nested inside this
 * element.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class BiosVfCPUPerformance : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of the read-only supportedByDefault attribute, the same two strings as in
        /// SupportedByDefaultMeta's value list.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Allowed values of vpCPUPerformance; these six strings form the value list of
        /// VpCPUPerformanceMeta.
        /// </summary>
        public const string VP_CPUPERFORMANCE_CUSTOM = "custom";
        public const string VP_CPUPERFORMANCE_ENTERPRISE = "enterprise";
        public const string VP_CPUPERFORMANCE_HIGH_THROUGHPUT = "high-throughput";
        public const string VP_CPUPERFORMANCE_HPC = "hpc";
        public const string VP_CPUPERFORMANCE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_CPUPERFORMANCE_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// All six dirty bits tested here combined: dn 1, rn 2, status 4, extra attributes 8,
        /// childAction 0x10 and vpCPUPerformance 0x20, which sum to 0x3f.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_VPCPUPERFORMANCE = 0x20;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpCPUPerformanceMeta;
        /// <summary>
        /// Filled from the childAction attribute and, in Dirty mode, written only after
        /// ChildAction's setter marks bit 0x10.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A separate array from the privilege list passed to Meta, which holds the same six names.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpCPUPerformance;

        /// <summary>
        /// Children added here are emitted by childWriteXml; the cast throws InvalidCastException
        /// when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Meta is built last because its array reads the property meta fields at that moment; any
        /// that were not yet assigned would be stored as null.
        /// </summary>
        static BiosVfCPUPerformance()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // PropAclMeta, SaclMeta and SupportedByDefaultMeta carry Version302a while the other
            // properties and Meta carry Version141i; these same three read-only properties are the
            // ones WriteXml writes only with the None option.
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Matches zero to five comma-separated tokens from none, del, mod, addchild and
            // cascade, e.g. "none,cascade", and also the empty string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Matches zero to four comma-separated tokens from removed, created, modified and
            // deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            string[] textArray1 = new string[] { "no", "yes" };
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, textArray1, new string[] { "0-4294967295" });
            string[] textArray2 = new string[] { "custom", "enterprise", "high-throughput", "hpc", "platform-default", "platform-recommended" };
            // ReadWrite, unlike SupportedByDefaultMeta, and the only property besides StatusMeta
            // with that access.
            VpCPUPerformanceMeta = new UcsPropertyMeta("VpCPUPerformance", "vpCPUPerformance", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, textArray2, new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("BiosVfCPUPerformance", "biosVfCPUPerformance", "CPU-Performance", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[0], new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { 
                DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpCPUPerformanceMeta
             });
        }

        /// <summary>
        /// The setter sets bit 0x10 before storing the value; direct field writes in LoadFromXml do
        /// not.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                base.dirtyMask0 |= 0x10;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Always returns "CPU-Performance", the same rn string passed to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "CPU-Performance";
        }

        /// <summary>
        /// Replaces the mask instead of OR-ing into it, so afterwards every bit-guarded attribute
        /// and the extra attributes count as changed.
        /// </summary>
        public override void MarkDirty()
        {
            base.dirtyMask0 = 0x3f;
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Saved first because IsEmptyElement reads false once the reader has moved onto an
            // attribute; for a self-closing tag the child loop is skipped.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string name = r.Name;
                    if (name != null)
                    {
                        // Each matched name sets its field and moves on to the next attribute, and
                        // no dirty bit is touched.
                        if (!(name == "childAction"))
                        {
                            if (name == "dn")
                            {
                                this.dn = r.Value;
                                continue;
                            }
                            if (name == "propAcl")
                            {
                                // A value XmlConvert.ToUInt64 cannot parse throws here, and the
                                // catch stores the raw string in xtraProperty instead.
                                this.propAcl = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                            if (name == "rn")
                            {
                                this.rn = r.Value;
                                continue;
                            }
                            if (name == "sacl")
                            {
                                this.sacl = r.Value;
                                continue;
                            }
                            if (name == "status")
                            {
                                this.status = r.Value;
                                continue;
                            }
                            if (name == "supportedByDefault")
                            {
                                this.supportedByDefault = r.Value;
                                continue;
                            }
                            if (name == "vpCPUPerformance")
                            {
                                this.vpCPUPerformance = r.Value;
                                continue;
                            }
                        }
                        else
                        {
                            this.childAction = r.Value;
                            continue;
                        }
                    }
                    // An unmatched attribute is kept under the key from CoreUtils.FirstCharUpper
                    // so it can be written back later.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Continues until this element's end tag; for every nested element ClassFactory
                // creates an object from the tag name, which is added and then loads itself from
                // the same reader and handle.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Delegates with the element name "biosVfCPUPerformance".
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.None)
        {
            this.WriteXml(w, "biosVfCPUPerformance", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.None)
        {
            // Under Dirty, the whole element, children included, is skipped unless IsDirty is
            // true.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10L) != 0L))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1L) != 0L))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // Only the None option writes propAcl; Dirty and any other option leave it out, as
                // they do for sacl and supportedByDefault.
                if (option == Calranex.Ucs.Core.WriteXmlOption.None)
                {
                    w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
                }
                if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2L) != 0L))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.None)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4L) != 0L))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.None)
                {
                    w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
                }
                // Written in Dirty mode only after the VpCPUPerformance setter or MarkDirty has
                // set bit 0x20.
                if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x20L) != 0L))
                {
                    w.WriteAttributeString("vpCPUPerformance", this.vpCPUPerformance);
                }
                // Bit 8 gates every extra attribute at once; each key goes through FirstCharLower
                // on the way out.
                if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8L) != 0L))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written with the same option, before the end tag closes this
                // element.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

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

        public string VpCPUPerformance
        {
            get
            {
                return this.vpCPUPerformance;
            }
            // Any string is accepted, not only the VP_CPUPERFORMANCE constants; bit 0x20 is set
            // before the value is stored.
            set
            {
                base.dirtyMask0 |= 0x20;
                this.vpCPUPerformance = value;
            }
        }
    }
}

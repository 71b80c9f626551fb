/*
 * Represents the BIOS trusted-execution option as a managed object that round-trips through a
 * biosVfIntelTrustedExecutionTechnology XML element, carrying the
 * vpIntelTrustedExecutionTechnologySupport value plus dn, rn, status, access fields and nested
 * children. The static constructor sets up the type's metadata once. LoadFromXml parses the
 * attributes and recursively builds children by tag name, and WriteXml writes them out again.
 * Setters and MarkDirty record changes in dirtyMask0, which a Dirty-mode WriteXml uses to decide
 * which attributes to emit.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class BiosVfIntelTrustedExecutionTechnology : FenvezoManagedObject
    {
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public const string VP_INTEL_TRUSTED_EXECUTION_TECHNOLOGY_SUPPORT_DISABLED = "disabled";
        public const string VP_INTEL_TRUSTED_EXECUTION_TECHNOLOGY_SUPPORT_ENABLED = "enabled";
        public const string VP_INTEL_TRUSTED_EXECUTION_TECHNOLOGY_SUPPORT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_INTEL_TRUSTED_EXECUTION_TECHNOLOGY_SUPPORT_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// Equal to the literal 0x10 used in WriteXml and in the ChildAction setter; the named
        /// constant itself is not what those members read.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_VPINTELTRUSTEDEXECUTIONTECHNOLOGYSUPPORT = 0x20;
        /// <summary>
        /// Union of the six dirty bits: 1 dn, 2 rn, 4 status, 8 extra properties, 0x10 childAction
        /// and 0x20 the support value; MarkDirty writes this value.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpIntelTrustedExecutionTechnologySupportMeta;
        public static readonly UcsMoMeta Meta;
        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpIntelTrustedExecutionTechnologySupport;
        public static string[] AccessPrivilege;

        static BiosVfIntelTrustedExecutionTechnology()
        {
            // Every property meta below receives this same array instance.
            string[] validValuePattern = new string[] { "0-4294967295" };
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], validValuePattern);
            // As in the related BIOS option types, PropAcl, Sacl and SupportedByDefault carry a
            // different _VersionMeta constant from the remaining properties.
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], validValuePattern);
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], validValuePattern);
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], validValuePattern);
            // Accepts up to four comma-joined status tokens, e.g. "created,modified"; an empty
            // string matches as well.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], validValuePattern);
            string[] textArray1 = new string[] { "no", "yes" };
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, textArray1, validValuePattern);
            // Mirrors the four VP_INTEL_TRUSTED_EXECUTION_TECHNOLOGY_SUPPORT_* constants.
            string[] textArray2 = new string[] { "disabled", "enabled", "platform-default", "platform-recommended" };
            VpIntelTrustedExecutionTechnologySupportMeta = new UcsPropertyMeta("VpIntelTrustedExecutionTechnologySupport", "vpIntelTrustedExecutionTechnologySupport", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, textArray2, validValuePattern);
            string[] textArray3 = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
            // The rn argument matches MakeRn; childAction is absent from the seven-entry property
            // list.
            Meta = new UcsMoMeta("BiosVfIntelTrustedExecutionTechnology", "biosVfIntelTrustedExecutionTechnology", "Intel-Trusted-Execution-Technology", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadOnly, new string[0], textArray3, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpIntelTrustedExecutionTechnologySupportMeta });
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for any ManagedObject that is not a UcsBase.
            this.child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfIntelTrustedExecutionTechnology", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When nothing is dirty, a Dirty write produces no element at all, so the parent's
            // output simply omits this object.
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
            // The three read-only fields are written only for option All, since no dirty bit
            // tracks them.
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
                w.WriteAttributeString("vpIntelTrustedExecutionTechnologySupport", this.vpIntelTrustedExecutionTechnologySupport);
            }
            // Bit 8 is set in this class only by MarkDirty; stored keys go out through
            // FirstCharLower.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Child objects are serialized with the same option inside this element, before it is
            // closed.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be captured before MoveToNextAttribute, because an attribute node reports
            // IsEmptyElement as false and the child loop would then read into the parent's
            // content.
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
                            // Non-numeric or out-of-range text, such as "18446744073709551616",
                            // makes ToUInt64 throw, and the catch keeps the text instead.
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

                        case "vpIntelTrustedExecutionTechnologySupport":
                            this.vpIntelTrustedExecutionTechnologySupport = r.Value;
                            break;

                        default:
                            // Attributes this class does not know are stored under their
                            // FirstCharUpper name, so WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    continue;
                }
                catch (Exception)
                {
                    // A failed conversion stores the raw value, so propAcl keeps its previous
                    // value while the text survives in xtraProperty.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!flag)
            {
                // Loads child elements until this element's end tag; each child's LoadFromXml
                // consumes its own subtree, so the next EndElement seen here belongs to this
                // element.
                while (r.Read())
                {
                    if (r.NodeType != XmlNodeType.EndElement)
                    {
                        if (r.NodeType == XmlNodeType.Element)
                        {
                            // The tag name picks the concrete type, and the child shares the
                            // parent's handle.
                            UcsBase item = ClassFactory.CreateObject(r.Name);
                            this.child.Add(item);
                            item.LoadFromXml(r, handle);
                        }
                        continue;
                    }
                    break;
                }
            }
        }

        public static string MakeRn()
        {
            return "Intel-Trusted-Execution-Technology";
        }

        public override void MarkDirty()
        {
            // Marks every tracked field, including extra properties, for the next Dirty write.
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
                // Assignment always sets the dirty bit, even when the value is unchanged.
                this.dirtyMask0 |= 0x10;
            }
        }

        /// <summary>
        /// Read-only accessor; the value comes only from LoadFromXml.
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

        public string VpIntelTrustedExecutionTechnologySupport
        {
            get
            {
                return this.vpIntelTrustedExecutionTechnologySupport;
            }
            set
            {
                this.vpIntelTrustedExecutionTechnologySupport = value;
                // Bit 0x20 puts vpIntelTrustedExecutionTechnologySupport into the next Dirty
                // write.
                this.dirtyMask0 |= 0x20;
            }
        }
    }
}

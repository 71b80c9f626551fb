/*
 * Models the ASPM support BIOS setting as a managed object that round-trips through XML.
 * LoadFromXml fills fields straight from attributes and never touches dirtyMask0. The two settable
 * properties, ChildAction and VpASPMSupport, OR their bit into dirtyMask0, so a Dirty write emits
 * only attributes whose bit is set. Both directions recurse into child objects. Writing goes
 * through childWriteXml. Reading builds each child through ClassFactory from its element name. The
 * static meta fields record each attribute's XML name, access type and allowed values.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class BiosVfASPMSupport : FenvezoManagedObject
    {
        private string childAction;
        /// <summary>
        /// Parsed as UInt64 by LoadFromXml and written back only under WriteXmlOption.All. It has
        /// no setter, so only loading fills it.
        /// </summary>
        private UInt64 propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpASPMSupport;

        /// <summary>
        /// Filled by the static constructor with the same six privilege names that are passed to
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// 63 is 0x3F and sets all six bits: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties, 0x10
        /// childAction and 0x20 vpASPMSupport. A later Dirty write then passes every mask test, but
        /// it still leaves out propAcl, sacl and supportedByDefault, which have no bit.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = 63; }

        new protected internal string ChildAction
        {
            get { return childAction; }
            // Sets bit 0x10 on every assignment, even when the value is unchanged.
            set { dirtyMask0 |= 0x10u; childAction = value; }
        }

        public UInt64 PropAcl { get { return propAcl; } }

        public string Sacl { get { return sacl; } }

        public string SupportedByDefault { get { return supportedByDefault; } }

        public string VpASPMSupport
        {
            get { return vpASPMSupport; }
            // Example: on an object whose mask is 0, setting "auto" makes the mask 0x20. A Dirty
            // write then passes the mask test only for vpASPMSupport among this object's
            // attributes.
            set { dirtyMask0 |= 0x20u; vpASPMSupport = value; }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #region Constructors

        public BiosVfASPMSupport() {}

        #endregion

        #region Serialization

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the fixed element name "biosVfASPMSupport", the same XML name given in Meta.
            WriteXml(w, "biosVfASPMSupport", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that IsDirty reports as clean writes nothing, not even an
            // empty element. Its children are then skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            {
                // Every masked attribute follows one rule: any option other than Dirty writes it
                // unconditionally, and Dirty writes it only when its bit is set.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10u) != 0) w.WriteAttributeString("childAction", "", this.childAction);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) w.WriteAttributeString("dn", "", this.dn);
                // propAcl, sacl and supportedByDefault are written only for All, so every other
                // option, Dirty included, omits them.
                if (option == WriteXmlOption.All) w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) w.WriteAttributeString("rn", "", this.rn);
                if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", "", this.sacl);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) w.WriteAttributeString("status", "", this.status);
                if (option == WriteXmlOption.All) w.WriteAttributeString("supportedByDefault", "", this.supportedByDefault);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20u) != 0) w.WriteAttributeString("vpASPMSupport", "", this.vpASPMSupport);
                // The single bit 0x8 covers the whole extra-property set. Keys were stored with
                // their first letter upper-cased by LoadFromXml and are lowered here, so "FooBar"
                // is written back as "fooBar".
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
                {
                    foreach (string key in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), "", this.xtraProperty[key]);
                    }
                }
                // Children are written inside this element, before its end tag, with the same
                // option.
                childWriteXml(w,option);
            }
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element. For a self-closing
            // element the method returns right after the attributes.
            bool skipRead = r.IsEmptyElement;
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
                            // Text that XmlConvert cannot parse as UInt64, such as "-1", throws.
                            // The catch below then keeps the raw text as extra property "PropAcl"
                            // instead of failing the load, and propAcl keeps its previous value.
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
                        case "vpASPMSupport":
                            this.vpASPMSupport = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept so a later write emits them again. For
                            // example, "fooBar" is stored under "FooBar".
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    continue;
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (skipRead) return;

            // Reads until an EndElement. A child loaded by this same pattern consumes up to its
            // own end tag, so the EndElement that stops this loop is this element's.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class. The child joins the list before loading
                    // its own attributes and subtree.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed rn "ASPM-Support", the same rn given in Meta. The format string has no
        /// placeholders, so it comes back as written.
        /// </summary>
        public static string MakeRn() { return string.Format("ASPM-Support"); }

        #endregion

        /// <summary>
        /// The two values listed as allowed in SupportedByDefaultMeta.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Allowed values recorded in VpASPMSupportMeta. The VpASPMSupport setter itself accepts
        /// any string.
        /// </summary>
        public const string VP_ASPMSUPPORT_AUTO = "auto";
        public const string VP_ASPMSUPPORT_DISABLED = "disabled";
        public const string VP_ASPMSUPPORT_FORCEL0 = "forcel0";
        public const string VP_ASPMSUPPORT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_ASPMSUPPORT_PLATFORM_RECOMMENDED = "platform-recommended";

        /// <summary>
        /// The same bits that the ChildAction and VpASPMSupport setters use as literals. FLD_MASK0,
        /// 0x3F, equals the 63 assigned by MarkDirty.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION = 0x10u;
        private const UInt32 FLD_MASK0_VPASPMSUPPORT = 0x20u;

        private const UInt32 FLD_MASK0 = 0x3Fu;

        #region ManagedObject Meta
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(UInt64), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The sacl pattern accepts up to five comma-separated tokens from none, del, mod, addchild
        /// and cascade, e.g. "del,mod". The status pattern below allows up to four from removed,
        /// created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VpASPMSupportMeta = new UcsPropertyMeta("VpASPMSupport", "vpASPMSupport", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_ASPMSUPPORT_AUTO, VP_ASPMSUPPORT_DISABLED, VP_ASPMSUPPORT_FORCEL0, VP_ASPMSUPPORT_PLATFORM_DEFAULT, VP_ASPMSUPPORT_PLATFORM_RECOMMENDED }, new string[] { "0-4294967295" });

        /// <summary>
        /// Gathers the seven property metas with rn "ASPM-Support" and the same six privileges the
        /// static constructor puts in AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfASPMSupport", "biosVfASPMSupport", "ASPM-Support", _VersionMeta.Version251a, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpASPMSupportMeta });
        #endregion

        static BiosVfASPMSupport()
        {
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }
    }
}

/*
 * Two read-only managed objects mirror XML elements. Each keeps its attribute values in private
 * string fields, exposes them through getters, writes them back with WriteXml and fills them from
 * an XmlReader with LoadFromXml. Static property and class metadata are built once per type and
 * are not consulted by the read or write code here. In Dirty mode WriteXml emits only the
 * attributes whose bit is set in dirtyMask0, and in All mode it emits every attribute. LoadFromXml
 * reads the attributes first and then builds a child object through ClassFactory for each nested
 * element, passing the same handle down.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;

    [Serializable]
    public class BiosUnit : FenvezoManagedObject
    {
        /// <summary>
        /// The literal "never" is the one value InitTsMeta allows besides its timestamp pattern.
        /// </summary>
        public const string INIT_TS_NEVER = "never";
        /// <summary>
        /// Bit 0x10 tracks childAction, and WriteXml tests bits 1, 2, 4 and 8 for dn, rn, status
        /// and the extra properties, so FLD_MASK0 = 1+2+4+8+16 = 0x1f covers all five.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        private const uint FLD_MASK0 = 0x1fU;
        /// <summary>
        /// The second string in each property meta is the attribute name that WriteXml emits and
        /// LoadFromXml matches.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta InitSeqMeta = new UcsPropertyMeta("InitSeq", "initSeq", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The accepted shape is four digits, dash, two, dash, two, a T, then two-digit hours,
        /// minutes and seconds separated by colons, with an optional dot and three digits.
        /// </summary>
        public static readonly UcsPropertyMeta InitTsMeta = new UcsPropertyMeta("InitTs", "initTs", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {"never"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to five comma-separated words from none, del, mod, addchild and
        /// cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Unlike the other properties, status has Implicit access, and its pattern allows up to
        /// four comma-separated words such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The third argument "bios" is the same string MakeRn returns, and the property list holds
        /// all ten metas; childAction has none.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosUnit", "biosUnit", "bios", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {"BiosBOT", "BiosSettings", "FirmwareBootDefinition", "FirmwareRunning", "FirmwareUpdatable"}, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, InitSeqMeta, InitTsMeta, ModelMeta, RevisionMeta, RnMeta, SaclMeta, SerialMeta, StatusMeta, VendorMeta });

        /// <summary>
        /// Only LoadFromXml assigns these fields, because every public property except ChildAction
        /// is get-only.
        /// </summary>
        private string childAction;
        private string initSeq;
        private string initTs;
        private string model;
        private string revision;
        private string sacl;
        private string serial;
        private string vendor;

        public static string[] AccessPrivilege = new string[] { "read-only" };

        /// <summary>
        /// Assigning rather than OR-ing sets all five bits, so the next Dirty write emits
        /// childAction, dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The setter sets bit 0x10 so a later Dirty write includes childAction. LoadFromXml
        /// assigns the field directly, so loading leaves the mask untouched.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string InitSeq { get { return initSeq; } }
        public string InitTs { get { return initTs; } }
        public string Model { get { return model; } }
        public string Revision { get { return revision; } }
        public string Sacl { get { return sacl; } }
        public string Serial { get { return serial; } }
        public string Vendor { get { return vendor; } }

        /// <summary>
        /// Objects added here join the same child list that childWriteXml serializes and that
        /// LoadFromXml fills.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #region XML read/write
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosUnit", option);
        }

        /// <summary>
        /// Read-only attributes such as model or vendor are written only under All. For example,
        /// with option Dirty and dirtyMask0 = 0x12, only childAction and rn are written, followed
        /// by the children. Any option other than All or Dirty writes childAction, dn, rn, status
        /// and the extra properties.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes no element at all, so its children are skipped
            // as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("initSeq", initSeq); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("initTs", initTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("model", model); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("revision", revision); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", sacl); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("serial", serial); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("vendor", vendor); }
            // One bit controls every extra property together, so they are written all or none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // FirstCharLower undoes the FirstCharUpper applied on load, so an attribute
                    // read as "fooBar" and stored as "FooBar" is written back as "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element node. After
            // MoveToNextAttribute it refers to an attribute and returns false.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // An exception while handling an attribute sends the name and value to
                // xtraProperty under the capitalized name instead of stopping the load.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "initSeq": initSeq = r.Value; break;
                        case "initTs": initTs = r.Value; break;
                        case "model": model = r.Value; break;
                        case "revision": revision = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "serial": serial = r.Value; break;
                        case "status": status = r.Value; break;
                        case "vendor": vendor = r.Value; break;
                        default:
                            // Unrecognized attributes are kept with their first letter uppercased
                            // so they survive a round trip.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the following siblings.
            if (!empty)
            {
                // The loop stops at the first EndElement it meets, which is this element's own end
                // tag as long as each child's LoadFromXml consumes its whole subtree the same way.
                // Text and whitespace nodes are skipped.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement) break;

                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name selects the class to create, and the child is added to
                        // the list before it loads its own attributes and descendants.
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        child.Add(mo);
                        mo.LoadFromXml(r, handle);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// The fixed relative name matches the third argument of Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "bios";
        }

        #region Constructors
        /// <summary>
        /// Fields start as null until LoadFromXml runs. XmlWriter writes a null attribute value as
        /// an empty attribute.
        /// </summary>
        public BiosUnit() {}
        #endregion
    } // end class BiosUnit

    /// <summary>
    /// This class uses the same mask layout, dirty rules and XML flow as BiosUnit, with seven
    /// properties instead of ten.
    /// </summary>
    [Serializable]
    public class BiosVIdentityParams : FenvezoManagedObject
    {
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        private const uint FLD_MASK0 = 0x1fU;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta LsServerNameMeta = new UcsPropertyMeta("LsServerName", "lsServerName", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta LsServerTmplNameMeta = new UcsPropertyMeta("LsServerTmplName", "lsServerTmplName", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SysNameMeta = new UcsPropertyMeta("SysName", "sysName", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The child class list is empty, yet LoadFromXml still creates a child through
        /// ClassFactory for any nested element it meets.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVIdentityParams", "biosVIdentityParams", "bios-videntity-params", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DnMeta, LsServerNameMeta, LsServerTmplNameMeta, RnMeta, SaclMeta, StatusMeta, SysNameMeta });

        private string childAction;
        private string lsServerName;
        private string lsServerTmplName;
        private string sacl;
        private string sysName;

        /// <summary>
        /// The single empty privilege matches the one in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "" };

        /// <summary>
        /// All five bits are set, matching the five-bit layout that WriteXml tests.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// As in BiosUnit, only this setter marks a bit, and loading bypasses it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string LsServerName { get { return lsServerName; } }
        public string LsServerTmplName { get { return lsServerTmplName; } }
        public string Sacl { get { return sacl; } }
        public string SysName { get { return sysName; } }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #region XML read/write
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVIdentityParams", option);
        }

        /// <summary>
        /// After MarkDirty, a Dirty write emits childAction, dn, rn, status and the extras, but
        /// lsServerName, lsServerTmplName, sacl and sysName appear only under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lsServerName", lsServerName); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lsServerTmplName", lsServerTmplName); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", sacl); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sysName", sysName); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // The flag is captured before the attribute loop for the same reason as in BiosUnit.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lsServerName": lsServerName = r.Value; break;
                        case "lsServerTmplName": lsServerTmplName = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "status": status = r.Value; break;
                        case "sysName": sysName = r.Value; break;
                        default:
                            // Unknown attributes go to xtraProperty with the first letter
                            // uppercased, and WriteXml restores the lowercase form.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Children are read only when the element has content, which keeps a self-closing
            // element from consuming its siblings.
            if (!empty)
            {
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement) break;

                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        child.Add(mo);
                        // The shared handle is passed down so every descendant is loaded with the
                        // same handle.
                        mo.LoadFromXml(r, handle);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// The name matches Meta's third argument, "bios-videntity-params".
        /// </summary>
        public static string MakeRn()
        {
            return "bios-videntity-params";
        }

        #region Constructors
        /// <summary>
        /// The properties stay null until LoadFromXml fills them.
        /// </summary>
        public BiosVIdentityParams() {}
        #endregion
    } // end class BiosVIdentityParams


}

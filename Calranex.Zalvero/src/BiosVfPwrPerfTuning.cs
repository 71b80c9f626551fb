/*
 * Holds the BIOS power-performance tuning choice as a managed object read from and written to XML.
 * Attributes go into fields and unknown ones into xtraProperty, child elements are built through
 * ClassFactory, and a Dirty write is filtered by dirtyMask0. There is no childAction field, so a
 * childAction attribute ends up in xtraProperty and is written back from there.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    public class BiosVfPwrPerfTuning : ZalveroManagedObject {
        public const string VP_PWR_PERF_TUNING_BIOS = "bios";
        public const string VP_PWR_PERF_TUNING_OS = "os";
        public const string VP_PWR_PERF_TUNING_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Only the tuning value has a named mask constant; each setter call ORs in 0x10.
        /// </summary>
        private const uint FLD_MASK0_VPPWRPERFTUNING = (uint)1U << 4;

        /// <summary>
        /// 0x1f is bits 0 to 4 together: dn, rn, status, extra properties and vpPwrPerfTuning.
        /// </summary>
        new private const uint FLD_MASK0 = (uint)0x1f;

        new public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255, null, new string[] { }, new string[] { @"0-4294967295" });

        new public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255, null, new string[] { }, new string[] { @"0-4294967295" });

        new public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta VpPwrPerfTuningMeta = new UcsPropertyMeta("VpPwrPerfTuning", "vpPwrPerfTuning", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { VP_PWR_PERF_TUNING_BIOS, VP_PWR_PERF_TUNING_OS, VP_PWR_PERF_TUNING_PLATFORM_DEFAULT }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Pwr-Perf-Tuning is the same naming string MakeRn returns, and admin is the only
        /// privilege listed.
        /// </summary>
        new public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfPwrPerfTuning", "biosVfPwrPerfTuning", "Pwr-Perf-Tuning", _VersionMeta.Version204c, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpPwrPerfTuningMeta });
        public static readonly UcsMoMeta ModularMeta = BiosVfPwrPerfTuningModular.Meta;

        private string vpPwrPerfTuning;

        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Overwrites dirtyMask0 with every tracked bit. Afterwards, a Dirty write emits the same
        /// attributes as any non-Dirty option.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public string VpPwrPerfTuning {
            get {
              return vpPwrPerfTuning;
            }
            set {
                // Example: with dirtyMask0 at 0x04, setting this gives 0x14, so a Dirty write
                // emits status and vpPwrPerfTuning and skips dn, rn and the extras.
                dirtyMask0 |= FLD_MASK0_VPPWRPERFTUNING;
                vpPwrPerfTuning = value;
            }
        }
        public void AddChild(ManagedObject mo) {
          child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "biosVfPwrPerfTuning", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // IsDirty decides whether anything is written in Dirty mode. When it returns false, no
            // element is opened and childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // This class writes no childAction attribute under any option; the first attribute is
            // always dn when it is written.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 0)) {
              w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 1)) {
              w.WriteAttributeString("rn", rn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 2)) {
              w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 4)) {
              w.WriteAttributeString("vpPwrPerfTuning", vpPwrPerfTuning);
            }
            // Bit 3 gates all extra properties as one group, so either every one of them is
            // written or none is.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 3)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
          childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // IsEmptyElement describes the element only while the reader sits on it, so it is
            // saved before the attribute loop moves away.
            bool reader = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "dn":
                            dn = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "vpPwrPerfTuning":
                            vpPwrPerfTuning = r.Value;
                            break;
                        // A childAction attribute also lands here, since this switch has no case
                        // for it.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (reader) return;
            // Reads until the first EndElement at this level. A child element that reads through
            // its own end tag keeps that tag from ending this loop early.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.ZalveroModel);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #region NamingMethods
		#endregion

        /// <summary>
        /// Constant relative name; no part of it depends on instance data.
        /// </summary>
        public static string MakeRn() {
            return "Pwr-Perf-Tuning";
        }
    }
}

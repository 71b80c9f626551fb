/*
 * Holds the BIOS QPI link frequency choice as a managed object that is parsed from and serialised
 * to XML. LoadFromXml sets childAction, dn, rn, status and the frequency from attributes, keeps
 * the rest in xtraProperty and recursively loads child elements. WriteXml emits them again.
 * dirtyMask0, set by the frequency setter or MarkDirty, limits a Dirty write to flagged values.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    public  class BiosVfQPIConfig : ZalveroManagedObject {
        public const string VP_QPILINK_FREQUENCY_6_4_GT_S = "6.4-gt/s";
        public const string VP_QPILINK_FREQUENCY_7_2_GT_S = "7.2-gt/s";
        public const string VP_QPILINK_FREQUENCY_8_0_GT_S = "8.0-gt/s";
        public const string VP_QPILINK_FREQUENCY_9_6_GT_S = "9.6-gt/s";
        public const string VP_QPILINK_FREQUENCY_AUTO = "auto";
        public const string VP_QPILINK_FREQUENCY_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Value 16. The setter ORs it in, and WriteXml tests the same bit through the literal 1U
        /// &lt;&lt; 4.
        /// </summary>
        private const uint FLD_MASK0_VPQPILINKFREQUENCY = (uint)1U << 4;

        /// <summary>
        /// Hides the inherited constant; 0x1f is 1+2+4+8+16, one bit per group WriteXml checks.
        /// </summary>
        new private const uint FLD_MASK0 = (uint)0x1f;

        new public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255, null, new string[] { }, new string[] { @"0-4294967295" });

        new public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255, null, new string[] { }, new string[] { @"0-4294967295" });

        new public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta VpQPILinkFrequencyMeta = new UcsPropertyMeta("VpQPILinkFrequency", "vpQPILinkFrequency", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { VP_QPILINK_FREQUENCY_6_4_GT_S, VP_QPILINK_FREQUENCY_7_2_GT_S, VP_QPILINK_FREQUENCY_8_0_GT_S, VP_QPILINK_FREQUENCY_AUTO, VP_QPILINK_FREQUENCY_PLATFORM_DEFAULT }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Its naming string, QPI-Config, equals what MakeRn returns. The property list order is
        /// dn, rn, status, frequency.
        /// </summary>
        new public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfQPIConfig", "biosVfQPIConfig", "QPI-Config", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpQPILinkFrequencyMeta });
        public static readonly UcsMoMeta ModularMeta = BiosVfQPIConfigModular.Meta;

        private string childAction;
        private string vpQPILinkFrequency;

        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Assignment, not OR: it sets all five bits regardless of the previous mask.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only from outside; only LoadFromXml assigns childAction. Setting the frequency has
        /// no effect on whether childAction is written.
        /// </summary>
        new protected internal string ChildAction {
            get {
              return childAction;
            }
        }
        public string VpQPILinkFrequency {
            get {
              return vpQPILinkFrequency;
            }
            set {
                // Marks the bit before storing. The value is not checked against the allowed list
                // in VpQPILinkFrequencyMeta, so any string, including null, is accepted.
                dirtyMask0 |= FLD_MASK0_VPQPILINKFREQUENCY;
                vpQPILinkFrequency = value;
            }
        }
        public void AddChild(ManagedObject mo) {
          child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "biosVfQPIConfig", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // childAction is written only for All. It is left out for Dirty and any other option,
            // since no dirty bit covers it.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 0)) {
              w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 1)) {
              w.WriteAttributeString("rn", rn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 2)) {
              w.WriteAttributeString("status", status);
            }
            // Written before the extra properties even though its bit, 4, is higher than theirs,
            // 3.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 4)) {
              w.WriteAttributeString("vpQPILinkFrequency", vpQPILinkFrequency);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 3)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
          // Children get the same option and are written inside this element before it closes.
          childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Saved while the reader is still on the element node; after the loop it sits on an
            // attribute.
            bool reader = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "vpQPILinkFrequency":
                            vpQPILinkFrequency = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // A failure in any case above sends the attribute to xtraProperty, as the
                    // default case does.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading further would run past
            // this element.
            if (reader) return;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // ClassFactory picks the class from the element name. The object is added to
                    // child before it loads, so it stays listed even if its load throws.
                    UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.ZalveroModel);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #region NamingMethods
		#endregion

        /// <summary>
        /// Constant relative name with no instance-dependent part.
        /// </summary>
        public static string MakeRn() {
            return "QPI-Config";
        }
    }
}

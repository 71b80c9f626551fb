/*
 * Stores one string setting with dn, rn and status, and reads and writes it as an XML element with
 * nested children. Unlike the classes above it keeps no childAction field, so no childAction
 * attribute is written, and one found on input is kept in xtraProperty as ChildAction. Dirty
 * tracking in dirtyMask0 decides what a DirtyOnly write emits; values read from XML do not set any
 * bit.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Zalvero
{
    public class BiosVfExtendedAPIC : ZalveroManagedObject
    {
        /// <summary>
        /// The five strings here and the two lowercase ones below are the seven value constants;
        /// only Disabled, Enabled, X2APIC, XAPIC and platform-default appear in VpExtendedAPICMeta.
        /// </summary>
        public const string VP_EXTENDED_APIC_DISABLED = "Disabled";
        public const string VP_EXTENDED_APIC_ENABLED = "Enabled";
        public const string VP_EXTENDED_APIC_X2_APIC = "X2APIC";
        public const string VP_EXTENDED_APIC_XAPIC = "XAPIC";
        public const string VP_EXTENDED_APIC_PLATFORM_DEFAULT = "platform-default";

        public const string _VP_EXTENDED_APIC_DISABLED = "disabled";
        public const string _VP_EXTENDED_APIC_ENABLED = "enabled";

        /// <summary>
        /// Bit 4 (16) marks the setting as changed.
        /// </summary>
        private const uint FLD_MASK0_VPEXTENDEDAPIC = (uint)1 << 4;

        /// <summary>
        /// Bits 0 to 4, value 31, matching the five checks in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 << 0 |
                       (uint)1 << 1 |
                       (uint)1 << 2 |
                       (uint)1 << 3 |
                       (uint)1 << 4;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpExtendedAPICMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;

        string vpExtendedAPIC;

        /// <summary>
        /// Only admin, as in Meta's privilege list.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        public override void MarkDirty()
        {
            // Marks all five bits so a DirtyOnly write behaves like a full one for attributes.
            dirtyMask0 = (uint)(FLD_MASK0);
        }

        public string VpExtendedAPIC
        {
            get
            {
                return this.vpExtendedAPIC;
            }
            set
            {
                // The bit is set before the value is stored, and no other bit changes.
                this.dirtyMask0 |= FLD_MASK0_VPEXTENDEDAPIC;
                this.vpExtendedAPIC = value;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes under biosVfExtendedAPIC, the name Meta also records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            this.WriteXml(w, "biosVfExtendedAPIC", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Nothing is written for an unchanged object in DirtyOnly mode.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
                return;
            w.WriteStartElement(localName);
            // No childAction attribute is written, even in Normal mode.
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & (uint)1 << 0) != 0))
                w.WriteAttributeString("dn", this.dn);
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & (uint)1 << 1) != 0))
                w.WriteAttributeString("rn", this.rn);
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & (uint)1 << 2) != 0))
                w.WriteAttributeString("status", this.status);
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_VPEXTENDEDAPIC) != 0))
                w.WriteAttributeString("vpExtendedAPIC", this.vpExtendedAPIC);
            // In DirtyOnly mode the extra properties go out only when bit 3 is set, for example
            // after MarkDirty.
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & (uint)1 << 3) != 0))
            {
                foreach(string attribute in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attribute), this.xtraProperty[attribute]);
                }
            }
            // Child elements follow all attributes.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before attribute navigation, which would make IsEmptyElement read false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Only four names are recognised here; a childAction attribute falls to the
                    // default branch.
                    switch (r.Name)
                    {
                        case "dn": this.dn = r.Value; break;
                        case "rn": this.rn = r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "vpExtendedAPIC": this.vpExtendedAPIC = r.Value; break;
                        default:
                            // Stored with the first letter uppercased and lowered again on output.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Error path: the attribute goes into xtraProperty as in the default branch.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
                return;
            // Stops at this element's end tag and skips anything that is not an element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Each child element becomes an object chosen by its name and the handle's model
                // type, or ModelType.None with no handle.
                var child = ClassFactory.CreateObject(r.Name, (handle != null ? (ModelType)((ZalveroHandle)handle).ModelType : ModelType.None));
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }

        public static String MakeRn()
        {
            // Must agree with the relative name passed to Meta.
            return "Extended-APIC";
        }
        static BiosVfExtendedAPIC()
        {
            // These metas use Version201a where the two classes above use Version151f.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.NaConfig, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.NaConfig, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.NaConfig, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

            VpExtendedAPICMeta = new UcsPropertyMeta("VpExtendedAPIC", "vpExtendedAPIC", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.NaConfig, null, null, null, new string[] { "Disabled", "Enabled", "X2APIC", "XAPIC", "platform-default", }, new string[] { "0-4294967295" });

            // Built after the four property metas, which its array needs to be already assigned.
            Meta = new UcsMoMeta("BiosVfExtendedAPIC", "biosVfExtendedAPIC", "Extended-APIC", _VersionMeta.Version201a, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpExtendedAPICMeta, }) { };
            ModularMeta = BiosVfExtendedAPICModular.Meta;
        }
    }
}

/*
 * Holds one string-valued setting together with dn, rn, status and childAction, and moves them to
 * and from XML. LoadFromXml fills the fields from attributes, keeps unknown attributes in
 * xtraProperty and builds child objects through ClassFactory. WriteXml writes them back; in
 * DirtyOnly mode each attribute is filtered by its bit in dirtyMask0. The property setter and
 * MarkDirty set those bits, while LoadFromXml assigns fields directly and leaves the mask as it
 * was.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Zalvero
{
    public class BiosVfEnhancedIntelSpeedStepTech : ZalveroManagedObject
    {
        /// <summary>
        /// These spellings and the lowercase ones below are all accepted values in
        /// VpEnhancedIntelSpeedStepTechMeta.
        /// </summary>
        public const string VP_ENHANCED_INTEL_SPEED_STEP_TECH_DISABLED = "Disabled";
        public const string VP_ENHANCED_INTEL_SPEED_STEP_TECH_ENABLED = "Enabled";
        public const string VP_ENHANCED_INTEL_SPEED_STEP_TECH_PLATFORM_DEFAULT = "platform-default";

        public const string _VP_ENHANCED_INTEL_SPEED_STEP_TECH_DISABLED = "disabled";
        public const string _VP_ENHANCED_INTEL_SPEED_STEP_TECH_ENABLED = "enabled";

        /// <summary>
        /// Bit 4 (value 16) of dirtyMask0 tracks the setting; WriteXml tests bits 0 to 3 for dn,
        /// rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_VPENHANCEDINTELSPEEDSTEPTECH = (uint)1 << 4;

        /// <summary>
        /// All five tracked bits, value 31.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 << 0 |
                       (uint)1 << 1 |
                       (uint)1 << 2 |
                       (uint)1 << 3 |
                       (uint)1 << 4;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpEnhancedIntelSpeedStepTechMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;

        /// <summary>
        /// Hides the base field of the same name; LoadFromXml fills this copy and ChildAction
        /// returns it.
        /// </summary>
        new string childAction;
        string vpEnhancedIntelSpeedStepTech;

        public static string[] AccessPrivilege = { "admin", "user", "read-only" };

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so the mask becomes exactly 31 and a DirtyOnly write emits
            // every attribute.
            dirtyMask0 = (uint)(FLD_MASK0);
        }

        protected internal new string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string VpEnhancedIntelSpeedStepTech
        {
            get
            {
                return this.vpEnhancedIntelSpeedStepTech;
            }
            set
            {
                // Only bit 4 is set, so on a freshly loaded object with a mask of 16 a DirtyOnly
                // write passes this attribute's test and fails the dn, rn, status and
                // extra-property tests.
                this.dirtyMask0 |= FLD_MASK0_VPENHANCEDINTELSPEEDSTEPTECH;
                this.vpEnhancedIntelSpeedStepTech = value;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Children added here are written by childWriteXml after this object's attributes.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            this.WriteXml(w, "biosVfEnhancedIntelSpeedStepTech", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In DirtyOnly mode a clean object writes nothing, not even an empty element.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
                return;
            w.WriteStartElement(localName);
            // childAction is written only in Normal mode.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("childAction", this.childAction);
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & (uint)1 << 0) != 0))
                w.WriteAttributeString("dn", this.dn);
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & (uint)1 << 1) != 0))
                w.WriteAttributeString("rn", this.rn);
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & (uint)1 << 2) != 0))
                w.WriteAttributeString("status", this.status);
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_VPENHANCEDINTELSPEEDSTEPTECH) != 0))
                w.WriteAttributeString("vpEnhancedIntelSpeedStepTech", this.vpEnhancedIntelSpeedStepTech);
            // Extra properties share bit 3; their keys were stored with the first letter
            // uppercased, so FirstCharLower turns FooBar back into fooBar.
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & (uint)1 << 3) != 0))
            {
                foreach(string attribute in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attribute), this.xtraProperty[attribute]);
                }
            }
            // Children come last because XmlWriter accepts no attributes once element content has
            // started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before moving to the attributes, because on an attribute node
            // IsEmptyElement is false and a self-closing element would then reach the child loop.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names bypass the property setter, so loading leaves dirtyMask0
                    // untouched.
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "rn": this.rn = r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "vpEnhancedIntelSpeedStepTech": this.vpEnhancedIntelSpeedStepTech = r.Value; break;
                        // An unknown attribute such as fooBar is stored as FooBar so WriteXml can
                        // emit it again.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // On an exception the attribute is stored the same way as in the default case.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
                return;
            // Reads until this element's end tag; text, whitespace and other non-element nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Child type comes from the element name and, when a handle is present, from its
                // model type; the handle is assumed to be an ZalveroHandle.
                var child = ClassFactory.CreateObject(r.Name, (handle != null ? (ModelType)((ZalveroHandle)handle).ModelType : ModelType.None));
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }

        public static String MakeRn()
        {
            return "Enhanced-Intel-SpeedStep-Tech";
        }
        /// <summary>
        /// The property metas must be assigned before Meta, whose array reads them and would
        /// otherwise hold nulls.
        /// </summary>
        static BiosVfEnhancedIntelSpeedStepTech()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.NaConfig, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.NaConfig, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.NaConfig, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

            VpEnhancedIntelSpeedStepTechMeta = new UcsPropertyMeta("VpEnhancedIntelSpeedStepTech", "vpEnhancedIntelSpeedStepTech", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.NaConfig, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default", }, new string[] { "0-4294967295" });

            Meta = new UcsMoMeta("BiosVfEnhancedIntelSpeedStepTech", "biosVfEnhancedIntelSpeedStepTech", "Enhanced-Intel-SpeedStep-Tech", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpEnhancedIntelSpeedStepTechMeta, }) { };
            // Reading the Modular type's Meta makes sure that type is initialised before the value
            // is copied.
            ModularMeta = BiosVfEnhancedIntelSpeedStepTechModular.Meta;
        }
    }
}

/*
 * Maps the SIOC2 option-ROM BIOS setting to and from XML attributes, and records changed fields in
 * dirtyMask0 so that a Dirty write can send just those. Assigning ChildAction or VpSIOC2OptionROM
 * sets their bits, and MarkDirty sets every bit. LoadFromXml reads attributes into fields, keeps
 * the rest in xtraProperty and recursively loads child elements created by ClassFactory. WriteXml
 * writes the fields, the extra attributes and then the children. The static metadata gives each
 * property's XML name, allowed values or pattern, and the privileges tied to the class.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Dynamic;
    using System.Text;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class BiosVfSIOC2OptionROM : FenvezoManagedObject {
        /// <summary>
        /// The two values SupportedByDefaultMeta lists for supportedByDefault.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";

        /// <summary>
        /// The six values VpSIOC2OptionROMMeta lists for the option-ROM setting; the setter stores
        /// any string as given.
        /// </summary>
        public const string VP_SIOC2_OPTION_ROM_DISABLED = "disabled";
        public const string VP_SIOC2_OPTION_ROM_ENABLED = "enabled";
        public const string VP_SIOC2_OPTION_ROM_LEGACY_ONLY = "legacy-only";
        public const string VP_SIOC2_OPTION_ROM_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SIOC2_OPTION_ROM_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_SIOC2_OPTION_ROM_UEFI_ONLY = "uefi-only";

        /// <summary>
        /// This field indicates child action(delete).
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            
            set {
                // Bit 16 makes a Dirty-mode WriteXml include childAction.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// (read only)
        /// This field defines the list of access types(modify,delete,read) defined on the property.
        /// </summary>
        public ulong PropAcl {
            get {
                return this.propAcl;
            }
        }
        
        /// <summary>
        /// (read only)
        /// This field defines the list of operations that are performed on subordinate objects of this managed object.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// Without a setter, this value is filled only by LoadFromXml and written only under
        /// AllConfig.
        /// </summary>
        public string SupportedByDefault {
            get {
                return this.supportedByDefault;
            }
        }
        
        public string VpSIOC2OptionROM {
            get {
                return this.vpSIOC2OptionROM;
            }
            
            set {
                // Bit 32 makes a Dirty-mode WriteXml include vpSIOC2OptionROM, even when the new
                // value equals the old one.
                dirtyMask0 |= FLD_MASK0_VPSIOC2OPTIONROM;
                this.vpSIOC2OptionROM = value;
            }
        }
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The pattern allows up to five comma-separated words from none, del, mod, addchild and
        /// cascade, e.g. "mod,addchild".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The pattern allows up to four comma-separated words from removed, created, modified and
        /// deleted, e.g. "deleted".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "no", "yes" }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta VpSIOC2OptionROMMeta = new UcsPropertyMeta("VpSIOC2OptionROM", "vpSIOC2OptionROM", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { "disabled", "enabled", "legacy-only", "platform-default", "platform-recommended", "uefi-only" }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Ties the class to element name biosVfSIOC2OptionROM and the fixed rn SIOC2-OptionROM
        /// that MakeRn returns. It lists the same privileges as AccessPrivilege and registers all
        /// seven property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfSIOC2OptionROM", "biosVfSIOC2OptionROM", "SIOC2-OptionROM", _VersionMeta.Version312b, UcsMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpSIOC2OptionROMMeta });
        
        private string childAction;

        private ulong propAcl;

        private string sacl;

        private string supportedByDefault;

        private string vpSIOC2OptionROM;

        /// <summary>
        /// WriteXml uses bits 1, 2, 4 and 8 for dn, rn, status and the extra properties; this class
        /// adds 16 and 32.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;

        private const uint FLD_MASK0_VPSIOC2OPTIONROM = 32u;

        /// <summary>
        /// 63 is 1+2+4+8+16+32, covering every bit WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 63u;

        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        
        /// <summary>
        /// A Dirty write then emits every mask-guarded attribute and the extra properties. propAcl,
        /// sacl and supportedByDefault still appear only under AllConfig.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = global::Calranex.Ucs.Core.WriteXmlOption.AllConfig) {
            this.WriteXml(w, "biosVfSIOC2OptionROM", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = global::Calranex.Ucs.Core.WriteXmlOption.AllConfig) {
            // Nothing is written, not even an empty element, for Dirty output when IsDirty() is
            // false.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes guarded this way are written under every option except Dirty, which also
            // requires the field's bit in dirtyMask0.
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) 
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & 1u) != 0))) 
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Only AllConfig writes propAcl, sacl and supportedByDefault; Dirty and any other
            // option skip them.
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & 2u) != 0))) 
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & 4u) != 0))) 
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & FLD_MASK0_VPSIOC2OPTIONROM) != 0))) 
            {
                w.WriteAttributeString("vpSIOC2OptionROM", this.vpSIOC2OptionROM);
            }
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & 8u) != 0))) 
            {
                foreach (string key in this.xtraProperty.Keys) 
                {
                    // Keys were stored with a capitalised first letter by LoadFromXml, so lowering
                    // it writes an attribute read as newAttr back under that name.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            
            // Children are written inside this element, before it closes, with the caller's
            // option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured first, because after MoveToNextAttribute the reader is on an attribute and
            // IsEmptyElement no longer reports the element.
            bool empty = r.IsEmptyElement;
            // This handle is also handed to each child loaded below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "propAcl":
                            // Text such as "-1" or a value above ulong's range makes
                            // XmlConvert.ToUInt64 throw, and the catch below handles the
                            // attribute.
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
                        case "vpSIOC2OptionROM":
                            this.vpSIOC2OptionROM = r.Value;
                            break;
                        // Unknown attributes are kept under a capitalised key instead of being
                        // dropped, so WriteXml can send them back.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
               } catch (Exception) {
                    // After a failed propAcl conversion, the raw text is stored under PropAcl, and
                    // the propAcl field keeps its previous value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
               }
            }
            // A self-closing element has no content or end tag; reading further would consume the
            // parent's following nodes.
            if (empty) {
                return ;
            }
            // Non-element nodes are skipped, and the first EndElement seen ends this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }
                else  if (r.NodeType == XmlNodeType.Element) {
                     // The element name selects the class to create. A child whose LoadFromXml
                     // works like this one stops on its own end element, so the next EndElement
                     // here closes this element.
                     UcsBase child = ClassFactory.CreateObject(r.Name);
                     this.child.Add(child);
                     child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// This method returns the static rn.
        /// </summary>
        /// <returns>
        /// rn name
        /// </returns>
        public static string MakeRn() {
            // Returns the same fixed rn that Meta records, with no naming value appended.
            StringBuilder rn = new StringBuilder("SIOC2-OptionROM");
            return rn.ToString();
        }
    }
}

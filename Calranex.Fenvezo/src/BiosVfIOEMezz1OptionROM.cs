/*
 * Maps one BIOS option-ROM setting object to and from XML, keeping a bitmask of which fields were
 * changed. Setters and MarkDirty set bits in dirtyMask0, and WriteXml reads those bits in
 * DirtyOnly mode so that only changed attributes are emitted. LoadFromXml fills fields directly,
 * without touching the mask, and recursively builds child objects through ClassFactory. The static
 * meta objects describe each attribute's XML name, access type, allowed values and patterns.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class BiosVfIOEMezz1OptionROM : FenvezoManagedObject

    {
        /// <summary>
        /// Hides the base member through new and repeats the privilege list that Meta passes to
        /// UcsMoMeta, so the two lists must be kept in step.
        /// </summary>
        public new static string[] AccessPrivilege = {
            "admin",
        "ls-compute",
        "ls-config",
        "ls-server",
        "ls-server-policy",
        "pn-policy"
        };

        /// <summary>
        /// These six values match the allowed-value list in VpIOEMezz1OptionROMMeta, but the
        /// VpIOEMezz1OptionROM setter does not check assigned values against them.
        /// </summary>
        public const string VP_IOEMEZZ1_OPTION_ROM_DISABLED = "disabled";

        public const string VP_IOEMEZZ1_OPTION_ROM_ENABLED = "enabled";

        public const string VP_IOEMEZZ1_OPTION_ROM_LEGACY_ONLY = "legacy-only";

        public const string VP_IOEMEZZ1_OPTION_ROM_PLATFORM_DEFAULT = "platform-default";

        public const string VP_IOEMEZZ1_OPTION_ROM_PLATFORM_RECOMMENDED = "platform-recommended";

        public const string VP_IOEMEZZ1_OPTION_ROM_UEFI_ONLY = "uefi-only";

        public const string SUPPORTED_BY_DEFAULT_NO = "no";

        public const string SUPPORTED_BY_DEFAULT_YES = "yes";

        #region Managed Object Properties
        /// <summary>
        /// 63 is binary 111111, covering bits 0 to 5: 1 dn, 2 rn, 4 status, 8 extra properties, 16
        /// childAction and 32 vpIOEMezz1OptionROM, which are the bits WriteXml tests in DirtyOnly
        /// mode.
        /// </summary>
        const uint FLD_MASK0 = 63;
        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so after this call every dirty-tracked
        /// attribute is emitted by a DirtyOnly write.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region __Child__ [Get, Protected Set] 
        const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        /// <summary>
        /// The setter raises bit 16, so a DirtyOnly write includes childAction from then on.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        #endregion

        #region PropAcl [Get]
        /// <summary>
        /// Has no setter and no dirty bit, so WriteXml emits this value only with the Normal
        /// option.
        /// </summary>
        public ulong PropAcl
        {
            get { return this.propAcl; }
        }
        #endregion

        #region Sacl [Get]
        public string Sacl
        {
            get { return this.sacl; }
        }
        #endregion

        #region SupportedByDefault [Get]
        public string SupportedByDefault
        {
            get { return this.supportedByDefault; }
        }
        #endregion

        #region VpIOEMezz1OptionROM [Get, Set]
        /// <summary>
        /// Bit 5 equals 32. For example, with dirtyMask0 at 32, a DirtyOnly write emits the element
        /// with only this attribute.
        /// </summary>
        const uint FLD_MASK0_VPIOEMEZZ1OPTIONROM = (uint)1 << 5;
        public string VpIOEMezz1OptionROM
        {
            get { return this.vpIOEMezz1OptionROM; }
            set
            {
                dirtyMask0 |= FLD_MASK0_VPIOEMEZZ1OPTIONROM;
                this.vpIOEMezz1OptionROM = value;
            }
        }
        #endregion
        #endregion

        #region Child Management
        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region Public Methods
        #region WriteXml Methods
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Normal)
        {
            this.WriteXml(w, "biosVfIOEMezz1OptionROM", option);
        }

        /// <summary>
        /// With DirtyOnly, an object whose IsDirty is false writes no element at all. propAcl, sacl
        /// and supportedByDefault are written only for Normal, so any other option leaves them out.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Normal)
        {
            if (option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option == Calranex.Ucs.Core.WriteXmlOption.Normal)
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", this.rn);
            if (option == Calranex.Ucs.Core.WriteXmlOption.Normal)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", this.status);
            if (option == Calranex.Ucs.Core.WriteXmlOption.Normal)
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_VPIOEMEZZ1OPTIONROM) != 0)
                w.WriteAttributeString("vpIOEMezz1OptionROM", this.vpIOEMezz1OptionROM);
            // Bit 8 controls all extra properties as a group. Keys were stored with an uppercase
            // first letter, and FirstCharLower turns them back into XML attribute names.
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8u) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before it is closed, and receive the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region LoadFromXml Methods
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute, because once the reader is on an
            // attribute, IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Fields are assigned directly instead of through the setters, so a freshly loaded
            // object has no bits set by this method.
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
                            // An unparsable or out-of-range value throws here. The catch below
                            // then stores the raw text under the key "PropAcl" and leaves propAcl
                            // unchanged.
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

                        case "vpIOEMezz1OptionROM":
                            this.vpIOEMezz1OptionROM = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept under the attribute name with its first
                            // letter uppercased, so WriteXml can write them back.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content and no end tag to consume, so reading further would
            // move past it.
            if (empty)
                return;
            // Each child element is created from its name, added to the list, and then consumes
            // its own subtree. The first EndElement reached here therefore closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }

        }
        #endregion
        #endregion

        #region Static Function
        /// <summary>
        /// Returns the same relative name that Meta lists for this class.
        /// </summary>
        public static string MakeRn()
        {
            return "IOEMezz1-OptionROM";
        }
        #endregion
        #region Constructors
        public BiosVfIOEMezz1OptionROM() : base()
        {
        }
        #endregion
        #region Properties

        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpIOEMezz1OptionROM;

        #endregion
        #region Meta
        public new static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.InternalReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PropAclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.InternalReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.InternalReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows up to five values from the list, separated by commas, for example
        /// "del,mod". An empty string also matches.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.InternalReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows up to four comma-separated values, for example "created,modified".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.InternalReadOnly, null, null, null, new string[] {"no", "yes"}, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpIOEMezz1OptionROMMeta = new UcsPropertyMeta("VpIOEMezz1OptionROM", "vpIOEMezz1OptionROM", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled", "legacy-only", "platform-default", "platform-recommended", "uefi-only"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Combines the class and XML names, the relative name, the access type, the privileges and
        /// all seven property metas.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfIOEMezz1OptionROM", "biosVfIOEMezz1OptionROM", "IOEMezz1-OptionROM", _VersionMeta.Version312b, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpIOEMezz1OptionROMMeta });
        #endregion
    }
}

/*
 * Models one firmware install impact record as string attributes read from an XML element and
 * written back to one, along with any child objects nested inside it. LoadFromXml fills the fields
 * and the xtraProperty map from the element's attributes, then builds each nested element through
 * ClassFactory and loads it recursively. WriteXml emits the same data; in Dirty mode it writes
 * only the fields whose bit is set in dirtyMask0. The ChildAction and KeyDn setters and MarkDirty
 * are the only members here that set those bits. The static constructor builds the property and
 * object metadata once, and MakeRn produces a name matching the metadata's naming pattern.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    
    using System.Xml;

    public class FirmwareInstallImpact : FenvezoManagedObject
    {
        /// <summary>
        /// Property Meta
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta KeyDnMeta;
        public static readonly UcsPropertyMeta MaintPolicyDnMeta;
        public static readonly UcsPropertyMeta RebootPolicyMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SubjectMeta;
        public static readonly UcsPropertyMeta TypeMeta;

        /// <summary>
        /// Mo Meta
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Allowed values listed in SubjectMeta; LoadFromXml stores whatever subject string arrives
        /// without checking it against this list.
        /// </summary>
        public const string SUBJECT_ADAPTOR = "adaptor";
        public const string SUBJECT_BIOS = "bios";
        public const string SUBJECT_BOARD_CONTROLLER = "board-controller";
        public const string SUBJECT_GARVILIA = "garvilia";
        public const string SUBJECT_GRAPHICS_CARD = "graphics-card";
        public const string SUBJECT_IOCARD = "iocard";
        public const string SUBJECT_ONBOARD_DEVICE = "onboard-device";
        public const string SUBJECT_SAS_EXP_REG_FW = "sas-exp-reg-fw";
        public const string SUBJECT_SAS_EXPANDER = "sas-expander";
        public const string SUBJECT_SERVER = "server";
        public const string SUBJECT_SERVICE_PROFILE = "service-profile";
        public const string SUBJECT_STORAGE_CONTROLLER = "storage-controller";
        public const string SUBJECT_SWITCH = "switch";
        public const string SUBJECT_SYSTEM = "system";
        public const string SUBJECT_UNKNOWN = "unknown";
        /// <summary>
        /// Allowed values listed in TypeMeta; as with subject, a loaded type value is stored
        /// unchecked.
        /// </summary>
        public const string TYPE_ACTIVATE = "activate";
        public const string TYPE_NOIMPACT = "noimpact";
        public const string TYPE_RESET = "reset";
        public const string TYPE_UPDATE = "update";

        
        /// <summary>
        /// Constructor
        /// </summary>
        public FirmwareInstallImpact()
        {
        }

        /// <summary>
        /// Mark all fields dirty
        /// </summary>
		public override void MarkDirty()
		{
			// FLD_MASK0 is 1|2|4|8|16|32 = 63, so the next Dirty-mode WriteXml emits childAction,
			// dn, keyDn, rn, status and every extra property as if each had changed.
			dirtyMask0 = FLD_MASK0;
		}

        /// <summary>
        /// Child Action
        /// </summary>
        private string childAction;

        /// <summary>
        /// Descr 
        /// A user-supplied description.
        /// </summary>
        private string descr;

        /// <summary>
        /// Key Dn
        /// An internally supplied dn key.
        /// </summary>
        private string keyDn;

        /// <summary>
        /// Maint Policy Dn 
        /// The dn of a maintenance policy which controls when the effect of this mutation is applied.
        /// </summary>
        private string maintPolicyDn;

        /// <summary>
        /// Reboot Policy
        /// The type of reboot to apply.
        /// </summary>
        private string rebootPolicy;

        /// <summary>
        /// Sacl 
        /// </summary>
        private string sacl;

        /// <summary>
        /// Subject 
        /// The object which may be impacted by an install action.
        /// </summary>
        private string subject;

        /// <summary>
        /// Type 
        /// The install action which may impact an endpoint.
        /// </summary>
        private string type;

        /// <summary>
        /// Child Action
        /// </summary>
        internal protected string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.childAction = value;
                // Bit 16 makes Dirty-mode WriteXml include childAction; assigning the field
                // directly, as LoadFromXml does, leaves the mask unchanged.
                this.dirtyMask0 |= FirmwareInstallImpact.FLD_MASK0_CHILDACTION;
            }
        }
        
        /// <summary>
        /// Descr Property
        /// A user-supplied description.
        /// </summary>
        public string Descr
        {
            // There is no setter, so descr only changes through LoadFromXml and stays null until
            // an element carrying it is loaded.
            get
            {
                return this.descr;
            }
        }

        /// <summary>
        /// Key Dn Property
        /// An internally supplied dn key.
        /// </summary>
        public string KeyDn
        {
            get
            {
                return this.keyDn;
            }

            set
            {
                this.keyDn = value;
                // Bit 32 marks keyDn for Dirty-mode output, e.g. a fresh object given KeyDn = "x"
                // writes an element with only keyDn="x" plus its children.
                this.dirtyMask0 |= FirmwareInstallImpact.FLD_MASK0_KEYDN;
            }
        }

        /// <summary>
        /// Maint Policy Dn Property
        /// The dn of a maintenance policy which controls when the effect of this mutation is applied.
        /// </summary>
        public string MaintPolicyDn
        {
            get
            {
                return this.maintPolicyDn;
            }
        }

        /// <summary>
        /// Reboot Policy Property
        /// The type of reboot to apply.
        /// </summary>
        public string RebootPolicy
        {
            get
            {
                return this.rebootPolicy;
            }
        }

        /// <summary>
        /// Sacl Property
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Subject Property
        /// The object which may be impacted by an install action.
        /// </summary>
        public string Subject
        {
            get
            {
                return this.subject;
            }
        }

        /// <summary>
        /// Type Property
        /// The install action which may impact an endpoint.
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills; the cast throws if mo is not a
        /// UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Uses the class's own element name; the overload below lets a caller write the same
            // content under a different tag.
            WriteXml(w, "firmwareInstallImpact", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // An unchanged object writes nothing in Dirty mode, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);
            // Each gated attribute is written in every mode except Dirty, and in Dirty mode only
            // when its bit is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FirmwareInstallImpact.FLD_MASK0_CHILDACTION) != 0)) 
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // descr, maintPolicyDn, rebootPolicy, sacl, subject and type have no dirty bit and are
            // written only in Normal mode, so Dirty and any other mode omit them.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            // Bits 1, 2, 4 and 8 gate dn, rn, status and the extra properties; within this class
            // only MarkDirty sets them.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0)) 
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FirmwareInstallImpact.FLD_MASK0_KEYDN) != 0)) 
            {
                w.WriteAttributeString("keyDn", this.keyDn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("maintPolicyDn", this.maintPolicyDn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rebootPolicy", this.rebootPolicy);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0)) 
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0)) 
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("subject", this.subject);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("type", this.type);
            }

            // All extra properties share bit 8, so they are written all together or not at all;
            // first letters are lowered again, e.g. "NewAttr" becomes "newAttr".
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)) 
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, after all attributes and before the end
            // tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            // IsEmptyElement is read before moving onto the attributes, because once the reader
            // sits on an attribute it reports false; capturing it first lets a self-closing
            // element return without reading past its own end.
            bool empty = r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attributes are assigned to fields directly, so loading leaves
                    // dirtyMask0 as it was.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "keyDn":
                            this.keyDn = r.Value;
                            break;
                        case "maintPolicyDn":
                            this.maintPolicyDn = r.Value;
                            break;
                        case "rebootPolicy":
                            this.rebootPolicy = r.Value;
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
                        case "subject":
                            this.subject = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // Unrecognised attribute names are kept with their first letter
                            // upper-cased, e.g. "newAttr" becomes "NewAttr", which WriteXml
                            // reverses on output.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty)
            {
                return;
            }
            // Reads the element's content until its end tag; text, whitespace and other
            // non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the child's class. A non-empty element is read up to its
                // matching end tag by this class's own LoadFromXml, so when children work the same
                // way, the next EndElement seen here is this element's own.
                UcsBase t = ClassFactory.CreateObject(r.Name);
                this.child.Add(t);
                t.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Builds the relative name from the key, e.g. keyDn "abc" gives
        /// "fw-sys-InstallImpact-abc", matching the "[KeyDn]" pattern in Meta.
        /// </summary>
        public static string MakeRn(string keyDn)
        {
			string dn;
			dn = String.Format("fw-sys-InstallImpact-{0}", keyDn);
            return dn;
        }

        static FirmwareInstallImpact()
        {
            // Runs once before first use of the class and fills every static metadata field, in
            // the same order Meta lists them.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
            // KeyDn is the only property marked as Naming access, matching its role in MakeRn and
            // in the naming pattern.
            KeyDnMeta = new UcsPropertyMeta("KeyDn", "keyDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, 1u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });
            MaintPolicyDnMeta = new UcsPropertyMeta("MaintPolicyDn", "maintPolicyDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
            RebootPolicyMeta = new UcsPropertyMeta("RebootPolicy", "rebootPolicy", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
            // sacl must be a comma-separated list of up to five of none, del, mod, addchild and
            // cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // status is read-only and holds a comma-separated list of up to four of removed,
            // created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // Subject and Type take their allowed values from the constants above instead of a
            // pattern.
            SubjectMeta = new UcsPropertyMeta("Subject", "subject", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { SUBJECT_ADAPTOR, SUBJECT_BIOS, SUBJECT_BOARD_CONTROLLER, SUBJECT_GARVILIA, SUBJECT_GRAPHICS_CARD, SUBJECT_IOCARD, SUBJECT_ONBOARD_DEVICE, SUBJECT_SAS_EXP_REG_FW, SUBJECT_SAS_EXPANDER, SUBJECT_SERVER, SUBJECT_SERVICE_PROFILE, SUBJECT_STORAGE_CONTROLLER, SUBJECT_SWITCH, SUBJECT_SYSTEM, SUBJECT_UNKNOWN }, new string[] { "0-4294967295" });
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { TYPE_ACTIVATE, TYPE_NOIMPACT, TYPE_RESET, TYPE_UPDATE }, new string[] { "0-4294967295" });

            // childAction has no property metadata even though it is read and written as an
            // attribute.
            Meta = new UcsMoMeta("FirmwareInstallImpact", "firmwareInstallImpact", "fw-sys-InstallImpact-[KeyDn]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new[] { "admin", "ls-config-policy", "ls-server-policy" }, new[] { DescrMeta, DnMeta, KeyDnMeta, MaintPolicyDnMeta, RebootPolicyMeta, RnMeta, SaclMeta, StatusMeta, SubjectMeta, TypeMeta });

            // A separate array with the same three roles as Meta's list, stored in the public
            // static AccessPrivilege field.
            string[] accessArray = { "admin", "ls-config-policy", "ls-server-policy" };
            AccessPrivilege = accessArray;
        }
        /// <summary>
        /// Property Mask
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_KEYDN = 1u << 5;
        private const uint FLD_MASK0 =
                1u | 2u | 4u | 8u |
                FLD_MASK0_CHILDACTION |
                FLD_MASK0_KEYDN;
        public static string[] AccessPrivilege;
    }
}
#pragma warning restore 1591

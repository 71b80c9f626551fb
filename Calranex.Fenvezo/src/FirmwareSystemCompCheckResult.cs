/*
 * Defines a managed object that holds the result of a firmware compatibility check, naming the
 * subject checked, its key and the distinguished names and description of what failed to match. A
 * static constructor builds per-property and per-class metadata once, and the class moves between
 * XML and fields through LoadFromXml and the WriteXml overloads. Setters on the writable
 * properties set bits in the inherited dirtyMask0, and WriteXml in Dirty mode uses those bits to
 * choose which attributes to emit. Attributes the class does not recognise go into xtraProperty on
 * load and are written back on output, so unknown data survives a read and write.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    public class FirmwareSystemCompCheckResult : FenvezoManagedObject
    {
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
        /// Filled by the static constructor with the single privilege "admin", the same list given
        /// to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        private string childAction;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// Covers all six dirty bits: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties, 0x10
        /// childAction, 0x20 keyDn.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_KEYDN = 0x20u;
        private string keyDescr;
        public static readonly UcsPropertyMeta KeyDescrMeta;
        private string keyDn;
        public static readonly UcsPropertyMeta KeyDnMeta;
        public static readonly UcsMoMeta Meta;
        private string nonCompDescr;
        public static readonly UcsPropertyMeta NonCompDescrMeta;
        private string nonCompDns;
        public static readonly UcsPropertyMeta NonCompDnsMeta;
        public static readonly UcsPropertyMeta RnMeta;
        private string sacl;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        private string subject;
        public static readonly UcsPropertyMeta SubjectMeta;

        static FirmwareSystemCompCheckResult()
        {
            // Every property shares these two arrays; fullRange "0-4294967295" spans the whole
            // uint range.
            string[] noValues = new string[0];
            string[] fullRange = new string[] { "0-4294967295" };
            // The two uint arguments are the minimum and maximum length, so dn may be empty but
            // holds at most 256 characters.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, noValues, fullRange);
            KeyDescrMeta = new UcsPropertyMeta("KeyDescr", "keyDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, noValues, fullRange);
            // KeyDn is the only Naming property and must have at least 1 character, since an empty
            // key would leave the rn as the bare prefix.
            KeyDnMeta = new UcsPropertyMeta("KeyDn", "keyDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, 1u, 510u, null, noValues, fullRange);
            NonCompDescrMeta = new UcsPropertyMeta("NonCompDescr", "nonCompDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, noValues, fullRange);
            NonCompDnsMeta = new UcsPropertyMeta("NonCompDns", "nonCompDns", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, noValues, fullRange);
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, noValues, fullRange);
            // Sacl takes null lengths and a pattern instead; the pattern allows up to five
            // comma-joined items such as "del,mod,cascade" from none, del, mod, addchild and
            // cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", noValues, fullRange);
            // Status is the only ReadWrite property and matches up to four comma-joined values
            // such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", noValues, fullRange);
            // These fifteen constants are the only values listed for Subject, passed as its
            // allowed values.
            string[] subjectValues = new string[] {
                SUBJECT_ADAPTOR, SUBJECT_BIOS, SUBJECT_BOARD_CONTROLLER, SUBJECT_GARVILIA, SUBJECT_GRAPHICS_CARD,
                SUBJECT_IOCARD, SUBJECT_ONBOARD_DEVICE, SUBJECT_SAS_EXP_REG_FW, SUBJECT_SAS_EXPANDER, SUBJECT_SERVER,
                SUBJECT_SERVICE_PROFILE, SUBJECT_STORAGE_CONTROLLER, SUBJECT_SWITCH, SUBJECT_SYSTEM, SUBJECT_UNKNOWN
            };
            SubjectMeta = new UcsPropertyMeta("Subject", "subject", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, subjectValues, fullRange);
            UcsPropertyMeta[] properties = new UcsPropertyMeta[] {
                DnMeta, KeyDescrMeta, KeyDnMeta, NonCompDescrMeta, NonCompDnsMeta, RnMeta, SaclMeta, StatusMeta, SubjectMeta
            };
            // The rn pattern "fw-sys-CompCheckRes-[KeyDn]" matches the string MakeRn builds, and
            // OutputOnly plus the "admin" list set how the class may be used.
            Meta = new UcsMoMeta("FirmwareSystemCompCheckResult", "firmwareSystemCompCheckResult", "fw-sys-CompCheckRes-[KeyDn]", _VersionMeta.Version211a, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin" }, properties);
            AccessPrivilege = new string[] { "admin" };
        }

        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so afterwards a Dirty write emits every
        /// bit-guarded attribute and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses the class's own XML element name; the overload below lets a caller give a different
        /// element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "firmwareSystemCompCheckResult", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode a clean object writes nothing, not even an empty element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Each bit-guarded attribute is written in any mode except Dirty, and in Dirty
                // mode only when its bit is set.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // The read-only fields keyDescr, nonCompDescr, nonCompDns, sacl and subject have
                // no dirty bit and appear only in Default mode, so any other non-Dirty option
                // leaves them out.
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("keyDescr", this.keyDescr);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20) != 0))
                {
                    w.WriteAttributeString("keyDn", this.keyDn);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("nonCompDescr", this.nonCompDescr);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("nonCompDns", this.nonCompDns);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("subject", this.subject);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
                {
                    // Keys are stored with an upper-case first letter on load and lowered again
                    // here, so an attribute read as "fooBar" is written back as "fooBar".
                    Dictionary<string, string>.KeyCollection keys = this.xtraProperty.Keys;
                    foreach (string str in keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written inside this element, after all attributes and before the
                // end tag.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before MoveToNextAttribute moves the reader onto an attribute, where
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading leaves the
            // dirty bits unchanged.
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
                        case "keyDescr":
                            this.keyDescr = r.Value;
                            break;
                        case "keyDn":
                            this.keyDn = r.Value;
                            break;
                        case "nonCompDescr":
                            this.nonCompDescr = r.Value;
                            break;
                        case "nonCompDns":
                            this.nonCompDns = r.Value;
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
                        default:
                            // Unrecognised attributes are kept under a name with its first letter
                            // upper-cased so WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (!isEmptyElement)
            {
                // Stops at the first EndElement, which closes this element when each child's
                // LoadFromXml reads up to and including its own end tag.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name chooses the class through ClassFactory, and the new
                        // child gets the same handle as this object.
                        UcsBase base2 = ClassFactory.CreateObject(r.Name);
                        base.child.Add(base2);
                        base2.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a
        /// UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Builds the relative name from the key, for example keyDn "sys/chassis-1" gives
        /// "fw-sys-CompCheckRes-sys/chassis-1".
        /// </summary>
        public static string MakeRn(string keyDn)
        {
            return string.Format("fw-sys-CompCheckRes-{0}", keyDn);
        }

        /// <summary>
        /// Setting this marks bit 0x10 so a Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                this.dirtyMask0 |= 0x10;
            }
        }

        /// <summary>
        /// Has only a getter, like NonCompDescr, NonCompDns, Sacl and Subject, so these values come
        /// only from LoadFromXml.
        /// </summary>
        public string KeyDescr
        {
            get
            {
                return this.keyDescr;
            }
        }

        public string KeyDn
        {
            get
            {
                return this.keyDn;
            }
            // Setting the naming key marks bit 0x20, the bit WriteXml checks before writing keyDn
            // in Dirty mode.
            set
            {
                this.keyDn = value;
                this.dirtyMask0 |= 0x20;
            }
        }

        public string NonCompDescr
        {
            get
            {
                return this.nonCompDescr;
            }
        }

        public string NonCompDns
        {
            get
            {
                return this.nonCompDns;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Holds whatever subject string was loaded; nothing here checks it against the fifteen
        /// values listed in SubjectMeta.
        /// </summary>
        public string Subject
        {
            get
            {
                return this.subject;
            }
        }
    }
}

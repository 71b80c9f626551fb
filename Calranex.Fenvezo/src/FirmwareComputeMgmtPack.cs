/*
 * Keeps a firmware management pack's settings as string and number fields, and moves them to and
 * from one XML element. LoadFromXml fills the fields from the element's attributes. Attributes it
 * does not know, or cannot parse, go into xtraProperty. Each nested element becomes a child object
 * built by ClassFactory. Each public setter ORs one bit into the inherited dirtyMask0, and
 * WriteXml with WriteXmlOption.Dirty emits only the attributes whose bits are set. The static meta
 * fields record each property's XML name, access type and allowed values, but neither the setters
 * nor LoadFromXml check values against them.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class FirmwareComputeMgmtPack : FenvezoManagedObject
    {
        private string childAction;
        /// <summary>
        /// Bits 0x10 through 0x800 of dirtyMask0 belong to the eight masked fields declared here.
        /// WriteXml also tests bit 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for the extra
        /// attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_DESCR = 0x20;
        private const uint FLD_MASK0_IGNORECOMPCHECK = 0x40;
        private const uint FLD_MASK0_MODE = 0x80;
        private const uint FLD_MASK0_NAME = 0x100;
        private const uint FLD_MASK0_POLICYOWNER = 0x200;
        private const uint FLD_MASK0_STAGESIZE = 0x400;
        private const uint FLD_MASK0_UPDATETRIGGER = 0x800;
        /// <summary>
        /// The OR of all twelve bits from 0x1 to 0x800 is 0xfff, the same value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0xfff;
        private string descr;
        private string ignoreCompCheck;
        /// <summary>
        /// intId has no bit and no setter. Only LoadFromXml fills it, and only WriteXmlOption.All
        /// writes it out.
        /// </summary>
        private string intId;
        /// <summary>
        /// These four strings match the list in IgnoreCompCheckMeta. The IgnoreCompCheck setter
        /// still accepts any string.
        /// </summary>
        public const string IGNORE_COMP_CHECK_FALSE = "false";
        public const string IGNORE_COMP_CHECK_NO = "no";
        public const string IGNORE_COMP_CHECK_TRUE = "true";
        public const string IGNORE_COMP_CHECK_YES = "yes";
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// The descr pattern allows 0 to 256 characters drawn from letters, digits, space and the
        /// listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?((uint) 0), new uint?(0x100), null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta IgnoreCompCheckMeta = new UcsPropertyMeta("IgnoreCompCheck", "ignoreCompCheck", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        private string mode;
        public const string MODE_ONE_SHOT = "one-shot";
        public const string MODE_STAGED = "staged";
        public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "one-shot", "staged" }, new string[] { "0-4294967295" });
        private string name;
        /// <summary>
        /// Name is the only property with AccessType.Naming. Its pattern allows 1 to 16 letters,
        /// digits or "-.:_", and it is the value MakeRn places into the rn.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// policyLevel is read-only: LoadFromXml parses it with XmlConvert.ToUInt32, and it is
        /// written out only under WriteXmlOption.All.
        /// </summary>
        private uint policyLevel;
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        private string policyOwner;
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?((uint) 0), new uint?(0x100), null, new string[0], new string[] { "0-4294967295" });
        private string sacl;
        /// <summary>
        /// The sacl pattern accepts up to five comma-separated words from none, del, mod, addchild
        /// and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// stageSize is a ushort, so it holds 0 to 65535. A larger XML value cannot be parsed into
        /// it and ends up in xtraProperty instead.
        /// </summary>
        private ushort stageSize;
        public static readonly UcsPropertyMeta StageSizeMeta = new UcsPropertyMeta("StageSize", "stageSize", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The status pattern accepts up to four comma-separated words from removed, created,
        /// modified and deleted. The status field itself is inherited.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        private string updateTrigger;
        public const string UPDATE_TRIGGER_IMMEDIATE = "immediate";
        /// <summary>
        /// The updateTrigger pattern has the form dddd-dd-ddTdd:dd:dd with an optional .ddd
        /// fraction. The single listed value is "immediate"; the setter enforces neither.
        /// </summary>
        public static readonly UcsPropertyMeta UpdateTriggerMeta = new UcsPropertyMeta("UpdateTrigger", "updateTrigger", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "immediate" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Holds the same three privilege names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-config-policy", "ls-server-policy" };

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase. Adding a child does not
        /// touch dirtyMask0.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before moving onto the attributes. Once the reader sits on an
            // attribute, IsEmptyElement reports on that attribute and no longer on the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is set here and then passed to every child loaded below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string str;
                    // Each known attribute name stores its value and moves on. Any name not
                    // matched falls through to the xtraProperty line below the dispatch.
                    if ((str = r.Name) != null)
                    {
                        if (!(str == "childAction"))
                        {
                            if (str == "descr")
                            {
                                this.descr = r.Value;
                                continue;
                            }
                            if (str == "dn")
                            {
                                this.dn = r.Value;
                                continue;
                            }
                            if (str == "ignoreCompCheck")
                            {
                                this.ignoreCompCheck = r.Value;
                                continue;
                            }
                            if (str == "intId")
                            {
                                this.intId = r.Value;
                                continue;
                            }
                            if (str == "mode")
                            {
                                this.mode = r.Value;
                                continue;
                            }
                            if (str == "name")
                            {
                                this.name = r.Value;
                                continue;
                            }
                            if (str == "policyLevel")
                            {
                                // A value such as "abc" makes XmlConvert throw. The catch then
                                // stores the raw text as an extra attribute, and policyLevel keeps
                                // its earlier value.
                                this.policyLevel = XmlConvert.ToUInt32(r.Value);
                                continue;
                            }
                            if (str == "policyOwner")
                            {
                                this.policyOwner = r.Value;
                                continue;
                            }
                            if (str == "rn")
                            {
                                this.rn = r.Value;
                                continue;
                            }
                            if (str == "sacl")
                            {
                                this.sacl = r.Value;
                                continue;
                            }
                            if (str == "stageSize")
                            {
                                // For "70000", XmlConvert.ToUInt16 throws an overflow, so the
                                // value goes through the catch into xtraProperty and stageSize is
                                // unchanged.
                                this.stageSize = XmlConvert.ToUInt16(r.Value);
                                continue;
                            }
                            if (str == "status")
                            {
                                this.status = r.Value;
                                continue;
                            }
                            if (str == "updateTrigger")
                            {
                                this.updateTrigger = r.Value;
                                continue;
                            }
                        }
                        else
                        {
                            this.childAction = r.Value;
                            continue;
                        }
                    }
                    // The key is the name passed through CoreUtils.FirstCharUpper. WriteXml later
                    // passes each key through CoreUtils.FirstCharLower when writing it back.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An element written as <x/> has no content, so reading further would step into its
            // siblings.
            if (!isEmptyElement)
            {
                while (r.Read())
                {
                    // Each child's own LoadFromXml reads through that child's end tag. The first
                    // EndElement seen at this level is therefore this element's closing tag.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name picks the class. The child is added to the list before
                        // it loads, so it stays in the list even if its loading throws.
                        UcsBase base2 = ClassFactory.CreateObject(r.Name);
                        this.child.Add(base2);
                        base2.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// For name "pack1" this returns "fw-mgmt-pack-pack1", which fits the "fw-mgmt-pack-[Name]"
        /// pattern in Meta. The name is not checked against NameMeta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("fw-mgmt-pack-{0}", name);
        }

        /// <summary>
        /// After this call, a Dirty write emits every masked attribute, including the extra
        /// attributes. intId, policyLevel and sacl have no bit and still appear only under
        /// WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0xfff;
        }

        /// <summary>
        /// Meta lists one class name, FirmwarePackItem, the same privileges as AccessPrivilege, and
        /// the twelve property metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareComputeMgmtPack", "firmwareComputeMgmtPack", "fw-mgmt-pack-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Implicit, new string[] { "FirmwarePackItem" }, new string[] { "admin", "ls-config-policy", "ls-server-policy" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, IgnoreCompCheckMeta, ModeMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StageSizeMeta, StatusMeta, UpdateTriggerMeta });

        /// <summary>
        /// Uses the class's own element name. The other overload lets a caller choose a different
        /// one.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "firmwareComputeMgmtPack", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under Dirty, a clean object emits nothing at all, not even its children. Any other
            // option always writes the element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Each masked attribute is written unconditionally unless option is Dirty, in
                // which case its bit must be set. For example, after only Descr is set, bit 0x20
                // lets descr through while childAction, mode and the others are skipped.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10L) != 0L))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20L) != 0L))
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1L) != 0L))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x40L) != 0L))
                {
                    w.WriteAttributeString("ignoreCompCheck", this.ignoreCompCheck);
                }
                // intId, policyLevel and sacl are tested only against WriteXmlOption.All, so a
                // Dirty write never includes them.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("intId", this.intId);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x80L) != 0L))
                {
                    w.WriteAttributeString("mode", this.mode);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x100L) != 0L))
                {
                    w.WriteAttributeString("name", this.name);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x200L) != 0L))
                {
                    w.WriteAttributeString("policyOwner", this.policyOwner);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2L) != 0L))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x400L) != 0L))
                {
                    w.WriteAttributeString("stageSize", XmlConvert.ToString(this.stageSize));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4L) != 0L))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x800L) != 0L))
                {
                    w.WriteAttributeString("updateTrigger", this.updateTrigger);
                }
                // The extra attributes are written as one group behind bit 0x8. Under Dirty,
                // either all of them are emitted or none.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8L) != 0L))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written after the attributes and before the end tag, with the same
                // option passed down.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Unlike the public setters, ChildAction can only be set from within the assembly or a
        /// subclass. Setting it still marks bit 0x10.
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
                this.dirtyMask0 |= 0x10U;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.descr = value;
                // No check is made against DescrMeta's pattern; the bit only records that descr
                // changed.
                this.dirtyMask0 |= 0x20U;
            }
        }

        public string IgnoreCompCheck
        {
            get
            {
                return this.ignoreCompCheck;
            }
            set
            {
                this.ignoreCompCheck = value;
                this.dirtyMask0 |= 0x40U;
            }
        }

        /// <summary>
        /// IntId has no setter, so its value comes only from LoadFromXml.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }

        public string Mode
        {
            get
            {
                return this.mode;
            }
            set
            {
                // Any string is stored, such as "foo", even though ModeMeta lists only one-shot
                // and staged.
                this.mode = value;
                this.dirtyMask0 |= 0x80U;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Changing Name does not rebuild the rn. MakeRn must be called separately to get
                // the matching rn.
                this.name = value;
                this.dirtyMask0 |= 0x100U;
            }
        }

        /// <summary>
        /// PolicyLevel has no bit in dirtyMask0, matching the ReadOnly access in PolicyLevelMeta.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                this.policyOwner = value;
                this.dirtyMask0 |= 0x200U;
            }
        }

        /// <summary>
        /// Sacl is read-only: LoadFromXml fills it and only WriteXmlOption.All writes it.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public ushort StageSize
        {
            get
            {
                return this.stageSize;
            }
            set
            {
                // Zero is stored and marked like any other value.
                this.stageSize = value;
                this.dirtyMask0 |= 0x400U;
            }
        }

        public string UpdateTrigger
        {
            get
            {
                return this.updateTrigger;
            }
            set
            {
                // Neither "immediate" nor the timestamp pattern in UpdateTriggerMeta is enforced
                // here.
                this.updateTrigger = value;
                this.dirtyMask0 |= 0x800U;
            }
        }
    }
}

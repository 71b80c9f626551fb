/*
 * Models one managed-object record whose attributes set an admin state, a 1-365 frequency, a
 * description, a name and a policy owner, and moves it to and from XML. The static constructor
 * builds per-property metadata (allowed values, regex patterns, ranges, access kinds) and the
 * class-level Meta that lists them. LoadFromXml fills the fields from a reader's attributes and
 * builds nested children recursively. Property setters flag bits in dirtyMask0, and WriteXml uses
 * those bits under the Dirty option to emit only changed attributes, while the All option adds the
 * fields that have no setter.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    /// Each settable attribute owns one bit of dirtyMask0; the bits 0x1, 0x2, 0x4 and 0x8 tested in
    /// WriteXml cover dn, rn, status and the extra attributes, and FLD_MASK0 (0x3ff) is the union
    /// of all ten bits from 0x1 to 0x200.
    /// </summary>
    public class MgmtBackupExportExtPolicy : FenvezoManagedObject
    {
        public static readonly UcsPropertyMeta AdminStateMeta;
        public const string ADMIN_STATE_DISABLE = "disable";
        public const string ADMIN_STATE_ENABLE = "enable";
        private string adminState;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        private const uint FLD_MASK0_ADMINSTATE = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_DESCR = 0x40;
        private const uint FLD_MASK0_FREQUENCY = 0x80;
        private const uint FLD_MASK0_NAME = 0x100;
        private const uint FLD_MASK0_POLICYOWNER = 0x200;
        private const uint FLD_MASK0 = 0x3ff;
        public static readonly UcsPropertyMeta FrequencyMeta;
        public const string INT_ID_NONE = "none";
        private string childAction;
        private string descr;
        private ushort frequency;
        private string intId;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta NameMeta;
        private string name;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        private uint policyLevel;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        private string policyOwner;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public static readonly UcsPropertyMeta StatusMeta;
        public static string[] AccessPrivilege;

        static MgmtBackupExportExtPolicy()
        {
            // The admin-state enumeration passed here lists the same two strings as
            // ADMIN_STATE_DISABLE and ADMIN_STATE_ENABLE; the later policy-owner list matches the
            // three POLICY_OWNER constants in the same way.
            string[] mask = new string[] { "disable", "enable" };
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadCreate | UcsPropertyMeta.AccessType.Modify, null, null, null, mask, new string[] { "0-4294967295" });
            string[] textArray2 = new string[] { "0-4294967295" };
            // The pattern limits the description to at most 256 characters drawn from letters,
            // digits, space and the listed punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadCreate | UcsPropertyMeta.AccessType.Modify, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], textArray2);
            string[] textArray3 = new string[] { "0-4294967295" };
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly | UcsPropertyMeta.AccessType.Naming, 0, 0x100, null, new string[0], textArray3);
            string[] textArray4 = new string[] { "1-365" };
            // Frequency is the only property with a range narrower than the default, 1 to 365,
            // while the field itself is a ushort, so values such as 0 or 400 fit the type but not
            // this range.
            FrequencyMeta = new UcsPropertyMeta("Frequency", "frequency", typeof(ushort), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadCreate | UcsPropertyMeta.AccessType.Modify, null, null, null, new string[0], textArray4);
            string[] textArray5 = new string[] { "0-4294967295" };
            // Names are limited to 16 characters of letters, digits and the characters "-", ".",
            // ":" and "_".
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadCreate | UcsPropertyMeta.AccessType.Modify, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], textArray5);
            string[] textArray6 = new string[] { "0-4294967295" };
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray6);
            string[] textArray7 = new string[] { "local", "pending-policy", "policy" };
            string[] textArray8 = new string[] { "0-4294967295" };
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadCreate | UcsPropertyMeta.AccessType.Modify, null, null, null, textArray7, textArray8);
            string[] textArray9 = new string[] { "0-4294967295" };
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly | UcsPropertyMeta.AccessType.Naming, 0, 0x100, null, new string[0], textArray9);
            string[] textArray10 = new string[] { "0-4294967295" };
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], textArray10);
            string[] textArray11 = new string[] { "0-4294967295" };
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadCreate | UcsPropertyMeta.AccessType.Modify, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], textArray11);
            // The third argument matches the string MakeRn returns, and every property meta built
            // above appears in this array.
            Meta = new UcsMoMeta("MgmtBackupExportExtPolicy", "mgmtBackupExportExtPolicy", "backup-exp-policy", _VersionMeta.Version222c, UcsMoMeta.AccessType.Read, new string[0], new string[] { "admin" }, new UcsPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, FrequencyMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "admin" };
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, so only such objects can
        /// be added as children.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase) mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // The empty-element flag is read before moving onto attributes, because once the
            // reader sits on an attribute node IsEmptyElement no longer describes the element;
            // without it a self-closing element would make the child loop below read past its own
            // end.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names fill typed fields, while any unrecognised name falls
                    // through the switch and is kept in xtraProperty, so it is written back out
                    // later.
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            continue;

                        case "childAction":
                            this.childAction = r.Value;
                            continue;

                        case "descr":
                            this.descr = r.Value;
                            continue;

                        case "dn":
                            base.dn = r.Value;
                            continue;

                        case "frequency":
                            // XmlConvert throws on text that is not a number or exceeds 65535, for
                            // example "70000"; the catch below then stores the raw text in
                            // xtraProperty under "Frequency" and leaves the field unchanged.
                            this.frequency = XmlConvert.ToUInt16(r.Value);
                            continue;

                        case "intId":
                            this.intId = r.Value;
                            continue;

                        case "name":
                            this.name = r.Value;
                            continue;

                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "policyOwner":
                            this.policyOwner = r.Value;
                            continue;

                        case "rn":
                            base.rn = r.Value;
                            continue;

                        case "sacl":
                            this.sacl = r.Value;
                            continue;

                        case "status":
                            base.status = r.Value;
                            continue;
                    }
                    // The key is stored with its first letter upper-cased, and WriteXml lowers it
                    // again, so an attribute "foo" round-trips as "foo".
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch (Exception)
                {
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // The loop returns at the first end tag it reaches, so each child's LoadFromXml
                // has to leave the reader past that child's closing tag; otherwise this parent
                // would stop early and the remaining siblings would be lost.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child's class is chosen from the element name, and the child is
                        // attached before its own attributes are read.
                        UcsBase base2 = ClassFactory.CreateObject(r.Name);
                        base.child.Add(base2);
                        base2.LoadFromXml(r, handle);
                    }
                    else if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The relative name is a single constant, independent of every property, so it takes no
        /// arguments.
        /// </summary>
        public static string MakeRn()
        {
            return "backup-exp-policy";
        }

        public override void MarkDirty()
        {
            // Setting all ten bits makes a Dirty-mode write emit every maskable attribute and the
            // extra attributes, the same set a full write produces minus intId, policyLevel and
            // sacl.
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Uses the class's XML element name, the same as the second argument of Meta.
            this.WriteXml(w, "mgmtBackupExportExtPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under the Dirty option an object that IsDirty reports as unchanged writes nothing at
            // all, not even an empty element, and its children are skipped too.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Each attribute below is written whenever the option is not Dirty, and under
                // Dirty only when its bit is set; for example, after a loaded object gets
                // Frequency = 30, a Dirty write includes frequency="30" plus only the other
                // attributes whose bits are set.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
                {
                    w.WriteAttributeString("adminState", this.adminState);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1u) != 0))
                {
                    w.WriteAttributeString("dn", base.dn);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_FREQUENCY) != 0))
                {
                    w.WriteAttributeString("frequency", XmlConvert.ToString(this.frequency));
                }
                // intId, policyLevel and sacl have no dirty bit and no setter here, so they appear
                // only in a full (All) write.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("intId", this.intId);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
                {
                    w.WriteAttributeString("name", this.name);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
                {
                    w.WriteAttributeString("policyOwner", this.policyOwner);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2u) != 0))
                {
                    w.WriteAttributeString("rn", base.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4u) != 0))
                {
                    w.WriteAttributeString("status", base.status);
                }
                // Bit 0x8 gates the whole set of extra attributes together, not one at a time.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8u) != 0))
                {
                    foreach (string str in base.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), base.xtraProperty[str]);
                    }
                }
                // Children are written inside this element with the same option, after all of this
                // element's attributes, as XmlWriter requires.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                // Besides storing the value, the setter marks the attribute changed so the next
                // Dirty write sends it; the value is not checked against the metadata's
                // enumeration.
                this.adminState = value;
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Same pattern as the public setters, but visible only within the assembly and to
                // subclasses.
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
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
                this.dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        public ushort Frequency
        {
            get
            {
                return this.frequency;
            }
            set
            {
                // No range check is made here, so a value outside 1-365 is stored and written as
                // given.
                this.frequency = value;
                this.dirtyMask0 |= FLD_MASK0_FREQUENCY;
            }
        }

        /// <summary>
        /// Read-only; the value comes only from LoadFromXml and is written only under the All
        /// option.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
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
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        /// <summary>
        /// Set only by LoadFromXml, where non-numeric or out-of-range text is kept in xtraProperty
        /// instead.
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
                // Callers would normally pass one of the three POLICY_OWNER constants, but any
                // string is accepted.
                this.policyOwner = value;
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }

        /// <summary>
        /// Read-only, filled from the XML attribute and emitted only in full writes; its metadata
        /// allows a comma-separated list of up to five of none, del, mod, addchild and cascade.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
    }
}

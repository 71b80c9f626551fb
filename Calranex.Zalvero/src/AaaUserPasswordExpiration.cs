/*
 * Holds one password-expiration settings object, found under the relative name
 * "password-expiration", and moves it between XML attributes and typed fields. The static
 * constructor builds the property and object metadata once. LoadFromXml fills the fields from an
 * element's attributes and builds nested child objects through ClassFactory. Each setter records
 * its change as a bit in the inherited dirtyMask0, and WriteXml reads that mask back, so a
 * WriteXmlOption.Dirty write emits only changed attributes while MarkDirty sets every bit to force
 * them all out. Attributes with no matching field are kept in xtraProperty and written back
 * unchanged.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class AaaUserPasswordExpiration : ZalveroManagedObject
    {
        /// <summary>
        /// All the dirty bits this class uses, bits 0 through 8. WriteXml tests 0x1 for dn, 0x2 for
        /// rn, 0x4 for status and 0x8 for the extra attributes as a group, and the constants below
        /// give 0x10 to 0x100 to the settable properties; MarkDirty assigns this whole value.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ffu;
        private const uint FLD_MASK0_ADMINACTION = 0x10u;
        private const uint FLD_MASK0_PASSWORDEXPIRYDURATION = 0x20u;
        private const uint FLD_MASK0_PASSWORDGRACEPERIOD = 0x40u;
        private const uint FLD_MASK0_PASSWORDHISTORY = 0x80u;
        private const uint FLD_MASK0_PASSWORDNOTIFICATIONPERIOD = 0x100u;
        public const string ADMIN_ACTION_RESTORE_DEFAULT = "restore-default";
        /// <summary>
        /// The static constructor sets this to the same two privilege names that it passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        private string adminAction;
        /// <summary>
        /// Filled only by LoadFromXml and exposed read-only. WriteXml emits it only under
        /// WriteXmlOption.All, so a Dirty write never carries it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// The metadata fields are assigned once in the static constructor and shared by every
        /// instance.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        private uint passwordExpiryDuration;
        public static readonly UcsPropertyMeta PasswordExpiryDurationMeta;
        private uint passwordGracePeriod;
        public static readonly UcsPropertyMeta PasswordGracePeriodMeta;
        private uint passwordHistory;
        public static readonly UcsPropertyMeta PasswordHistoryMeta;
        private uint passwordNotificationPeriod;
        public static readonly UcsPropertyMeta PasswordNotificationPeriodMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Builds each property's metadata (names, value type, version, access, bounds, allowed
        /// values, restriction strings) and then the object metadata that lists them. The property
        /// metas must be built before Meta, because the array handed to Meta would otherwise hold
        /// nulls.
        /// </summary>
        static AaaUserPasswordExpiration()
        {
            string name = "AdminAction";
            string str2 = "adminAction";
            System.Type type = typeof(string);
            UcsVersion version = _VersionMeta.Version301c;
            UcsPropertyMeta.AccessType readWrite = UcsPropertyMeta.AccessType.ReadWrite;
            uint? minValue = 0;
            uint? maxValue = 0x1fe;
            // The only allowed value for adminAction is the string also exposed as
            // ADMIN_ACTION_RESTORE_DEFAULT.
            string[] strArray = new string[] { "restore-default" };
            string[] strArray2 = new string[] { @"0-4294967295" };
            AdminActionMeta = new UcsPropertyMeta(name, str2, type, version, readWrite, minValue, maxValue, null, strArray, strArray2);
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[0], new string[] { @"0-4294967295" });
            // The four numeric properties pass no min or max and carry their limits as restriction
            // strings instead: 0 to 3650 here, 0 to 5 for grace period and history, and 0 to 15
            // for the notification period. The setters below do not check these limits.
            PasswordExpiryDurationMeta = new UcsPropertyMeta("PasswordExpiryDuration", "passwordExpiryDuration", typeof(uint), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-3650" });
            PasswordGracePeriodMeta = new UcsPropertyMeta("PasswordGracePeriod", "passwordGracePeriod", typeof(uint), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-5" });
            PasswordHistoryMeta = new UcsPropertyMeta("PasswordHistory", "passwordHistory", typeof(uint), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-5" });
            PasswordNotificationPeriodMeta = new UcsPropertyMeta("PasswordNotificationPeriod", "passwordNotificationPeriod", typeof(uint), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-15" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[0], new string[] { @"0-4294967295" });
            string moPropertyName = "Status";
            string moName = "status";
            System.Type propertyType = typeof(string);
            UcsVersion after301c = _VersionMeta.Version301c;
            UcsPropertyMeta.AccessType accessType = UcsPropertyMeta.AccessType.ReadWrite;
            uint? min = null;
            uint? max = null;
            string[] namedValueString = new string[] { "", "created", "deleted", "modified", "removed" };
            string[] range = new string[] { @"0-4294967295" };
            StatusMeta = new UcsPropertyMeta(moPropertyName, moName, propertyType, after301c, accessType, min, max, null, namedValueString, range);
            string str7 = "AaaUserPasswordExpiration";
            string str9 = "aaaUserPasswordExpiration";
            string str10 = "password-expiration";
            UcsVersion version2 = _VersionMeta.Version301c;
            UcsMoMeta.AccessType accessType2 = UcsMoMeta.AccessType.Read;
            string[] parentMos = new string[0];
            string[] privileges = new string[] { "admin", "user" };
            // The list holds status but not childAction, which has no metadata of its own.
            UcsPropertyMeta[] aPropMetas = new UcsPropertyMeta[] { AdminActionMeta, DnMeta, PasswordExpiryDurationMeta, PasswordGracePeriodMeta, PasswordHistoryMeta, PasswordNotificationPeriodMeta, RnMeta, StatusMeta };
            Meta = new UcsMoMeta(str7, str9, str10, version2, accessType2, parentMos, privileges, aPropMetas);
            // Reading AaaUserPasswordExpirationModular.Meta here runs that type's static
            // initialization as part of this one's.
            ModularMeta = AaaUserPasswordExpirationModular.Meta;
            AccessPrivilege = new string[] { "admin", "user" };
        }

        /// <summary>
        /// Appends to the inherited child list with no duplicate check. An argument that is not a
        /// UcsBase makes the cast throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        /// <summary>
        /// Expects the reader on this object's start tag, and for an element with content it stops
        /// on the matching end tag. Known attributes go to fields, unknown ones go to xtraProperty,
        /// and each nested element becomes a child loaded the same way.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before moving to the attributes. On an attribute node
            // IsEmptyElement reports false, so a later check would make a self-closing element
            // read on past its own end.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminAction":
                            this.adminAction = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "passwordExpiryDuration":
                            // XmlConvert.ToUInt32 throws on text that is not a whole number in the
                            // uint range, for example "-1" or "4294967296". The catch then stores
                            // the raw text in xtraProperty, and the field keeps its previous
                            // value.
                            this.passwordExpiryDuration = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "passwordGracePeriod":
                            this.passwordGracePeriod = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "passwordHistory":
                            this.passwordHistory = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "passwordNotificationPeriod":
                            this.passwordNotificationPeriod = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // The key is the name passed through CoreUtils.FirstCharUpper, and
                            // WriteXml applies CoreUtils.FirstCharLower to each key when writing
                            // it back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // The loop walks the element's content, and text and other node kinds are skipped.
                // The first EndElement met here is this element's own end tag, provided each child
                // loader stops on its own end tag, as this one does.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // With no handle, model type 0 is passed to ClassFactory. A handle that is
                        // not a ZalveroHandle makes the cast throw.
                        UcsBase item = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle) handle).ModelType : 0);
                        // The child joins the list before it loads, so it stays attached even if
                        // its own load throws partway.
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Sets bits 0 through 8, so a Dirty write then emits every attribute except childAction.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Returns the same relative name that is given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "password-expiration";
        }

        /// <summary>
        /// Uses the element name that Meta also registers for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "aaaUserPasswordExpiration", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under WriteXmlOption.Dirty, an object that is not dirty writes nothing, not even its
            // children. Any other option always writes the element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Each attribute below follows the same rule: it is written for any option except
                // Dirty, and under Dirty only when its bit is set. For example, if dirtyMask0 is
                // exactly 0x80, as after setting only PasswordHistory on a mask of 0, a Dirty
                // write emits just passwordHistory.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10L) != 0L))
                {
                    w.WriteAttributeString("adminAction", this.adminAction);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1L) != 0L))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20L) != 0L))
                {
                    w.WriteAttributeString("passwordExpiryDuration", XmlConvert.ToString(this.passwordExpiryDuration));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x40L) != 0L))
                {
                    w.WriteAttributeString("passwordGracePeriod", XmlConvert.ToString(this.passwordGracePeriod));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x80L) != 0L))
                {
                    w.WriteAttributeString("passwordHistory", XmlConvert.ToString(this.passwordHistory));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x100L) != 0L))
                {
                    w.WriteAttributeString("passwordNotificationPeriod", XmlConvert.ToString(this.passwordNotificationPeriod));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2L) != 0L))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4L) != 0L))
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Bit 0x8 covers every extra attribute at once, and no setter in this class sets
                // it.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8L) != 0L))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written inside this element, before it closes, with the same
                // option.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        public string AdminAction
        {
            get
            {
                return this.adminAction;
            }
            set
            {
                // Marks bit 0x10 so a Dirty write includes adminAction. The value is not checked
                // against the allowed list in AdminActionMeta.
                this.dirtyMask0 |= FLD_MASK0_ADMINACTION;
                this.adminAction = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public uint PasswordExpiryDuration
        {
            get
            {
                return this.passwordExpiryDuration;
            }
            set
            {
                // Bit 0x20 puts passwordExpiryDuration into the next Dirty write, and its 0 to
                // 3650 restriction is not enforced here.
                this.dirtyMask0 |= FLD_MASK0_PASSWORDEXPIRYDURATION;
                this.passwordExpiryDuration = value;
            }
        }

        public uint PasswordGracePeriod
        {
            get
            {
                return this.passwordGracePeriod;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_PASSWORDGRACEPERIOD;
                this.passwordGracePeriod = value;
            }
        }

        public uint PasswordHistory
        {
            get
            {
                return this.passwordHistory;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_PASSWORDHISTORY;
                this.passwordHistory = value;
            }
        }

        public uint PasswordNotificationPeriod
        {
            get
            {
                return this.passwordNotificationPeriod;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_PASSWORDNOTIFICATIONPERIOD;
                this.passwordNotificationPeriod = value;
            }
        }
    }
}

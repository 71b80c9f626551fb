/*
 * Models a managed object for anonymous call-home reporting, with a few writable settings,
 * read-only values and child objects, and serializes it to and from XML. Each setter ORs a bit
 * into dirtyMask0. In Dirty mode WriteXml uses those bits to emit only changed attributes, while
 * Normal mode emits everything. LoadFromXml fills fields from attributes without going through the
 * setters and builds children through ClassFactory. The static constructor builds the property and
 * object metadata that list names, types, access and allowed values.
 */
using System.Xml;

using Calranex.Ucs.Core;



namespace Calranex.Fenvezo
{
    public class CallhomeAnonymousReporting : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed adminState values, given as the permitted set in AdminStateMeta.
        /// </summary>
        public const string ADMIN_STATE_OFF = "off";

        public const string ADMIN_STATE_ON = "on";

        /// <summary>
        /// Four accepted spellings for userAcknowledged; all appear in UserAcknowledgedMeta's
        /// allowed values, and nothing here maps one to another.
        /// </summary>
        public const string USER_ACKNOWLEDGED_FALSE = "false";

        public const string USER_ACKNOWLEDGED_NO = "no";

        public const string USER_ACKNOWLEDGED_TRUE = "true";

        public const string USER_ACKNOWLEDGED_YES = "yes";

        public static readonly UcsPropertyMeta AdminStateMeta;

        public static readonly UcsPropertyMeta CountMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta SleepIntervalMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta UserAcknowledgedMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// WriteXml tests bits 1, 2, 4 and 8 directly for dn, rn, status and the extra properties.
        /// These named bits cover the settable fields, and FLD_MASK0 is all seven ORed together:
        /// 1+2+4+8+16+32+64 = 127.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16;

        private const uint FLD_MASK0_CHILDACTION = 32;

        private const uint FLD_MASK0_USERACKNOWLEDGED = 64;

        private const uint FLD_MASK0 = 127;

        public static string[] AccessPrivilege = { "admin" };

        private string adminState;

        private string childAction;

        private uint count;

        private string sacl;

        private uint sleepInterval;

        private string userAcknowledged;

        /// <summary>
        /// Sets every tracked bit, so the next Dirty-mode write emits every attribute that Dirty
        /// mode can emit.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                // The bit is set even when the new value equals the old one.
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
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
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Count, Sacl and SleepInterval have no setters and no dirty bit; LoadFromXml fills them,
        /// and WriteXml writes them only in Normal mode.
        /// </summary>
        public uint Count
        {
            get
            {
                return this.count;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public uint SleepInterval
        {
            get
            {
                return this.sleepInterval;
            }
        }

        public string UserAcknowledged
        {
            get
            {
                return this.userAcknowledged;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_USERACKNOWLEDGED;
                this.userAcknowledged = value;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any object that is not a UcsBase instead of
        /// adding it.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            this.WriteXml(w, "callhomeAnonymousReporting", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty tag.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Each writable attribute is written in every mode except Dirty, and in Dirty mode
            // only when its bit is set. Example: starting from a mask of 0 and assigning only
            // AdminState, Dirty output holds adminState alone plus any children.
            if (option != WriteXmlOption.Dirty
                || ((this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", this.adminState);
            }

            if (option != WriteXmlOption.Dirty
                || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // Read-only values appear only in Normal mode, so every other option, including Dirty,
            // omits count, sacl and sleepInterval.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("count", XmlConvert.ToString(this.count));
            }

            if (option != WriteXmlOption.Dirty
                || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.Dirty
                || ((this.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sleepInterval", XmlConvert.ToString(this.sleepInterval));
            }

            if (option != WriteXmlOption.Dirty
                || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option != WriteXmlOption.Dirty
                || ((this.dirtyMask0 & FLD_MASK0_USERACKNOWLEDGED) != 0))
            {
                w.WriteAttributeString("userAcknowledged", this.userAcknowledged);
            }

            if (option != WriteXmlOption.Dirty
                || ((this.dirtyMask0 & 8) != 0))
            {
                // Keys were upper-cased on load, so lowering the first character restores the
                // attribute name: fooBar is stored as FooBar and written back as fooBar.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto attributes, where IsEmptyElement no longer describes the
            // element.
            bool isEmptyElem = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly rather than through the setters, so loading
                    // sets no dirty bits itself.
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "count":
                            // XmlConvert.ToUInt32 throws on text such as "abc" or "-1". The catch
                            // below then keeps the raw text as an extra property instead of
                            // failing the whole load.
                            this.count = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "sleepInterval":
                            this.sleepInterval = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "userAcknowledged":
                            this.userAcknowledged = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with their first letter upper-cased
                            // rather than dropped, so WriteXml can send them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children or end tag to read.
            if (isEmptyElem)
            {
                return;
            }

            while (r.Read())
            {
                // An end tag reached at this level closes this element and ends the load.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the type to create. The child is attached first and
                    // then loads itself from the same reader with the same handle, and this loop
                    // continues from wherever that call leaves the reader.
                    UcsBase x = ClassFactory.CreateObject(r.Name);
                    this.child.Add(x);
                    x.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Fixed relative name, the same as the one passed to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "anonymousreporting";
        }

        static CallhomeAnonymousReporting()
        {
            // Dn and Rn pass 0 and 256 where the other properties pass null. Sacl and Status pass
            // patterns of comma-separated tokens, up to five for Sacl and four for Status. For
            // example, "del,mod" matches the Sacl pattern.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { ADMIN_STATE_OFF, ADMIN_STATE_ON }, new string[] { "0-4294967295" });
            CountMeta = new UcsPropertyMeta("Count", "count", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            SleepIntervalMeta = new UcsPropertyMeta("SleepInterval", "sleepInterval", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            UserAcknowledgedMeta = new UcsPropertyMeta("UserAcknowledged", "userAcknowledged", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { USER_ACKNOWLEDGED_FALSE, USER_ACKNOWLEDGED_NO, USER_ACKNOWLEDGED_TRUE, USER_ACKNOWLEDGED_YES }, new string[] { "0-4294967295" });
            // The object-level meta lists all eight property metas, marks the object ReadOnly and
            // names the same single "admin" privilege as AccessPrivilege.
            Meta = new UcsMoMeta("CallhomeAnonymousReporting", "callhomeAnonymousReporting", "anonymousreporting", _VersionMeta.Version223a, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { AdminStateMeta, CountMeta, DnMeta, RnMeta, SaclMeta, SleepIntervalMeta, StatusMeta, UserAcknowledgedMeta });
        }
    }
}

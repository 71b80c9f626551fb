/*
 * Models a record of transaction counters plus an admin state, and converts it to and from an XML
 * element named procTxCounts. The per-object bitmask dirtyMask0 records which writable fields
 * changed. Setters OR in one bit each, MarkDirty sets all six, and WriteXml under the Dirty option
 * uses the mask to write only those attributes. LoadFromXml fills fields straight from attributes,
 * keeps unknown or unparseable ones in xtraProperty, then builds child objects through
 * ClassFactory. The static constructor builds the property and class metadata once per type.
 */
#pragma warning disable 1591
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class ProcTxCounts : FenvezoManagedObject
    {
        /// <summary>
        /// These three values are the list AdminStateMeta gives for adminState. The AdminState
        /// setter accepts any string, so nothing in this class enforces them.
        /// </summary>
        public const String ADMIN_STATE_CLEAR_STATS = "clear-stats";
        public const String ADMIN_STATE_LOG_STATS = "log-stats";
        public const String ADMIN_STATE_ON = "on";
        /// <summary>
        /// Bit 0x10 of dirtyMask0 marks adminState and 0x20 marks childAction. WriteXml uses the
        /// literals 0x01, 0x02, 0x04 and 0x08 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 0x00000010;

        public override void MarkDirty()
        {
            // 0x3f sets all six bits from 0x01 to 0x20, so the next Dirty write emits every
            // maskable attribute. The counters and sacl are still left out, because WriteXml
            // writes them only under All.
            dirtyMask0 = 0x0000003f;
        }

        private const uint FLD_MASK0_CHILDACTION = 0x00000020;

        public static readonly UcsPropertyMeta AdminStateMeta;

        private String adminState;
        public String AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                // The bit is set on every assignment, even of an equal value or null, so any set
                // makes adminState count as changed for a Dirty write.
                dirtyMask0 = dirtyMask0 | FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        public static readonly UcsPropertyMeta BulkedMeta;

        private uint bulked;
        /// <summary>
        /// Counters like this one have no setter and no dirty bit; the same holds for Failed,
        /// Retried, Singleton, Successfull and Total. They change only in LoadFromXml and are
        /// written only when WriteXml gets WriteXmlOption.All.
        /// </summary>
        public uint Bulked
        {
            get
            {
                return this.bulked;
            }
        }

        private String childAction;
        /// <summary>
        /// Reachable only inside the assembly and from subclasses. Setting it flags bit 0x20.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                dirtyMask0 = dirtyMask0 | FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta FailedMeta;

        private uint failed;
        public uint Failed
        {
            get
            {
                return this.failed;
            }
        }

        public static readonly UcsPropertyMeta RetriedMeta;

        private uint retried;
        public uint Retried
        {
            get
            {
                return this.retried;
            }
        }

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        private String sacl;
        /// <summary>
        /// Sacl is read-only with no dirty bit, so a Dirty write never includes it.
        /// </summary>
        public String Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public static readonly UcsPropertyMeta SingletonMeta;

        private uint singleton;
        public uint Singleton
        {
            get
            {
                return this.singleton;
            }
        }

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SuccessfullMeta;

        private uint successfull;
        public uint Successfull
        {
            get
            {
                return this.successfull;
            }
        }

        public static readonly UcsPropertyMeta TotalMeta;

        private uint total;
        public uint Total
        {
            get
            {
                return this.total;
            }
        }

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Meta is given its own separate array with the same two entries, so changing elements of
        /// this array leaves Meta's list as it was.
        /// </summary>
        public static String[] AccessPrivilege = { "admin", "read-only" };

        #region Constructors
        public ProcTxCounts()
        {
        }

        /// <summary>
        /// Meta is built last because its property array reads the other static fields, which would
        /// still be null if it came first. Each property's range "0-4294967295" is the full span of
        /// uint.
        /// </summary>
        static ProcTxCounts()
        {
            // Unlike the other properties, AdminStateMeta passes the three ADMIN_STATE constants
            // as its value list.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new String[] { ADMIN_STATE_CLEAR_STATS, ADMIN_STATE_LOG_STATS, ADMIN_STATE_ON }, new String[] { "0-4294967295" });
            BulkedMeta = new UcsPropertyMeta("Bulked", "bulked", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[0], new String[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[0], new String[] { "0-4294967295" });
            FailedMeta = new UcsPropertyMeta("Failed", "failed", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[0], new String[] { "0-4294967295" });
            RetriedMeta = new UcsPropertyMeta("Retried", "retried", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[0], new String[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[0], new String[] { "0-4294967295" });
            // The pattern accepts up to five comma-joined items from none, del, mod, addchild and
            // cascade, for example "del,mod,cascade". Every part is optional, so the empty string
            // also matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new String[0], new String[] { "0-4294967295" });
            SingletonMeta = new UcsPropertyMeta("Singleton", "singleton", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[0], new String[] { "0-4294967295" });
            // The pattern accepts up to four comma-joined items from removed, created, modified
            // and deleted, for example "created,modified", or nothing at all.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new String[0], new String[] { "0-4294967295" });
            SuccessfullMeta = new UcsPropertyMeta("Successfull", "successfull", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[0], new String[] { "0-4294967295" });
            TotalMeta = new UcsPropertyMeta("Total", "total", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[0], new String[] { "0-4294967295" });
            // The "tx" here matches what MakeRn returns. Dn, Rn and Status are listed even though
            // their fields dn, rn and status are not declared in this class; it inherits them.
            Meta = new UcsMoMeta("ProcTxCounts", "procTxCounts", "tx", _VersionMeta.Version101e, UcsMoMeta.AccessType.OutputOnly, new String[0], new String[] { "admin", "read-only" }, new UcsPropertyMeta[] { AdminStateMeta, BulkedMeta, DnMeta, FailedMeta, RetriedMeta, RnMeta, SaclMeta, SingletonMeta, StatusMeta, SuccessfullMeta, TotalMeta });
        }
        #endregion

        #region Methods
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase. Nothing checks for
        /// duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Takes no id because the name has no variable part: every instance gets "tx".
        /// </summary>
        public static String MakeRn()
        {
            return "tx";
        }

        /// <summary>
        /// Writes the element under its default name, procTxCounts.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procTxCounts", option);
        }

        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An object whose IsDirty reports false writes nothing under Dirty, not even an empty
            // element, so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute passes one of two gates. Maskable fields are written for any option
            // other than Dirty, and under Dirty only when their bit is set. The counters and sacl
            // are written only under All.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
            {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bulked", XmlConvert.ToString(this.bulked));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("failed", XmlConvert.ToString(this.failed));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("retried", XmlConvert.ToString(this.retried));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("singleton", XmlConvert.ToString(this.singleton));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("successfull", XmlConvert.ToString(this.successfull));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("total", XmlConvert.ToString(this.total));
            }
            // Bit 0x08 covers all extra properties together. Each key's first letter is made
            // lowercase again, which reverses the FirstCharUpper that LoadFromXml applied to names
            // that began lowercase.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0)
            {
                foreach (String key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written with the same option, before the end tag, so they nest inside
            // this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before MoveToNextAttribute: once the reader sits on an attribute,
            // IsEmptyElement is false whatever the element looks like.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);

            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 unchanged.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "bulked":
                            // XmlConvert.ToUInt32 throws on text such as "-1", "abc" or
                            // "4294967296". The catch below then stores the raw text in
                            // xtraProperty, and the field keeps its old value.
                            this.bulked = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "failed":
                            this.failed = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "retried":
                            this.retried = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "singleton":
                            this.singleton = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "successfull":
                            this.successfull = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "total":
                            this.total = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // An unrecognised attribute is kept with its first letter raised, so
                            // "fooBar" is stored under "FooBar" and written back as "fooBar".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmpty)
            {
                return;
            }

            while (r.Read())
            {
                // Each child returns at its own end tag in the same way, so the first EndElement
                // seen here closes this element. Text and whitespace nodes match neither test and
                // are skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class to create. The child joins the list before
                    // it loads, so it stays there even if its loading throws.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591

/*
 * Represents the PID catalog activation object, found under the relative name "activate-catalog",
 * and moves it between XML attributes and string fields. adminState is the one settable property,
 * and its setter marks dirty bit 0x10 for WriteXml. pidActivationStatus is declared read-only and,
 * like childAction, comes only from LoadFromXml and is written only under WriteXmlOption.All. The
 * static constructor builds the metadata, and LoadFromXml builds nested children through
 * ClassFactory.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class ActivatePIDCatalog : ZalveroManagedObject
    {
        /// <summary>
        /// Bits 0 through 4: dn 0x1, rn 0x2, status 0x4, extra attributes 0x8 and adminState 0x10.
        /// pidActivationStatus has no bit.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;
        private const uint FLD_MASK0_ADMINSTATE = 0x10u;
        /// <summary>
        /// These two constants are the same strings listed as the allowed values in AdminStateMeta.
        /// </summary>
        public const string ADMIN_STATE_TRIGGER = "trigger";
        public const string ADMIN_STATE_TRIGGERED = "triggered";
        public static string[] AccessPrivilege;
        private string adminState;
        private string childAction;
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        private string pidActivationStatus;
        public static readonly UcsPropertyMeta PidActivationStatusMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        static ActivatePIDCatalog()
        {
            string name = "AdminState";
            string str2 = "adminState";
            System.Type type = typeof(string);
            UcsVersion version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType readWrite = UcsPropertyMeta.AccessType.ReadWrite;
            uint? minValue = null;
            uint? maxValue = null;
            string[] strArray = new string[] { "trigger", "triggered" };
            string[] strArray2 = new string[] { @"0-4294967295" };
            AdminStateMeta = new UcsPropertyMeta(name, str2, type, version, readWrite, minValue, maxValue, null, strArray, strArray2);
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[0], new string[] { @"0-4294967295" });
            // pidActivationStatus is declared ReadOnly with bounds 0 and 0x1fe (510), and the
            // class gives it no setter.
            PidActivationStatusMeta = new UcsPropertyMeta("PidActivationStatus", "pidActivationStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[0], new string[] { @"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[0], new string[] { @"0-4294967295" });
            string moPropertyName = "Status";
            string moName = "status";
            System.Type propertyType = typeof(string);
            UcsVersion after2013e = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType accessType = UcsPropertyMeta.AccessType.ReadWrite;
            uint? min = null;
            uint? max = null;
            string[] namedValueString = new string[] { "", "created", "deleted", "modified", "removed" };
            string[] range = new string[] { @"0-4294967295" };
            StatusMeta = new UcsPropertyMeta(moPropertyName, moName, propertyType, after2013e, accessType, min, max, null, namedValueString, range);
            string str7 = "ActivatePIDCatalog";
            string str9 = "activatePIDCatalog";
            string str10 = "activate-catalog";
            UcsVersion version2 = _VersionMeta.Version2013e;
            UcsMoMeta.AccessType accessType2 = UcsMoMeta.AccessType.Read;
            string[] parentMos = new string[0];
            // Meta receives three privilege names, and AccessPrivilege below holds the same three.
            string[] privileges = new string[] { "admin", "read-only", "user" };
            // childAction has no metadata entry in this list.
            UcsPropertyMeta[] aPropMetas = new UcsPropertyMeta[] { AdminStateMeta, DnMeta, PidActivationStatusMeta, RnMeta, StatusMeta };
            Meta = new UcsMoMeta(str7, str9, str10, version2, accessType2, parentMos, privileges, aPropMetas);
            ModularMeta = ActivatePIDCatalogModular.Meta;
            AccessPrivilege = new string[] { "admin", "user", "read-only" };
        }

        /// <summary>
        /// Appends to the inherited child list with no duplicate check, and the cast throws if the
        /// object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        /// <summary>
        /// All known attributes are kept as text, so no case parses a value. Unknown names go to
        /// xtraProperty under CoreUtils.FirstCharUpper.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute, because on an attribute IsEmptyElement
            // is false and a self-closing element would then read into the nodes after it.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "pidActivationStatus":
                            this.pidActivationStatus = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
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
                // The loop returns on this element's own end tag, since each nested element is
                // consumed by its child's LoadFromXml. Non-element nodes are skipped.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // Without a handle, model type 0 is used. A handle that is not a
                        // ZalveroHandle makes the cast throw.
                        UcsBase item = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle) handle).ModelType : 0);
                        // Adding before loading keeps the child in the list even if its load
                        // throws.
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Setting bits 0 to 4 makes a Dirty write emit adminState, dn, rn, status and the extra
        /// attributes, but never pidActivationStatus or childAction.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Matches the relative name given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "activate-catalog";
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Uses the element name that Meta registers for this class.
            this.WriteXml(w, "activatePIDCatalog", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under Dirty, an object that is not dirty writes neither its element nor its
            // children. Any other option writes it.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // For example, with dirtyMask0 exactly 0x10, as after setting only AdminState on a
                // mask of 0, a Dirty write emits just adminState.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10L) != 0L))
                {
                    w.WriteAttributeString("adminState", this.adminState);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1L) != 0L))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // Only a full WriteXmlOption.All dump carries the read-only pidActivationStatus.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("pidActivationStatus", this.pidActivationStatus);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2L) != 0L))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4L) != 0L))
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Extra attributes share bit 0x8 and are written as a group, with their keys
                // passed through CoreUtils.FirstCharLower.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8L) != 0L))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are nested inside this element with the same option.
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
                // Sets bit 0x10 so a Dirty write includes adminState. The value is not checked
                // against the trigger constants.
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
        }

        public string PidActivationStatus
        {
            get
            {
                return this.pidActivationStatus;
            }
        }
    }
}

/*
 * Models a status object in a managed-object tree, named by its convertedEpRef through the rn
 * format "status-[ConvertedEpRef]". It keeps state, description, name and endpoint references as
 * strings. The static constructor builds property and class metadata once. LoadFromXml copies
 * attributes straight into fields, without marking them dirty, and builds nested objects through
 * ClassFactory. The setters of the writable properties raise dirtyMask0 bits for WriteXml's Dirty
 * mode. State, objectClassName, remoteEpRef and sacl are read-only and reach the XML only in a
 * full (All) write.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Attribute values are stored as plain strings, and no setter checks them against the
    /// metadata.
    /// </summary>
    public class FsmStatus : FenvezoManagedObject
    {
        private string childAction;
        private string convertedEpRef;
        private string descr;
        private string name;
        private string objectClassName;
        private string remoteEpRef;
        private string sacl;
        private string state;
        public static string[] AccessPrivilege;
        public static readonly UcsPropertyMeta ConvertedEpRefMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// FLD_MASK0 covers eight bits, 0x1 through 0x80. WriteXml tests 1, 2, 4 and 8 for dn, rn,
        /// status and the extra properties, and the named bits 0x10 to 0x80 for childAction,
        /// convertedEpRef, descr and name.
        /// </summary>
        private const uint FLD_MASK0 = 0xff;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_CONVERTEDEPREF = 0x20;
        private const uint FLD_MASK0_DESCR = 0x40;
        private const uint FLD_MASK0_NAME = 0x80;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta ObjectClassNameMeta;
        public static readonly UcsPropertyMeta RemoteEpRefMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        /// <summary>
        /// The seven STATE_ values are the same strings StateMeta lists. State has no setter, so
        /// they are for comparing loaded values.
        /// </summary>
        public const string STATE_FAIL = "fail";
        public const string STATE_IN_PROGRESS = "inProgress";
        public const string STATE_NOP = "nop";
        public static readonly UcsPropertyMeta StateMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public const string STATE_PENDING = "pending";
        public const string STATE_SKIP = "skip";
        public const string STATE_SUCCESS = "success";
        public const string STATE_THROTTLED = "throttled";

        /// <summary>
        /// Every ...Meta field must be assigned before the properties array is built, since the
        /// array copies their current values and a field assigned later would appear as null.
        /// </summary>
        static FsmStatus()
        {
            string name = "ConvertedEpRef";
            string propertyName = "convertedEpRef";
            Type propertyType = typeof(string);
            // ConvertedEpRef is the naming property here, not Name, and it is the value placed
            // into the rn format below.
            ConvertedEpRefMeta = new UcsPropertyMeta(name, propertyName, propertyType, _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[0], new string[] { "0-4294967295" });
            name = "Descr";
            propertyName = "descr";
            propertyType = typeof(string);
            UcsVersion version7 = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType access = UcsPropertyMeta.AccessType.ReadWrite;
            // Descr accepts 0 to 256 characters from letters, digits, space and the listed
            // punctuation. "link flap #2" matches, while a double quote, an apostrophe or '=' does
            // not.
            DescrMeta = new UcsPropertyMeta(name, propertyName, propertyType, version7, access, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            name = "Name";
            propertyName = "name";
            propertyType = typeof(string);
            UcsVersion version8 = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType type4 = UcsPropertyMeta.AccessType.ReadWrite;
            // Unlike FlowctrlItem, Name here is plain read-write and its pattern allows an empty
            // string (0 to 16 characters).
            NameMeta = new UcsPropertyMeta(name, propertyName, propertyType, version8, type4, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
            ObjectClassNameMeta = new UcsPropertyMeta("ObjectClassName", "objectClassName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] { "0-4294967295" });
            RemoteEpRefMeta = new UcsPropertyMeta("RemoteEpRef", "remoteEpRef", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            name = "State";
            propertyName = "state";
            propertyType = typeof(string);
            UcsVersion version11 = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType type7 = UcsPropertyMeta.AccessType.ReadOnly;
            string[] objArray1 = new string[] { "fail", "inProgress", "nop", "pending", "skip", "success", "throttled" };
            // State is read-only and limited to the seven listed values.
            StateMeta = new UcsPropertyMeta(name, propertyName, propertyType, version11, type7, null, null, null, objArray1, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            name = "FsmStatus";
            propertyName = "fsmStatus";
            // The placeholder names ConvertedEpRef, matching MakeRn's "status-" prefix.
            string format = "status-[ConvertedEpRef]";
            UcsVersion ucsVersion = _VersionMeta.Version211a;
            UcsMoMeta.AccessType access4 = UcsMoMeta.AccessType.ReadWrite;
            string[] parentMOorDNs = new string[0];
            string[] child = new string[] { "read-only" };
            UcsPropertyMeta[] properties = new UcsPropertyMeta[] { ConvertedEpRefMeta, DescrMeta, DnMeta, NameMeta, ObjectClassNameMeta, RemoteEpRefMeta, RnMeta, SaclMeta, StateMeta, StatusMeta };
            // The empty array and the one-element {"read-only"} array sit in the argument
            // positions where FlowctrlItem passes its child class list and privilege list. The
            // latter matches AccessPrivilege below.
            Meta = new UcsMoMeta(name, propertyName, format, ucsVersion, access4, parentMOorDNs, child, properties);
            AccessPrivilege = new string[] { "read-only" };
        }

        /// <summary>
        /// A ManagedObject that is not a UcsBase makes the cast throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Expects the reader on this object's start tag. It fills fields from attributes, then
        /// loads nested elements as children until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before moving onto attributes, where IsEmptyElement reports false.
            bool flag = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attributes bypass the setters, so a freshly loaded object carries no
                    // dirty bits from them.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;

                        case "convertedEpRef":
                            this.convertedEpRef = r.Value;
                            continue;

                        case "descr":
                            this.descr = r.Value;
                            continue;

                        case "dn":
                            base.dn = r.Value;
                            continue;

                        case "name":
                            this.name = r.Value;
                            continue;

                        case "objectClassName":
                            this.objectClassName = r.Value;
                            continue;

                        case "remoteEpRef":
                            this.remoteEpRef = r.Value;
                            continue;

                        case "rn":
                            base.rn = r.Value;
                            continue;

                        case "sacl":
                            this.sacl = r.Value;
                            continue;

                        case "state":
                            this.state = r.Value;
                            continue;

                        case "status":
                            base.status = r.Value;
                            continue;
                    }
                    // An unknown attribute such as "extra" is stored under "Extra", and WriteXml
                    // lowercases the first letter again on output.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch (Exception)
                {
                    // Any exception raised while handling an attribute also ends with it stored as
                    // an extra property.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (flag)
            {
                return;
            }
            // Each nested element becomes a child object.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's class comes from the element name, and it is added to the list
                    // before it reads its own subtree.
                    UcsBase item = ClassFactory.CreateObject(r.Name);
                    this.child.Add(item);
                    item.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// MakeRn("port-7") returns "status-port-7". A null argument yields "status-", since
        /// string.Format formats null as empty.
        /// </summary>
        public static string MakeRn(string convertedEpRef)
        {
            return string.Format("status-{0}", convertedEpRef);
        }

        public override void MarkDirty()
        {
            // 0xff sets all eight bits, so every attribute that has a bit is sent on the next
            // Dirty write.
            base.dirtyMask0 = 0xff;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "fsmStatus", option);
        }

        /// <summary>
        /// In Dirty mode each attribute needs its bit. The four read-only attributes are written
        /// only under All, and any other option writes every attribute that has a bit. Example:
        /// from a mask of 0, setting Descr and Name gives 0x40 | 0x80 = 0xC0, so a Dirty write
        /// emits only descr and name, provided IsDirty reports true.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Nothing is written, not even an empty element, when a Dirty write finds no changes.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10) != 0))
            {
                w.WriteAttributeString("childAction", this.ChildAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x20) != 0))
            {
                w.WriteAttributeString("convertedEpRef", this.ConvertedEpRef);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x40) != 0))
            {
                w.WriteAttributeString("descr", this.Descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", base.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x80) != 0))
            {
                w.WriteAttributeString("name", this.Name);
            }
            // ObjectClassName, RemoteEpRef, Sacl and State have no dirty bit, so they appear only
            // in full writes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("objectClassName", this.ObjectClassName);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("remoteEpRef", this.RemoteEpRef);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", base.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.Sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.State);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", base.status);
            }
            // One bit, 8, controls the whole set of extra properties at once.
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8) != 0))
            {
                foreach (KeyValuePair<string, string> pair in base.xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
                }
            }
            // Children are serialized inside this element before it is closed.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Not public, yet its setter still raises bit 0x10.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                base.dirtyMask0 |= 0x10;
                this.childAction = value;
            }
        }

        public string ConvertedEpRef
        {
            get
            {
                return this.convertedEpRef;
            }
            // Changing the naming value only raises bit 0x20; dn and rn are left as they were.
            set
            {
                base.dirtyMask0 |= 0x20;
                this.convertedEpRef = value;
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
                base.dirtyMask0 |= 0x40;
                this.descr = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            // Assigning the same value again still raises bit 0x80.
            set
            {
                base.dirtyMask0 |= 0x80;
                this.name = value;
            }
        }

        /// <summary>
        /// Read-only: only LoadFromXml can set this value, as with RemoteEpRef, Sacl and State
        /// below.
        /// </summary>
        public string ObjectClassName
        {
            get
            {
                return this.objectClassName;
            }
        }

        public string RemoteEpRef
        {
            get
            {
                return this.remoteEpRef;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string State
        {
            get
            {
                return this.state;
            }
        }
    }
}

/*
 * Models a flow-control policy object in a managed-object tree: its attributes are kept as strings
 * and move to and from XML. The static constructor builds metadata once. That metadata covers each
 * attribute's access type, allowed values and pattern, plus the class-level rn format
 * "policy-[Name]". LoadFromXml copies attributes straight into the backing fields, so the dirty
 * mask is left untouched, and builds nested objects through ClassFactory. The public setters of
 * writable properties, and the ChildAction setter, OR a bit into dirtyMask0, which WriteXml's
 * Dirty mode reads to send only changed attributes. MarkDirty sets every bit so the next Dirty
 * write sends them all.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Values are stored exactly as given; the setters do not check them against the PRIO_, RCV_
    /// and SND_ constants or the metadata lists.
    /// </summary>
    public class FlowctrlItem : FenvezoManagedObject
    {
        /// <summary>
        /// Set either by LoadFromXml or by the ChildAction setter, which also raises dirty bit
        /// 0x10.
        /// </summary>
        private string childAction;
        private string config;
        private string name;
        private string prio;
        private string rcv;
        private string sacl;
        private string snd;
        public static string[] AccessPrivilege;
        /// <summary>
        /// The two CONFIG_ values are the same strings ConfigMeta lists as allowed, and Config has
        /// no setter, so these are only ever compared against.
        /// </summary>
        public const string CONFIG_NOT_SUPPORTED = "not-supported";
        public const string CONFIG_OK = "ok";
        public static readonly UcsPropertyMeta ConfigMeta;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// FLD_MASK0 covers nine bits, 0x1 through 0x100. WriteXml tests the low four (1, 2, 4, 8)
        /// for dn, rn, status and the extra properties, and the named bits 0x10 to 0x100 for
        /// childAction, name, prio, rcv and snd. Config and sacl have no bit, so a Dirty write
        /// never sends them.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ff;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        private const uint FLD_MASK0_PRIO = 0x40;
        private const uint FLD_MASK0_RCV = 0x80;
        private const uint FLD_MASK0_SND = 0x100;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsMoMeta Meta;
        public const string PRIO_AUTO = "auto";
        public const string PRIO_ON = "on";
        public static readonly UcsPropertyMeta PrioMeta;
        public const string RCV_OFF = "off";
        public const string RCV_ON = "on";
        public static readonly UcsPropertyMeta RcvMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public const string SND_OFF = "off";
        public const string SND_ON = "on";
        public static readonly UcsPropertyMeta SndMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Runs once before first use. Each ...Meta field must be assigned before the properties
        /// array is built, because that array copies the field values; one assigned later would
        /// appear there as null.
        /// </summary>
        static FlowctrlItem()
        {
            string name = "Config";
            string propertyName = "config";
            Type propertyType = typeof(string);
            string[] objArray1 = new string[] { "not-supported", "ok" };
            // Config is read-only with the allowed values "not-supported" and "ok" and no pattern.
            ConfigMeta = new UcsPropertyMeta(name, propertyName, propertyType, _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, objArray1, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Name is the naming property, and its pattern accepts 1 to 16 characters from
            // letters, digits, '-', '.', ':' and '_'. For example "qos-1" matches, while an empty
            // string or a 17-character name does not.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] { "0-4294967295" });
            name = "Prio";
            propertyName = "prio";
            propertyType = typeof(string);
            UcsVersion version7 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType access = UcsPropertyMeta.AccessType.ReadWrite;
            string[] objArray2 = new string[] { "auto", "on" };
            // Prio, like Rcv and Snd below, is read-write with a two-value list that mirrors the
            // constants of the same prefix.
            PrioMeta = new UcsPropertyMeta(name, propertyName, propertyType, version7, access, null, null, null, objArray2, new string[] { "0-4294967295" });
            name = "Rcv";
            propertyName = "rcv";
            propertyType = typeof(string);
            UcsVersion version9 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType type4 = UcsPropertyMeta.AccessType.ReadWrite;
            string[] objArray3 = new string[] { "off", "on" };
            RcvMeta = new UcsPropertyMeta(name, propertyName, propertyType, version9, type4, null, null, null, objArray3, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // The pattern allows up to five tokens from none, del, mod, addchild and cascade,
            // separated by commas. "del,mod" matches, and so does the empty string, since every
            // part is optional.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            name = "Snd";
            propertyName = "snd";
            propertyType = typeof(string);
            UcsVersion version12 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType type5 = UcsPropertyMeta.AccessType.ReadWrite;
            string[] objArray4 = new string[] { "off", "on" };
            SndMeta = new UcsPropertyMeta(name, propertyName, propertyType, version12, type5, null, null, null, objArray4, new string[] { "0-4294967295" });
            // Status accepts up to four comma-separated tokens from removed, created, modified and
            // deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            name = "FlowctrlItem";
            propertyName = "flowctrlItem";
            // The [Name] placeholder matches the naming property, and MakeRn builds the same
            // "policy-" prefix.
            string format = "policy-[Name]";
            UcsVersion ucsVersion = _VersionMeta.Version101e;
            UcsMoMeta.AccessType access4 = UcsMoMeta.AccessType.ReadWrite;
            string[] childClassIds = new string[] { "FaultInst" };
            string[] privileges = new string[] { "admin", "ls-network", "ls-network-policy", "ls-qos-policy" };
            // Nine property entries, in alphabetical order by name.
            UcsPropertyMeta[] properties = new UcsPropertyMeta[] { ConfigMeta, DnMeta, NameMeta, PrioMeta, RcvMeta, RnMeta, SaclMeta, SndMeta, StatusMeta };
            // Besides the property list, Meta receives the element name "flowctrlItem", the rn
            // format, read-write access and a single child class name, "FaultInst".
            Meta = new UcsMoMeta(name, propertyName, format, ucsVersion, access4, childClassIds, privileges, properties);
            // The same four privileges are also passed to Meta as its privilege list above.
            AccessPrivilege = new string[] { "admin", "ls-network", "ls-network-policy", "ls-qos-policy" };
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase. A null passes the cast and
        /// is added as is.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Expects the reader to sit on this object's start tag, and leaves it on the matching end
        /// tag, or on the last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            bool flag = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names go straight to the backing fields, bypassing the setters, so
                    // loaded values do not count as dirty. The continue skips the fallback below.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;

                        case "config":
                            this.config = r.Value;
                            continue;

                        case "dn":
                            base.dn = r.Value;
                            continue;

                        case "name":
                            this.name = r.Value;
                            continue;

                        case "prio":
                            this.prio = r.Value;
                            continue;

                        case "rcv":
                            this.rcv = r.Value;
                            continue;

                        case "rn":
                            base.rn = r.Value;
                            continue;

                        case "sacl":
                            this.sacl = r.Value;
                            continue;

                        case "snd":
                            this.snd = r.Value;
                            continue;

                        case "status":
                            base.status = r.Value;
                            continue;
                    }
                    // An unrecognized attribute is kept under its name with the first letter
                    // uppercased, so "foo" becomes key "Foo", and WriteXml lowercases it back on
                    // output.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch (Exception)
                {
                    // Any exception raised while handling an attribute also ends with the
                    // attribute stored as an extra property.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (flag)
            {
                return;
            }
            // Walks the element's content, turning each nested element into a child object.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // The first end tag ends the load. Since each child's loader stops on its own
                    // end tag, as this one does, the end tag seen here is this element's.
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class. The child is added before it loads, so
                    // document order is kept even if its loading throws.
                    UcsBase item = ClassFactory.CreateObject(r.Name);
                    this.child.Add(item);
                    item.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// MakeRn("qos-1") returns "policy-qos-1", and a null name gives "policy-" because
        /// string.Format treats a null argument as empty.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("policy-{0}", name);
        }

        public override void MarkDirty()
        {
            // 0x1ff sets all nine bits listed under FLD_MASK0, so a following Dirty write behaves
            // like a full write for every attribute that has a bit.
            base.dirtyMask0 = 0x1ff;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "flowctrlItem", option);
        }

        /// <summary>
        /// In Dirty mode each attribute is gated by its bit. Config and sacl are written only under
        /// All, and any other option writes every attribute that has a bit. Example: if dirtyMask0
        /// held 0 and Prio and Rcv are then set, the mask becomes 0x40 | 0x80 = 0xC0, and a Dirty
        /// write emits only prio and rcv, provided IsDirty reports true.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // A Dirty write of an object with nothing changed produces no element at all, not even
            // an empty one.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10) != 0))
            {
                w.WriteAttributeString("childAction", this.ChildAction);
            }
            // Config is read-only, so it is sent only in a full (All) write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("config", this.Config);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", base.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x20) != 0))
            {
                w.WriteAttributeString("name", this.Name);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x40) != 0))
            {
                w.WriteAttributeString("prio", this.Prio);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x80) != 0))
            {
                w.WriteAttributeString("rcv", this.Rcv);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", base.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.Sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x100) != 0))
            {
                w.WriteAttributeString("snd", this.Snd);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", base.status);
            }
            // Bit 8 gates all extra properties together: either every one is written or none is.
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8) != 0))
            {
                foreach (KeyValuePair<string, string> pair in base.xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
                }
            }
            // Children are written inside this element, before its closing tag.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Not public, but its setter raises bit 0x10 like the public setters.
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

        /// <summary>
        /// No setter exists, so after construction only LoadFromXml sets this value.
        /// </summary>
        public string Config
        {
            get
            {
                return this.config;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            // Assigning even an unchanged value still raises the bit, so the attribute will be
            // sent on the next Dirty write.
            set
            {
                base.dirtyMask0 |= 0x20;
                this.name = value;
            }
        }

        public string Prio
        {
            get
            {
                return this.prio;
            }
            set
            {
                base.dirtyMask0 |= 0x40;
                this.prio = value;
            }
        }

        public string Rcv
        {
            get
            {
                return this.rcv;
            }
            set
            {
                base.dirtyMask0 |= 0x80;
                this.rcv = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Snd
        {
            get
            {
                return this.snd;
            }
            set
            {
                base.dirtyMask0 |= 0x100;
                this.snd = value;
            }
        }
    }
}

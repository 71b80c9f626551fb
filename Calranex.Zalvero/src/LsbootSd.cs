/*
 * Models one SD-card boot entry as a managed object that round-trips through XML. Property setters
 * record which fields changed in a bitmask. Under the Dirty option, WriteXml reads that mask and
 * emits only the changed attributes. LoadFromXml fills the fields straight from attributes and
 * builds child objects recursively through ClassFactory. Attributes it does not recognise, or that
 * fail to parse, go into the inherited extra-property map and are written back out by the next
 * WriteXml. The static constructor builds the property and class metadata, including the
 * validation patterns and the sd-[Name] naming rule that MakeRn follows.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class LsbootSd : ZalveroManagedObject
    {
        /// <summary>
        /// These values match StateMeta's allowed list, which also accepts the lowercase forms.
        /// </summary>
        public const string STATE_DISABLED = "Disabled";
        public const string STATE_ENABLED = "Enabled";
        public const string SUBTYPE_SDCARD = "SDCARD";
        public const string TYPE_SDCARD = "SDCARD";
        /// <summary>
        /// This class's own dirty flags occupy bits 4 to 9, so they stay clear of the four lower
        /// bits below them.
        /// </summary>
        private const uint FLD_MASK0_LUN = 1U << 4;
        private const uint FLD_MASK0_NAME = 1U << 5;
        private const uint FLD_MASK0_ORDER = 1U << 6;
        private const uint FLD_MASK0_STATE = 1U << 7;
        private const uint FLD_MASK0_SUBTYPE = 1U << 8;
        private const uint FLD_MASK0_TYPE = 1U << 9;
        /// <summary>
        /// 1023 has all ten bits 0 to 9 set, so MarkDirty flags every own field and the four lower
        /// bits at once.
        /// </summary>
        private const uint FLD_MASK0 = 1023U;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LunMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OrderMeta;
    
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StateMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SubtypeMeta;
    
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        /// <summary>
        /// LoadFromXml assigns these fields directly without touching dirtyMask0, so loaded values
        /// are not flagged for a Dirty write until a setter or MarkDirty runs.
        /// </summary>
        private string childAction;
        private string lun;
        private string name;
        private uint order;
        private string state;
        private string subtype;
        private string type;

        public static String[] AccessPrivilege = {"admin", "user", "read-only"};

        public LsbootSd()
        {
        }

        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so the next Dirty write emits every
        /// flag-gated attribute.
        /// </summary>
        public override void MarkDirty()
        {
           dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Has no setter, so only LoadFromXml fills it, and WriteXml emits it only under the All
        /// option.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Each setter ORs in its own flag before storing the value, so flags accumulate until
        /// MarkDirty overwrites the mask; assigning the same value again still marks the field.
        /// </summary>
        public string Lun
        {
            get
            {
                return lun;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_LUN;
                lun = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// Held as a uint and written through XmlConvert; OrderMeta gives the range 1-255, but the
        /// setter stores any uint as given.
        /// </summary>
        public uint Order
        {
            get
            {
                return order;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_ORDER;
                order = value;
            }
        }

        public string State
        {
            get
            {
                return state;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_STATE;
                state = value;
            }
        }

        public string Subtype
        {
            get
            {
                return subtype;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_SUBTYPE;
                subtype = value;
            }
        }

        public string Type
        {
            get
            {
                return type;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_TYPE;
                type = value;
            }
        }

        /// <summary>
        /// The cast means a ManagedObject that is not a UcsBase throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);        
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lsbootSd", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
        
            // Under Dirty, an object with no changes produces no element at all, not even an empty
            // one.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            #region Xml Section
            w.WriteStartElement(localName);
            {
                // childAction is written only for All. Any option other than Dirty writes every
                // other attribute unconditionally, while Dirty writes only those whose flag is
                // set. Example: after only Name = "sd1", a Dirty write gives an lsbootSd element
                // whose sole attribute is name="sd1", followed by whatever childWriteXml emits.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("childAction", childAction);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0)
                    w.WriteAttributeString("dn", dn);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LUN) != 0)
                    w.WriteAttributeString("lun", lun);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                    w.WriteAttributeString("name", name);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ORDER) != 0)
                    w.WriteAttributeString("order", XmlConvert.ToString((uint)order));
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
                    w.WriteAttributeString("rn", rn);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATE) != 0)
                    w.WriteAttributeString("state", state);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
                    w.WriteAttributeString("status", status);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SUBTYPE) != 0)
                    w.WriteAttributeString("subtype", subtype);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
                    w.WriteAttributeString("type", type);
                // The if governs the whole foreach, so the extra properties are written all
                // together or not at all. Keys were stored with a capital first letter and are
                // lowered back here, so Foo becomes foo.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTIES) != 0)
                foreach(string key in this.xtraProperty.Keys)
                  w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                childWriteXml(w, option);
            }
            w.WriteEndElement();
            #endregion Xml Section
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before walking the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element. For a self-closing element the
            // method stops right after the attributes.
            bool mtCheck = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lun":
                            this.lun = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "order":
                            // A value that is not a valid unsigned 32-bit number, such as -1 or
                            // abc, throws here. The catch below then stores it as the extra
                            // property Order and leaves the field unchanged.
                            this.order = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "subtype":
                            this.subtype = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (mtCheck) return;
            // Reads until this element's closing tag. Each child element becomes a new object
            // picked by ClassFactory from its tag name, and that object consumes its own subtree,
            // so only direct children are added here. Non-element nodes such as whitespace are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                UcsBase ManagedObject = null;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // With no handle, ModelType.NotApplicable is passed; a non-null handle must be
                    // a ZalveroHandle, or the cast throws.
                    ManagedObject = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.NotApplicable);
                    this.child.Add(ManagedObject); 
                    ManagedObject.LoadFromXml(r, handle);
                }
             }

        }
        
        /// <summary>
        /// Follows the sd-[Name] pattern in Meta and inserts name as given, so MakeRn("card1")
        /// returns "sd-card1".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("sd-{0}", name);
        }
        

        /// <summary>
        /// Runs once before the class is first used and fills every static meta field; reading
        /// LsbootSdModular.Meta also triggers that class's static initialisation.
        /// </summary>
        static LsbootSd()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xFF, null, new string[] {  }, new string[] { "0-4294967295"  });

            // The pattern describes either an empty value or a whole number from 0 to 255 with no
            // leading zero, such as 7 or 200 but not 07 or 256.
            LunMeta = new UcsPropertyMeta("Lun", "lun", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

            // The pattern describes 1 to 30 characters with a letter or digit at both ends;
            // underscores and hyphens are allowed only in between, as in a, ab or sd_card-1.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Naming, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {  }, new string[] { "0-4294967295"  });

            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "1-255"  });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xFF, null, new string[] {  }, new string[] { "0-4294967295"  });

            StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] { "0-4294967295"  });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295"  });

            SubtypeMeta = new UcsPropertyMeta("Subtype", "subtype", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"SDCARD"}, new string[] { "0-4294967295"  });

            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"SDCARD"}, new string[] { "0-4294967295"  });

            // The sd-[Name] naming pattern is the one MakeRn builds, and the property list holds
            // all nine property metas declared above.
            Meta = new UcsMoMeta("LsbootSd", "lsbootSd", "sd-[Name]", _VersionMeta.Version201a, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, LunMeta, NameMeta, OrderMeta, RnMeta, StateMeta, StatusMeta, SubtypeMeta, TypeMeta }
			);

            ModularMeta =  LsbootSdModular.Meta;

        }
    }

}

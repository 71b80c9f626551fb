/*
 * Represents a secure-boot managed object as a set of string and numeric properties that can be
 * written to and read from XML. The public setters record each change in the inherited dirtyMask0
 * bitmask, one bit per writable field. WriteXml then writes either every attribute or, in Dirty
 * mode, only the attributes whose bits are set, followed by the child objects. LoadFromXml assigns
 * fields directly from the element's attributes and then builds a child object for each nested
 * element through ClassFactory. The static constructor builds the per-property metadata and the
 * combined Meta, with validation patterns, length ranges and the allowed owner values.
 */
using System;
using System.Collections.Generic;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{

    public class EquipmentSecureBoot : FenvezoManagedObject
    {
        public new const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        private new const uint FLD_MASK0_CHILDACTION = 16; /*1 << 4*/
        private const uint FLD_MASK0_DESCR = 32; /*1 << 5*/
        private const uint FLD_MASK0_NAME = 64; /*1 << 6*/
        private const uint FLD_MASK0_POLICYOWNER = 128; /*1 << 7*/
        /// <summary>
        /// Covers all eight bits that WriteXml tests: 16+32+64+128 = 240 for the four masks above,
        /// plus 1, 2, 4 and 8 for dn, rn, status and the extra properties, giving 255.
        /// </summary>
        private new const uint FLD_MASK0 = 255;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta MinBiosVersionMeta;
        public static readonly UcsPropertyMeta MinGarviliaVersionMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        public override void MarkDirty()
        {
            // Sets every bit at once, so a later Dirty-mode WriteXml emits all eight masked
            // attribute groups, not only the ones changed through setters.
            dirtyMask0 = FLD_MASK0;
        }

        [NonSerialized]
        private string childAction;
        [NonSerialized]
        private string descr;
        [NonSerialized]
        private string intId;
        [NonSerialized]
        private string minBiosVersion;
        [NonSerialized]
        private string minGarviliaVersion;
        [NonSerialized]
        private string name;
        [NonSerialized]
        private uint policyLevel;
        [NonSerialized]
        private string policyOwner;
        [NonSerialized]
        private string sacl;

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                // Each setter ORs in its own bit, so repeated sets stay idempotent and other
                // fields' bits are kept.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }

        }

        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }

        }

        /// <summary>
        /// IntId, MinBiosVersion, MinGarviliaVersion, PolicyLevel and Sacl have no setter and no
        /// dirty bit; they are filled only by LoadFromXml and written only when the option is
        /// Default.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return intId;
            }

        }

        public string MinBiosVersion
        {
            get
            {
                return minBiosVersion;
            }

        }

        public string MinGarviliaVersion
        {
            get
            {
                return minGarviliaVersion;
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

        public uint PolicyLevel
        {
            get
            {
                return policyLevel;
            }

        }

        public string PolicyOwner
        {
            get
            {
                return policyOwner;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }

        }

        public string Sacl
        {
            get
            {
                return sacl;
            }

        }

        public new static string[] AccessPrivilege = { "" };


        public void AddChild(ManagedObject mo)
        {
            // The argument is cast to UcsBase, so a ManagedObject of any other type throws
            // InvalidCastException and is not added.
            this.child.Add((UcsBase)mo);
        }


        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses the fixed element name for this class; the overload below lets a caller choose
            // another element name.
            WriteXml(w, NamingId.EQUIPMENT_SECURE_BOOT, option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode, when IsDirty() returns false, nothing is written, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Any option other than Dirty writes this attribute unconditionally; Dirty writes it
            // only when its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0U)
            {
                w.WriteAttributeString(NamingId.CHILD_ACTION, childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0U)
            {
                w.WriteAttributeString(NamingId.DESCR, descr);
            }
            // dn, rn and status use the low bits 1, 2 and 4, which are not named in this class but
            // are included in FLD_MASK0.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0U)
            {
                w.WriteAttributeString(NamingId.DN, dn);
            }
            // These attributes are checked against Default alone, so any non-Default option, Dirty
            // or otherwise, leaves them out.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(NamingId.INT_ID, intId);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(NamingId.MIN_BIOS_VERSION, minBiosVersion);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(NamingId.MIN_GARVILIA_VERSION, minGarviliaVersion);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0U)
            {
                w.WriteAttributeString(NamingId.NAME, name);
            }
            if (option == WriteXmlOption.Default)
            {
                // XmlConvert writes the number in invariant form, for example 7 becomes "7",
                // matching the ToUInt32 parse in LoadFromXml.
                w.WriteAttributeString(NamingId.POLICY_LEVEL, System.Xml.XmlConvert.ToString(policyLevel));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0U)
            {
                w.WriteAttributeString(NamingId.POLICY_OWNER, policyOwner);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0U)
            {
                w.WriteAttributeString(NamingId.RN, rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(NamingId.SACL, sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0U)
            {
                w.WriteAttributeString(NamingId.STATUS, status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0U)
            {
                // All extra properties share bit 8, so they are written together or not at all.
                // Each key passes through CoreUtils.FirstCharLower, the counterpart of the
                // FirstCharUpper used when loading.
                foreach (KeyValuePair<string, string> entry in xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
                }
            }
            // Children are written inside this element, after all attributes, because attributes
            // cannot follow child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving through the attributes, since on an attribute node the reader
            // no longer reports whether the element was self-closing.
            bool inChild = r.IsEmptyElement;

            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case NamingId.CHILD_ACTION:
                            // Fields are assigned directly rather than through the setters, so
                            // loading leaves dirtyMask0 unchanged.
                            childAction = r.Value;
                            break;
                        case NamingId.DESCR:
                            descr = r.Value;
                            break;
                        case NamingId.DN:
                            dn = r.Value;
                            break;
                        case NamingId.INT_ID:
                            intId = r.Value;
                            break;
                        case NamingId.MIN_BIOS_VERSION:
                            minBiosVersion = r.Value;
                            break;
                        case NamingId.MIN_GARVILIA_VERSION:
                            minGarviliaVersion = r.Value;
                            break;
                        case NamingId.NAME:
                            name = r.Value;
                            break;
                        case NamingId.POLICY_LEVEL:
                            // Throws on text that is not a whole number in 0 to 4294967295; the
                            // catch below then keeps the raw value as an extra property, for
                            // example policyLevel="x" is stored and policyLevel stays unchanged.
                            policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case NamingId.POLICY_OWNER:
                            policyOwner = r.Value;
                            break;
                        case NamingId.RN:
                            rn = r.Value;
                            break;
                        case NamingId.SACL:
                            sacl = r.Value;
                            break;
                        case NamingId.STATUS:
                            status = r.Value;
                            break;
                        default:
                            // Unrecognized attributes are kept in xtraProperty so that WriteXml
                            // can write them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag, so reading further would
            // consume the following sibling nodes.
            if (inChild) return;

            while (r.Read())
            {
                // The first end tag reached here closes this element, since each child's
                // LoadFromXml is called to read its own content.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                {
                    // The element name selects the class to create. The object is added to child
                    // before it loads, and the same handle is passed down to it.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Matches the naming value given to Meta in the static constructor.
            return "secBoot";
        }

        static EquipmentSecureBoot()
        {

            // Descr allows up to 256 characters from the listed set, for example "boot policy 1";
            // an empty value also matches.
            DescrMeta = new UcsPropertyMeta("Descr", NamingId.DESCR, typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {  "0-4294967295"  });
            DnMeta = new UcsPropertyMeta("Dn", NamingId.DN, typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
            MinBiosVersionMeta = new UcsPropertyMeta("MinBiosVersion", NamingId.MIN_BIOS_VERSION, typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] {  "0-4294967295"  });
            MinGarviliaVersionMeta = new UcsPropertyMeta("MinGarviliaVersion", NamingId.MIN_GARVILIA_VERSION, typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] {  "0-4294967295"  });
            // Name allows 0 to 16 characters from letters, digits, '-', '.', ':' and '_'.
            NameMeta = new UcsPropertyMeta("Name", NamingId.NAME, typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {  "0-4294967295"  });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", NamingId.POLICY_LEVEL, typeof(uint), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
            // PolicyOwner is restricted to the three POLICY_OWNER_ constants instead of a pattern.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", NamingId.POLICY_OWNER, typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] {  "0-4294967295"  });
            RnMeta = new UcsPropertyMeta("Rn", NamingId.RN, typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
            // Sacl is a comma-separated list of up to five of the listed words, for example
            // "del,mod,cascade".
            SaclMeta = new UcsPropertyMeta("Sacl", NamingId.SACL, typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
            // Status is a comma-separated list of up to four of the listed words, for example
            // "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", NamingId.STATUS, typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

            // The property list follows the same order as the metadata fields; ChildAction and
            // IntId have no entry here.
            Meta = new UcsMoMeta("EquipmentSecureBoot", "equipmentSecureBoot", "secBoot", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new [] {""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, MinBiosVersionMeta, MinGarviliaVersionMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });

        }

    }

}

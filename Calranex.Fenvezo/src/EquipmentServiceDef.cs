/*
 * Represents the equipment object whose relative name is "service", and moves it to and from XML
 * attributes. Static metadata records each property's type, access and allowed values. Writable
 * properties set bits in dirtyMask0 when assigned. WriteXml either writes every attribute, or in
 * Dirty mode writes only the attributes whose bits are set. LoadFromXml fills the fields from
 * attributes, keeps unknown or unparsable attributes in xtraProperty, and then builds child
 * objects recursively through ClassFactory. WriteXml later writes those children back out through
 * childWriteXml.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentServiceDef : FenvezoManagedObject
    {
        public const string CAN_BE_FRUED_FALSE = "false";
        public const string CAN_BE_FRUED_NO = "no";
        public const string CAN_BE_FRUED_TRUE = "true";
        public const string CAN_BE_FRUED_YES = "yes";
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string REMOVAL_CONDITIONS_NOT_APPLICABLE = "Not Applicable";
        public const string REMOVAL_CONDITIONS_REMOVABLE__WHEN__OFF = "Removable when off";
        public const string REMOVAL_CONDITIONS_REMOVABLE__WHEN__ON__OR__OFF = "Removable when on or off";
        public const string REMOVAL_CONDITIONS_UNKNOWN = "Unknown";

        /// <summary>
        /// The allowed-values array holds the same four strings as the CAN_BE_FRUED_* constants, so
        /// a value loaded from XML can be compared against those constants.
        /// </summary>
        public static readonly UcsPropertyMeta CanBeFRUedMeta = new UcsPropertyMeta("CanBeFRUed", "canBeFRUed", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 256 characters drawn from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 16 characters drawn from letters, digits and "-.:_". For
        /// example, "svc-1" fits the pattern, while a 17-character name does not.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RemovalConditionsMeta = new UcsPropertyMeta("RemovalConditions", "removalConditions", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "Not Applicable", "Removable when off", "Removable when on or off", "Unknown" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a comma-separated list of up to five tokens, each one of none,
        /// del, mod, addchild or cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ServicePhilosophyMeta = new UcsPropertyMeta("ServicePhilosophy", "servicePhilosophy", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a comma-separated list of up to four tokens from removed, created,
        /// modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists eleven property metas. ChildAction and IntId have fields but no entry here. The
        /// "service" argument matches the string returned by MakeRn.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentServiceDef", "equipmentServiceDef", "service", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { CanBeFRUedMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RemovalConditionsMeta, RnMeta, SaclMeta, ServicePhilosophyMeta, StatusMeta }
         );

        /// <summary>
        /// These fields keep attribute strings exactly as loaded; nothing in this class checks them
        /// against the patterns or value lists above.
        /// </summary>
        private string canBeFRUed;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string removalConditions;
        private string sacl;
        private string servicePhilosophy;

		public static string[] AccessPrivilege = {""};
		/// <summary>
		/// All eight low bits together. WriteXml tests 0x1 for dn, 0x2 for rn, 0x4 for status and
		/// 0x8 for extra properties as literals. The named bits 0x10 to 0x80 belong to the four
		/// writable fields.
		/// </summary>
		private const uint FLD_MASK0 = 0x000000ffu;
		private const uint FLD_MASK0_CHILDACTION = 0x00000010u;
		private const uint FLD_MASK0_DESCR = 0x00000020u;
		private const uint FLD_MASK0_NAME = 0x00000040u;
		private const uint FLD_MASK0_POLICYOWNER = 0x00000080u;

        /// <summary>
        /// Replaces the mask instead of OR-ing into it, so the next Dirty write emits every
        /// dirty-gated attribute, including dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string CanBeFRUed
        {
            get
            {
                return canBeFRUed;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                // The bit is set without comparing against the old value, so assigning an
                // unchanged value still makes the attribute appear in a Dirty write.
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

        protected internal string IntId
        {
            get
            {
                return intId;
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

        public string RemovalConditions
        {
            get
            {
                return removalConditions;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string ServicePhilosophy
        {
            get
            {
                return servicePhilosophy;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object passed in is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Uses "equipmentServiceDef", the same XML name recorded in Meta.
            WriteXml(w, "equipmentServiceDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode, when IsDirty() reports false, not even an empty element is written,
            // so any children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                    return;
            }

            w.WriteStartElement(localName);
            // Read-only attributes (canBeFRUed, intId, policyLevel, removalConditions, sacl,
            // servicePhilosophy) are written only in Normal mode. Any other option leaves them
            // out.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("canBeFRUed", canBeFRUed);
            }
            // Dirty-gated attributes are written for every option except Dirty; under Dirty they
            // are written only when their bit is set. For example, with dirtyMask0 equal to 0x20
            // after setting Descr, a Dirty write emits only descr.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) 
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) 
            {
                w.WriteAttributeString("descr", descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0)) 
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("intId", intId);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) 
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert writes the number in invariant decimal form, so 5 becomes "5".
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)) 
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("removalConditions", removalConditions);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0)) 
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("servicePhilosophy", servicePhilosophy);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0)) 
            {
                w.WriteAttributeString("status", status);
            }
            // Each key passes through FirstCharLower, the counterpart of the FirstCharUpper
            // applied to extra attributes in LoadFromXml.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0)) 
            {
                foreach (var p in xtraProperty)
                {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(p.Key), p.Value);
                }
            }

            // Children are written inside this element, before its end tag, using the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read here, while the reader is still on the element. Once
            // MoveToNextAttribute has moved onto an attribute, IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            SetHandle(handle);

            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 untouched.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {

                        case "canBeFRUed":
                            this.canBeFRUed = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "intId":
                            this.intId = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "policyLevel":
                            // ToUInt32 throws on input such as "abc", "-1" or "4294967296". The
                            // catch below then stores the raw text under "PolicyLevel", and
                            // policyLevel keeps its previous value.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;

                        case "removalConditions":
                            this.removalConditions = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "servicePhilosophy":
                            this.servicePhilosophy = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // An attribute without a matching field is kept with its first letter
                            // upper-cased, so WriteXml can emit it again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has neither children nor an end tag, so reading further would
            // consume nodes that belong to the parent.
            if (empty)
            {
                    return;
            }

            // Reads nodes until this element's end tag. Each child element is created from its
            // name and loads itself, moving past its own content. Text and other node types are
            // ignored.
            while (r.Read())
            {

                if (r.NodeType == XmlNodeType.EndElement)
                        break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase converted_child = ClassFactory.CreateObject(r.Name);
                    child.Add(converted_child);
                    converted_child.LoadFromXml(r, handle);
                }

            }
        }

        /// <summary>
        /// With no format arguments the string is returned as given, "service", the same string
        /// passed to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return string.Format("service");
        }
    }
}

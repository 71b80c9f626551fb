/*
 * Maps one equipmentPooledChassis XML element to an object and back, following the same pattern as
 * the other pooled-object class. LoadFromXml fills fields from attributes, routing unknown names
 * and values that fail to convert into xtraProperty, and builds child objects from nested
 * elements. WriteXml writes the attributes and then the children. Only ChassisId and ChildAction
 * have setters; each setter sets a bit in dirtyMask0 that WriteXml checks under
 * WriteXmlOption.Dirty. The other seven stored properties (assigned, assignedToDn, owner,
 * poolableDn, prevAssignedToDn, sacl and slotId) have no flag and are written only under Default.
 * The static constructor declares the allowed values, ranges and patterns for each property and
 * joins them into Meta.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class EquipmentPooledChassis : FenvezoManagedObject
    {
        private string assigned;
        private string assignedToDn;
        /// <summary>
        /// These four constants repeat the value list given to AssignedMeta. LoadFromXml stores
        /// whatever text arrives without checking it against them.
        /// </summary>
        public const string ASSIGNED_FALSE = "false";
        public const string ASSIGNED_NO = "no";
        public const string ASSIGNED_TRUE = "true";
        public const string ASSIGNED_YES = "yes";
        public static readonly UcsPropertyMeta AssignedMeta;
        public static readonly UcsPropertyMeta AssignedToDnMeta;
        private string chassisId;
        /// <summary>
        /// Matches the single listed value in ChassisIdMeta, which also declares the numeric range
        /// "1-255".
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";
        public static readonly UcsPropertyMeta ChassisIdMeta;
        private string childAction;
        public static string[] AccessPrivilege;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// Covers all six flags: 1 dn, 2 rn, 4 status, 8 extra attributes, 0x10 chassisId, 0x20
        /// childAction. These bit positions differ from the other class, where 0x10 is childAction.
        /// </summary>
        private const uint FLD_MASK0 = 63;
        private const uint FLD_MASK0_CHASSISID = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private string owner;
        /// <summary>
        /// These constants repeat OwnerMeta's value list.
        /// </summary>
        public const string OWNER_MANAGEMENT = "management";
        public const string OWNER_POLICY = "policy";
        public const string OWNER_TIER = "tier";
        public static readonly UcsPropertyMeta OwnerMeta;
        public static readonly UcsMoMeta Meta;
        private string poolableDn;
        public static readonly UcsPropertyMeta PoolableDnMeta;
        private string prevAssignedToDn;
        public static readonly UcsPropertyMeta PrevAssignedToDnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        private string sacl;
        public static readonly UcsPropertyMeta SaclMeta;
        private uint slotId;
        public static readonly UcsPropertyMeta SlotIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// After this call a Dirty write emits chassisId, childAction, dn, rn, status and the extra
        /// attributes. The seven Default-only attributes still stay out.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and the
        /// call leaves dirtyMask0 unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read while the reader is still on the element node; after MoveToNextAttribute,
            // IsEmptyElement would report false and a self-closing element would be treated as
            // having content.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string name = r.Name;
                    if (name != null)
                    {
                        // The negated test sends "assigned" past the chain to the assignment
                        // below. Every other name is handled inside the chain and ends in the
                        // continue.
                        if (!(name == "assigned"))
                        {
                            if (name == "assignedToDn")
                            {
                                this.assignedToDn = r.Value;
                            }
                            else if (name == "chassisId")
                            {
                                // chassisId is stored as plain text with no check against "N/A" or
                                // the declared range.
                                this.chassisId = r.Value;
                            }
                            else if (name == "childAction")
                            {
                                this.childAction = r.Value;
                            }
                            else if (name == "dn")
                            {
                                this.dn = r.Value;
                            }
                            else if (name == "owner")
                            {
                                this.owner = r.Value;
                            }
                            else if (name == "poolableDn")
                            {
                                this.poolableDn = r.Value;
                            }
                            else if (name == "prevAssignedToDn")
                            {
                                this.prevAssignedToDn = r.Value;
                            }
                            else if (name == "rn")
                            {
                                this.rn = r.Value;
                            }
                            else if (name == "sacl")
                            {
                                this.sacl = r.Value;
                            }
                            else if (name == "slotId")
                            {
                                // This is the only conversion in the method that can fail. For
                                // example, slotId="x" or a value above 4294967295 makes XmlConvert
                                // throw, the catch stores the raw text under key "SlotId" in
                                // xtraProperty, and slotId keeps its previous value.
                                this.slotId = XmlConvert.ToUInt32(r.Value);
                            }
                            else if (name == "status")
                            {
                                this.status = r.Value;
                            }
                            else
                            {
                                // Unknown attributes are stored under a key whose first letter is
                                // upper-cased, for example "foo" becomes "Foo". WriteXml
                                // lower-cases that letter again.
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                            continue;
                        }
                        this.assigned = r.Value;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Stops at the first EndElement and skips text and whitespace. This relies on each
                // child's LoadFromXml consuming its own subtree.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // ClassFactory chooses the child's class from the element's tag name. The
                        // child receives the same handle.
                        UcsBase childObject = ClassFactory.CreateObject(r.Name);
                        this.child.Add(childObject);
                        childObject.LoadFromXml(r, handle);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// The argument is inserted without checks. For example, "3" gives "chassis-3", and "N/A"
        /// gives "chassis-N/A".
        /// </summary>
        public static string MakeRn(string chassisId)
        {
            return string.Format("chassis-{0}", chassisId);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w,"equipmentPooledChassis", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under Dirty, an object for which IsDirty() returns false produces no output at all.
            // Other options always write the element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // assigned has no dirty flag and no setter, so Dirty and every option other than
                // Default skip it.
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("assigned", this.assigned);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("assignedToDn", this.assignedToDn);
                }
                // chassisId is written under any option other than Dirty, and under Dirty only
                // after the ChassisId setter or MarkDirty has set flag 0x10.
                if (!((option == WriteXmlOption.Dirty) && ((this.dirtyMask0 & FLD_MASK0_CHASSISID) == 0)))
                {
                    w.WriteAttributeString("chassisId", this.chassisId);
                }
                if (!((option == WriteXmlOption.Dirty) && ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) == 0)))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (!((option == WriteXmlOption.Dirty) && ((this.dirtyMask0 & 1) == 0)))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("owner", this.owner);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("poolableDn", this.poolableDn);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("prevAssignedToDn", this.prevAssignedToDn);
                }
                if (!((option == WriteXmlOption.Dirty) && ((this.dirtyMask0 & 2) == 0)))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                // slotId is converted with XmlConvert.ToString, the inverse of the ToUInt32 parse
                // in LoadFromXml, so a value such as 7 round-trips as "7".
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
                }
                if (!((option == WriteXmlOption.Dirty) && ((this.dirtyMask0 & 4) == 0)))
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Flag 8 writes or withholds every extra attribute together.
                if (!((option == WriteXmlOption.Dirty) && ((this.dirtyMask0 & 8) == 0)))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children follow all attributes, so no attribute can be written once a child
                // element has started.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        public string Assigned
        {
            get
            {
                return this.assigned;
            }
        }

        public string AssignedToDn
        {
            get
            {
                return this.assignedToDn;
            }
        }

        public string ChassisId
        {
            get
            {
                return this.chassisId;
            }
            set
            {
                // Setting the flag on every assignment marks the field changed even when the value
                // does not change.
                this.dirtyMask0 |= FLD_MASK0_CHASSISID;
                this.chassisId = value;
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

        public string Owner
        {
            get
            {
                return this.owner;
            }
        }

        public string PoolableDn
        {
            get
            {
                return this.poolableDn;
            }
        }

        public string PrevAssignedToDn
        {
            get
            {
                return this.prevAssignedToDn;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public uint SlotId
        {
            get
            {
                return this.slotId;
            }
        }

        static EquipmentPooledChassis()
        {
            // These locals are reused and reassigned for the Assigned, ChassisId and Owner
            // metadata. Each UcsPropertyMeta call reads their current values, so the order of
            // reassignments matters.
            string name = "Assigned";
            string propertyName = "assigned";
            Type type = typeof(string);
            UcsVersion meta = _VersionMeta.Version312b;
            UcsPropertyMeta.AccessType accessType = UcsPropertyMeta.AccessType.ReadOnly;
            uint? max = null;
            uint? minLength = null;
            string[] list = new string[] { "false", "no", "true", "yes" };
            AssignedMeta = new UcsPropertyMeta(name, propertyName, type, meta, accessType, max, minLength, null, list, new string[] { "0-4294967295" });
            AssignedToDnMeta = new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            name = "ChassisId";
            propertyName = "chassisId";
            type = typeof(string);
            meta = _VersionMeta.Version312b;
            // ChassisId is the naming property and is substituted into rnFormat
            // "chassis-[ChassisId]". It differs from the other properties in carrying the range
            // "1-255" and the value list {"N/A"}.
            accessType = UcsPropertyMeta.AccessType.Naming;
            max = null;
            minLength = null;
            list = new string[] { "N/A" };
            ChassisIdMeta = new UcsPropertyMeta(name, propertyName, type, meta, accessType, max, minLength, null, list, new string[] { "1-255" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            name = "Owner";
            propertyName = "owner";
            type = typeof(string);
            meta = _VersionMeta.Version312b;
            accessType = UcsPropertyMeta.AccessType.ReadOnly;
            max = null;
            minLength = null;
            list = new string[] { "management", "policy", "tier" };
            OwnerMeta = new UcsPropertyMeta(name, propertyName, type, meta, accessType, max, minLength, null, list, new string[] { "0-4294967295" });
            PoolableDnMeta = new UcsPropertyMeta("PoolableDn", "poolableDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            PrevAssignedToDnMeta = new UcsPropertyMeta("PrevAssignedToDn", "prevAssignedToDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // The pattern accepts up to five comma-separated words from the listed set, for
            // example "mod,cascade".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Status is the only property declared ReadWrite. The pattern allows up to four
            // comma-separated words, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            string str2 = "EquipmentPooledChassis";
            string xmlTag = "equipmentPooledChassis";
            string rnFormat = "chassis-[ChassisId]";
            UcsVersion moVersion = _VersionMeta.Version312b;
            UcsMoMeta.AccessType moAccessType = UcsMoMeta.AccessType.ReadOnly;
            // An empty parent list, unlike the single named parent in the other class.
            string[] parentMo = new string[0];
            // This list and the AccessPrivilege field below hold the same two entries but are
            // separate arrays.
            string[] accessPrivilege = new string[] { "admin", "pn-policy" };
            Meta = new UcsMoMeta(str2, xmlTag, rnFormat, moVersion, moAccessType, parentMo, accessPrivilege, new UcsPropertyMeta[] { AssignedMeta, AssignedToDnMeta, ChassisIdMeta, DnMeta, OwnerMeta, PoolableDnMeta, PrevAssignedToDnMeta, RnMeta, SaclMeta, SlotIdMeta, StatusMeta });
            AccessPrivilege = new string[] { "admin", "pn-policy" };
        }
    }
}

/*
 * Maps one computePooledEnclosureComputeSlot element, a server slot addressed by chassis, slot and
 * server instance, to an object and back. LoadFromXml copies each known attribute into its backing
 * field, converts the two numeric ids with XmlConvert, and keeps unknown or unconvertible
 * attributes in xtraProperty. It then loads nested elements through ClassFactory. WriteXml writes
 * the fields back. Assigned, AssignedToDn, Owner, PoolableDn, PrevAssignedToDn and Sacl appear
 * only with the All option, while the others appear in Dirty mode only when their dirtyMask0 bit
 * is set. Only the setters and MarkDirty set bits here. MakeRn and the meta fields give the naming
 * pattern and attribute rules.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ComputePooledEnclosureComputeSlot : FenvezoManagedObject
    {

        #region Constant declarations

        /// <summary>
        /// Both the true/false and yes/no spellings are listed as allowed values of AssignedMeta,
        /// so code reading Assigned has to accept either pair.
        /// </summary>
        public const string ASSIGNED_FALSE = "false";
        public const string ASSIGNED_NO = "no";
        public const string ASSIGNED_TRUE = "true";
        public const string ASSIGNED_YES = "yes";
        /// <summary>
        /// Listed in ChassisIdMeta as an allowed value next to the numeric range 1-255, so
        /// ChassisId may hold this text instead of a number.
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";
        /// <summary>
        /// OWNER_MANAGEMENT and OWNER_POLICY are the two allowed values of OwnerMeta.
        /// </summary>
        public const string OWNER_MANAGEMENT = "management";
        public const string OWNER_POLICY = "policy";
        #endregion //End Constant declarations

        /// <summary>
        /// Sets every bit of FLD_MASK0 (bits 0 to 7, value 255), so the next Dirty write emits all
        /// eight masked attributes; the six fields written only with All stay unaffected.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only here: set only by LoadFromXml and, lacking a dirty bit, written only with All;
        /// the same holds for the other getter-only properties below.
        /// </summary>
        public string Assigned
        {
            get
            {
                return assigned;
            }
        }

        public string AssignedToDn
        {
            get
            {
                return assignedToDn;
            }
        }

        /// <summary>
        /// The setter marks bit 4, which in this class means ChassisId, whereas ComputePoolable
        /// uses bit 4 for ChildAction; bit meanings are per class.
        /// </summary>
        public string ChassisId
        {
            get
            {
                return chassisId;
            }
            set
            {
                dirtyMask0 |= (uint)(FLD_MASK0_CHASSISID);
                this.chassisId = value;
            }
        }

        /// <summary>
        /// The setter records bit 5; LoadFromXml assigns the field directly and leaves the bit
        /// untouched.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                dirtyMask0 |= (uint)(FLD_MASK0_CHILDACTION);
                this.childAction = value;
            }
        }

        public string Owner
        {
            get
            {
                return owner;
            }
        }

        public string PoolableDn
        {
            get
            {
                return poolableDn;
            }
        }

        public string PrevAssignedToDn
        {
            get
            {
                return prevAssignedToDn;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        /// <summary>
        /// The setter marks bit 6; the value is one of the three parts of the relative name built
        /// by MakeRn.
        /// </summary>
        public UInt32 ServerInstanceId
        {
            get
            {
                return serverInstanceId;
            }
            set
            {
                dirtyMask0 |= (uint)(FLD_MASK0_SERVERINSTANCEID);
                this.serverInstanceId = value;
            }
        }

        /// <summary>
        /// The setter marks bit 7; SlotIdMeta lists the range 1-8, but the setter itself does not
        /// check it.
        /// </summary>
        public UInt32 SlotId
        {
            get
            {
                return slotId;
            }
            set
            {
                dirtyMask0 |= (uint)(FLD_MASK0_SLOTID);
                this.slotId = value;
            }
        }

        //End Class getters

        /// <summary>
        /// Add child managed object
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        // Write this managed object to the specified XmlWriter.
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name computePooledEnclosureComputeSlot to the overload below.
            WriteXml(w, "computePooledEnclosureComputeSlot", option);
        }

        // Write this managed object to the the specified XmlWriter using localName.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When IsDirty reports nothing changed, a Dirty write emits no element; any option
            // other than Dirty emits every attribute guarded by option != Dirty.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are emitted in alphabetical order of their XML names, with extra
            // properties last and children after them.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("assigned", this.assigned);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("assignedToDn", this.assignedToDn);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_CHASSISID))
                w.WriteAttributeString("chassisId", this.chassisId);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1u /*Dn*/))
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("owner", this.owner);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("poolableDn", this.poolableDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("prevAssignedToDn", this.prevAssignedToDn);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 2u /*Rn*/))
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            // Numbers go through XmlConvert, so serverInstanceId 3 is written as "3"; in Dirty
            // mode with dirtyMask0 = 192 only serverInstanceId and slotId are emitted.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_SERVERINSTANCEID))
                w.WriteAttributeString("serverInstanceId", System.Xml.XmlConvert.ToString(this.serverInstanceId));
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_SLOTID))
                w.WriteAttributeString("slotId", System.Xml.XmlConvert.ToString(this.slotId));
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 4u /*Status*/))
                w.WriteAttributeString("status", this.status);
            // Extra attributes share bit 3 and are written together, each name passed through
            // FirstCharLower, the counterpart of the FirstCharUpper used on load.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 8u /*XtraProperty*/))
                foreach (string x in this.xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(x), this.xtraProperty[x]);
            // Children follow the attributes because an XmlWriter accepts attributes only before
            // any child content of the element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        //Load class attributes from XmlReader
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, since IsEmptyElement no longer reports on the
            // element once the reader moves onto an attribute.
            bool isEmpty = r.IsEmptyElement;

            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A failed conversion, such as slotId="x" making ToUInt32 throw, drops into the
                // catch and keeps the raw text in xtraProperty, leaving slotId at its previous
                // value.
                try
                {
                    switch (r.Name)
                    {

                        case "assigned":
                            this.assigned = (string)(r.Value);
                            break;

                        case "assignedToDn":
                            this.assignedToDn = (string)(r.Value);
                            break;

                        case "chassisId":
                            this.chassisId = (string)(r.Value);
                            break;

                        case "childAction":
                            this.childAction = (string)(r.Value);
                            break;

                        case "dn":
                            dn = (string)(r.Value);
                            break;

                        case "owner":
                            this.owner = (string)(r.Value);
                            break;

                        case "poolableDn":
                            this.poolableDn = (string)(r.Value);
                            break;

                        case "prevAssignedToDn":
                            this.prevAssignedToDn = (string)(r.Value);
                            break;

                        case "rn":
                            this.rn = (string)(r.Value);
                            break;

                        case "sacl":
                            this.sacl = (string)(r.Value);
                            break;

                        case "serverInstanceId":
                            // XmlConvert.ToUInt32 rejects negative or overly large text such as
                            // "-1" or "4294967296", which is then kept in xtraProperty.
                            this.serverInstanceId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "slotId":
                            this.slotId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "status":
                            this.status = (string)(r.Value);
                            break;

                        // Unknown attribute names are stored so WriteXml can emit them again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (isEmpty)
                return;

            // Reads up to this element's end tag; each nested element is created by name through
            // ClassFactory, added to child and left to read up to its own end tag, so the loop
            // resumes at the next sibling.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Generates the relative name for this ManagedObject given the input parameters.
        /// </summary>
        /// <param name="chassisId"> of type string</param>
        /// <param name="slotId"> of type UInt32</param>
        /// <param name="serverInstanceId"> of type UInt32</param>
        public static string MakeRn(string chassisId, uint slotId, uint serverInstanceId)
        {
            // Joins the three parts with hyphens in the order of the
            // server-[ChassisId]-[SlotId]-[ServerInstanceId] pattern: ("1", 3, 2) gives
            // server-1-3-2, and ("N/A", 3, 2) gives server-N/A-3-2.
            return string.Format("server-{0}-{1}-{2}", chassisId, slotId.ToString(), serverInstanceId.ToString());
        }

        public static readonly UcsPropertyMeta AssignedMeta = new UcsPropertyMeta("Assigned", "assigned", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { ASSIGNED_FALSE, ASSIGNED_NO, ASSIGNED_TRUE, ASSIGNED_YES }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta AssignedToDnMeta = new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Write, null, null, null, new string[] { CHASSIS_ID_N_A }, new string[] { "1-255" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OwnerMeta = new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { OWNER_MANAGEMENT, OWNER_POLICY }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PoolableDnMeta = new UcsPropertyMeta("PoolableDn", "poolableDn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PrevAssignedToDnMeta = new UcsPropertyMeta("PrevAssignedToDn", "prevAssignedToDn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows a comma-separated list of up to five tokens from none, del, mod,
        /// addchild and cascade, such as mod,cascade; its _VersionMeta constant differs from the
        /// one the other properties use.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// ServerInstanceId and SlotIdMeta below both list the range 1-8.
        /// </summary>
        public static readonly UcsPropertyMeta ServerInstanceIdMeta = new UcsPropertyMeta("ServerInstanceId", "serverInstanceId", typeof(UInt32), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Write, null, null, null, new string[] { }, new string[] { "1-8" });

        public static readonly UcsPropertyMeta SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(UInt32), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Write, null, null, null, new string[] { }, new string[] { "1-8" });

        /// <summary>
        /// Up to four comma-separated tokens from removed, created, modified and deleted, such as
        /// created,modified.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Joins the element name, the three-part naming pattern, the admin and pn-policy
        /// privileges and all twelve property metas into one description of the class.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputePooledEnclosureComputeSlot", "computePooledEnclosureComputeSlot", "server-[ChassisId]-[SlotId]-[ServerInstanceId]", _VersionMeta.Version251a, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "pn-policy" }, new UcsPropertyMeta[] { AssignedMeta, AssignedToDnMeta, ChassisIdMeta, DnMeta, OwnerMeta, PoolableDnMeta, PrevAssignedToDnMeta, RnMeta, SaclMeta, ServerInstanceIdMeta, SlotIdMeta, StatusMeta });

        private const UInt32 FLD_MASK0_CHASSISID = (uint)0x1 << 4;
        private const UInt32 FLD_MASK0_CHILDACTION = (uint)0x1 << 5;
        private const UInt32 FLD_MASK0_SERVERINSTANCEID = (uint)0x1 << 6;
        private const UInt32 FLD_MASK0_SLOTID = (uint)0x1 << 7;
        /// <summary>
        /// Bits 0 to 3 match the literal 1u, 2u, 4u and 8u checks in WriteXml; bits 4 to 7 are the
        /// named constants above, giving 255 in total.
        /// </summary>
        private const UInt32 FLD_MASK0 = (uint)(0x1 << 0 /*Dn*/ | 0x1 << 1 /*Rn*/ | 0x1 << 2 /*Status*/ | 0x1 << 3 /*XtraProperty*/ | 0x1 << 4 /*ChassisId*/ | 0x1 << 5 /*ChildAction*/ | 0x1 << 6 /*ServerInstanceId*/ | 0x1 << 7 /*SlotId*/);

        /// <summary>
        /// new hides the base member of the same name, so
        /// ComputePooledEnclosureComputeSlot.AccessPrivilege yields this array while access through
        /// the base type yields the base one.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] { "admin", "pn-policy" };

        private string assigned;
        private string assignedToDn;
        private string chassisId;
        private string childAction;
        private string owner;
        private string poolableDn;
        private string prevAssignedToDn;
        private string sacl;
        private UInt32 serverInstanceId;
        private UInt32 slotId;
    }

}

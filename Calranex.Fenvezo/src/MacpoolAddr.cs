/*
 * Holds one address entry as a managed object that can be read from and written to XML:
 * LoadFromXml fills its fields and child list from a reader, and WriteXml writes them back as a
 * "macpoolAddr" element. The writable properties record each change as a bit in dirtyMask0. In
 * Dirty mode WriteXml writes only the attributes whose bits are set, and read-only properties are
 * written only in All mode. Attributes the reader does not recognise are kept in xtraProperty and
 * written back later. The static constructor builds the property and class metadata, whose naming
 * pattern "[Id]" is the one MakeRn follows.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class MacpoolAddr : FenvezoManagedObject
    {
        public MacpoolAddr()
        {
        }

        /// <summary>
        /// Sets all six bits the writer tests: dn 1, rn 2, status 4, extra properties 8,
        /// childAction 0x10 and id 0x20. A later Dirty write then emits every mask-gated attribute,
        /// which is the non-Dirty set without the All-only ones.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x3f;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses "macpoolAddr" as the element name; the overload below lets a caller pick another.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "macpoolAddr", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode, an object whose IsDirty check fails writes nothing at all, not even
            // an empty element.
            if ((option == WriteXmlOption.Dirty) && !base.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // assigned, assignedToDn, globalAssignedCnt, globalDefinedCnt, owner and sacl have
            // neither a dirty bit nor a setter. They are written only when option is All and never
            // appear in Dirty output.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("assigned", this.assigned);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("assignedToDn", this.assignedToDn);
            }
            // Each mask-gated attribute is written for any option other than Dirty. In Dirty mode
            // it is written only if its bit is set: after setting Id the mask holds 0x20, so id is
            // written but dn is not unless bit 1 is also set.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats the uint independently of culture, matching the
                // XmlConvert.ToUInt32 parse in LoadFromXml.
                w.WriteAttributeString("globalAssignedCnt", XmlConvert.ToString(this.globalAssignedCnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("globalDefinedCnt", XmlConvert.ToString(this.globalDefinedCnt));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20) != 0))
            {
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("owner", this.owner);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
            {
                // Keys were stored through CoreUtils.FirstCharUpper on load, and FirstCharLower is
                // applied here to form the attribute name.
                foreach (string str in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                }
            }
            // Children are written inside this element, after all of its attributes, using the
            // same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once MoveToNextAttribute puts the reader on
            // an attribute, IsEmptyElement no longer describes the element.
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
                        case "assigned":
                            this.assigned = r.Value;
                            break;

                        case "assignedToDn":
                            this.assignedToDn = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "globalAssignedCnt":
                            // Throws on non-numeric text or on values outside 0 to 4294967295. The
                            // catch below then keeps the raw text in xtraProperty, and the field
                            // keeps its previous value.
                            this.globalAssignedCnt = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "globalDefinedCnt":
                            this.globalDefinedCnt = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "id":
                            this.id = r.Value;
                            break;

                        case "owner":
                            this.owner = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Any attribute not named above is kept as an extra property so that a
                            // later WriteXml can emit it again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Uses the same key form as the default branch, so a value that fails
                    // conversion is still kept as text.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element such as <macpoolAddr id="0"/> has no children and no end tag, so
            // reading on would consume nodes that belong to the parent.
            if (!isEmpty)
            {
                while (r.Read())
                {
                    // Returns at this element's end tag. This relies on each child's LoadFromXml
                    // reading through its own end tag, as this method does; otherwise a child's
                    // end tag would end this loop early.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    // Text, whitespace and comment nodes are skipped; only elements become
                    // children.
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name selects the class to create. The child is added to the
                        // list before it loads, and it receives the same handle.
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// The relative name is the id unchanged, so id "0" gives rn "0", matching the "[Id]"
        /// pattern in Meta.
        /// </summary>
        public static string MakeRn(string id)
        {
            return string.Format("{0}", id);
        }

        /// <summary>
        /// These four strings are the valid values passed to AssignedMeta.
        /// </summary>
        public const string ASSIGNED_FALSE = "false";
        public const string ASSIGNED_NO = "no";
        public const string ASSIGNED_TRUE = "true";
        public const string ASSIGNED_YES = "yes";
        /// <summary>
        /// Equals the value MarkDirty writes; the two named bits below are the ones the ChildAction
        /// and Id setters set.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_ID = 0x20;
        public static readonly UcsPropertyMeta AssignedMeta;
        public static readonly UcsPropertyMeta AssignedToDnMeta;
        private string assigned;
        private string assignedToDn;
        private string childAction;
        public static readonly UcsPropertyMeta DnMeta;
        public static string[] AccessPrivilege;
        public static readonly UcsPropertyMeta GlobalAssignedCntMeta;
        public static readonly UcsPropertyMeta GlobalDefinedCntMeta;
        private uint globalAssignedCnt;
        private uint globalDefinedCnt;
        public static readonly UcsPropertyMeta IdMeta;
        private string id;
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// The two valid values passed to OwnerMeta.
        /// </summary>
        public const string OWNER_END_POINT = "end-point";
        public const string OWNER_POOL = "pool";
        public static readonly UcsPropertyMeta OwnerMeta;
        private string owner;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public static readonly UcsPropertyMeta StatusMeta;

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

        /// <summary>
        /// Setting marks bit 0x10 so that a Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= 0x10;
                this.childAction = value;
            }
        }

        public uint GlobalAssignedCnt
        {
            get
            {
                return this.globalAssignedCnt;
            }
        }

        public uint GlobalDefinedCnt
        {
            get
            {
                return this.globalDefinedCnt;
            }
        }

        /// <summary>
        /// Setting marks bit 0x20 so that a Dirty write sends id, the naming property from which
        /// MakeRn builds the rn.
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.dirtyMask0 |= 0x20;
                this.id = value;
            }
        }

        public string Owner
        {
            get
            {
                return this.owner;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Runs once, before the type is first used. Among these metas Id is the only Naming
        /// property and Status the only ReadWrite one; the rest are ReadOnly.
        /// </summary>
        static MacpoolAddr()
        {
            string[] validValues = new string[] { "false", "no", "true", "yes" };
            AssignedMeta = new UcsPropertyMeta("Assigned", "assigned", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, validValues, new string[] { "0-4294967295" });
            AssignedToDnMeta = new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            GlobalAssignedCntMeta = new UcsPropertyMeta("GlobalAssignedCnt", "globalAssignedCnt", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            GlobalDefinedCntMeta = new UcsPropertyMeta("GlobalDefinedCnt", "globalDefinedCnt", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Id must be six two-digit hex groups separated by colons, or the single value "0".
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, "(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[0], new string[] { "0-4294967295" });
            string[] ownerValues = new string[] { "end-point", "pool" };
            OwnerMeta = new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, ownerValues, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // sacl is a comma-separated list of up to five of none, del, mod, addchild and
            // cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            string[] childClasses = new string[] { "FaultInst", "MacpoolPoolable" };
            string[] parentClasses = new string[] { "read-only" };
            // The rn pattern "[Id]" is the one MakeRn fills in; childClasses names the classes
            // this object declares as children.
            Meta = new UcsMoMeta("MacpoolAddr", "macpoolAddr", "[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, childClasses, parentClasses, new UcsPropertyMeta[] { AssignedMeta, AssignedToDnMeta, DnMeta, GlobalAssignedCntMeta, GlobalDefinedCntMeta, IdMeta, OwnerMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "read-only" };
        }
    }
}

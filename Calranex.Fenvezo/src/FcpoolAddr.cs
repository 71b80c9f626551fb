/*
 * Models a read-only managed object named by its own id, which is eight colon-joined hex pairs or
 * the single character 0. Besides the id it carries read-only data: an assigned flag, an
 * assigned-to dn, an owner kind and two uint counters, plus sacl, status and childAction. The
 * static constructor builds the meta that ties each property to its XML name, version, access type
 * and allowed values. LoadFromXml parses attributes and child elements into these fields, and
 * WriteXml emits them, with dirtyMask0 choosing what a Dirty write includes. Within this class,
 * only the Id and ChildAction setters and MarkDirty set dirty bits.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class FcpoolAddr : FenvezoManagedObject
    {
        /// <summary>
        /// These four constants match the names list given to AssignedMeta, which accepts both the
        /// true/false and the yes/no spellings.
        /// </summary>
        public const string ASSIGNED_FALSE = "false";
        public const string ASSIGNED_NO = "no";
        public const string ASSIGNED_TRUE = "true";
        public const string ASSIGNED_YES = "yes";
        public static readonly UcsPropertyMeta AssignedMeta;
        private string assigned;
        public static readonly UcsPropertyMeta AssignedToDnMeta;
        private string assignedToDn;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// Dirty bits: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra attributes, 0x10 childAction, 0x20
        /// id. Assigned, assignedToDn, owner, sacl and the two counters have no bit.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_ID = 0x20u;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta GlobalAssignedCntMeta;
        private string childAction;
        public static readonly UcsPropertyMeta GlobalDefinedCntMeta;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32 and written with XmlConvert.ToString, so the counters
        /// travel as plain decimal text in both directions.
        /// </summary>
        private uint globalAssignedCnt;
        private uint globalDefinedCnt;
        public static readonly UcsPropertyMeta IdMeta;
        private string id;
        /// <summary>
        /// OWNER_END_POINT and OWNER_POOL are the two names given to OwnerMeta.
        /// </summary>
        public const string OWNER_END_POINT = "end-point";
        public static readonly UcsPropertyMeta OwnerMeta;
        public const string OWNER_POOL = "pool";
        private string owner;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public static readonly UcsPropertyMeta StatusMeta;
        public static string[] AccessPrivilege;

        static FcpoolAddr()
        {
            // Every property gets Version101e except GlobalAssignedCnt and GlobalDefinedCnt, which
            // get Version223a, and Sacl, which gets Version302a.
            UcsVersion version101e = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType accessType3 = UcsPropertyMeta.AccessType.ReadOnly;
            Nullable<uint> min = null;
            Nullable<uint> max = null;
            Nullable<uint> nullable1 = null;
            string[] names = new string[] { "false", "no", "true", "yes" };
            // Assigned has no bounds and no pattern. Its allowed values come only from the names
            // list.
            AssignedMeta = new UcsPropertyMeta("Assigned", "assigned", typeof(string), version101e, accessType3, min, max, null, names, new string[] { @"0-4294967295" });
            UcsVersion version256 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType type4 = UcsPropertyMeta.AccessType.ReadOnly;
            min = new Nullable<uint>(0);
            max = new Nullable<uint>(0x100);
            AssignedToDnMeta = new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), version256, type4, min, max, null, new string[0], new string[] { @"0-4294967295" });
            UcsVersion version257 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType type5 = UcsPropertyMeta.AccessType.ReadOnly;
            min = new Nullable<uint>(0);
            max = new Nullable<uint>(0x100);
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), version257, type5, min, max, null, new string[0], new string[] { @"0-4294967295" });
            UcsVersion version223 = _VersionMeta.Version223a;
            UcsPropertyMeta.AccessType type6 = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            nullable1 = null;
            // The counters are typed uint and get no bounds, no pattern and no names.
            GlobalAssignedCntMeta = new UcsPropertyMeta("GlobalAssignedCnt", "globalAssignedCnt", typeof(uint), version223, type6, min, nullable1, null, new string[0], new string[] { @"0-4294967295" });
            UcsVersion version224 = _VersionMeta.Version223a;
            UcsPropertyMeta.AccessType type7 = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            nullable1 = null;
            GlobalDefinedCntMeta = new UcsPropertyMeta("GlobalDefinedCnt", "globalDefinedCnt", typeof(uint), version224, type7, min, nullable1, null, new string[0], new string[] { @"0-4294967295" });
            UcsVersion version258 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType type8 = UcsPropertyMeta.AccessType.Naming;
            min = new Nullable<uint>(0);
            max = new Nullable<uint>(0x100);
            // Id is the only Naming property and fills the [Id] slot of the rn pattern. Its
            // pattern accepts eight two-digit hex pairs joined by colons, such as
            // 20:00:aa:bb:cc:dd:ee:01, or the single character 0.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), version258, type8, min, max, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[0], new string[] { @"0-4294967295" });
            UcsVersion version259 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType type9 = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            max = null;
            string[] strArray2 = new string[] { "end-point", "pool" };
            OwnerMeta = new UcsPropertyMeta("Owner", "owner", typeof(string), version259, type9, min, max, null, strArray2, new string[] { @"0-4294967295" });
            UcsVersion version260 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType type10 = UcsPropertyMeta.AccessType.ReadOnly;
            min = new Nullable<uint>(0);
            max = new Nullable<uint>(0x100);
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), version260, type10, min, max, null, new string[0], new string[] { @"0-4294967295" });
            UcsVersion version302 = _VersionMeta.Version302a;
            UcsPropertyMeta.AccessType type11 = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            max = null;
            // Sacl accepts up to five comma-separated entries from none, del, mod, addchild and
            // cascade, or an empty string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), version302, type11, min, max, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { @"0-4294967295" });
            UcsVersion version312 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType type12 = UcsPropertyMeta.AccessType.ReadWrite;
            min = null;
            max = null;
            // Status is the only ReadWrite property. It takes up to four comma-separated flags
            // from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), version312, type12, min, max, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { @"0-4294967295" });
            string str = "FcpoolAddr";
            string str2 = "fcpoolAddr";
            UcsVersion version313 = _VersionMeta.Version101e;
            UcsMoMeta.AccessType readOnly = UcsMoMeta.AccessType.ReadOnly;
            string[] strArray4 = new string[] { "FaultInst", "FcpoolPoolable" };
            // The rn pattern [Id] makes the relative name the id alone, matching MakeRn. FaultInst
            // and FcpoolPoolable are passed as the sixth argument. The property list has no entry
            // for childAction.
            Meta = new UcsMoMeta(str, str2, "[Id]", version313, readOnly, strArray4, new string[] { "read-only" }, new UcsPropertyMeta[] { 
                AssignedMeta, AssignedToDnMeta, DnMeta, GlobalAssignedCntMeta, GlobalDefinedCntMeta, IdMeta, OwnerMeta, RnMeta, SaclMeta, StatusMeta
             });
            // Holds the same privilege that was passed to Meta, but as its own array, so edits
            // must be made in both places.
            AccessPrivilege = new string[] { "read-only" };
        }

        public FcpoolAddr()
        {
        }

        /// <summary>
        /// A ManagedObject that is not a UcsBase makes the cast throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase) mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because on an attribute node IsEmptyElement no
            // longer reports the element's state.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "assigned":
                            assigned = r.Value;
                            break;

                        case "assignedToDn":
                            assignedToDn = r.Value;
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        // A value such as abc, or one outside the uint range, makes
                        // XmlConvert.ToUInt32 throw. The catch below then keeps the raw text in
                        // xtraProperty, and the field keeps its earlier value, which is 0 on a new
                        // object.
                        case "globalAssignedCnt":
                            globalAssignedCnt = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "globalDefinedCnt":
                            globalDefinedCnt = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "id":
                            id = r.Value;
                            break;

                        case "owner":
                            owner = r.Value;
                            break;

                        case "rn":
                            rn = r.Value;
                            break;

                        case "sacl":
                            sacl = r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        // An unrecognised attribute is stored under the key that
                        // CoreUtils.FirstCharUpper returns. WriteXml passes that key through
                        // FirstCharLower when it writes the attribute back.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception while handling a known attribute falls back to keeping its raw
                    // value, so one bad attribute does not stop the rest from loading.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Stops at the first EndElement. That is this element's closing tag only if each
                // nested element's LoadFromXml reads through its own end tag. Nodes that are
                // neither elements nor end tags are skipped.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child type is chosen by ClassFactory from the tag name. The child is
                        // added before it loads and gets the same handle.
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        public static string MakeRn(string id)
        {
            // Returns the id unchanged, so 20:00:aa:bb:cc:dd:ee:01 gives the rn
            // 20:00:aa:bb:cc:dd:ee:01. A null id yields an empty string.
            return string.Format("{0}", id);
        }

        public override void MarkDirty()
        {
            // Sets all six bits, 0x3f, so a following Dirty write includes id and childAction as
            // well as dn, rn, status and the extra attributes.
            dirtyMask0 = 0x3fu;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fcpoolAddr", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, the element and its children are skipped entirely unless IsDirty()
            // returns true.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Assigned and assignedToDn have no dirty bit, so they appear only under All. The
                // same holds below for the counters, owner and sacl.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("assigned", assigned);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("assignedToDn", assignedToDn);
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x10L) != 0L))
                {
                    w.WriteAttributeString("childAction", childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1L) != 0L))
                {
                    w.WriteAttributeString("dn", dn);
                }
                if (option == WriteXmlOption.All)
                {
                    // Written as decimal through XmlConvert.ToString, mirroring the ToUInt32 parse
                    // in LoadFromXml.
                    w.WriteAttributeString("globalAssignedCnt", XmlConvert.ToString(globalAssignedCnt));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("globalDefinedCnt", XmlConvert.ToString(globalDefinedCnt));
                }
                // Gated by bit 0x20, which the Id setter sets. A changed id therefore reaches a
                // Dirty write even if nothing else changed.
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x20L) != 0L))
                {
                    w.WriteAttributeString("id", id);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("owner", owner);
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2L) != 0L))
                {
                    w.WriteAttributeString("rn", rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4L) != 0L))
                {
                    w.WriteAttributeString("status", status);
                }
                // All extra attributes hang on the single bit 0x08 and are written as a group.
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8L) != 0L))
                {
                    foreach (string str in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), xtraProperty[str]);
                    }
                }
                // Child elements follow every attribute, because XmlWriter accepts no more
                // attributes after content has started.
                childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// This property has no setter, and within this class its value is only assigned in
        /// LoadFromXml.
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

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                childAction = value;
                // Sets the childAction bit, 0x10, for the next Dirty write.
                dirtyMask0 |= 16u;
            }
        }

        /// <summary>
        /// Returns 0 until LoadFromXml parses a globalAssignedCnt attribute.
        /// </summary>
        public uint GlobalAssignedCnt
        {
            get
            {
                return globalAssignedCnt;
            }
        }

        public uint GlobalDefinedCnt
        {
            get
            {
                return globalDefinedCnt;
            }
        }

        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
                // Sets bit 0x20, so the new id is included in the next Dirty write and the rn
                // derived from it can follow.
                dirtyMask0 |= 0x20u;
            }
        }

        public string Owner
        {
            get
            {
                return owner;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
    }
}

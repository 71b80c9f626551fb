/*
 * Models a read-only managed object with the relative name "oper-level". It holds an id plus
 * counts and limits for primary VLANs, secondary VLANs and VIFs, and each count has an
 * "above-limit" or "within-limit" status string. LoadFromXml fills the fields from an element's
 * attributes, sends unknown or unparsable attributes to the inherited extra-property map, then
 * builds child objects recursively through ClassFactory. WriteXml turns the object back into an
 * element and picks attributes from the WriteXmlOption and the inherited dirtyMask0 bits, which
 * the ChildAction setter and MarkDirty raise. The static constructor builds the property and class
 * metadata before the type is first used.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;


    /// <summary>
    /// Every public property here is get-only, so outside code cannot change these values except
    /// through LoadFromXml or the protected internal ChildAction setter.
    /// </summary>
    public class NetworkOperLevel : FenvezoManagedObject
    {
        private uint maxPrimaryVlanCount;
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// These three id values are the same strings that IdMeta lists as the allowed values for
        /// the id attribute.
        /// </summary>
        public const string ID_A = "A";
        public const string ID_B = "B";
        public const string ID_NONE = "NONE";
        private uint maxSecVlanPerPrimaryVlanCount;
        private uint maxSecondaryVlanCount;
        private uint maxVifCount;
        private uint primaryVlanCount;
        private string primaryVlanCountStatus;
        /// <summary>
        /// Kept as raw text; SaclMeta describes its expected form as a comma-separated list of
        /// keywords such as del, mod or cascade.
        /// </summary>
        private string sacl;
        private uint secondaryVlanCount;
        private string secondaryVlanCountStatus;
        private uint vifCount;
        private string vifCountStatus;
        public static string[] AccessPrivilege;
        private string childAction;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// The five low bits are the dirty flags tested in WriteXml: 1 for dn, 2 for rn, 4 for
        /// status, 8 for extra properties and 0x10 for childAction, so 0x1f is all of them
        /// together.
        /// </summary>
        private const uint FLD_MASK0 = 0x1f;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private string id;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta MaxPrimaryVlanCountMeta;
        public static readonly UcsPropertyMeta MaxSecondaryVlanCountMeta;
        public static readonly UcsPropertyMeta MaxSecVlanPerPrimaryVlanCountMeta;
        public static readonly UcsPropertyMeta MaxVifCountMeta;
        public static readonly UcsPropertyMeta PrimaryVlanCountMeta;
        public static readonly UcsPropertyMeta PrimaryVlanCountStatusMeta;
        /// <summary>
        /// The same "above-limit" and "within-limit" pair is also declared for the secondary VLAN
        /// and VIF statuses, and each status meta lists it as its allowed values.
        /// </summary>
        public const string PRIMARY_VLAN_COUNT_STATUS_ABOVE_LIMIT = "above-limit";
        public const string PRIMARY_VLAN_COUNT_STATUS_WITHIN_LIMIT = "within-limit";
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SecondaryVlanCountMeta;
        public static readonly UcsPropertyMeta SecondaryVlanCountStatusMeta;
        public const string SECONDARY_VLAN_COUNT_STATUS_ABOVE_LIMIT = "above-limit";
        public const string SECONDARY_VLAN_COUNT_STATUS_WITHIN_LIMIT = "within-limit";
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VifCountMeta;
        public static readonly UcsPropertyMeta VifCountStatusMeta;
        public const string VIF_COUNT_STATUS_ABOVE_LIMIT = "above-limit";
        public const string VIF_COUNT_STATUS_WITHIN_LIMIT = "within-limit";

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when the given ManagedObject is not a UcsBase,
            // and in that case nothing is added.
            base.child.Add((UcsBase) mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop because, once the reader sits on an attribute node,
            // IsEmptyElement reports false; the value must come from the element node itself.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            // Each attribute is matched by its exact, case-sensitive XML name; each case uses
            // continue to skip the fallback that stores the attribute as an extra property.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;

                        case "dn":
                            base.dn = r.Value;
                            continue;

                        case "id":
                            this.id = r.Value;
                            continue;

                        case "maxPrimaryVlanCount":
                            // XmlConvert.ToUInt32 accepts only 0 to 4294967295, so "-1" or "abc"
                            // throws; the catch below then stores the raw text as an extra
                            // property and the typed field keeps its old value.
                            this.maxPrimaryVlanCount = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "maxSecVlanPerPrimaryVlanCount":
                            this.maxSecVlanPerPrimaryVlanCount = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "maxSecondaryVlanCount":
                            this.maxSecondaryVlanCount = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "maxVifCount":
                            this.maxVifCount = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "primaryVlanCount":
                            this.primaryVlanCount = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "primaryVlanCountStatus":
                            this.primaryVlanCountStatus = r.Value;
                            continue;

                        case "rn":
                            base.rn = r.Value;
                            continue;

                        case "sacl":
                            this.sacl = r.Value;
                            continue;

                        case "secondaryVlanCount":
                            this.secondaryVlanCount = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "secondaryVlanCountStatus":
                            this.secondaryVlanCountStatus = r.Value;
                            continue;

                        case "status":
                            base.status = r.Value;
                            continue;

                        case "vifCount":
                            this.vifCount = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "vifCountStatus":
                            this.vifCountStatus = r.Value;
                            continue;
                    }
                    // Reached only for names that match no case, so unknown attributes survive a
                    // round trip: WriteXml writes them back after passing the key through
                    // CoreUtils.FirstCharLower.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    // Reached when a typed conversion above fails, so the bad value is kept as
                    // text instead of aborting the whole load.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's nodes.
            if (isEmptyElement)
            {
                return;
            }
            // The loop stops at the first EndElement it meets; this works only because each
            // child's LoadFromXml reads through to its own end tag first. Text, comments and
            // whitespace nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the concrete class; the child is added to the list
                    // before it loads, and it gets the same handle so the whole subtree shares it.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    base.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public override void MarkDirty()
        {
            // 31 equals FLD_MASK0, so every dirty bit is set, and a later Dirty-mode WriteXml
            // writes childAction, dn, rn, status and all extra properties.
            this.dirtyMask0 = 31;
        }

        public static string MakeRn()
        {
            object[] args = new object[0];
            // With no format items and an empty argument array, the result is the literal
            // "oper-level", which matches the rn given to Meta in the static constructor.
            return string.Format("oper-level", args);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Defaults the element name to "networkOperLevel", the same XML name recorded in Meta.
            this.WriteXml(w, "networkOperLevel", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode an object that IsDirty reports as clean writes nothing at all, not
            // even an empty element.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // In Dirty mode only attributes whose bit is set in dirtyMask0 are written. Any option
            // other than Dirty writes childAction, dn, rn, status and the extra properties without
            // checking bits.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", base.dn);
            }
            // Read-only fields such as id, the counts, the limits, the statuses and sacl are
            // written only when the option is All. Any other option leaves them out, because they
            // carry no dirty bit.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxPrimaryVlanCount", XmlConvert.ToString(this.maxPrimaryVlanCount));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxSecVlanPerPrimaryVlanCount", XmlConvert.ToString(this.maxSecVlanPerPrimaryVlanCount));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxSecondaryVlanCount", XmlConvert.ToString(this.maxSecondaryVlanCount));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxVifCount", XmlConvert.ToString(this.maxVifCount));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("primaryVlanCount", XmlConvert.ToString(this.primaryVlanCount));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("primaryVlanCountStatus", this.primaryVlanCountStatus);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", base.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("secondaryVlanCount", XmlConvert.ToString(this.secondaryVlanCount));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("secondaryVlanCountStatus", this.secondaryVlanCountStatus);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", base.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vifCount", XmlConvert.ToString(this.vifCount));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vifCountStatus", this.vifCountStatus);
            }
            // One bit, 8, controls every extra property together, so in Dirty mode they are either
            // all written or all skipped.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (string str in base.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), base.xtraProperty[str]);
                }
            }
            // Children are written inside this element before it is closed, and the same option is
            // passed down so each child filters its own attributes.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public uint MaxPrimaryVlanCount
        {
            get
            {
                return this.maxPrimaryVlanCount;
            }
        }

        public uint MaxSecVlanPerPrimaryVlanCount
        {
            get
            {
                return this.maxSecVlanPerPrimaryVlanCount;
            }
        }

        public uint MaxSecondaryVlanCount
        {
            get
            {
                return this.maxSecondaryVlanCount;
            }
        }

        public uint MaxVifCount
        {
            get
            {
                return this.maxVifCount;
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
                this.childAction = value;
                // Sets bit 0x10 so that a Dirty-mode write includes childAction; no other field in
                // this class has a setter that marks it dirty.
                base.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public string Id
        {
            get
            {
                return this.id;
            }
        }

        public uint PrimaryVlanCount
        {
            get
            {
                return this.primaryVlanCount;
            }
        }

        public string PrimaryVlanCountStatus
        {
            get
            {
                return this.primaryVlanCountStatus;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public uint SecondaryVlanCount
        {
            get
            {
                return this.secondaryVlanCount;
            }
        }

        public string SecondaryVlanCountStatus
        {
            get
            {
                return this.secondaryVlanCountStatus;
            }
        }

        public uint VifCount
        {
            get
            {
                return this.vifCount;
            }
        }

        public string VifCountStatus
        {
            get
            {
                return this.vifCountStatus;
            }
        }

        static NetworkOperLevel()
        {
            // Every property meta gets the same single range "0-4294967295", the full uint range,
            // even string properties such as dn and id.
            string[] textArray1 = new string[1] { "0-4294967295" };
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], textArray1);
            string[] textArray2 = new string[] { "0-4294967295" };
            // Unlike the count metas, this one lists "A", "B" and "NONE" as the allowed values,
            // matching the ID_ constants.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "A", "B", "NONE" }, textArray2);
            string[] textArray3 = new string[1] { "0-4294967295" };
            MaxPrimaryVlanCountMeta = new UcsPropertyMeta("MaxPrimaryVlanCount", "maxPrimaryVlanCount", typeof(uint), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray3);
            string[] textArray4 = new string[1] { "0-4294967295" };
            MaxSecVlanPerPrimaryVlanCountMeta = new UcsPropertyMeta("MaxSecVlanPerPrimaryVlanCount", "maxSecVlanPerPrimaryVlanCount", typeof(uint), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray4);
            string[] textArray5 = new string[1] { "0-4294967295" };
            MaxSecondaryVlanCountMeta = new UcsPropertyMeta("MaxSecondaryVlanCount", "maxSecondaryVlanCount", typeof(uint), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray5);
            string[] textArray6 = new string[1] { "0-4294967295" };
            MaxVifCountMeta = new UcsPropertyMeta("MaxVifCount", "maxVifCount", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray6);
            string[] textArray7 = new string[1] { "0-4294967295" };
            PrimaryVlanCountMeta = new UcsPropertyMeta("PrimaryVlanCount", "primaryVlanCount", typeof(uint), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray7);
            string[] textArray8 = new string[1] { "0-4294967295" };
            PrimaryVlanCountStatusMeta = new UcsPropertyMeta("PrimaryVlanCountStatus", "primaryVlanCountStatus", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "above-limit", "within-limit" }, textArray8);
            string[] textArray9 = new string[1] { "0-4294967295" };
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], textArray9);
            string[] textArray10 = new string[1] { "0-4294967295" };
            // The pattern allows up to five of the keywords none, del, mod, addchild or cascade,
            // separated by commas, and also matches an empty string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], textArray10);
            string[] textArray11 = new string[1] { "0-4294967295" };
            SecondaryVlanCountMeta = new UcsPropertyMeta("SecondaryVlanCount", "secondaryVlanCount", typeof(uint), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray11);
            string[] textArray12 = new string[1] { "0-4294967295" };
            SecondaryVlanCountStatusMeta = new UcsPropertyMeta("SecondaryVlanCountStatus", "secondaryVlanCountStatus", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "above-limit", "within-limit" }, textArray12);
            string[] textArray13 = new string[1] { "0-4294967295" };
            // Status is the only property built as ReadWrite; its pattern allows up to four
            // comma-separated values from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], textArray13);
            string[] textArray14 = new string[1] { "0-4294967295" };
            VifCountMeta = new UcsPropertyMeta("VifCount", "vifCount", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray14);
            string[] textArray15 = new string[1] { "0-4294967295" };
            VifCountStatusMeta = new UcsPropertyMeta("VifCountStatus", "vifCountStatus", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "above-limit", "within-limit" }, textArray15);
            string[] textArray16 = new string[] { "admin", "ext-lan-config" };
            // Must run after all property metas above are assigned, since their current values go
            // into the array; a meta built after this line would be null there. The array holds
            // all fifteen property metas.
            Meta = new UcsMoMeta("NetworkOperLevel", "networkOperLevel", "oper-level", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadOnly, new string[] { "FaultInst" }, textArray16, new UcsPropertyMeta[] { DnMeta, IdMeta, MaxPrimaryVlanCountMeta, MaxSecVlanPerPrimaryVlanCountMeta, MaxSecondaryVlanCountMeta, MaxVifCountMeta, PrimaryVlanCountMeta, PrimaryVlanCountStatusMeta, RnMeta, 
                SaclMeta, SecondaryVlanCountMeta, SecondaryVlanCountStatusMeta, StatusMeta, VifCountMeta, VifCountStatusMeta });
            // Holds the same two privilege names passed to Meta, but in a separate array, so
            // changing one array leaves the other as it is.
            string[] textArray17 = new string[] { "admin", "ext-lan-config" };
            AccessPrivilege = textArray17;
        }
    }
}

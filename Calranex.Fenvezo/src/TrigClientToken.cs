/*
 * Holds one TrigClientToken object, keyed by a numeric id, and moves it to and from XML.
 * LoadFromXml takes its attributes, sends any it cannot parse or does not know into xtraProperty,
 * and builds nested children through ClassFactory. The Id and ChildAction setters mark bits in the
 * inherited dirtyMask0, which WriteXml consults under WriteXmlOption.Dirty. The read-only fields,
 * activityTs, operState and sacl, are set only from XML and written only under All.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class TrigClientToken : FenvezoManagedObject
    {
        /// <summary>
        /// This class owns bits 0x10 and 0x20, because bits 1, 2, 4 and 8 are used for dn, rn,
        /// status and the extra properties. 0x3f covers bits 0 through 5.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_ID = 0x20;
        private const uint FLD_MASK0 = 0x3f;
        /// <summary>
        /// The fields hold text exactly as received, except id, which is parsed as a 64-bit
        /// unsigned number.
        /// </summary>
        private string activityTs;
        private string childAction;
        private ulong id;
        private string operState;
        private string sacl;
        public static string[] AccessPrivilege;
        public static readonly UcsPropertyMeta ActivityTsMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsMoMeta Meta;
        public const string OPER_STATE_EXPIRED = "expired";
        public const string OPER_STATE_VALID = "valid";
        public static readonly UcsPropertyMeta OperStateMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Fills all static metadata before first use. Every property except Sacl is tagged with
        /// Version211a.
        /// </summary>
        static TrigClientToken()
        {
            ActivityTsMeta = new UcsPropertyMeta("ActivityTs", "activityTs", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Id is the naming property. It is typed ulong, while its range string reads
            // 0-4294967295.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
            string[] valueList = new string[] { "expired", "valid" };
            // operState lists only "expired" and "valid", matching the OPER_STATE_* constants.
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, valueList, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Only the "read-only" privilege is listed, both here and in the separate array given
            // to Meta.
            AccessPrivilege = new string[] { "read-only" };
            // The template matches MakeRn: id 42 gives "clienttoken-42".
            string str2 = "clienttoken-[Id]";
            string[] strArray3 = new string[] { "read-only" };
            UcsPropertyMeta[] metaList = new UcsPropertyMeta[] { ActivityTsMeta, DnMeta, IdMeta, OperStateMeta, RnMeta, SaclMeta, StatusMeta };
            Meta = new UcsMoMeta("TrigClientToken", "trigClientToken", str2, _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[0], strArray3, metaList);
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes the id as plain decimal digits, for example MakeRn(42) returns "clienttoken-42".
        /// </summary>
        public static string MakeRn(ulong id)
        {
            return string.Format("clienttoken-{0}", id.ToString());
        }

        /// <summary>
        /// Expects the reader on this object's start tag, and reads the attributes and then nested
        /// elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because an attribute node reports false here
            // and a self-closing element would otherwise send the child loop past its end.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string name = r.Name;
                    // The nested tests work like a switch on the attribute name. Each match stores
                    // the value and continues with the next attribute, and an unmatched name falls
                    // through to xtraProperty with its first letter raised.
                    if (name != null)
                    {
                        if (!(name == "activityTs"))
                        {
                            if (!(name == "childAction"))
                            {
                                if (!(name == "dn"))
                                {
                                    if (!(name == "id"))
                                    {
                                        if (!(name == "operState"))
                                        {
                                            if (!(name == "rn"))
                                            {
                                                if (!(name == "sacl"))
                                                {
                                                    if (name == "status")
                                                    {
                                                        status = r.Value;
                                                    }
                                                    else
                                                    {
                                                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                                    }
                                                    continue;
                                                }
                                                sacl = r.Value;
                                                continue;
                                            }
                                            rn = r.Value;
                                            continue;
                                        }
                                        operState = r.Value;
                                        continue;
                                    }
                                    // XmlConvert throws on text such as "-5" or "abc". The catch
                                    // below then keeps the raw text as an extra property, and id
                                    // is left unchanged.
                                    id = XmlConvert.ToUInt64(r.Value);
                                    continue;
                                }
                                dn = r.Value;
                                continue;
                            }
                            childAction = r.Value;
                            continue;
                        }
                        activityTs = r.Value;
                        continue;
                    }
                    continue;
                }
                catch
                {
                    // A failed conversion keeps the value as text under the capitalised attribute
                    // name.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Each nested element becomes a child built from its element name and is loaded
                // with the same handle. The loop stops at this element's end tag or at the end of
                // input.
                while (r.Read() && (r.NodeType != XmlNodeType.EndElement))
                {
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase childItem = ClassFactory.CreateObject(r.Name);
                        base.child.Add(childItem);
                        childItem.LoadFromXml(r, handle);
                    }
                }
            }
        }

        public override void MarkDirty()
        {
            // Sets bits 0 through 5, so a Dirty write emits childAction, dn, id, rn, status and
            // the extra properties, but not activityTs, operState or sacl.
            base.dirtyMask0 = 0x3f;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "trigClientToken", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, when the base IsDirty check fails, nothing is written, including the
            // children.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // activityTs, operState and sacl have no dirty bit and appear only under
                // WriteXmlOption.All.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("activityTs", this.activityTs);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", base.dn);
                }
                // XmlConvert writes the id in invariant digits, matching the ToUInt64 parse in
                // LoadFromXml. Under Dirty it needs bit 0x20, which the Id setter sets.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x20) != 0))
                {
                    w.WriteAttributeString("id", XmlConvert.ToString(this.id));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("operState", this.operState);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", base.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", base.status);
                }
                // All extra properties share bit 8 and are written together, with their first
                // letter lowered back.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8) != 0))
                {
                    foreach (string str in base.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), base.xtraProperty[str]);
                    }
                }
                // Children are written inside this element before its end tag.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// There is no setter, so the timestamp changes only through LoadFromXml.
        /// </summary>
        public string ActivityTs
        {
            get
            {
                return this.activityTs;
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
                base.dirtyMask0 |= 0x10;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Every assignment sets bit 0x20, even when the value is unchanged, so the id is sent on
        /// the next Dirty write.
        /// </summary>
        public ulong Id
        {
            get
            {
                return this.id;
            }
            set
            {
                base.dirtyMask0 |= 0x20;
                this.id = value;
            }
        }

        /// <summary>
        /// Filled only from XML. Per the metadata value list, it is "expired" or "valid".
        /// </summary>
        public string OperState
        {
            get
            {
                return this.operState;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
    }
}

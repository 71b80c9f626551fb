/*
 * Models a range object named by two hex-pair bounds, from and to, with the relative name
 * block-<from>-<to>. The static constructor builds meta for the two Naming bounds, the read-only
 * dn, rn and sacl, and the writable status. LoadFromXml reads these and any child elements from
 * XML, and WriteXml writes them back, consulting dirtyMask0 when only dirty values are asked for.
 * Within this class, the From, To and ChildAction setters and MarkDirty set dirty bits, each bound
 * having its own bit so either can be sent alone.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class FcpoolBlock : FenvezoManagedObject
    {
        /// <summary>
        /// Dirty bits: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra attributes, 0x10 childAction, 0x20
        /// from, 0x40 to. sacl has none.
        /// </summary>
        private const uint FLD_MASK0 = 0x7fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_FROM = 0x20u;
        private const uint FLD_MASK0_TO = 0x40u;
        private string childAction;
        public static readonly UcsPropertyMeta DnMeta;
        private string from;
        public static readonly UcsPropertyMeta FromMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta RnMeta;
        private string sacl;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        private string to;
        public static readonly UcsPropertyMeta ToMeta;
        public static string[] AccessPrivilege;

        static FcpoolBlock()
        {
            // Every property is tagged Version101e except Sacl, which gets Version302a.
            UcsVersion version101e = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType accessType3 = UcsPropertyMeta.AccessType.ReadOnly;
            Nullable<uint> min = new Nullable<uint>(0);
            Nullable<uint> max = new Nullable<uint>(0x100);
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), version101e, accessType3, min, max, null, new string[0], new string[] { @"0-4294967295" });
            UcsVersion version256 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType type5 = UcsPropertyMeta.AccessType.Naming;
            min = new Nullable<uint>(0);
            max = new Nullable<uint>(0x100);
            // From and To share one pattern: eight colon-joined hex pairs such as
            // aa:bb:cc:dd:ee:ff:00:00, or the single character 0. As Naming properties they fill
            // the [From] and [To] slots of the rn pattern.
            FromMeta = new UcsPropertyMeta("From", "from", typeof(string), version256, type5, min, max, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[0], new string[] { @"0-4294967295" });
            UcsVersion version257 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType type6 = UcsPropertyMeta.AccessType.ReadOnly;
            min = new Nullable<uint>(0);
            max = new Nullable<uint>(0x100);
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), version257, type6, min, max, null, new string[0], new string[] { @"0-4294967295" });
            UcsVersion version258 = _VersionMeta.Version302a;
            UcsPropertyMeta.AccessType type7 = UcsPropertyMeta.AccessType.ReadOnly;
            Nullable<uint> nullable6 = null;
            Nullable<uint> nullable7 = null;
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), version258, type7, nullable6, nullable7, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { @"0-4294967295" });
            UcsVersion version259 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType type8 = UcsPropertyMeta.AccessType.ReadWrite;
            nullable6 = null;
            nullable7 = null;
            // Status is the only ReadWrite property, taking up to four comma-separated flags from
            // removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), version259, type8, nullable6, nullable7, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { @"0-4294967295" });
            UcsVersion version260 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType type9 = UcsPropertyMeta.AccessType.Naming;
            min = new Nullable<uint>(0);
            max = new Nullable<uint>(0x100);
            ToMeta = new UcsPropertyMeta("To", "to", typeof(string), version260, type9, min, max, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[0], new string[] { @"0-4294967295" });
            string className = "FcpoolBlock";
            string xmlTag = "fcpoolBlock";
            UcsVersion featureMask = _VersionMeta.Version101e;
            UcsMoMeta.AccessType readOnly = UcsMoMeta.AccessType.ReadOnly;
            // FcpoolBootTarget is passed as the sixth argument. Meta lists two privileges, admin
            // and ls-storage-policy, and has no property entry for childAction.
            string[] actionVersionedMos = new string[] { "FcpoolBootTarget" };
            Meta = new UcsMoMeta(className, xmlTag, "block-[From]-[To]", featureMask, readOnly, actionVersionedMos, new string[] { "admin", "ls-storage-policy" }, new UcsPropertyMeta[] { DnMeta, FromMeta, RnMeta, SaclMeta, StatusMeta, ToMeta });
            // The same two privileges as given to Meta, but in a separate array, so both must be
            // changed together.
            AccessPrivilege = new string[] { "admin", "ls-storage-policy" };
        }

        public FcpoolBlock()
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
            // Read first, because after MoveToNextAttribute the reader is on an attribute and
            // IsEmptyElement no longer reflects the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "from":
                            from = r.Value;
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

                        case "to":
                            to = r.Value;
                            break;

                        // Unknown attributes are kept under the key that CoreUtils.FirstCharUpper
                        // returns, and WriteXml restores the name with FirstCharLower.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If handling a known attribute throws, its raw value is stored in
                    // xtraProperty and loading goes on.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Returns at the first EndElement. This relies on each nested element's
                // LoadFromXml consuming its own end tag, so the tag that ends the loop belongs to
                // this element.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        public static string MakeRn(string from, string to)
        {
            // Joins the bounds with hyphens. From aa:bb:cc:dd:ee:ff:00:00 and to
            // aa:bb:cc:dd:ee:ff:00:0f give block-aa:bb:cc:dd:ee:ff:00:00-aa:bb:cc:dd:ee:ff:00:0f,
            // and two bounds of 0 give block-0-0.
            return string.Format("block-{0}-{1}", from, to);
        }

        public override void MarkDirty()
        {
            // Sets all seven bits, 0x7f, so a following Dirty write includes both bounds,
            // childAction, dn, rn, status and the extra attributes.
            dirtyMask0 = 0x7fu;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fcpoolBlock", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, nothing at all is written for this object, children included, unless
            // IsDirty() returns true.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x10L) != 0L))
                {
                    w.WriteAttributeString("childAction", childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1L) != 0L))
                {
                    w.WriteAttributeString("dn", dn);
                }
                // from and to have separate bits, so changing one bound sends only that bound
                // under Dirty.
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x20L) != 0L))
                {
                    w.WriteAttributeString("from", from);
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2L) != 0L))
                {
                    w.WriteAttributeString("rn", rn);
                }
                // sacl carries no dirty bit and is written only under All.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4L) != 0L))
                {
                    w.WriteAttributeString("status", status);
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x40L) != 0L))
                {
                    w.WriteAttributeString("to", to);
                }
                // All extra attributes share bit 0x08 and are emitted together.
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8L) != 0L))
                {
                    foreach (string str in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), xtraProperty[str]);
                    }
                }
                // Children are written after all attributes, because XmlWriter rejects attributes
                // once element content has begun.
                childWriteXml(w, option);
                w.WriteEndElement();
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

        public string From
        {
            get
            {
                return from;
            }
            set
            {
                from = value;
                // Sets bit 0x20 so the new lower bound goes out in the next Dirty write.
                dirtyMask0 |= 0x20u;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string To
        {
            get
            {
                return to;
            }
            set
            {
                to = value;
                // Sets bit 0x40 so the new upper bound goes out in the next Dirty write,
                // independent of From.
                dirtyMask0 |= 0x40u;
            }
        }
    }
}

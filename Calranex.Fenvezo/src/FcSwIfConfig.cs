/*
 * Models a read-only object whose relative name is always the fixed text if-config. It carries
 * read-only dn, rn, sacl and childAction values and a writable status. The static constructor
 * builds the property and object meta once. LoadFromXml fills the fields and the child list from
 * one XML element, and WriteXml turns them back into an element, using dirtyMask0 to pick
 * attributes when only dirty data is asked for. Within this class, only the ChildAction setter and
 * MarkDirty set bits of dirtyMask0.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class FcSwIfConfig : FenvezoManagedObject
    {
        /// <summary>
        /// Union of every dirty bit WriteXml tests: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra
        /// attributes, 0x10 childAction. MarkDirty assigns this same value, 0x1f.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        private string childAction;
        public static readonly UcsMoMeta Meta;
        private string sacl;
        public static string[] AccessPrivilege;

        static FcSwIfConfig()
        {
            // Every property here is tagged Version101e except Sacl, which gets Version302a,
            // whatever the local variable names suggest.
            UcsVersion version101e = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType accessType3 = UcsPropertyMeta.AccessType.ReadOnly;
            Nullable<uint> min = new Nullable<uint>(0);
            Nullable<uint> max = new Nullable<uint>(0x100);
            // Dn and Rn get bounds 0 and 0x100 (256), no pattern and an empty names list.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), version101e, accessType3, min, max, null, new string[0], new string[] { @"0-4294967295" });
            UcsVersion version256 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType type4 = UcsPropertyMeta.AccessType.ReadOnly;
            min = new Nullable<uint>(0);
            max = new Nullable<uint>(0x100);
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), version256, type4, min, max, null, new string[0], new string[] { @"0-4294967295" });
            UcsVersion version303 = _VersionMeta.Version302a;
            UcsPropertyMeta.AccessType type5 = UcsPropertyMeta.AccessType.ReadOnly;
            Nullable<uint> nullable9 = null;
            Nullable<uint> nullable10 = null;
            // The Sacl pattern allows up to five comma-separated entries from none, del, mod,
            // addchild and cascade, such as del,mod, and it also matches an empty string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), version303, type5, nullable9, nullable10, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { @"0-4294967295" });
            UcsVersion version312 = _VersionMeta.Version101e;
            UcsPropertyMeta.AccessType type6 = UcsPropertyMeta.AccessType.ReadWrite;
            nullable9 = null;
            nullable10 = null;
            // Status is the only ReadWrite property. Its pattern allows up to four comma-separated
            // flags from removed, created, modified and deleted, such as created,modified.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), version312, type6, nullable9, nullable10, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { @"0-4294967295" });
            string className = "FcSwIfConfig";
            string xmlTag = "fcSwIfConfig";
            UcsVersion featureMask = _VersionMeta.Version101e;
            UcsMoMeta.AccessType readOnly = UcsMoMeta.AccessType.ReadOnly;
            string[] actionVersionedMos = new string[0];
            // The rn pattern if-config has no bracketed property, so MakeRn needs no arguments.
            // The property list has no entry for childAction, although LoadFromXml and WriteXml
            // handle it.
            Meta = new UcsMoMeta(className, xmlTag, "if-config", featureMask, readOnly, actionVersionedMos, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });
            // Holds the same privilege that was passed to Meta, but as a separate array, so an
            // edit to one has to be repeated in the other.
            AccessPrivilege = new string[] { "read-only" };
        }

        public FcSwIfConfig()
        {
        }

        /// <summary>
        /// Appends without any check. A ManagedObject that is not a UcsBase makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase) mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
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

                        case "rn":
                            rn = r.Value;
                            break;

                        case "sacl":
                            sacl = r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        // An attribute with no field of its own is kept in xtraProperty under the
                        // key that CoreUtils.FirstCharUpper returns. WriteXml later sends that key
                        // back through FirstCharLower.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If handling a known attribute throws, its raw value goes to xtraProperty,
                    // and the load continues with the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Reads child nodes until the first EndElement and skips text and other node
                // types. This relies on each nested element's LoadFromXml reading through that
                // element's own end tag, so the EndElement seen here is this element's closing
                // tag.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // ClassFactory picks the child's class from the tag name, and the child
                        // shares this element's handle.
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        public static string MakeRn()
        {
            // The format string has no placeholders, so the result is always if-config.
            return string.Format("if-config", new object[0]);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, setting all five bits so that a Dirty write emits every
            // mask-gated attribute.
            dirtyMask0 = 0x1fu;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fcSwIfConfig", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, the whole element, children included, is skipped when IsDirty() is
            // false. Any other option always writes it.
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
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2L) != 0L))
                {
                    w.WriteAttributeString("rn", rn);
                }
                // sacl has no dirty bit, so it is written only under All and never under Dirty or
                // any other option.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4L) != 0L))
                {
                    w.WriteAttributeString("status", status);
                }
                // All extra attributes share bit 0x08, so they are written together or not at all.
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8L) != 0L))
                {
                    foreach (string str in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), xtraProperty[str]);
                    }
                }
                // Children go out only after every attribute, because XmlWriter rejects attributes
                // once element content has started.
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
                // Flags childAction for the next Dirty write. No code in this class clears a dirty
                // bit.
                dirtyMask0 |= 16u;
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

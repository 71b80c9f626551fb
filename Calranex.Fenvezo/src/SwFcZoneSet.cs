/*
 * Models a read-only SwFcZoneSet managed object whose relative name is always "zone-set-default",
 * described by static property and class metadata. LoadFromXml fills the fields from the current
 * element's attributes, stores unrecognised attributes in xtraProperty, and then builds a child
 * object through ClassFactory for each nested element. WriteXml turns the object back into an
 * element. In Default mode it writes every attribute, and in Dirty mode it writes only attribute
 * groups whose bits are set in dirtyMask0. MarkDirty and the ChildAction setter are what set those
 * bits.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class SwFcZoneSet : FenvezoManagedObject
    {
        /// <summary>
        /// These four constants are the only values LcMeta lists as allowed for the lc property.
        /// </summary>
        public const string LC_ALLOCATED = "allocated";
        public const string LC_AVAILABLE = "available";
        public const string LC_DEALLOCATED = "deallocated";
        public const string LC_REPURPOSED = "repurposed";

        public static readonly UcsPropertyMeta CurrentZonePrefixMeta = new UcsPropertyMeta("CurrentZonePrefix", "currentZonePrefix", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] { LC_ALLOCATED, LC_AVAILABLE, LC_DEALLOCATED, LC_REPURPOSED }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OldZonePrefixMeta = new UcsPropertyMeta("OldZonePrefix", "oldZonePrefix", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Sacl is the one property tagged with Version302a; every other property here uses
        /// Version211a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// StatusMeta is the only property with Write access. Its pattern allows up to four
        /// comma-separated words from removed, created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Write, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class to the XML element name swFcZoneSet and the rn "zone-set-default", the
        /// same string MakeRn returns. It lists all eight property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwFcZoneSet", "swFcZoneSet", "zone-set-default", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] { "SwFcServerZoneGroup", "SwFcUserZoneGroup" }, new string[] { "read-only" }, new UcsPropertyMeta[] { CurrentZonePrefixMeta, DnMeta, LcMeta, NameMeta, OldZonePrefixMeta, RnMeta, SaclMeta, StatusMeta });

        /// <summary>
        /// WriteXml reads the bits as follows: bit 0 is dn, bit 1 is rn, bit 2 is status, bit 3 is
        /// the extra properties, and bit 4 is childAction. FLD_MASK0 sets all five bits, which is
        /// 0x1F or 31.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u <<  4;
        private const uint FLD_MASK0 = (1u <<  0) | (1u <<  1) | (1u <<  2) | (1u <<  3) | FLD_MASK0_CHILDACTION;

        private string childAction;
        private string currentZonePrefix;
        private string lc;
        private string name;
        private string oldZonePrefix;
        private string sacl;

        public static string[] AccessPrivilege = new string[] { "read-only" };

        public override void MarkDirty()
        {
            // This assigns the mask rather than ORing it in, so every tracked group becomes dirty
            // and a Dirty-mode write emits dn, rn, status, extras and childAction.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The setter raises bit 4 so that a Dirty write includes childAction. LoadFromXml assigns
        /// the field directly, so loading never sets this bit.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; } }

        public string CurrentZonePrefix { get { return this.currentZonePrefix; } }

        public string Lc { get { return this.lc; } }

        public string Name { get { return this.name; } }

        public string OldZonePrefix { get { return this.oldZonePrefix; } }

        public string Sacl { get { return this.sacl; } }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "swFcZoneSet", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            // Its children are skipped too, because childWriteXml runs only after this check.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", this.childAction);
            // The read-only attributes currentZonePrefix, lc, name, oldZonePrefix and sacl are
            // written only in Default mode and never in any other mode.
            if (option == WriteXmlOption.Default) w.WriteAttributeString("currentZonePrefix", this.currentZonePrefix);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u <<  0)) != 0) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("lc", this.lc);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("oldZonePrefix", this.oldZonePrefix);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u <<  1)) != 0) w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u <<  2)) != 0) w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u <<  3)) != 0)
            {
                // Extra attributes round-trip because LoadFromXml stores each key with its first
                // letter uppercased and this loop lowers it again: "fooBar" is stored as "FooBar"
                // and written back as "fooBar".
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, before its end tag, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before the attribute loop. Once the reader is positioned on an
            // attribute, IsEmptyElement reports false, so a self-closing element would otherwise
            // be misread.
            bool bIsEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "currentZonePrefix":
                            this.currentZonePrefix = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "lc":
                            this.lc = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "oldZonePrefix":
                            this.oldZonePrefix = r.Value;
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
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception thrown while assigning an attribute sends it to xtraProperty
                    // instead, so loading continues with the next attribute.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An element written as a single self-closing tag has no children and no end tag to
            // read, so loading stops after the attributes.
            if (bIsEmpty)
            {
                return;
            }

            // This relies on each child's LoadFromXml reading through the child's own end tag. The
            // first EndElement seen here is then this element's closing tag, which ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class to create. The child is added to the list
                    // before it loads its attributes and nested elements.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // This is a fixed string that matches the rn given in Meta, so no parameters are
            // needed to build it.
            string rn = "zone-set-default";
            return (rn);
        }
    }
}

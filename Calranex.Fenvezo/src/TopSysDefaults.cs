/*
 * Converts the read-only managed object whose relative name is "sys-defaults" to and from XML,
 * with static metadata that lists its four properties and five allowed child classes. Loading
 * reads the known attributes into fields and stores any others in xtraProperty, then recursively
 * builds nested elements through the class factory. Writing in Default mode emits everything.
 * Writing in Dirty mode emits only the attributes whose bits are set in dirtyMask0, and those bits
 * are set by MarkDirty or by assigning ChildAction.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    ///<summary>
    ///Managed Object Class for Agent "TopSysDefaults" level.
    ///</summary>
    public class TopSysDefaults : FenvezoManagedObject
    {
        /// <summary>
        /// Bit 0x10 of dirtyMask0 is used by childAction. The lower bits 0x1, 0x2, 0x4 and 0x8 are
        /// used by dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00000010;
        /// <summary>
        /// 0x1F is the union of the five flag bits, so MarkDirty marks every attribute that has a
        /// flag.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000001F;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern allows up to four comma-separated values from the listed words, such as
        /// "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The "sys-defaults" argument is the same string that MakeRn returns, and the array lists
        /// the five classes that may appear as children.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("TopSysDefaults", "topSysDefaults", "sys-defaults", _VersionMeta.Version142b, UcsMoMeta.AccessType.ReadOnly, new string[] { "CapabilityNetworkLimits", "CapabilityStorageLimits", "CapabilitySystemLimits", "SwFabricZoneNsOverride", "SwVlanPortNsOverride" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta }
        );
        private string childAction;
        private string sacl;
        public static string[] AccessPrivilege = { "read-only" };
        public override void MarkDirty()
        {
            // Replaces any earlier mask with the full set of bits, so a later Dirty write behaves
            // like a full write except that sacl is left out.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                // The bit is set before the value is stored, so any assignment, even of the same
                // value, makes childAction part of the next Dirty write.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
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
        /// Adds the child to the provided Managed Object. All the providedManagedObject have to be belowing to one of the childMoClasses of current ManagedObject
        /// </summary>
        /// <param name="mo"> The managed object to which one or more managed object need to be addedd</param>
        public void AddChild(ManagedObject mo)
        {
            // A mo that is not a UcsBase makes the cast throw InvalidCastException. Nothing here
            // checks it against the allowed child classes.
            child.Add((UcsBase)mo);
        } /// <summary>
          /// Serializes the current object by serializing all it's properties to an XML
          /// </summary> 
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "topSysDefaults", option);
        }

        /// <summary>
        /// Serializes the current object by serializing all it's properties to an XML
        /// </summary> 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // A clean object produces no output in Dirty mode, so its children are skipped as
            // well.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0)))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0)))
            {
                w.WriteAttributeString("rn", rn);
            }
            // Unlike the other attributes, sacl depends only on the option being Default, not on
            // any dirty bit.
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0)))
            {
                w.WriteAttributeString("status", status);
            }

            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08) != 0)))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Extra-property keys are turned back to a lower-case first letter, so
                    // "FooBar" is written as the attribute "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);

                }
            }

            // Children are written with the same option, so in Dirty mode each child decides for
            // itself whether to appear.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Deseriliaze the XML from the reader to create and initialize to different properties of TopSysDefaults Class. 
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be captured first, because after MoveToNextAttribute the reader is on an
            // attribute and IsEmptyElement would report false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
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
                            // Unknown attribute names get an upper-case first letter and are kept,
                            // so WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }

                }
                catch
                {
                    // An exception in the switch sends the attribute to xtraProperty instead of
                    // losing it.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (isEmpty)
            {
                return;
            }

            while (r.Read())
            {

                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each nested element becomes an object chosen by its tag name and reads its
                    // own subtree. The reader is then past that child, and the loop continues
                    // until this element's end tag.
                    var mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }

            return;
        }

        public static string MakeRn()
        {
            // With no arguments string.Format returns the literal unchanged, "sys-defaults", which
            // matches the relative name in Meta.
            string rn = string.Format(@"sys-defaults");
            return rn;
        }
    }
}

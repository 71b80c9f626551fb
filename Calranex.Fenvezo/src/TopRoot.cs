/*
 * Converts a read-only managed object with an empty relative name to and from XML, and describes
 * its properties and allowed child classes in static metadata. LoadFromXml fills the fields from
 * the element's attributes, then builds child objects through the class factory and lets each one
 * load itself. WriteXml writes the fields back out. In Dirty mode it checks dirtyMask0, which the
 * ChildAction setter and MarkDirty update, to choose which attributes to write. Attributes the
 * class does not recognise are kept in xtraProperty on load and written again on output.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    ///<summary>
    ///Managed Object Class for Agent "TopRoot" level.
    ///</summary>
    public class TopRoot : FenvezoManagedObject
    {
        /// <summary>
        /// Bit for childAction in dirtyMask0. WriteXml also tests 0x1 for dn, 0x2 for rn, 0x4 for
        /// status and 0x8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00000010;
        /// <summary>
        /// This is all five bits together: 0x01|0x02|0x04|0x08|0x10 = 0x1F. Sacl has no bit,
        /// because it is written only in Default mode.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000001F;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern accepts zero to five comma-separated entries from the listed words, for
        /// example "del,mod" or "cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The empty relative name here matches what MakeRn returns. The string array names the
        /// classes this object may hold as children.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("TopRoot", "topRoot", "", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "AaaLog", "ApeManager", "CallhomeEp", "CapabilityCatalogue", "ClitestTypeTest", "ClitestTypeTest2", "ComputeDefaults", "DhcpInst", "EventHolder", "EventLog", "ExtpolEp", "FabricEp", "FaultHolder", "FcpoolUniverse", "GmetaEp", "IdentMetaVerse", "IppoolUniverse", "IqnpoolUniverse", "MacpoolUniverse", "MorefImportRoot", "NfsEp", "ObserveObservedCont", "OrgOrg", "PolicyPolicyEp", "ProcManager", "StatsHolder", "StorageDomainEp", "SyntheticFileSystem", "TopMetaInf", "TopSysDefaults", "TopSystem", "UuidpoolUniverse", "VmEp" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta }
        );
        private string childAction;
        private string sacl;
        public static string[] AccessPrivilege = { "read-only" };
        public override void MarkDirty()
        {
            // This assigns the mask rather than ORing into it. Afterwards a Dirty write emits
            // childAction, dn, rn, status and the extra properties, but still not sacl.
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
                // Setting this bit makes a Dirty-mode WriteXml include childAction.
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
            // The cast throws InvalidCastException when mo is not a UcsBase. The child class list
            // in Meta is not checked here.
            child.Add((UcsBase)mo);
        } /// <summary>
          /// Serializes the current object by serializing all it's properties to an XML
          /// </summary> 
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "topRoot", option);
        }

        /// <summary>
        /// Serializes the current object by serializing all it's properties to an XML
        /// </summary> 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its own element.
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
            // Sacl is written only in Default mode and is skipped for Dirty and any other option.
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
                // LoadFromXml stored these keys with an upper-case first letter, so lowering it
                // restores the attribute name as it was read.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);

                }
            }

            // Children are written inside this element, before its end tag, using the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Deseriliaze the XML from the reader to create and initialize to different properties of TopRoot Class. 
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving to the attributes, because once the reader is positioned
            // on an attribute, IsEmptyElement no longer describes the element.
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
                            // Unrecognised attributes are kept rather than dropped; for example
                            // "fooBar" is stored under "FooBar".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }

                }
                catch
                {
                    // If an assignment throws, the attribute is kept as an extra property instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (isEmpty)
            {
                return;
            }

            // Each child element is created by the class factory from its tag name and then reads
            // its own subtree. The loop returns at this element's end tag.
            while (r.Read())
            {

                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    var mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }

            return;
        }

        public static string MakeRn()
        {
            // With no format arguments the result is the literal itself, which is an empty
            // relative name.
            string rn = string.Format(@"");
            return rn;
        }
    }
}
